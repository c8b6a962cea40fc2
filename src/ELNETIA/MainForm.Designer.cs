namespace ELNETIA
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.settingBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.connectBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.startBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.stopBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.rangeBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.clockBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.pdfBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.tablePdfBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.wordBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.mailBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.modelLabel = new System.Windows.Forms.Label();
            this.functionCBox = new System.Windows.Forms.ComboBox();
            this.valueLabel = new System.Windows.Forms.Label();
            this.unitLabel = new System.Windows.Forms.Label();
            this.unitUpBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.unitDownBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.loggingSettings1 = new ELNETIA.LoggingSettings();
            this.logGridView = new System.Windows.Forms.DataGridView();
            this.noColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.judgeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loggingTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.logGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // settingBtn
            // 
            this.settingBtn.BeforeTouchSize = new System.Drawing.Size(72, 40);
            this.settingBtn.IsBackStageButton = false;
            this.settingBtn.Location = new System.Drawing.Point(10, 40);
            this.settingBtn.Name = "settingBtn";
            this.settingBtn.Size = new System.Drawing.Size(72, 40);
            this.settingBtn.TabIndex = 0;
            this.settingBtn.Text = "설정";
            this.settingBtn.Click += new System.EventHandler(this.settingBtn_Click);
            // 
            // connectBtn
            // 
            this.connectBtn.BeforeTouchSize = new System.Drawing.Size(72, 40);
            this.connectBtn.IsBackStageButton = false;
            this.connectBtn.Location = new System.Drawing.Point(88, 40);
            this.connectBtn.Name = "connectBtn";
            this.connectBtn.Size = new System.Drawing.Size(72, 40);
            this.connectBtn.TabIndex = 1;
            this.connectBtn.Text = "연결";
            this.connectBtn.Click += new System.EventHandler(this.connectBtn_Click);
            // 
            // startBtn
            // 
            this.startBtn.BeforeTouchSize = new System.Drawing.Size(72, 40);
            this.startBtn.IsBackStageButton = false;
            this.startBtn.Location = new System.Drawing.Point(166, 40);
            this.startBtn.Name = "startBtn";
            this.startBtn.Size = new System.Drawing.Size(72, 40);
            this.startBtn.TabIndex = 2;
            this.startBtn.Text = "시작";
            this.startBtn.Click += new System.EventHandler(this.startBtn_Click);
            // 
            // stopBtn
            // 
            this.stopBtn.BeforeTouchSize = new System.Drawing.Size(72, 40);
            this.stopBtn.IsBackStageButton = false;
            this.stopBtn.Location = new System.Drawing.Point(244, 40);
            this.stopBtn.Name = "stopBtn";
            this.stopBtn.Size = new System.Drawing.Size(72, 40);
            this.stopBtn.TabIndex = 3;
            this.stopBtn.Text = "중지";
            this.stopBtn.Click += new System.EventHandler(this.stopBtn_Click);
            // 
            // rangeBtn
            // 
            this.rangeBtn.BeforeTouchSize = new System.Drawing.Size(72, 40);
            this.rangeBtn.IsBackStageButton = false;
            this.rangeBtn.Location = new System.Drawing.Point(322, 40);
            this.rangeBtn.Name = "rangeBtn";
            this.rangeBtn.Size = new System.Drawing.Size(72, 40);
            this.rangeBtn.TabIndex = 4;
            this.rangeBtn.Text = "판정범위";
            this.rangeBtn.Click += new System.EventHandler(this.rangeBtn_Click);
            // 
            // clockBtn
            // 
            this.clockBtn.BeforeTouchSize = new System.Drawing.Size(72, 40);
            this.clockBtn.IsBackStageButton = false;
            this.clockBtn.Location = new System.Drawing.Point(400, 40);
            this.clockBtn.Name = "clockBtn";
            this.clockBtn.Size = new System.Drawing.Size(72, 40);
            this.clockBtn.TabIndex = 5;
            this.clockBtn.Text = "시계";
            this.clockBtn.Click += new System.EventHandler(this.clockBtn_Click);
            // 
            // pdfBtn
            // 
            this.pdfBtn.BeforeTouchSize = new System.Drawing.Size(72, 40);
            this.pdfBtn.IsBackStageButton = false;
            this.pdfBtn.Location = new System.Drawing.Point(478, 40);
            this.pdfBtn.Name = "pdfBtn";
            this.pdfBtn.Size = new System.Drawing.Size(72, 40);
            this.pdfBtn.TabIndex = 6;
            this.pdfBtn.Text = "PDF";
            this.pdfBtn.Click += new System.EventHandler(this.pdfBtn_Click);
            // 
            // tablePdfBtn
            // 
            this.tablePdfBtn.BeforeTouchSize = new System.Drawing.Size(72, 40);
            this.tablePdfBtn.IsBackStageButton = false;
            this.tablePdfBtn.Location = new System.Drawing.Point(556, 40);
            this.tablePdfBtn.Name = "tablePdfBtn";
            this.tablePdfBtn.Size = new System.Drawing.Size(72, 40);
            this.tablePdfBtn.TabIndex = 7;
            this.tablePdfBtn.Text = "표PDF";
            this.tablePdfBtn.Click += new System.EventHandler(this.tablePdfBtn_Click);
            // 
            // wordBtn
            // 
            this.wordBtn.BeforeTouchSize = new System.Drawing.Size(72, 40);
            this.wordBtn.IsBackStageButton = false;
            this.wordBtn.Location = new System.Drawing.Point(634, 40);
            this.wordBtn.Name = "wordBtn";
            this.wordBtn.Size = new System.Drawing.Size(72, 40);
            this.wordBtn.TabIndex = 8;
            this.wordBtn.Text = "WORD";
            this.wordBtn.Click += new System.EventHandler(this.wordBtn_Click);
            // 
            // mailBtn
            // 
            this.mailBtn.BeforeTouchSize = new System.Drawing.Size(72, 40);
            this.mailBtn.IsBackStageButton = false;
            this.mailBtn.Location = new System.Drawing.Point(712, 40);
            this.mailBtn.Name = "mailBtn";
            this.mailBtn.Size = new System.Drawing.Size(72, 40);
            this.mailBtn.TabIndex = 9;
            this.mailBtn.Text = "메일";
            this.mailBtn.Click += new System.EventHandler(this.mailBtn_Click);
            // 
            // modelLabel
            // 
            this.modelLabel.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.modelLabel.Location = new System.Drawing.Point(10, 92);
            this.modelLabel.Name = "modelLabel";
            this.modelLabel.Size = new System.Drawing.Size(330, 24);
            this.modelLabel.TabIndex = 10;
            this.modelLabel.Text = "연결 안 됨";
            // 
            // functionCBox
            // 
            this.functionCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.functionCBox.FormattingEnabled = true;
            this.functionCBox.Location = new System.Drawing.Point(10, 124);
            this.functionCBox.Name = "functionCBox";
            this.functionCBox.Size = new System.Drawing.Size(150, 23);
            this.functionCBox.TabIndex = 11;
            this.functionCBox.SelectedIndexChanged += new System.EventHandler(this.functionCBox_SelectedIndexChanged);
            // 
            // valueLabel
            // 
            this.valueLabel.Font = new System.Drawing.Font("Malgun Gothic", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.valueLabel.ForeColor = System.Drawing.Color.Blue;
            this.valueLabel.Location = new System.Drawing.Point(350, 86);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Size = new System.Drawing.Size(260, 60);
            this.valueLabel.TabIndex = 12;
            this.valueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitLabel
            // 
            this.unitLabel.Font = new System.Drawing.Font("Malgun Gothic", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.unitLabel.Location = new System.Drawing.Point(616, 92);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(110, 48);
            this.unitLabel.TabIndex = 13;
            // 
            // unitUpBtn
            // 
            this.unitUpBtn.BeforeTouchSize = new System.Drawing.Size(40, 26);
            this.unitUpBtn.IsBackStageButton = false;
            this.unitUpBtn.Location = new System.Drawing.Point(732, 88);
            this.unitUpBtn.Name = "unitUpBtn";
            this.unitUpBtn.Size = new System.Drawing.Size(40, 26);
            this.unitUpBtn.TabIndex = 14;
            this.unitUpBtn.Text = "▲";
            this.unitUpBtn.Click += new System.EventHandler(this.unitUpBtn_Click);
            // 
            // unitDownBtn
            // 
            this.unitDownBtn.BeforeTouchSize = new System.Drawing.Size(40, 26);
            this.unitDownBtn.IsBackStageButton = false;
            this.unitDownBtn.Location = new System.Drawing.Point(732, 118);
            this.unitDownBtn.Name = "unitDownBtn";
            this.unitDownBtn.Size = new System.Drawing.Size(40, 26);
            this.unitDownBtn.TabIndex = 15;
            this.unitDownBtn.Text = "▼";
            this.unitDownBtn.Click += new System.EventHandler(this.unitDownBtn_Click);
            // 
            // loggingSettings1
            // 
            this.loggingSettings1.Location = new System.Drawing.Point(10, 158);
            this.loggingSettings1.Name = "loggingSettings1";
            this.loggingSettings1.Size = new System.Drawing.Size(705, 150);
            this.loggingSettings1.TabIndex = 16;
            // 
            // logGridView
            // 
            this.logGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.logGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.noColumn,
            this.timeColumn,
            this.valueColumn,
            this.unitColumn,
            this.judgeColumn});
            this.logGridView.Location = new System.Drawing.Point(10, 315);
            this.logGridView.Name = "logGridView";
            this.logGridView.RowHeadersVisible = false;
            this.logGridView.Size = new System.Drawing.Size(780, 285);
            this.logGridView.TabIndex = 17;
            // 
            // noColumn
            // 
            this.noColumn.HeaderText = "번호";
            this.noColumn.Name = "noColumn";
            this.noColumn.Width = 80;
            // 
            // timeColumn
            // 
            this.timeColumn.HeaderText = "시간";
            this.timeColumn.Name = "timeColumn";
            this.timeColumn.Width = 180;
            // 
            // valueColumn
            // 
            this.valueColumn.HeaderText = "측정값";
            this.valueColumn.Name = "valueColumn";
            this.valueColumn.Width = 180;
            // 
            // unitColumn
            // 
            this.unitColumn.HeaderText = "단위";
            this.unitColumn.Name = "unitColumn";
            this.unitColumn.Width = 150;
            // 
            // judgeColumn
            // 
            this.judgeColumn.HeaderText = "판정";
            this.judgeColumn.Name = "judgeColumn";
            this.judgeColumn.Width = 150;
            // 
            // loggingTimer
            // 
            this.loggingTimer.Tick += new System.EventHandler(this.loggingTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 612);
            this.Controls.Add(this.settingBtn);
            this.Controls.Add(this.connectBtn);
            this.Controls.Add(this.startBtn);
            this.Controls.Add(this.stopBtn);
            this.Controls.Add(this.rangeBtn);
            this.Controls.Add(this.clockBtn);
            this.Controls.Add(this.pdfBtn);
            this.Controls.Add(this.tablePdfBtn);
            this.Controls.Add(this.wordBtn);
            this.Controls.Add(this.mailBtn);
            this.Controls.Add(this.modelLabel);
            this.Controls.Add(this.functionCBox);
            this.Controls.Add(this.valueLabel);
            this.Controls.Add(this.unitLabel);
            this.Controls.Add(this.unitUpBtn);
            this.Controls.Add(this.unitDownBtn);
            this.Controls.Add(this.loggingSettings1);
            this.Controls.Add(this.logGridView);
            this.MetroColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Name = "MainForm";
            this.Text = "DMM 데이터 로거";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.logGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal Syncfusion.Windows.Forms.ButtonAdv settingBtn;
        internal Syncfusion.Windows.Forms.ButtonAdv connectBtn;
        internal Syncfusion.Windows.Forms.ButtonAdv startBtn;
        internal Syncfusion.Windows.Forms.ButtonAdv stopBtn;
        internal Syncfusion.Windows.Forms.ButtonAdv rangeBtn;
        internal Syncfusion.Windows.Forms.ButtonAdv clockBtn;
        internal Syncfusion.Windows.Forms.ButtonAdv pdfBtn;
        internal Syncfusion.Windows.Forms.ButtonAdv tablePdfBtn;
        internal Syncfusion.Windows.Forms.ButtonAdv wordBtn;
        internal Syncfusion.Windows.Forms.ButtonAdv mailBtn;
        internal System.Windows.Forms.Label modelLabel;
        internal System.Windows.Forms.ComboBox functionCBox;
        internal System.Windows.Forms.Label valueLabel;
        internal System.Windows.Forms.Label unitLabel;
        internal Syncfusion.Windows.Forms.ButtonAdv unitUpBtn;
        internal Syncfusion.Windows.Forms.ButtonAdv unitDownBtn;
        internal ELNETIA.LoggingSettings loggingSettings1;
        internal System.Windows.Forms.DataGridView logGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn noColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn timeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valueColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn judgeColumn;
        private System.Windows.Forms.Timer loggingTimer;
    }
}
