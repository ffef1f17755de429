/*
 * Drives FormManager's delivery-agency tab through its named controls. Both tests save or reset
 * the user-scoped Settings.Default and the global Program.gMyInfo, and write them back with
 * Settings.Default.Save in finally, since stored settings outlive the test. The first test changes
 * controls on a shown form and reloads the settings from storage to prove the changes were saved.
 * It then reopens the tab as a paid and as an unpaid shop. The second test points a delivery
 * company's API at the StandInServer and answers the login dialog from a timer while the connect
 * click runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.Model;
using Xunit;
using Settings = QUADARIO.MyCall.App.Properties.Settings;

namespace QUADARIO.Tests.Admin
{
    /// <summary>
    /// The settings window's delivery-agency tab (FormManager): a paid shop's options are saved
    /// when changed and shown again; an unpaid one sees them off and disabled, and they stay stored.
    /// 배달대행 연결하기 links the account at its delivery company and switches the agency on.
    /// </summary>
    public class DeliveryAgencyTabTests
    {
        const int TAB_DELIVERY_AGENCY = 11;

        static T Find<T>(Form form, string name) where T : Control
        {
            // Controls.Find searches nested controls too, and Single throws unless exactly one
            // control has the name.
            return (T)form.Controls.Find(name, true).Single();
        }

        static FormManager Open()
        {
            FormManager mgr = new FormManager();
            mgr.SetActiveTabIdx(TAB_DELIVERY_AGENCY);
            // Show creates the window and raises Load before the tests read or change any control.
            mgr.Show();
            return mgr;
        }

        [Fact]
        public void APaidShopsOptionsAreSavedAndShownAgain_AnUnpaidShopSeesThemOffButKept()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-agency-" + Guid.NewGuid().ToString("N")));
            MyInfo saved = Program.gMyInfo;
            bool use = Settings.Default.DELIVERY_AGENCY_USE, complete = Settings.Default.DELIVERY_AGENCY_ORDER_COMPLETE_WHEN_DELIVERY_COMPLETE,
                sound = Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND;
            int cooking = Settings.Default.DELIVERY_AGENCY_COOKING_TIME;
            try
            {
                Program.gMyInfo = new MyInfo { UID = "shop01", HasPaid = "Y", IS_CAN_USE_DELIVERY_AGENCY = true };
                Settings.Default.DELIVERY_AGENCY_USE = true;
                Settings.Default.DELIVERY_AGENCY_ORDER_COMPLETE_WHEN_DELIVERY_COMPLETE = false;
                Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND = true;
                Settings.Default.DELIVERY_AGENCY_COOKING_TIME = 20;
                using (FormManager mgr = Open())
                {
                    ComboBox cooking30 = Find<ComboBox>(mgr, "comboBoxDeliveryAgencyOrderDefaultCookingTime");
                    // The combo shows the stored 20 minutes as 20분, so the form read the setting
                    // when it opened.
                    Assert.Equal("20분", cooking30.Text);
                    cooking30.SelectedIndex = cooking30.Items.Cast<ItemDataInt>().ToList().FindIndex(i => i.m_nValue == 30);
                    Find<CheckBox>(mgr, "checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete").Checked = true;
                    Find<CheckBox>(mgr, "checkBoxDeliveryAgencyNotificationSound").Checked = false;
                }
                // Reload drops the in-memory values and reads the stored ones, so 30, true and
                // false can only appear if the form saved them when the controls changed.
                Settings.Default.Reload();
                Assert.Equal(new object[] { 30, true, false }, new object[] { Settings.Default.DELIVERY_AGENCY_COOKING_TIME,
                    Settings.Default.DELIVERY_AGENCY_ORDER_COMPLETE_WHEN_DELIVERY_COMPLETE, Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND });
                using (FormManager mgr = Open())
                {
                    Assert.Equal("30분", Find<ComboBox>(mgr, "comboBoxDeliveryAgencyOrderDefaultCookingTime").Text);
                    Assert.True(Find<CheckBox>(mgr, "checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete").Checked);
                    Assert.True(Find<Panel>(mgr, "panelDeliveryAgency").Enabled);
                }

                // Only the paid flag changes for the third opening; the stored options stay as the
                // first form left them.
                Program.gMyInfo.HasPaid = "N";
                using (FormManager mgr = Open())
                {
                    Assert.False(Find<CheckBox>(mgr, "checkBoxDeliveryAgencyUse").Enabled);
                    Assert.False(Find<CheckBox>(mgr, "checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete").Checked);
                    Assert.False(Find<Panel>(mgr, "panelDeliveryAgency").Enabled);
                }
                // The unpaid form showed the option as off without writing that back to the stored
                // setting.
                Assert.True(Settings.Default.DELIVERY_AGENCY_ORDER_COMPLETE_WHEN_DELIVERY_COMPLETE);
            }
            finally
            {
                Program.gMyInfo = saved;
                Settings.Default.DELIVERY_AGENCY_USE = use;
                Settings.Default.DELIVERY_AGENCY_ORDER_COMPLETE_WHEN_DELIVERY_COMPLETE = complete;
                Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND = sound;
                Settings.Default.DELIVERY_AGENCY_COOKING_TIME = cooking;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void ConnectLinksTheShopsAgencyIdAndSwitchesTheAgencyOn()
        {
            string folder = Path.Combine(Path.GetTempPath(), "quadario-agency-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(folder, "data"));
            var server = new StandInServer.Server(folder, QUADARIO.Tests.OrderApps.OrderSocketClientTests.FreePort(), 0, 0);
            server.Start();
            server.Command("adduser shop01 secret1 Shop");
            var programFolder = new QUADARIO.Tests.Start.ProgramFolder();   // the window's images
            MyInfo saved = Program.gMyInfo;
            try
            {
                // The company's API_URL_MYBELL points at the server's delivery-agency/standin/
                // path, so the link request reaches it.
                Program.gMyInfo = new MyInfo { UID = "shop01", HasPaid = "Y", IS_CAN_USE_DELIVERY_AGENCY = true, COMP_REG_NUM = "1234567890",
                    USER_DELIVERY_COMPANIES = new List<DeliveryCompany> { new DeliveryCompany { ID = "standin", NAME = "대행",
                        API_URL_MYBELL = server.Http.BaseUrl + "delivery-agency/standin/" } } };
                Settings.Default.DELIVERY_AGENCY_USE = false;
                Settings.Default.DELIVERY_AGENCY_ID = "";
                using (FrmMain main = new FrmMain())
                using (FormManager mgr = Open())
                {
                    mgr.SetMainfrom(main);
                    Timer answer = new Timer { Interval = 100 };
                    answer.Tick += (s, e) =>
                    {
                        Form ask = Application.OpenForms.OfType<FormInputLoginInformation>().FirstOrDefault();
                        if (ask == null) return;
                        // The timer stops before answering, so a later tick cannot act on the
                        // dialog again; the first visible text box gets the agency ID AG01 and 확인
                        // confirms it.
                        answer.Stop();
                        ask.Controls.OfType<TextBox>().First(t => t.Visible).Text = "AG01";
                        ask.Controls.OfType<Button>().First(b => b.Text == "확인").PerformClick();
                    };
                    answer.Start();
                    Find<CheckBox>(mgr, "checkBoxDeliveryAgencyUse").Checked = true;   // the panel with the button opens
                    // The timer fills in the login dialog that the connect flow opens; the checks
                    // below run after the click returns.
                    Find<Button>(mgr, "buttonDeliveryAgencyConnect").PerformClick();
                    answer.Dispose();

                    // The expected server-side ID joins the company ID standin and the typed AG01
                    // with a hyphen: standin-AG01.
                    Assert.Equal("standin-AG01", server.Store.Data.AgencyMappings["shop01"]);
                    // DELIVERY_AGENCY_ID_MYBELL is expected to be the shop's UID, shop01, and
                    // DELIVERY_AGENCY_COMPANY the company ID.
                    Assert.Equal(new object[] { true, "standin-AG01", "shop01", "standin" }, new object[] { Settings.Default.DELIVERY_AGENCY_USE,
                        Settings.Default.DELIVERY_AGENCY_ID, Settings.Default.DELIVERY_AGENCY_ID_MYBELL, Settings.Default.DELIVERY_AGENCY_COMPANY });
                    Assert.Contains("standin-AG01", Find<Label>(mgr, "labelDeliveryAgencyAccountInformation").Text);
                }
            }
            finally
            {
                programFolder.Dispose();
                Program.gMyInfo = saved;
                // Cleared so that a manager set during the connect does not carry into later
                // tests.
                Program.gDeliveryAgencyManager = null;
                Settings.Default.DELIVERY_AGENCY_USE = false;
                Settings.Default.DELIVERY_AGENCY_ID = "";
                Settings.Default.Save();
                server.Stop();
            }
        }
    }
}
