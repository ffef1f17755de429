// Stand-in for the maker's HTTP hosts named in ProvisionData (acct, backup, download, patch, osp, stat, map,
// juso, support) and the per-company delivery-agency and app-order APIs. One HttpListener on 127.0.0.1.
// Paths are matched case-insensitively. Answers are computed from the request and the Store.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QUADARIO.ValdeVel.Core.Common.Model;

namespace StandInServer
{
    public partial class HttpApi
    {
        private const string DownloadHeader = "@@##777##@@!";
        private const int CerNoSeconds = 180;

        private readonly Store _store;
        private readonly PushServer _push;
        private readonly HttpListener _listener = new HttpListener();
        public readonly int Port;

        public HttpApi(Store store, PushServer push, int port)
        {
            _store = store;
            _push = push;
            Port = port;
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
        }

        public string BaseUrl { get { return string.Format("http://127.0.0.1:{0}/", Port); } }

        public void Start()
        {
            _listener.Start();
            new System.Threading.Thread(Loop) { IsBackground = true, Name = "http" }.Start();
        }

        public void Stop()
        {
            _listener.Stop();
            _listener.Close();
        }

        private void Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch (Exception) { return; }
                System.Threading.ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        private class Reply
        {
            public int Status = 200;
            public string ContentType = "application/json; charset=utf-8";
            public byte[] Body;
        }

