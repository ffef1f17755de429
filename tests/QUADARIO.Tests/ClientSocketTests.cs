/*
 * Exercises ClientSocket against a plain loopback TcpListener acting as the server, and checks
 * Data framing directly. Connection results arrive through conEventHandler, where an empty string
 * means success, and messages through rcvEventHandler. The tests wait on ManualResetEvents set
 * from those handlers, each for at most 5 s. Cases: a round trip with an automatic
 * acknowledgement, a refused connection, a frame cut short on the wire, a peer that closes, and a
 * truncated byte array.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using QUADARIO.ValdeVel.Core.Common;
using QUADARIO.ValdeVel.Core.Common.Model;
using Xunit;

namespace QUADARIO.Tests
{
    public class ClientSocketTests
    {
        /// <summary>
        /// A single Receive of up to 64 KB, so the test relies on the whole frame arriving in that
        /// one call. At least 16 bytes must arrive before Data parses the buffer.
        /// </summary>
        static Data ReadData(Socket s)
        {
            byte[] buf = new byte[64 * 1024];
            int n = s.Receive(buf);
            Assert.True(n >= 16);
            return new Data(buf);
        }

        [Fact]
        public void SendsCommandAndReceivesReplyThroughEvent()
        {
            // Port 0 picks a free loopback port, which is read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var client = new ClientSocket();
            var connected = new ManualResetEvent(false);
            var received = new ManualResetEvent(false);
            string conError = null; Data reply = null;
            client.conEventHandler += e => { conError = e; connected.Set(); };
            // Only the first non-null message is kept in reply, so later traffic cannot overwrite
            // it.
            client.rcvEventHandler += (d, c, e) => { if (d != null && reply == null) { reply = d; received.Set(); } };

            // The client reports through conEventHandler, while AcceptSocket completes the server
            // side of the connection.
            client.Connect("127.0.0.1", port);
            using (Socket server = listener.AcceptSocket())
            {
                Assert.True(connected.WaitOne(5000));
                Assert.Equal(string.Empty, conError);

                // The Korean text in the message checks that non-ASCII text survives the encoding
                // round trip.
                client.Send(Command.REQ_LOGIN, "shop01", "pw", "hello 안녕");
                Data got = ReadData(server);
                Assert.Equal(Command.REQ_LOGIN, got.cmdCommand);
                Assert.Equal("shop01", got.strUserId);
                Assert.Equal("pw", got.strPassword);
                Assert.Equal("hello 안녕", got.strMessage);

                var push = new Data { cmdCommand = Command.REQ_ORDER_APP_NOTIFICATION, strUserId = "shop01", strMessage = "{\"order\":1}" };
                server.Send(push.ToByte());
                Assert.True(received.WaitOne(5000));
                Assert.Equal(Command.REQ_ORDER_APP_NOTIFICATION, reply.cmdCommand);
                Assert.Equal("{\"order\":1}", reply.strMessage);

                // a request (1..9999) is acknowledged with its response command
                Data ack = ReadData(server);
                Assert.Equal(Command.RES_ORDER_APP_NOTIFICATION, ack.cmdCommand);
                Assert.Equal("shop01", ack.strUserId);
            }
            client.Close();
            listener.Stop();
        }

        [Fact]
        public void ConnectToClosedPortReportsError()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Once the listener is stopped, nothing listens on the port number, so the connect is
            // refused.
            listener.Stop();
            var client = new ClientSocket();
            var done = new ManualResetEvent(false);
            string error = null;
            client.conEventHandler += e => { error = e; done.Set(); };
            client.Connect("127.0.0.1", port);
            Assert.True(done.WaitOne(5000));
            Assert.False(string.IsNullOrEmpty(error));
            Assert.False(client.IsConnected());
        }

        /// <summary> Connects a client to a fresh listener; the handler sees the first receive only. </summary>
        static ClientSocket ConnectFirstReceive(TcpListener listener, ManualResetEvent got, Action<Data, string> first)
        {
            var client = new ClientSocket();
            // got also acts as a once-flag: WaitOne(0) checks it without blocking, so only the
            // first receive reaches first.
            client.rcvEventHandler += (d, c, e) => { if (!got.WaitOne(0)) { first(d, e); got.Set(); } };
            client.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            return client;
        }

        [Fact]
        public void MessageSplitAcrossReadsIsNotHandedOnCutShort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var got = new ManualResetEvent(false);
            Data first = null; string error = null;
            var client = ConnectFirstReceive(listener, got, (d, e) => { first = d; error = e; });
            using (Socket server = listener.AcceptSocket())
            {
                byte[] frame = new Data { cmdCommand = Command.REQ_ORDER_APP_NOTIFICATION, strUserId = "shop01", strMessage = "{\"order\":1}" }.ToByte();
                // Sends all but the last 4 bytes and keeps the socket open, so the client sees
                // only part of a frame. The expected result is a null Data with a non-empty error.
                server.Send(frame, frame.Length - 4, SocketFlags.None);
                Assert.True(got.WaitOne(5000));
                Assert.Null(first);     // not the message's first part padded with zeros
                Assert.False(string.IsNullOrEmpty(error));
            }
            client.Close();
            listener.Stop();
        }

        [Fact]
        public void PeerCloseIsHandedOnAsEmptyMessage()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var got = new ManualResetEvent(false);
            Data first = null; string error = null;
            var client = ConnectFirstReceive(listener, got, (d, e) => { first = d; error = e; });
            // Accepting and closing at once makes the client's read end with zero bytes.
            listener.AcceptSocket().Close();
            Assert.True(got.WaitOne(5000));
            Assert.Equal(Command.NONE, first.cmdCommand);     // what YogiyoSocketClient takes for a disconnect
            Assert.Equal(string.Empty, error);
            client.Close();
            listener.Stop();
        }

        [Fact]
        public void TruncatedFrameIsRefused()
        {
            byte[] frame = new Data { cmdCommand = Command.REQ_MESSAGE, strMessage = "abcdef" }.ToByte();
            // With 3 bytes dropped, the Data constructor is expected to throw
            // ArgumentOutOfRangeException rather than read past the end of the array.
            Array.Resize(ref frame, frame.Length - 3);
            Assert.Throws<ArgumentOutOfRangeException>(() => new Data(frame));
        }
    }
}
