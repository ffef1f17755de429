/*
 * Blocking counterpart of the asynchronous client: it connects, sends Data messages and reads them
 * one buffer at a time on the caller's thread, with a 60-second receive timeout. Receive decodes a
 * single read of up to 64 KiB into Data and sends an acknowledgment carrying the command offset by
 * Command.RES_OFFSET before returning it.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using QUADARIO.ValdeVel.Core.Common.Model;

namespace QUADARIO.ValdeVel.Core.Common
{
    public class ClientSocketSync
    {
        private readonly int MAX_DATA_SIZE = 64 * 1024;
        private readonly int SOCKET_TIMEOUT = 60 * 1000;

        private Socket		socket;

        private byte[] byteData = new byte[64 * 1024];

        public ClientSocketSync(){}

        public ClientSocketSync(Socket socket)
        {
            this.socket = socket;
        }

        public bool Connect(string ip, int port)
        {
            IPAddress ipAddress = IPAddress.Parse(ip);
            this.socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Only reads are bounded; a Receive that waits longer than 60 s throws a
            // SocketException.
            this.socket.ReceiveTimeout = SOCKET_TIMEOUT;

            IPEndPoint ipEndPoint = new IPEndPoint(ipAddress, port);
            this.socket.Connect(ipEndPoint);

            return true;
        }

        public int Send(Command cmd, string id, string password, string msg)
        {
            Data msgToSend = new Data();

            msgToSend.strUserId = id;
            msgToSend.strPassword = password;
            msgToSend.strMessage = msg;
            msgToSend.cmdCommand = cmd;

            return this.Send(msgToSend);
        }

        public int Send(Data data)
        {
            return this.Send(data.ToByte());
        }

        /// <summary>
        /// Returns the number of bytes the socket accepted, which callers can compare with
        /// data.Length.
        /// </summary>
        public int Send(byte[] data)
        {
            return this.socket.Send(data, 0, data.Length, SocketFlags.None);
        }

        public Data Receive()
        {
            int received = this.socket.Receive(this.byteData, 0, this.byteData.Length, SocketFlags.None);
            // Zero bytes means the peer closed the connection, so null is returned and no
            // acknowledgment is sent.
            if (0 == received)
            {
                return null;
            }
            Data msgReceived = new Data(this.byteData.Take(received).ToArray());

            if (null != msgReceived)
            {
                // Any command value up to 9999 is acknowledged with the same user id, including
                // zero and negative values. The reply goes out before the message reaches the
                // caller.
                if (9999 >= (int)msgReceived.cmdCommand)
                {
                    Send(msgReceived.cmdCommand + (int)Command.RES_OFFSET, msgReceived.strUserId, null, null);
                }
            }

            return msgReceived;
        }

        public void Close()
        {
            this.socket.Close();
        }
    }
}
