// Stand-in for the WinHttp COM request object (WinHttp.WinHttpRequest, winhttpcom.dll), which has no
// interop on this machine: the members the program calls, carried out over .NET's HttpWebRequest.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace WinHttp
{
    public class WinHttpRequestClass
    {
        string m_strMethod;
        string m_strUrl;
        bool m_bAsync;
        int m_iConnectTimeout = 60000;
        int m_iReceiveTimeout = 30000;

        Thread m_Thread;
        byte[] m_ResponseBody;
        Exception m_Error;

        public void Open(string Method, string Url, object Async)
        {
            m_strMethod = Method;
            m_strUrl = Url;
            m_bAsync = Async is bool && (bool)Async;
            m_ResponseBody = null;
            m_Error = null;
        }

        /// <summary>Timeouts in ms, as WinHttp takes them: resolve, connect, send, receive.</summary>
        public void SetTimeouts(int ResolveTimeout, int ConnectTimeout, int SendTimeout, int ReceiveTimeout)
        {
            // WinHttp keeps the four timeouts apart, each for its own phase; this stub sums
            // resolve, connect and send into one figure, and Transfer adds the receive timeout to
            // it as the limit for the whole request.
            m_iConnectTimeout = ResolveTimeout + ConnectTimeout + SendTimeout;
            m_iReceiveTimeout = ReceiveTimeout;
        }

        /// <summary>Sends the request; an asynchronous one is finished by WaitForResponse.</summary>
        public void Send(object Body)
        {
            if (m_strUrl == null)
            {
                throw new InvalidOperationException("Open must be called before Send");
            }

            byte[] body = Body as byte[];
            if (body == null)
            {
                body = Encoding.UTF8.GetBytes(Body == null ? "" : Body.ToString());
            }

            m_Thread = new Thread(() => Transfer(body));
            m_Thread.IsBackground = true;
            m_Thread.Start();

            if (!m_bAsync)
            {
                m_Thread.Join();
                ThrowIfFailed();
            }
        }

        /// <summary>True when the response arrived within Timeout ms (-1 waits for ever).</summary>
        public bool WaitForResponse(object Timeout)
        {
            if (m_Thread == null)
            {
                throw new InvalidOperationException("Send must be called before WaitForResponse");
            }

            // Timeout is taken as milliseconds here, while WinHttp's WaitForResponse counts it in
            // seconds.
            int iTimeout = Timeout == null ? -1 : Convert.ToInt32(Timeout);
            bool bDone = m_Thread.Join(iTimeout < 0 ? System.Threading.Timeout.Infinite : iTimeout);

            if (bDone)
            {
                ThrowIfFailed();
            }

            return bDone;
        }

        /// <summary>The response body as a byte array, null until it has arrived.</summary>
        public object ResponseBody
        {
            get { return m_ResponseBody; }
        }

        void ThrowIfFailed()
        {
            if (m_Error != null)
            {
                throw new System.Runtime.InteropServices.COMException(m_Error.Message, m_Error);
            }
        }

        void Transfer(byte[] body)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(m_strUrl);
                req.Method = m_strMethod;
                req.Timeout = m_iConnectTimeout + m_iReceiveTimeout;
                req.ReadWriteTimeout = m_iReceiveTimeout;
                req.KeepAlive = false;
                req.Proxy = null;

                if (m_strMethod != "GET")
                {
                    req.ContentType = "application/x-www-form-urlencoded";
                    req.ContentLength = body.Length;
                    using (Stream s = req.GetRequestStream())
                    {
                        s.Write(body, 0, body.Length);
                    }
                }

                HttpWebResponse res;
                try
                {
                    res = (HttpWebResponse)req.GetResponse();
                }
                catch (WebException wex)
                {
                    // WinHttp hands back error statuses as responses too
                    res = wex.Response as HttpWebResponse;
                    if (res == null)
                    {
                        throw;
                    }
                }

                using (res)
                using (Stream rs = res.GetResponseStream())
                using (MemoryStream ms = new MemoryStream())
                {
                    rs.CopyTo(ms);
                    m_ResponseBody = ms.ToArray();
                }
            }
            catch (Exception ex)
            {
                m_Error = ex;
            }
        }
    }
}
