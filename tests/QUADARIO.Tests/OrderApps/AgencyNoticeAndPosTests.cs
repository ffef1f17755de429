using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DeliveryAgency;
using DeliveryAgency.Util;
using Newtonsoft.Json.Linq;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.POS;
using QUADARIO.MyCall.App.Provision;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.V2.Model;
using Xunit;

namespace QUADARIO.Tests.OrderApps
{
    /// <summary>
    /// The agency's state change reaches the order's stored call the way the push notice handler takes it
    /// (call_get, then the call saved over the stored one), and a finished or cancelled sale reaches the POS link.
    /// </summary>
    public class AgencyNoticeAndPosTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own folder and its own
        /// server store and database.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "agency-pos-" + Guid.NewGuid().ToString("N"));
        private readonly StandInServer.Server _server;

        public AgencyNoticeAndPosTests()
        {
            _server = new StandInServer.Server(_folder, OrderSocketClientTests.FreePort(), 0, 0);
            _server.Start();
            // shop01 is the account the calls, sales and POS lookups below all use, and it gets a
            // street address before any call is placed.
            _server.Command("adduser shop01 secret1 테스트가게");
            _server.Command("set shop01 ADDRESS1 서울특별시 중구 세종대로 110");
            // The data folder is pointed into the test folder before the migration, so the
            // migration and every DAO call below use a fresh store.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(_folder, "data"));
            Assert.Equal(0, new DBMigration().doMigration());
        }

