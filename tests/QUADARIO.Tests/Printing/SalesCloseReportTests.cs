using System.Collections.Generic;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Printer;
using Xunit;

namespace QUADARIO.Tests.Printing
{
    /// <summary>
    /// The sales-close report printed through PrinterMgr to the network printer type.
    /// </summary>
    [Collection("Printer settings")]
    public class SalesCloseReportTests : PrinterListenerTest
    {
        [Fact]
        public void CourierSlipsWithSalesThenTheTotalEachEndWithACut()
        {
            var mgr = new PrinterMgr(EPRINTER_NO.NO_0);
            try
            {
                Assert.True(mgr.ConnectSerialNetworkPrinter("127.0.0.1", m_Listener.Port));
                var total = new SalesCloseEx
                {
                    LAST_SALES_CLOSE_DATE = "20261213",
                    PREV_CREATE_DATE = "2026-12-12 23:00:00",
                    LAST_CREATE_DATE = "2026-12-13 23:00:00",
                    TOTAL_COUNT = 3, TOTAL_SALES = 54000, AMOUNT = 54000,
                    DELIVERY_COUNT = 2, DELIVERY_CASH = 20000, DELIVERY_CARD = 19000,
                    SHOP_COUNT = 1, SHOP_CARD = 15000,
                    PAYMENT_CASH = 20000, PAYMENT_CARD = 34000,
                };
                var couriers = new List<SalesCloseDeliverMan>
                {
                    new SalesCloseDeliverMan { EMPLOYEE_NAME = "김배달", SALES_CLOSE_DATE = "20261213", SALES_COUNT = 2, SALES_CASH_AMOUNT = 20000, SALES_CASH_COUNT = 1, SALES_CARD_AMOUNT = 19000, SALES_CARD_COUNT = 1, SALES_AMOUNT = 39000 },
                    new SalesCloseDeliverMan { EMPLOYEE_NAME = "이대기", SALES_CLOSE_DATE = "20261213", SALES_COUNT = 0 },
                };

                Assert.True(mgr.PrintSalesClose2(total, couriers));

                byte[] bytes = Received(b => Count(b, Cut) >= 2);

                // one slip for the courier with sales (none for the idle one), a cut, the total, a cut
                Assert.Equal(1, Count(bytes, EucKr.GetBytes("김배달")));
                Assert.Equal(0, Count(bytes, EucKr.GetBytes("이대기")));
                Assert.Equal(2, Count(bytes, Cut));
                Assert.True(EndsWithCut(bytes));
                Assert.True(Count(bytes, EucKr.GetBytes("[ 정산 보고서 ]")) == 1);
                Assert.True(Count(bytes, EucKr.GetBytes("54,000")) >= 1);
            }
            finally
            {
                mgr.DeInitPrinter();
            }
        }
    }
}
