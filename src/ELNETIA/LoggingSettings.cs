/*
 * Settings panel for data logging: it turns the user's choices into the logging start, stop and
 * sampling-interval conditions. The constructor builds the controls, attaches the shared
 * radio-button handlers and applies the defaults: immediate start, minimum interval, stop by
 * button, with the time and count inputs disabled. The radio and check-box handlers enable only
 * the inputs that match the chosen option and pass the chosen condition to `DORREVIOUtil`. The
 * value-changed handlers rebuild `TimeSpan` values into fields that callers read through the
 * getters. The sample-count box is reduced to digits and parsed into `DORREVIOUtil.sampleCount`.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Syncfusion.Windows.Forms.Tools;



using System.Drawing.Drawing2D;
using Syncfusion.Windows.Forms;




namespace ELNETIA
{
    public partial class LoggingSettings : UserControl
    {

         /// <summary>
         /// Container that the designer's `Dispose` releases when it is not null.
         /// </summary>
         private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the `VisaCom` passed to `setIOCom`.
        /// </summary>
        private VisaCom iocom = null;

        /// <summary>
        /// Last radio button to raise `CheckChanged` in each group; both are set from the event
        /// sender, including when the sender is being unchecked.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv m_radiogroupStartOptionChecked = null;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv m_radiogroupEndOptionChecked = null;

        /// <summary>
        /// `InitializeComponent` must run first, because `setInitComponent` reads and subscribes to
        /// the controls it creates.
        /// </summary>
        public LoggingSettings()
        {
            InitializeComponent();
            setInitComponent();
        }

        /// <summary>
        /// Attaches the group handlers before the default states are set, then leaves every time
        /// and count input disabled so that only the default options are active.
        /// </summary>
        private void setInitComponent()
        {
            initStartOptionGrpBox();
            initEndOptionGrpBox();

            startDateTimePicker.Format = DateTimePickerFormat.Custom;
            startDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            startRadiobtn.Checked = true;
            startDateTimePicker.Enabled = false;
            setintervalUpDown(false);
            minCheckedBox.Checked = true;
            stopbtnRadioBtn.Checked = true;
            setStopTimeUpDown(false);
            sampleCntTxtBox.Enabled = false;

        }
        public void setIOCom(VisaCom io)
        {
            iocom = io;
        }

        private void initStartOptionGrpBox()
        {
            AddRadioToStartOptionGroupBox(logStartGBox, startRadiobtn);
            AddRadioToStartOptionGroupBox(logStartGBox, timeRadioBtn);
            this.Controls.Add(logStartGBox); 
        }
        private void initEndOptionGrpBox()
        {
            AddRadioToEndOptionGroupBox(stopLogingGBox, stopbtnRadioBtn);
            AddRadioToEndOptionGroupBox(stopLogingGBox, afterFixedtimeRadioBtn);
            AddRadioToEndOptionGroupBox(stopLogingGBox, fixedSampleRadioBtn);
            this.Controls.Add(stopLogingGBox);

        }

        private void AddRadioToStartOptionGroupBox(GroupBox groupBox, RadioButtonAdv radioButton)
        {
            groupBox.Controls.Add(radioButton);
            radioButton.CheckChanged += new EventHandler(logStartRadioButtons_CheckedChanged);
        }


        private void AddRadioToEndOptionGroupBox(GroupBox groupBox, RadioButtonAdv radioButton)
        {
            groupBox.Controls.Add(radioButton);
            radioButton.CheckChanged += new EventHandler(logEndRadioButtons_CheckedChanged);
        }

        /// <summary>
        /// Any button in the start group raises this, whether it is being checked or unchecked. The
        /// branches test which button is checked rather than the sender, so the stored condition
        /// follows the group's current state.
        /// </summary>
        private void logStartRadioButtons_CheckedChanged(object sender, EventArgs e)
        {
            
            m_radiogroupStartOptionChecked = sender as Syncfusion.Windows.Forms.Tools.RadioButtonAdv;

            if (startRadiobtn.Checked == true)
            {
                startDateTimePicker.Enabled = false;
                DORREVIOUtil.setLoggingStartCondition(LOGGING_STARTCONDITION.BUTTON_START); 
            }
            else if (timeRadioBtn.Checked == true)
            {
                startDateTimePicker.Enabled = true;
                // Choosing timed start resets the picker to the current time and stores it
                // directly, so `startTime` is valid even when the picker's own change event does
                // not fire.
                DateTime time = DateTime.Now;
                startDateTimePicker.Value = time;    
                setStartLoggingTime(startDateTimePicker.Value);
                DORREVIOUtil.setLoggingStartCondition(LOGGING_STARTCONDITION.TIME_START); 
                
            }

        }
        /// <summary>
        /// Only one set of inputs is enabled at a time: the day-to-second fields for elapsed-time
        /// stop, the count box for sample-count stop, and neither for button stop.
        /// </summary>
        private void logEndRadioButtons_CheckedChanged(object sender, EventArgs e)
        {
            m_radiogroupEndOptionChecked = sender as Syncfusion.Windows.Forms.Tools.RadioButtonAdv;
  
            if (stopbtnRadioBtn.Checked == true)
            {
                setStopTimeUpDown(false);
                sampleCntTxtBox.Enabled = false;
                DORREVIOUtil.setLoggingStopCondition(LOGGING_STOPCONDITION.BUTTON_STOP);
             }
            else if (afterFixedtimeRadioBtn.Checked == true)
            {
                setStopTimeUpDown(true);
                sampleCntTxtBox.Enabled = false;
                DORREVIOUtil.setLoggingStopCondition(LOGGING_STOPCONDITION.TIME_STOP);
            }
            else if (fixedSampleRadioBtn.Checked == true)
            {
                setStopTimeUpDown(false);
                sampleCntTxtBox.Enabled = true;
                DORREVIOUtil.setLoggingStopCondition(LOGGING_STOPCONDITION.SAMPLE_STOP);
            }
            
        }

        private void setintervalUpDown(bool state)
        {
            intervalDayUpDownExt.Enabled = state;
            intervalHourUpDownExt.Enabled = state;
            intervalMinuteUpDownExt.Enabled = state;
            intervalSecondUpDownExt.Enabled = state;
            intervalMillsecUpDownExt.Enabled = state;
        }

        /// <summary>
        /// Setting each field to zero raises `intervalTime_ValueChanged` for any field that
        /// changes, so the stored interval follows the cleared fields.
        /// </summary>
        private void setintervalUpDownDefaultValue()
        { 
             intervalDayUpDownExt.Value = 0;
             intervalHourUpDownExt.Value = 0;
             intervalMinuteUpDownExt.Value = 0;
             intervalSecondUpDownExt.Value = 0;
             intervalMillsecUpDownExt.Value = 0;
        }
        private void setStopTimeUpDown(bool state)
        {
            dayUpDownExt.Enabled = state;
            hourUpDownExt.Enabled = state;
            minuteUpDownExt.Enabled = state;
            secondUpDownExt.Enabled = state;
        }
        
        /// <summary>
        /// Checked selects the minimum interval, which locks the five interval fields and clears
        /// them. Unchecked unlocks the fields and switches to a time-based interval built from
        /// them.
        /// </summary>
        private void minCheckedBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (minCheckedBox.Checked == true)
            {
                setintervalUpDown(false);
                setintervalUpDownDefaultValue();
                DORREVIOUtil.setLoggingIntervalCondition(LOGGING_INTERVALCONDITION.MININUM);
            }
            else
            {
                setintervalUpDown(true);
                DORREVIOUtil.setLoggingIntervalCondition(LOGGING_INTERVALCONDITION.TIME_INTERVAL);
            }
            
        }

        /// <summary>
        /// Starts at `DateTime.MinValue` until the timed-start option or the picker sets it.
        /// </summary>
        private DateTime startTime;
        private TimeSpan intervalTime;                                      //sampling간격
        private TimeSpan endLoggingIntervalTime;                            //로깅경과시간
        

        public void setStartLoggingTime(DateTime st)
        { 
            startTime = st;
        }
        public DateTime getStartLoggingTime()
        {
            return startTime;
        }
        private void startDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            setStartLoggingTime(startDateTimePicker.Value);
        }

        public TimeSpan getIntervalTime()
        {
            return intervalTime;
        }
        public void setIntervalTime(TimeSpan interval)
        { 
            intervalTime = interval;
        }

        public TimeSpan getEndLoggingIntervalTime()
        {
            return endLoggingIntervalTime;
        }
        public void setEndLoggingIntervalTime(TimeSpan interval)
        {
            endLoggingIntervalTime = interval;
        }
        /// <summary>
        /// Writes straight to shared state in `DORREVIOUtil`, not to a field of this control.
        /// </summary>
        public void setSampleCountValue(uint count)
        {   
            DORREVIOUtil.sampleCount = count;
        }
        

        /// <summary>
        /// Rebuilds the whole interval from all five fields on every change. For example, 1 day, 2
        /// h, 3 min, 4 s and 500 ms gives 1.02:03:04.500. The designer maximums cap each part (365,
        /// 23, 59, 59, 999).
        /// </summary>
        private void intervalTime_ValueChanged(object sender, EventArgs e)
        {
            int day = Convert.ToInt32(intervalDayUpDownExt.Value);
            int hour = Convert.ToInt32(intervalHourUpDownExt.Value);
            int minute = Convert.ToInt32(intervalMinuteUpDownExt.Value);
            int second = Convert.ToInt32(intervalSecondUpDownExt.Value);
            int millsecond = Convert.ToInt32(intervalMillsecUpDownExt.Value);
            
            TimeSpan time = new TimeSpan(day, hour,minute,  second,millsecond);

            setIntervalTime(time);

        }

        /// <summary>
        /// Builds the elapsed stop time from four fields with no milliseconds. For example, 0 days,
        /// 1 h, 30 min and 0 s gives 90 minutes.
        /// </summary>
        private void stopTimeLogging_ValueChanged(object sender, EventArgs e)
        {
            int day = Convert.ToInt32(dayUpDownExt.Value);
            int hour = Convert.ToInt32(hourUpDownExt.Value);
            int minute = Convert.ToInt32(minuteUpDownExt.Value);
            int second = Convert.ToInt32(secondUpDownExt.Value);

            TimeSpan time = new TimeSpan(day, hour, minute, second);

            setEndLoggingIntervalTime(time);
        }

        /// <summary>
        /// Keeps only the digit characters and shows one message box for each non-digit it finds.
        /// For example, "12a3" reports "a is not numeric" and becomes "123".
        /// </summary>
        private void sampleCntTxtBox_TextChanged(object sender, EventArgs e)
        {
            string resultstr = string.Empty;
            char[] charArr = sampleCntTxtBox.Text.ToCharArray();//문자열->배열

            foreach (char ch in charArr.AsEnumerable())
            {
                if (char.IsDigit(ch))
                {// 숫자인경우
                    resultstr += ch.ToString();
                }
                else
                {// 숫자가 아닌 경우
                    System.Windows.Forms.MessageBox.Show(ch.ToString() + " is not numeric");
                    resultstr.Replace(ch, ' ');
                    resultstr.Trim();
                }
            }
            // Writing back raises `TextChanged` again whenever characters were removed; the second
            // pass finds only digits, so it writes the same text and does not repeat.
            sampleCntTxtBox.Text = resultstr;
            

            // An empty box leaves the previous count in place. Text that does not fit in a `uint`
            // (above 4294967295) fails `TryParse` and is also ignored.
            if (sampleCntTxtBox.Text != "")
            {
                uint count;
                if (uint.TryParse(sampleCntTxtBox.Text, out count))
                {
                    setSampleCountValue(count);
                }
            }
        }

        private void sampleCntTxtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 숫자, 백스페이스, 소수점 하나를 제외한 나머지 입력 불가능
            if (!char.IsControl(e.KeyChar)&&
                !char.IsDigit(e.KeyChar) &&
                e.KeyChar != '.')
            {
                e.Handled = true;
            }
            // The sender's text here does not yet include the pressed key, so a '.' is refused
            // whenever one is already present.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
    }
}
