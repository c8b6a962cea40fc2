/*
 * Wraps one VISA message session to an instrument and exchanges SCPI text with it. OpenDevice
 * opens the address through the shared ResourceManager, checks the *IDN? reply and resets the
 * instrument. Every later command, query and error check writes and reads through the same
 * instrument field. That field is null before a successful open and after CloseDevice, so those
 * calls need an open session first. Only OpenDevice, ErrorCheck and DoQueryString catch
 * exceptions; the other calls pass VISA timeouts and parse errors on to the caller.
 */
using System;

namespace ELNETIA
{
    public class VisaCom
    {
        /// <summary>
        /// Pause in milliseconds between writing a query and reading its reply, used by OpenDevice
        /// and ErrorCheck.
        /// </summary>
        private const int WAIT_BEFORE_QUERY = 10;   // mSec
        private Ivi.Visa.Interop.ResourceManager ioMgr = new Ivi.Visa.Interop.ResourceManager();
        /// <summary>
        /// Null means no open session; OpenDevice, CloseDevice and the OpenDevice failure path are
        /// where it changes.
        /// </summary>
        private Ivi.Visa.Interop.FormattedIO488  instrument = null;
        private String visaResStr = "";
        private string modelName = "";
        private string serialNumber = "";
        private string demo1 = "MY53220372";
        private string demo2 = "MY54504260";
        private string demo3 = "US36028383";
        private string purchase = "MY53226468";
        /// <summary>
        /// Holds the text of the last failure from OpenDevice or ErrorCheck and is never cleared on
        /// success, so it is only meaningful right after a false return.
        /// </summary>
        private String errorMsg = "";

        public String ModelName { get { return modelName; } }
        public String ErrorMessage { get { return errorMsg; } }

