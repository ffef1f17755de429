/*
 * Talks to the call control through KtCallManager, with a Receiver that records the caller-ID
 * event. One test logs in, writes a number line to the control's TCP port, and pumps the message
 * loop until the event arrives. The other shows that an account encrypted for one shop ID neither
 * decrypts nor logs in under another.
 */
using System.Net.Sockets;
using System.Text;
using System.Threading;
using AxKTPCBizLib;
using QUADARIO.MyCall.App.KTOpenApi;
using Xunit;

namespace QUADARIO.Tests.Start
{
    public class CallerIdTests
    {
        /// <summary>
        /// Keeps the caller and result of the last eventCid and signals Called, which the test
        /// polls.
        /// </summary>
        private class Receiver : KtCallManagerEvent
        {
            public readonly ManualResetEventSlim Called = new ManualResetEventSlim();
            public string Caller, Result;

            public void eventCid(string sCaller, string sCallee, string sResult, string sMiSeqno, string sEventData)
            {
                Caller = sCaller;
                Result = sResult;
                Called.Set();
            }
        }

        [Fact]
        public void CallLineSentToTheKtControlReachesTheProgramsCallerIdEvent()
        {
            string account = KtCallManager.encryptUserInformation("shop01", "ktuser", "ktpass");
            var receiver = new Receiver();
            using (var ax = new AxKTPCBizX())
            {
                // Binding port 0 lets the system pick a free port; the listener is stopped so the
                // control can take that port.
                var free = new TcpListener(System.Net.IPAddress.Loopback, 0);
                free.Start();
                ax.Port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                var manager = new KtCallManager(ax, receiver);
                Assert.True(KtCallManagerError.isSuccess(manager.login("shop01", account)));
                Assert.True(manager.isLogined);

                using (var client = new TcpClient("127.0.0.1", ax.Port))
                {
                    // One number followed by a newline; the event must report it as the caller,
                    // with a result that isCallRingingStatus accepts.
                    byte[] line = Encoding.UTF8.GetBytes("0212345678\n");
                    client.GetStream().Write(line, 0, line.Length);
                    // The control raises its events on its own (UI) thread, through the message loop.
                    var until = System.DateTime.Now.AddSeconds(5);
                    while (!receiver.Called.IsSet && System.DateTime.Now < until)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    Assert.True(receiver.Called.IsSet);
                }

                Assert.Equal("0212345678", receiver.Caller);
                Assert.True(manager.isCallRingingStatus(receiver.Result));
                manager.logout();
            }
        }

        [Fact]
        public void AccountEncryptedForOneShopDoesNotLogInAnother()
        {
            string account = KtCallManager.encryptUserInformation("shop01", "ktuser", "ktpass");
            Assert.Equal("ktuser", KtCallManager.decryptId("shop01", account));
            // The account decrypts only with the shop ID it was encrypted for; with shop02 the
            // result is an empty string.
            Assert.Equal(string.Empty, KtCallManager.decryptId("shop02", account));

            using (var ax = new AxKTPCBizX())
            {
                var manager = new KtCallManager(ax, new Receiver());
                // Under the wrong shop ID, login fails and the control stays logged out.
                Assert.False(KtCallManagerError.isSuccess(manager.login("shop02", account)));
                Assert.False(ax.IsLogin);
            }
        }
    }
}
