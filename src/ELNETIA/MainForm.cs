/*
 * The main window. 연결 opens the VISA address saved in the settings dialog and shows the meter's
 * model, or the error; the function list sends the chosen function to the meter and takes the
 * unit from its FUNC? reply. 시작 runs the logging timer under the conditions the LoggingSettings
 * control stores in DORREVIOUtil: each tick takes one READ? reading, shows it with its prefix,
 * judges it against the saved pass/fail range, adds a grid row and appends the row to the log
 * file named in the INI file. The other buttons open the settings, range and clock windows,
 * export the grid and mail the log.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;

namespace ELNETIA
{
    public partial class MainForm : MetroForm
    {
        /// <summary>
        /// Tick length in milliseconds for the "minimum" sampling interval, and while waiting for
        /// a start time.
        /// </summary>
        private const int MIN_INTERVAL = 100;

        /// <summary>CONF: argument for each FUNCTIONS value, in the enum's order.</summary>
        private static readonly string[] FUNCTION_SCPI = { "VOLT:DC", "VOLT:AC", "CURR:DC", "CURR:AC", "RES", "FRES", "FREQ", "PER", "CONT", "DIOD" };

        private readonly VisaCom visaCom = new VisaCom();
        private string unit = "";
        private double lastReading = 0;
        private bool hasReading = false;
        private DateTime loggingStartedAt;
        private string logFileName = "";

        public MainForm()
        {
            InitializeComponent();
            // Not connected until 연결 succeeds in this window.
            DORREVIOUtil.powerOn = false;
            functionCBox.Items.AddRange(Enum.GetNames(typeof(FUNCTIONS)));
            functionCBox.SelectedIndex = (int)FUNCTIONS.VOLT_DC;
            loggingSettings1.setIOCom(visaCom);
            setControlsState();
        }

        /// <summary>
        /// The logging conditions can be changed only while connected and not logging.
        /// </summary>
        private void setControlsState()
        {
            bool idle = DORREVIOUtil.getInstrMode() != INSTR_MODE.LOGGING;
            bool ready = DORREVIOUtil.powerOn && idle;
            foreach (Control box in loggingSettings1.Controls)
                box.Enabled = ready;
            functionCBox.Enabled = ready;
            startBtn.Enabled = ready;
            stopBtn.Enabled = !idle;
            connectBtn.Enabled = idle;
            settingBtn.Enabled = idle;
        }

        private void settingBtn_Click(object sender, EventArgs e)
        {
            using (SettingForm form = new SettingForm())
                form.ShowDialog(this);
        }

        private void connectBtn_Click(object sender, EventArgs e)
        {
            string address = new INIFile().Read("Connection", "visaAddress");
            DORREVIOUtil.powerOn = visaCom.OpenDevice(address);
            if (DORREVIOUtil.powerOn)
            {
                DORREVIOUtil.isRS232 = address.StartsWith("ASRL");
                modelLabel.Text = visaCom.ModelName;
                applyFunction();
            }
            else
            {
                modelLabel.Text = visaCom.ErrorMessage;
            }
            setControlsState();
        }

        private void functionCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DORREVIOUtil.powerOn)
                applyFunction();
        }

        /// <summary>
        /// Sends the chosen function and takes the unit from the meter's FUNC? reply.
        /// </summary>
        private void applyFunction()
        {
            visaCom.DoCommand("CONF:" + FUNCTION_SCPI[functionCBox.SelectedIndex]);
            unit = DORREVIOUtil.convertFuncToUnit(visaCom.DoQueryString("FUNC?").Trim('"'));
            hasReading = false;
            valueLabel.Text = "";
            unitLabel.Text = unit;
        }

        private void startBtn_Click(object sender, EventArgs e)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ELNETIA");
            Directory.CreateDirectory(folder);
            logFileName = Path.Combine(folder, "DMMLog_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt");
            new INIFile().Write("SavedFileName", "logfilename", logFileName);

            logGridView.Rows.Clear();
            DORREVIOUtil.trialCount = 0;
            DORREVIOUtil.isFirstStartTimerFlag = true;
            DORREVIOUtil.startLoggingTimer = true;
            DORREVIOUtil.setInstrMode(INSTR_MODE.LOGGING);
            loggingTimer.Interval = MIN_INTERVAL;
            loggingTimer.Start();
            setControlsState();
        }

        private void stopBtn_Click(object sender, EventArgs e)
        {
            stopLogging();
        }

        private void stopLogging()
        {
            loggingTimer.Stop();
            DORREVIOUtil.startLoggingTimer = false;
            DORREVIOUtil.isFirstStartTimerFlag = false;
            DORREVIOUtil.setInstrMode(INSTR_MODE.IDLE);
            setControlsState();
        }

        /// <summary>
        /// Waits for the start time on the first ticks, then takes one reading a tick until the
        /// stop condition is met.
        /// </summary>
        private void loggingTimer_Tick(object sender, EventArgs e)
        {
            if (DORREVIOUtil.isFirstStartTimerFlag)
            {
                if (DORREVIOUtil.getLoggingStartCondition() == LOGGING_STARTCONDITION.TIME_START
                    && DateTime.Now < loggingSettings1.getStartLoggingTime())
                    return;
                DORREVIOUtil.isFirstStartTimerFlag = false;
                loggingStartedAt = DateTime.Now;
                TimeSpan interval = loggingSettings1.getIntervalTime();
                if (DORREVIOUtil.getLoggingIntervalCondition() == LOGGING_INTERVALCONDITION.TIME_INTERVAL && interval.TotalMilliseconds >= 1)
                    loggingTimer.Interval = (int)interval.TotalMilliseconds;
            }
            else if (DORREVIOUtil.getLoggingStopCondition() == LOGGING_STOPCONDITION.TIME_STOP
                && DateTime.Now - loggingStartedAt >= loggingSettings1.getEndLoggingIntervalTime())
            {
                stopLogging();
                return;
            }

            try
            {
                takeReading();
            }
            catch (Exception ex)
            {
                stopLogging();
                MessageBox.Show(ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (DORREVIOUtil.getLoggingStopCondition() == LOGGING_STOPCONDITION.SAMPLE_STOP
                && DORREVIOUtil.trialCount >= DORREVIOUtil.sampleCount)
                stopLogging();
        }

        private void takeReading()
        {
            lastReading = visaCom.DoQueryNumber("READ?");
            hasReading = true;
            showReading();
            DORREVIOUtil.trialCount++;
            string judgement = judge(lastReading);
            logGridView.Rows.Add(DORREVIOUtil.trialCount, DateTime.Now.ToString("HH:mm:ss"), valueLabel.Text, unitLabel.Text, judgement);
            DORREVIOUtil.writeLogToFile(logFileName, DORREVIOUtil.trialCount + "\t" + valueLabel.Text + "\t" + unitLabel.Text + "\t" + judgement);
        }

        /// <summary>
        /// FAIL when a range is saved and the reading lies outside it, else PASS.
        /// </summary>
        private static string judge(double reading)
        {
            INIFile ini = new INIFile();
            double max, min;
            if (double.TryParse(ini.Read("Inspect", "maxValue"), out max)
                && double.TryParse(ini.Read("Inspect", "minValue"), out min)
                && (reading > max || reading < min))
                return "FAIL";
            return "PASS";
        }

        private void showReading()
        {
            string eunit;
            valueLabel.Text = DORREVIOUtil.ToEngineeringNotation(lastReading, out eunit);
            unitLabel.Text = eunit.Trim() + unit;
        }

        private void unitUpBtn_Click(object sender, EventArgs e)
        {
            DORREVIOUtil.upUnitLevel();
            if (hasReading)
                showReading();
        }

        private void unitDownBtn_Click(object sender, EventArgs e)
        {
            DORREVIOUtil.downUnitLevel();
            if (hasReading)
                showReading();
        }

        private void rangeBtn_Click(object sender, EventArgs e)
        {
            using (SetRangeForm form = new SetRangeForm())
                form.ShowDialog(this);
        }

        private void clockBtn_Click(object sender, EventArgs e)
        {
            new Clock().Show();
        }

        private void pdfBtn_Click(object sender, EventArgs e)
        {
            exportTo("PDF (*.pdf)|*.pdf", exportPdf);
        }

        internal void exportPdf(string file)
        {
            ExportingSplash splash = new ExportingSplash();
            splash.Show();
            splash.Refresh();
            try
            {
                export(() => DORREVIOUtil.ExportAsPDF(logGridView, file));
            }
            finally
            {
                splash.Close();
            }
        }

        private void tablePdfBtn_Click(object sender, EventArgs e)
        {
            exportTo("PDF (*.pdf)|*.pdf", exportTablePdf);
        }

        internal void exportTablePdf(string file)
        {
            export(() => DORREVIOUtil.saveTableToPDF(logGridView, file));
        }

        private void wordBtn_Click(object sender, EventArgs e)
        {
            exportTo("Text (*.txt)|*.txt|Word (*.doc)|*.doc", exportText);
        }

        internal void exportText(string file)
        {
            export(() => DORREVIOUtil.ExportAsWORD(logGridView, file));
        }

        /// <summary>An export that fails, or whose file can't be opened, is reported.</summary>
        private static void export(Action write)
        {
            try
            {
                write();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Asks for the file to write, then exports to it unless the user cancels.</summary>
        private void exportTo(string filter, Action<string> exporter)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = filter;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    exporter(dialog.FileName);
            }
        }

        private void mailBtn_Click(object sender, EventArgs e)
        {
            if (DORREVIOUtil.IsNullOrEmptyEmailAddress())
                MessageBox.Show("환경설정에서 메일 주소를 먼저 저장하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                DORREVIOUtil.sendEmail();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            loggingTimer.Stop();
            visaCom.CloseDevice();
            DORREVIOUtil.powerOn = false;
        }
    }
}
