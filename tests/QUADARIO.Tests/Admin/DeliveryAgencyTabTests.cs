using System;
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
    /// </summary>
    public class DeliveryAgencyTabTests
    {
        const int TAB_DELIVERY_AGENCY = 11;

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static FormManager Open()
        {
            FormManager mgr = new FormManager();
            mgr.SetActiveTabIdx(TAB_DELIVERY_AGENCY);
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
                Program.gMyInfo = new MyInfo { UID = "shop01", HasPaid = "Y" };
                Settings.Default.DELIVERY_AGENCY_USE = true;
                Settings.Default.DELIVERY_AGENCY_ORDER_COMPLETE_WHEN_DELIVERY_COMPLETE = false;
                Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND = true;
                Settings.Default.DELIVERY_AGENCY_COOKING_TIME = 20;
                using (FormManager mgr = Open())
                {
                    ComboBox cooking30 = Find<ComboBox>(mgr, "comboBoxDeliveryAgencyOrderDefaultCookingTime");
                    Assert.Equal("20분", cooking30.Text);
                    cooking30.SelectedIndex = cooking30.Items.Cast<ItemDataInt>().ToList().FindIndex(i => i.m_nValue == 30);
                    Find<CheckBox>(mgr, "checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete").Checked = true;
                    Find<CheckBox>(mgr, "checkBoxDeliveryAgencyNotificationSound").Checked = false;
                }
                Settings.Default.Reload();
                Assert.Equal(new object[] { 30, true, false }, new object[] { Settings.Default.DELIVERY_AGENCY_COOKING_TIME,
                    Settings.Default.DELIVERY_AGENCY_ORDER_COMPLETE_WHEN_DELIVERY_COMPLETE, Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND });
                using (FormManager mgr = Open())
                {
                    Assert.Equal("30분", Find<ComboBox>(mgr, "comboBoxDeliveryAgencyOrderDefaultCookingTime").Text);
                    Assert.True(Find<CheckBox>(mgr, "checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete").Checked);
                    Assert.True(Find<Panel>(mgr, "panelDeliveryAgency").Enabled);
                }

                Program.gMyInfo.HasPaid = "N";
                using (FormManager mgr = Open())
                {
                    Assert.False(Find<CheckBox>(mgr, "checkBoxDeliveryAgencyUse").Enabled);
                    Assert.False(Find<CheckBox>(mgr, "checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete").Checked);
                    Assert.False(Find<Panel>(mgr, "panelDeliveryAgency").Enabled);
                }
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
    }
}
