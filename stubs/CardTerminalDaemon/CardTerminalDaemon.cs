// Stand-in for the KICC card-terminal daemon ("KICC 데몬 지원 기기용"): the local HTTP interface that
// CKICC_Deamon talks to at http://127.0.0.1:{KICC_DEAMON_PORT}. It takes the JSONP requests
// "callback=jsonp<id>&REQ=<code>^<field>^..." (in the query or in the POST body) and answers
// jsonp<id>({...}) from what it is sent and what it approved earlier:
//   D1 card approval, B1 cash-receipt approval: approved when the amount is a positive whole
//      number within the card limit, else refused (RS04 other than "0000" with RS16 the reason).
//   D4 card cancel, B2 cash-receipt cancel: approved only for an approval this daemon gave, of the
//      same kind, amount and date, not cancelled yet.
//   GT: the connected reader count and terminal id.
// A request it cannot read gets SUC "01" and MSG.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace CardTerminalDaemon
{
    public class CardTerminalDaemon
    {
        class Approval
        {
            public string Kind;        // "D" card, "B" cash receipt
            public string ApprovalNo;
            public long Amount;
            public string Month;
            public string DealDate;    // yyMMddHHmmss
            public bool Cancelled;
        }

        public const string TERMINAL_ID = "KICC0001";
        public const string CARD_COMPANY = "KICC TEST CARD";
        /// <summary>
        /// Every card approval reports this same masked number and CARD_COMPANY, whatever card
        /// number the request names; cash receipts report a fixed masked phone number instead.
        /// </summary>
        public const string CARD_NO = "9410-12**-****-345*";

        readonly HttpListener m_Listener = new HttpListener();
        readonly Dictionary<string, Approval> m_Approvals = new Dictionary<string, Approval>();
        readonly object m_Lock = new object();
        readonly JavaScriptSerializer m_Json = new JavaScriptSerializer();
        Thread m_Thread;
        /// <summary>
        /// Approvals exist only in memory, so after a restart every cancel is refused with 7001.
        /// Each approval and each accepted cancel takes the next number, so a cancel gets a new
        /// number.
        /// </summary>
        int m_iNextApprovalNo = 10000001;

        /// <summary>Amounts above this are refused as over the card limit.</summary>
        public long CardLimit = 5000000;

        public int Port { get; private set; }

        public CardTerminalDaemon(int port)
        {
            Port = port;
            m_Listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
        }

        public void Start()
        {
            m_Listener.Start();
            m_Thread = new Thread(Run);
            m_Thread.IsBackground = true;
            m_Thread.Start();
        }

        public void Stop()
        {
            m_Listener.Close();
        }

        void Run()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = m_Listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        void Serve(HttpListenerContext ctx)
        {
            try
            {
                string query = ctx.Request.Url.Query.TrimStart('?');
                string body;
                using (StreamReader sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    body = sr.ReadToEnd();
                }

                string reply = Handle(query.Contains("REQ=") ? query : body);
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                ctx.Response.ContentType = "application/javascript";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.OutputStream.Close();
            }
            catch (Exception)
            {
                ctx.Response.Abort();
            }
        }

        /// <summary>Answers one request line "callback=jsonp<id>&REQ=...".</summary>
        public string Handle(string request)
        {
            string callback = "jsonp";
            string req = null;

            foreach (string part in request.Split('&'))
            {
                int eq = part.IndexOf('=');
                if (eq < 0)
                {
                    continue;
                }

                string key = part.Substring(0, eq);
                string value = HttpUtility.UrlDecode(part.Substring(eq + 1), Encoding.UTF8);
                if (key == "callback")
                {
                    callback = value;
                }
                else if (key == "REQ")
                {
                    req = value;
                }
            }

            Dictionary<string, string> res;
            if (string.IsNullOrEmpty(req))
            {
                res = Error("REQ 없음");
            }
            else
            {
                string[] f = req.Split('^');
                switch (f[0])
                {
                    case "D1": res = Approve("D", f, Field(f, 3)); break;
                    case "B1": res = Approve("B", f, "00"); break;
                    case "D4": res = Cancel("D", f); break;
                    case "B2": res = Cancel("B", f); break;
                    case "GT":
                        // Always reports one connected reader and the fixed TERMINAL_ID; no reader
                        // is actually checked.
                        res = new Dictionary<string, string> { { "SUC", "00" }, { "CNT", "1" }, { "TID", TERMINAL_ID } };
                        break;
                    default: res = Error("지원하지 않는 요청: " + f[0]); break;
                }
            }

            return callback + "(" + m_Json.Serialize(res) + ")";
        }

        static string Field(string[] f, int i)
        {
            return i < f.Length ? f[i] : "";
        }

        static Dictionary<string, string> Error(string msg)
        {
            return new Dictionary<string, string> { { "SUC", "01" }, { "MSG", msg } };
        }

        static Dictionary<string, string> Refuse(string[] f, string code, string reason)
        {
            return new Dictionary<string, string>
            {
                { "SUC", "00" }, { "RS04", code }, { "RS16", reason }, { "RQ07", Field(f, 2) }
            };
        }

        Dictionary<string, string> Reply(Approval a, string approvalNo, long tax)
        {
            return new Dictionary<string, string>
            {
                { "SUC", "00" },
                { "RS04", "0000" },
                { "RS07", DateTime.Now.ToString("yyMMddHHmmss", CultureInfo.InvariantCulture) },
                { "RS09", approvalNo },
                { "RS12", a.Kind == "D" ? CARD_COMPANY : "CASH RECEIPT" },
                { "RS16", "OK" },
                { "RQ04", a.Kind == "D" ? CARD_NO : "010-****-1234" },
                { "RQ06", a.Month },
                { "RQ07", a.Amount.ToString(CultureInfo.InvariantCulture) },
                { "RQ11", a.DealDate },
                { "RQ13", tax.ToString(CultureInfo.InvariantCulture) },
                { "RQ17", "KICC" },
            };
        }

        static bool ParseAmount(string s, out long amount)
        {
            return long.TryParse(s, NumberStyles.None, CultureInfo.InvariantCulture, out amount) && amount > 0;
        }

        Dictionary<string, string> Approve(string kind, string[] f, string month)
        {
            long amount;
            if (!ParseAmount(Field(f, 2), out amount))
            {
                return Refuse(f, "8001", "금액 오류");
            }

            if (amount > CardLimit)
            {
                return Refuse(f, "8002", "한도 초과");
            }

            lock (m_Lock)
            {
                Approval a = new Approval
                {
                    Kind = kind,
                    ApprovalNo = (m_iNextApprovalNo++).ToString(CultureInfo.InvariantCulture),
                    Amount = amount,
                    Month = string.IsNullOrEmpty(month) ? "00" : month,
                    DealDate = DateTime.Now.ToString("yyMMddHHmmss", CultureInfo.InvariantCulture),
                };
                m_Approvals[a.ApprovalNo] = a;

                // The tax in RQ13 is always computed as amount / 11 in whole numbers (11000 gives
                // 1000, 100 gives 9) and never taken from the request.
                return Reply(a, a.ApprovalNo, amount / 11);
            }
        }

        Dictionary<string, string> Cancel(string kind, string[] f)
        {
            long amount;
            if (!ParseAmount(Field(f, 2), out amount))
            {
                return Refuse(f, "8001", "금액 오류");
            }

            // D4 carries the original date in field 4 and the approval number in field 5; B2 the other way round.
            string approvalNo = Field(f, kind == "B" ? 4 : 5).Trim(), date = Field(f, kind == "B" ? 5 : 4);

            lock (m_Lock)
            {
                Approval a;
                if (!m_Approvals.TryGetValue(approvalNo, out a) || a.Kind != kind)
                {
                    return Refuse(f, "7001", "원거래 없음");
                }

                if (a.Cancelled)
                {
                    return Refuse(f, "7002", "이미 취소된 거래");
                }

                if (a.Amount != amount || !a.DealDate.StartsWith(date) || date.Length != 6)
                {
                    return Refuse(f, "7003", "원거래 정보 불일치");
                }

                a.Cancelled = true;

                return Reply(a, (m_iNextApprovalNo++).ToString(CultureInfo.InvariantCulture), amount / 11);
            }
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            CardTerminalDaemon daemon = new CardTerminalDaemon(port);
            daemon.Start();
            Console.WriteLine("card terminal daemon on http://127.0.0.1:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
