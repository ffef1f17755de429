using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json.Linq;
using QUADARIO.MyCall.App.Model.orderServer;
using QUADARIO.MyCall.App.Sockets;
using Xunit;

namespace QUADARIO.Tests.OrderApps
{
    public class OrderSocketClientTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
        private readonly StandInServer.Server _server;
        private readonly OrderSocketClient _client = new OrderSocketClient();

        public OrderSocketClientTests()
        {
            _server = new StandInServer.Server(_folder, FreePort(), 0, 0);
            _server.Start();
        }

        public void Dispose()
        {
            _client.Dispose();
            _server.Stop();
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Binding to port 0 lets the OS pick a free loopback port, which is read and then released
        /// for the caller to use.
        /// </summary>
        internal static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private void Connect()
        {
            var connected = new ManualResetEvent(false);
            string error = null;
            // The connected event passes an error string; the empty string means success, as
            // asserted below.
            _client.EventConnected += e => { error = e; connected.Set(); };
            _client.ConnectIp("127.0.0.1", _server.Orders.Port, "mainPos");
            Assert.True(connected.WaitOne(5000));
            Assert.Equal(string.Empty, error);
            // number_order is acknowledged after register_client (same connection, in order)
            Assert.Equal(0, _client.numberOrder("01012345678", "K-1", "20240105001", "2024-01-05 12:30:00", "17"));
        }

        [Fact]
        public void PlaceOrderIsHandedToTheProgramAndAcked()
        {
            RequestPlaceOrder received = null;
            _client.EventPlaceOrder += r => { received = r; return 0; };
            Connect();

            var sheet = new JObject { ["order_id"] = "K-7", ["order_id_2"] = "12", ["order_amount"] = 17000 };
            // The server pushes the sheet with table id 5, which must reach the handler as
            // table_id. The returned id ties the ack to this request for WaitAck.
            string id = _server.Orders.PlaceOrder(2, 5, sheet);
            // Waits up to 5 s for the ack of this request.
            JObject ack = _server.Orders.WaitAck(id, 5000);

            Assert.NotNull(ack);
            Assert.Equal("ack_place_order", (string)ack["cmd"]);
            Assert.Equal(200, (int)ack["status"]);
            Assert.Equal(5, received.table_id);
            Assert.Equal("K-7", received.order.order_id);
            Assert.Equal(17000, received.order.order_amount);
        }

        [Fact]
        public void PlaceOrderTheProgramRefusesIsNotAckedOk()
        {
            // The handler refuses with -20, so the ack the server receives must not carry status
            // 200.
            _client.EventPlaceOrder += r => -20;
            Connect();

            JObject ack = _server.Orders.WaitAck(_server.Orders.PlaceOrder(1, 1, new JObject { ["order_id"] = "K-8" }), 5000);

            Assert.NotNull(ack);
            Assert.NotEqual(200, (int)ack["status"]);
        }
    }
}
