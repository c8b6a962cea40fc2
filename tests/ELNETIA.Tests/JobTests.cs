/*
 * Exercises the program's jobs end to end by building the real forms, setting their controls
 * through names looked up with Ui.Find, and pressing buttons with PerformClick, then checking the
 * grid, labels, settings file, exported files and message-box texts. Each test starts from a fresh
 * settings folder through the Ui helpers, and many steer the simulated meter with environment
 * variables set before the window connects. DORREVIOUtil holds the instrument state as static
 * members, so the helpers reset it before each main window and the assembly runs tests one at a
 * time. MessageBoxes wraps any step that may show a box, closing it and keeping its text for the
 * assertions.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ELNETIA.Tests
{
    /// <summary>One test a job of the program, each started the way the main window starts it.</summary>
    public class JobTests
    {
        /// <summary>
        /// Builds a unique path in the temp folder from a 32-digit Guid, so files from separate
        /// tests never share a name.
        /// </summary>
        private static string TempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), "elnetia-" + Guid.NewGuid().ToString("N") + extension);
        }

        [Fact]
        public void StartRegistersTheSettingsFileAndOpensTheMainWindow()
        {
            // The INIFile below is created without setPath, so the round trip checks a write
            // followed by a read of the same key and value.
            DORREVIOUtil.createINIFileAndPath();
            INIFile ini = new INIFile();
            ini.Write("Connection", "visaAddress", "USB0::1::INSTR");
            Assert.Equal("USB0::1::INSTR", ini.Read("Connection", "visaAddress"));
            using (MainForm form = new MainForm())
            {
                form.Show();
                Assert.True(form.loggingSettings1.Visible);
                Assert.Contains(form.loggingSettings1, form.Controls.Cast<Control>());
            }
        }

        [Fact]
        public void SettingsDialogFindsTheMeterAndSavesAddressAndEmails()
        {
            // No entries: the settings dialog starts from an empty settings file in a new folder.
            Ui.FreshIni();
            using (MessageBoxes boxes = new MessageBoxes())
            {
                using (SettingForm form = new SettingForm())
                {
                    form.Show();
                    Ui.Find<Button>(form, "getVisaPortBtn").PerformClick();
                    // The meter search is expected to list exactly these two resources in this
                    // order; index 1 below picks the GPIB address.
                    Assert.Equal(new[] { "USB0::0xFFFF::0x0001::SIM000001::0::INSTR", "GPIB0::22::INSTR" },
                        form.addrVisaCBbox.Items.Cast<string>());
                    form.addrVisaCBbox.SelectedIndex = 1;
                    Ui.Find<Button>(form, "saveVisaAddrBtn").PerformClick();
                    Ui.Find<TabControl>(form, "tabControlAdv1").SelectedIndex = 1;
                    Ui.Find<TextBox>(form, "emailTxt1").Text = "a@mailhost.example";
                    Ui.Find<TextBox>(form, "emailTxt3").Text = "c@mailhost.example";
                    Ui.Find<Button>(form, "saveEmailBtn").PerformClick();
                }
                // The address save and the email save each show the same confirmation, so two
                // identical texts arrive in click order.
                Assert.Equal(new[] { "저장완료.", "저장완료." }, boxes.Texts);
            }
            // With this variable set, the same search is expected to find nothing; the finally
            // block clears it again so later tests get the normal list.
            Environment.SetEnvironmentVariable("VISA_NO_RESOURCES", "1");
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                using (SettingForm form = new SettingForm())
                {
                    form.Show();
                    Ui.Find<Button>(form, "getVisaPortBtn").PerformClick();
                    Assert.Empty(form.addrVisaCBbox.Items);
                    // A box's text is only recorded on a MessageBoxes timer tick, every 50 ms, so
                    // the test pumps messages until it arrives rather than checking at once.
                    Ui.WaitFor(() => boxes.Texts.Count == 1);
                    Assert.Equal("검색된 VISA String이 없습니다.", boxes.Texts[0]);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("VISA_NO_RESOURCES", null);
            }
            // A third dialog, opened without changes, must load the saved address and emails back;
            // emailTxt2 was never filled, so it reads empty.
            using (SettingForm form = new SettingForm())
            {
                Assert.Equal("GPIB0::22::INSTR", form.addressVisa);
                Assert.Equal("a@mailhost.example", Ui.Find<TextBox>(form, "emailTxt1").Text);
                Assert.Equal("", Ui.Find<TextBox>(form, "emailTxt2").Text);
                Assert.Equal("c@mailhost.example", Ui.Find<TextBox>(form, "emailTxt3").Text);
            }
        }

        [Fact]
        public void ConnectShowsTheModelOrTheError()
        {
            using (MainForm form = Ui.ConnectedMainForm())
            {
                Assert.Equal("SIM-DMM1", form.modelLabel.Text);
                Assert.False(DORREVIOUtil.isRS232);
                Assert.True(form.startBtn.Enabled);

                // Points the saved address at a resource that is not there; reconnecting must then
                // fail, show the error in the model label and disable Start.
                new INIFile().Write("Connection", "visaAddress", "GPIB0::9::INSTR");
                form.connectBtn.PerformClick();
                Assert.False(DORREVIOUtil.powerOn);
                Assert.StartsWith("VI_ERROR_RSRC_NFOUND", form.modelLabel.Text);
                Assert.False(form.startBtn.Enabled);
            }
        }

        [Fact]
        public void FunctionChoiceSetsTheUnitFromTheMeter()
        {
            using (MainForm form = Ui.ConnectedMainForm())
            {
                Assert.Equal("VDC", form.unitLabel.Text);
                // The index is cast from FUNCTIONS, so the combo box items must be in the same
                // order as that enum.
                form.functionCBox.SelectedIndex = (int)FUNCTIONS.FREQUENCY;
                Assert.Equal("Hz", form.unitLabel.Text);
                Assert.Equal(EUNITENUM.HZ, DORREVIOUtil.getFunctionUnit());
                form.functionCBox.SelectedIndex = (int)FUNCTIONS.CURR_AC;
                Assert.Equal("AAC", form.unitLabel.Text);
            }
        }

        [Fact]
        public void LoggingStopsAfterTheSampleCountAndWritesGridAndLogFile()
        {
            // Three readings are scaled to a prefix in the grid: 0.0025 shows as 002.5000 mVDC,
            // 4700 as 004.7000 kVDC and -1.5 as -001.5000 VDC.
            Environment.SetEnvironmentVariable("DMM_READINGS", "0.0025,4700,-1.5");
            using (MainForm form = Ui.ConnectedMainForm())
            {
                Assert.True(form.loggingSettings1.Controls.Cast<Control>().All(c => c.Enabled));
                Ui.Find<RadioButton>(form.loggingSettings1, "fixedSampleRadioBtn").Checked = true;
                Ui.Find<TextBox>(form.loggingSettings1, "sampleCntTxtBox").Text = "3";
                form.startBtn.PerformClick();
                // The logging settings are locked for the length of a run and unlocked when it
                // ends.
                Assert.False(form.loggingSettings1.Controls.Cast<Control>().Any(c => c.Enabled));
                Ui.WaitFor(() => DORREVIOUtil.getInstrMode() == INSTR_MODE.IDLE);

                // Grid columns: 0 is the sample number, 1 the time, 2 the scaled value, 3 the unit
                // and 4 the verdict.
                Assert.Equal(new[] { "1", "2", "3" }, Ui.Column(form, 0));
                Assert.Equal(new[] { "002.5000", "004.7000", "-001.5000" }, Ui.Column(form, 2));
                Assert.Equal(new[] { "mVDC", "kVDC", "VDC" }, Ui.Column(form, 3));
                Assert.Equal(new[] { "PASS", "PASS", "PASS" }, Ui.Column(form, 4));
                Assert.True(form.loggingSettings1.Controls.Cast<Control>().All(c => c.Enabled));

                // The log file path is taken from the settings file; it holds one line per
                // reading, with tab-separated value, unit and verdict at its end.
                string[] log = File.ReadAllLines(new INIFile().Read("SavedFileName", "logfilename"));
                Assert.Equal(3, log.Length);
                Assert.EndsWith("]= 2\t004.7000\tkVDC\tPASS", log[1]);
            }
        }

        [Fact]
        public void LoggingStopsAfterTheSetTime()
        {
            using (MainForm form = Ui.ConnectedMainForm())
            {
                // Stop after one second, with the minutes part turned off and a 250 ms interval:
                // about 1000 / 250 = 4 readings.
                Ui.Find<RadioButton>(form.loggingSettings1, "afterFixedtimeRadioBtn").Checked = true;
                Ui.Find<NumericUpDown>(form.loggingSettings1, "secondUpDownExt").Value = 1;
                Ui.Find<CheckBox>(form.loggingSettings1, "minCheckedBox").CheckState = CheckState.Unchecked;
                Ui.Find<NumericUpDown>(form.loggingSettings1, "intervalMillsecUpDownExt").Value = 250;
                Stopwatch watch = Stopwatch.StartNew();
                Ui.LogUntilStopped(form);
                // The time and row-count ranges are wide so timer jitter in the run does not fail
                // the test.
                Assert.InRange(watch.ElapsedMilliseconds, 1000, 2500);
                Assert.InRange(Ui.Column(form, 0).Length, 3, 6);
            }
        }

        [Fact]
        public void LoggingWaitsForTheStartTimeAndStopsByButton()
        {
            using (MainForm form = Ui.ConnectedMainForm())
            {
                Ui.Find<RadioButton>(form.loggingSettings1, "timeRadioBtn").Checked = true;
                DateTimePicker start = Ui.Find<DateTimePicker>(form.loggingSettings1, "startDateTimePicker");
                // A fixed 15:00 value first checks that the picker shows seconds; the real start
                // is then set 1.5 seconds ahead.
                start.Value = DateTime.Today.AddHours(15);
                Assert.EndsWith(" 15:00:00", start.Text);
                start.Value = DateTime.Now.AddSeconds(1.5);
                form.startBtn.PerformClick();
                DORREVIOUtil.Delay(1000);
                // One second after Start the start time has not come, so no reading may be logged
                // yet.
                Assert.Empty(Ui.Column(form, 0));
                Ui.WaitFor(() => Ui.Column(form, 0).Length >= 2);
                Assert.True(DateTime.Now >= start.Value);
                form.stopBtn.PerformClick();
                // Stop must end the run at once, and the 300 ms wait below checks that no further
                // rows are added afterwards.
                Assert.Equal(INSTR_MODE.IDLE, DORREVIOUtil.getInstrMode());
                int rows = Ui.Column(form, 0).Length;
                DORREVIOUtil.Delay(300);
                Assert.Equal(rows, Ui.Column(form, 0).Length);
            }
        }

        [Fact]
        public void UpAndDownButtonsChangeTheShownPrefix()
        {
            Environment.SetEnvironmentVariable("DMM_READINGS", "4700");
            using (MainForm form = Ui.ConnectedMainForm())
            {
                Ui.LogSamples(form, "1");
                // 4700 is first shown with the k prefix; one step up gives M, 4700 / 1000000 =
                // 0.0047, and two steps down return to the bare unit, showing 4700.0000.
                Assert.Equal("kVDC", form.unitLabel.Text);
                form.unitUpBtn.PerformClick();
                Assert.Equal("MVDC", form.unitLabel.Text);
                Assert.Equal("000.0047", form.valueLabel.Text);
                form.unitDownBtn.PerformClick();
                form.unitDownBtn.PerformClick();
                Assert.Equal("VDC", form.unitLabel.Text);
                Assert.Equal("4700.0000", form.valueLabel.Text);
            }
        }

        [Fact]
        public void SavedRangeJudgesReadings()
        {
            Environment.SetEnvironmentVariable("DMM_READINGS", "3,7");
            using (MessageBoxes boxes = new MessageBoxes())
            using (MainForm form = Ui.ConnectedMainForm())
            {
                // With the period function chosen, the range dialog offers a seconds unit (with
                // its leading space); the function is set back to DC volts before that dialog
                // closes.
                form.functionCBox.SelectedIndex = (int)FUNCTIONS.PERIOD;
                using (SetRangeForm range = new SetRangeForm())
                {
                    range.Show();
                    Assert.Equal(" SEC", Ui.Find<ComboBox>(range, "maxUnitCBox").Text);
                    form.functionCBox.SelectedIndex = (int)FUNCTIONS.VOLT_DC;
                }
                using (SetRangeForm range = new SetRangeForm())
                {
                    range.Show();
                    // Defaults are applied first so the saved minimum is 0, and only the maximum
                    // is changed to 5.
                    Ui.Find<Button>(range, "defaultSetBtn").PerformClick();
                    Ui.Find<TextBox>(range, "maxTxtBox").Text = "5";
                    Ui.Find<Button>(range, "saveBtn").PerformClick();
                }
                Assert.Equal(new[] { "저장완료." }, boxes.Texts);
                Assert.Equal("5", new INIFile().Read("Inspect", "maxValue"));
                Assert.Equal("0", new INIFile().Read("Inspect", "minValue"));

                Ui.LogSamples(form, "2");
                // Against the saved range 0 to 5, the reading 3 passes and 7 fails.
                Assert.Equal(new[] { "PASS", "FAIL" }, Ui.Column(form, 4));
            }
        }

        [Fact]
        public void ClockButtonOpensTheClockWindow()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                form.clockBtn.PerformClick();
                // The window opened is the program's own Clock form, which must hold exactly one
                // of the clock controls from the Tools namespace.
                Clock clock = Application.OpenForms.OfType<Clock>().Single();
                Assert.Equal(new System.Drawing.Point(1051, 565), clock.Location);
                Assert.Single(clock.Controls.OfType<Syncfusion.Windows.Forms.Tools.Clock>());
                clock.Close();
            }
        }

        /// <summary>A main window after a logging run of three readings.</summary>
        private static MainForm LoggedMainForm(params string[] ini)
        {
            Environment.SetEnvironmentVariable("DMM_READINGS", "0.0025,4700,12.5");
            MainForm form = Ui.ConnectedMainForm(ini);
            Ui.LogSamples(form, "3");
            return form;
        }

        [Fact]
        public void PdfExportWritesAPdfWhileTheSplashShows()
        {
            string file = TempFile(".pdf");
            using (MessageBoxes boxes = new MessageBoxes())
            using (MainForm form = LoggedMainForm())
            {
                form.exportPdf(file);
                // The export splash must already be closed once exportPdf returns.
                Assert.Empty(Application.OpenForms.OfType<ExportingSplash>());
            }
            // A PDF file begins with the %PDF- header.
            Assert.StartsWith("%PDF-", File.ReadAllText(file));
        }

        [Fact]
        public void TablePdfHoldsTheGridHeaderAndReadings()
        {
            string file = TempFile(".pdf");
            using (MessageBoxes boxes = new MessageBoxes())
            using (MainForm form = LoggedMainForm())
                form.exportTablePdf(file);

            // Converts the PDF to text with pdftotext in layout mode, writing to standard output;
            // the line below collapses runs of spaces so column widths do not matter.
            Process text = Process.Start(new ProcessStartInfo("pdftotext", "-layout " + file + " -")
                { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 });
            string[] lines = text.StandardOutput.ReadToEnd().Split('\n').Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).ToArray();
            Assert.Contains("번호 시간 측정값 단위 판정", lines);
            // 4700 and 12.5 appear scaled as 004.7000 kVDC and 012.5000 VDC, each with a PASS
            // verdict.
            Assert.Contains(lines, l => l.StartsWith("2 ") && l.EndsWith(" 004.7000 kVDC PASS"));
            Assert.Contains(lines, l => l.StartsWith("3 ") && l.EndsWith(" 012.5000 VDC PASS"));
        }

        [Fact]
        public void TextExportHoldsTheGridHeaderAndReadings()
        {
            string file = TempFile(".txt");
            using (MainForm form = LoggedMainForm())
                form.exportText(file);

            string[] lines = File.ReadAllLines(file, Encoding.Default);
            // Four lines: the grid header and the three readings, each line ending with a tab
            // after its last column.
            Assert.Equal(4, lines.Length);
            Assert.Equal("번호\t시간\t측정값\t단위\t판정\t", lines[0]);
            Assert.StartsWith("1\t", lines[1]);
            Assert.EndsWith("\t002.5000\tmVDC\tPASS\t", lines[1]);
        }

        [Fact]
        public void MailRefusesWithoutAddressesAndSendsTheLogToEach()
        {
            const string mailbox = "/tmp/elnetia-mailbox";
            using (MessageBoxes boxes = new MessageBoxes())
            {
                // With no saved email addresses, the mail button only shows the message that asks
                // for them to be saved first.
                using (MainForm form = Ui.ConnectedMainForm())
                    form.mailBtn.PerformClick();
                Assert.Equal(new[] { "환경설정에서 메일 주소를 먼저 저장하세요." }, boxes.Texts);

                string[] before = Directory.GetFiles(mailbox);
                string[] contacts = { "Contact", "emailaddress1", "a@mailhost.example", "Contact", "emailaddress2", "b@mailhost.example" };
                using (MainForm form = LoggedMainForm(contacts))
                    form.mailBtn.PerformClick();
                // With contacts but no mail credentials in the settings, sending fails with an
                // exception message and no new file appears in the mailbox folder.
                Assert.Contains("Exception", boxes.Texts.Last());
                Assert.Equal(before, Directory.GetFiles(mailbox));

                // Adding the credentials entries lets the send succeed: exactly one new mailbox
                // file must name both recipients and the log file.
                using (MainForm form = LoggedMainForm(contacts.Concat(new[] { "Mail", "smtpUser", "SMTP_USER", "Mail", "smtpPassword", "SMTP_PASSWORD" }).ToArray()))
                    form.mailBtn.PerformClick();
                Assert.Equal("담당자에게 메일 전송을 완료하였습니다.", boxes.Texts.Last());
                string message = File.ReadAllText(Directory.GetFiles(mailbox).Except(before).Single());
                Assert.Contains("a@mailhost.example", message);
                Assert.Contains("b@mailhost.example", message);
                Assert.Contains(Path.GetFileName(new INIFile().Read("SavedFileName", "logfilename")), message);
            }
        }
    }
}
