/*
 * Runs the server in-process for each test and drives it over HTTP and its push socket, the way
 * the program does. The constructor starts a server on a fresh temp folder and three free ports,
 * reads its base URL and adds account shop01 through a console command. Dispose stops the server
 * and deletes the folder, so tests share no state. Login is checked through XML replies, cloud
 * backup and restore through JSON replies and raw gzip bodies, and pushes through a real
 * ClientSocket. The backup test also reaches into the server's store, to mark the account paid and
 * to read the issued certification number.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using Newtonsoft.Json.Linq;
using QUADARIO.ValdeVel.Core.Common;
using QUADARIO.ValdeVel.Core.Common.Model;
using Xunit;

namespace QUADARIO.Tests.Server
{
    public class StandInServerTests : IDisposable
    {
        /// <summary>
        /// A new GUID-named folder under the temp path for each instance, so each test's server
        /// keeps its files apart and Dispose can delete the folder whole.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
        private readonly StandInServer.Server _server;
        private readonly string _base;

        public StandInServerTests()
        {
            _server = new StandInServer.Server(_folder, OrderApps.OrderSocketClientTests.FreePort(), OrderApps.OrderSocketClientTests.FreePort(), OrderApps.OrderSocketClientTests.FreePort());
            _server.Start();
            _base = _server.Http.BaseUrl;
            // Creates the account the tests log in with: ID shop01, password secret1, and the
            // company name the login reply must echo back; it starts unpaid.
            _server.Command("adduser shop01 secret1 테스트가게");
        }

        public void Dispose()
        {
            _server.Stop();
            Directory.Delete(_folder, true);
        }

        // The program posts forms (CommonUtil.SendData_POST(url, data, "form", "")) and JSON ("json").
        private string Post(string path, string body, string contentType)
        {
            // UTF-8 encoding lets the Korean text in bodies and replies survive the round trip;
            // UploadString without a method argument sends a POST.
            using (var web = new WebClient())
            {
                web.Encoding = Encoding.UTF8;
                web.Headers[HttpRequestHeader.ContentType] = contentType;
                return web.UploadString(_base + path, body);
            }
        }

        private static string Xml(string xml, string path)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlNode n = doc.SelectSingleNode(path);
            // Returns null when the path matches nothing; the wrong-password check relies on this,
            // since a refused login carries no UID.
            return n == null ? null : n.InnerText;
        }

        private JObject Backup(string name, object request)
        {
            // Serializes the anonymous request to JSON, posts it under CRM_API/mycall/ and parses
            // the reply; the tests then read its resCode and data.
            return JObject.Parse(Post("CRM_API/mycall/" + name, JObject.FromObject(request).ToString(), "application/json"));
        }

        [Fact]
        public void Login_AnswersStoredAccountUnpaid_AndRefusesWrongPassword()
        {
            string ok = Post("mybell/light/Login", "ID=shop01&PW=secret1", "application/x-www-form-urlencoded");
            Assert.Equal("OK", Xml(ok, "/envelop/return/Stat"));
            Assert.Equal("shop01", Xml(ok, "/envelop/return/Values/value/UID"));
            Assert.Equal("테스트가게", Xml(ok, "/envelop/return/Values/value/COMP_NAME"));
            Assert.Equal("N", Xml(ok, "/envelop/return/Values/value/HasPaid"));

            string bad = Post("mybell/light/Login", "ID=shop01&PW=wrong", "application/x-www-form-urlencoded");
            Assert.Equal("FAIL", Xml(bad, "/envelop/return/Stat"));
            Assert.Null(Xml(bad, "/envelop/return/Values/value/UID"));
        }

        [Fact]
        public void CloudBackup_UnpaidRefused_PaidUploadThenRestoreDownloadRoundTrips()
        {
            var start = new { userID = "shop01", isAuto = "false", clientVersion = "3.0.0.0" };
            // While the account is unpaid, the start request is answered with 1001, not 1.
            Assert.Equal("1001", (string)Backup("v01_ReqCBStart", start)["resCode"]);

            // Marks the account paid directly in the server's store; the same start request then
            // answers 1 and carries a ticket key.
            _server.Store.SetPaid("shop01", true);
            JObject started = Backup("v01_ReqCBStart", start);
            Assert.Equal("1", (string)started["resCode"]);

            byte[] db = Encoding.UTF8.GetBytes("SQLite format 3\0 stand-in backup body");
            byte[] gz;
            using (var ms = new MemoryStream())
            {
                using (var z = new GZipStream(ms, CompressionMode.Compress)) z.Write(db, 0, db.Length);
                gz = ms.ToArray();
            }
            // The ticket comes from the start reply's data.ticketKey. originfilesize is the
            // uncompressed length (db.Length), which the restore start later reports back as
            // origin_file_size.
            string query = string.Format("?uid=shop01&ticket={0}&auto=false&clientversion=3.0.0.0&originfilesize={1}", started["data"]["ticketKey"], db.Length);
            using (var web = new WebClient())
            {
                // UploadData posts the gzip bytes as the raw request body.
                JObject up = JObject.Parse(Encoding.UTF8.GetString(web.UploadData(_base + "CRM_API/mycall/v01_ReqCBUpload" + query, gz)));
                Assert.Equal("2", (string)up["resCode"]);
                Assert.False(string.IsNullOrEmpty((string)up["data"]["successTime"]));
            }

            JObject restore = Backup("V01_ReqCRStart", new { userID = "shop01", clientVersion = "3.0.0.0" });
            Assert.Equal("4", (string)restore["resCode"]);
            Assert.Equal(db.Length.ToString(), (string)restore["data"]["origin_file_size"]);
            Assert.Equal("5", (string)Backup("V01_ReqCRCerNumber", new { userID = "shop01", clientVersion = "3.0.0.0" })["resCode"]);
            // A wrong certification number is refused with 2001; the number the server stored for
            // shop01 is then accepted with 4.
            Assert.Equal("2001", (string)Backup("V01_ReqCRCheckCerNumber", new { userID = "shop01", cerNo = "abcdef" })["resCode"]);
            string cerNo = _server.Store.Data.Backups["shop01"].CerNo;   // shown on the stand-in's console
            Assert.Equal("4", (string)Backup("V01_ReqCRCheckCerNumber", new { userID = "shop01", cerNo = cerNo })["resCode"]);

            using (var web = new WebClient())
            {
                byte[] got = web.DownloadData(_base + "CRM_API/mycall/v01_ReqCRDownload?uid=shop01&cernumber=" + cerNo + "&clientver=3.0.0.0");
                // The download is a fixed 12-character text prefix followed by the gzip body; the
                // prefix is ASCII, so its 12 characters are 12 bytes.
                Assert.Equal("@@##777##@@!", Encoding.UTF8.GetString(got, 0, 12));
                // Decompressing from offset 12 must give back exactly the bytes that were
                // uploaded.
                using (var z = new GZipStream(new MemoryStream(got, 12, got.Length - 12), CompressionMode.Decompress))
                using (var back = new MemoryStream())
                {
                    z.CopyTo(back);
                    Assert.Equal(db, back.ToArray());
                }
            }
        }

        [Fact]
        public void PushFrame_ReachesLoggedInClientSocket_AndIsAcked()
        {
            var client = new ClientSocket();
            var connected = new ManualResetEvent(false);
            var loggedIn = new ManualResetEvent(false);
            var pushed = new ManualResetEvent(false);
            Data notice = null;
            client.conEventHandler += e => connected.Set();
            // Runs on the socket's thread, so results reach the test through ManualResetEvents
            // that it waits on with 5-second limits; null frames are ignored.
            client.rcvEventHandler += (d, c, e) =>
            {
                if (d == null) return;
                if (d.cmdCommand == Command.RES_LOGIN) loggedIn.Set();
                if (d.cmdCommand == Command.REQ_DELIVERY_AGENCY_NOTIFICATION) { notice = d; pushed.Set(); }
            };
            client.Connect("127.0.0.1", _server.Push.Port);
            Assert.True(connected.WaitOne(5000));
            // The push is sent only after RES_LOGIN has arrived, so the login has been answered
            // before the server is asked to push to shop01.
            client.Send(Command.REQ_LOGIN, "shop01", null, null);
            Assert.True(loggedIn.WaitOne(5000));

            // The test expects Push to report 1 for the single logged-in client.
            Assert.Equal(1, _server.Push.Push("shop01", Command.REQ_DELIVERY_AGENCY_NOTIFICATION, "{\"type\":\"deliveryAssign\",\"status\":\"true\"}"));
            Assert.True(pushed.WaitOne(5000));
            Assert.Equal("{\"type\":\"deliveryAssign\",\"status\":\"true\"}", notice.strMessage);
            // The test sends no answer itself, so the RES_DELIVERY_AGENCY_NOTIFICATION that
            // WaitFor must see within 5000 ms comes from the client.
            Assert.NotNull(_server.Push.WaitFor("shop01", Command.RES_DELIVERY_AGENCY_NOTIFICATION, 5000));
            client.Close();
        }
    }
}