        /// <summary>
        /// Returns true only when the resource opens and the *IDN? reply splits into at least two
        /// comma-separated fields. A reply "A,B,C,D" gives four items and passes, while a reply
        /// with no comma gives one item and fails with ErrorMessage set.
        /// </summary>
        public bool OpenDevice(String address)
        {
            try
            {
                // Closing an existing session first means a second OpenDevice replaces the old
                // session instead of keeping two open.
                if (instrument != null)
                {
                    CloseDevice();
                }

                visaResStr = address;
                instrument = new Ivi.Visa.Interop.FormattedIO488();
                // The third argument is the open timeout in milliseconds, and NO_LOCK leaves the
                // resource open to other sessions.
                instrument.IO = (Ivi.Visa.Interop.IMessage)ioMgr.Open(address, Ivi.Visa.Interop.AccessMode.NO_LOCK, 2000, "");
                // With the termination character enabled, each ReadString ends at the terminator
                // instead of running until the timeout.
                instrument.IO.TerminationCharacterEnabled = true;

                System.Threading.Thread.Sleep(200);
                instrument.WriteString("*IDN?", true);
                System.Threading.Thread.Sleep(WAIT_BEFORE_QUERY);
                string resp = instrument.ReadString().Trim();
                string[] items = resp.Split(new Char[] { ',' });

                if (items.Length < 2)
                {
                    modelName = "";
                    errorMsg = "Illegal *IDN response.";
                    CloseDevice();
                    return false;
                }
                else
                {
                    // The second *IDN? field is the model.
                    modelName = items[1].Trim();
                    // Every successful open resets the instrument and clears its status, so any
                    // earlier front-panel or remote settings are lost.
                    resetCmd();
                }
            }
            catch (Exception ex)
            {
                // Any open, write or read failure lands here; a session that did open is closed,
                // and clearing the field makes a later CloseDevice do nothing.
                instrument?.IO?.Close();
                instrument = null;
                errorMsg = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Can be called more than once; with no session it only leaves the field null.
        /// </summary>
        public void CloseDevice()
        {
            if (instrument != null)
                instrument.IO.Close();

            instrument = null;
        }


        /// <summary>
        /// Send the specified command and check instrument for any errors //with param
        /// </summary>
        /// <param name="strCommand"></param>
        private void CheckInstrumentErrors(string strCommand)
        {     
               
                // Drains the error queue: it asks SYST:ERR? until a reply starts with "+0,", the
                // SCPI no-error entry. The command name is printed once before the first error,
                // and each error is followed by *WAI and *CLS, which clears the queue. A read
                // timeout throws out of the loop.
                string strInstrumentError;
                bool firstError = true;

                do
                {
                    instrument.WriteString("SYST:ERR?", true);
                    strInstrumentError = instrument.ReadString();
                    
                    if (!strInstrumentError.StartsWith("+0,")) //No_Error
                    {
                        if (firstError == true)
                        {
                            Console.WriteLine("ERROR(s) for command '{0}': ", strCommand);
                            firstError = false;
                        }
                        Console.WriteLine(strInstrumentError);

                        instrument.WriteString("*WAI", true);
                        instrument.WriteString("*CLS", true);
                    }
                } while (!strInstrumentError.StartsWith("+0,")); 
        }

        /// <summary>
        /// Check instrument for any errors
        /// 
        /// </summary>
        public void CheckInstrumentErrors()
        {
            // Same draining loop as the private overload, but it prints only the error lines,
            // without a command header.
            string strInstrumentError;
            bool firstError = true;

            do
            {
                instrument.WriteString("SYST:ERR?", true);
                strInstrumentError = instrument.ReadString();

                if (!strInstrumentError.StartsWith("+0,")) //No_Error
                {
                    if (firstError == true)
                    {
                        firstError = false;
                    }
                    Console.WriteLine(strInstrumentError);
                    
                    instrument.WriteString("*WAI", true);
                    instrument.WriteString("*CLS", true);
                 }
        } while (!strInstrumentError.StartsWith("+0,")); 
    }

        /// <summary>
        /// Read and return error messages if number of errors in queue is greater than 0
        /// </summary>
        /// <returns></returns>
        public bool ErrorCheck()
        {
            // Returns true when SYST:ERR:COUNT? reports zero. For a reply "+2", int.Parse gives 2,
            // so all queued errors are read into ErrorMessage and false is returned. A reply that
            // isn't an integer also returns false, with the parse message.
            try
            {
                instrument.WriteString("SYST:ERR:COUNT?", true);
                System.Threading.Thread.Sleep(WAIT_BEFORE_QUERY);
                string strTemp = instrument.ReadString().Trim();
                if (int.Parse(strTemp) > 0)
                {
                    instrument.WriteString("SYST:ERR:ALL?", true);
                    System.Threading.Thread.Sleep(WAIT_BEFORE_QUERY);
                    errorMsg = instrument.ReadString();
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }
            return true;
        }


        /// <summary>
        /// *RST restores the instrument's default setup and *CLS clears its status and error queue;
        /// no reply is read.
        /// </summary>
        public void resetCmd()
        {
            instrument.WriteString("*RST", true);
            instrument.WriteString("*CLS", true);
        }

        public void DoCommand(String strCommand)
        {
            //Command 실행 전,딜레이가 있어야 오류가 발생하지 않는다.
            if(DORREVIOUtil.isRS232)
            {
                DORREVIOUtil.Delay(100); 
            }
            

            // DoCommand never reads, so a query sent here needs DoReadCommand to fetch its reply.
            instrument.WriteString(strCommand, true);

            Console.WriteLine("CMD:" + strCommand);
           
        }

        public String DoReadCommand()
        {
            string strTemp;

            
            // Unlike DoQueryString, the reply isn't trimmed, so any trailing whitespace is kept.
            strTemp = instrument.ReadString();
            return strTemp;
        }

        public void DoCommandIEEEBlock(String strCommand, Byte[] DataArray)
        {
            // Sends the command followed by the bytes as an IEEE 488.2 definite-length block, so
            // 100 bytes get the header "#3100".
            instrument.WriteIEEEBlock(strCommand,DataArray,true);
        }

        /// <summary>
        /// Any exception, such as a read timeout, is printed and swallowed, and "" is returned, so
        /// an empty reply and a failure look the same to the caller.
        /// </summary>
        public string DoQueryString(String strQuery)
        {
            string strTemp = "";

            try
            {
                if(DORREVIOUtil.isRS232)
                {
                    DORREVIOUtil.Delay(100); 
                }


                instrument.WriteString(strQuery, true);

                Console.WriteLine("CMD:" + strQuery);
                strTemp = instrument.ReadString().Trim();
                Console.WriteLine("VALUE:" + strTemp);
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception:" + e.Message);
            }

            return strTemp;
        }


        public double DoQueryNumber(String strQuery)
        {
            instrument.WriteString(strQuery, true);

            // Parses the ASCII reply as a double: "+1.23450000E-03" gives 0.0012345. The true
            // argument discards whatever remains of the reply.
            double retVal = (double)instrument.ReadNumber(Ivi.Visa.Interop.IEEEASCIIType.ASCIIType_R8, true);
            return retVal;
        }

        public double[] DoQueryNumbers(String strQuery)
        {
			instrument.WriteString(strQuery, true);
            
            // Splits the reply at ',' or ';', so "+1.0E+00,+2.0E+00" gives {1.0, 2.0}.
            double[] retVal = (double[])instrument.ReadList(Ivi.Visa.Interop.IEEEASCIIType.ASCIIType_R8, ",;");
            return retVal;
        }

        public byte[] DoQueryIEEEBlock(String strQuery)
        {
            instrument.WriteString(strQuery, true);
			// Waits a fixed 2 s after every block query, whatever the block size.
			System.Threading.Thread.Sleep(2000);

            byte[] retVal = (byte[])instrument.ReadIEEEBlock(Ivi.Visa.Interop.IEEEBinaryType.BinaryType_UI1, false, true);
            
            return retVal;
        }

        private void OpenIo(String address)
        {
            ioMgr = new Ivi.Visa.Interop.ResourceManager();
            instrument = new Ivi.Visa.Interop.FormattedIO488();
            visaResStr = address;
            try
            {
                // Unlike OpenDevice, this uses a zero open timeout, sends no *IDN? or reset and
                // leaves the termination character setting unchanged.
                instrument.IO = (Ivi.Visa.Interop.IMessage)ioMgr.Open(visaResStr, Ivi.Visa.Interop.AccessMode.NO_LOCK, 0, "");
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("An error occurred: " + e.Message);
            }
          }

        public Ivi.Visa.Interop.FormattedIO488 GetIOObject()
        {
            // Hands out the live session; it is null when no device is open, and reads and writes
            // through it interleave with this class's own.
            return instrument;
        }

        public void SetTimeoutSeconds(int nSeconds)
        {
            // VISA timeouts are in milliseconds, so 5 seconds becomes 5000. An open session is
            // needed first.
            instrument.IO.Timeout = nSeconds * 1000; // Number of seconds in which the IO will timeout
        }

    }
}
