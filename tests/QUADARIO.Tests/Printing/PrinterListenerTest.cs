using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using QUADARIO.MyCall.App.Printer;

namespace QUADARIO.Tests.Printing
{
    /// <summary>
    /// A print test against the stand-in listener (stubs/PrinterListener), which writes what it
    /// receives to a fresh file; printer slot 0 is at its default options before and after.
    /// </summary>
    public abstract class PrinterListenerTest : IDisposable
    {
        protected static readonly Encoding EucKr = Encoding.GetEncoding(51949);
        protected static readonly byte[] Cut = { 0x1D, 0x56, 0x42, 0x00 };
        protected readonly string m_File = Path.Combine(Path.GetTempPath(), "printer_" + Guid.NewGuid().ToString("N") + ".bin");
        protected readonly PrinterListener.PrinterListener m_Listener;

        protected PrinterListenerTest()
        {
            UseDefaultOptions();
            m_Listener = new PrinterListener.PrinterListener(0, m_File);
            m_Listener.Start();
        }

        public virtual void Dispose()
        {
            UseDefaultOptions();
            m_Listener.Stop();
            File.Delete(m_File);
        }

        /// <summary>
        /// Printer slot 0 back to its default options (other tests save and reload the settings).
        /// </summary>
        internal static void UseDefaultOptions()
        {
            CPrinterPropertyMgr.AllocPrinterProperty();
            CPrinterPropertyMgr.Set_DefaultValue();
            for (int i = 0; i < (int)EPRINTER_PROPERTY.MAX_COUNT; i++)
                CPrinterPropertyMgr.GetPropertyCollection((EPRINTER_PROPERTY)i)[0] = CPrinterPropertyMgr.Get_PropertyDefaulValue((EPRINTER_PROPERTY)i, 0);
        }

        /// <summary>Printer slot 0 set to the network printer type at the listener.</summary>
        protected void UseListenerAsPrinter0()
        {
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, 0, "시리얼네트워크프린터");
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SERIAL_NETWOROK_PRINTER_SERVER, 0, "127.0.0.1");
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SERIAL_NETWOROK_PRINTER_PORT, 0, m_Listener.Port.ToString());
        }

        /// <summary>What the listener has received, read every 50 ms (at most tries times) until done holds.</summary>
        protected byte[] Received(Func<byte[], bool> done, int tries = 100)
        {
            return Received(m_File, done, tries);
        }

        /// <summary>What a listener has written to file, read every 50 ms (at most tries times) until done holds.</summary>
        internal static byte[] Received(string file, Func<byte[], bool> done, int tries = 100)
        {
            byte[] bytes = new byte[0];
            for (int i = 0; i < tries && !done(bytes); i++)
            {
                Thread.Sleep(50);
                if (File.Exists(file))
                    bytes = File.ReadAllBytes(file);
            }
            return bytes;
        }

        protected static int Count(byte[] bytes, byte[] part)
        {
            int n = 0;
            for (int i = 0; i + part.Length <= bytes.Length; i++)
                if (bytes.Skip(i).Take(part.Length).SequenceEqual(part))
                    n++;
            return n;
        }

        protected static int IndexOf(byte[] bytes, byte[] part)
        {
            for (int i = 0; i + part.Length <= bytes.Length; i++)
                if (bytes.Skip(i).Take(part.Length).SequenceEqual(part))
                    return i;
            return -1;
        }

        protected static bool EndsWithCut(byte[] bytes)
        {
            return bytes.Length >= Cut.Length && bytes.Skip(bytes.Length - Cut.Length).SequenceEqual(Cut);
        }
    }
}
