/*
 * Checks how COwnerStatsMgr finds the start of the business day from
 * Program.gMyInfo.SHOP_OPEN_TIME. It also checks that a time saved through CAutoSalesCloseMgr
 * replaces that start until the time is cleared or belongs to an earlier month. Both tests replace
 * the global gMyInfo and write the shared change-time setting. So each test puts gMyInfo back and
 * calls SaveDefaultOpenChangeTime in finally, and later tests inherit neither.
 */
using System;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.AutoSalesClose;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.OwnerStats;
using Xunit;

namespace QUADARIO.Tests.Admin
{
    /// <summary>The business day (COwnerStatsMgr) from the shop's open time, and the unclosed-mode time that moves its start.</summary>
    public class BusinessDayTests
    {
        [Fact]
        public void TheDayStartsAtTodaysOpenTime_OrYesterdaysBeforeIt_AndAnUnclosedModeTimeMovesItsStart()
        {
            MyInfo saved = Program.gMyInfo;
            try
            {
                DateTime today = DateTime.Today;
                Program.gMyInfo = new MyInfo { SHOP_OPEN_TIME = "00:00" };
                // At 00:00 the open time has always passed, so the day starts at today's midnight.
                Assert.Equal(today, COwnerStatsMgr.GetShoOpenOriginalTime());
                // Only before 23:59 is today's opening still ahead, which makes yesterday's 23:59
                // the expected start; in the day's last minute the check is skipped.
                if (DateTime.Now.TimeOfDay < new TimeSpan(23, 59, 0))
                {
                    Program.gMyInfo.SHOP_OPEN_TIME = "23:59";
                    Assert.Equal(today.AddDays(-1).AddHours(23).AddMinutes(59), COwnerStatsMgr.GetShoOpenOriginalTime());
                }
                // An empty setting is expected to fall back to 10:00.
                Program.gMyInfo.SHOP_OPEN_TIME = "";
                Assert.Equal(new[] { 10, 0 }, new[] { COwnerStatsMgr.GetSettingShopOpenTime().iHour, COwnerStatsMgr.GetSettingShopOpenTime().iMin });

                // A close made after today's open (unclosed mode) starts the business day then.
                Program.gMyInfo.SHOP_OPEN_TIME = "00:00";
                DateTime closedAt = DateTime.Now;
                CAutoSalesCloseMgr.SaveShopOpenChangeTime(closedAt);
                // Both sides are formatted to whole seconds, so sub-second parts of closedAt need
                // not survive the save.
                Assert.Equal(closedAt.ToString("yyyy-MM-dd HH:mm:ss"), COwnerStatsMgr.GetShopOpenTime().ToString("yyyy-MM-dd HH:mm:ss"));
                CAutoSalesCloseMgr.SaveDefaultOpenChangeTime();
                Assert.Equal(today, COwnerStatsMgr.GetShopOpenTime());
            }
            finally
            {
                Program.gMyInfo = saved;
                CAutoSalesCloseMgr.SaveDefaultOpenChangeTime();
            }
        }

        [Fact]
        public void AnUnclosedModeTimeFromLastMonthIsDropped_ThoughItsDayOfMonthIsLater()
        {
            MyInfo saved = Program.gMyInfo;
            try
            {
                Program.gMyInfo = new MyInfo { SHOP_OPEN_TIME = "00:00" };
                // the last day of the previous month, late: its day number is not below today's
                DateTime lastMonth = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMinutes(-1);
                // Example: on the 15th, lastMonth is the previous month's last day at 23:59, whose
                // day number of 28 to 31 is not below 15; on the 1st it is yesterday at 23:59.
                CAutoSalesCloseMgr.SaveShopOpenChangeTime(lastMonth);

                // Reading the old time is expected both to report no change and to empty the
                // stored setting.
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
