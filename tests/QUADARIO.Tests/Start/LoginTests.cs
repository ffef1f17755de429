using System;
using System.IO;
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
            File.WriteAllText(_provision, "{ \"acct\": \"" + _server.Http.BaseUrl + "/\", \"download\": \"" + _server.Http.BaseUrl + "\" }");
            ProvisionManager.provisioning(_provision);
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
        public void WrongPasswordIsRefusedWithTheServersMessage()
        {
            using (var form = new FormLogin())
            {
                string message;
                Assert.Equal(-1, form.logIn("shop01", "wrong", out message));
                Assert.False(form.mLogIn);
                Assert.Null(Program.gMyInfo);
                Assert.False(string.IsNullOrEmpty(message));
            }
        }
    }
}
