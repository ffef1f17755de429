/*
 * Wraps a TCP socket for exchanging Data messages asynchronously and reports outcomes through four
 * events. Connect starts a non-blocking connection. Its callback fires the connect event and, on
 * success, starts a receive loop that re-arms itself on a 64 KiB buffer for as long as bytes keep
 * arriving. Each received chunk is decoded into Data, handed to the receive event together with
 * this instance, and answered with an acknowledgment whose command is offset by
 * Command.RES_OFFSET. Handlers get an empty string on success and the exception message otherwise.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using QUADARIO.ValdeVel.Core.Common.Model;

namespace QUADARIO.ValdeVel.Core.Common
{
    public class ClientSocket

    {
        private Socket		socket;
        /// <summary>
        /// Upper bound for a single read; the buffer is recreated at this size after every
        /// non-empty receive.
        /// </summary>
        private readonly int MAX_DATA_SIZE = 64 * 1024;
        /// <summary>
        /// Shared by the connect-time receive, Receive and OnReceive; holds the bytes of the most
        /// recent read.
        /// </summary>
        private byte[] byteData = new byte[64 * 1024];


        public event ConEventHandler conEventHandler;
        public event SndEventHandler sndEventHandler;
        public event RcvEventHandler rcvEventHandler;
        public event ErrEventHandler errEventHandler;

        public ClientSocket()
        {
           
        }

        /// <summary>
        /// Connect is bypassed here, so Receive must be called to start the read loop on this
        /// socket.
        /// </summary>
        public ClientSocket(Socket socket)
        {
            this.socket = socket;
        }

        public override string ToString()
        {
            string s = string.Empty;
            s += this.socket.RemoteEndPoint.ToString();
            
            return this.socket.ToString();
        }

        /// <summary>
        /// Polls for up to 1 ms: a socket that reports readable yet has zero bytes available was
        /// closed by the peer, so that case, a null socket or a socket error yields false.
        /// </summary>
        public bool IsConnected()
        {
            try
            {
                if (this.socket == null) return false;

                bool readable = this.socket.Poll(1000, SelectMode.SelectRead);
                bool noData = (this.socket.Available == 0);

                if (readable & noData)
                    return false;

                return true;
            }
            catch (SocketException)
            {

                return false;
            }
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same Socket instance, whichever wrapper
        /// objects they are.
        /// </summary>
        public bool Equals(ClientSocket c)
        {
            if (c == null)
            {
                return false;
            }
            if (this == null)
            {
                return false;
            }

            return this.socket == c.socket;
        }

        /// <summary>
        /// Casts to object so null checks don't re-enter the overloaded operators; two nulls are
        /// equal, a null and a non-null are not.
        /// </summary>
        public static bool operator !=(ClientSocket c1, ClientSocket c2)
        {
            if (((object)c1) == null)
            {
                return ((object)c2) != null;
            }

            else return !c1.Equals(c2);
        }

        public static bool operator ==(ClientSocket c1, ClientSocket c2)
        {
            if (((object)c1) == null)
            {
                return ((object)c2) == null;
            }

            return c1.Equals(c2);
        }

        /// <summary>
        /// Returns true as soon as the attempt starts; the real outcome arrives later via
        /// conEventHandler. IPAddress.Parse throws on a malformed address, and the socket is IPv4
        /// only.
        /// </summary>
        public bool Connect(string ip, int port)
        {
            IPAddress ipAddress = IPAddress.Parse(ip);
            this.socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            IPEndPoint ipEndPoint = new IPEndPoint(ipAddress, port);

            this.socket.BeginConnect(ipEndPoint, new AsyncCallback(this.OnConnect), null);
            return true;
        }



        private void OnConnect(IAsyncResult ar)
        {
            string errMsg = string.Empty;

            try
            {
                this.socket.EndConnect(ar);

                // On success the receive loop starts here, so callers of Connect need not call
                // Receive.
                if (this.socket.Connected)
                {
                    this.socket.BeginReceive(this.byteData, 0, this.byteData.Length, SocketFlags.None, new AsyncCallback(this.OnReceive), this.socket);
                }
                else errMsg = "Unable to connect to remote machine";
            }

            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            finally
            {
                // Runs on every completion path; an empty message means the connection succeeded.
                if (this.conEventHandler != null) this.conEventHandler(errMsg);
            }
        }


        public void Send(Command cmd, string id, string password, string msg)
        {
            Data msgToSend = new Data();

            msgToSend.strUserId = id;
            msgToSend.strPassword = password;
            msgToSend.strMessage = msg;
            msgToSend.cmdCommand = cmd;

            this.Send(msgToSend);
        }
        
        public void Send(Data data)
        {
            this.Send(data.ToByte());
        }

        /// <summary>
        /// Reports only errors thrown while starting the send; completion and later errors are
        /// reported from OnSend.
        /// </summary>
        public void Send(byte[] data)
        {
            string errMsg = string.Empty;


            try
            {
                this.socket.BeginSend(data, 0, data.Length, SocketFlags.None, new AsyncCallback(this.OnSend), null);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                if (this.sndEventHandler != null) this.sndEventHandler(errMsg);
            }
        }

        private void OnSend(IAsyncResult ar)
        {
            string errMsg = string.Empty;

            try
            {
                this.socket.EndSend(ar);

                Data msgReceived = new Data(this.byteData);
            }
            catch (System.ObjectDisposedException ex)
            {
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            finally
            {
                // A disposed socket is swallowed above, so the handler then sees an empty message,
                // just as on success.
                if (this.sndEventHandler != null) this.sndEventHandler(errMsg);
            }
        }

        public void Receive()
        {
            this.socket.BeginReceive(this.byteData, 0, this.byteData.Length, SocketFlags.None, new AsyncCallback(this.OnReceive), this.socket);
        }

        private void OnReceive(IAsyncResult ar)
        {
            string errMsg = string.Empty;
            Data msgReceived = null;

            try
            {
                int received = this.socket.EndReceive(ar);
                // A zero-byte read means the peer closed the connection; it yields an empty Data
                // and the loop is not re-armed. A 300-byte read, for example, copies exactly bytes
                // 0 to 299, so the rest of the buffer stays out of the message.
                msgReceived = (received > 0) ? new Data(this.byteData.Take(received).ToArray()) : new Data();

                if (received > 0)
                {
                    // The next read is started on a fresh buffer before the handler runs, so
                    // reception continues while the current message is processed.
                    this.byteData = new byte[MAX_DATA_SIZE];
                    this.socket.BeginReceive(this.byteData, 0, this.byteData.Length, SocketFlags.None, new AsyncCallback(this.OnReceive), this.socket);
                }
            }
            catch (System.ObjectDisposedException ex)
            {
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            finally
            {
                // msgReceived is null when EndReceive or decoding threw; errMsg is empty unless a
                // non-disposal exception occurred.
                if (this.rcvEventHandler != null) this.rcvEventHandler(msgReceived, this, errMsg);
            }

            if (null != msgReceived)
            {
                // Commands 1 to 9999 are acknowledged with the same user id and no password or
                // message. Command 5, for example, is answered with 5 + RES_OFFSET. The reply is
                // sent after the handler has run.
                if ((1 <= (int)msgReceived.cmdCommand) && (9999 >= (int)msgReceived.cmdCommand))
                {
                    Send(msgReceived.cmdCommand + (int)Command.RES_OFFSET, msgReceived.strUserId, null, null);
                }
            }
        }
        

        public void Close()
        {
            this.socket.Close();
        }
    }
}
