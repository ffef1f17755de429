/*
 * Keeps one TCP connection to the order server on a background thread. ConnectIp starts that
 * thread, which connects, registers under the caller's name and then stays in a read loop that
 * turns each line into an ack, a place or cancel order passed to the events, or a generic request.
 * Every event therefore runs on that thread, not the caller's. numberOrder writes a request from
 * the caller's thread and blocks until the read loop stores the matching ack in _acks. All writes
 * are serialized through send.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QUADARIO.MyCall.App.Model.orderServer;

namespace QUADARIO.MyCall.App.Sockets
{
    /// <summary>
    /// Client of the kiosk/table order server: Model/orderServer SocketData messages as JSON, one per
    /// line (UTF-8). Registers as the main POS on connect, hands place_order/cancel_order to the
    /// program and answers every server message with its ack (status 200 = handled).
    /// </summary>
    public class OrderSocketClient : IDisposable
    {
        public enum Status
        {
            Disconnected,
            Connecting,
            Connected
        }

        public delegate void ErrorHandler(string error);
        public delegate int PlaceOrderHandler(RequestPlaceOrder requestPlaceOrder);
        public delegate void CancelOrderHandler(RequestCancelOrder requestCancelOrder);
        public delegate void StatusChangeHandler(Status status);
        public delegate void ConnectedHandler(string error);
        public delegate void DisconnectedHandler(Socket socket);

        public event ErrorHandler EventError;
        public event PlaceOrderHandler EventPlaceOrder;
        public event CancelOrderHandler EventCancelOrder;
        public event StatusChangeHandler EventStatusChange;
        public event ConnectedHandler EventConnected;
        public event DisconnectedHandler EventDisconnected;

        /// <summary>
        /// numberOrder waits at most this many milliseconds for its ack.
        /// </summary>
        private const int _ackTimeout = 5000;

        private TcpClient _client = null;
        private StreamWriter _writer = null;
        /// <summary>
        /// Registration name sent on connect; ConnectIp replaces it before connecting.
        /// </summary>
        private string _from = "mainPos";
        private bool _disposed = false;
        /// <summary>
        /// Acks received by the read loop, keyed by message_id. It is also the monitor that
        /// numberOrder waits on and onMessage pulses.
        /// </summary>
        private readonly Dictionary<string, Response> _acks = new Dictionary<string, Response>();

        /// <summary>
        /// Connects on a worker thread; EventConnected tells the result (empty = connected).
        /// </summary>
        public void ConnectIp(string ip, int port, string from)
        {
            _from = from;
            changeStatus(Status.Connecting);
            // Background thread, so an open connection does not keep the process alive; this
            // thread later runs receive until the connection ends.
            new Thread(() => connect(ip, port)) { IsBackground = true, Name = "order-server" }.Start();
        }

        private void connect(string ip, int port)
        {
            NetworkStream stream;
            try
            {
                _client = new TcpClient();
                _client.Connect(ip, port);
                stream = _client.GetStream();
                _writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\n" };
                // Registration is written before EventConnected fires, so a failure to register
                // counts as a failed connect and passes the exception text to EventConnected.
                send(SocketCommand.createRegisterClientRequest(_from));
            }
            catch (Exception ex)
            {
                changeStatus(Status.Disconnected);
                if (EventConnected != null) { EventConnected(ex.Message); }
                return;
            }

            changeStatus(Status.Connected);
            if (EventConnected != null) { EventConnected(string.Empty); }
            // Blocks this worker thread in the read loop; the connection ends only when it closes
            // or a read fails.
            receive(stream);
        }

        private void receive(NetworkStream stream)
        {
            Socket socket = _client.Client;
            try
            {
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                string line;
                // ReadLine returns null when the server closes the stream, which ends the loop
                // without an error event. Blank lines are skipped.
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Trim().Length > 0)
                    {
                        onMessage(line);
                    }
                }
            }
            catch (Exception ex)
            {
                // After Dispose, the read error and the disconnect event are suppressed, but
                // EventStatusChange still reports Disconnected.
                if (!_disposed && EventError != null) { EventError(ex.Message); }
            }

            changeStatus(Status.Disconnected);
            if (!_disposed && EventDisconnected != null) { EventDisconnected(socket); }
        }

        private void onMessage(string line)
        {
            Request request;
            try
            {
                JObject json = JObject.Parse(line);
                string cmd = (string)json["cmd"];
                // An ack is stored and never answered. Storing it with the same id replaces any
                // earlier, unread ack, and PulseAll wakes every numberOrder waiting for it.
                if (SocketData.isAck(json.ToObject<SocketData>()))
                {
                    Response response = json.ToObject<Response>();
                    lock (_acks)
                    {
                        _acks[response.message_id ?? string.Empty] = response;
                        Monitor.PulseAll(_acks);
                    }
                    return;
                }

                if (cmd == SocketCommand.PlaceOrder)
                {
                    RequestPlaceOrder placeOrder = json.ToObject<RequestPlaceOrder>();
                    // A place order is acked 200 only when the handler returns 0. Any other value,
                    // including -1 when no handler is attached, is acked 500 with that number as
                    // the message.
                    int result = EventPlaceOrder == null ? -1 : EventPlaceOrder(placeOrder);
                    send(Response.createResponse(placeOrder, result == 0 ? 200 : 500, result.ToString()));
                    return;
                }
                if (cmd == SocketCommand.CancelOrder)
                {
                    RequestCancelOrder cancelOrder = json.ToObject<RequestCancelOrder>();
                    if (EventCancelOrder != null) { EventCancelOrder(cancelOrder); }
                    // Cancellation is always acked 200, whether or not a handler is attached.
                    send(Response.createResponse(cancelOrder, 200, string.Empty));
                    return;
                }
                request = json.ToObject<Request>();
            }
            catch (Exception ex)
            {
                // A line that is not valid JSON or does not fit the model is reported and left
                // without an ack.
                if (EventError != null) { EventError(string.Format("주문연동 서버 : {0}", ex.Message)); }
                return;
            }

            // Any other request is acked 200 if its cmd is in SocketCommand.Commands, otherwise
            // 400 "unknown cmd".
            bool known = SocketCommand.Commands.Contains(request.cmd);
            send(Response.createResponse(request, known ? 200 : 400, known ? string.Empty : "unknown cmd"));
        }

        private bool send(SocketData data)
        {
            try
            {
                // Locks the client so writes from the read thread and from numberOrder callers
                // never interleave within a line.
                lock (this)
                {
                    // Null before connect and after Dispose, in which case nothing is sent.
                    if (_writer == null)
                    {
                        return false;
                    }
                    _writer.WriteLine(JsonConvert.SerializeObject(data));
                    _writer.Flush();
                }
                return true;
            }
            catch (Exception ex)
            {
                if (EventError != null) { EventError(ex.Message); }
                return false;
            }
        }

        /// <summary>
        /// Asks the order server to show the number of an order. 0 when acknowledged with 200;
        /// -1 not connected, -2 not sent, -3 no ack in time, -4 refused.
        /// </summary>
        public int numberOrder(string tel, string ORDER_NO_SUB, string ORDER_NO, string orderDateTime, string number)
        {
            if (_client == null || !_client.Connected)
            {
                return -1;
            }

            // The sub order number is sent when present, otherwise the main one; tel goes in the
            // message field.
            RequestNumberOrder request = SocketCommand.numberOrderRequest(_from, string.IsNullOrEmpty(ORDER_NO_SUB) ? ORDER_NO : ORDER_NO_SUB, number, orderDateTime, "ready");
            request.message = tel;
            if (!send(request))
            {
                return -2;
            }

            // Absolute deadline, so time spent in earlier wakeups counts. For example, a pulse for
            // another ack after 1200 ms leaves a 3800 ms wait.
            DateTime end = DateTime.Now.AddMilliseconds(_ackTimeout);
            lock (_acks)
            {
                Response response;
                while (!_acks.TryGetValue(request.message_id, out response))
                {
                    int left = (int)(end - DateTime.Now).TotalMilliseconds;
                    if (left <= 0)
                    {
                        return -3;
                    }
                    // Wait releases _acks while waiting, which lets onMessage take the lock, store
                    // the ack and pulse.
                    Monitor.Wait(_acks, left);
                }
                // Each ack is consumed once. A 200 ack whose fields do not match the request still
                // counts as refused (-4).
                _acks.Remove(request.message_id);
                return Response.isMatchResponse(request, response) && Response.isSuccess(response) ? 0 : -4;
            }
        }

        private void changeStatus(Status status)
        {
            if (EventStatusChange != null) { EventStatusChange(status); }
        }

        public void Dispose()
        {
            // Set first, so the read loop, which fails when the client closes, raises no error or
            // disconnect events.
            _disposed = true;
            try
            {
                if (_client != null)
                {
                    _client.Close();
                }
            }
            catch (Exception)
            {
            }
            _client = null;
            _writer = null;
        }
    }
}
