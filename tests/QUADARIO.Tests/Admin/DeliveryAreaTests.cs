/*
 * Saves a delivery area and a building through their input dialogs without showing them, by
 * invoking the private save handlers, and checks what the settings editors then list. The second
 * test shows FormManager at tab index 1 and expects the area page with a FormManagerArea inside.
 * Reflection reaches the private controls and methods. Each test points XDG_DATA_HOME at a new
 * temp folder so that the lists start empty.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.Model;
using Xunit;

namespace QUADARIO.Tests.Admin
{
    /// <summary>Delivery areas and buildings: saved in their input dialogs, then listed by the settings tabs' editors.</summary>
    public class DeliveryAreaTests
    {
        static T Field<T>(object o, string name)
        {
            // GetField here and GetMethod in Call give null for an unknown name, so a renamed
            // member fails with a NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        static string[] Row(ListView list, int index)
        {
            ListViewItem item = list.Items[index];
            string[] cells = new string[item.SubItems.Count];
            // SubItems[0] is the item's own text, so the row includes the first column.
            for (int i = 0; i < cells.Length; i++) cells[i] = item.SubItems[i].Text;
            return cells;
        }

        [Fact]
        public void AreaSavedInItsDialogIsListed_AndItsBuildingUnderIt()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-area-" + Guid.NewGuid().ToString("N")));
            using (FormInputDeliveryAreaJibun input = new FormInputDeliveryAreaJibun(null))
            {
                Field<TextBox>(input, "textBoxTitle").Text = "Gangnam";
                Field<TextBox>(input, "textBoxAddress").Text = "Seoul 123";
                // The handler is called directly with the dialog as sender; the save is expected
                // to set DialogResult to OK.
                Call(input, "buttonSave_Click", input, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, input.DialogResult);
            }
            using (FormManagerArea areas = new FormManagerArea())
            {
                Call(areas, "FillAreas");
                ListView list = Field<ListView>(areas, "listViewArea");
                Assert.Equal(1, list.Items.Count);
                // The first area in an empty database is expected to be listed as 1.
                Assert.Equal(new[] { "1", "Gangnam", "Seoul 123" }, Row(list, 0));
            }

            using (FormManagerBuilding buildings = new FormManagerBuilding())
            {
                Call(buildings, "FillAreas");
                ComboBox area = Field<ComboBox>(buildings, "comboBoxArea");
                Assert.Equal("Gangnam", area.Text);
                // The combo's item holds the area in a public field named Area, read by reflection
                // because the item type is not named in this test, and the area goes to the
                // building dialog.
                DeliveryArea selected = (DeliveryArea)area.SelectedItem.GetType().GetField("Area").GetValue(area.SelectedItem);
                using (FormInputDeliveryBuilding input = new FormInputDeliveryBuilding(selected, null, true))
                {
                    Field<TextBox>(input, "textBoxName").Text = "Tower A";
                    Field<TextBox>(input, "textBoxAlias").Text = "TA";
                    Field<TextBox>(input, "textBoxBunji").Text = "12-3";
                    Call(input, "buttonSave_Click", input, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, input.DialogResult);
                }
                Call(buildings, "FillBuildings");
                ListView list = Field<ListView>(buildings, "listViewBuilding");
                Assert.Equal(1, list.Items.Count);
                // Buildings are expected to be listed with 건물 in the first column, then name,
                // alias and bunji.
                Assert.Equal(new[] { "건물", "Tower A", "TA", "12-3" }, Row(list, 0));
            }
        }

        [Fact]
        public void SettingsOpenedAtTheAreaTabShowThatTabWithItsEditor()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-areatab-" + Guid.NewGuid().ToString("N")));
            var programFolder = new QUADARIO.Tests.Start.ProgramFolder();   // the window's images
            try
            {
                using (FormManager mgr = new FormManager())
                {
                    mgr.SetActiveTabIdx(1);
                    mgr.Show();
                    TabControl tabs = Field<TabControl>(mgr, "tabPageMgr");
                    Assert.Same(Field<TabPage>(mgr, "tabPageMgrDeliveryArea"), tabs.SelectedTab);
                    // Assert.Single fails unless the selected page holds exactly one control, and
                    // that control must be the FormManagerArea.
                    Assert.IsType<FormManagerArea>(Assert.Single(tabs.SelectedTab.Controls.Cast<Control>()));
                }
            }
            finally
            {
                programFolder.Dispose();
            }
        }
    }
}
