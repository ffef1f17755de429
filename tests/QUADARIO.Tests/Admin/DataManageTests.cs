/*
 * Checks FormManager's local backup and data wipe against a database built in a temp folder. The
 * helper points XDG_DATA_HOME there before the DAO is made and stores one delivery area. Count
 * reads table sizes straight from a SQLite file, so the tests can see what was copied or emptied.
 */
using System;
using System.Collections;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using Xunit;

namespace QUADARIO.Tests.Admin
{
    /// <summary>Settings window, 데이터 관리: the local backup file and the data wipe.</summary>
    public class DataManageTests
    {
        static DaoBaseCRM NewDaoWithAnArea(string folder)
        {
            // Set before the DAO is created, so the database is made under folder/data, at the
            // path the wipe test opens.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(folder, "data"));
            DaoBaseCRM dao = new DaoBaseCRM();
            Assert.True(dao.InsertDeliveryArea(new Hashtable { { "DELIVERY_AREA_TITLE", "Gangnam" }, { "DELIVERY_AREA_GUBUN", "D" } }));
            return dao;
        }

        static long Count(string dbFile, string table)
        {
            // Table names are quoted because one of them, Order, is an SQL keyword; COUNT(*) comes
            // back as a 64-bit integer, hence the long cast.
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + dbFile + ";Version=3;"))
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT COUNT(*) FROM \"" + table + "\"", conn))
            {
                conn.Open();
                return (long)cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void BackupNowCopiesTheDatabaseIntoTheChosenFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "quadario-backup-" + Guid.NewGuid().ToString("N"));
            NewDaoWithAnArea(folder);
            string backups = Path.Combine(folder, "backups");
            using (FormManager form = new FormManager())
            {
                ((TextBox)typeof(FormManager).GetField("tbBackupPath", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = backups;
                // The private backup-path box was filled by reflection, as a user would type the
                // path, before BackupNow reads it.
                form.BackupNow();
            }
            string[] files = Directory.GetFiles(backups, "myBell_*.backup");
            Assert.Single(files);
            // The expected name is myBell_, a dotted number, an underscore, 14 digits and .backup;
            // the copy must hold the one area stored before.
            Assert.Matches(@"myBell_[0-9.]+_\d{14}\.backup$", files[0]);
            Assert.Equal(1, Count(files[0], "Delivery_Area"));
        }

        [Fact]
        public void WipeEmptiesTheTablesItNames()
        {
            string folder = Path.Combine(Path.GetTempPath(), "quadario-wipe-" + Guid.NewGuid().ToString("N"));
            DaoBaseCRM dao = NewDaoWithAnArea(folder);
            DeliveryMan man = new DeliveryMan { EMPLOYEE_NO = "1", EMPLOYEE_NAME = "Kim", EMPLOYEE_TYPE = "PERMAN_EMPLOYEE" };
            Assert.True(dao.InsertDeliveryMan(man));
            Assert.True(dao.InsertMemo(new Hashtable { { "SEQ_NO", 1 }, { "MEMO_TITLE", "" }, { "MEMO_TEXT", "Ring" } }));
            using (FormManager form = new FormManager())
            {
                // DoInitmyBell is the private wipe routine, called directly without showing the
                // form.
                typeof(FormManager).GetMethod("DoInitmyBell", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            }
            string db = Path.Combine(folder, "data", "GARRILIO", "mybell", "Contents", "myBell.sqlite");
            foreach (string table in new[] { "Delivery_Area", "Delivery_Man", "MEMO_MAN", "Order", "Goods" })
                Assert.Equal(0, Count(db, table));
        }
    }
}