        /// <summary> Points the hosts at the stand-in (provision JSON as given) and links the shop to the astems POS as MS01. </summary>
        void LinkToThePos(string provisionJson)
        {
            // The provision file is rewritten on each call, so each test's JSON fully decides
            // where the hosts point.
            string provision = Path.Combine(_folder, "provision.json");
            File.WriteAllText(provision, provisionJson);
            Assert.Equal(ProvisionManager.RESULT_OK, ProvisionManager.provisioning(provision));
            // The interworking file goes under the contents path in an astems folder and names
            // that POS company, a token and the shop id MS01.
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(CommonUtil.GetContentsPath(), "astems")).FullName, "interworking.json"),
                "{\"pos\": {\"company\": \"astems\", \"token\": \"t\"}, \"shop\": {\"id\": \"MS01\", \"businessRegistrationNumber\": \"1234567890\"}}");
            // Setting this static to "astems" turns the link on for code that reads it; Dispose
            // clears it again.
            Program.gPosInterworking = "astems";
        }

        public void Dispose()
        {
            ProvisionManager.provisioning(Path.Combine(_folder, "none.json"));   // back to the defaults
            Program.gPosInterworking = null;
            _server.Stop();
        }

        [Fact]
        public void AssignNoticeUpdatesTheStoredCall()
        {
            var manager = new DeliveryAgencyManager(new DeliveryCompany { ID = "standin", API_URL_MYBELL = _server.Http.BaseUrl + "delivery-agency/standin/" });
            DaoBaseCRM dao = new DaoBaseCRM();
            DeliveryAgencyCallV2 placed;
            // A result of 0 means the call was placed, and placed holds the V2 form of the new
            // call.
            Assert.Equal(0, manager.call_new("shop01", "shop01", "20261213-D0001", null, "서울특별시 종로구 세종대로 175", null, null, "문 앞", 20, "card",
                17000, 17000, 0, "01012345678", "01012345678", null, null, null, null, out placed).result);
            // SaveDeliveryAgencyCall takes the V1 type, so the placed V2 call is converted first;
            // any result of zero or more counts as saved.
            Assert.True(dao.SaveDeliveryAgencyCall(DeliveryAgencyCommon.convertToV1(placed)) >= 0);

            // This server command moves the call to assigned with a driver's name and phone, as
            // the agency would on its side.
            Assert.Equal("ok", _server.Command("call " + placed.CALL_NO + " assign 김기사 01099998888"));
            DeliveryAgencyCall got;
            // call_get reads the call's current state back from the server; that state is then
            // saved over the stored row.
            Assert.Equal(0, manager.call_get("shop01", "shop01", "20261213-D0001", placed.CALL_NO, null, out got).result);
            Assert.True(dao.SaveDeliveryAgencyCall(got) >= 0);

            DeliveryAgencyCall stored = dao.SelectDeliveryAgencyCallByOrderNo("20261213-D0001");
            Assert.Equal(DeliveryAgencyCallV2.ASSIGN, stored.STATUS);
            Assert.Equal("01099998888", stored.DELIVERY_MAN_PHONE);
            // The V2 lookup by call number still finds the row, so saving the fetched call kept
            // the same call number.
            Assert.Equal(placed.CALL_NO, dao.SelectDeliveryAgencyCallByOrderNoV2(null, placed.CALL_NO).CALL_NO);
        }

        [Fact]
        public void FinishedSaleAndItsCancelReachThePos()
        {
            LinkToThePos("{\"acct\": \"" + _server.Http.BaseUrl + "\"}");

            using (Form form = new Form())
            {
                PosManager pos = new PosManager(form);
                Assert.Equal(0, pos.initialize());
                Order order = new Order
                {
                    ORDER_NO = "20261213-S0001", ORDER_TYPE = "S", ORDER_DATE = new DateTime(2026, 12, 13, 12, 0, 0), ORDER_STATUS = "F",
                    AMOUNT = 12000, PAYMENT = 12000, PAID = 12000, PAYMENT_METHOD = "C",
                    mLstOrderDetail = new List<OrderDetail> { new OrderDetail { GOODS_CODE = "100001", QTY = 2, AMOUNT = 6000 } }
                };
                // The finished sale is sent with 1; the same order is then marked C and sent with
                // 0 as its cancel.
                Assert.Equal(0, pos.sendSalesInformation(order, 1));
                order.ORDER_STATUS = "C";
                Assert.Equal(0, pos.sendSalesInformation(order, 0));
            }

            // The server's sales command lists what it received in the order it arrived, so index
            // 0 is the sale and index 1 the cancel.
            JArray sales = JArray.Parse(_server.Command("sales"));
            Assert.Equal(2, sales.Count);
            Assert.Equal("S", (string)sales[0]["SaleType"]);
            Assert.Equal("MS01", (string)sales[0]["MsNo"]);
            // SaleDate is the order date in yyyyMMdd form; the time of day is dropped.
            Assert.Equal("20261213", (string)sales[0]["SaleDate"]);
            Assert.Equal("12000", (string)sales[0]["CardDeposit"]);
            Assert.Equal("2", (string)sales[0]["Details"][0]["Qty"]);
            // The cancel arrives as type R with a negative amount and the order number as its
            // original bill number.
            Assert.Equal("R", (string)sales[1]["SaleType"]);
            Assert.Equal("-12000", (string)sales[1]["SaleAmt"]);
            Assert.Equal("20261213-S0001", (string)sales[1]["OrgBillNo"]);
        }

        [Fact]
        public void GoodsSyncReplacesTheLocalGoodsWithThePosGoods()
        {
            LinkToThePos("{\"acct\": \"" + _server.Http.BaseUrl + "\"}");
            // The account's POS shop id matches the MS01 in the interworking file.
            _server.Command("set shop01 POS_SHOP_ID MS01");
            // The POS offers one goods: code 100001, named Coffee, priced 3000, on POS printer 1.
            _server.Command("set shop01 POS_GOODS [{\"GOODS_CD\":\"100001\",\"GOODS_NM\":\"Coffee\",\"SALE_PRICE\":\"3000\",\"PRINT_NO\":\"1\"}]");
            DaoBaseCRM dao = new DaoBaseCRM();
            // A stale local goods with code 001001001 is inserted first, so the test can see that
            // the sync removes it.
            var stale = new System.Collections.Hashtable { { "GOODS_CODE", "001001001" }, { "GOODS_NAME", "Old" }, { "GOODS_DISCOUNT", 0 }, { "GOODS_AMOUNT", 1000 },
                { "ORDER_IDX", 1 }, { "GOODS_GUBUN_CODE_L", "001" }, { "GOODS_GUBUN_CODE_M", "001" }, { "GOODS_GUBUN_CODE_S", "001" } };
            Assert.True(dao.InsertData("Manager.AddGoodsItem2", stale));

            using (Form form = new Form())
            {
                PosManager pos = new PosManager(form);
                Assert.Equal(0, pos.initialize());
                Assert.Equal(0, pos.invalidateFillGoodsWaitDialog(null, false));
                // The sync runs twice so the asserts can show that the second run adds no copy.
                Assert.Equal(0, pos.invalidateFillGoodsWaitDialog(null, false));
            }

            // the sync clears the table before it fills it (the old goods are gone, a second sync adds no copy) and keeps
            // the printers it worked out from the POS's printer of each goods
            Assert.Empty(dao.GetGoodsByNameAmount("Old", 1000));
            // RELATION_CODE keeps the POS's own goods code.
            IList<Goods> goods = dao.GetGoodsByNameAmount("Coffee", 3000);
            Assert.Equal("100001", Assert.Single(goods).RELATION_CODE);
            Assert.Equal("1,2", goods[0].PIDS);   // the default printer and the POS's printer 1, one up
            // laid out as the order screen lists goods: under one category of the first group
            Assert.Equal("POS", Assert.Single(dao.GetGoodsGroupList("001", "000")).GOODS_NAME);
            Assert.Equal("001001001", Assert.Single(dao.GetGoodsGroupList("001", "001")).GOODS_CODE);
        }

        [Theory]
        [InlineData("ddangyo")]
        [InlineData("general")]
        [InlineData("coupangeats")]
        [InlineData("baemin")]
        [InlineData("ordersheet")]
        [InlineData("orderserver")]
        public void AnAppOrdersNewMenuRegisteredAtThePosIsTheV2OrderGoods(string app)
        {
            LinkToThePos("{\"acct\": \"" + _server.Http.BaseUrl + "\"}");
            _server.Command("set shop01 POS_SHOP_ID MS01");
            DaoBaseCRM dao = new DaoBaseCRM();
            Assert.Equal(0, dao.V2InsertGoods("G-OLD", "0-menu", "", "김밥", 3000));   // a goods the shop already had
            var paper = new DeliveryAppOrderPaper { listMenu = new List<DeliveryAppMenu> { new DeliveryAppMenu { name = "새우버거", quantity = 1, price = 7000, amount = 7000 } } };
            // LOCAL_DB_VER is a shared setting, so the test switches it to 2 only inside the try
            // and the finally restores it.
            int dbVersion = QUADARIO.MyCall.App.Properties.Settings.Default.LOCAL_DB_VER;
            QUADARIO.MyCall.App.Properties.Settings.Default.LOCAL_DB_VER = 2;
            try
            {
                using (Form form = new Form())
                {
                    PosManager pos = new PosManager(form);
                    Assert.Equal(0, pos.initialize());
                    // The order managers reach the POS through Program.gPosManager, so it is set
                    // before they run and cleared in finally.
                    Program.gPosManager = pos;
                    List<V2OrderGoods> goods = V2OrderGoodsOf(app, paper);
                    // the line is the goods the POS registered and the program stored, not some other stored goods
                    V2Goods registered = Assert.Single(dao.V2SelectGoods(null, null, "새우버거", 7000));
                    // The registered goods is found by its name and its price of 7000; its id must
                    // be set and must be the id of the order line.
                    Assert.NotNull(registered.GOODS_ID);
                    Assert.Equal(registered.GOODS_ID, goods[0].GOODS_ID);
                    Assert.Equal("새우버거", goods[0].NAME);
                }
            }
            finally
            {
                QUADARIO.MyCall.App.Properties.Settings.Default.LOCAL_DB_VER = dbVersion;
                Program.gPosManager = null;
            }
        }

        /// <summary> The named app's manager builds the V2 order goods of the paper. </summary>
        static List<V2OrderGoods> V2OrderGoodsOf(string app, DeliveryAppOrderPaper paper)
        {
            // The app name picks the manager; a name that matches none of the first five falls
            // through to the order-server manager, which takes one extra empty argument.
            return app == "ddangyo" ? new QUADARIO.MyCall.App.Ddangyo.DdangyoOrderManager().getMybellV2OrderGoods("20261213-D0001", paper, "D")
                : app == "general" ? new QUADARIO.MyCall.App.OrderApp.General.GeneralOrderManager("앱", "500").getMybellV2OrderGoods("20261213-D0001", paper, "D")
                : app == "coupangeats" ? new QUADARIO.MyCall.App.CoupangEats.CoupangEatsOrderManager().getMybellV2OrderGoods("20261213-D0001", paper, "D")
                : app == "baemin" ? new QUADARIO.MyCall.App.Baemin.BaeminOrderManager().getMybellV2OrderGoods("20261213-D0001", paper, "D")
                : app == "ordersheet" ? new QUADARIO.MyCall.App.OrderSheetProcess.OrderSheetOrderManager(new QUADARIO.MyCall.App.OrderSheetProcess.Model.OrderCompany { order_co_id = "CO-1", order_co_name = "주문처" }).getMybellV2OrderGoods("20261213-D0001", paper, "D")
                : new QUADARIO.MyCall.App.OrderServer.OrderServerOrderManager().getMybellV2OrderGoods("20261213-D0001", paper, "D", "");
        }

        [Theory]
        [InlineData("ddangyo")]
        [InlineData("general")]
        [InlineData("coupangeats")]
        [InlineData("baemin")]
        [InlineData("ordersheet")]
        [InlineData("orderserver")]
        public void AnOptionNewToAGoodsOfTheShopsOwnMenuIsFoundOnTheNextOrder(string app)
        {
            // No POS link is set up here, so the option must come from the program's own goods
            // table.
            DaoBaseCRM dao = new DaoBaseCRM();
            Assert.Equal(0, dao.V2InsertGoods("G-OLD", "0-menu", "", "김밥", 3000));   // a goods of the shop's own menu
            var paper = new DeliveryAppOrderPaper { listMenu = new List<DeliveryAppMenu> { new DeliveryAppMenu { name = "김밥", quantity = 1, price = 3000, amount = 3000,
                subMenu = new List<DeliveryAppSubMenu> { new DeliveryAppSubMenu { name = "치즈 추가", quantity = 1, price = 500 } } } } };
            // The same paper is built twice, once for each of two orders.
            List<V2OrderGoods> first = V2OrderGoodsOf(app, paper), second = V2OrderGoodsOf(app, paper);
            // the option the first order added is the one the second order finds, not a second copy
            V2GoodsOption option = Assert.Single(dao.V2SelectGoodsOption(null, null, "", "치즈 추가", 500, "G-OLD"));
            Assert.Equal(option.GOODS_OPTION_ID, first[0].options[0].GOODS_OPTION_ID);
            Assert.Equal(option.GOODS_OPTION_ID, second[0].options[0].GOODS_OPTION_ID);
        }

        [Fact]
        public void ShopInfoFromThePosReachesTheAccountWhole()
        {
            LinkToThePos("{\"acct\": \"" + _server.Http.BaseUrl + "\", \"download\": \"" + _server.Http.BaseUrl + "\"}");
            _server.Command("set shop01 POS_SHOP_ID MS01");
            // The company name contains an ampersand, and the final assert shows it reaches the
            // account with nothing cut off.
            _server.Command("set shop01 COMP_NAME 닭&오리 치킨");
            MyInfo savedInfo = Program.gMyInfo;
            // gMyInfo is replaced with a bare shop01 record and gMySetting is created if it is
            // null; gMyInfo is restored in the finally block.
            Program.gMyInfo = new MyInfo { UID = "shop01" };
            Program.gMySetting = Program.gMySetting ?? new MySetting();
            try
            {
                using (Form form = new Form())
                {
                    PosManager pos = new PosManager(form);
                    Assert.Equal(0, pos.initialize());
                    Program.gPosManager = pos;
                    Assert.Equal(0, pos.invalidateMyInfo(null, false));
                }
            }
            finally
            {
                Program.gMyInfo = savedInfo;
                Program.gPosManager = null;
            }
            // The server's own store is read directly, so the check does not go back through the
            // program.
            Assert.Equal("닭&오리 치킨", _server.Store.Find("shop01").Info["COMP_NAME"]);
        }
    }
}
