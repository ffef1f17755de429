/*
 * Sends print jobs through PrintJob.Feed to the port parser and checks where pages begin and end.
 * It covers a cut command split across two socket reads, a partial cut with feed, and the bytes
 * that follow a cut. It also checks that SerialPrintParser passes through unknown commands
 * unchanged and that each delivery app's parser flags its test print.
 */
using System.Text;
using QUADARIO.MyCall.App.Baemin;
using QUADARIO.MyCall.App.CoupangEats;
using QUADARIO.MyCall.App.Ddangyo;
using QUADARIO.MyCall.App.SpecialDelivery;
using QUADARIO.MyCall.App.Yogiyo;
using Xunit;

namespace QUADARIO.Tests.Parsers
{
    /// <summary>
    /// The rules the capture rests on: a cut command split over two reads still ends the page
    /// with nothing lost, and each app's test print is recognised.
    /// </summary>
    public class PageSplitTests
    {
        /// <summary>
        /// The job ends with the 3-byte cut, so split = Length − 3 + cutBytesInFirstRead. With 2
        /// the first read ends after GS V and the second holds only the 1; with 1 the second holds
        /// V 1. Port 75 is reached at TCP 17075.
        /// </summary>
        [Theory]
        [InlineData(75, 2)] // GS | V 1
        [InlineData(76, 1)] // GS V | 1
        public void CutSplitOverTwoReadsEndsOnePage(int port, int cutBytesInFirstRead)
        {
            byte[] job = PrintJob.Slip("coupang eats 샘플 [고객용]\n" + DeliveryAppParserTests.CoupangEatsBody, PrintJob.CutGS_V1);
            int split = job.Length - 3 + cutBytesInFirstRead;
            byte[] first = new byte[split], second = new byte[job.Length - split];
            System.Array.Copy(job, first, split);
            System.Array.Copy(job, split, second, 0, second.Length);

            // Exactly one page must be raised: the split must neither open a second page nor drop
            // the tail.
            var page = Assert.Single(PrintJob.Feed(port, 1, first, second));

            // The page includes the leading ESC @ and the full cut, byte for byte.
            Assert.Equal(job, page);
            bool testPrint;
            Assert.Equal(17000, CoupangEatsOrderParser.parser(page, out testPrint).amount);
        }

        [Fact]
        public void PartialCutWithFeedEndsThePage()
        {
            // This cut is four bytes long; the test checks that the parser ends the page on it
            // (port 78, TCP 17078).
            byte[] job = PrintJob.Slip("coupang eats 샘플 [고객용]\n" + DeliveryAppParserTests.CoupangEatsBody, new byte[] { 0x1D, 0x56, 0x42, 0x00 });

            Assert.Equal(job, Assert.Single(PrintJob.Feed(78, 1, job)));
        }

        [Fact]
        public void TextAfterACutKeepsItsFirstByte()
        {
            // The input holds three texts separated by a 3-byte cut and a 4-byte cut. getText must
            // not treat the byte after either cut as a cut parameter, so C and E survive. The CRLF
            // that Slip adds after AB does not appear in the result.
            byte[] page = PrintJob.Join(PrintJob.Slip("AB\n", PrintJob.CutGS_V1), Encoding.Default.GetBytes("CD"),
                                        new byte[] { 0x1D, 0x56, 0x42, 0x00 }, Encoding.Default.GetBytes("EF"));

            Assert.Equal(new[] { "AB", "CD", "EF" }, QUADARIO.MyCall.App.Printer.SerialPrintParser.getText(page));
        }

        [Theory]
        [InlineData(new byte[] { 0x41, 0x1D, 0x6B, 0x49, 0x02, 0x31, 0x32, 0x42 })] // A GS k barcode B
        [InlineData(new byte[] { 0x41, 0x1C, 0x26, 0x42, 0x1C, 0x2E, 0x43 })]       // A FS & B FS . C
        public void CommandInNoListKeepsEveryByte(byte[] job)
        {
            // With false as the second argument, bytes of commands the converter does not handle,
            // and their parameters, come back exactly as given.
            Assert.Equal(job, QUADARIO.MyCall.App.Printer.SerialPrintParser.convertUTF8toAnsi(job, false));
        }

        [Fact]
        public void TestPrintsAreRecognised()
        {
            bool testPrint, isOrderSheet; string error;

            Assert.Null(CoupangEatsOrderParser.parser(PrintJob.Slip("coupang eats 연동 [테스트]\n연결되었습니다\n", PrintJob.CutGS_V1), out testPrint));
            Assert.True(testPrint);

            // Baemin's parser takes the flag by ref and may only set it, so the flag is reset to
            // stop the previous true from passing this check. The out parsers always assign it
            // themselves.
            testPrint = false;
            Assert.Null(BaeminOrderParser.parser(PrintJob.Slip("[배달의민족] [테스트]\n연동 확인\n", PrintJob.CutGS_V1), ref testPrint));
            Assert.True(testPrint);

            Assert.Null(YogiyoOrderParser.parser(PrintJob.Slip("Test print\n", PrintJob.CutGS_V1), out testPrint));
            Assert.True(testPrint);

            Assert.Null(DdangyoOrderParser.parser(PrintJob.Slip("땡겨요를 이용해 주셔서 감사합니다.\n", PrintJob.CutGS_V1), out testPrint));
            Assert.True(testPrint);

            Assert.Null(SpecialDeliveryParser.parser(PrintJob.Slip("테스트 출력입니다\n테스트 매장\n", PrintJob.CutGS_V1), out testPrint, out isOrderSheet, out error));
            Assert.True(testPrint);
        }
    }
}