        private static Reply Json(object o) { return new Reply { Body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(o)) }; }
        private static Reply Xml(XElement e) { return new Reply { ContentType = "text/xml; charset=utf-8", Body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + e.ToString(SaveOptions.DisableFormatting)) }; }
        private static Reply NotFound() { return new Reply { Status = 404, ContentType = "text/plain", Body = Encoding.UTF8.GetBytes("not found") }; }

        private void Serve(HttpListenerContext ctx)
        {
            Reply reply;
            string path = ctx.Request.Url.AbsolutePath;
            try
            {
                byte[] body;
                using (var ms = new MemoryStream()) { ctx.Request.InputStream.CopyTo(ms); body = ms.ToArray(); }
                reply = Route(ctx.Request, path, path.ToLowerInvariant().TrimEnd('/'), body);
            }
            catch (Exception e)
            {
                Console.WriteLine("[http] {0} {1} failed: {2}", ctx.Request.HttpMethod, path, e);
                reply = new Reply { Status = 500, ContentType = "text/plain", Body = Encoding.UTF8.GetBytes(e.Message) };
            }
            Console.WriteLine("[http] {0} {1} -> {2}", ctx.Request.HttpMethod, path, reply.Status);
            try
            {
                ctx.Response.StatusCode = reply.Status;
                ctx.Response.ContentType = reply.ContentType;
                ctx.Response.ContentLength64 = reply.Body.Length;
                ctx.Response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
                ctx.Response.OutputStream.Close();
            }
            catch (Exception) { }
        }

        private Reply Route(HttpListenerRequest req, string path, string p, byte[] body)
        {
            if (p.StartsWith("/mybell/light/") || p.StartsWith("/mybell/groupscm/"))
                return Acct(p.Substring(p.LastIndexOf('/') + 1), body);
            if (p.StartsWith("/crm_api/mycall/"))
                return Backup(p.Substring("/crm_api/mycall/".Length), req.QueryString, body);
            if (p.StartsWith("/order-sheet/"))
                return Osp(p.Substring("/order-sheet/".Length), req, body);
            if (p.StartsWith("/api/v1/"))
                return Stats(p.Substring("/api/v1/".Length), req.Headers["Authorization"], body);
            if (p.StartsWith("/delivery-agency/"))
                return DeliveryAgency(p.Split('/'), body);
            if (p.StartsWith("/app-order/"))
                return AppOrder(p.Split('/'), body);
            if (p == "/map-geocode/v2/geocode")
                return Geocode(req.QueryString["query"]);
            if (p == "/addrlink/addrlinkapi.do")
                return Juso(req.HttpMethod == "POST" ? HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body))["keyword"] : req.QueryString["keyword"]);
            if (p.StartsWith("/pos/astems/") && req.HttpMethod == "POST")
                return Astems(path.Substring("/pos/astems/".Length).TrimEnd('/'), body);
            if (p == "/pos/sales")
                return PosSales(req.HttpMethod, body);
            if (req.HttpMethod == "GET")
                return StaticFile(path);
            return NotFound();
        }

        // ---- files: patch/version files, analyser DLL versions, address DB, map pages ----

        private Reply StaticFile(string path)
        {
            string rel = HttpUtility.UrlDecode(path).TrimStart('/').Replace('/', Path.DirectorySeparatorChar);
            string full = Path.GetFullPath(Path.Combine(_store.FilesFolder, rel));
            if (!full.StartsWith(_store.FilesFolder + Path.DirectorySeparatorChar) || !File.Exists(full))
                return NotFound();
            string type = full.EndsWith(".json") ? "application/json" : full.EndsWith(".html") ? "text/html; charset=utf-8"
                : full.EndsWith(".txt") ? "text/plain; charset=utf-8" : "application/octet-stream";
            return new Reply { ContentType = type, Body = File.ReadAllBytes(full) };
        }

        // ---- acct: /mybell/light/*, /mybell/groupscm/* (XML envelope) ----

        private static readonly string[] MyInfoFields = {
            "UID", "COMP_NAME", "E_MAIL", "ZIP_CODE", "ADDRESS1", "ADDRESS2", "ADDRESS_GUBUN", "PHONE1", "PHONE2",
            "COMP_REG_NUM", "CATEGORY", "REPRESENTATIVE", "GROUP_ID", "GROUP_NAME", "LOGOIMG_URL", "PRODUCT",
            "SERVICE", "SHOP_OPEN_TIME", "MAX_TABLECNT" };

        // Form names DoEditMyInfo(Pos) sends -> MyInfo field names.
        private static readonly Dictionary<string, string> EditFields = new Dictionary<string, string> {
            { "COMP_NAME", "COMP_NAME" }, { "EMAIL", "E_MAIL" }, { "ZIPCODE", "ZIP_CODE" }, { "ADDRESS1", "ADDRESS1" },
            { "ADDRESS2", "ADDRESS2" }, { "ADDRESS_GUBUN", "ADDRESS_GUBUN" }, { "PHONE1", "PHONE1" }, { "PHONE2", "PHONE2" },
            { "COMP_REG_NUM", "COMP_REG_NUM" }, { "CATEGORY", "CATEGORY" }, { "REPRESENTATIVE", "REPRESENTATIVE" },
            { "SHOP_OPEN_TIME", "SHOP_OPEN_TIME" } };

        private static XElement Envelope(bool ok, string message, XElement values)
        {
            return new XElement("envelop", new XElement("return",
                new XElement("Stat", ok ? "OK" : "FAIL"), new XElement("Message", message ?? ""), values ?? new XElement("Values")));
        }

        private Reply Acct(string name, byte[] body)
        {
            NameValueCollection form = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body));
            string uid = form["ID"];
            Reply board = Board(name, form);
            if (board != null) return board;
            switch (name)
            {
                case "login":
                {
                    Account a = _store.Login(uid, form["PW"]);
                    return a == null ? Xml(Envelope(false, "아이디 또는 비밀번호가 일치하지 않습니다.", null)) : Xml(Envelope(true, "", MyInfoValues(a)));
                }
                case "getmyinfor":
                case "getmyinforpos":
                {
                    Account a = _store.Find(uid);
                    return a == null ? Xml(Envelope(false, "등록되지 않은 아이디입니다.", null)) : Xml(Envelope(true, "", MyInfoValues(a)));
                }
                case "doeditmyinfo":
                case "doeditmyinfopos":
                {
                    Account a = _store.Find(uid);
                    if (a == null) return Xml(Envelope(false, "등록되지 않은 아이디입니다.", null));
                    lock (_store.Lock)
                        foreach (var kv in EditFields)
                            if (form[kv.Key] != null) a.Info[kv.Value] = form[kv.Key];
                    _store.Save();
                    return Xml(Envelope(true, "", null));
                }
                case "getnoticeboardcnt":
                    return Xml(Envelope(true, "", new XElement("Values", new XElement("cnt", NotesFor(uid).Count))));
                case "getnoticeboardlist":
                {
                    int start = ParseInt(form["START"], 0), cnt = ParseInt(form["CNT"], -1);
                    var notes = NotesFor(uid).Skip(start);
                    if (cnt >= 0) notes = notes.Take(cnt);
                    return Xml(Envelope(true, "", NoteValues(notes, start)));
                }
                case "getlastnotelist":
                {
                    int priority = ParseInt(form["PRIORITY"], 0), limit = ParseInt(form["LIMIT"], 1);
                    return Xml(Envelope(true, "", NoteValues(NotesFor(uid).Where(n => n.PRIORITY >= priority).Take(limit), 0)));
                }
                case "addboardnote":
                {
                    if (_store.Find(uid) == null) return Xml(Envelope(false, "등록되지 않은 아이디입니다.", null));
                    AddNote(form["TARGET_ID"] ?? uid, form["TITLE"], form["NOTE"], uid, ParseInt(form["PRIORITY"], 0));
                    return Xml(Envelope(true, "", null));
                }
                case "increasereadcount":
                case "deleteboardnote":
                {
                    int seq = ParseInt(form["SEQ"], -1);
                    lock (_store.Lock)
                    {
                        Note n = _store.Data.Notes.Find(x => x.SEQ == seq);
                        if (n == null) return Xml(Envelope(false, "없는 글입니다.", null));
                        if (name == "increasereadcount") n.READ_CNT++; else _store.Data.Notes.Remove(n);
                    }
                    _store.Save();
                    return Xml(Envelope(true, "", null));
                }
                case "buildingdbver":
                {
                    string ver = Path.Combine(_store.FilesFolder, "mybell", "building", "version.txt");
                    return File.Exists(ver)
                        ? Xml(Envelope(true, "", new XElement("Values", new XElement("ver", File.ReadAllText(ver).Trim()))))
                        : Xml(Envelope(false, "주소 DB가 없습니다.", null));
                }
                case "requestdiagnose":
                {
                    var o = JObject.Parse(Encoding.UTF8.GetString(body));
                    lock (_store.Lock) _store.Data.Stats.Add(new JObject { ["type"] = "diagnose", ["uid"] = o["USER_ID"], ["body"] = o });
                    _store.Save();
                    return Json(new { RetCode = 200, RetMsg = "OK" });
                }
            }
            return Xml(Envelope(false, "stand-in does not serve " + name, null));
        }

        private XElement MyInfoValues(Account a)
        {
            var v = new XElement("value");
            foreach (string f in MyInfoFields)
            {
                string val;
                v.Add(new XElement(f, f == "UID" ? a.UID : a.Info.TryGetValue(f, out val) ? val : ""));
            }
            string paid = a.Paid ? "Y" : "N";
            v.Add(new XElement("HasPaid", paid), new XElement("PERMIT_PAYMENT", paid),
                new XElement("SVC_ENDDATE", a.Paid && a.Info.ContainsKey("SVC_ENDDATE") ? a.Info["SVC_ENDDATE"] : ""),
                new XElement("IS_CAN_USE_DELIVERY_AGENCY", paid));
            AddressRow shop = FindAddress(ShopAddress(a)).FirstOrDefault();
            if (shop != null) v.Add(new XElement("LATLNG", string.Format("{0},{1}", shop.y, shop.x)));
            // The stand-in is the shop's one delivery agency and one app-order company. Its app orders are named 위메프오,
            // the order-from name by which the program finds the company of an order it cancels, among the companies of
            // the order's store; the shop's store at the stand-in is the shop's ID.
            v.Add(new XElement("USER_DELIVERY_COMPANIES", JsonConvert.SerializeObject(new[] { new {
                ID = "standin", COMPANY = "STANDIN", BRAND = "STANDIN", NAME = "Stand-in agency", CODE = "standin", LOGO = "",
                API_URL = BaseUrl + "delivery-agency/standin/", API_URL_MYBELL = BaseUrl + "delivery-agency/standin/", MODE = "TEST" } })));
            v.Add(new XElement("USER_APP_ORDER_COMPANIES", JsonConvert.SerializeObject(new[] { new {
                ID = "standin", ORDER_FROM = "위메프오", COMPANY = "STANDIN", BRAND = "STANDIN", NAME = "Stand-in app order", CODE = "standin",
                LOGO = "", API_URL = BaseUrl + "app-order/standin/", API_URL_MYBELL = BaseUrl + "app-order/standin/", MODE = "TEST" } })));
            v.Add(new XElement("USER_APP_ORDER_COMPANY_USER", JsonConvert.SerializeObject(new[] { new {
                UID = a.UID, ID = "standin", STORE_ID = a.UID, STORE_NAME = v.Element("COMP_NAME").Value, USE_YN = "Y" } })));
            return new XElement("Values", v);
        }

        private static string ShopAddress(Account a)
        {
            string address1, address2;
            a.Info.TryGetValue("ADDRESS1", out address1);
            a.Info.TryGetValue("ADDRESS2", out address2);
            return ((address1 ?? "") + " " + (address2 ?? "")).Trim();
        }

        public Note AddNote(string targetUid, string title, string text, string writer, int priority)
        {
            var n = new Note { SEQ = _store.NextSeq(), UID = targetUid, TYPE = "N", TITLE = title, NOTE = text, WRITER = writer, PRIORITY = priority, CREATE_DT = DateTime.Now };
            lock (_store.Lock) _store.Data.Notes.Add(n);
            _store.Save();
            return n;
        }

        private List<Note> NotesFor(string uid)
        {
            lock (_store.Lock)
                return _store.Data.Notes.Where(n => n.UID == "*" || string.Equals(n.UID, uid, StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(n => n.CREATE_DT).ToList();
        }

        private static XElement NoteValues(IEnumerable<Note> notes, int start)
        {
            var values = new XElement("Values");
            int num = start;
            foreach (Note n in notes)
                values.Add(new XElement("value", new XElement("seq", n.SEQ), new XElement("bbsid", 0), new XElement("type", n.TYPE),
                    new XElement("title", n.TITLE), new XElement("note", n.NOTE), new XElement("wri", n.WRITER), new XElement("wnm", n.WRITER),
                    new XElement("rcnt", n.READ_CNT), new XElement("rseq", 0), new XElement("pub", "Y"),
                    new XElement("cdt", n.CREATE_DT.ToString("yyyy-MM-dd HH:mm:ss")), new XElement("num", ++num), new XElement("priority", n.PRIORITY)));
            return values;
        }

        private static int ParseInt(string s, int dflt)
        {
            int v;
            return int.TryParse(s, out v) ? v : dflt;
        }

        // ---- backup: /CRM_API/mycall/* (CDMResponse {resCode, msg, data}) ----

        private static object Cdm(int code, string msg, Dictionary<string, string> data = null)
        {
            return new { resCode = code.ToString(), msg = msg, data = data ?? new Dictionary<string, string>() };
        }

        private BackupRecord Record(string uid)
        {
            lock (_store.Lock)
            {
                BackupRecord r;
                if (!_store.Data.Backups.TryGetValue(uid, out r)) _store.Data.Backups[uid] = r = new BackupRecord();
                return r;
            }
        }

        private string BackupFile(string uid)
        {
            return Path.Combine(_store.BackupFolder, HttpUtility.UrlEncode(uid) + ".gz");
        }

        private Reply Backup(string name, NameValueCollection query, byte[] body)
        {
            JObject o = null;
            if (name != "v01_reqcbupload" && name != "v01_reqcrdownload")
            {
                try { o = JObject.Parse(Encoding.UTF8.GetString(body)); }
                catch (Exception) { return Json(Cdm(1000, "JSON 형식이 아닙니다.")); }
            }
            string uid = o != null ? (string)o["userID"] : query["uid"];
            Account a = _store.Find(uid);
            if (a == null) return Json(Cdm(0, "등록되지 않은 아이디입니다."));
            BackupRecord r = Record(a.UID);
            bool hasBackup = File.Exists(BackupFile(a.UID));
            switch (name)
            {
                case "v01_reqcbstart":
                    if (!a.Paid) return Json(Cdm(1001, "유료 인증 사용자가 아닙니다."));
                    lock (_store.Lock) r.Ticket = Guid.NewGuid().ToString("N");
                    _store.Save();
                    return Json(Cdm(1, "", new Dictionary<string, string> { { "ticketKey", r.Ticket } }));
                case "v01_reqcbupload":
                {
                    if (r.Ticket == null || r.Ticket != query["ticket"]) return Json(Cdm(0, "백업 티켓이 유효하지 않습니다."));
                    if (body.Length < 2 || body[0] != 0x1f || body[1] != 0x8b) return Json(Cdm(0, "백업 파일 형식이 아닙니다."));
                    File.WriteAllBytes(BackupFile(a.UID), body);
                    lock (_store.Lock)
                    {
                        r.Ticket = null;
                        r.FileSize = body.Length;
                        r.OriginFileSize = ParseInt(query["originfilesize"], 0);
                        r.SuccessTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    _store.Save();
                    return Json(Cdm(2, "", new Dictionary<string, string> { { "successTime", r.SuccessTime } }));
                }
                case "v01_reqcbcancel":
                    lock (_store.Lock) r.Ticket = null;
                    _store.Save();
                    return Json(Cdm(3, ""));
                case "v01_reqcrstart":
                    if (!hasBackup) return Json(Cdm(2000, "백업된 데이터가 없습니다."));
                    return Json(Cdm(4, "", new Dictionary<string, string> {
                        { "file_size", r.FileSize.ToString() }, { "origin_file_size", r.OriginFileSize.ToString() } }));
                case "v01_reqcrcernumber":
                    if (!hasBackup) return Json(Cdm(2000, "백업된 데이터가 없습니다."));
                    lock (_store.Lock)
                    {
                        r.CerNo = new Random(Guid.NewGuid().GetHashCode()).Next(0, 1000000).ToString("D6");
                        r.CerCreated = DateTime.Now;
                        r.CerChecked = false;
                    }
                    _store.Save();
                    Console.WriteLine("[backup] certification number for {0}: {1}", a.UID, r.CerNo);
                    return Json(Cdm(5, "", new Dictionary<string, string> {
                        { "cer_no_time", CerNoSeconds.ToString() }, { "cer_create_time", r.CerCreated.ToString("yyyy-MM-dd HH:mm:ss") } }));
                case "v01_reqcrcheckcernumber":
                    if (r.CerNo == null || r.CerNo != (string)o["cerNo"] || DateTime.Now > r.CerCreated.AddSeconds(CerNoSeconds))
                        return Json(Cdm(2001, "인증번호가 일치하지 않습니다."));
                    lock (_store.Lock) r.CerChecked = true;
                    _store.Save();
                    return Json(Cdm(4, ""));
                case "v01_reqcrdownload":
                {
                    if (!r.CerChecked || r.CerNo != query["cernumber"]) return Json(Cdm(2001, "인증번호 확인이 되지 않았습니다."));
                    if (!hasBackup) return Json(Cdm(2000, "백업된 데이터가 없습니다."));
                    byte[] head = Encoding.UTF8.GetBytes(DownloadHeader);
                    byte[] file = File.ReadAllBytes(BackupFile(a.UID));
                    byte[] all = new byte[head.Length + file.Length];
                    Buffer.BlockCopy(head, 0, all, 0, head.Length);
                    Buffer.BlockCopy(file, 0, all, head.Length, file.Length);
                    return new Reply { ContentType = "application/octet-stream", Body = all };
                }
                case "v01_reqcrcomplete":
                case "v01_reqcrcancel":
                    lock (_store.Lock) { r.CerNo = null; r.CerChecked = false; }
                    _store.Save();
                    return Json(Cdm(1, ""));
                case "v01_reqbackupinfo":
                    return Json(hasBackup ? Cdm(1, "", new Dictionary<string, string> { { "successTime", r.SuccessTime } }) : Cdm(0, "백업된 데이터가 없습니다."));
            }
            return Json(Cdm(0, "unknown request " + name));
        }

        // ---- owner stats: <stat>/auth, <stat>/<kind> with the Authorization header ----

        private Reply Stats(string name, string authorization, byte[] body)
        {
            JObject o;
            try { o = JObject.Parse(Encoding.UTF8.GetString(body)); }
            catch (Exception) { return Json(new { retcode = 0, message = "not JSON", data = (object)null }); }
            if (name == "auth")
            {
                Account a = _store.Login((string)o["member_id"], (string)o["member_password"]);
                if (a == null) return Json(new { retcode = 0, message = "아이디 또는 비밀번호가 일치하지 않습니다.", data = (object)null });
                string token = Guid.NewGuid().ToString("N");
                lock (_store.Lock) _store.Data.StatTokens[token] = a.UID;
                _store.Save();
                return Json(new { retcode = 1, message = "OK", data = (object)null, authorization = token, senMaxFileCnt = 20, MakeFileTimeGap = 600, UploadTimeGap = 180 });
            }
            string uid;
            lock (_store.Lock)
                if (authorization == null || !_store.Data.StatTokens.TryGetValue(authorization.Replace("Bearer ", ""), out uid))
                    return Json(new { retcode = 0, message = "unauthorized", data = (object)null });
            lock (_store.Lock) _store.Data.Stats.Add(new JObject { ["type"] = name, ["uid"] = uid, ["time"] = DateTime.Now, ["body"] = o });
            _store.Save();
            return Json(new { retcode = 1, message = "OK", data = (object)null });
        }

        // ---- order sheet (osp): order-sheet/collect, list-order-co, process ----

        private Reply Osp(string name, HttpListenerRequest req, byte[] body)
        {
            var q = req.QueryString;
            switch (name)
            {
                case "collect":
                {
                    var page = new JObject { ["order_co_id"] = q["order_co_id"], ["order_sheet"] = q["order_sheet"], ["store_name"] = q["store_name"],
                        ["user_id"] = q["user_id"], ["time"] = DateTime.Now, ["page"] = Convert.ToBase64String(body) };
                    int count;
                    lock (_store.Lock) { _store.Data.OrderSheets.Add(page); count = _store.Data.OrderSheets.Count; }
                    _store.Save();
                    return Json(new Dictionary<string, object> { { "result", "ok" }, { "size", body.Length }, { "count", count } });
                }
                case "list-order-co":
                    lock (_store.Lock)
                        return Json(_store.Data.OrderCompanies.Where(c => q["order_co_type"] == null || (string)c["order_co_type"] == q["order_co_type"]).ToList());
                case "process":
                {
                    JObject o = JObject.Parse(Encoding.UTF8.GetString(body));
                    // The stand-in reads no slip layout: parse_rate 0 tells the program it was not parsed.
                    return Json(new { name = (string)o["order_co_id"], order_store = (string)o["store_name"], order_datetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                        order_detail = new object[0], order_amount = 0, parse_rate = 0, test_print = false });
                }
            }
            return NotFound();
        }

        // ---- POS sales (Astems SalesInformation JSON): POST stores, GET lists ----

        private Reply PosSales(string method, byte[] body)
        {
            if (method == "POST")
            {
                JObject o = JObject.Parse(Encoding.UTF8.GetString(body));
                lock (_store.Lock) _store.Data.Sales.Add(o);
                _store.Save();
                return Json(new { result = 0, message = "OK" });
            }
            lock (_store.Lock) return Json(_store.Data.Sales);
        }
    }
}
