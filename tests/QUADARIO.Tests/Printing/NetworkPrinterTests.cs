using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using QUADARIO.MyCall.App.Printer;
using Xunit;

namespace QUADARIO.Tests.Printing
{
    /// <summary>
    /// The network printer type against the stand-in listener (stubs/PrinterListener).
    /// </summary>
    [Collection("Printer settings")]
    public class NetworkPrinterTests
    {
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

        internal static byte[] ReadWhenComplete(string file, int expectedLength)
        {
            byte[] bytes = new byte[0];
            for (int i = 0; i < 100 && bytes.Length < expectedLength; i++)
            {
                Thread.Sleep(50);
                if (File.Exists(file))
                    bytes = File.ReadAllBytes(file);
            }
            return bytes;
        }

        [Theory]
        [InlineData(0, new byte[] { 0x1D, 0x56, 0x42, 0x00 })]
        [InlineData(1, new byte[] { 0x1B, 0x64, 0x01, 0x1B, 0x69 })]
        public void StyledKoreanLineAndCutArriveAsEscPosInEucKr(int cutType, byte[] cutBytes)
        {
            string file = Path.Combine(Path.GetTempPath(), "printer_" + Guid.NewGuid().ToString("N") + ".bin");
            var listener = new PrinterListener.PrinterListener(0, file);
            listener.Start();
            try
            {
                UseDefaultOptions();
                CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_PAPER_CUT_TYPE, 0, cutType);

                var printer = new SerialNetworkPrinter();
                Assert.True(printer.ConnectPrinter("127.0.0.1", listener.Port));
                printer.WakeUp();
                printer.SetAlignCenter();
                printer.SetStyle(true, EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT);
                printer.WriteLine("영수증 12,000원");
                printer.SetStyleOff();
                printer.SetAlignRight();
                printer.SetStyle(false, EPRINT_REGION_FONT_SIZE.DOUBLE_WIDTH_HEIGHT);
                printer.CutOff(0);
                printer.DisconnectPrinter();

                byte[] expected = new byte[] { 0x1B, 0x40, 0x1B, 0x61, 0x01, 0x1B, 0x21, 0x18 }
                    .Concat(Encoding.GetEncoding(51949).GetBytes("영수증 12,000원"))
                    .Concat(new byte[] { 0x0A, 0x1B, 0x21, 0x00, 0x1B, 0x61, 0x02, 0x1B, 0x21, 0x30 })
                    .Concat(cutBytes).ToArray();
                Assert.Equal(expected, ReadWhenComplete(file, expected.Length));
            }
            finally
            {
                UseDefaultOptions();
                listener.Stop();
                File.Delete(file);
            }
        }
    }
}
