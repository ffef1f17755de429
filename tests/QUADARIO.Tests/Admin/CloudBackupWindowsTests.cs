/*
 * Runs the cloud windows of the data-management settings against a StandInServer. The theory only
 * loads each form's icon resource. The restore test provisions the program to the server's HTTP
 * address, logs in and uploads the current database as a backup. It then changes a goods row and
 * drives the restore dialogs from a WinForms timer while RunManualCloudRestore runs. The backup
 * test points every service at a port nothing serves. Each test sets XDG_DATA_HOME to a new temp
 * folder so that it gets its own database.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.DataManage;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Provision;
using Xunit;

namespace QUADARIO.Tests.Admin
{
    /// <summary>Settings window, 데이터 관리: the cloud backup, restore and certification windows read their icon from their form resources; a cloud restore through them.</summary>
    public class CloudBackupWindowsTests
    {
        [Theory]
        [InlineData(typeof(FormDataManage_CloudBackup))]
        [InlineData(typeof(FormDataManage_CloudRestore))]
        [InlineData(typeof(FormDataManage_Certification))]
        public void TheWindowFindsTheIconItReads(Type form)
        {
            // ComponentResourceManager reads "$this.Icon" from the resources compiled for that
            // form type; a missing entry gives null and fails IsType.
            Assert.IsType<Icon>(new ComponentResourceManager(form).GetObject("$this.Icon"));
        }

        static T Field<T>(Form form, string name)
        {
            // GetField returns null for a name that does not exist, so a renamed control surfaces
            // here as a NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(Form form, string button)
        {
            Button b = Field<Button>(form, button);
            // BeginInvoke posts the click to the message queue, so the timer's Tick returns first
            // and a click that opens a dialog does not run its modal loop inside the tick; a
            // disabled button is left for a later tick.
            if (b.Enabled) form.BeginInvoke(new Action(b.PerformClick));
        }

        /// <summary>
        /// 클라우드 복원 (paid account, certification number, 클라우드 복구 시작) brings the backed-up database back, and
        /// the restore window and the main window close, so that the program ends as its message says.
        /// </summary>
        [Fact]
        public void AfterACloudRestoreTheWindowsCloseAndTheBackedUpDataIsInPlace()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-restore-" + Guid.NewGuid().ToString("N")));
            string folder = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
            string provision = folder + ".json";
            var server = new StandInServer.Server(folder, OrderApps.OrderSocketClientTests.FreePort(), OrderApps.OrderSocketClientTests.FreePort(), OrderApps.OrderSocketClientTests.FreePort());
            server.Start();
            Start.ProgramFolder programFolder = new Start.ProgramFolder();
            try
            {
                server.Command("adduser shop01 secret1 Shop");
                server.Store.SetPaid("shop01", true);
                File.WriteAllText(provision, "{ \"acct\": \"" + server.Http.BaseUrl + "\", \"download\": \"" + server.Http.BaseUrl + "\", \"backup\": \"" + server.Http.BaseUrl + "\" }");
                ProvisionManager.provisioning(provision);
                string message;
                using (var login = new FormLogin()) Assert.Equal(0, login.logIn("shop01", "secret1", out message));
                Program.gIsLogIn = true;

                DaoBaseCRM dao = new DaoBaseCRM();
                // This row goes into the backup; the same code is inserted again under another
                // name after the upload, so only a restore can bring 백업상품 back for the final
                // check.
                Goods goods = new Goods { GOODS_CODE = "001001001", GOODS_NAME = "백업상품", GOODS_AMOUNT = 3000, GOODS_GUBUN_CODE_L = "001", GOODS_GUBUN_CODE_M = "001", GOODS_GUBUN_CODE_S = "001" };
                dao.mSqlMapper.Insert("Manager.AddGoodsItem2", goods);
                using (var web = new WebClient())   // the backup on the server, as 클라우드 백업 uploads it
                {
                    web.Headers[HttpRequestHeader.ContentType] = "application/json";
                    string ticket = (string)JObject.Parse(web.UploadString(server.Http.BaseUrl + "CRM_API/mycall/v01_ReqCBStart", "{\"userID\": \"shop01\", \"isAuto\": \"false\", \"clientVersion\": \"3.0.0.0\"}"))["data"]["ticketKey"];
                    byte[] db = File.ReadAllBytes(QUADARIO.MyCall.App.Utils.CommonUtil.GetMyBellMainDBPath());
                    var gz = new MemoryStream();
                    // The GZipStream must be disposed before gz.ToArray so that its last block is
                    // written; MemoryStream.ToArray still works after the stream is closed.
                    using (var z = new GZipStream(gz, CompressionMode.Compress)) z.Write(db, 0, db.Length);
                    web.UploadData(server.Http.BaseUrl + "CRM_API/mycall/v01_ReqCBUpload?uid=shop01&auto=false&clientversion=3.0.0.0&ticket=" + ticket + "&originfilesize=" + db.Length, gz.ToArray());
                }
                goods.GOODS_NAME = "나중상품";
                dao.mSqlMapper.Insert("Manager.AddGoodsItem2", goods);

                using (FrmMain main = new FrmMain())
                {
                    Assert.NotEqual(IntPtr.Zero, main.Handle);   // created as when shown (its Shown would ask for a login)
                    main.m_DataManageCR = new CDataManageCR(dao);
                    bool leftOpen = false;
                    DateTime giveUp = DateTime.Now.AddSeconds(15);
                    // A WinForms timer ticks on the UI thread, which keeps pumping messages while
                    // the restore's modal windows are open, so each tick can act on whichever
                    // dialog is showing.
                    var timer = new Timer { Interval = 100 };
                    timer.Tick += (s, e) =>
                    {
                        // ToList copies the open forms first, because closing one inside the loop
                        // changes Application.OpenForms.
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        {
                            // Each tick moves one step: an empty certification number asks for a
                            // number, and a typed number is checked. The restore window's start
                            // button is pressed until giveUp, 15 seconds on. After that the window
                            // is closed by force and the fact is recorded in leftOpen, so the test
                            // fails instead of hanging.
                            if (f is FormDataManage_Certification && Field<TextBox>(f, "m_ctrlCerNo").Text == "")
                                Click(f, "m_ReqCertificationBtn");
                            else if (f is FormDataManage_Certification)
                                Click(f, "m_ctrlCheckCertificationBtn");
                            else if (f is FormDataManage_CloudRestore && DateTime.Now < giveUp)
                                Click(f, "m_btnStartRestroe");
                            else if (f is FormDataManage_CloudRestore)
                            {
                                leftOpen = true;   // the restore is over, but its window stayed
                                main.m_DataManageCR.SetRestoreEnd();
                                f.Close();
                            }
                            else if (f.Modal) f.Close();   // the message boxes
                        }
                        // The server's store holds the certification number it issued, and the
                        // tick types that number into the certification window.
                        Form cert = Application.OpenForms.OfType<FormDataManage_Certification>().FirstOrDefault();
                        if (cert != null && server.Store.Data.Backups["shop01"].CerNo != null)   // shown on the stand-in's console
                            Field<TextBox>(cert, "m_ctrlCerNo").Text = server.Store.Data.Backups["shop01"].CerNo;
                    };
                    timer.Start();
                    // The call returns only after the restore dialogs are gone; the test expects
                    // false together with a disposed main window.
                    bool mainStays = main.m_DataManageCR.RunManualCloudRestore(false);
                    timer.Dispose();

                    Assert.False(leftOpen);
                    Assert.False(mainStays);
                    Assert.True(main.IsDisposed);
                }
                // A new DAO reads the restored file; finding 백업상품 rather than 나중상품 shows that the
                // backed-up database replaced the later one.
                Assert.Equal("백업상품", new DaoBaseCRM().mSqlMapper.QueryForObject<Goods>("Manager.SelectGood", goods).GOODS_NAME);
            }
            finally
            {
                programFolder.Dispose();
                Program.gIsLogIn = false;
                Program.gMyInfo = null;
                server.Stop();
                Directory.Delete(folder, true);
                File.Delete(provision);
                ProvisionManager.provisioning(provision);   // back to the defaults
            }
        }

        /// <summary>An automatic 클라우드 백업 that gets no answer from the server ends, so that a later one can start.</summary>
        [Fact]
        public void AnAutoBackupWithoutAnAnswerLeavesTheNextOneFree()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-backup-" + Guid.NewGuid().ToString("N")));
            string provision = Path.Combine(Path.GetTempPath(), "provision-" + Guid.NewGuid().ToString("N") + ".json");
            string silent = "http://127.0.0.1:" + OrderApps.OrderSocketClientTests.FreePort() + "/";   // nobody listens
            try
            {
                File.WriteAllText(provision, "{ \"acct\": \"" + silent + "\", \"download\": \"" + silent + "\", \"backup\": \"" + silent + "\" }");
                ProvisionManager.provisioning(provision);
                Program.gMyInfo = new MyInfo { UID = "shop01", HasPaid = "Y" };
                CDataManageCB backup = new CDataManageCB(new DaoBaseCRM());
                backup.StartBackup(true);
                // StartBackup(true) runs the automatic backup; once it returns after the refused
                // request, the upload flag must be clear again so that a later automatic backup
                // can start.
                Assert.False(backup.IsUploading());
            }
            finally
            {
                Program.gMyInfo = null;
                File.Delete(provision);
                ProvisionManager.provisioning(provision);   // back to the defaults
            }
        }
    }
}
