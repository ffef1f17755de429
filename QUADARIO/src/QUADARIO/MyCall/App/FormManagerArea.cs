/*
 * Lists the delivery areas from DaoBaseCRM in a ListView, with each row keeping its DeliveryArea
 * in Tag. Add opens FormInputDeliveryAreaJibun with null, and edit (button or double-click) opens
 * it with the selected area. Delete asks for confirmation and removes the area by its code. Each
 * of these reloads the list only when the action went through.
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
    /// Delivery-area editor shown in the settings window's tab: the list of areas, add, edit
    /// (FormInputDeliveryAreaJibun) and delete.
    /// </summary>
    public class FormManagerArea : Form
    {
        private DaoBaseCRM mDao = new DaoBaseCRM();
        private ListView listViewArea = new ListView();

        public FormManagerArea()
        {
            Text = "배달지 관리";
            ClientSize = new Size(1180, 620);

            listViewArea.SetBounds(10, 10, 700, 560);
            listViewArea.View = View.Details;
            listViewArea.FullRowSelect = true;
            listViewArea.MultiSelect = false;
            listViewArea.Columns.Add("코드", 60);
            listViewArea.Columns.Add("배달지명", 220);
            listViewArea.Columns.Add("주소", 400);
            listViewArea.DoubleClick += (s, e) => EditSelected();
            Controls.Add(listViewArea);

            // Null asks the dialog for a new area. The list reloads only when the dialog returns
            // OK.
            AddButton("추가", 10, (s, e) => { if (new FormInputDeliveryAreaJibun(null).ShowDialog(this) == DialogResult.OK) FillAreas(); });
            AddButton("수정", 50, (s, e) => EditSelected());
            AddButton("삭제", 90, (s, e) => DeleteSelected());
            // The list is first loaded when the form loads.
            Load += (s, e) => FillAreas();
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
            listViewArea.Items.Clear();
            IList<DeliveryArea> areas = mDao.getDeliveryAreas(new Hashtable());
            // A null result leaves the list empty, because it was cleared first.
            if (areas == null) return;
            foreach (DeliveryArea area in areas)
            {
                ListViewItem item = new ListViewItem(area.DELIVERY_AREA_CODE.ToString());
                // TrimEnd drops trailing spaces from the stored title.
                item.SubItems.Add((area.DELIVERY_AREA_TITLE ?? "").TrimEnd());
                // The address column prefers DELIVERY_AREA_ADDRESS_1, falls back to
                // ROAD_NAME_ADDRESS_1 when it is null, and is blank when both are null.
                item.SubItems.Add(area.DELIVERY_AREA_ADDRESS_1 ?? area.ROAD_NAME_ADDRESS_1 ?? "");
                item.Tag = area;
                listViewArea.Items.Add(item);
            }
        }

        private DeliveryArea SelectedArea()
        {
            // Returns null when nothing is selected. MultiSelect is off, so item 0 is the only
            // selection.
            return listViewArea.SelectedItems.Count > 0 ? listViewArea.SelectedItems[0].Tag as DeliveryArea : null;
        }

        private void EditSelected()
        {
            DeliveryArea area = SelectedArea();
            if (area != null && new FormInputDeliveryAreaJibun(area).ShowDialog(this) == DialogResult.OK) FillAreas();
        }

        private void DeleteSelected()
        {
            DeliveryArea area = SelectedArea();
            if (area == null) return;
            // Any answer other than Yes cancels the delete.
            if (MsgBox.AskYesNo(string.Format("'{0}' 배달지를 삭제 하시겠습니까?", (area.DELIVERY_AREA_TITLE ?? "").TrimEnd())) != DialogResult.Yes) return;
            Hashtable ht = new Hashtable();
            // Only DELIVERY_AREA_CODE is passed to the delete.
            ht.Add("DELIVERY_AREA_CODE", area.DELIVERY_AREA_CODE);
            mDao.DeleteData("Manager.DeleteDeliveryArea", ht);
            FillAreas();
        }
    }
}
