/*
 * Drives the main window and the order screens on a live WinForms message loop and reads their
 * private controls through reflection. The constructor points XDG_DATA_HOME at a new temp folder
 * and sets Program.mAppPath to the test binaries' folder. The ProgramFolder field makes windows
 * load as if started from the program's folder until Dispose. One test checks that a second
 * incoming call gets its own tab. The other records two calls through FrmMain.onCID, saves an
 * order for the first call through FormV2Order2's private methods, and reads the result back from
 * FormCallHistory.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.V2.Forms;
using QUADARIO.MyCall.App.V2.Model;
using Xunit;

namespace QUADARIO.Tests.Start
{
    /// <summary>Calls through the main window: the tab each call's order waits in, and the recorded calls.</summary>
    public class CallHistoryTests : IDisposable
    {
        private readonly ProgramFolder _programFolder = new ProgramFolder();

        public CallHistoryTests()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-calls-" + Guid.NewGuid().ToString("N")));
            // TrimEnd followed by one added separator leaves exactly one trailing separator,
            // whether or not BaseDirectory already ends with one.
            Program.mAppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }

        public void Dispose()
        {
            _programFolder.Dispose();
        }

        /// <summary>
        /// GetField on a derived type does not return private fields declared on a base class, so
        /// the lookup walks up the base types; a name found on none of them throws
        /// MissingFieldException.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        static void Pump()
        {
            // Fifty rounds of DoEvents plus 10 ms, about half a second, let queued messages and
            // invokes run before the test inspects the screen.
            for (int i = 0; i < 50; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        [Fact]
        public void TwoCallsInARowEachTitleTheirOwnTab()
        {
            CommonResources.initialize();
            // the order screen as the main window opens it for a call, and a second call while it is open
            using (var orderScreen = new FormOrderTab2())
            {
                orderScreen.SetCID("0211112222");
                orderScreen.Show();
                Pump();
                // A second call while the screen is open adds a tab titled with its number, and
                // the first call's tab stays selected at index 0.
                orderScreen.SetWaitingCID("0233334444");
                Pump();

                TabControl tabs = Field<TabControl>(orderScreen, "tabOrders");
                Assert.Equal(new[] { "0211112222", "0233334444" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                Assert.Equal(0, tabs.SelectedIndex);
            }
        }

        [Fact]
        public void EachCallIsListedNewestFirstAndShowsTheOrderSavedForIt()
        {
            // With this option off, onCID records each call without opening the order screen.
            QUADARIO.MyCall.App.Properties.Settings.Default.USE_MOVE_TO_ORDER_WHEL_CALL = false;
            DaoBaseCRM dao = new DaoBaseCRM();
            using (var main = new FrmMain())
            {
                // Dashes are dropped, so 02-1111-2222 is listed as 0211112222.
                main.onCID("02-1111-2222");
                main.onCID("0233334444");
            }

            using (var history = new FormCallHistory(dao))
            {
                ListView list = Field<ListView>(history, "listViewCall");
                // Newest first: the later call 0233334444 heads the list, and neither call has an
                // order yet.
                Assert.Equal(new[] { "0233334444 미주문", "0211112222 미주문" },
                    list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text).ToArray());
            }

            // an order taken on the first call
            CommonResources.initialize();
            string orderNo;
            using (FormV2Order2 form = new FormV2Order2(null))
            {
                form.SetCID("0211112222");
                Field<TextBox>(form, "tbAddress1").Text = "Seoul Gangnam Yeoksam";
                Field<TextBox>(form, "tbAddress2").Text = "101";
                Field<TextBox>(form, "tbDispAddress1").Text = "Yeoksam";
                // The order screen's private steps are invoked as its buttons would run them: add
                // one 18,000 goods line, choose cash, then save, which must return true.
                typeof(FormV2Order2).GetMethod("DoAddOrderMenu", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { new V2Goods { GOODS_ID = "G1", GOODS_NAME = "후라이드", GOODS_PRICE = 18000 } });
                typeof(FormV2Order2).GetMethod("imgradioBtnCash_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.True((bool)typeof(FormV2Order2).GetMethod("SaveOrderInfo", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));
                // The saved order's number is read from the form so the history row can be matched
                // against it.
                orderNo = Field<Order>(form, "mNewOrder").ORDER_NO;
            }

            using (var history = new FormCallHistory(dao))
            {
                ListView list = Field<ListView>(history, "listViewCall");
                Assert.Equal("0233334444 미주문", list.Items[0].SubItems[1].Text + " " + list.Items[0].SubItems[2].Text);
                // Only the first call's row changes: it now shows the order marker and the order
                // number, and its amount column shows 18000 with a thousands separator.
                Assert.Equal("0211112222 주문 " + orderNo, list.Items[1].SubItems[1].Text + " " + list.Items[1].SubItems[2].Text);
                Assert.Equal("18,000", list.Items[1].SubItems[3].Text);

                // the call picked is the number the order screen opens with
                history.Show();
                list.Items[1].Selected = true;
                // PerformClick raises Click only for a visible, enabled button, which is why the
                // form was shown first; the selected row's number becomes mSelectedTelNum.
                Field<Button>(history, "btnOrder").PerformClick();
                Assert.Equal(DialogResult.OK, history.DialogResult);
                Assert.Equal("0211112222", history.mSelectedTelNum);
            }
        }
    }
}
