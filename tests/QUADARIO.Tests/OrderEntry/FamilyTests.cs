/*
 * Drives FormGroupFamilyInfo for one customer through its private list view and button handlers,
 * on a DaoBaseCRM made after XDG_DATA_HOME is pointed at a new temp folder. Three customers share
 * one address. Joining two of them gives both the same non-empty REFERID, and a dialog opened for
 * the second member shows that family and lets the third join it. Removing the first member then
 * clears its REFERID.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using Xunit;

namespace QUADARIO.Tests.OrderEntry
{
    /// <summary>The order forms' family dialog: customers at one address grouped into a family and one taken out.</summary>
    public class FamilyTests
    {
        static T Field<T>(object o, string name)
        {
            // Only fields declared on the object's runtime type are found, because GetField does
            // not return private fields declared on base classes.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static Customer Customer(DaoBaseCRM dao, string tel)
        {
            CustomerInfo info = dao.GetCustomInfo(tel);
            // The dialog gets a Customer built from the stored row, so it starts from whatever
            // REFERID the database holds at that moment.
            return new Customer { CUSTOMER_TEL_NUM = tel, CUSTOMER_ADDRESS_1 = info.CUSTOMER_ADDRESS_1, CUSTOMER_ADDRESS_2 = info.CUSTOMER_ADDRESS_2, REFERID = info.REFERID };
        }

        static string[] Rows(FormGroupFamilyInfo dialog)
        {
            // Each row becomes its text, a colon and its third column, where family members show
            // Y. The rows are sorted so the asserts don't depend on list order.
            return Field<ListView>(dialog, "listViewFamily").Items.Cast<ListViewItem>().Select(i => i.Text + ":" + i.SubItems[2].Text).OrderBy(r => r).ToArray();
        }

        static void Click(FormGroupFamilyInfo dialog, string button, params string[] ticked)
        {
            foreach (ListViewItem item in Field<ListView>(dialog, "listViewFamily").Items)
                item.Checked = ticked.Contains(item.Text);
            dialog.GetType().GetMethod(button + "_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
        }

        [Fact]
        public void CustomersAtOneAddressGroupedAsAFamilyShowInEachOthersDialogUntilOneIsTakenOut()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-family-" + Guid.NewGuid().ToString("N")));
            DaoBaseCRM dao = new DaoBaseCRM();
            foreach (string tel in new[] { "01011112222", "01033334444", "01055556666" })
                dao.InsertData("Order.InsertCustomer", new Hashtable { { "CUSTOMER_TEL_NUM", tel }, { "CUSTOMER_ADDRESS_1", "Seoul Gangnam Yeoksam" }, { "CUSTOMER_ADDRESS_2", "101" }, { "ADDRESS_GUBUN", "D" } });

            using (var dialog = new FormGroupFamilyInfo(Customer(dao, "01011112222")))
            {
                // no family yet: the customers at the address, none of them family
                Assert.Equal(new[] { "01011112222:", "01033334444:", "01055556666:" }, Rows(dialog));
                Click(dialog, "btnJoin", "01033334444");
                Assert.Equal(new[] { "01011112222:Y", "01033334444:Y", "01055556666:" }, Rows(dialog));
            }
            // After the dialog closes, the join must have stored a non-empty REFERID shared by
            // both members.
            string referId = dao.GetCustomInfo("01011112222").REFERID;
            Assert.False(string.IsNullOrEmpty(referId));
            Assert.Equal(referId, dao.GetCustomInfo("01033334444").REFERID);

            using (var dialog = new FormGroupFamilyInfo(Customer(dao, "01033334444")))
            {
                Assert.Equal(new[] { "01011112222:Y", "01033334444:Y", "01055556666:" }, Rows(dialog));
                // the third one joins the family that is there
                Click(dialog, "btnJoin", "01055556666");
                Assert.Equal(referId, dao.GetCustomInfo("01055556666").REFERID);
                Click(dialog, "btnRemove", "01011112222");
                Assert.Equal(new[] { "01011112222:", "01033334444:Y", "01055556666:Y" }, Rows(dialog));
            }
            Assert.True(string.IsNullOrEmpty(dao.GetCustomInfo("01011112222").REFERID));
        }
    }
}
