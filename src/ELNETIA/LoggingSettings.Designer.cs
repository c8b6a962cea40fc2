namespace ELNETIA
{
    partial class LoggingSettings
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.startRadiobtn = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.timeRadioBtn = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.logStartGBox = new System.Windows.Forms.GroupBox();
            this.startDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.stopLogingGBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.secondUpDownExt = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.minuteUpDownExt = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.hourUpDownExt = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.dayUpDownExt = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.sampleCntTxtBox = new System.Windows.Forms.TextBox();
            this.fixedSampleRadioBtn = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.afterFixedtimeRadioBtn = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.stopbtnRadioBtn = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.samplingGBox = new System.Windows.Forms.GroupBox();
            this.intervalLabel = new System.Windows.Forms.Label();
            this.intervalMillsecUpDownExt = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.intervalSecondUpDownExt = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.intervalMinuteUpDownExt = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.intervalHourUpDownExt = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.intervalDayUpDownExt = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.minCheckedBox = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            ((System.ComponentModel.ISupportInitialize)(this.startRadiobtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeRadioBtn)).BeginInit();
            this.logStartGBox.SuspendLayout();
            this.stopLogingGBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondUpDownExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteUpDownExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourUpDownExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayUpDownExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fixedSampleRadioBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.afterFixedtimeRadioBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopbtnRadioBtn)).BeginInit();
            this.samplingGBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalMillsecUpDownExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalSecondUpDownExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalMinuteUpDownExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalHourUpDownExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalDayUpDownExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minCheckedBox)).BeginInit();
            this.SuspendLayout();
            // 
            // startRadiobtn
            // 
            this.startRadiobtn.BeforeTouchSize = new System.Drawing.Size(131, 17);
            this.startRadiobtn.Checked = true;
            this.startRadiobtn.DrawFocusRectangle = false;
            this.startRadiobtn.ImageCheckBoxSize = new System.Drawing.Size(16, 16);
            this.startRadiobtn.Location = new System.Drawing.Point(6, 16);
            this.startRadiobtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.startRadiobtn.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.startRadiobtn.Name = "startRadiobtn";
            this.startRadiobtn.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Silver;
            this.startRadiobtn.Size = new System.Drawing.Size(131, 17);
            this.startRadiobtn.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Office2007;
            this.startRadiobtn.TabIndex = 0;
            this.startRadiobtn.Text = "즉시시작버튼";
            this.startRadiobtn.ThemesEnabled = true;
            // 
            // timeRadioBtn
            // 
            this.timeRadioBtn.BeforeTouchSize = new System.Drawing.Size(131, 17);
            this.timeRadioBtn.DrawFocusRectangle = false;
            this.timeRadioBtn.ImageCheckBoxSize = new System.Drawing.Size(16, 16);
            this.timeRadioBtn.Location = new System.Drawing.Point(6, 35);
            this.timeRadioBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.timeRadioBtn.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.timeRadioBtn.Name = "timeRadioBtn";
            this.timeRadioBtn.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Silver;
            this.timeRadioBtn.Size = new System.Drawing.Size(131, 17);
            this.timeRadioBtn.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Office2007;
            this.timeRadioBtn.TabIndex = 1;
            this.timeRadioBtn.TabStop = false;
            this.timeRadioBtn.Text = "특정시간에";
            this.timeRadioBtn.ThemesEnabled = true;
            // 
            // logStartGBox
            // 
            this.logStartGBox.Controls.Add(this.startRadiobtn);
            this.logStartGBox.Controls.Add(this.startDateTimePicker);
            this.logStartGBox.Controls.Add(this.timeRadioBtn);
            this.logStartGBox.Enabled = false;
            this.logStartGBox.Location = new System.Drawing.Point(3, 5);
            this.logStartGBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.logStartGBox.Name = "logStartGBox";
            this.logStartGBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.logStartGBox.Size = new System.Drawing.Size(184, 83);
            this.logStartGBox.TabIndex = 2;
            this.logStartGBox.TabStop = false;
            this.logStartGBox.Text = "데이터 로깅 시작";
            // 
            // startDateTimePicker
            // 
            this.startDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startDateTimePicker.Location = new System.Drawing.Point(24, 55);
            this.startDateTimePicker.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.startDateTimePicker.Name = "startDateTimePicker";
            this.startDateTimePicker.ShowUpDown = true;
            this.startDateTimePicker.Size = new System.Drawing.Size(155, 21);
            this.startDateTimePicker.TabIndex = 0;
            this.startDateTimePicker.ValueChanged += new System.EventHandler(this.startDateTimePicker_ValueChanged);
            // 
            // stopLogingGBox
            // 
            this.stopLogingGBox.BackColor = System.Drawing.Color.Transparent;
            this.stopLogingGBox.Controls.Add(this.label1);
            this.stopLogingGBox.Controls.Add(this.secondUpDownExt);
            this.stopLogingGBox.Controls.Add(this.minuteUpDownExt);
            this.stopLogingGBox.Controls.Add(this.hourUpDownExt);
            this.stopLogingGBox.Controls.Add(this.dayUpDownExt);
            this.stopLogingGBox.Controls.Add(this.sampleCntTxtBox);
            this.stopLogingGBox.Controls.Add(this.fixedSampleRadioBtn);
            this.stopLogingGBox.Controls.Add(this.afterFixedtimeRadioBtn);
            this.stopLogingGBox.Controls.Add(this.stopbtnRadioBtn);
            this.stopLogingGBox.Enabled = false;
            this.stopLogingGBox.Location = new System.Drawing.Point(403, 5);
            this.stopLogingGBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stopLogingGBox.Name = "stopLogingGBox";
            this.stopLogingGBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stopLogingGBox.Size = new System.Drawing.Size(195, 128);
            this.stopLogingGBox.TabIndex = 4;
            this.stopLogingGBox.TabStop = false;
            this.stopLogingGBox.Text = "데이터 로깅중지";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 12);
            this.label1.TabIndex = 21;
            this.label1.Text = "DD     HH     MM     SS ";
            // 
            // secondUpDownExt
            // 
            this.secondUpDownExt.BeforeTouchSize = new System.Drawing.Size(35, 21);
            this.secondUpDownExt.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.secondUpDownExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.secondUpDownExt.Location = new System.Drawing.Point(155, 64);
            this.secondUpDownExt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.secondUpDownExt.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.secondUpDownExt.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.secondUpDownExt.Name = "secondUpDownExt";
            this.secondUpDownExt.Size = new System.Drawing.Size(35, 21);
            this.secondUpDownExt.TabIndex = 14;
            this.secondUpDownExt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.secondUpDownExt.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2016White;
            this.secondUpDownExt.ValueChanged += new System.EventHandler(this.stopTimeLogging_ValueChanged);
            // 
            // minuteUpDownExt
            // 
            this.minuteUpDownExt.BeforeTouchSize = new System.Drawing.Size(35, 21);
            this.minuteUpDownExt.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.minuteUpDownExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.minuteUpDownExt.Location = new System.Drawing.Point(115, 64);
            this.minuteUpDownExt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.minuteUpDownExt.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.minuteUpDownExt.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.minuteUpDownExt.Name = "minuteUpDownExt";
            this.minuteUpDownExt.Size = new System.Drawing.Size(35, 21);
            this.minuteUpDownExt.TabIndex = 13;
            this.minuteUpDownExt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.minuteUpDownExt.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2016White;
            this.minuteUpDownExt.ValueChanged += new System.EventHandler(this.stopTimeLogging_ValueChanged);
            // 
            // hourUpDownExt
            // 
            this.hourUpDownExt.BeforeTouchSize = new System.Drawing.Size(35, 21);
            this.hourUpDownExt.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.hourUpDownExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hourUpDownExt.Location = new System.Drawing.Point(74, 64);
            this.hourUpDownExt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hourUpDownExt.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.hourUpDownExt.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.hourUpDownExt.Name = "hourUpDownExt";
            this.hourUpDownExt.Size = new System.Drawing.Size(35, 21);
            this.hourUpDownExt.TabIndex = 12;
            this.hourUpDownExt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hourUpDownExt.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2016White;
            this.hourUpDownExt.ValueChanged += new System.EventHandler(this.stopTimeLogging_ValueChanged);
            // 
            // dayUpDownExt
            // 
            this.dayUpDownExt.BeforeTouchSize = new System.Drawing.Size(45, 21);
            this.dayUpDownExt.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.dayUpDownExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dayUpDownExt.Location = new System.Drawing.Point(24, 64);
            this.dayUpDownExt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dayUpDownExt.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.dayUpDownExt.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.dayUpDownExt.Name = "dayUpDownExt";
            this.dayUpDownExt.Size = new System.Drawing.Size(45, 21);
            this.dayUpDownExt.TabIndex = 11;
            this.dayUpDownExt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dayUpDownExt.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2016White;
            this.dayUpDownExt.ValueChanged += new System.EventHandler(this.stopTimeLogging_ValueChanged);
            // 
            // sampleCntTxtBox
            // 
            this.sampleCntTxtBox.Location = new System.Drawing.Point(24, 103);
            this.sampleCntTxtBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sampleCntTxtBox.Name = "sampleCntTxtBox";
            this.sampleCntTxtBox.Size = new System.Drawing.Size(160, 21);
            this.sampleCntTxtBox.TabIndex = 8;
            this.sampleCntTxtBox.Text = "1";
            this.sampleCntTxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sampleCntTxtBox.TextChanged += new System.EventHandler(this.sampleCntTxtBox_TextChanged);
            this.sampleCntTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sampleCntTxtBox_KeyPress);
            // 
            // fixedSampleRadioBtn
            // 
            this.fixedSampleRadioBtn.BeforeTouchSize = new System.Drawing.Size(131, 17);
            this.fixedSampleRadioBtn.DrawFocusRectangle = false;
            this.fixedSampleRadioBtn.ImageCheckBoxSize = new System.Drawing.Size(16, 16);
            this.fixedSampleRadioBtn.Location = new System.Drawing.Point(5, 86);
            this.fixedSampleRadioBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fixedSampleRadioBtn.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.fixedSampleRadioBtn.Name = "fixedSampleRadioBtn";
            this.fixedSampleRadioBtn.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Silver;
            this.fixedSampleRadioBtn.Size = new System.Drawing.Size(131, 17);
            this.fixedSampleRadioBtn.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Office2007;
            this.fixedSampleRadioBtn.TabIndex = 7;
            this.fixedSampleRadioBtn.TabStop = false;
            this.fixedSampleRadioBtn.Text = "지정한 수의샘플 수집후";
            this.fixedSampleRadioBtn.ThemesEnabled = true;
            // 
            // afterFixedtimeRadioBtn
            // 
            this.afterFixedtimeRadioBtn.BeforeTouchSize = new System.Drawing.Size(131, 17);
            this.afterFixedtimeRadioBtn.DrawFocusRectangle = false;
            this.afterFixedtimeRadioBtn.ImageCheckBoxSize = new System.Drawing.Size(16, 16);
            this.afterFixedtimeRadioBtn.Location = new System.Drawing.Point(5, 33);
            this.afterFixedtimeRadioBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.afterFixedtimeRadioBtn.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.afterFixedtimeRadioBtn.Name = "afterFixedtimeRadioBtn";
            this.afterFixedtimeRadioBtn.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Silver;
            this.afterFixedtimeRadioBtn.Size = new System.Drawing.Size(131, 17);
            this.afterFixedtimeRadioBtn.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Office2007;
            this.afterFixedtimeRadioBtn.TabIndex = 6;
            this.afterFixedtimeRadioBtn.TabStop = false;
            this.afterFixedtimeRadioBtn.Text = "경과시간후";
            this.afterFixedtimeRadioBtn.ThemesEnabled = true;
            // 
            // stopbtnRadioBtn
            // 
            this.stopbtnRadioBtn.BeforeTouchSize = new System.Drawing.Size(144, 17);
            this.stopbtnRadioBtn.Checked = true;
            this.stopbtnRadioBtn.DrawFocusRectangle = false;
            this.stopbtnRadioBtn.ImageCheckBoxSize = new System.Drawing.Size(16, 16);
            this.stopbtnRadioBtn.Location = new System.Drawing.Point(5, 16);
            this.stopbtnRadioBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stopbtnRadioBtn.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.stopbtnRadioBtn.Name = "stopbtnRadioBtn";
            this.stopbtnRadioBtn.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Silver;
            this.stopbtnRadioBtn.Size = new System.Drawing.Size(144, 17);
            this.stopbtnRadioBtn.Style = Syncfusion.Windows.Forms.Tools.RadioButtonAdvStyle.Office2007;
            this.stopbtnRadioBtn.TabIndex = 5;
            this.stopbtnRadioBtn.Text = "즉시중지버튼사용";
            this.stopbtnRadioBtn.ThemesEnabled = true;
            // 
            // samplingGBox
            // 
            this.samplingGBox.Controls.Add(this.intervalLabel);
            this.samplingGBox.Controls.Add(this.intervalMillsecUpDownExt);
            this.samplingGBox.Controls.Add(this.intervalSecondUpDownExt);
            this.samplingGBox.Controls.Add(this.intervalMinuteUpDownExt);
            this.samplingGBox.Controls.Add(this.intervalHourUpDownExt);
            this.samplingGBox.Controls.Add(this.intervalDayUpDownExt);
            this.samplingGBox.Controls.Add(this.minCheckedBox);
            this.samplingGBox.Enabled = false;
            this.samplingGBox.Location = new System.Drawing.Point(192, 5);
            this.samplingGBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.samplingGBox.Name = "samplingGBox";
            this.samplingGBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.samplingGBox.Size = new System.Drawing.Size(206, 83);
            this.samplingGBox.TabIndex = 6;
            this.samplingGBox.TabStop = false;
            this.samplingGBox.Text = "샘플링간격";
            // 
            // intervalLabel
            // 
            this.intervalLabel.AutoSize = true;
            this.intervalLabel.Location = new System.Drawing.Point(15, 42);
            this.intervalLabel.Name = "intervalLabel";
            this.intervalLabel.Size = new System.Drawing.Size(170, 12);
            this.intervalLabel.TabIndex = 20;
            this.intervalLabel.Text = "DD    HH     MM     SS     MS";
            // 
            // intervalMillsecUpDownExt
            // 
            this.intervalMillsecUpDownExt.BeforeTouchSize = new System.Drawing.Size(35, 21);
            this.intervalMillsecUpDownExt.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.intervalMillsecUpDownExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.intervalMillsecUpDownExt.Location = new System.Drawing.Point(166, 55);
            this.intervalMillsecUpDownExt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.intervalMillsecUpDownExt.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.intervalMillsecUpDownExt.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.intervalMillsecUpDownExt.Name = "intervalMillsecUpDownExt";
            this.intervalMillsecUpDownExt.Size = new System.Drawing.Size(35, 21);
            this.intervalMillsecUpDownExt.TabIndex = 19;
            this.intervalMillsecUpDownExt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.intervalMillsecUpDownExt.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2016White;
            this.intervalMillsecUpDownExt.ValueChanged += new System.EventHandler(this.intervalTime_ValueChanged);
            // 
            // intervalSecondUpDownExt
            // 
            this.intervalSecondUpDownExt.BeforeTouchSize = new System.Drawing.Size(35, 21);
            this.intervalSecondUpDownExt.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.intervalSecondUpDownExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.intervalSecondUpDownExt.Location = new System.Drawing.Point(126, 55);
            this.intervalSecondUpDownExt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.intervalSecondUpDownExt.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.intervalSecondUpDownExt.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.intervalSecondUpDownExt.Name = "intervalSecondUpDownExt";
            this.intervalSecondUpDownExt.Size = new System.Drawing.Size(35, 21);
            this.intervalSecondUpDownExt.TabIndex = 18;
            this.intervalSecondUpDownExt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.intervalSecondUpDownExt.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2016White;
            this.intervalSecondUpDownExt.ValueChanged += new System.EventHandler(this.intervalTime_ValueChanged);
            // 
            // intervalMinuteUpDownExt
            // 
            this.intervalMinuteUpDownExt.BeforeTouchSize = new System.Drawing.Size(35, 21);
            this.intervalMinuteUpDownExt.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.intervalMinuteUpDownExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.intervalMinuteUpDownExt.Location = new System.Drawing.Point(86, 55);
            this.intervalMinuteUpDownExt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.intervalMinuteUpDownExt.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.intervalMinuteUpDownExt.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.intervalMinuteUpDownExt.Name = "intervalMinuteUpDownExt";
            this.intervalMinuteUpDownExt.Size = new System.Drawing.Size(35, 21);
            this.intervalMinuteUpDownExt.TabIndex = 17;
            this.intervalMinuteUpDownExt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.intervalMinuteUpDownExt.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2016White;
            this.intervalMinuteUpDownExt.ValueChanged += new System.EventHandler(this.intervalTime_ValueChanged);
            // 
            // intervalHourUpDownExt
            // 
            this.intervalHourUpDownExt.BeforeTouchSize = new System.Drawing.Size(35, 21);
            this.intervalHourUpDownExt.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.intervalHourUpDownExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.intervalHourUpDownExt.Location = new System.Drawing.Point(46, 55);
            this.intervalHourUpDownExt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.intervalHourUpDownExt.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.intervalHourUpDownExt.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.intervalHourUpDownExt.Name = "intervalHourUpDownExt";
            this.intervalHourUpDownExt.Size = new System.Drawing.Size(35, 21);
            this.intervalHourUpDownExt.TabIndex = 16;
            this.intervalHourUpDownExt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.intervalHourUpDownExt.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2016White;
            this.intervalHourUpDownExt.ValueChanged += new System.EventHandler(this.intervalTime_ValueChanged);
            // 
            // intervalDayUpDownExt
            // 
            this.intervalDayUpDownExt.BeforeTouchSize = new System.Drawing.Size(34, 21);
            this.intervalDayUpDownExt.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.intervalDayUpDownExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.intervalDayUpDownExt.Location = new System.Drawing.Point(9, 55);
            this.intervalDayUpDownExt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.intervalDayUpDownExt.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.intervalDayUpDownExt.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.intervalDayUpDownExt.Name = "intervalDayUpDownExt";
            this.intervalDayUpDownExt.Size = new System.Drawing.Size(34, 21);
            this.intervalDayUpDownExt.TabIndex = 15;
            this.intervalDayUpDownExt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.intervalDayUpDownExt.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2016White;
            this.intervalDayUpDownExt.ValueChanged += new System.EventHandler(this.intervalTime_ValueChanged);
            // 
            // minCheckedBox
            // 
            this.minCheckedBox.BeforeTouchSize = new System.Drawing.Size(131, 17);
            this.minCheckedBox.Checked = true;
            this.minCheckedBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.minCheckedBox.ImageCheckBoxSize = new System.Drawing.Size(16, 16);
            this.minCheckedBox.Location = new System.Drawing.Point(5, 19);
            this.minCheckedBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.minCheckedBox.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.minCheckedBox.Name = "minCheckedBox";
            this.minCheckedBox.Office2010ColorScheme = Syncfusion.Windows.Forms.Office2010Theme.Silver;
            this.minCheckedBox.Size = new System.Drawing.Size(131, 17);
            this.minCheckedBox.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Office2007;
            this.minCheckedBox.TabIndex = 9;
            this.minCheckedBox.Text = "최소";
            this.minCheckedBox.ThemesEnabled = false;
            this.minCheckedBox.CheckStateChanged += new System.EventHandler(this.minCheckedBox_CheckStateChanged);
            // 
            // LoggingSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.samplingGBox);
            this.Controls.Add(this.stopLogingGBox);
            this.Controls.Add(this.logStartGBox);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "LoggingSettings";
            this.Size = new System.Drawing.Size(705, 135);
            ((System.ComponentModel.ISupportInitialize)(this.startRadiobtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeRadioBtn)).EndInit();
            this.logStartGBox.ResumeLayout(false);
            this.stopLogingGBox.ResumeLayout(false);
            this.stopLogingGBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondUpDownExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteUpDownExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourUpDownExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayUpDownExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fixedSampleRadioBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.afterFixedtimeRadioBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopbtnRadioBtn)).EndInit();
            this.samplingGBox.ResumeLayout(false);
            this.samplingGBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalMillsecUpDownExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalSecondUpDownExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalMinuteUpDownExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalHourUpDownExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalDayUpDownExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minCheckedBox)).EndInit();
            this.ResumeLayout(false);

        }

        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv startRadiobtn;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv timeRadioBtn;
        private System.Windows.Forms.GroupBox logStartGBox;
        private System.Windows.Forms.DateTimePicker startDateTimePicker;
        private System.Windows.Forms.GroupBox stopLogingGBox;
        private System.Windows.Forms.TextBox sampleCntTxtBox;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv fixedSampleRadioBtn;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv afterFixedtimeRadioBtn;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv stopbtnRadioBtn;
        private System.Windows.Forms.GroupBox samplingGBox;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv minCheckedBox;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt secondUpDownExt;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt minuteUpDownExt;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt hourUpDownExt;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt dayUpDownExt;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt intervalMillsecUpDownExt;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt intervalSecondUpDownExt;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt intervalMinuteUpDownExt;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt intervalHourUpDownExt;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt intervalDayUpDownExt;
        private System.Windows.Forms.Label intervalLabel;
        private System.Windows.Forms.Label label1;
    }
}
