/*
 * Seeds delivery orders with different recovery statuses into a temporary database and drives the
 * plate-recovery form's private list filler and handlers by reflection, reading the rows back from
 * its list view. The first test expects each tab to show only the order of its own status; the
 * second ticks an order on the started tab, finishes it, and checks that both the list and the
 * ticked-count label empty.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using Xunit;

namespace QUADARIO.Tests.Admin
{
    /// <summary>Plate recovery (FormRecoveryPlate): the list of each tab, the address it shows and the ticked count.</summary>
    public class RecoveryPlateTests
    {
        /// <summary>
        /// Inserts a finished delivery order whose second address line is the order number's last
        /// character, so each row can be told apart by its address.
        /// </summary>
        static void Order(DaoBaseCRM dao, string no, string recoveryStatus)
        {
            dao.mSqlMapper.Insert("Order.InsertOrder", new Hashtable {
                { "ORDER_NO", no }, { "ORDER_TYPE", "D" }, { "ORDER_STATUS", "F" }, { "CUSTOMER_ADDRESS_1", "Seoul 123" },
                { "CUSTOMER_ADDRESS_2", no.Substring(no.Length - 1) }, { "ADDRESS", "(display)" },
                { "RECOVERY_STATUS", recoveryStatus }, { "ORDER_DATE", DateTime.Now } });
        }

        static string[] Rows(FormRecoveryPlate form)
        {
            ListView list = (ListView)typeof(FormRecoveryPlate).GetField("listViewRecoveryPlate", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            string[] rows = new string[list.Items.Count];
            // Joins sub-items 2 and 3; for the first order that is expected to be its number
            // without the first four characters, a space, then the two address lines joined by a
            // space.
            for (int i = 0; i < rows.Length; i++) rows[i] = list.Items[i].SubItems[2].Text + " " + list.Items[i].SubItems[3].Text;
            return rows;
        }

        [Fact]
        public void EachTabListsItsOrders_WithTheCustomersAddress()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-plate-" + Guid.NewGuid().ToString("N")));
            DaoBaseCRM dao = new DaoBaseCRM();
            Order(dao, "20261213-D0001", "R");
            Order(dao, "20261213-D0002", "P");
            Order(dao, "20261213-D0003", "D");
            using (FormRecoveryPlate form = new FormRecoveryPlate())
            {
                typeof(FormRecoveryPlate).GetMethod("FillRecoveryPlateList", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { -1 });
                // The default list, filled with -1, holds only the order with status R, and the
                // address shown is built from the two address fields, not from the ADDRESS column.
                Assert.Equal(new[] { "1213-D0001 Seoul 123 1" }, Rows(form));

                // The started tab is expected to list only the P order, and the finished tab below
                // only the D order.
                typeof(FormRecoveryPlate).GetMethod("imageRadioBtnStarted_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.Equal(new[] { "1213-D0002 Seoul 123 2" }, Rows(form));

                typeof(FormRecoveryPlate).GetMethod("imageRadioBtnFinished_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.Equal(new[] { "1213-D0003 Seoul 123 3" }, Rows(form));
            }
        }

        [Fact]
        public void FinishingTheTickedOrdersClearsTheSelectionCount()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-plate-" + Guid.NewGuid().ToString("N")));
            DaoBaseCRM dao = new DaoBaseCRM();
            Order(dao, "20261213-D0001", "P");
            dao.UpdateData("RecoveryPlate.UpdateRecoveryStatus", new Hashtable { { "ORDER_NO", "20261213-D0001" }, { "RECOVERY_STATUS", "P" }, { "RECOVERY_MAN", "1" } });
            using (FormRecoveryPlate form = new FormRecoveryPlate())
            {
                typeof(FormRecoveryPlate).GetMethod("imageRadioBtnStarted_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                ListView list = (ListView)typeof(FormRecoveryPlate).GetField("listViewRecoveryPlate", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Label label = (Label)typeof(FormRecoveryPlate).GetField("labelChecked", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // Reading Handle makes the list view create its window before the item is ticked,
                // so the check goes through the live control, whose check handling is expected to
                // update the label.
                GC.KeepAlive(list.Handle);
                list.Items[0].Checked = true;
                Assert.Equal("선택 : 1", label.Text);

                // Finishing the ticked order takes it off the started tab and brings the count
                // back to 0.
                typeof(FormRecoveryPlate).GetMethod("btnFinishRecovery_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.Empty(Rows(form));
                Assert.Equal("선택 : 0", label.Text);
            }
        }
    }
}
