/*
 * Exercises the login form and the group board against a StandInServer.Server started for each
 * test, and checks that order memos and order details are sent to a local HttpListener with their
 * text intact. The constructor starts the server on three free ports and adds user shop01. It then
 * writes a provision JSON whose acct and download URLs point at the server's HTTP base and loads
 * it through ProvisionManager.provisioning. Program.gMyInfo is static state shared by every test,
 * so it is cleared both here and in Dispose. Dispose stops the server and deletes its folder
 * before removing the provision file and provisioning again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.Provision;
using Xunit;

namespace QUADARIO.Tests.Start
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own server, folder and
    /// provision file, and Dispose runs after each one.
    /// </summary>
    public class LoginTests : IDisposable
    {
        /// <summary>
        /// The GUID suffix keeps the server folder and the provision file of one run apart from
        /// those of any other run.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
        private readonly string _provision = Path.Combine(Path.GetTempPath(), "provision-" + Guid.NewGuid().ToString("N") + ".json");
        private readonly StandInServer.Server _server;

        public LoginTests()
        {
            _server = new StandInServer.Server(_folder, OrderApps.OrderSocketClientTests.FreePort(), OrderApps.OrderSocketClientTests.FreePort(), OrderApps.OrderSocketClientTests.FreePort());
            _server.Start();
            // Adds user shop01 with password secret1 and the company name that the first test
            // later reads back as COMP_NAME.
            _server.Command("adduser shop01 secret1 테스트가게");
            // The JSON is built by concatenation, so BaseUrl must not contain quotes or
            // backslashes.
            File.WriteAllText(_provision, "{ \"acct\": \"" + _server.Http.BaseUrl + "/\", \"download\": \"" + _server.Http.BaseUrl + "\" }");
            ProvisionManager.provisioning(_provision);
            // Cleared so that a user left behind by another test cannot make a refused login look
            // like a success.
            Program.gMyInfo = null;
        }

        public void Dispose()
        {
            Program.gMyInfo = null;
            _server.Stop();
            Directory.Delete(_folder, true);
            File.Delete(_provision);
            ProvisionManager.provisioning(_provision);   // back to the defaults
        }

        [Fact]
        public void LoginAgainstTheServerSetsTheAccountUnpaid()
        {
            using (var form = new FormLogin())
            {
                string message;
                // logIn returns 0 on success, and Program.gMyInfo is then filled from the server's
                // reply.
                Assert.Equal(0, form.logIn("shop01", "secret1", out message));
                Assert.True(form.mLogIn);
                Assert.False(form.m_bLocalLogin);
                Assert.Equal("shop01", Program.gMyInfo.UID);
                Assert.Equal("테스트가게", Program.gMyInfo.COMP_NAME);
                Assert.False(QUADARIO.MyCall.App.Utils.CommonUtil.isPaidVersion());
            }
        }

        [Fact]
        public void AGroupBoardNoteKeepsItsTitleWhenWrittenAndChanged()
        {
            // Both commands run before logIn, so the login reply can already carry GROUP_ID G1.
            _server.Command("set shop01 GROUP_ID G1");
            _server.Command("board G1 공지");
            string message;
            using (var form = new FormLogin()) Assert.Equal(0, form.logIn("shop01", "secret1", out message));
            // A setting left by an earlier test is kept, because a new one is created only when
            // none exists.
            Program.gMySetting = Program.gMySetting ?? new QUADARIO.MyCall.App.Model.MySetting();   // as the main window makes it
            using (var group = new FormMyGroup())
            {
                // The board's fields and click handlers are private. Reflection reads the fields
                // and invokes each handler with the form as sender and EventArgs.Empty.
                Func<string, object> field = name => typeof(FormMyGroup).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(group);
                Action<string> click = name => typeof(FormMyGroup).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(group, new object[] { group, EventArgs.Empty });
                ListView notes = (ListView)field("listViewNote");
                group.Show();
                ((TextBox)field("textBoxWriteTitle")).Text = "1+1 행사 & 할인";
                ((TextBox)field("textBoxWriteNote")).Text = "이번 주";
                // The title contains '+', '&' and, later, '='. Form encoding uses these characters
                // as space, pair separator and key-value separator, yet the list must show the
                // title exactly as typed.
                click("buttonWrite_Click");
                Assert.Equal("1+1 행사 & 할인", Assert.Single(notes.Items.Cast<ListViewItem>()).Text);

                // Update acts on the selected note, so the only item is selected before the new
                // title is set.
                notes.Items[0].Selected = true;
                ((TextBox)field("textBoxWriteTitle")).Text = "2+1 행사 & 할인=끝";
                click("buttonUpdate_Click");
                // Assert.Single also proves that the update replaced the note instead of adding a
                // second one.
                Assert.Equal("2+1 행사 & 할인=끝", Assert.Single(notes.Items.Cast<ListViewItem>()).Text);
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheServersMessage()
        {
            using (var form = new FormLogin())
            {
                string message;
                // -1 means refused. mLogIn stays false, gMyInfo stays at the null set in the
                // constructor, and message must carry the server's text.
                Assert.Equal(-1, form.logIn("shop01", "wrong", out message));
                Assert.False(form.mLogIn);
                Assert.Null(Program.gMyInfo);
                Assert.False(string.IsNullOrEmpty(message));
            }
        }

        [Fact]
        public void AnOrderMemoAndAnOrdersAddressAndNoteReachTheGroupHostWhole()
        {
            // a group host that keeps the forms it is sent, decoded, and answers OK
            int port = OrderApps.OrderSocketClientTests.FreePort();
            // The serve task writes this list, and it is read only after serve.Wait has returned.
            List<Dictionary<string, string>> forms = new List<Dictionary<string, string>>();
            using (HttpListener host = new HttpListener())
            {
                host.Prefixes.Add("http://127.0.0.1:" + port + "/");
                host.Start();
                Task serve = Task.Run(() =>
                {
                    // Exactly two requests are served, in call order: forms[0] comes from
                    // SaveSCMOrderMemo and forms[1] from SaveSCMOrderInfo. If a request never
                    // arrives, serve.Wait times out.
                    for (int i = 0; i < 2; i++)
                    {
                        HttpListenerContext ctx = host.GetContext();
                        Dictionary<string, string> form = new Dictionary<string, string>();
                        // The body is split on '&', and each pair is split on its first '=' only.
                        // A decoded value can therefore hold '=', but an '&' that was not encoded
                        // would cut the value short. For example, "MEMO=1%2B1" becomes the key
                        // MEMO with the value "1+1".
                        foreach (string pair in new StreamReader(ctx.Request.InputStream).ReadToEnd().Split('&'))
                        {
                            string[] kv = pair.Split(new[] { '=' }, 2);
                            // A pair without '=' is stored with an empty value. Keys are not
                            // decoded.
                            form[kv[0]] = kv.Length > 1 ? WebUtility.UrlDecode(kv[1]) : "";
                        }
                        forms.Add(form);
                        // Stat OK with Values T is the answer that makes SaveSCMOrderMemo return
                        // true and SaveSCMOrderInfo return "T".
                        byte[] reply = Encoding.UTF8.GetBytes("<envelop><return><Stat>OK</Stat><Values>T</Values></return></envelop>");
                        ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                        ctx.Response.Close();
                    }
                });
                // Points both URLs at this listener for the rest of the test.
                File.WriteAllText(_provision, "{ \"acct\": \"http://127.0.0.1:" + port + "/\", \"download\": \"http://127.0.0.1:" + port + "\" }");
                ProvisionManager.provisioning(_provision);
                // The user is set directly instead of logging in; only UID and GROUP_ID are given.
                Program.gMyInfo = new QUADARIO.MyCall.App.Model.MyInfo { UID = "shop01", GROUP_ID = "G1" };
                Program.gMySetting = Program.gMySetting ?? new QUADARIO.MyCall.App.Model.MySetting();

                Assert.True(OpenAPIBridge.SaveSCMOrderMemo(new QUADARIO.MyCall.App.Model.SCMOrderMemo { ORDER_NO = "A1", MEMO = "1+1 행사 & 할인=끝", WTYPE = "S" }));
                Assert.Equal("T", OpenAPIBridge.SaveSCMOrderInfo(new QUADARIO.MyCall.App.Model.SCMOrder { ORDER_NO = "A1", ADDRESS1 = "서울 중구", ADDRESS2 = "A&B빌딩 1+2층", NOTE = "문 앞=벨 X" }));
                // Waits up to 10 seconds for both requests before the listener is disposed.
                Assert.True(serve.Wait(10000));
            }
            Assert.Equal(new[] { "1+1 행사 & 할인=끝", "A1" }, new[] { forms[0]["MEMO"], forms[0]["ODN"] });
            Assert.Equal(new[] { "서울 중구", "A&B빌딩 1+2층", "문 앞=벨 X" }, new[] { forms[1]["ADR1"], forms[1]["ADR2"], forms[1]["NOTE"] });
        }
    }
}
