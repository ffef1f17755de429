/*
 * Drives a printer over a TCP socket, implementing SerialPrinterBase's connect, disconnect, write
 * and cut operations. ConnectPrinter resolves the host, trying a literal IP first and otherwise
 * each DNS address, and keeps the connected socket in SOCKET. The write methods send text encoded
 * with ENCODING, or raw bytes, on that socket. Almost every operation catches and discards
 * exceptions, so sending after a failed connection or a disconnect produces no error.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Threading;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Util;

namespace QUADARIO.MyCall.App.Printer
{
    public class SerialNetworkPrinter : SerialPrinterBase
    {
        #region Properties
        public Socket SOCKET { get; private set; }
        public Encoding ENCODING { get; private set; }
        #endregion

        public SerialNetworkPrinter(Encoding encoding = null)
        {
            SOCKET = null;
            // EUC-KR is used when no encoding is passed.
            ENCODING = encoding == null ? Encoding.GetEncoding("euc-kr") : encoding;
        }

        #region Socket Utility
        /// <summary>
        /// Returns null rather than throwing when the text is not a literal IP, so the caller can
        /// fall back to DNS.
        /// </summary>
        public static IPAddress parseIpAddress(string server)
        {
            try
            {
                return IPAddress.Parse(server);
            }
            catch (Exception) { }

            return null;
        }

        public static Socket ConnectSocket(IPAddress ipAddress, int port)
        {
            try
            {
                IPEndPoint ipEndPoint = new IPEndPoint(ipAddress, port);

                Socket socket = new Socket(ipEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                var connectionHandler = socket.BeginConnect(ipEndPoint, null, null);

                // Waits at most 3000 ms; on timeout the method falls through and returns null.
                if (connectionHandler.AsyncWaitHandle.WaitOne(3 * 1000, true))
                {
                    // EndConnect rethrows any connect error, which the catch turns into a null
                    // result.
                    socket.EndConnect(connectionHandler);

                    if (socket.Connected)
                    {
                        return socket;
                    }
                }
            }
            catch (Exception) { }

            return null;
        }

        public static Socket ConnectSocket(string server, int port)
        {
            try
            {
                var ipAddress = parseIpAddress(server);
                if (ipAddress != null)
                {
                    return ConnectSocket(ipAddress, port);
                }

                // Addresses are tried in the order DNS returns them, each with its own 3-second
                // limit, and the first socket that connects is returned.
                var addresses = Dns.GetHostEntry(server).AddressList;
                foreach (var address in addresses)
                {
                    var soc = ConnectSocket(address, port);
                    if (soc != null)
                    {
                        return soc;
                    }
                }
            }
            catch (Exception) { }

            return null;
        }
        #endregion

        #region overrite
        public override bool ConnectPrinter(string argString, int argInt)
        {
            try
            {
                SOCKET = ConnectSocket(argString, argInt);
                // Pauses 200 ms after every attempt, including failed ones.
                Thread.Sleep(200);
            }
            catch (Exception ex0)
            {
                ToastsManager.toastsError(ex0.Message, 10 * 1000);
                return false;
            }

            // Succeeds only when a socket was returned and still reports itself connected.
            return SOCKET != null && SOCKET.Connected;
        }

        public override void DisconnectPrinter()
        {
            try
            {
                if (SOCKET != null)
                {
                    if (SOCKET.Connected)
                    {
                        SOCKET.Disconnect(false);
                    }
                    // Dropping the reference makes later sends throw on null, and those exceptions
                    // are swallowed.
                    SOCKET = null;
                }
            }
            catch (Exception) { }
        }

        public override void WriteLine(string text)
        {
            try
            {
                var bytesToSend = ENCODING.GetBytes(text);
                SOCKET.Send(bytesToSend, bytesToSend.Length, SocketFlags.None);
                // NEW_LINE and CUT_PAGE come from the base class.
                SOCKET.Send(NEW_LINE, NEW_LINE.Length, SocketFlags.None);
            }
            catch (Exception) { }
        }
        protected override void _writeByte(byte valueToWrite)
        {
            try
            {
                var bytesToSend = new Byte[] { valueToWrite };
                SOCKET.Send(bytesToSend, bytesToSend.Length, SocketFlags.None);
            }
            catch (Exception) { }
        }
        public override void CutOff(int iPrinterNo)
        {
            try
            {
                // Paper cut type 1 sends the fixed sequence below immediately; any other value
                // waits 500 ms and then sends CUT_PAGE.
                if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_PAPER_CUT_TYPE, iPrinterNo).GetIntVal() == 1)
                {
                    byte[] cutOff = new byte[5] { 0x1B, 0x64, 0x01, 0x1B, 0x69 };
                    SOCKET.Send(cutOff, cutOff.Length, 0);
                }
                else
                {
                    Thread.Sleep(500);
                    SOCKET.Send(CUT_PAGE, CUT_PAGE.Length, SocketFlags.None);
                }
            }
            catch (Exception) { }
        }
        public override string GetComport()
        {
            try
            {
                // Returns the remote endpoint as address:port in place of a port name, or an empty
                // string when there is no socket.
                return SOCKET.RemoteEndPoint.ToString();
            }
            catch (Exception) { }
            return string.Empty;
        }

        public override void WriteByteArray(byte[] arry)
        {
            try { SOCKET.Send(arry, arry.Length, SocketFlags.None); } catch (Exception) { }
        }

        #endregion
    }
}
