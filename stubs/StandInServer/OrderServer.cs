// Stand-in for the kiosk/table order server the program connects to (Common.Settings.Data.OrderServer,
// default 127.0.0.1:62345, client name "mainPos"). Messages are the program's Model/orderServer SocketData
// JSON objects, one per line (UTF-8, '\n'-terminated). Every request is answered by "ack_<cmd>" with the
// same message_id and status 200 (400 for an unknown cmd). place_order is sent by a console command.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace StandInServer
{
    public class OrderServer
    {
        private class Client
        {
            public TcpClient Tcp;
            public StreamWriter Writer;
            public string Name;
        }

        private static readonly string[] Known = { "register_client", "check_alive", "number_order", "change_status", "call_staff" };

        private readonly TcpListener _listener;
        private readonly Store _store;
        private readonly List<Client> _clients = new List<Client>();
        private readonly List<JObject> _acks = new List<JObject>();

        public OrderServer(Store store, int port)
        {
            _store = store;
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        public void Start()
        {
            _listener.Start();
            new Thread(AcceptLoop) { IsBackground = true, Name = "order-accept" }.Start();
        }

        public void Stop()
        {
            _listener.Stop();
            lock (_clients)
            {
                foreach (var c in _clients) c.Tcp.Close();
                _clients.Clear();
            }
        }

        /// <summary>Sends place_order (RequestPlaceOrder) to every registered client; returns its message_id.</summary>
        public string PlaceOrder(int floorId, int tableId, JObject orderSheet)
        {
            var msg = NewMessage("place_order");
            msg["floor_id"] = floorId;
            msg["table_id"] = tableId;
            msg["order"] = orderSheet;
            lock (_store.Lock) _store.Data.KioskOrders.Add(msg);
            _store.Save();
            int n = Broadcast(msg);
            Console.WriteLine("[order] place_order {0} sent to {1} client(s)", msg["message_id"], n);
            return (string)msg["message_id"];
        }

        public string CancelOrder(int floorId, int tableId)
        {
            var msg = NewMessage("cancel_order");
            msg["floor_id"] = floorId;
            msg["table_id"] = tableId;
            Broadcast(msg);
            return (string)msg["message_id"];
        }

        public JObject WaitAck(string messageId, int timeoutMs)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            lock (_acks)
            {
                while (true)
                {
                    var a = _acks.Find(x => (string)x["message_id"] == messageId);
                    if (a != null) return a;
                    int left = (int)(end - DateTime.Now).TotalMilliseconds;
                    if (left <= 0) return null;
                    Monitor.Wait(_acks, left);
                }
            }
        }

        private static JObject NewMessage(string cmd)
        {
            const string chars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            var rnd = new Random(Guid.NewGuid().GetHashCode());
            var id = new StringBuilder();
            for (int i = 0; i < 16; i++) id.Append(chars[rnd.Next(chars.Length)]);
            return new JObject
            {
                ["cmd"] = cmd,
                ["message_id"] = id.ToString(),
                ["message_dt"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                ["status"] = 0,
                ["from"] = "order_server",
                ["to"] = "mainPos",
            };
        }

        private int Broadcast(JObject msg)
        {
            string line = msg.ToString(Newtonsoft.Json.Formatting.None);
            int n = 0;
            lock (_clients)
            {
                foreach (var c in _clients)
                {
                    if (c.Name == null) continue;
                    try { lock (c) { c.Writer.WriteLine(line); c.Writer.Flush(); } n++; }
                    catch (Exception) { }
                }
            }
            return n;
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient tcp;
                try { tcp = _listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                var stream = tcp.GetStream();
                var c = new Client { Tcp = tcp, Writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\n" } };
                lock (_clients) _clients.Add(c);
                new Thread(() => ReadLoop(c, stream)) { IsBackground = true, Name = "order-client" }.Start();
            }
        }

        private void ReadLoop(Client c, Stream stream)
        {
            try
            {
                var reader = new StreamReader(stream, Encoding.UTF8);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Trim().Length == 0) continue;
                    JObject msg;
                    try { msg = JObject.Parse(line); }
                    catch (Exception) { Console.WriteLine("[order] not JSON: {0}", line); continue; }
                    Handle(c, msg);
                }
            }
            catch (Exception) { }
            lock (_clients) _clients.Remove(c);
            c.Tcp.Close();
            Console.WriteLine("[order] {0} disconnected", c.Name ?? "client");
        }

        private void Handle(Client c, JObject msg)
        {
            string cmd = (string)msg["cmd"] ?? "";
            if (cmd.StartsWith("ack_"))
            {
                Console.WriteLine("[order] {0} {1} status {2}", cmd, msg["message_id"], msg["status"]);
                lock (_acks)
                {
                    _acks.Add(msg);
                    Monitor.PulseAll(_acks);
                }
                return;
            }
            int status = Array.IndexOf(Known, cmd) >= 0 ? 200 : 400;
            string text = status == 200 ? "OK" : "unknown cmd";
            if (cmd == "register_client")
            {
                c.Name = (string)msg["from"] ?? "client";
                Console.WriteLine("[order] registered {0} ({1})", c.Name, msg["message"]);
            }
            else if (cmd == "number_order")
            {
                lock (_store.Lock) _store.Data.KioskOrders.Add(msg);
                _store.Save();
            }
            var ack = new JObject
            {
                ["cmd"] = "ack_" + cmd,
                ["message_id"] = msg["message_id"],
                ["message_dt"] = msg["message_dt"],
                ["status"] = status,
                ["message"] = text,
                ["from"] = msg["from"],
                ["to"] = msg["to"],
            };
            lock (c) { c.Writer.WriteLine(ack.ToString(Newtonsoft.Json.Formatting.None)); c.Writer.Flush(); }
        }
    }
}
