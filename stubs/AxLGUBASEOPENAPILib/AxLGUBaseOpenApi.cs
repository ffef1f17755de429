// Stand-in for the LGU+ OpenAPI ActiveX control (AxLGUBASEOPENAPILib.AxLGUBaseOpenApi), which on
// Windows logs in to the phone company's server and reports the rings of the line. Here the server
// is the host:port of appSettings key LGU_OPENAPI_SERVER of the program's .config (default
// 127.0.0.1:18083): Login connects there and sends "LOGIN <id>"; each line the server then sends,
// "<caller>[ <callee>]", raises Ring. Nothing listening there: Login fails with a network error.
using System;
using System.Configuration;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace AxLGUBASEOPENAPILib
{
    public delegate void RingEventHandler(string caller, string callee);

    public class AxLGUBaseOpenApi : Control
    {
        public const string DEFAULT_SERVER = "127.0.0.1:18083";

        public const int RESULT_SUCCESS = 0;
        public const int RESULT_INVALID_USER = -1;
        public const int RESULT_NETWORK_ERROR = -2;

        public event RingEventHandler Ring;
        public event EventHandler NetworkError;

        private TcpClient _client;
        private readonly SynchronizationContext _context;

        public AxLGUBaseOpenApi()
        {
            _context = SynchronizationContext.Current;
        }

        public bool IsConnected
        {
            get { return _client != null && _client.Connected; }
        }

        public int Login(string id, string password, string option)
        {
            if (string.IsNullOrEmpty(id) || string.IsNullOrEmpty(password))
            {
                return RESULT_INVALID_USER;
            }
            Logout();
            string server = ConfigurationManager.AppSettings["LGU_OPENAPI_SERVER"] ?? DEFAULT_SERVER;
            string[] hostPort = server.Split(':');
            try
            {
                _client = new TcpClient(hostPort[0], int.Parse(hostPort[1]));
                byte[] login = Encoding.UTF8.GetBytes("LOGIN " + id + "\n");
                _client.GetStream().Write(login, 0, login.Length);
            }
            catch (Exception)
            {
                _client = null;
                return RESULT_NETWORK_ERROR;
            }
            new Thread(read) { IsBackground = true, Name = "AxLGUBaseOpenApi" }.Start(_client);
            return RESULT_SUCCESS;
        }

        public void Logout()
        {
            if (_client != null)
            {
                _client.Close();
                _client = null;
            }
        }

        private void read(object state)
        {
            TcpClient client = (TcpClient)state;
            try
            {
                StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] parts = line.Trim().Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 0) continue;
                    string caller = parts[0], callee = parts.Length > 1 ? parts[1] : string.Empty;
                    post(() => { RingEventHandler h = Ring; if (h != null) h(caller, callee); });
                }
            }
            catch (Exception)
            {
            }
            if (client == _client)
            {
                _client = null;
                post(() => { EventHandler h = NetworkError; if (h != null) h(this, EventArgs.Empty); });
            }
        }

        private void post(Action action)
        {
            if (_context != null) _context.Post(_ => action(), null);
            else action();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Logout();
            base.Dispose(disposing);
        }
    }
}
