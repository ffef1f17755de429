/*
 * Opens the settings window with a paid account and ticks a delivery app's box, checking that the
 * app's option panel becomes enabled and its setting turns on at once. Program.gMyInfo and the
 * settings default are process-wide, so the finally block puts both back and saves the setting
 * off.
 */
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
    /// <summary>The settings window's 주문 호출 tab: ticking a delivery app saves it and opens that app's options at once.</summary>
    public class OrderCallTabTests
    {
        [Fact]
        public void TickingAnAppSavesItAndOpensItsOptions()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-ordercall-" + Guid.NewGuid().ToString("N")));
            var programFolder = new QUADARIO.Tests.Start.ProgramFolder();   // the window's images
            MyInfo saved = Program.gMyInfo;
            try
            {
                Program.gMyInfo = new MyInfo { UID = "shop01", HasPaid = "Y" };
                // Starting from off makes the panel begin disabled, so the enable checked below
                // can only come from the tick.
                Settings.Default.DELIVERY_APP_USE_BAEMIN = false;
                using (FrmMain main = new FrmMain())
                using (FormManager mgr = new FormManager())
                {
                    mgr.SetMainfrom(main);
                    // The main form and tab index are set before Show, so the window opens on tab
                    // 10, where these controls are expected.
                    mgr.SetActiveTabIdx(10);
                    mgr.Show();
                    // Find searches nested controls as well, and Single demands exactly one match.
                    Panel options = (Panel)mgr.Controls.Find("panelDeliveryAppBaemin", true).Single();
                    Assert.False(options.Enabled);
                    ((CheckBox)mgr.Controls.Find("checkBoxDeliveryAppUseBaemin", true).Single()).Checked = true;
                    Assert.True(options.Enabled);
                    Assert.True(Settings.Default.DELIVERY_APP_USE_BAEMIN);
                }
            }
            finally
            {
                programFolder.Dispose();
                Program.gMyInfo = saved;
                Settings.Default.DELIVERY_APP_USE_BAEMIN = false;
                Settings.Default.Save();
            }
        }
    }
}
