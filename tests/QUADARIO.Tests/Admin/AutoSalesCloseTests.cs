using System;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.AutoSalesClose;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.OwnerStats;
using Xunit;

namespace QUADARIO.Tests.Admin
{
    /// <summary>The unclosed-mode time of the auto sales close (CAutoSalesCloseMgr) across a month boundary.</summary>
    public class AutoSalesCloseTests
    {
        [Fact]
        public void AnUnclosedModeTimeFromLastMonthIsDropped_ThoughItsDayOfMonthIsLater()
        {
            MyInfo saved = Program.gMyInfo;
            try
            {
                Program.gMyInfo = new MyInfo { SHOP_OPEN_TIME = "00:00" };
                // the last day of the previous month, late: its day number is not below today's
                DateTime lastMonth = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMinutes(-1);
                CAutoSalesCloseMgr.SaveShopOpenChangeTime(lastMonth);

                Assert.False(CAutoSalesCloseMgr.GetShopOpenChangeTime().bChange);
                Assert.Equal("", QUADARIO.MyCall.App.Properties.Settings.Default.SHOP_OPEN_CHANGE_TIME);
                Assert.Equal(DateTime.Today, COwnerStatsMgr.GetShopOpenTime());
            }
            finally
            {
                Program.gMyInfo = saved;
                CAutoSalesCloseMgr.SaveDefaultOpenChangeTime();
            }
        }
    }
}
