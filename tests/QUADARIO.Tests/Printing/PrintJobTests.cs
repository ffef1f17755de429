using System;
using System.IO;
using System.Linq;
using System.Threading;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Printer;
using Xunit;

namespace QUADARIO.Tests.Printing
{
    /// <summary>
    /// The order-save print job (PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt) on a printer
    /// slot set to the network printer type, read back from the stand-in listener.
    /// </summary>
    [Collection("Printer settings")]
    public class PrintJobTests : PrinterListenerTest
    {
        [Fact]
        public void DeliveryOrderPrintsSlipAndReceiptCopiesOnTheNetworkPrinter()
        {
            UseListenerAsPrinter0();
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINTER_OUT_NOTE, 0, (int)EPRINTER_OUT_NOTE.RECEIPT_DELIVERY);
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.DELIVERY_PRINT_COUNT, 0, 1);
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.RECEIPT_PRINT_COUNT, 0, 2);

            var order = new Order
            {
                ORDER_NO = "202612130021",
                ORDER_DATE = new DateTime(2026, 12, 13, 18, 5, 0),
                ORDER_TYPE = "D",
                CUSTOMER_TEL_NUM = "01012345678",
                CUSTOMER_ADDRESS_2 = "101동 1203호",
                AMOUNT = 31000,
                PAYMENT = 31000,
                PAYMENT_METHOD = "S",
            };
            PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt(order, true, false, null);

            Received(b => Count(b, Cut) >= 2, 200);
            Thread.Sleep(300);
            byte[] bytes = File.ReadAllBytes(m_File);

            // delivery slip once, then two receipts: a cut between the receipts and one at the end
            Assert.Equal(1, Count(bytes, EucKr.GetBytes("[배 송 표]")));
            Assert.Equal(2, Count(bytes, EucKr.GetBytes("[영 수 증]")));
            Assert.Equal(2, Count(bytes, Cut));
            Assert.True(Count(bytes, EucKr.GetBytes("101동 1203호")) >= 1);
            // a cash order as the order screen saves it (PAID 0, UNPAID 0): the courier collects it all
            Assert.Matches("받을 금액 +31,000원", EucKr.GetString(bytes));
            Assert.Equal(6, Count(bytes, EucKr.GetBytes("31,000원")));
            Assert.Equal(new byte[] { 0x1B, 0x40 }, bytes.Take(2).ToArray());
        }
    }
}
