/*
 * Drives a serial receipt printer through one SerialPort kept in PORT: ConnectPrinter opens it,
 * the write methods and CutOff send bytes through WriteByteArray, and DisconnectPrinter flushes,
 * closes and clears it. Writes belong after a successful ConnectPrinter, since PORT is null until
 * then.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace QUADARIO.MyCall.App.Printer
{
    /// <summary>
    /// Receipt printer on a serial (COM) port: 8 data bits, no parity, one stop bit. Text goes out
    /// in EUC-KR. Write errors are swallowed like the network printer's.
    /// </summary>
    public class SerialPrinter : SerialPrinterBase
    {
        public SerialPort PORT { get; private set; }

        /// <summary>
        /// argString is the port name and argInt the baud rate; any failure to build or open the
        /// port leaves PORT null and returns false.
        /// </summary>
        public override bool ConnectPrinter(string argString, int argInt)
        {
            try
            {
                PORT = new SerialPort(argString, argInt, Parity.None, 8, StopBits.One);
                PORT.Open();
            }
            catch (Exception)
            {
                PORT = null;
                return false;
            }

            return PORT.IsOpen;
        }

        public override void DisconnectPrinter()
        {
            try
            {
                if (PORT != null)
                {
                    if (PORT.IsOpen)
                    {
                        PORT.BaseStream.Flush();
                        PORT.Close();
                    }
                    // Cleared even when the port was already closed, so GetComport then returns an
                    // empty string.
                    PORT = null;
                }
            }
            catch (Exception) { }
        }

        public override void WriteLine(string text)
        {
            WriteByteArray(GetByteTextLine(text));
        }

        protected override void _writeByte(byte valueToWrite)
        {
            WriteByteArray(new byte[] { valueToWrite });
        }

        public override void CutOff(int iPrinterNo)
        {
            // Same two cut types as the network printer.
            if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_PAPER_CUT_TYPE, iPrinterNo).GetIntVal() == 1)
            {
                WriteByteArray(new byte[5] { 0x1B, 0x64, 0x01, 0x1B, 0x69 });
            }
            else
            {
                // Only this cut type waits half a second before sending the cut bytes.
                Thread.Sleep(500);
                WriteByteArray(CUT_PAGE);
            }
        }

        public override string GetComport()
        {
            return PORT == null ? string.Empty : PORT.PortName;
        }

        public override void WriteByteArray(byte[] arry)
        {
            // A null PORT throws here and is caught as well, so writes while disconnected do
            // nothing.
            try { PORT.Write(arry, 0, arry.Length); } catch (Exception) { }
        }
    }
}
