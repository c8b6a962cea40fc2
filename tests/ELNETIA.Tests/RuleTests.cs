/*
 * Pins down, with xUnit, the rules the measurement code keeps: engineering-notation formatting
 * with SI prefixes, mapping of function strings to units, display patterns chosen by decade,
 * case-insensitive INI sections, range checks in SetRangeForm, timestamped log lines, and
 * VisaCom's command, query, block and error calls. Some tests touch static state in DORREVIOUtil
 * (unitlevel and the function unit), so each test sets that state before asserting instead of
 * depending on test order. The VisaCom tests open the meter through OpenMeter and set DMM_READINGS
 * so that READ? has known values.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ELNETIA.Tests
{
    /// <summary>The rules and error paths the jobs rest on.</summary>
    public class RuleTests
    {
        /// <summary>
        /// Each case is 4.7 times a power of a thousand from 1e-24 to 1e24, so only the prefix
        /// changes; the no-prefix case expects a single space, which the EndsWith check trims away.
        /// </summary>
        [Theory]
        [InlineData(4.7e-24, "y")]
        [InlineData(4.7e-21, "z")]
        [InlineData(4.7e-18, "a")]
        [InlineData(4.7e-15, "f")]
        [InlineData(4.7e-12, "p")]
        [InlineData(4.7e-9, "n")]
        [InlineData(4.7e-6, "μ")]
        [InlineData(4.7e-3, "m")]
        [InlineData(4.7, " ")]
        [InlineData(4.7e3, "k")]
        [InlineData(4.7e6, "M")]
        [InlineData(4.7e9, "G")]
        [InlineData(4.7e12, "T")]
        [InlineData(4.7e15, "P")]
        [InlineData(4.7e18, "E")]
        [InlineData(4.7e21, "Z")]
        [InlineData(4.7e24, "Y")]
        public void EngineeringNotationScalesEachThousandStepToItsPrefix(double reading, string prefix)
        {
            // unitlevel is static and shared between tests, so it is reset here before the padded
            // result is checked.
            DORREVIOUtil.unitlevel = 0;
            string eunit;
            // The out overload returns the mantissa padded to three integer digits and four
            // decimals and hands the prefix back separately.
            Assert.Equal("004.7000", DORREVIOUtil.ToEngineeringNotation(reading, out eunit));
            Assert.Equal(prefix, eunit);
            Assert.StartsWith("4.7", DORREVIOUtil.ToEngineeringNotation(reading));
            Assert.EndsWith(prefix.Trim(), DORREVIOUtil.ToEngineeringNotation(reading));
            Assert.StartsWith("4.7", DORREVIOUtil.ToEngineeringNotationWithoutUnit(reading));
        }

        /// <summary>
        /// DIOD shares VDC with VOLT, and CONT maps to OHM; lower-case input does not match, as the
        /// next test shows.
        /// </summary>
        [Theory]
        [InlineData("VOLT", "VDC", EUNITENUM.VDC)]
        [InlineData("DIOD", "VDC", EUNITENUM.VDC)]
        [InlineData("VOLT:AC", "VAC", EUNITENUM.VAC)]
        [InlineData("CURR", "ADC", EUNITENUM.ADC)]
        [InlineData("CURR:AC", "AAC", EUNITENUM.AAC)]
        [InlineData("CONT", "OHM", EUNITENUM.OHM)]
        [InlineData("FREQ", "Hz", EUNITENUM.HZ)]
        [InlineData("PER", "SEC", EUNITENUM.SEC)]
        public void FunctionStringsMapToTheirUnit(string function, string unit, EUNITENUM unitEnum)
        {
            // The unit is first set to something other than the expected one (VDC before the AAC
            // case, AAC otherwise), so the later check proves convertFuncToUnit stored the unit
            // itself.
            DORREVIOUtil.setFunctionUnit(EUNITENUM.AAC == unitEnum ? EUNITENUM.VDC : EUNITENUM.AAC);
            Assert.Equal(unit, DORREVIOUtil.convertFuncToUnit(function));
            Assert.Equal(unitEnum, DORREVIOUtil.getFunctionUnit());
        }

        [Fact]
        public void UnknownFunctionStringLeavesTheUnit()
        {
            DORREVIOUtil.setFunctionUnit(EUNITENUM.OHM);
            // An unknown string gives an empty result and keeps the earlier OHM setting.
            Assert.Equal("", DORREVIOUtil.convertFuncToUnit("volt"));
            Assert.Equal(EUNITENUM.OHM, DORREVIOUtil.getFunctionUnit());
        }

        /// <summary>
        /// For example, 5 gives #.##0,#0 and 4700 gives 0###.##0, while -50 gets the two-digit
        /// pattern, so the sign does not move the decade; zero shares the pattern of 0.00005.
        /// </summary>
        [Theory]
        [InlineData(5.0, "#.##0,#0")]
        [InlineData(-50.0, "0#.##0,#0")]
        [InlineData(123.4, "0##.###,#")]
        [InlineData(4700.0, "0###.##0")]
        [InlineData(0.5, "#.####0")]
        [InlineData(0.05, "0#.###0")]
        [InlineData(0.00005, "0##.###0")]
        [InlineData(0.0, "0##.###0")]
        public void ResolutionPatternFollowsTheDecade(double reading, string pattern)
        {
            Assert.Equal(pattern, DORREVIOUtil.resolutionDisplay(reading));
        }

        [Fact]
        public void IniFileKeepsSectionsApartAndReadsMissingAsEmpty()
        {
            Ui.FreshIni("Contact", "emailaddress1", "a@x", "Inspect", "maxValue", "5", "Contact", "emailaddress2", "b@x");
            INIFile ini = new INIFile();
            // Writing contact/EMAILADDRESS1 must replace what Contact/emailaddress1 reads, so
            // section and key matching ignores case, while the neighbouring keys stay untouched.
            ini.Write("contact", "EMAILADDRESS1", "c@x");
            Assert.Equal("c@x", ini.Read("Contact", "emailaddress1"));
            Assert.Equal("b@x", ini.Read("Contact", "emailaddress2"));
            Assert.Equal("5", ini.Read("Inspect", "maxValue"));
            // A key found only in another section, or a section that does not exist, reads as an
            // empty string.
            Assert.Equal("", ini.Read("Inspect", "emailaddress1"));
            Assert.Equal("", ini.Read("Missing", "key"));
        }

        [Fact]
        public void RangeWithMaxNotAboveMinIsRefused()
        {
            Ui.FreshIni();
            using (MessageBoxes boxes = new MessageBoxes())
            using (SetRangeForm range = new SetRangeForm())
            {
                range.Show();
                Ui.Find<TextBox>(range, "maxTxtBox").Text = "3";
                Ui.Find<TextBox>(range, "minTxtBox").Text = "3";
                Ui.Find<Button>(range, "saveBtn").PerformClick();
                // Changing the min unit index to 6 still leaves the values refused, so the same
                // message must appear twice.
                Ui.Find<ComboBox>(range, "minUnitCBox").SelectedIndex = 6;
                Ui.Find<Button>(range, "saveBtn").PerformClick();
                Assert.Equal(2, boxes.Texts.Count(t => t.StartsWith("최대값이 최소값 보다 작습니다.")));
                // An empty min field brings a different message, and the form must stay open after
                // all three refused saves.
                Ui.Find<TextBox>(range, "minTxtBox").Text = "";
                Ui.Find<Button>(range, "saveBtn").PerformClick();
                Ui.WaitFor(() => boxes.Texts.Contains("숫자를입력하세요."));
                Assert.True(range.Visible);
            }
            // No refused save wrote anything, so maxValue is still empty.
            Assert.Equal("", new INIFile().Read("Inspect", "maxValue"));
        }

        [Fact]
        public void LogLinesAreTimeStamped()
        {
            // Each call appends one line: the time in brackets as yyyy-MM-dd-HH:mm:ss, then "= "
            // and the message.
            string file = Path.GetTempFileName();
            DORREVIOUtil.writeLogToFile(file, "1\t004.7000\tkVDC\tPASS");
            DORREVIOUtil.writeLogToFile(file, "2");
            string[] lines = File.ReadAllLines(file);
            Assert.Equal(2, lines.Length);
            Assert.Matches(@"^\[\d{4}-\d{2}-\d{2}-\d{2}:\d{2}:\d{2}\]= 1\t004\.7000\tkVDC\tPASS$", lines[0]);
            Assert.EndsWith("]= 2", lines[1]);
        }

        /// <summary>
        /// Fails the test at once if OpenDevice returns false, so later calls never run on a device
        /// that did not open.
        /// </summary>
        private static VisaCom OpenMeter()
        {
            VisaCom visa = new VisaCom();
            Assert.True(visa.OpenDevice(Ui.Meter));
            return visa;
        }

        [Fact]
        public void VisaComQueriesListsAndCommands()
        {
            Environment.SetEnvironmentVariable("DMM_READINGS", "1.5,-2e-3,7");
            VisaCom visa = OpenMeter();
            visa.DoCommand("SAMP:COUN 3");
            Assert.Equal(new[] { 1.5, -0.002, 7.0 }, visa.DoQueryNumbers("READ?"));
            visa.DoCommand("SAMP:COUN 1");
            Assert.Equal(1.5, visa.DoQueryNumber("READ?"));
            visa.DoCommand("FUNC \"RES\"");
            Assert.Equal("\"RES\"", visa.DoQueryString("FUNC?"));
            // *IDN? is sent as a command and its reply read separately, newline included; *RST has
            // no reply, so DoQueryString gives an empty string.
            visa.DoCommand("*IDN?");
            Assert.Equal("SIMULATED,SIM-DMM1,SIM000001,1.00\n", visa.DoReadCommand());
            // Seconds become milliseconds: 5 gives a Timeout of 5000.
            visa.SetTimeoutSeconds(5);
            Assert.Equal(5000, visa.GetIOObject().IO.Timeout);
            Assert.Equal("", visa.DoQueryString("*RST"));
            visa.CloseDevice();
            Assert.Null(visa.GetIOObject());
        }

        [Fact]
        public void VisaComBlockSentComesBackWhole()
        {
            // 300 bytes, 0 to 255 then 0 to 43, so every byte value appears, and the block must
            // come back unchanged.
            byte[] block = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
            VisaCom visa = OpenMeter();
            visa.DoCommandIEEEBlock("DATA ", block);
            Assert.Equal(block, visa.DoQueryIEEEBlock("DATA?"));
        }

        [Fact]
        public void ErrorCheckReportsAndClearsQueuedErrors()
        {
            VisaCom visa = OpenMeter();
            // An empty queue gives true; after two bad commands ErrorMessage lists both errors in
            // order, and the next true shows that reading them cleared the queue.
            Assert.True(visa.ErrorCheck());
            visa.DoCommand("BOGUS");
            visa.DoCommand("SAMP:COUN -1");
            Assert.False(visa.ErrorCheck());
            Assert.Equal("-113,\"Undefined header\",-224,\"Illegal parameter value\"\n", visa.ErrorMessage);
            Assert.True(visa.ErrorCheck());

            visa.DoCommand("CONF:BOGUS");
            // CheckInstrumentErrors also empties the queue, so ErrorCheck afterwards finds
            // nothing.
            visa.CheckInstrumentErrors();
            Assert.True(visa.ErrorCheck());
        }
    }
}
