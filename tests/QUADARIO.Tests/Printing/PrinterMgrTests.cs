/*
 * Prints documents through a PrinterMgr on slot 0, which the constructor connects to the
 * listener's port. Each test reads the listener's file back through Received until the bytes end
 * with a cut, then checks the ESC/POS mode bytes, the text and their order. Dispose deinitialises
 * the printer before the base class resets slot 0 and stops the listener. The shared collection
 * keeps these tests from running alongside others that change printer settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.V2.Model;
using Xunit;

namespace QUADARIO.Tests.Printing
{
    /// <summary>
    /// Documents printed through PrinterMgr to the network printer type, read back from the
    /// stand-in listener (stubs/PrinterListener).
    /// </summary>
    [Collection("Printer settings")]
    public class PrinterMgrTests : PrinterListenerTest
    {
        /// <summary>
        /// Slot 0 is the slot the base class resets to defaults before and after each test.
        /// </summary>
        readonly PrinterMgr m_Mgr = new PrinterMgr(EPRINTER_NO.NO_0);

        public PrinterMgrTests()
        {
            // A failed connection to the listener fails the test in its constructor.
            Assert.True(m_Mgr.ConnectSerialNetworkPrinter("127.0.0.1", m_Listener.Port));
        }

        public override void Dispose()
        {
            m_Mgr.DeInitPrinter();
            base.Dispose();
        }

        /// <summary>
        /// Builds one expected printed line: any leading command bytes, the EUC-KR text, then LF.
        /// This lets a search match a line together with the alignment and mode bytes set just
        /// before it.
        /// </summary>
        static byte[] Line(string text, params byte[] before)
        {
            return before.Concat(EucKr.GetBytes(text)).Concat(new byte[] { 0x0A }).ToArray();
        }

        static readonly byte[] Reset = { 0x1B, 0x40 };

        [Fact]
        public void ShopReceiptArrivesWithResetOrderLinesAmountsAndCut()
        {
            var order = new Order
            {
                ORDER_NO = "202612130015",
                ORDER_DATE = new DateTime(2026, 12, 13, 12, 30, 0),
                AMOUNT = 23000,
                PAYMENT = 23000,
                PAYMENT_METHOD = "C",
                OrderGoodsList = new List<V2OrderGoods> { new V2OrderGoods { NAME = "후라이드치킨", QUANTITY = 1, DISCOUNTED_AMOUNT = 18000 }, new V2OrderGoods { NAME = "콜라", QUANTITY = 2, DISCOUNTED_AMOUNT = 5000 } },
                mLstOrderDetail = new List<OrderDetail> { new OrderDetail { GOODS_NAME = "후라이드치킨", QTY = 1, DISCOUNTEDPRICE = 18000 }, new OrderDetail { GOODS_NAME = "콜라", QTY = 2, DISCOUNTEDPRICE = 5000 } },
            };

            // The receipt is read back only after T_EndPrint ends the job.
            Assert.True(m_Mgr.T_StartPrint());
            m_Mgr.PrintReceipt(order, false, true);
            m_Mgr.T_EndPrint();

            // With the default 100 tries at 50 ms, polling stops after about 5 s even if no cut
            // arrives.
            byte[] bytes = Received(EndsWithCut);
            Assert.Equal(Reset, bytes.Take(2).ToArray());
            Assert.True(EndsWithCut(bytes));
            // the title region follows RECEIPT_PRINT_SIZE (default MEDIUM: double height)
            int title = IndexOf(bytes, Line("[영 수 증]", 0x1B, 0x61, 0x01, 0x1B, 0x21, 0x10));
            int chicken = IndexOf(bytes, EucKr.GetBytes("후라이드치킨"));
            int cola = IndexOf(bytes, EucKr.GetBytes("콜라"));
            int total = IndexOf(bytes, EucKr.GetBytes("23,000원"));
            // The message lists all four indexes, so a failure shows which one is out of place.
            Assert.True(title >= 0 && chicken > title && cola > chicken && total > cola, string.Format("{0} {1} {2} {3}", title, chicken, cola, total));
            Assert.True(IndexOf(bytes, EucKr.GetBytes("카드")) > total);
            Assert.True(IndexOf(bytes, EucKr.GetBytes("202612130015")) > title);
            // menu lines fill the 42 columns in EUC-KR widths, so the amounts line up on the right
            Assert.True(IndexOf(bytes, Line("후라이드치킨" + new string(' ', 12) + "     1" + "      18,000")) >= 0);
            Assert.True(IndexOf(bytes, Line("콜라" + new string(' ', 20) + "     2" + "       5,000")) >= 0);
        }

        [Fact]
        public void ReceiptPrintsTheOptionsKeptOnlyInTheLinesNote()
        {
            int dbVersion = QUADARIO.MyCall.App.Properties.Settings.Default.LOCAL_DB_VER;
            // Set to 1 for this test and restored in finally; the options exist only in
            // SUB_MENU_NOTE, not as separate order lines.
            QUADARIO.MyCall.App.Properties.Settings.Default.LOCAL_DB_VER = 1;
            try
            {
                var order = new Order
                {
                    ORDER_NO = "202612130016",
                    ORDER_DATE = new DateTime(2026, 12, 13, 12, 30, 0),
                    AMOUNT = 9000,
                    PAYMENT = 9000,
                    PAYMENT_METHOD = "S",
                    mLstOrderDetail = new List<OrderDetail> { new OrderDetail { GOODS_NAME = "짜장면", QTY = 1, DISCOUNTEDPRICE = 9000, SUB_MENU_NOTE = "곱빼기\r\n양파 빼기" } },
                };

                Assert.True(m_Mgr.T_StartPrint());
                m_Mgr.PrintReceipt(order, false, true);
                m_Mgr.T_EndPrint();

                byte[] bytes = Received(EndsWithCut);
                int goods = IndexOf(bytes, EucKr.GetBytes("짜장면"));
                // Each CRLF-separated part of the note prints on its own line with a " + " prefix,
                // and these lines must follow the goods name in order.
                int first = IndexOf(bytes, Line(" + 곱빼기"));
                int second = IndexOf(bytes, Line(" + 양파 빼기"));
                Assert.True(goods >= 0 && first > goods && second > first, string.Format("{0} {1} {2}", goods, first, second));
            }
            finally
            {
                QUADARIO.MyCall.App.Properties.Settings.Default.LOCAL_DB_VER = dbVersion;
            }
        }

        /// <summary>
        /// All bold adds 0x08 to the ESC ! mode byte, so the title mode becomes 0x18 and the body
        /// mode 0x08; without it they are 0x10 and 0x00.
        /// </summary>
        [Theory]
        [InlineData(false, 0x00)]
        [InlineData(true, 0x08)]
        public void TestPrintSetsAlignSizeAndBoldPerRegion(bool bAllBold, byte plainMode)
        {
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_ALL_BOLD, 0, bAllBold);

            m_Mgr.TestPrint("배민 연동 테스트", new List<string> { "정상 연결 되었습니다." });

            byte[] bytes = Received(EndsWithCut);
            Assert.Equal(Reset, bytes.Take(2).ToArray());
            // title: centered, double height (plus bold when all bold)
            Assert.True(IndexOf(bytes, Line("배민 연동 테스트", 0x1B, 0x61, 0x01, 0x1B, 0x21, (byte)(0x10 | plainMode))) >= 0);
            // body: left, normal size
            Assert.True(IndexOf(bytes, Line("정상 연결 되었습니다.", 0x1B, 0x61, 0x00, 0x1B, 0x21, plainMode)) >= 0);
            Assert.True(EndsWithCut(bytes));
        }

        [Fact]
        public void SettingsTestPageNamesTheNetworkPrinterTypeAndAddress()
        {
            // With no arguments, TestPrint prints the settings page, which lists the slot's
            // printer type and its server:port.
            m_Mgr.TestPrint();

            byte[] bytes = Received(EndsWithCut);
            Assert.True(IndexOf(bytes, EucKr.GetBytes("종  류 : 시리얼네트워크프린터")) >= 0);
            Assert.True(IndexOf(bytes, EucKr.GetBytes("포  트 : 127.0.0.1:" + m_Listener.Port)) >= 0);
        }

        [Theory]
        [InlineData("BIXOLON", PRINTER_TYPE.BIXOLON)]
        [InlineData("VENDOR THERMAL PRINTER", PRINTER_TYPE.DEFAULT)]
        [InlineData("사용 안함", PRINTER_TYPE.NONE)]
        [InlineData("USB Receipt", PRINTER_TYPE.UNSUPPORTED)]
        public void PrinterWithoutItsDriverOrDeviceDoesNotConnect(string printerName, PRINTER_TYPE type)
        {
            // Slot 1 is used so that the slot connected to the listener is left untouched.
            var mgr = new PrinterMgr(EPRINTER_NO.NO_1);
            // Each name is first mapped to a printer type, and none of these types leads to a
            // successful connection.
            Assert.Equal(type, mgr.DetectConnectedPrinter(printerName));
            // the vendor DLLs are absent here: their DllImport fails into ConnectPrinter's false
            Assert.False(mgr.ConnectPrinter(printerName));
            Assert.False(mgr.mIsConnected);
            mgr.DeInitPrinter();
        }
    }
}
