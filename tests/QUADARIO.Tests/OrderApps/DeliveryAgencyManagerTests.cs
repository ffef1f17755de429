using System;
using System.IO;
using DeliveryAgency;
using DeliveryAgency.Model;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Model.DeliveryAgency;
using Xunit;

namespace QUADARIO.Tests.OrderApps
{
    public class DeliveryAgencyManagerTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
        private readonly StandInServer.Server _server;
        private readonly DeliveryAgencyManager _manager;

        /// <summary>
        /// Every call and charge check in these tests goes to this one address, and the charge
        /// check below expects a charge of 3000 for it.
        /// </summary>
        private const string Destination = "서울특별시 종로구 세종대로 175";

        public DeliveryAgencyManagerTests()
        {
            _server = new StandInServer.Server(_folder, OrderSocketClientTests.FreePort(), 0, 0);
            _server.Start();
            _server.Command("adduser shop01 secret1 테스트가게");
            _server.Command("set shop01 ADDRESS1 서울특별시 중구 세종대로 110");
            _manager = new DeliveryAgencyManager(new DeliveryCompany { ID = "standin", API_URL_MYBELL = _server.Http.BaseUrl + "delivery-agency/standin/" });
        }

        public void Dispose()
        {
            _server.Stop();
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Places a new call for order A-1 with cooking time 20, the pay type getPayType maps from
        /// "C", and amounts of 17000; the new call comes back through the out parameter.
        /// </summary>
        private ApiResult CallNew(out DeliveryAgencyCallV2 call)
        {
            return _manager.call_new("shop01", "A-1", "20240105001", null, Destination, null, null, "문 앞", 20, _manager.getPayType("C"),
                17000, 17000, 0, "01012345678", "01012345678", null, null, null, null, out call);
        }

        [Fact]
        public void CallIsPlacedRefreshedModifiedAndCancelled()
        {
            DeliveryAgencyRateCheckV2 rate;
            Assert.Equal(0, _manager.call_checkCharge("shop01", "A-1", null, Destination, null, null, "", null, null, null, "01012345678", 17000, out rate).result);
            Assert.Equal(StatusDelivery.Deliverable, rate.statusDelivery);
            Assert.Equal(3000, rate.charge);

            DeliveryAgencyCallV2 call;
            Assert.Equal(0, CallNew(out call).result);
            Assert.Equal(DeliveryAgencyCallV2.REGISTER, call.STATUS);
            Assert.Equal("standin", call.AGENCY);
            Assert.Equal(20, call.COOKING_TIME);

            DeliveryAgencyCall modified;
            // The modify changes the memo, the cooking time to 30 and the pay type to "card"; the
            // returned call must carry the new memo and a charge that is still 3000.
            Assert.Equal(0, _manager.call_modify("shop01", "A-1", "20240105001", call.CALL_NO, null, Destination, null, null, "벨 누르지 마세요", 30, "card",
                17000, 17000, 0, "01012345678", "01012345678", null, null, null, null, out modified).result);
            Assert.Equal("벨 누르지 마세요", modified.MEMO);
            Assert.Equal(3000, modified.TOTAL_CHARGE);

            // The server command assigns a rider to the call outside the manager. call_get must
            // then report ASSIGN and the rider's phone, so the status is read from the server and
            // not kept locally.
            Assert.Equal("ok", _server.Command("call " + call.CALL_NO + " assign 김기사 01099998888"));
            DeliveryAgencyCallV2 got;
            Assert.Equal(0, _manager.call_get("shop01", "A-1", "20240105001", call.CALL_NO, null, out got).result);
            Assert.Equal(DeliveryAgencyCallV2.ASSIGN, got.STATUS);
            Assert.Equal("01099998888", got.DELIVERY_MAN_PHONE);

            Assert.Equal(0, _manager.call_cancel("shop01", "A-1", "20240105001", call.CALL_NO).result);
            Assert.Equal(0, _manager.call_get("shop01", "A-1", "20240105001", call.CALL_NO, null, out got).result);
            Assert.Equal(DeliveryAgencyCallV2.CANCEL, got.STATUS);
        }

        [Fact]
        public void AgencyRefusalsComeBackAsNegativeResults()
        {
            DeliveryAgencyCallV2 call;
            // The results of this first place and cancel are not checked; the test is about the
            // second cancel.
            CallNew(out call);
            _manager.call_cancel("shop01", "A-1", "20240105001", call.CALL_NO);

            // A second cancel of the same call must fail with a negative result and a non-empty
            // message.
            ApiResult again = _manager.call_cancel("shop01", "A-1", "20240105001", call.CALL_NO);
            Assert.True(again.result < 0);
            Assert.False(string.IsNullOrEmpty(again.message));

            // An unknown shop id is refused, and the out call is left null.
            ApiResult unknownShop = _manager.call_new("nobody", "A-1", "1", null, Destination, null, null, null, 10, "cash", 1000, 0, 1000, null, null, null, null, null, null, out call);
            Assert.True(unknownShop.result < 0);
            Assert.Null(call);
        }

        [Fact]
        public void ShopStatusDepositAndMapping()
        {
            // These server commands set the values that the two reads below must return.
            _server.Command("set shop01 ExtraCharge 500");
            _server.Command("set shop01 Deposit 120000");

            int extra;
            Assert.Equal(0, _manager.getExtraCharge("shop01", "A-1", out extra).result);
            Assert.Equal(500, extra);
            int? deposit;
            Assert.Equal(0, _manager.getDeposit("shop01", "A-1", out deposit).result);
            Assert.Equal(120000, deposit);
            // account_mapping's valueString joins the agency ID and the store ID, here
            // "standin-A-1".
            Assert.Equal("standin-A-1", _manager.account_mapping("shop01", "A-1", "1234567890").valueString);
        }
    }
}
