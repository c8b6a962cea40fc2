using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELNETIA.Tests
{
    /// <summary>
    /// Closes every message box shown on this thread while it lives, keeping their texts.
    /// </summary>
    public sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public MessageBoxes()
        {
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text == null)
                        continue;
                    Texts.Add((string)text.GetValue(form));
                    form.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    public static class Ui
    {
        /// <summary>Pumps messages until the condition holds; fails after the timeout.</summary>
        public static void WaitFor(Func<bool> condition, int timeoutMs = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                DORREVIOUtil.Delay(20);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>A fresh settings file in a new folder, with the given entries.</summary>
        public static void FreshIni(params string[] sectionKeyValues)
        {
            string folder = Path.Combine(Path.GetTempPath(), "elnetia-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Each test logs into its own folder: log files are named to the second.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            INIFile ini = new INIFile();
            ini.setPath(Path.Combine(folder, "test.ini"));
            for (int i = 0; i < sectionKeyValues.Length; i += 3)
                ini.Write(sectionKeyValues[i], sectionKeyValues[i + 1], sectionKeyValues[i + 2]);
        }

        /// <summary>Runs a logging run on the form until it stops by itself.</summary>
        public static void LogUntilStopped(MainForm form, int timeoutMs = 5000)
        {
            form.startBtn.PerformClick();
            WaitFor(() => DORREVIOUtil.getInstrMode() == INSTR_MODE.IDLE, timeoutMs);
        }

        /// <summary>Runs a logging run on the form that stops after the given sample count.</summary>
        public static void LogSamples(MainForm form, string count)
        {
            Find<RadioButton>(form.loggingSettings1, "fixedSampleRadioBtn").Checked = true;
            Find<TextBox>(form.loggingSettings1, "sampleCntTxtBox").Text = count;
            LogUntilStopped(form);
        }

        public static string[] Column(MainForm form, int column)
        {
            return form.logGridView.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        public const string Meter = "GPIB0::22::INSTR";

        /// <summary>A main window shown and connected to the simulated meter, logging conditions
        /// at their defaults.</summary>
        public static MainForm ConnectedMainForm(params string[] ini)
        {
            FreshIni(new[] { "Connection", "visaAddress", Meter }.Concat(ini).ToArray());
            DORREVIOUtil.unitlevel = 0;
            DORREVIOUtil.setLoggingStartCondition(LOGGING_STARTCONDITION.BUTTON_START);
            DORREVIOUtil.setLoggingIntervalCondition(LOGGING_INTERVALCONDITION.MININUM);
            DORREVIOUtil.setLoggingStopCondition(LOGGING_STOPCONDITION.BUTTON_STOP);
            MainForm form = new MainForm();
            form.Show();
            form.connectBtn.PerformClick();
            Assert.True(DORREVIOUtil.powerOn);
            return form;
        }
    }
}
