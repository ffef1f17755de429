/*
 * Starts a local StandInServer.Server, provisions the program to send stats to its HTTP address,
 * and stores one finished card order for the logged-in account in a temporary database. It then
 * forces today's upload and polls the server's stored stats until one arrives, checking its type,
 * account, card sum and date. The finally block restores the global account, resets provisioning
 * and stops the server.
 */
using System;
using System.Collections;
using System.IO;
using System.Threading;
using Newtonsoft.Json.Linq;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.OwnerStats;
using QUADARIO.MyCall.App.Provision;
using Xunit;

namespace QUADARIO.Tests.Admin
{
    /// <summary>Owner stats: today's sales go up to the stat host (the stand-in server) under the account that logged in.</summary>
    public class OwnerStatsTests
    {
        [Fact]
        public void TodaysSalesAreUploadedWithTheLoggedInAccount()
        {
            string folder = Path.Combine(Path.GetTempPath(), "admin-stats-" + Guid.NewGuid().ToString("N"));
            // Each of the three listeners gets its own free port, so runs do not clash over fixed
            // ports.
            var server = new StandInServer.Server(folder, OrderApps.OrderSocketClientTests.FreePort(), OrderApps.OrderSocketClientTests.FreePort(), OrderApps.OrderSocketClientTests.FreePort());
            server.Start();
            MyInfo saved = Program.gMyInfo;
            try
            {
                server.Command("adduser shop01 secret1 Shop");
                string provision = Path.Combine(folder, "provision.json");
                // The stat address is the server's base URL with its trailing slash removed and
                // the API path appended.
                File.WriteAllText(provision, "{\"stat\": \"" + server.Http.BaseUrl.TrimEnd('/') + "/api/v1\"}");
                Assert.Equal(ProvisionManager.RESULT_OK, ProvisionManager.provisioning(provision));

                Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(folder, "data"));
                DaoBaseCRM dao = new DaoBaseCRM();
                dao.InsertData("MyCall.InsertMyAccount", new Hashtable { { "ID", "shop01" }, { "PWD", "secret1" } });
                // A card payment of 12000 made a minute ago is what should appear as today's card
                // sum.
                dao.mSqlMapper.Insert("Order.InsertOrder", new Hashtable { { "ORDER_NO", "T-0001" }, { "ORDER_TYPE", "S" }, { "ORDER_STATUS", "F" },
                    { "PAYMENT", 12000 }, { "PAYMENT_METHOD", "C" }, { "ORDER_DATE", DateTime.Now.AddMinutes(-1) } });
                Program.gMyInfo = new MyInfo { UID = "shop01", SHOP_OPEN_TIME = "00:00" };

                // The upload is not awaited here; the loop below polls up to 50 times at 100 ms,
                // about five seconds, reading the stats list under the store's lock.
                new COwnerStatsMgr().ForceUpdateTodayData();
                JObject sent = null;
                for (int i = 0; i < 50 && sent == null; i++)
                {
                    Thread.Sleep(100);
                    lock (server.Store.Lock)
                        if (server.Store.Data.Stats.Count > 0) sent = server.Store.Data.Stats[0];
                }
                Assert.NotNull(sent);
                Assert.Equal("sales-date", (string)sent["type"]);
                Assert.Equal("shop01", (string)sent["uid"]);
                Assert.Equal(12000, (int)sent["body"]["sales_card_sum"]);
                Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), (string)sent["body"]["sales_date"]);
            }
            finally
            {
                Program.gMyInfo = saved;
                // Provisioning from a file that does not exist is expected to restore the default
                // addresses.
                ProvisionManager.provisioning(Path.Combine(folder, "none.json"));   // back to the defaults
                server.Stop();
            }
        }
    }
}
