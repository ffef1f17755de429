/*
 * Adds, renames and switches off shop tables by clicking the shop-table page's buttons, then,
 * after the page is disposed, reads the tables from a new data access object on the same temporary
 * database.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using Xunit;

namespace QUADARIO.Tests.Admin
{
    /// <summary>The shop-tables page of the settings window (FormManager_ShopTableSmart) on a temp database.</summary>
    public class ShopTableTests
    {
        [Fact]
        public void TablesAddedRenamedAndSwitchedOffOnThePageAreReadBackFromTheDatabase()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-tables-" + Guid.NewGuid().ToString("N")));
            using (FormManager_ShopTableSmart page = new FormManager_ShopTableSmart(new DaoBaseCRM()))
            {
                page.Show();
                TextBox name = page.Controls.OfType<TextBox>().Single();
                ListView list = page.Controls.OfType<ListView>().Single();
                Action<string> click = text => page.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();

                name.Text = "창가";
                click("추가");
                name.Text = "";
                click("추가");          // no name: the table is named by its number
                list.Items[0].Selected = true;
                // Selecting a row is expected to copy its name into the text box, which the rename
                // then replaces.
                Assert.Equal("창가", name.Text);
                name.Text = "테라스";
                click("이름 변경");
                list.Items[1].Selected = true;
                click("사용 / 사용안함");
            }

            // The unnamed second table takes its number, 2, as its name, and the toggle turns its
            // use from Y to N.
            Assert.Equal(new[] { "1 테라스 Y", "2 2 N" }, new DaoBaseCRM().getShopTables().Select(t => t.TABLE_NUMBER + " " + t.TABLE_NAME + " " + t.USE));
        }
    }
}
