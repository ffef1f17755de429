/*
 * Checks that a YogiyoSocketClient logged in to a local push server hands a V2 delivery-agency
 * notification to its own handler with the payload unchanged. It also checks that the notification
 * stays out of the general message handler and that the client answers with the matching response
 * command. The server starts in the constructor; after each test the client is closed before the
 * server is stopped.
 */
using System;
using System.Threading;
using QUADARIO.MyCall.App.Yogiyo;
using QUADARIO.ValdeVel.Core.Common.Model;
using Xunit;

namespace QUADARIO.Tests.OrderApps
{
    public class YogiyoSocketClientTests : IDisposable
    {
        private readonly StandInServer.PushServer _push = new StandInServer.PushServer(0);
        private readonly YogiyoSocketClient _client = new YogiyoSocketClient();

        public YogiyoSocketClientTests()
        {
            _push.Start();
        }

        public void Dispose()
        {
            _client.Close();
            _push.Stop();
        }

        [Fact]
        public void DeliveryAgencyNoticeReachesItsHandlerAndIsAcked()
        {
            var logined = new ManualResetEvent(false);
            var noticed = new ManualResetEvent(false);
            string notice = null, order = null;
            // The push is sent only after the Logined status has been seen, so it goes to a uid
            // that is already logged in. The 5-second waits make a lost message fail an assert
            // instead of hanging the run.
            _client.statusChangeHandler += s => { if (s == YogiyoSocketClient.Status.Logined) logined.Set(); };
            _client.deliveryAgencyNotificationHandlerV2 += json => { notice = json; noticed.Set(); };
            _client.msgHandler += json => order = json;

            _client.Connect("127.0.0.1", _push.Port, "uid-0001");
            Assert.True(logined.WaitOne(5000), "login");

            string pushed = "{\"type\":\"deliveryAssign\",\"data\":{\"orderNo\":\"20240105001\",\"status\":\"true\"}}";
            Assert.Equal(1, _push.Push("uid-0001", Command.REQ_DELIVERY_AGENCY_NOTIFICATION_V2, pushed));

            Assert.True(noticed.WaitOne(5000), "notice");
            Assert.Equal(pushed, notice);
            Assert.Null(order);
            Assert.NotNull(_push.WaitFor("uid-0001", Command.RES_DELIVERY_AGENCY_NOTIFICATION_V2, 5000));
        }
    }
}
