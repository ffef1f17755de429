using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeliveryAgency;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Model.DeliveryAgency;
using QUADARIO.MyCall.App.Provision;
using Xunit;
using Settings = QUADARIO.MyCall.App.Properties.Settings;

namespace QUADARIO.Tests.OrderApps
{
    /// <summary>
    /// The agency call dialog for an order without a call: its Load runs the charge check on the wait
    /// job's worker, which then shows the call button; the button must get its window on the dialog's
    /// thread (else Mono never paints it nor gives it input), and pressing it places and stores the call.
    /// Opened from the dashboard, each dialog must open enabled and close with 닫기.
    /// </summary>
    public class AgencyCallDialogTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "agency-dialog-" + Guid.NewGuid().ToString("N"));
        private readonly StandInServer.Server _server;
        private readonly QUADARIO.Tests.Start.ProgramFolder _programFolder;
        private readonly MyInfo _savedInfo = Program.gMyInfo;
        private readonly string _agencyId = Settings.Default.DELIVERY_AGENCY_ID;
        private readonly bool _agencyUse = Settings.Default.DELIVERY_AGENCY_USE;
        private readonly DeliveryCompany _company;

        public AgencyCallDialogTests()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(_folder, "data"));
            _server = new StandInServer.Server(_folder, OrderSocketClientTests.FreePort(), 0, 0);
            _server.Start();
            _server.Command("adduser shop01 secret1 테스트가게");
            _server.Command("set shop01 ADDRESS1 서울특별시 중구 세종대로 110");
            Provision(_server.Http.BaseUrl);   // the order's address is geocoded on the map host
            _programFolder = new QUADARIO.Tests.Start.ProgramFolder();   // the dialog's images
            Assert.Equal(0, new DBMigration().doMigration());
            Program.gMyInfo = new MyInfo { UID = "shop01", HasPaid = "Y", IS_CAN_USE_DELIVERY_AGENCY = true };
            Settings.Default.DELIVERY_AGENCY_ID = "shop01";
            _company = new DeliveryCompany { ID = "standin", API_URL_MYBELL = _server.Http.BaseUrl + "delivery-agency/standin/" };
            Program.gDeliveryAgencyManager = new DeliveryAgencyManager(_company);
        }

        public void Dispose()
        {
            _programFolder.Dispose();
            Program.gMyInfo = _savedInfo;
            Program.gDeliveryAgencyManager = null;
            Settings.Default.DELIVERY_AGENCY_ID = _agencyId;
            Settings.Default.DELIVERY_AGENCY_USE = _agencyUse;
            ProvisionManager.provisioning(Path.Combine(_folder, "none.json"));   // back to the defaults
            _server.Stop();
        }

        private void Provision(string map)
        {
            string provision = Path.Combine(_folder, "provision.json");
            File.WriteAllText(provision, "{\"map\": \"" + map + "\"}");
            Assert.Equal(ProvisionManager.RESULT_OK, ProvisionManager.provisioning(provision));
        }

        private static Order SaveOrder(string address)
        {
            Order order = new Order
            {
                ORDER_NO = "20261213-D0001", CUSTOMER_TEL_NUM = "01012345678", ORDER_TYPE = "D", AMOUNT = 17000, PAYMENT = 17000,
                ORDER_DATE = DateTime.Now, ORDER_STATUS = "S", PAYMENT_METHOD = "C", ADDRESS_GUBUN = "R",
                ROAD_NAME_ADDRESS_1 = address, ROAD_NAME_ADDRESS_2 = "1층",
                mLstOrderDetail = new List<OrderDetail> { new OrderDetail { ORDER_NO = "20261213-D0001", GOODS_CODE = "100001", GOODS_NAME = "후라이드", QTY = 1, PRICE = 17000, AMOUNT = 17000 } }
            };
            DaoBaseCRM dao = new DaoBaseCRM();
            Assert.True(dao.SaveOrderInfor(ref order, false));
            dao.SaveOrderDetail(order.mLstOrderDetail[0]);
            return order;
        }

        [Fact]
        public void NewCall_TheButtonShownAfterTheChargeCheckIsMadeOnTheDialogsThreadAndPlacesTheCall()
        {
            Order order = SaveOrder("서울특별시 종로구 세종대로 175");
            Thread buttonThread = null;
            bool shown = false;
            using (FormDeliveryAgencyCall dialog = new FormDeliveryAgencyCall(order.ORDER_NO, _company, Program.gDeliveryAgencyManager.ListCookingTime))
            {
                Control call = dialog.Controls.Find("buttonDeliveryAgencyCall", true).Single();
                call.HandleCreated += (s, e) => buttonThread = Thread.CurrentThread;
                dialog.Shown += (s, e) => dialog.BeginInvoke(new Action(() =>
                {
                    shown = call.Visible;
                    ((IButtonControl)call).PerformClick();
                }));
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            }
            Assert.True(shown);
            Assert.Same(Thread.CurrentThread, buttonThread);
            DeliveryAgencyCall stored = new DaoBaseCRM().SelectDeliveryAgencyCallByOrderNo(order.ORDER_NO);
            Assert.Equal(DeliveryAgencyCallV2.REGISTER, stored.STATUS);
            Assert.Equal(3000, stored.TOTAL_CHARGE);
        }

        /// <summary>
        /// 등록하기 twice for an address the geocoder does not know, the geocoder collecting garbage while
        /// it answers (as a collection during that call would): a first dialog left to the collector shut
        /// Mono's browser engine down from its map's finalizer under the second, whose map then threw
        /// when the wait dialog disabled the forms; the charge check never ran and the dialog stayed disabled.
        /// </summary>
        [Fact]
        public void UnknownAddress_EachDialogOpenedFromTheDashboardIsEnabledAndClosesWithClose()
        {
            HttpListener geocoder = new HttpListener();
            geocoder.Prefixes.Add("http://127.0.0.1:" + OrderSocketClientTests.FreePort() + "/");
            geocoder.Start();
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    for (;;)
                    {
                        HttpListenerContext request = geocoder.GetContext();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        request.Response.StatusCode = 404;
                        request.Response.Close();
                    }
                }
                catch (Exception) { }   // closed
            });
            Provision(geocoder.Prefixes.Single());
            Order order = SaveOrder("서울특별시 마포구 서교동 345-6");
            Settings.Default.DELIVERY_AGENCY_USE = true;
            List<bool> enabled = new List<bool>();
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                FormDeliveryAgencyCall dialog = Application.OpenForms.OfType<FormDeliveryAgencyCall>().FirstOrDefault(f => f.Visible);
                if (dialog == null || Application.OpenForms.OfType<FormWaitJob>().Any(f => f.Visible)) return;
                enabled.Add(dialog.Enabled);
                try { dialog.Enabled = true; } catch (NullReferenceException) { }   // a broken map throws again; 닫기 then works
                ((IButtonControl)dialog.Controls.Find("buttonClose", true).Single()).PerformClick();
            };
            try
            {
                Program.gIsLogIn = true;
                using (var main = new FrmMain())
                {
                    FormMain_SmartPro dashboard = (FormMain_SmartPro)typeof(FrmMain).GetField("mSubMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                    GC.KeepAlive(main.Handle);   // toasts of the wait job's worker go to the main window's thread
                    closer.Start();
                    dashboard.OnOrderStatusClick(new OrderListViewItem { ORDER_NO = order.ORDER_NO, ORDER_TYPE = "D" });
                    dashboard.OnOrderStatusClick(new OrderListViewItem { ORDER_NO = order.ORDER_NO, ORDER_TYPE = "D" });
                }
            }
            finally
            {
                closer.Dispose();
                geocoder.Close();
            }
            Assert.Equal(new[] { true, true }, enabled);
        }
    }
}
