/*
 * Checks the sales-close report three ways against the listener. The first two tests connect a
 * PrinterMgr for slot 0 directly, call PrintSalesClose2 with courier figures or PrintSalesClose
 * for the payment totals, and release the printer in finally. The third inserts orders through the
 * database layer, points slot 0 at the listener and runs CAutoSalesCloseMgr.Process. A timer then
 * presses the report window's print and close buttons, so that report arrives twice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.AutoSalesClose;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Properties;
using Xunit;

namespace QUADARIO.Tests.Printing
{
    /// <summary>
    /// The sales-close report printed through PrinterMgr to the network printer type, and by the
    /// program's own close.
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
                // The second courier has no sales, and the asserts expect no slip for it.
                var couriers = new List<SalesCloseDeliverMan>
                {
                    new SalesCloseDeliverMan { EMPLOYEE_NAME = "김배달", SALES_CLOSE_DATE = "20261213", SALES_COUNT = 2, SALES_CASH_AMOUNT = 20000, SALES_CASH_COUNT = 1, SALES_CARD_AMOUNT = 19000, SALES_CARD_COUNT = 1, SALES_AMOUNT = 39000 },
                    new SalesCloseDeliverMan { EMPLOYEE_NAME = "이대기", SALES_CLOSE_DATE = "20261213", SALES_COUNT = 0 },
                };

                Assert.True(mgr.PrintSalesClose2(total, couriers));

                // Two cuts are awaited: one after the courier slip and one after the total.
                byte[] bytes = Received(b => Count(b, Cut) >= 2);

                // one slip for the courier with sales (none for the idle one), a cut, the total, a cut
                Assert.Equal(1, Count(bytes, EucKr.GetBytes("김배달")));
                Assert.Equal(0, Count(bytes, EucKr.GetBytes("이대기")));
                Assert.Equal(2, Count(bytes, Cut));
                Assert.True(EndsWithCut(bytes));
                Assert.True(Count(bytes, EucKr.GetBytes("[ 정산 보고서 ]")) == 1);
                // 54,000 is the 54000 given as TOTAL_SALES and AMOUNT, printed with a thousands
                // separator.
                Assert.True(Count(bytes, EucKr.GetBytes("54,000")) >= 1);
            }
            finally
            {
                mgr.DeInitPrinter();
            }
        }

        [Fact]
        public void ThePaymentTotalsOfTheReportCountTheFintechSales()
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
                    TOTAL_COUNT = 3, TOTAL_SALES = 17000, AMOUNT = 17000,
                    DELIVERY_COUNT = 2, DELIVERY_CASH = 10000, DELIVERY_FINTECH = 2000,
                    SHOP_COUNT = 1, SHOP_CARD = 5000,
                    PAYMENT_CASH = 10000, PAYMENT_CARD = 5000, PAYMENT_FINTECH = 2000,
                };

                Assert.True(mgr.PrintSalesClose(total, null));

                // The wait ends at the third "미 수  금" line, which this test takes as the point
                // where the report has arrived.
                byte[] bytes = Received(b => Count(b, EucKr.GetBytes("미 수  금")) >= 3);
                // 17,000 is the sum PAYMENT_CASH 10000 + PAYMENT_CARD 5000 + PAYMENT_FINTECH 2000.
                Assert.Equal(1, Count(bytes, EucKr.GetBytes("결제 합계 : 17,000원")));
                // The line is expected to show 12,000, not the 17000 set in TOTAL_SALES and
                // AMOUNT, so the printed value is not those fields as given.
                Assert.Equal(1, Count(bytes, EucKr.GetBytes("총 매출액 : 12,000원")));
            }
            finally
            {
                mgr.DeInitPrinter();
            }
        }

        [Fact]
        public void TheAutomaticCloseAtTheOpenTimePrintsTheReportOfTheOrders_AndItsReportWindowPrintsItAgain()
        {
            // Set before DaoBaseCRM is created, which gives this test its own XDG data folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-close-" + Guid.NewGuid().ToString("N")));
            DaoBaseCRM dao = new DaoBaseCRM();
            UseListenerAsPrinter0();
            // yesterday's orders, paid and finished: cash 7000, card 15000; a cancelled one
            DateTime yesterday = DateTime.Today.AddHours(-2);
            // Each row holds the order number, payment method, amount and status. The third row
            // has status C, so the expected report counts 2 orders worth 7000 + 15000 = 22,000.
            foreach (object[] o in new[] { new object[] { "S-0001", "S", 7000, "F" }, new object[] { "S-0002", "C", 15000, "F" }, new object[] { "S-0003", "S", 5000, "C" } })
                dao.mSqlMapper.Insert("Order.InsertOrder", new Hashtable {
                    { "ORDER_NO", o[0] }, { "ORDER_TYPE", "S" }, { "ORDER_STATUS", o[3] }, { "AMOUNT", o[2] }, { "PAYMENT", o[2] },
                    { "PAYMENT_METHOD", o[1] }, { "ORDER_DATE", yesterday } });

            // Both values are shared by the whole program, so they are saved here and restored in
            // finally.
            MyInfo savedInfo = Program.gMyInfo;
            int savedOption = Settings.Default.AUTO_SALES_CLOSE_OPTION;
            string title = null, unexpected = null;
            // the report window the close shows: its 인쇄, then 닫기
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is FormSalesStatusByDate)
                    {
                        // Stopped first so the window's buttons are pressed only once.
                        timer.Stop();
                        title = f.Controls["labelTitle"].Text;
                        ((Button)f.Controls["buttonPrint"]).PerformClick();
                        ((Button)f.Controls["buttonClose"]).PerformClick();
                    }
                    else if (f.Modal)
                    {
                        // Any other modal form is recorded and closed so that Process can go on;
                        // the first assert after Process fails if one appeared.
                        unexpected = f.Text + " " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));
                        f.Close();
                    }
                }
            };
            try
            {
                // Open time 00:00, together with SaveDefaultOpenChangeTime and option 1, is the
                // setup under which Process closes the earlier orders now.
                Program.gMyInfo = new MyInfo { UID = "shop01", COMP_NAME = "Shop", SHOP_OPEN_TIME = "00:00" };
                CAutoSalesCloseMgr.SaveDefaultOpenChangeTime();
                Settings.Default.AUTO_SALES_CLOSE_OPTION = 1;
                timer.Start();
                new CAutoSalesCloseMgr(dao).Process();

                Assert.Null(unexpected);
                Assert.Equal("자동 정산 완료 되었습니다.", title);
                // yesterday is DateTime.Today minus two hours, so its date is the day before
                // today, and the close records that date.
                Assert.Equal(yesterday.ToString("yyyyMMdd"), dao.SelectLastClosingData("").SALES_CLOSE_DATE);
                byte[] bytes = Received(b => Count(b, Cut) >= 2);
                // Two reports are expected: the one the close prints and the one from the window's
                // print button; each total line below must appear in both.
                Assert.Equal(2, Count(bytes, EucKr.GetBytes("[ 정산 보고서 ]")));
                foreach (string line in new[] { "총 주문수 : 2건", "총 매출액 : 22,000원", "현     금 : 7,000원", "카     드 : 15,000원" })
                    Assert.True(Count(bytes, EucKr.GetBytes(line)) >= 2, line);
            }
            finally
            {
                timer.Dispose();
                Program.gMyInfo = savedInfo;
                Settings.Default.AUTO_SALES_CLOSE_OPTION = savedOption;
            }
        }
    }
}
