/*
 * Sends a fixed series of SerialNetworkPrinter commands to the listener and compares every byte
 * received with the expected stream, for both paper-cut settings of slot 0.
 */
using System.Linq;
using QUADARIO.MyCall.App.Printer;
using Xunit;

namespace QUADARIO.Tests.Printing
{
    /// <summary>
    /// The network printer type against the stand-in listener (stubs/PrinterListener).
    /// </summary>
    [Collection("Printer settings")]
    public class NetworkPrinterTests : PrinterListenerTest
    {
        [Theory]
        [InlineData(0, new byte[] { 0x1D, 0x56, 0x42, 0x00 })]
        [InlineData(1, new byte[] { 0x1B, 0x64, 0x01, 0x1B, 0x69 })]
        public void StyledKoreanLineAndCutArriveAsEscPosInEucKr(int cutType, byte[] cutBytes)
        {
            // CutOff's output depends on this slot 0 property; each InlineData row pairs a cut
            // type with the bytes it sends.
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_PAPER_CUT_TYPE, 0, cutType);

            var printer = new SerialNetworkPrinter();
            Assert.True(printer.ConnectPrinter("127.0.0.1", m_Listener.Port));
            printer.WakeUp();
            printer.SetAlignCenter();
            printer.SetStyle(true, EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT);
            printer.WriteLine("영수증 12,000원");
            printer.SetStyleOff();
            printer.SetAlignRight();
            printer.SetStyle(false, EPRINT_REGION_FONT_SIZE.DOUBLE_WIDTH_HEIGHT);
            printer.CutOff(0);
            printer.DisconnectPrinter();

            // The expected stream is fixed bytes, then the EUC-KR text, then fixed bytes, then the
            // case's cut bytes. Received stops waiting once that many bytes exist, so any extra
            // byte or change of order fails the Equal.
            byte[] expected = new byte[] { 0x1B, 0x40, 0x1B, 0x61, 0x01, 0x1B, 0x21, 0x18 }
                .Concat(EucKr.GetBytes("영수증 12,000원"))
                .Concat(new byte[] { 0x0A, 0x1B, 0x21, 0x00, 0x1B, 0x61, 0x02, 0x1B, 0x21, 0x30 })
                .Concat(cutBytes).ToArray();
            Assert.Equal(expected, Received(b => b.Length >= expected.Length));
        }
    }
}
