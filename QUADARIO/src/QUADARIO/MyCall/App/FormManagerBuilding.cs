/*
 * Edits the buildings of one delivery area. The combo holds the areas from DaoBaseCRM, and each
 * selection change reloads the list with that area's apartments followed by its other buildings,
 * matched on the area's DELIVERY_AREA_ADDRESS_1. Add and edit open FormInputDeliveryBuilding with
 * the current area, a building (null for add) and a flag that is true for add and false for edit,
 * then reload when the dialog returns OK. Delete asks first and removes the building by its name,
 * ADDRESS_1 and ADDRESS_GUBUN.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Delivery-building editor shown in the settings window's tab: pick an area, see its
    /// apartments and buildings, add/edit (FormInputDeliveryBuilding) and delete.
    /// </summary>
    public class FormManagerBuilding : Form
    {
        private DaoBaseCRM mDao = new DaoBaseCRM();
        private ComboBox comboBoxArea = new ComboBox();
        private ListView listViewBuilding = new ListView();

        public FormManagerBuilding()
        {
            Text = "배달 건물관리";
            ClientSize = new Size(1180, 620);

            comboBoxArea.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxArea.SetBounds(10, 10, 400, 21);
            // Every change of area, including the first selection made in FillAreas, reloads the
            // building list.
            comboBoxArea.SelectedIndexChanged += (s, e) => FillBuildings();
            Controls.Add(comboBoxArea);

            listViewBuilding.SetBounds(10, 40, 700, 530);
            listViewBuilding.View = View.Details;
            listViewBuilding.FullRowSelect = true;
            listViewBuilding.MultiSelect = false;
            listViewBuilding.Columns.Add("구분", 70);
            listViewBuilding.Columns.Add("건물명", 220);
            listViewBuilding.Columns.Add("별칭", 160);
            listViewBuilding.Columns.Add("번지", 200);
            listViewBuilding.DoubleClick += (s, e) => EditSelected();
            Controls.Add(listViewBuilding);

            AddButton("추가", 40, (s, e) =>
            {
                // Without a selected area there is nothing to add to, so the click does nothing.
                DeliveryAreaItem areaItem = comboBoxArea.SelectedItem as DeliveryAreaItem;
                if (areaItem == null) return;
                if (new FormInputDeliveryBuilding(areaItem.Area, null, true).ShowDialog(this) == DialogResult.OK) FillBuildings();
            });
            AddButton("수정", 80, (s, e) => EditSelected());
            AddButton("삭제", 120, (s, e) => DeleteSelected());
            Load += (s, e) => FillAreas();
        }

        /// <summary>
        /// Wraps an area so that the combo shows its title, trimmed and blank when null, through
        /// ToString.
        /// </summary>
        private class DeliveryAreaItem
        {
            public DeliveryArea Area;
            public override string ToString() { return (Area.DELIVERY_AREA_TITLE ?? "").TrimEnd(); }
        }

        private void AddButton(string text, int top, EventHandler onClick)
        {
            Button button = new Button();
            button.Text = text;
            button.SetBounds(720, top, 120, 32);
            button.Click += onClick;
            Controls.Add(button);
        }

        private void FillAreas()
        {
            // If clearing resets the selection and raises SelectedIndexChanged, FillBuildings
            // finds no item and only empties the list.
            comboBoxArea.Items.Clear();
            IList<DeliveryArea> areas = mDao.getDeliveryAreas(new Hashtable());
            if (areas == null) return;
            foreach (DeliveryArea area in areas) comboBoxArea.Items.Add(new DeliveryAreaItem { Area = area });
            // Selecting index 0 raises SelectedIndexChanged, which loads that area's buildings.
            // With no areas, the combo and the list stay empty.
            if (comboBoxArea.Items.Count > 0) comboBoxArea.SelectedIndex = 0;
        }

        private void FillBuildings()
        {
            listViewBuilding.Items.Clear();
            DeliveryAreaItem areaItem = comboBoxArea.SelectedItem as DeliveryAreaItem;
            if (areaItem == null) return;
            Hashtable ht = new Hashtable();
            // A null area address is passed as "" rather than null.
            ht.Add("ADDRESS_1", areaItem.Area.DELIVERY_AREA_ADDRESS_1 ?? "");
            List<DeliveryBuilding> all = new List<DeliveryBuilding>();
            // Apartments are listed before other buildings. A null result from either query is
            // skipped, so the other still shows.
            IList<DeliveryBuilding> apts = mDao.GetAptList(ht);
            if (apts != null) all.AddRange(apts);
            IList<DeliveryBuilding> blgs = mDao.GetBlgList(ht);
            if (blgs != null) all.AddRange(blgs);
            foreach (DeliveryBuilding b in all)
            {
                // BUILDING_TYPE "A" is shown as 아파트; any other value, null included, is shown as
                // 건물.
                ListViewItem item = new ListViewItem(b.BUILDING_TYPE == "A" ? "아파트" : "건물");
                item.SubItems.Add(b.NAME ?? "");
                item.SubItems.Add(b.NAME_ALIAS ?? "");
                item.SubItems.Add(b.ADDRESS_BUNJI_DORO ?? "");
                item.Tag = b;
                listViewBuilding.Items.Add(item);
            }
        }

        private DeliveryBuilding SelectedBuilding()
        {
            return listViewBuilding.SelectedItems.Count > 0 ? listViewBuilding.SelectedItems[0].Tag as DeliveryBuilding : null;
        }

        private void EditSelected()
        {
            DeliveryBuilding b = SelectedBuilding();
            DeliveryAreaItem areaItem = comboBoxArea.SelectedItem as DeliveryAreaItem;
            // Editing needs both a selected building and a selected area. False tells the dialog
            // this is an edit.
            if (b != null && areaItem != null && new FormInputDeliveryBuilding(areaItem.Area, b, false).ShowDialog(this) == DialogResult.OK) FillBuildings();
        }

        private void DeleteSelected()
        {
            DeliveryBuilding b = SelectedBuilding();
            if (b == null) return;
            // Any answer other than Yes cancels the delete.
            if (MsgBox.AskYesNo(string.Format("'{0}' 건물을 삭제 하시겠습니까?", b.NAME)) != DialogResult.Yes) return;
            Hashtable ht = new Hashtable();
            // The building is identified by its own name, ADDRESS_1 and ADDRESS_GUBUN, not by the
            // area's address.
            ht.Add("NAME", b.NAME);
            ht.Add("ADDRESS_1", b.ADDRESS_1);
            ht.Add("ADDRESS_GUBUN", b.ADDRESS_GUBUN);
            mDao.DeleteDeliveryBuilding(ht);
            FillBuildings();
        }
    }
}
