/*
 * Checks how FrmMain handles incoming caller IDs and what text its dashboard rows carry. The call
 * tests toggle USE_MOVE_TO_ORDER_WHEL_CALL and read onCID's return code and the child panel's
 * controls. The dashboard tests seed one order through DaoBaseCRM in a fresh XDG_DATA_HOME folder,
 * switch the private dashboard to DELIVERY or SHOP mode, and read its list view's rows. The
 * ProgramFolder field keeps windows loading as if the program ran from its own folder until
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using Xunit;

namespace QUADARIO.Tests.Start
{
    public class MainFormTests : IDisposable
    {
        private readonly ProgramFolder _programFolder = new ProgramFolder();

        public void Dispose()
        {
            _programFolder.Dispose();
        }

        [Fact]
        public void IncomingCallOpensTheOrderScreenInTheChildPanel()
        {
            // With the option on, a call opens the order screen inside the main window's child
            // panel, and onCID returns 0 for an accepted number.
            QUADARIO.MyCall.App.Properties.Settings.Default.USE_MOVE_TO_ORDER_WHEL_CALL = true;
            using (var main = new FrmMain())
            {
                Assert.Equal(0, main.onCID("02-1234-5678"));

                Panel child = main.GetChildPanelForm();
                Assert.Single(child.Controls);
                Form orderScreen = (Form)child.Controls[0];
                // The test does not fix which of the two order screens opens; either is accepted.
                Assert.Contains(orderScreen.GetType().Name, new[] { "FormOrderTab2", "FormV2OrderTab" });
            }
        }

        [Fact]
        public void WithoutTheOptionACallOpensNoScreenAndAnEmptyNumberIsRefused()
        {
            QUADARIO.MyCall.App.Properties.Settings.Default.USE_MOVE_TO_ORDER_WHEL_CALL = false;
            using (var main = new FrmMain())
            {
                // With the option off, the call is accepted (0) but nothing opens; a number made
                // only of a space, a dash and a space is refused with -1.
                Assert.Equal(0, main.onCID("0212345678"));
                Assert.Empty(main.GetChildPanelForm().Controls);
                Assert.Equal(-1, main.onCID(" - "));
            }
        }
            [Fact]
        public void DashboardDeliveryRowsCarryTheOrdersDisplayTexts()
        {
            // A new, unused folder as XDG_DATA_HOME for each test, so whatever the program keeps
            // under it starts empty.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-dash-" + Guid.NewGuid().ToString("N")));
            DaoBaseCRM dao = new DaoBaseCRM();
            dao.mSqlMapper.Insert("Manager.AddGoodsItem2", new Goods { GOODS_CODE = "001001001", GOODS_NAME = "짜장면", GOODS_AMOUNT = 7000, GOODS_GUBUN_CODE_L = "001", GOODS_GUBUN_CODE_M = "001", GOODS_GUBUN_CODE_S = "001" });
            // A card-paid delivery order of two 7,000 dishes (14,000 in total), dated 18:05, with
            // a two-part address.
            Order order = new Order
            {
                ORDER_NO = "20261213-D0001", ORDER_TYPE = "D", ORDER_STATUS = "S", CUSTOMER_TEL_NUM = "01012345678",
                CUSTOMER_ADDRESS_1 = "Seoul Gangnam Yeoksam", CUSTOMER_ADDRESS_2 = "101", ADDRESS_GUBUN = "D",
                AMOUNT = 14000, PAYMENT = 14000, PAYMENT_METHOD = "C", ORDER_DATE = new DateTime(2099, 1, 1, 18, 5, 0)
            };
            Assert.True(dao.SaveOrderInfor(ref order, false));
            dao.SaveOrderDetail(new OrderDetail { ORDER_NO = order.ORDER_NO, NO = 1, GOODS_CODE = "001001001", QTY = 2, AMOUNT = 7000 });

            Program.gIsLogIn = true;
            using (var main = new FrmMain())
            {
                FormMain_SmartPro dashboard = (FormMain_SmartPro)typeof(FrmMain).GetField("mSubMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                dashboard.updateMybellMode(MYBELL_MODE.DELIVERY);
                dashboard.FillScreenData();

                ListView list = (ListView)typeof(FormMain_SmartPro).GetField("listViewOrderDelivery", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dashboard);
                // The list must hold exactly one row, whose Tag carries the display texts.
                OrderListViewItem row = (OrderListViewItem)Assert.Single(list.Items.Cast<ListViewItem>()).Tag;
                // 01012345678 is shown as 010-1234-5678, the 18:05 order time as 18:05, and 14000
                // as 14,000.
                Assert.Equal("010-1234-5678", row.displayOrderer);
                Assert.Equal("18:05", row.displayOrderTime);
                Assert.Equal("14,000", row.displayAmount);
                Assert.Equal("카드", row.displayPayment);
                Assert.Equal("배달대기", row.displayStatus);
                // The two address parts are joined with one space, and the menu summary is the
                // goods name followed by its quantity.
                Assert.Equal("Seoul Gangnam Yeoksam 101", row.displayAddress);
                Assert.Equal("짜장면 x 2", row.displayOrderMenuSummary);
                // The number column drops the first four characters, so 20261213-D0001 shows as
                // 1213-D0001.
                Assert.Equal("1213-D0001", list.Items[0].SubItems[1].Text);
            }
        }

        [Fact]
        public void DashboardShopRowOfAnUnpaidTakeoutOrderHasTheStatusCellItsDrawingUses()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-dash-" + Guid.NewGuid().ToString("N")));
            DaoBaseCRM dao = new DaoBaseCRM();
            // A takeout shop order (ORDER_TYPE_SUB T), fully unpaid, with payment method N.
            Order order = new Order
            {
                ORDER_NO = "20261213-S0001", ORDER_TYPE = "S", ORDER_TYPE_SUB = "T", ORDER_STATUS = "S", CUSTOMER_TEL_NUM = "900000001",
                TABLE_NAME = "포장주문", AMOUNT = 18000, PAYMENT = 18000, UNPAID = 18000, PAYMENT_METHOD = "N", ORDER_DATE = new DateTime(2099, 1, 1, 18, 5, 0)
            };
            Assert.True(dao.SaveOrderInfor(ref order, false));

            Program.gIsLogIn = true;
            using (var main = new FrmMain())
            {
                FormMain_SmartPro dashboard = (FormMain_SmartPro)typeof(FrmMain).GetField("mSubMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                dashboard.updateMybellMode(MYBELL_MODE.SHOP);
                dashboard.FillScreenData();

                ListView list = (ListView)typeof(FormMain_SmartPro).GetField("listViewOrderShop", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dashboard);
                ListViewItem item = Assert.Single(list.Items.Cast<ListViewItem>());
                // The row's payment text is empty; column 7, where its drawing takes place, must
                // exist and be wider than zero.
                Assert.Equal(string.Empty, ((OrderListViewItem)item.Tag).displayPayment);  // drawn as 포장(결제) in column 7
                Assert.True(list.Columns.Count > 7 && list.Columns[7].Width > 0);
                // All column widths together must fit within the list's width.
                Assert.True(list.Columns.Cast<ColumnHeader>().Sum(c => c.Width) <= list.Width);
            }
        }
    }
}
