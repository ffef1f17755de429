/*
 * A Yogiyo customer-copy slip is cut into a single page and handed to FrmMain's receive handler,
 * as the capture port would hand it. One test feeds the page twice and checks for a single saved
 * order, its customer, one line, the history entry that links the app number to the saved order,
 * and an open 요기요 주문 window. A second test blocks the order number with an earlier row and checks
 * that both errors are shown, that no history is stored, and that no order window opens. Dispose
 * closes any order windows left open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Yogiyo;
using QUADARIO.Tests.Parsers;
using Xunit;

namespace QUADARIO.Tests.OrderApps
{
    /// <summary>
    /// A delivery app's page as the capture port hands it to the main window's receive handler (the receiver
    /// itself opens only for paid accounts, so the test calls the handler): saved order, customer, lines and
    /// history, the new-order window; the same job again is a duplicate.
    /// </summary>
    public class MainWindowCaptureTests : IDisposable
    {
        private readonly QUADARIO.Tests.Start.ProgramFolder _programFolder = new QUADARIO.Tests.Start.ProgramFolder();

        public MainWindowCaptureTests()
        {
            // Each instance gets a fresh data location before the migration creates its database.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-data-" + Guid.NewGuid().ToString("N")));
            Assert.Equal(0, new DBMigration().doMigration());
        }

        public void Dispose()
        {
            // Order windows opened by a test stay open after FrmMain is disposed, so they are
            // closed here.
            foreach (Form form in Application.OpenForms.OfType<FormDeliveryAppOrderInfomation>().ToList())
                form.Close();
            _programFolder.Dispose();
        }

        [Fact]
        public void YogiyoJobBecomesASavedAnnouncedOrderAndAgainIsADuplicate()
        {
            QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORDER_PAPER_PRINT = false;
            // Feed must yield exactly one page from the slip, and that page is what the handler
            // receives.
            byte[] page = Assert.Single(PrintJob.Feed(96, 1, PrintJob.Slip(
                "[고객용]\n주문 매장 : 테스트가게\n주문 일시 : 2024-04-02 20:30:33\n주문 번호 : 172000-006100-1250\n" +
                "결제 방법 : 요기요 결제 완료\n연락처 : 050-1234-5678\n--------------------------------\n" +
                "배달주소 : (도로명) 테헤란로 1 (지번) 역삼동 123-4\n--------------------------------\n" +
                "메뉴명            수량        가격\n--------------------------------\n" +
                "후라이드 치킨           1        20,000\n  - 콜라(변경)          1         1,800\n" +
                "--------------------------------\n배달료 :    2,000\n합계 :   23,800\n", PrintJob.CutGS_V1)));

            using (var main = new FrmMain())
            {
                main.ReceivedPageYogiyoEventHandler(page);
                // The same page sent a second time must be treated as a duplicate.
                main.ReceivedPageYogiyoEventHandler(page);
            }

            DaoBaseCRM dao = new DaoBaseCRM();
            Order order = Assert.Single(dao.SelectOrderListInProcessingAppOrder("172000-006100-1250", null, null));
            Assert.Equal(YogiyoOrderManager.NAME, order.ORDER_FROM);
            Assert.Equal("D", order.ORDER_TYPE);
            // 23800 is the slip's total: the menu's 20,000 plus the option's 1,800 plus the 2,000
            // delivery fee.
            Assert.Equal(23800, order.AMOUNT);
            Assert.Equal("PP002", order.PREPAIDCMPCODE);
            Assert.Equal("05012345678", Assert.Single(dao.SelectCustomerByCustomerTelNum("05012345678")).CUSTOMER_TEL_NUM);
            // Only one detail row is stored, worth 20000, so neither the option nor the fee
            // becomes a row of its own.
            OrderDetail line = Assert.Single(dao.SelectOrderDetail(order));
            Assert.Equal(20000, line.AMOUNT);
            // The history is looked up by the app's order number (ORDER_NO_SUB) and must point
            // back to the saved order's own number.
            Assert.Equal(order.ORDER_NO, new YogiyoOrderManager().findDeliveryAppHistoryByOrderPaper(new DeliveryAppOrderPaper { orderNumber = order.ORDER_NO_SUB }).ORDER_NO_MYBELL);
            Assert.Single(Application.OpenForms.OfType<FormDeliveryAppOrderInfomation>(), f => f.Text == "요기요 주문");
        }

        [Fact]
        public void YogiyoOrderWhoseSaveFailsIsNotRecordedAsRegistered()
        {
            QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORDER_PAPER_PRINT = false;
            byte[] page = Assert.Single(PrintJob.Feed(96, 1, PrintJob.Slip(
                "[고객용]\n주문 매장 : 테스트가게\n주문 일시 : 2024-04-02 20:30:33\n주문 번호 : 172000-006100-1251\n" +
                "결제 방법 : 요기요 결제 완료\n연락처 : 050-1234-5678\n--------------------------------\n" +
                "배달주소 : (도로명) 테헤란로 1 (지번) 역삼동 123-4\n--------------------------------\n" +
                "메뉴명            수량        가격\n--------------------------------\n" +
                "후라이드 치킨           1        20,000\n--------------------------------\n배달료 :    2,000\n합계 :   22,000\n", PrintJob.CutGS_V1)));
            // a row dated the day before already holds the number the day's numbering gives the order, so its save fails
            DaoBaseCRM dao = new DaoBaseCRM();
            // Today's first delivery number, dated the day before, so the handler's save of the
            // new order fails.
            Order taken = new Order { ORDER_NO = DateTime.Now.ToString("yyyyMMdd") + "-D0001", ORDER_TYPE = "D", ORDER_STATUS = "S", ORDER_DATE = DateTime.Now.AddDays(-1) };
            Assert.True(dao.SaveOrderInfor(ref taken, false));
            var shown = new System.Collections.Generic.List<string>();
            using (var main = new FrmMain())
            using (Timer closer = new Timer { Interval = 100 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // The box text is read from a private field by reflection, then the box is
                        // closed so the handler can go on.
                        shown.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                closer.Start();
                main.ReceivedPageYogiyoEventHandler(page);
            }

            // the save's error and the order's error were shown, and no history makes the app order look registered
            Assert.Contains(shown, text => text.StartsWith("[DaoBaseCRM] SaveOrderInfor"));
            Assert.Contains(shown, text => text.StartsWith("배달앱 주문을 정상적으로 처리 할 수 없습니다."));
            // Neither the history nor the order window exists, so nothing makes the app order look
            // registered.
            Assert.Null(new YogiyoOrderManager().findDeliveryAppHistoryByOrderPaper(new DeliveryAppOrderPaper { orderNumber = "172000-006100-1251" }));
            Assert.DoesNotContain(Application.OpenForms.OfType<FormDeliveryAppOrderInfomation>(), form => form.Text == "요기요 주문");
        }
    }
}
