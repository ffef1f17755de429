// Stand-in for the KT PC-biz OpenAPI ActiveX control (AxKTPCBizLib.AxKTPCBizX), which on Windows
// talks to the phone company's call server and reports calls of the logged-in line. Here the "call
// server" is a local input: after Login the control listens on 127.0.0.1:<port> (appSettings key
// KTPCBIZ_PORT of the program's .config, default 18082); each line sent there is one incoming call
// "<caller>[ <callee>]" and raises CallEvent(caller, callee, RESULT_RINGING, seqno, line) on the
// control's thread.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace AxKTPCBizLib
{
    public delegate void CallEventHandler(string sCaller, string sCallee, string sResult, string sMiSeqno, string sEventData);

    public class AxKTPCBizX : Control
    {
        public const int DEFAULT_PORT = 18082;

        /// <summary>Result codes of the control (0 success).</summary>
        public const int RESULT_SUCCESS = 0;
        public const int RESULT_ALREADY_LOGIN = 1;
        public const int RESULT_INVALID_USER = -101;
        public const int RESULT_SERVER_UNREACHABLE = -102;
        public const int RESULT_NOT_LOGIN = -103;

        /// <summary>Call state of CallEvent for a ringing incoming call.</summary>
        public const string RESULT_RINGING = "RING";

        public event CallEventHandler CallEvent;

        private TcpListener _listener;
        private Thread _thread;
        private int _seq;
        private readonly SynchronizationContext _context;

        public AxKTPCBizX()
        {
            _context = SynchronizationContext.Current;
            int port;
            Port = int.TryParse(ConfigurationManager.AppSettings["KTPCBIZ_PORT"], out port) ? port : DEFAULT_PORT;
        }

        public bool IsLogin
        {
            get { return _listener != null; }
        }

        /// <summary>The local port calls come in on (from the .config, else 18082); set it before Login to use another.</summary>
        public int Port { get; set; }

        public int Login(string authKey, string server, string id, string password)
        {
            if (string.IsNullOrEmpty(authKey) || string.IsNullOrEmpty(id) || string.IsNullOrEmpty(password))
            {
                return RESULT_INVALID_USER;
            }
            if (_listener != null)
            {
                return RESULT_ALREADY_LOGIN;
            }
            try
            {
                _listener = new TcpListener(IPAddress.Loopback, Port);
                _listener.Start();
            }
            catch (SocketException)
            {
                _listener = null;
                return RESULT_SERVER_UNREACHABLE;
            }
            _thread = new Thread(accept) { IsBackground = true, Name = "AxKTPCBizX" };
            _thread.Start(_listener);
            return RESULT_SUCCESS;
        }

        public int Logout()
        {
            if (_listener == null)
            {
                return RESULT_NOT_LOGIN;
            }
            _listener.Stop();
            _listener = null;
            return RESULT_SUCCESS;
        }

        /// <summary>Joins the line of the auth key to the logged-in user.</summary>
        public int LineJoin(string authKey)
        {
            if (string.IsNullOrEmpty(authKey)) return RESULT_INVALID_USER;
            return IsLogin ? RESULT_SUCCESS : RESULT_NOT_LOGIN;
        }

        /// <summary>Opens the configuration of the control; the mode selects the start page.</summary>
        public int ShowConfig(int nMode, int nStyle)
        {
            return IsLogin ? RESULT_SUCCESS : RESULT_NOT_LOGIN;
        }

        public void FindPasswdEx(string server)
        {
        }

        public void HelpEx(string server)
        {
        }

        private void accept(object state)
        {
            TcpListener listener = (TcpListener)state;
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            raise(line.Trim());
                        }
                    }
                }
            }
            catch (SocketException)
            {
                // Logout stopped the listener.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void raise(string line)
        {
            if (line.Length == 0)
            {
                return;
            }
            string[] parts = line.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
            string caller = parts[0];
            string callee = parts.Length > 1 ? parts[1] : string.Empty;
            string seq = Interlocked.Increment(ref _seq).ToString();
            SendOrPostCallback fire = _ =>
            {
                CallEventHandler handler = CallEvent;
                if (handler != null) handler(caller, callee, RESULT_RINGING, seq, line);
            };
            if (_context != null) _context.Post(fire, null);
            else fire(null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _listener != null)
            {
                Logout();
            }
            base.Dispose(disposing);
        }
    }
}
