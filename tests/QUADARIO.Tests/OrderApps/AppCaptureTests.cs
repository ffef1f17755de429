/*
 * Print jobs built with PrintJob.Slip are handed straight to FrmMain's receive handlers for
 * Baemin, Ddangyo and Coupang Eats, and the saved orders, lines and customers are read back
 * through DaoBaseCRM. A customer copy waits for its store copy: a full pair is saved at once,
 * while a lone Ddangyo copy is saved when the pairing wait ends, which WaitSaved catches by
 * pumping the message loop. For a failed save, a WinForms timer collects and closes the message
 * boxes so the handler is not held by a modal box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.Tests.Parsers;
using Xunit;

namespace QUADARIO.Tests.OrderApps
{
    /// <summary>
    /// A delivery app's print job handed to the main window's receive handler (as its capture port does)
    /// becomes, through the app's order manager, a saved order with its customer and lines.
    /// </summary>
    public class AppCaptureTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor, so the program folder exists before
        /// FrmMain is built; Dispose removes it only after the window.
        /// </summary>
        private readonly QUADARIO.Tests.Start.ProgramFolder _programFolder = new QUADARIO.Tests.Start.ProgramFolder();
        private readonly FrmMain _main;
        private readonly DaoBaseCRM _dao;

        public AppCaptureTests()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-capture-" + Guid.NewGuid().ToString("N")));
            // Order paper printing is turned off for the three apps this class feeds, so the
            // handlers do not print while saving.
            QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORDER_PAPER_PRINT = false;
            QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORDER_PAPER_PRINT = false;
            QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORDER_PAPER_PRINT = false;
            _main = new FrmMain();
            _dao = new DaoBaseCRM();
        }

        public void Dispose()
        {
            _main.Dispose();
            _programFolder.Dispose();
        }

        /// <summary>
        /// Lists the orders still in processing that carry the given app order number.
        /// </summary>
        private IList<Order> Saved(string appOrderNumber)
        {
            return _dao.SelectOrderListInProcessingAppOrder(appOrderNumber, null, null);
        }

        /// <summary>Runs the window's message loop until the app order is saved or the wait is over.</summary>
        private IList<Order> WaitSaved(string appOrderNumber, int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (Saved(appOrderNumber).Count == 0 && DateTime.Now < end)
            {
                // DoEvents lets WinForms timers on this thread fire, such as the pairing timer;
                // the loop checks every 50 ms and gives up at the deadline, then returns whatever
                // is saved by then.
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return Saved(appOrderNumber);
        }

        [Fact]
        public void BaeminCopiesBecomeOneSavedOrderAndASecondPrintIsADuplicate()
        {
            // The two copies differ only in their header tag, which tells the customer copy from
            // the store copy.
            byte[] customerCopy = PrintJob.Slip("[배달의민족] 배달 [고객용]\n" + DeliveryAppParserTests.BaeminBody, PrintJob.CutGS_V1);
            byte[] storeCopy = PrintJob.Slip("[배달의민족] 배달 [매장용]\n" + DeliveryAppParserTests.BaeminBody, PrintJob.CutGS_V1);

            _main.ReceivedPageBaeminEventHandler(customerCopy);
            Assert.Empty(Saved("B1AB00012345"));            // waits for its store copy
            _main.ReceivedPageBaeminEventHandler(storeCopy);  // the pair is complete: saved at once

            Order order = Assert.Single(Saved("B1AB00012345"));
            // Both halves of the pair became one order with the app name, phone, amount, payment
            // method and prepaid code read from the slip.
            Assert.Equal("배달의 민족", order.ORDER_FROM);
            Assert.Equal("05012345678", order.CUSTOMER_TEL_NUM);
            Assert.Equal(59800, order.AMOUNT);
            Assert.Equal("P", order.PAYMENT_METHOD);
            Assert.Equal("PP001", order.PREPAIDCMPCODE);
            IList<OrderDetail> lines = _dao.SelectOrderDetail(order);
            Assert.Equal(new[] { 1, 2 }, new[] { lines[0].QTY, lines[1].QTY });
            Assert.NotEqual(lines[0].GOODS_CODE, lines[1].GOODS_CODE);   // each menu its own goods
            Assert.Equal("서울특별시 강남구 역삼동 123-4", Assert.Single(_dao.SelectCustomerByCustomerTelNum("05012345678")).CUSTOMER_ADDRESS_1);

            // Printed again while the first is in process: the delivery-app history makes it a duplicate.
            _main.ReceivedPageBaeminEventHandler(customerCopy);
            _main.ReceivedPageBaeminEventHandler(storeCopy);
            // Still one order after the reprint.
            Assert.Single(Saved("B1AB00012345"));
        }

        [Fact]
        public void DdangyoCustomerCopyWithoutItsPartnerIsSavedWhenTheWaitRunsOut()
        {
            _main.ReceivedPageDdangyoEventHandler(PrintJob.Slip(DeliveryAppParserTests.DdangyoJob, PrintJob.CutGS_V1));
            // Right after the handler returns nothing is saved, because the customer copy is held
            // for a partner.
            Assert.Empty(Saved("B2404021234"));

            Order order = Assert.Single(WaitSaved("B2404021234", 6000));   // the 3 s pairing timer
            Assert.Equal("땡겨요", order.ORDER_FROM);
            Assert.Equal("PP016", order.PREPAIDCMPCODE);
            Assert.Equal(22000, order.AMOUNT);
            Assert.Equal(2, _dao.SelectOrderDetail(order).Count);   // the menu and the delivery fee
            Assert.Single(_dao.SelectCustomerByCustomerTelNum("05012345678"));
        }

        [Fact]
        public void DdangyoOrderWhoseSaveFailsIsNotRecordedAsRegistered()
        {
            // a row dated the day before already holds the number the day's numbering gives the order, so its save fails
            Order taken = new Order { ORDER_NO = DateTime.Now.ToString("yyyyMMdd") + "-D0001", ORDER_TYPE = "D", ORDER_STATUS = "S", ORDER_DATE = DateTime.Now.AddDays(-1) };
            // This blocking row has to be saved first, or the order's save would succeed.
            Assert.True(_dao.SaveOrderInfor(ref taken, false));
            var shown = new System.Collections.Generic.List<string>();
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // Each tick finds the open boxes by their type name, reads their private
                // msgbox_text field by reflection and closes them, so modal boxes neither block
                // the test nor hide their text.
                closer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                closer.Start();
                _main.ReceivedPageDdangyoEventHandler(PrintJob.Slip(DeliveryAppParserTests.DdangyoJob, PrintJob.CutGS_V1));
                var history = new QUADARIO.MyCall.App.Ddangyo.DdangyoOrderManager();
                var paper = new DeliveryAppOrderPaper { orderNumber = "B2404021234" };
                DateTime end = DateTime.Now.AddMilliseconds(8000);
                // The loop ends on the order's error text, on a history entry appearing, or after
                // 8 seconds, whichever comes first; the asserts after it then decide the outcome.
                while (!shown.Any(text => text.StartsWith("배달앱 주문을 정상적으로 처리 할 수 없습니다.")) && history.findDeliveryAppHistoryByOrderPaper(paper) == null && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                // the save's error and the order's error were shown, and no history makes the app order look registered
                Assert.Contains(shown, text => text.StartsWith("[DaoBaseCRM] SaveOrderInfor"));
                Assert.Contains(shown, text => text.StartsWith("배달앱 주문을 정상적으로 처리 할 수 없습니다."));
                Assert.Null(history.findDeliveryAppHistoryByOrderPaper(paper));
            }
        }

        [Fact]
        public void CoupangEatsCustomerAndStoreCopiesBecomeOneSavedOrder()
        {
            _main.ReceivedPageCoupangEatsEventHandler(PrintJob.Slip("coupang eats 샘플 [고객용]\n" + DeliveryAppParserTests.CoupangEatsBody, PrintJob.CutGS_V1));
            // The store copy ends with a different cut command and is still paired with the
            // customer copy.
            _main.ReceivedPageCoupangEatsEventHandler(PrintJob.Slip("coupang eats 샘플 [매장용]\n" + DeliveryAppParserTests.CoupangEatsBody, PrintJob.CutESC_i));

            Order order = Assert.Single(Saved("ABC123XYZ"));
            Assert.Equal("쿠팡이츠", order.ORDER_FROM);
            Assert.Equal("PP009", order.PREPAIDCMPCODE);
            Assert.Equal(17000, order.AMOUNT);
            // The quantity of 2 is kept on one line rather than split into two lines.
            OrderDetail line = Assert.Single(_dao.SelectOrderDetail(order));
            Assert.Equal(2, line.QTY);
            Assert.Single(_dao.SelectCustomerByCustomerTelNum(order.CUSTOMER_TEL_NUM));
        }
    }
}
