using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.Provision;
using Xunit;

namespace QUADARIO.Tests.Start
{
    public class LoginTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
        private readonly string _provision = Path.Combine(Path.GetTempPath(), "provision-" + Guid.NewGuid().ToString("N") + ".json");
        private readonly StandInServer.Server _server;

        public LoginTests()
        {
            _server = new StandInServer.Server(_folder, OrderApps.OrderSocketClientTests.FreePort(), OrderApps.OrderSocketClientTests.FreePort(), OrderApps.OrderSocketClientTests.FreePort());
            _server.Start();
            _server.Command("adduser shop01 secret1 테스트가게");
            // Points the account and download addresses at this server, so logIn talks to it
            // rather than to the defaults.
            File.WriteAllText(_provision, "{ \"acct\": \"" + _server.Http.BaseUrl + "/\", \"download\": \"" + _server.Http.BaseUrl + "\" }");
            ProvisionManager.provisioning(_provision);
            // Cleared so the assertions see only what this test's login sets; a refused login must
            // leave it null.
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
            // Puts the account in group G1 and gives that group a board.
            _server.Command("set shop01 GROUP_ID G1");
            _server.Command("board G1 공지");
            string message;
            using (var form = new FormLogin()) Assert.Equal(0, form.logIn("shop01", "secret1", out message));
            Program.gMySetting = Program.gMySetting ?? new QUADARIO.MyCall.App.Model.MySetting();   // as the main window makes it
            using (var group = new FormMyGroup())
            {
                Func<string, object> field = name => typeof(FormMyGroup).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(group);
                Action<string> click = name => typeof(FormMyGroup).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(group, new object[] { group, EventArgs.Empty });
                ListView notes = (ListView)field("listViewNote");
                // Shown first, so the form's Load has run before its buttons are used.
                group.Show();
                ((TextBox)field("textBoxWriteTitle")).Text = "1+1 행사 & 할인";
                ((TextBox)field("textBoxWriteNote")).Text = "이번 주";
                click("buttonWrite_Click");
                Assert.Equal("1+1 행사 & 할인", Assert.Single(notes.Items.Cast<ListViewItem>()).Text);

                // The update acts on the selected note.
                notes.Items[0].Selected = true;
                ((TextBox)field("textBoxWriteTitle")).Text = "2+1 행사 & 할인=끝";
                click("buttonUpdate_Click");
                Assert.Equal("2+1 행사 & 할인=끝", Assert.Single(notes.Items.Cast<ListViewItem>()).Text);
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheServersMessage()
        {
            using (var form = new FormLogin())
            {
                string message;
                // A refusal returns -1 with a non-empty message, and no account info is set.
                Assert.Equal(-1, form.logIn("shop01", "wrong", out message));
                Assert.False(form.mLogIn);
                Assert.Null(Program.gMyInfo);
                Assert.False(string.IsNullOrEmpty(message));
            }
        }
    }
}
