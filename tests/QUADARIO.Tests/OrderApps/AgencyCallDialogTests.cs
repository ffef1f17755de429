using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
    /// </summary>
    public class AgencyCallDialogTests
    {
        [Fact]
        public void NewCall_TheButtonShownAfterTheChargeCheckIsMadeOnTheDialogsThreadAndPlacesTheCall()
        {
            string folder = Path.Combine(Path.GetTempPath(), "agency-dialog-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(folder, "data"));
            var server = new StandInServer.Server(folder, OrderSocketClientTests.FreePort(), 0, 0);
            server.Start();
            server.Command("adduser shop01 secret1 테스트가게");
            server.Command("set shop01 ADDRESS1 서울특별시 중구 세종대로 110");
            string provision = Path.Combine(folder, "provision.json");   // the order's address is geocoded on the map host
            File.WriteAllText(provision, "{\"map\": \"" + server.Http.BaseUrl + "\"}");
            Assert.Equal(ProvisionManager.RESULT_OK, ProvisionManager.provisioning(provision));
            var programFolder = new QUADARIO.Tests.Start.ProgramFolder();   // the dialog's images
            MyInfo saved = Program.gMyInfo;
            string agencyId = Settings.Default.DELIVERY_AGENCY_ID;
            try
            {
                Assert.Equal(0, new DBMigration().doMigration());
                Program.gMyInfo = new MyInfo { UID = "shop01", HasPaid = "Y", IS_CAN_USE_DELIVERY_AGENCY = true };
                Settings.Default.DELIVERY_AGENCY_ID = "shop01";
                var company = new DeliveryCompany { ID = "standin", API_URL_MYBELL = server.Http.BaseUrl + "delivery-agency/standin/" };
                Program.gDeliveryAgencyManager = new DeliveryAgencyManager(company);
                Order order = new Order
                {
                    ORDER_NO = "20261213-D0001", CUSTOMER_TEL_NUM = "01012345678", ORDER_TYPE = "D", AMOUNT = 17000, PAYMENT = 17000,
                    ORDER_DATE = DateTime.Now, ORDER_STATUS = "S", PAYMENT_METHOD = "C", ADDRESS_GUBUN = "R",
                    ROAD_NAME_ADDRESS_1 = "서울특별시 종로구 세종대로 175", ROAD_NAME_ADDRESS_2 = "1층",
                    mLstOrderDetail = new List<OrderDetail> { new OrderDetail { ORDER_NO = "20261213-D0001", GOODS_CODE = "100001", GOODS_NAME = "후라이드", QTY = 1, PRICE = 17000, AMOUNT = 17000 } }
                };
                DaoBaseCRM dao = new DaoBaseCRM();
                Assert.True(dao.SaveOrderInfor(ref order, false));
                dao.SaveOrderDetail(order.mLstOrderDetail[0]);

                Thread buttonThread = null;
                bool shown = false;
                using (FormDeliveryAgencyCall dialog = new FormDeliveryAgencyCall(order.ORDER_NO, company, Program.gDeliveryAgencyManager.ListCookingTime))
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
                DeliveryAgencyCall stored = dao.SelectDeliveryAgencyCallByOrderNo(order.ORDER_NO);
                Assert.Equal(DeliveryAgencyCallV2.REGISTER, stored.STATUS);
                Assert.Equal(3000, stored.TOTAL_CHARGE);
            }
            finally
            {
                programFolder.Dispose();
                Program.gMyInfo = saved;
                Program.gDeliveryAgencyManager = null;
                Settings.Default.DELIVERY_AGENCY_ID = agencyId;
                ProvisionManager.provisioning(Path.Combine(folder, "none.json"));   // back to the defaults
                server.Stop();
            }
        }
    }
}
