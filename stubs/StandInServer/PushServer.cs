// Stand-in for the maker's push host (ProvisionData.socket, port Settings.MYCALL_TCP_DEAMON_PORT): part 002's
// frames (QUADARIO.ValdeVel.Core.Common.Model.Data: int32 command, three int32 lengths, UTF-8 strings).
// A shop logs in with REQ_LOGIN (user id = its UID); the stand-in pushes delivery-agency / order-app notices
// and SMS orders to it and records the client's acks (command + 10000).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using QUADARIO.ValdeVel.Core.Common.Model;

namespace StandInServer
{
    public class PushServer
    {
        private class Session
        {
            public TcpClient Client;
            public NetworkStream Stream;
            public string Uid;
        }

        private readonly TcpListener _listener;
        private readonly List<Session> _sessions = new List<Session>();
        private readonly List<Data> _received = new List<Data>();

        public PushServer(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        public void Start()
        {
            _listener.Start();
            new Thread(AcceptLoop) { IsBackground = true, Name = "push-accept" }.Start();
        }

        public void Stop()
        {
            _listener.Stop();
            lock (_sessions)
            {
                foreach (var s in _sessions) s.Client.Close();
                _sessions.Clear();
            }
        }

        /// <summary>Sends one frame to every session logged in as uid; returns how many got it.</summary>
        public int Push(string uid, Command cmd, string message)
        {
            var data = new Data { cmdCommand = cmd, strUserId = uid, strMessage = message };
            byte[] bytes = data.ToByte();
            int sent = 0;
            lock (_sessions)
            {
                foreach (var s in _sessions)
                {
                    if (string.Equals(s.Uid, uid, StringComparison.OrdinalIgnoreCase))
                    {
                        try { lock (s) s.Stream.Write(bytes, 0, bytes.Length); sent++; }
                        catch (Exception e) { Console.WriteLine("[push] send to {0} failed: {1}", uid, e.Message); }
                    }
                }
            }
            Console.WriteLine("[push] {0} -> {1}: {2} session(s)", (int)cmd, uid, sent);
            return sent;
        }

        /// <summary>Waits until a frame with this command from uid has been received (e.g. an ack).</summary>
        public Data WaitFor(string uid, Command cmd, int timeoutMs)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            lock (_received)
            {
                while (true)
                {
                    var found = _received.Find(d => d.cmdCommand == cmd && string.Equals(d.strUserId, uid, StringComparison.OrdinalIgnoreCase));
                    if (found != null) return found;
                    int left = (int)(end - DateTime.Now).TotalMilliseconds;
                    if (left <= 0) return null;
                    Monitor.Wait(_received, left);
                }
            }
        }

        public List<string> LoggedIn()
        {
            lock (_sessions) return _sessions.FindAll(s => s.Uid != null).ConvertAll(s => s.Uid);
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = _listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                var session = new Session { Client = client, Stream = client.GetStream() };
                lock (_sessions) _sessions.Add(session);
                new Thread(() => ReadLoop(session)) { IsBackground = true, Name = "push-session" }.Start();
            }
        }

        private void ReadLoop(Session s)
        {
            try
            {
                while (true)
                {
                    byte[] header = ReadExactly(s.Stream, 16);
                    if (header == null) break;
                    int total = 16;
                    for (int i = 1; i <= 3; i++) total += BitConverter.ToInt32(header, i * 4);
                    byte[] frame = new byte[total];
                    Buffer.BlockCopy(header, 0, frame, 0, 16);
                    byte[] rest = ReadExactly(s.Stream, total - 16);
                    if (rest == null) break;
                    Buffer.BlockCopy(rest, 0, frame, 16, rest.Length);
                    Handle(s, new Data(frame));
                }
            }
            catch (Exception) { }
            lock (_sessions) _sessions.Remove(s);
            s.Client.Close();
            Console.WriteLine("[push] {0} disconnected", s.Uid ?? "(not logged in)");
        }

        private void Handle(Session s, Data d)
        {
            lock (_received)
            {
                _received.Add(d);
                Monitor.PulseAll(_received);
            }
            switch (d.cmdCommand)
            {
                case Command.REQ_LOGIN:
                    s.Uid = d.strUserId;
                    Console.WriteLine("[push] login {0}", s.Uid);
                    Reply(s, Command.RES_LOGIN, "OK");
                    break;
                case Command.REQ_LOGOUT:
                    Reply(s, Command.RES_LOGOUT, "OK");
                    s.Uid = null;
                    break;
                case Command.REQ_NOP:
                    Reply(s, Command.RES_NOP, null);
                    break;
                default:
                    if ((int)d.cmdCommand > (int)Command.RES_OFFSET)
                        Console.WriteLine("[push] ack {0} from {1}", (int)d.cmdCommand, d.strUserId);
                    else if ((int)d.cmdCommand >= 1 && (int)d.cmdCommand <= 9999)
                        Reply(s, d.cmdCommand + (int)Command.RES_OFFSET, null);
                    break;
            }
        }

        private static void Reply(Session s, Command cmd, string msg)
        {
            byte[] bytes = new Data { cmdCommand = cmd, strUserId = s.Uid, strMessage = msg }.ToByte();
            lock (s) s.Stream.Write(bytes, 0, bytes.Length);
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buf = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buf, read, count - read);
                if (n <= 0) return null;
                read += n;
            }
            return buf;
        }
    }
}
