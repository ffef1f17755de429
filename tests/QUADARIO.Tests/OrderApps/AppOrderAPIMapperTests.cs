using System;
using System.IO;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.AppOrder;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;
using Xunit;

namespace QUADARIO.Tests.OrderApps
{
    public class AppOrderAPIMapperTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
        private readonly StandInServer.Server _server;

        public AppOrderAPIMapperTests()
        {
            _server = new StandInServer.Server(_folder, OrderSocketClientTests.FreePort(), 0, 0);
            _server.Start();
            _server.Command("adduser shop01 secret1 테스트가게");
        }

        public void Dispose()
        {
            // Program.gMyInfo is process-wide and the login test sets it, so it is reset here to
            // keep it out of other tests.
            Program.gMyInfo = null;
            _server.Stop();
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void ConfirmedOrderIsCancelledOnceAndThenRefused()
        {
            var mapper = new AppOrderAPIMapper();
            Assert.Equal(0, mapper.setCompany(new AppOrderCompany { ID = "standin", API_URL_MYBELL = _server.Http.BaseUrl + "app-order/standin/" }));

            // Confirming app order A-100 with 30 must succeed and echo 30 back as valueInt.
            var confirm = mapper.order_confirm("shop01", "standin", "S-1", "A-100", 30);
            Assert.Equal(0, confirm.result);
            Assert.Equal(30, confirm.valueInt);
            Assert.Equal(0, mapper.order_cancel("shop01", "standin", "S-1", "20240105001", "A-100", "1", "고객요청").result);

            // After the cancel, completing the same app order must fail with a negative result and
            // "order_cancel" as its valueString.
            var again = mapper.order_complete("shop01", "standin", "S-1", "20240105001", "A-100");
            Assert.True(again.result < 0);
            Assert.Equal("order_cancel", again.valueString);
        }

        [Fact]
        public void AppOrderCancelledFromTheShopReachesItsCompanyByItsOrderFromName()
        {
            // the shop's app-order company and its store there, as the login gives them
            Program.gMyInfo = CommonUtil.ParseMyInf(CommonUtil.SendData_POST(_server.Http.BaseUrl + "mybell/light/Login", "ID=shop01&PW=secret1", "form", ""));
            AppOrderCompanyUser store = Program.gMyInfo.USER_APP_ORDER_COMPANY_USER[0];
            AppOrderCompany company = AppOrderCommon.getAppOrderCompany(store.ID);

            // the order as the pushed newOrder is saved: ORDER_FROM is the app's name, ORDERED_STORE its store
            var order = new Order { ORDER_NO = "20240105-D0001", ORDER_NO_SUB = "A-200", ORDER_FROM = company.ORDER_FROM, ORDERED_STORE = store.STORE_ID };
            Assert.Equal(0, COrderMgr.cancelOrderAppOrder(order, null, 1, false));
            // The cancel only counts as reaching the company if the server logged an order_cancel
            // action for the order's ORDER_NO_SUB, A-200.
            Assert.Contains(_server.Store.Data.AppOrderActions, x => (string)x["action"] == "order_cancel" && (string)x["appOrderId"] == "A-200");
        }
    }
}
