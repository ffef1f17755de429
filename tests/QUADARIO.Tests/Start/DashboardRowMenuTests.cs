/*
 * Seeds one delivery order, routes printer 0 to the listener from the PrinterListenerTest base,
 * and drives the dashboard's delivery row menu inside FrmMain. Three print items are clicked in
 * turn, and the captured bytes are searched as EUC-KR for each printout's title in click order.
 * Then 주문 완료 must set the order's stored status to F. xUnit runs tests in the same "Printer
 * settings" collection one after another, not in parallel.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.Tests.Printing;
using Xunit;

namespace QUADARIO.Tests.Start
{
    /// <summary>The dashboard's delivery row menu: its print items reach the printer and 주문 완료 finishes the order.</summary>
    [Collection("Printer settings")]
    public class DashboardRowMenuTests : PrinterListenerTest
    {
        private readonly ProgramFolder _programFolder = new ProgramFolder();

        /// <summary>
        /// Restores the host's arguments first, then runs the base class's cleanup.
        /// </summary>
        public override void Dispose()
        {
            _programFolder.Dispose();
            base.Dispose();
        }

        [Fact]
        public void RowMenuPrintsSlipSheetAndReceiptThenCompletesTheOrder()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-rowmenu-" + Guid.NewGuid().ToString("N")));
            DaoBaseCRM dao = new DaoBaseCRM();
            // One goods row and one delivery order holding two of them at 7,000 each, so the order
            // totals 14,000.
            dao.mSqlMapper.Insert("Manager.AddGoodsItem2", new Goods { GOODS_CODE = "001001001", GOODS_NAME = "짜장면", GOODS_AMOUNT = 7000, GOODS_GUBUN_CODE_L = "001", GOODS_GUBUN_CODE_M = "001", GOODS_GUBUN_CODE_S = "001" });
            Order order = new Order
            {
                ORDER_NO = "20261213-D0001", ORDER_TYPE = "D", ORDER_STATUS = "D", CUSTOMER_TEL_NUM = "01012345678",
                CUSTOMER_ADDRESS_1 = "Seoul Gangnam Yeoksam", CUSTOMER_ADDRESS_2 = "101", ADDRESS_GUBUN = "D",
                AMOUNT = 14000, PAYMENT = 14000, PAYMENT_METHOD = "S", ORDER_DATE = DateTime.Now
            };
            Assert.True(dao.SaveOrderInfor(ref order, false));
            dao.SaveOrderDetail(new OrderDetail { ORDER_NO = order.ORDER_NO, NO = 1, GOODS_CODE = "001001001", QTY = 2, AMOUNT = 7000 });
            UseListenerAsPrinter0();

            Program.gIsLogIn = true;
            using (var main = new FrmMain())
            {
                FormMain_SmartPro dashboard = (FormMain_SmartPro)typeof(FrmMain).GetField("mSubMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                dashboard.updateMybellMode(MYBELL_MODE.DELIVERY);
                dashboard.FillScreenData();
                ListView list = (ListView)Field(dashboard, "listViewOrderDelivery");
                GC.KeepAlive(list.Handle);  // Mono keeps a list's selection once its window exists

                // Each menu item acts on the selected row, so the row is selected again before
                // every click.
                foreach (string item in new[] { "toolStripMenuItemDeliverySheet", "toolStripMenuItemPrintDeliveryOrderSheet", "toolStripMenuItemPrintReceipt" })
                {
                    list.Items[0].Selected = true;
                    ((ToolStripMenuItem)Field(dashboard, item)).PerformClick();
                }
                // Waits until the captured data holds at least three cuts, one per printout.
                byte[] bytes = Received(b => Count(b, Cut) >= 3);
                int slip = IndexOf(bytes, EucKr.GetBytes("[배 송 표]"));
                int sheet = IndexOf(bytes, EucKr.GetBytes("[주 문 서]"));
                int receipt = IndexOf(bytes, EucKr.GetBytes("[영 수 증]"));
                // The titles must appear in the order the items were clicked: slip, then sheet,
                // then receipt.
                Assert.True(slip >= 0 && sheet > slip && receipt > sheet, string.Format("{0} {1} {2}", slip, sheet, receipt));
                // the receipt's line is the line's amount (2 x 7,000), not its unit price
                string receiptText = EucKr.GetString(bytes, receipt, bytes.Length - receipt);
                Assert.Contains("14,000", receiptText.Substring(0, receiptText.IndexOf("합계 금액")));

                list.Items[0].Selected = true;
                ((ToolStripMenuItem)Field(dashboard, "toolStripMenuItemOrderComplete")).PerformClick();
                // 주문 완료 finishes the order, and its stored status becomes F.
                Assert.Equal("F", dao.SelectOrderByOrderID(order.ORDER_NO).ORDER_STATUS);
            }
        }

        private static object Field(FormMain_SmartPro dashboard, string name)
        {
            return typeof(FormMain_SmartPro).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dashboard);
        }
    }
}
