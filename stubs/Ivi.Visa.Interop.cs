/*
 * Stand-in for the IVI VISA COM library and the instrument behind it, which can't be had here.
 * ResourceManager knows a fixed set of resource strings: two ::INSTR addresses (USB and GPIB)
 * that each open a session to a new simulated multimeter, and one interface resource that is
 * found but can't be opened; with the environment variable VISA_NO_RESOURCES set, none is
 * present. FormattedIO488 does real formatted I/O over that session: ASCII numbers and lists,
 * IEEE 488.2 definite-length blocks both ways.
 *
 * The simulated multimeter answers *IDN?, *RST, *CLS, *WAI, SYST:ERR?, SYST:ERR:COUNT?,
 * SYST:ERR:ALL?, CONF:<function>, FUNC <function>, FUNC?, SAMP:COUN n, READ? (n readings),
 * DATA <block> and DATA? (a block store), and queues -113 for an unknown command. Its readings
 * are the numbers in the environment variable DMM_READINGS (separated by commas or spaces), used
 * in turn and from the start again; without it every reading is 1.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace Ivi.Visa.Interop
{
    public enum AccessMode { NO_LOCK }

    /// <summary>A message-based session: raw bytes out and in.</summary>
    public interface IMessage
    {
        bool TerminationCharacterEnabled { get; set; }
        int Timeout { get; set; }
        void Write(byte[] data);
        /// <summary>Up to count bytes; with the termination character enabled, up to and
        /// including the first newline. Throws a timeout when nothing is waiting.</summary>
        byte[] Read(int count);
        void Close();
    }

    public class ResourceManager
    {
        private static readonly string[] resources =
        {
            "USB0::0xFFFF::0x0001::SIM000001::0::INSTR",
            "GPIB0::22::INSTR",
            "GPIB0::INTFC",
        };

        /// <summary>
        /// The known resources that match a VISA pattern, where ? is any one character and * any
        /// run of characters; throws when none matches.
        /// </summary>
        public string[] FindRsrc(string pattern)
        {
            Regex regex = new Regex("^" + Regex.Escape(pattern).Replace("\\?", ".").Replace("\\*", ".*") + "$",
                RegexOptions.IgnoreCase);
            string[] present = Environment.GetEnvironmentVariable("VISA_NO_RESOURCES") == null ? resources : new string[0];
            string[] found = present.Where(r => regex.IsMatch(r)).ToArray();
            if (found.Length == 0)
                throw NotFound(pattern);
            return found;
        }

        public IMessage Open(string resourceName, AccessMode mode, int openTimeout, string optionString)
        {
            if (!resources.Contains(resourceName, StringComparer.OrdinalIgnoreCase)
                || !resourceName.EndsWith("::INSTR", StringComparison.OrdinalIgnoreCase))
                throw NotFound(resourceName);
            return new SimulatedMultimeter();
        }

        private static COMException NotFound(string what)
        {
            return new COMException("VI_ERROR_RSRC_NFOUND: Insufficient location information or the requested device or resource is not present in the system: " + what);
        }
    }

    public class FormattedIO488 : IFormattedIO488
    {
        private readonly List<byte> pending = new List<byte>();

        public IMessage IO { get; set; }

        public void WriteString(string data, bool flushAndEND = true)
        {
            pending.AddRange(Encoding.ASCII.GetBytes(data));
            if (flushAndEND)
                Flush();
        }

        /// <summary>Sends the command, then the array's bytes behind a header such as #3100.</summary>
        public void WriteIEEEBlock(string Command, object data, bool flushAndEND = true)
        {
            Array values = (Array)data;
            byte[] bytes = new byte[Buffer.ByteLength(values)];
            Buffer.BlockCopy(values, 0, bytes, 0, bytes.Length);
            WriteString(Command + BlockHeader(bytes.Length), false);
            pending.AddRange(bytes);
            if (flushAndEND)
                Flush();
        }

        /// <summary>One reply, up to and including its newline.</summary>
        public string ReadString()
        {
            List<byte> reply = new List<byte>();
            do
            {
                reply.AddRange(IO.Read(1024));
            } while (reply[reply.Count - 1] != '\n');
            return Encoding.ASCII.GetString(reply.ToArray());
        }

        /// <summary>The first number of a reply; the rest of the reply is read and dropped.</summary>
        public object ReadNumber(IEEEASCIIType type = IEEEASCIIType.ASCIIType_Any, bool flushToEND = true)
        {
            return ToNumber(ReadString().Split(',', ';')[0], type);
        }

        public object ReadList(IEEEASCIIType type = IEEEASCIIType.ASCIIType_Any, string listSeperator = ",;")
        {
            string[] items = ReadString().Trim().Split(listSeperator.ToCharArray());
            Array list = Array.CreateInstance(ToNumber(items[0], type).GetType(), items.Length);
            for (int i = 0; i < items.Length; i++)
                list.SetValue(ToNumber(items[i], type), i);
            return list;
        }

        /// <summary>A definite-length block (#, digit count, length, bytes) as an array of type.</summary>
        public object ReadIEEEBlock(IEEEBinaryType type, bool seekToBlock = false, bool flushToEND = true)
        {
            byte mark = ReadBytes(1)[0];
            while (seekToBlock && mark != '#')
                mark = ReadBytes(1)[0];
            if (mark != '#')
                throw new FormatException("No IEEE 488.2 block header in the reply.");
            int digits = ReadBytes(1)[0] - '0';
            int length = int.Parse(Encoding.ASCII.GetString(ReadBytes(digits)), CultureInfo.InvariantCulture);
            byte[] bytes = ReadBytes(length);
            if (flushToEND)
                ReadString();

            Type element = type == IEEEBinaryType.BinaryType_UI1 ? typeof(byte)
                : type == IEEEBinaryType.BinaryType_I2 ? typeof(short)
                : type == IEEEBinaryType.BinaryType_I4 ? typeof(int)
                : type == IEEEBinaryType.BinaryType_R4 ? typeof(float) : typeof(double);
            Array values = Array.CreateInstance(element, length / Marshal.SizeOf(element));
            Buffer.BlockCopy(bytes, 0, values, 0, Buffer.ByteLength(values));
            return values;
        }

        /// <summary>The definite-length block header for byteCount bytes, such as #3100.</summary>
        internal static string BlockHeader(int byteCount)
        {
            string length = byteCount.ToString(CultureInfo.InvariantCulture);
            return "#" + length.Length + length;
        }

        private void Flush()
        {
            IO.Write(pending.ToArray());
            pending.Clear();
        }

        private byte[] ReadBytes(int count)
        {
            List<byte> bytes = new List<byte>();
            while (bytes.Count < count)
                bytes.AddRange(IO.Read(count - bytes.Count));
            return bytes.ToArray();
        }

        private static object ToNumber(string text, IEEEASCIIType type)
        {
            text = text.Trim();
            if (type == IEEEASCIIType.ASCIIType_BSTR)
                return text;
            double value = double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            switch (type)
            {
                case IEEEASCIIType.ASCIIType_I2: return (short)value;
                case IEEEASCIIType.ASCIIType_I4: return (int)value;
                case IEEEASCIIType.ASCIIType_R4: return (float)value;
                case IEEEASCIIType.ASCIIType_UI1: return (byte)value;
                default: return value;
            }
        }
    }

    /// <summary>The simulated multimeter at the other end of a session (see the file's top).</summary>
    internal class SimulatedMultimeter : IMessage
    {
        private const string NoError = "+0,\"No error\"";
        private static readonly string[] functions = { "VOLT", "VOLT:AC", "CURR", "CURR:AC", "RES", "FRES", "FREQ", "PER", "CONT", "DIOD" };

        private readonly Queue<string> errors = new Queue<string>();
        private readonly List<byte> output = new List<byte>();
        private string function = "VOLT";
        private int sampleCount = 1;
        private int readingIndex = 0;
        private byte[] stored = new byte[0];

        public bool TerminationCharacterEnabled { get; set; }
        public int Timeout { get; set; }

        public void Close() { }

        public void Write(byte[] data)
        {
            // One byte a character, so positions in text are positions in data.
            string text = Encoding.ASCII.GetString(data);
            int block = text.IndexOf('#');
            if (block < 0)
            {
                foreach (string command in text.Split(';', '\n'))
                    Execute(command.Trim());
                return;
            }
            int digits = text[block + 1] - '0';
            int length = int.Parse(text.Substring(block + 2, digits), CultureInfo.InvariantCulture);
            if (text.Substring(0, block).Trim().ToUpperInvariant() == "DATA")
                stored = data.Skip(block + 2 + digits).Take(length).ToArray();
            else
                errors.Enqueue("-113,\"Undefined header\"");
        }

        public byte[] Read(int count)
        {
            if (output.Count == 0)
                throw new COMException("VI_ERROR_TMO: Timeout expired before operation completed.");
            int n = Math.Min(count, output.Count);
            int newline = output.IndexOf((byte)'\n', 0, n);
            if (TerminationCharacterEnabled && newline >= 0)
                n = newline + 1;
            byte[] bytes = output.GetRange(0, n).ToArray();
            output.RemoveRange(0, n);
            return bytes;
        }

        private void Execute(string command)
        {
            if (command.Length == 0)
                return;
            int space = command.IndexOf(' ');
            string header = (space < 0 ? command : command.Substring(0, space)).ToUpperInvariant();
            string argument = space < 0 ? "" : command.Substring(space + 1).Trim().Trim('"').ToUpperInvariant();
            int count;
            switch (header)
            {
                case "*IDN?": Reply("SIMULATED,SIM-DMM1,SIM000001,1.00"); break;
                case "*RST": function = "VOLT"; sampleCount = 1; break;
                case "*CLS": errors.Clear(); break;
                case "*WAI": break;
                case "SYST:ERR?": Reply(errors.Count > 0 ? errors.Dequeue() : NoError); break;
                case "SYST:ERR:COUNT?": Reply("+" + errors.Count); break;
                case "SYST:ERR:ALL?": Reply(errors.Count > 0 ? string.Join(",", errors) : NoError); errors.Clear(); break;
                case "FUNC": SetFunction(argument); break;
                case "FUNC?": Reply("\"" + function + "\""); break;
                case "SAMP:COUN":
                    if (int.TryParse(argument, out count) && count > 0)
                        sampleCount = count;
                    else
                        errors.Enqueue("-224,\"Illegal parameter value\"");
                    break;
                case "READ?": Reply(string.Join(",", Enumerable.Range(0, sampleCount).Select(i => NextReading()))); break;
                case "DATA?":
                    output.AddRange(Encoding.ASCII.GetBytes(FormattedIO488.BlockHeader(stored.Length)));
                    output.AddRange(stored);
                    Reply("");
                    break;
                default:
                    if (header.StartsWith("CONF:"))
                        SetFunction(header.Substring(5));
                    else
                        errors.Enqueue("-113,\"Undefined header\"");
                    break;
            }
        }

        private void SetFunction(string name)
        {
            if (name.EndsWith(":DC"))
                name = name.Substring(0, name.Length - 3);
            if (functions.Contains(name))
                function = name;
            else
                errors.Enqueue("-224,\"Illegal parameter value\"");
        }

        private string NextReading()
        {
            string[] values = (Environment.GetEnvironmentVariable("DMM_READINGS") ?? "1")
                .Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            double reading = double.Parse(values[readingIndex++ % values.Length], NumberStyles.Float, CultureInfo.InvariantCulture);
            return reading.ToString("+0.00000000E+00;-0.00000000E+00", CultureInfo.InvariantCulture);
        }

        private void Reply(string text)
        {
            output.AddRange(Encoding.ASCII.GetBytes(text + "\n"));
        }
    }
}
