/*
 * Fills the dashboard's shop view from a seeded database and checks its table area. Three tables
 * on two floors, plus one unpaid shop order on table "2", are stored through DaoBaseCRM. FrmMain's
 * private dashboard is switched to SHOP mode and filled, and the test reads each
 * TRImageButtonTableOrder inside the TRShopTable control. It also runs a sales closing, flips
 * floors with the floor buttons, and clicks a free table to open its shop order tab.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.Model;
using Xunit;

namespace QUADARIO.Tests.Start
{
    /// <summary>The table area of the dashboard's shop view (FormMain_SmartPro, TRShopTable) in the main window.</summary>
    public class DashboardTableTests : IDisposable
    {
        private readonly ProgramFolder _programFolder = new ProgramFolder();

        public void Dispose()
        {
            _programFolder.Dispose();
        }

        /// <summary>
        /// Walks up the base types until one declares the private field, since GetField on a
        /// derived type does not return a base class's private fields.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null) type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void TablesShowByFloorWithTheirOpenOrderAndAFreeTableOpensItsShopOrder()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-tables-" + Guid.NewGuid().ToString("N")));
            DaoBaseCRM dao = new DaoBaseCRM();
            // The arguments are floor number, floor name, table number and table name: tables 1
            // and 2 sit on floor 1, table 3 on floor 2.
            Assert.True(dao.InsertShopTableV2(1, "1층", 1, "창가"));
            Assert.True(dao.InsertShopTableV2(1, "1층", 2, "2"));
            Assert.True(dao.InsertShopTableV2(2, "2층", 3, "테라스"));
            dao.mSqlMapper.Insert("Manager.AddGoodsItem2", new Goods { GOODS_CODE = "001001001", GOODS_NAME = "Coffee", GOODS_AMOUNT = 3000, GOODS_GUBUN_CODE_L = "001", GOODS_GUBUN_CODE_M = "001", GOODS_GUBUN_CODE_S = "001" });
            // An unpaid shop order on the table named "2", dated a minute earlier, with two
            // coffees at 3,000 each for 6,000.
            Order order = new Order
            {
                ORDER_NO = "20991231-S0001", ORDER_TYPE = "S", ORDER_STATUS = "S", CUSTOMER_TEL_NUM = "2", TABLE_NAME = "2",
                AMOUNT = 6000, PAYMENT = 6000, UNPAID = 6000, PAYMENT_METHOD = "N", ORDER_DATE = DateTime.Now.AddMinutes(-1)
            };
            Assert.True(dao.SaveOrderInfor(ref order, false));
            dao.SaveOrderDetail(new OrderDetail { ORDER_NO = order.ORDER_NO, NO = 1, GOODS_CODE = "001001001", QTY = 2, AMOUNT = 3000 });

            Program.gIsLogIn = true;
            using (var main = new FrmMain())
            {
                FormMain_SmartPro dashboard = Field<FormMain_SmartPro>(main, "mSubMain");
                dashboard.updateMybellMode(MYBELL_MODE.SHOP);
                dashboard.FillScreenData();
                TRShopTable area = Field<TRShopTable>(dashboard, "ctrlShopTable");
                // A function rather than a snapshot, so every check reads the buttons present at
                // that moment.
                Func<TRImageButtonTableOrder[]> tables = () => area.Controls.OfType<TRImageButtonTableOrder>().ToArray();

                // The view opens on floor 1 with its two tables in order; the free table has no
                // order, and table "2" carries the stored order and its detail.
                Assert.Equal("1층", Field<Label>(dashboard, "lblFloor").Text);
                Assert.Equal(new[] { "창가", "2" }, tables().Select(t => t.ShopTableData.TABLE_NAME));
                Assert.Null(tables()[0].OrderData);
                Assert.Equal(order.ORDER_NO, tables()[1].OrderData.ORDER_NO);
                Assert.Equal("Coffee", tables()[1].OrderData.mLstOrderDetail.Single().GOODS_NAME);
                // 마감 without finishing the unpaid shop orders leaves the table's order open
                Assert.Equal(0, FormSalesCloseMain.doClosing(dao, true, DateTime.Now.ToString("yyyyMMdd")));
                dashboard.FillScreenData(false);
                Assert.Equal(order.ORDER_NO, tables()[1].OrderData.ORDER_NO);

                // The next-floor button shows floor 2 with its single table; the previous-floor
                // button returns to floor 1.
                Field<JalreLin.TRNinePatchImageButtonWithImage>(dashboard, "btnNextFloor").PerformClick();
                Assert.Equal("2층", Field<Label>(dashboard, "lblFloor").Text);
                Assert.Equal("테라스", tables().Single().ShopTableData.TABLE_NAME);
                Field<JalreLin.TRNinePatchImageButtonWithImage>(dashboard, "btnPrevFloor").PerformClick();

                tables()[0].PerformClick();
                // The click leaves the order screen as the only control in the main window's child
                // panel.
                FormOrderTabBase orderScreen = (FormOrderTabBase)main.GetChildPanelForm().Controls.Cast<Control>().Single();
                // the main window is not shown here: the screen's Load is raised as its showing would
                typeof(Form).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(orderScreen, new object[] { EventArgs.Empty });
                TabPage page = Field<TabControl>(orderScreen, "tabOrders").TabPages.Cast<TabPage>().Single();
                Assert.Equal("창가", page.Text);
                // The tab is titled with the table name, and its FormShopOrder holds table number
                // 1.
                Assert.Equal(1, ((FormShopOrder)page.Tag).Table.TABLE_NUMBER);
            }
        }
    }
}
