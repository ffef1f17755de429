using System;
using System.IO;
using QUADARIO.MyCall.App.AppOrder;
using QUADARIO.MyCall.App.Model;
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
            _server.Stop();
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void ConfirmedOrderIsCancelledOnceAndThenRefused()
        {
            var mapper = new AppOrderAPIMapper();
            Assert.Equal(0, mapper.setCompany(new AppOrderCompany { ID = "standin", API_URL_MYBELL = _server.Http.BaseUrl + "app-order/standin/" }));

            var confirm = mapper.order_confirm("shop01", "standin", "S-1", "A-100", 30);
            Assert.Equal(0, confirm.result);
            Assert.Equal(30, confirm.valueInt);
            Assert.Equal(0, mapper.order_cancel("shop01", "standin", "S-1", "20240105001", "A-100", "1", "고객요청").result);

            var again = mapper.order_complete("shop01", "standin", "S-1", "20240105001", "A-100");
            Assert.True(again.result < 0);
            Assert.Equal("order_cancel", again.valueString);
        }
    }
}
