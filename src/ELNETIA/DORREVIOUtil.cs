/*
 * Holds the meter's shared state in static fields and turns raw readings into display text.
 * convertFuncToUnit records the unit of the active function, and the ToEngineeringNotation
 * overloads pick a thousand-step prefix from the reading's decade shifted by unitlevel, writing
 * the chosen scale back to Currentscale. Delay waits while still pumping Windows messages, and
 * writeLogToFile appends time-stamped lines to a text file. The reading grid is exported as
 * tab-separated text, or as a paginated PDF built from an off-screen copy drawn into an EMF
 * metafile through Print. sendEmail and IsNullOrEmptyEmailAddress read contact addresses and the
 * log path from the INI file, whose folder createINIFileAndPath creates and hands to INIFile.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Reflection;
using System.Drawing.Imaging;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Net.Mail;
using System.Net;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Grid;

namespace ELNETIA
{
    class DORREVIOUtil
    {
        #region variables

        /// <summary>
        /// Process-wide state kept in static fields, so every caller of the class reads and writes
        /// the same values.
        /// </summary>
        public static bool powerOn = false;
        public static bool startLoggingTimer = false;
        public static bool isFirstStartTimerFlag = false;
        public static uint sampleCount = 0;
        public static uint trialCount = 0;

        /// <summary>
        /// Updated as a side effect whenever ToEngineeringNotation(d, out eunit) or
        /// ToEngineeringNotationWithoutUnit picks a prefix from kilo to tera or milli to femto;
        /// other prefixes leave it as it was.
        /// </summary>
        public static ESCALEENUM Currentscale = ESCALEENUM.ZEROPOINT;
        /// <summary>
        /// Set by convertFuncToUnit each time it recognises a function string, so it tracks the
        /// most recently converted function.
        /// </summary>
        public static EUNITENUM CurrentFunctionUnit = EUNITENUM.VDC;
        public static INSTR_MODE CurrentINSTRMODE = INSTR_MODE.IDLE;

        public static LOGGING_STARTCONDITION logStartCondition = LOGGING_STARTCONDITION.BUTTON_START;
        public static LOGGING_INTERVALCONDITION logIntervalCondition = LOGGING_INTERVALCONDITION.MININUM;
        public static LOGGING_STOPCONDITION logStopCondition = LOGGING_STOPCONDITION.BUTTON_STOP;

        /// <summary>
        /// Decade offset added to floor(log10|d|) by both ToEngineeringNotation overloads; kept a
        /// multiple of 3 by upUnitLevel and downUnitLevel, so each step moves the chosen prefix by
        /// exactly one group.
        /// </summary>
        public static int unitlevel = 0;

        public static bool isRS232 = false;

        #endregion

        #region 단위 관련 변환 함수들.
        /// <summary>
        /// 유닛 레벨을 3증가시킨다.
        /// </summary>
        public static void upUnitLevel()
        {
            // With a reading of 4700 the decade is 3 (kilo); after one call the overloads see 6
            // and switch to the mega branch.
            unitlevel = unitlevel + 3;
        }

        /// <summary>
        /// 유닛 레벨을 3 감소시킨다.
        /// </summary>

        public static void downUnitLevel()
        {
            // Mirror of upUnitLevel; with a reading of 4700 one call turns decade 3 into 0,
            // selecting the unscaled branch.
            unitlevel = unitlevel - 3;
        }

        /// <summary>
        /// 문자열로된 Func으로 문자열로된 Unit 을 반환한다.
        /// </summary>
        public static string convertFuncToUnit(string func) 
        {
            // Unrecognised function strings fall through to default, so the method returns an
            // empty string and leaves CurrentFunctionUnit unchanged.
            string retUnit = "";

            // Matching is exact and case-sensitive; several function strings share a unit (diode
            // reads as VDC, continuity and FRES as OHM), and each recognised case also stores the
            // matching enum value.
            switch (func)
            {
                case "VOLT": 
                case "VOLT:DC":
                case "DIOD":
                    retUnit = "VDC";
                    setFunctionUnit(EUNITENUM.VDC);
                    break;
                case "VOLT:AC":
                    retUnit = "VAC";
                    setFunctionUnit(EUNITENUM.VAC);
                    break;
                case "CURR":
                case "CURR:DC":
                    retUnit = "ADC";
                    setFunctionUnit(EUNITENUM.ADC);
                    break;
                case "CURR:AC":
                    retUnit = "AAC";
                    setFunctionUnit(EUNITENUM.AAC);
                    break;
                case "RES":
                case "CONT":
                case "FRES":
                    retUnit = "OHM";
                    setFunctionUnit(EUNITENUM.OHM);
                    break;
                case "FREQ":
                    retUnit = "Hz";
                    setFunctionUnit(EUNITENUM.HZ);
                    break;
                case "PER":
                    retUnit = "SEC";
                    setFunctionUnit(EUNITENUM.SEC);
                    break;
                default:
                    break;
            }
            return retUnit;
        }

        /// <summary>
        /// Picks a numeric format pattern from the decade of |d|: for d = 123.4, log10 is 2.09, the
        /// floor is 2, and the pattern for case 2 is returned.
        /// </summary>
        public static string resolutionDisplay(double d)
        {
            // For d = 0 this is negative infinity; the two magnitude tests below both fail for
            // zero, so the switches never see it and the final pattern is returned.
            double temp = Math.Log10(Math.Abs(d));

            if (Math.Abs(d) >= 1)
            {
                switch ((int)Math.Floor(temp))
                {
                    case 0:
                        return "#.##0,#0";
                    case 1:
                        return "0#.##0,#0";
                    case 2:
                        return "0##.###,#";
                    case 3:
                        return "0###.##0";
                    default:
                        return "0##.###0";
                }
            }
            else
            {
                // Reached for magnitudes below 1; 0.05 gives a floor of -2 and decades below -3
                // share the default pattern.
                if (Math.Abs(d) > 0)
                {
                    switch ((int)Math.Floor(temp))
                    {
                        case -1:
                            return "#.####0";
                        case -2:
                            return "0#.###0";
                        case -3:
                            return "0##.###0";
                        default:
                            return "0##.###0";
                    }
                }
            }

            // Returned only when d is zero, since every nonzero value returns inside one of the
            // branches above.
            return "0##.###0";
        }


        public static void setInstrMode(INSTR_MODE mode)
        {
            CurrentINSTRMODE = mode;
        }

        public static INSTR_MODE getInstrMode()
        {
            return CurrentINSTRMODE;
        }

        public static void setFunctionUnit(EUNITENUM funcUnit)
        {
            CurrentFunctionUnit = funcUnit;
        }

        public static EUNITENUM getFunctionUnit()
        {
            return CurrentFunctionUnit;
        }

        public static void setScaleEnum(ESCALEENUM scale)
        {
            Currentscale = scale;
        }

        public static ESCALEENUM getScaleEnum()
        {
            return Currentscale;
        }

        public static void setLoggingStartCondition(LOGGING_STARTCONDITION condi)
        {
            logStartCondition = condi;
        }

        public static LOGGING_STARTCONDITION getLoggingStartCondition()
        {
            return logStartCondition;
        }

        public static void setLoggingStopCondition(LOGGING_STOPCONDITION condi)
        {
            logStopCondition = condi;
        }

        public static LOGGING_STOPCONDITION getLoggingStopCondition()
        {
            return logStopCondition;
        }

        public static void setLoggingIntervalCondition(LOGGING_INTERVALCONDITION condi)
        {
            logIntervalCondition = condi;
        }

        public static LOGGING_INTERVALCONDITION getLoggingIntervalCondition()
        {
            return logIntervalCondition;
        }


        /// <summary>
        /// Returns the reading scaled to its prefix and formatted with a fixed pattern, and passes
        /// the prefix letter out through eunit (a space when no scaling applies). Worked case with
        /// unitlevel 0: 4700 gives floor(3.67) = 3, the kilo branch, 4.7 formatted and eunit "k".
        /// The decade groups of three map to prefixes from yocto to yotta.
        /// </summary>
        public static string ToEngineeringNotation(double d, out string eunit)
        {
            double temp = Math.Log10(Math.Abs(d));
            // unitlevel shifts only which branch is chosen, not the value's own decade: with
            // unitlevel 3, 4700 lands in case 6 and is divided by 1e6, giving 0.0047 with eunit
            // "M".
            int value = (int)Math.Floor(temp) + unitlevel;
            if (value >= 0)
            {
                switch (value)
                {
                    case 0:
                    case 1:
                    case 2:
                        setScaleEnum(ESCALEENUM.ZEROPOINT);
                        eunit = " ";
                        return d.ToString("0##.###0");
                    case 3:
                    case 4:
                    case 5:
                        setScaleEnum(ESCALEENUM.KILO);
                        eunit = "k";
                        return (d / 1000.000000).ToString("0##.###0");
                    case 6:
                    case 7:
                    case 8:
                        setScaleEnum(ESCALEENUM.MEGA);
                        eunit = "M";
                        return (d / 1000000.000000).ToString("0##.###0");
                    case 9:
                    case 10:
                    case 11:
                        setScaleEnum(ESCALEENUM.GIGA);
                        eunit = "G";
                        return (d / 1000000000.000000).ToString("0##.###0");
                    case 12:
                    case 13:
                    case 14:
                        setScaleEnum(ESCALEENUM.TERA);
                        eunit = "T";
                        return (d / 1000000000000.000000).ToString("0##.###0");
                    // From peta upwards no setScaleEnum call is made, so Currentscale keeps
                    // whatever the previous reading set.
                    case 15:
                    case 16:
                    case 17:
                        eunit = "P";
                        return (d / 1000000000000000.000000).ToString("0##.###0");
                    case 18:
                    case 19:
                    case 20:
                        eunit = "E";
                        return (d / 1000000000000000000.000000).ToString("0##.###0");
                    case 21:
                    case 22:
                    case 23:
                        eunit = "Z";
                        return (d / 1000000000000000000000.000000).ToString("0##.###0");
                    default:
                        eunit = "Y";
                        return (d / 1000000000000000000000000.000000).ToString("0##.###0");
                }
            }
            else
            {
                if (value < 0)
                {
                    switch (value)
                    {
                        case -1:
                        case -2:
                        case -3:
                            // Worked case: 0.0025 gives floor(-2.6) = -3, so it is multiplied by
                            // 1000 to 2.5 with eunit "m".
                            setScaleEnum(ESCALEENUM.MILLI);
                            eunit = "m";
                            return (d * 1000.000000).ToString("0##.###0");
                        case -4:
                        case -5:
                        case -6:
                            setScaleEnum(ESCALEENUM.MICRO);
                            eunit = "μ";
                            return (d * 1000000.000000).ToString("0##.###0");
                        case -7:
                        case -8:
                        case -9:
                            setScaleEnum(ESCALEENUM.NANO);
                            eunit = "n";
                            return (d * 1000000000.000000).ToString("0##.###0");
                        case -10:
                        case -11:
                        case -12:
                            setScaleEnum(ESCALEENUM.PICO);
                            eunit = "p";
                            return (d * 1000000000000).ToString("0##.###0");
                        case -13:
                        case -14:
                        case -15:
                            setScaleEnum(ESCALEENUM.FEMTO);
                            eunit = "f";
                            return (d * 1000000000000000.000000).ToString("0##.###0");
                        // As with peta and above, these branches leave Currentscale untouched.
                        case -16:
                        case -17:
                        case -18:
                            eunit = "a";
                            return (d * 1000000000000000000.000000).ToString("0##.###0");
                        case -19:
                        case -20:
                        case -21:
                            eunit = "z";
                            return (d * 1000000000000000000000.000000).ToString("0##.###0");
                        default:
                            eunit = "y";
                            return (d * 1000000000000000000000000.000000).ToString("0##.###0");
                    }
                }
            }
            eunit = " ";
            return d.ToString("0##,###0");
        }

        /// <summary>
        /// Formats a value as a mantissa and an exponent that is a multiple of 3, with no prefix
        /// letter and no dependence on unitlevel or shared state.
        /// </summary>
        public static String ToEngineering(double value)
        {
            // Worked case: 47000 has log10 4.67, divided by 3 is 1.557, floor 1, times 3 gives
            // exponent 3, so scaled is 47.
            var exponent = (int)(Math.Floor(Math.Log10(value) / 3) * 3);
            var scaled = value * Math.Pow(10, -exponent);
            // Guards against floating-point rounding pushing the mantissa to 1000 or more; it is
            // then moved down one group so the mantissa stays below 1000.
            if (scaled >= 1000d)
            {
                scaled = scaled / 1000d;
                exponent = exponent + 3;
            }

            // The mantissa is rounded to a whole number by the format, so 47000 prints as "47e3"
            // and 1234 as "1e3".
            return string.Format("{0:##0}e{1}", scaled, exponent);
        }


        /// <summary>
        /// Same branch selection as the overload with an out parameter, including the unitlevel
        /// shift, but it uses default ToString formatting, appends the prefix letter to the number
        /// and never changes Currentscale.
        /// </summary>
        public static string ToEngineeringNotation(double d)
        {
            double temp = Math.Log10(Math.Abs(d));
            int value = (int)Math.Floor(temp) + unitlevel;
            if (value >= 0)
            {
                switch (value)
                {
                    case 0:
                    case 1:
                    case 2:
                        return d.ToString();
                    case 3:
                    case 4:
                    case 5:
                        return (d / 1000.000000).ToString() + "k";
                    case 6:
                    case 7:
                    case 8:
                        return (d / 1000000.000000).ToString() + "M";
                    case 9:
                    case 10:
                    case 11:
                        return (d / 1000000000.000000).ToString() + "G";
                    case 12:
                    case 13:
                    case 14:
                        return (d / 1000000000000.000000).ToString() + "T";
                    case 15:
                    case 16:
                    case 17:
                        return (d / 1000000000000000.000000).ToString() + "P";
                    case 18:
                    case 19:
                    case 20:
                        return (d / 1000000000000000000.000000).ToString() + "E";
                    case 21:
                    case 22:
                    case 23:
                        return (d / 1000000000000000000000.000000).ToString() + "Z";
                    default:
                        return (d / 1000000000000000000000000.000000).ToString() + "Y";
                }
            }
            else
            {
                if (value < 0)
                {
                    switch (value)
                    {
                        case -1:
                        case -2:
                        case -3:
                            // Worked case with unitlevel 0: 0.0025 falls in case -3 and returns
                            // "2.5m"; default ToString follows the current culture, so the decimal
                            // separator may differ by locale.
                            return (d * 1000.000000).ToString() + "m";
                        case -4:
                        case -5:
                        case -6:
                            return (d * 1000000.000000).ToString() + "μ";
                        case -7:
                        case -8:
                        case -9:
                            return (d * 1000000000.000000).ToString() + "n";
                        case -10:
                        case -11:
                        case -12:
                            return (d * 1000000000000).ToString() + "p";
                        case -13:
                        case -14:
                        case -15:
                            return (d * 1000000000000000.000000).ToString() + "f";
                        case -16:
                        case -17:
                        case -18:
                            return (d * 1000000000000000000.000000).ToString() + "a";
                        case -19:
                        case -20:
                        case -21:
                            return (d * 1000000000000000000000.000000).ToString() + "z";
                        default:
                            return (d * 1000000000000000000000000.000000).ToString() + "y";
                    }
                }
            }
            return "0";
        }

        /// <summary>
        /// Ignores unitlevel and chooses the branch from the reading's own decade; it returns only
        /// the scaled number, while still updating Currentscale for kilo to tera and milli to
        /// femto.
        /// </summary>
        public static string ToEngineeringNotationWithoutUnit(double d)
        {
            double temp = Math.Log10(Math.Abs(d));
            // Values of magnitude 1 or more go to the upper switch, so 999 stays unscaled and 1000
            // is divided into 1 with scale KILO.
            if (Math.Abs(d) >= 1)
            {
                switch ((int)Math.Floor(temp))
                {
                    case 0:
                    case 1:
                    case 2:
                        setScaleEnum(ESCALEENUM.ZEROPOINT);
                        return d.ToString();
                    case 3:
                    case 4:
                    case 5:
                        setScaleEnum(ESCALEENUM.KILO);
                        return (d / 1000.000000).ToString();
                    case 6:
                    case 7:
                    case 8:
                        setScaleEnum(ESCALEENUM.MEGA);
                        return (d / 1000000.000000).ToString();
                    case 9:
                    case 10:
                    case 11:
                        setScaleEnum(ESCALEENUM.GIGA);
                        return (d / 1000000000.000000).ToString();
                    case 12:
                    case 13:
                    case 14:
                        setScaleEnum(ESCALEENUM.TERA);
                        return (d / 1000000000000.000000).ToString();
                    case 15:
                    case 16:
                    case 17:
                        return (d / 1000000000000000.000000).ToString();
                    case 18:
                    case 19:
                    case 20:
                        return (d / 1000000000000000000.000000).ToString();
                    case 21:
                    case 22:
                    case 23:
                        return (d / 1000000000000000000000.000000).ToString();
                    default:
                        return (d / 1000000000000000000000000.000000).ToString();
                }
            }
            else
            {
                // Zero fails both magnitude tests and drops through to the literal "0" at the end.
                if (Math.Abs(d) > 0)
                {
                    switch ((int)Math.Floor(temp))
                    {
                        case -3:
                        case -2:
                        case -1:
                            setScaleEnum(ESCALEENUM.MILLI);
                            return (d * 1000.000000).ToString();
                        case -6:
                        case -5:
                        case -4:
                            setScaleEnum(ESCALEENUM.MICRO);
                            return (d * 1000000.000000).ToString();
                        case -9:
                        case -8:
                        case -7:
                            setScaleEnum(ESCALEENUM.NANO);
                            return (d * 1000000000.000000).ToString();
                        case -12:
                        case -11:
                        case -10:
                            setScaleEnum(ESCALEENUM.PICO);
                            return (d * 1000000000000).ToString();
                        case -15:
                        case -14:
                        case -13:
                            setScaleEnum(ESCALEENUM.FEMTO);
                            return (d * 1000000000000000.000000).ToString();
                        case -18:
                        case -17:
                        case -16:
                            return (d * 1000000000000000000.000000).ToString();
                        case -21:
                        case -20:
                        case -19:
                            return (d * 1000000000000000000000.000000).ToString();
                        default:
                            return (d * 1000000000000000000000000.000000).ToString();
                    }
                }
            }
            return "0";
        }

        /// <summary>
        /// Blocks the caller for about MS milliseconds while letting the form keep handling input
        /// and painting, then returns the time at which the wait ended.
        /// </summary>
        public static DateTime Delay(int MS)
        {
            DateTime ThisMoment = DateTime.Now;

            TimeSpan duration = new TimeSpan(0, 0, 0, 0, MS);

            DateTime AfterWards = ThisMoment.Add(duration);



            // Polls the clock rather than sleeping; with MS = 0 the loop still runs once because
            // the times are equal, and a negative MS puts AfterWards in the past so it exits at
            // once.
            while (AfterWards >= ThisMoment)
            {
                // Pumping messages lets other event handlers run inside this wait, so code after a
                // Delay call must allow for shared state having changed meanwhile.
                System.Windows.Forms.Application.DoEvents();

                ThisMoment = DateTime.Now;

            }

            // The returned time is at or after AfterWards, since the loop only exits once the
            // clock has passed it.
            return DateTime.Now;
        }
        #endregion

        #region 로그파일 변환
        /// <summary>
        /// Appends one line per call, creating the file if it is missing; each line is the
        /// bracketed local time, then "]= ", then the message text unchanged.
        /// </summary>
        public static void writeLogToFile(string filename, string message)
        {
            using (StreamWriter sw = new StreamWriter(filename, true))
            {
                // The timestamp uses a 24-hour clock down to seconds, so several calls within the
                // same second get identical stamps.
                string Logdate = DateTime.Now.ToString("yyyy-MM-dd-HH:mm:ss");
                string Log = "[" + Logdate + "]= " + message;
                sw.WriteLine(Log);
                sw.Close();
            }
        }
        #endregion

        #region PDF,WORD,XLS 로그파일 변환.


        /// <summary>
        /// Writes the grid as tab-separated text: one header line from the column header texts,
        /// then one line per row, with every cell followed by a tab, so each line ends in a
        /// trailing tab before CRLF.
        /// </summary>
        public static void ExportAsWORD(DataGridView dgv, string filename)
        {
            String finalStr = "";
            String headerStr = "";
            for (int iColno = 0; iColno < dgv.Columns.Count; iColno++)
            {
                headerStr = headerStr + Convert.ToString(dgv.Columns[iColno].HeaderText) + "\t";
            }
            finalStr = finalStr + headerStr + "\r\n";

            // Stops one short of RowCount, leaving out the last row, which in a grid that allows
            // adding rows is the empty new-row entry.
            for (int iRowno = 0; iRowno < dgv.RowCount - 1; iRowno++)
            {
                String rowStr = "";
                for (int iColno = 0; iColno < dgv.Rows[iRowno].Cells.Count; iColno++)
                {
                    // Convert.ToString turns a null cell value into an empty string, so empty
                    // cells still keep their tab and the columns stay aligned.
                    rowStr = rowStr + Convert.ToString(dgv.Rows[iRowno].Cells[iColno].Value) + "\t";
                }
                finalStr = finalStr + rowStr + "\r\n";
            }

            // Encoded with the system's default ANSI code page, so characters outside that code
            // page do not survive in the file.
            byte[] export = System.Text.Encoding.Default.GetBytes(finalStr);
            // FileMode.Create replaces any existing file of that name.
            FileStream fs = new FileStream(filename, FileMode.Create);
            BinaryWriter w = new BinaryWriter(fs);
            w.Write(export, 0, export.Length);
            w.Flush();
            w.Close();
            fs.Close();
        }

        //Grid Line Paint

        public static void newDataGridView_CellPainting(Object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Lets the cell draw all its normal parts first, then outlines it in black so exported
            // tables show grid lines.
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            using (Pen rectanglePen = new Pen(Color.Black, 1))
            {
                Rectangle rectangle = e.CellBounds;
                // Shrinking by 2 keeps the rectangle's right and bottom edges inside the cell,
                // since a 1-pixel pen draws on the boundary pixels.
                rectangle.Width -= 2;
                rectangle.Height -= 2;
                e.Graphics.DrawRectangle(rectanglePen, rectangle);
            }
            // Marks the cell as painted so the grid does not draw it a second time over the
            // outline.
            e.Handled = true;
        }

        //Export To PDF
        public static void ExportAsPDF(DataGridView dgv, string filename)
        {
            // The off-screen copy has no scroll bars or row headers and is sized to the summed
            // column widths and row heights, so the whole table, not just the visible part, is
            // rendered.
            DataGridView dgvTemp = new DataGridView();
            dgvTemp.Width = dgv.Width;
            dgvTemp.ScrollBars = ScrollBars.None;
            dgvTemp.RowHeadersVisible = false;
            // CloneDatagridView returns a width only because dgvTemp starts with no columns; a
            // grid that already had columns would give a width of 0.
            Size dgvTempsize = DORREVIOUtil.CloneDatagridView(dgv, dgvTemp);
            dgvTemp.Height = dgvTempsize.Height;
            dgvTemp.Width = dgvTempsize.Width;
            dgvTemp.AllowUserToAddRows = false;
            dgvTemp.Refresh();
            // The handler is attached before rendering so the metafile captured below includes the
            // cell outlines.
            dgvTemp.CellPainting += new DataGridViewCellPaintingEventHandler(newDataGridView_CellPainting);
            //Print the DataGridView
            Metafile mf = ConvertToMetafile(dgvTemp.Width, dgvTemp.Height, dgvTemp);
            //Creating pdf Document
            PdfDocument pdfDoc = new PdfDocument();

            //Adding a page to the pdf document
            PdfPage page = pdfDoc.Pages.Add();

            //Create a pdf metafile
            PdfMetafile pdfMeta = new PdfMetafile(mf);

            //Create a pdf metafile layout format
            PdfMetafileLayoutFormat format = new PdfMetafileLayoutFormat();
            // Paginate lets a table taller than one page continue on following pages instead of
            // being cut off.
            format.Layout = PdfLayoutType.Paginate;

            //Drawing the metafile into the page of the document 
            pdfMeta.Draw(pdfDoc.Pages[0], PointF.Empty, format);

            //Save the PDF
            pdfDoc.Save(filename);
            pdfDoc.Close();
            mf.Dispose();

            // Opens the saved PDF with whichever program the shell associates with the file type.
            Process.Start(filename);
        }


        //Size To Fit
        public static Size CloneDatagridView(DataGridView original, DataGridView duplicate)
        {
            // Copies columns and rows from original into duplicate and returns the summed column
            // widths and row heights, which ExportAsPDF uses to size the copy.
            int mainWidth = 0;
            // Columns are copied and measured only into an empty grid, so repeated calls on the
            // same duplicate append rows without duplicating columns, but then report width 0.
            if (duplicate.Columns.Count == 0)
            {
                foreach (DataGridViewColumn column in original.Columns)
                {
                    duplicate.Columns.Add(column.Clone() as DataGridViewColumn);
                    mainWidth += column.Width;
                }
            }
            DataGridViewRow dupRow = new DataGridViewRow();
            int mainHeight = 0;
            for (int iRowCount = 0; iRowCount < original.Rows.Count; iRowCount++)
            {
                // Each row is cloned for its layout and height, then its cells are filled from the
                // original so the duplicate rows carry the same values.
                dupRow = (DataGridViewRow)original.Rows[iRowCount].Clone();
                mainHeight += dupRow.Height;
                int colCount = 0;
                foreach (DataGridViewCell cell in original.Rows[iRowCount].Cells)
                {
                    // Cells are matched by position, so original and duplicate must have the same
                    // column order.
                    dupRow.Cells[colCount].Value = cell.Value;
                    colCount++;
                }
                duplicate.Rows.Add(dupRow);
            }
            Size totalWidthHeight = new Size(mainWidth, mainHeight);
            return totalWidthHeight;
        }

        public static void saveTableToPDF(DataGridView dgv, string filename)
        {
            // Builds a PDF table of the grid, its column headers as the first row and then one
            // row per grid row (the empty new-row entry left out), in 20-point Arial; saves it to
            // filename and opens it.
            PdfDocument document = new PdfDocument();
            PdfPage page = document.Pages.Add();
            PdfFont font = new PdfTrueTypeFont(new Font("Arial", 20f), false);

            //Create a PDF grid(table)
            PdfGrid pdfGrid = new PdfGrid();

            //Set column size
            pdfGrid.Columns.Add(dgv.Columns.Count);

            // The measured text height plus one point becomes the row height, so each row fits
            // one line in the chosen font.
            SizeF fontSize = font.MeasureString("abcdefghijklmnopqrstuvwxyz");

            //Set cell font
            PdfGridCellStyle style = new PdfGridCellStyle();
            style.Font = font;

            //Set row height and cell values: the header row, then the grid's rows
            for (int iRowno = -1; iRowno < dgv.Rows.Count; iRowno++)
            {
                if (iRowno >= 0 && dgv.Rows[iRowno].IsNewRow)
                    continue;
                PdfGridRow row = pdfGrid.Rows.Add();
                row.Height = fontSize.Height + 1;
                for (int iColno = 0; iColno < dgv.Columns.Count; iColno++)
                {
                    row.Cells[iColno].Value = iRowno < 0 ? dgv.Columns[iColno].HeaderText : Convert.ToString(dgv.Rows[iRowno].Cells[iColno].Value);
                    row.Cells[iColno].Style = style;
                }
            }

            // Drawn from the page's top-left corner.
            pdfGrid.Draw(page, PointF.Empty);

            //Save the document
            document.Save(filename);

            //Close the document
            document.Close(true);

            //Open the saved file.
            System.Diagnostics.Process.Start(filename);
        }


        /// <summary>
        /// Releases a COM object's runtime wrapper; a failure is reported in a message box instead
        /// of being thrown, and a garbage collection runs in every case.
        /// </summary>
        public static void releaseObject(object obj)
        {
            try
            {
                // Throws if obj is not a COM object, which sends control to the catch block.
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object" + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        // using to determine a clear , tailor made picture
        public static Metafile ConvertToMetafile(int width, int height, Control ctr)
        {
            // Records the control's on-screen drawing into an enhanced metafile of the given pixel
            // size, backed by a file named "Metafile.emf" in the current working directory.
            var result = default(Metafile);
            // OpenOrCreate reuses the file if it already exists instead of failing.
            using (var stream = new FileStream("Metafile.emf", FileMode.OpenOrCreate))
            {
                try
                {
                    var sz = new Size(width, height);
                    // A 1x1 bitmap supplies a reference device context that the Metafile
                    // constructor needs for resolution; its own pixels are never used.
                    using (var img = new Bitmap(1, 1))
                    {
                        using (var refGraphics = Graphics.FromImage(img))
                        {
                            var ptrDC = refGraphics.GetHdc();
                            var bounds = new RectangleF(0, 0, sz.Width, sz.Height);
                            // Bounds in pixels match the requested width and height, so the
                            // recording area equals the off-screen grid's size.
                            result = new Metafile(stream, ptrDC, bounds, MetafileFrameUnit.Pixel, EmfType.EmfOnly);

                            using (var gfx = Graphics.FromImage(result))
                            {
                                var ptrDC2 = gfx.GetHdc();
                                // Print has the control paint itself into the metafile's device
                                // context; the context must be released before the Graphics is
                                // disposed for the recording to be complete.
                                Print(ptrDC2, false, ctr);
                                gfx.ReleaseHdc(ptrDC2);
                            }

                            // Released only after the metafile's own drawing is finished, since
                            // the metafile was created against this device context.
                            refGraphics.ReleaseHdc(ptrDC);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message + Environment.NewLine + ex.StackTrace);
                    throw;
                }
                finally
                {
                    // Runs whether or not recording succeeded; exceptions are written to debug
                    // output and rethrown to the caller.
                    stream.Flush();
                    stream.Close();
                }

                return result;
            }
        }

        /// <summary>
        /// Asks the control to draw itself into the device context ptr by sending a window message
        /// with the context as wParam and the flags as lParam.
        /// </summary>
        public static void Print(IntPtr ptr, bool isBitmap, Control ctr)
        {
            const int client = 0x04;		// draw the client area.
            const int eraseBackground = 0x08;		// erase the background first.
            const int owned = 0x20;		// draw owned windows too.

            // The three constants add to 0x2C, so the control draws its client area, erases the
            // background first and includes owned windows.
            var flags = (uint)(client + eraseBackground + owned);

            if (isBitmap)
            {
                // When isBitmap is true an extra flag bit is set, giving 0x3C in total.
                flags |= 0x10;
            }

            Native.SendMessage(ctr.Handle, 0x317, (uint)(int)ptr, flags);
        }

        #endregion


        #region 이메일 전송.

        /// <summary>
        /// Returns true only when all three contact addresses in the Contact section are null or
        /// empty; one non-empty entry, valid or not, makes it false.
        /// </summary>
        public static bool IsNullOrEmptyEmailAddress()
        {
            bool res = false;
            INIFile inifile = new INIFile();
            string emailaddress1 = inifile.Read("Contact", "emailaddress1");
            string emailaddress2 = inifile.Read("Contact", "emailaddress2");
            string emailaddress3 = inifile.Read("Contact", "emailaddress3");

            if (string.IsNullOrEmpty(emailaddress1) && string.IsNullOrEmpty(emailaddress2) && string.IsNullOrEmpty(emailaddress3))
            {
                res = true;
            }
            return res;
        }


        /// <summary>
        /// Mails the file named by the logfilename key to up to three contacts and reports the
        /// result in a message box; any exception, such as a missing attachment file, an empty
        /// recipient list or a send failure, is caught and its full text shown instead.
        /// </summary>
        public static void sendEmail()
        {
            try
            {
                INIFile inifile = new INIFile();

                // Both are disposed when the try block ends, which closes the attached log file.
                using MailMessage mail = new MailMessage();

                using SmtpClient SmtpServer = new SmtpClient("mail.mailhost.example");

                mail.From = new MailAddress("reports@mailhost.example");
                string emailaddress1 = inifile.Read("Contact", "emailaddress1");
                string emailaddress2 = inifile.Read("Contact", "emailaddress2");
                string emailaddress3 = inifile.Read("Contact", "emailaddress3");

                // An address is added only if it is non-empty and contains '@';
                // IsNullOrEmptyEmailAddress reads the same keys but does not check for '@', so it
                // can return false while no recipient is added here.
                if (!string.IsNullOrEmpty(emailaddress1) && emailaddress1.Contains("@"))
                {
                    mail.To.Add(emailaddress1);
                }
                if (!string.IsNullOrEmpty(emailaddress2) && emailaddress2.Contains("@"))
                {
                    mail.To.Add(emailaddress2);
                }
                if (!string.IsNullOrEmpty(emailaddress3) && emailaddress3.Contains("@"))
                {
                    mail.To.Add(emailaddress3);
                }

                // The body is a fixed template of labels whose values are all empty strings.
                mail.Subject = "ELNETIA DMM TEST 결과 REPORT";
                StringBuilder sb = new StringBuilder();
                sb.Append("보낸사람: ").Append("").Append("\r\n");
                sb.Append("보낸사람연락처: ").Append("").Append("\r\n");
                sb.Append("문의종류: ").Append("").Append("\r\n");
                sb.Append("\r\n본문메세지 \r\n").Append("");
                mail.Body = sb.ToString();

                string logfilename = inifile.Read("SavedFileName", "logfilename");
                // The Attachment constructor opens the file immediately, so a missing or bad path
                // fails here before anything is sent.
                Attachment attachment = new Attachment(logfilename);
                mail.Attachments.Add(attachment);

                // Port 25 with EnableSsl set means the server must accept STARTTLS on that port or
                // Send throws.
                SmtpServer.Port = 25;
                // The mail account is read from the settings file, not kept in the program.
                SmtpServer.Credentials = new NetworkCredential(inifile.Read("Mail", "smtpUser"), inifile.Read("Mail", "smtpPassword"));
                SmtpServer.EnableSsl = true;
                SmtpServer.Send(mail);

                //mail sended
                MessageBox.Show("담당자에게 메일 전송을 완료하였습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Exception err)
            {
                // Shows the whole exception, stack trace included, so the user sees the same text
                // whatever the cause.
                MessageBox.Show(err.ToString());
            }
        }

        #endregion  
        

        #region INIFILE 만들기.

        /// <summary>
        /// Builds the settings file path under the roaming application-data folder, creates the
        /// folder if needed and passes the full path to INIFile through setPath.
        /// </summary>
        public static void createINIFileAndPath()
        {
            string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // The folder is named after the calling assembly but the file after this assembly, so
            // the two names differ when the call comes from another assembly.
            string callingAssemblyName = Assembly.GetCallingAssembly().GetName().Name;
            string createdPath = Path.Combine(folderPath, callingAssemblyName);


            string inifilename = AssemblyName + "_setInfo.ini";


            // CreateDirectory also creates any missing parent folders; the check only skips the
            // call when the folder already exists.
            if (!Directory.Exists(createdPath))
                Directory.CreateDirectory(createdPath);
            INIFile inifile = new INIFile();
            // Only the path is registered here; the file itself is not written by this method.
            inifile.setPath(createdPath + @"\" + inifilename);
        }

        #endregion
    }
}
