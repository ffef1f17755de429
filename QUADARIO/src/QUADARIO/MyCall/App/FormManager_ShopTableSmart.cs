using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Shop tables page of the settings window: the tables (number, name, in use), add, rename,
    /// use on/off.
    /// </summary>
    public class FormManager_ShopTableSmart : Form
    {
        protected DaoBaseCRM mDao;
        protected ListView listViewTable = new ListView();
        protected TextBox textBoxName = new TextBox();

        /// <summary> The table with this number (a store call's table), from the DAO. </summary>
        public static ShopTable getShopTable(DaoBaseCRM dao, int nTABLE_NUMBER)
        {
            return dao.getShopTable(nTABLE_NUMBER);
        }

        public FormManager_ShopTableSmart(DaoBaseCRM dao)
        {
            mDao = dao;
            Text = "매장 테이블";
            ClientSize = new Size(1180, 620);

            listViewTable.SetBounds(10, 10, 600, 560);
            listViewTable.View = View.Details;
            listViewTable.FullRowSelect = true;
            listViewTable.MultiSelect = false;
            listViewTable.Columns.Add("번호", 70);
            listViewTable.Columns.Add("이름", 200);
            listViewTable.Columns.Add("사용", 60);
            listViewTable.Columns.Add("층", 120);
            listViewTable.SelectedIndexChanged += (s, e) => { ShopTable t = SelectedTable(); if (t != null) textBoxName.Text = t.TABLE_NAME; };
            Controls.Add(listViewTable);

            textBoxName.SetBounds(620, 10, 200, 21);
            Controls.Add(textBoxName);
            AddButton("추가", 40, (s, e) => AddTable());
            AddButton("이름 변경", 80, (s, e) => { ShopTable t = SelectedTable(); if (t != null && mDao.UpdateShopTableName(t.TABLE_NUMBER, textBoxName.Text.Trim())) FillTables(); });
            AddButton("사용 / 사용안함", 120, (s, e) => { ShopTable t = SelectedTable(); if (t != null && mDao.UpdateShopTable(t.TABLE_NUMBER, t.TABLE_NAME, t.USE == "N" ? "Y" : "N")) FillTables(); });
            Load += (s, e) => FillTables();
        }

        protected void AddButton(string text, int top, EventHandler onClick)
        {
            Button button = new Button();
            button.Text = text;
            button.SetBounds(620, top, 200, 32);
            button.Click += onClick;
            Controls.Add(button);
        }

        protected virtual IList<ShopTable> LoadTables()
        {
            return mDao.getShopTables();
        }

        protected virtual bool InsertTable(int number, string name)
        {
            return mDao.InsertShopTable(number, name);
        }

        protected void FillTables()
        {
            listViewTable.Items.Clear();
            IList<ShopTable> tables = LoadTables();
            if (tables == null) return;
            foreach (ShopTable t in tables)
            {
                ListViewItem item = new ListViewItem(t.TABLE_NUMBER.ToString());
                item.SubItems.Add(t.TABLE_NAME ?? "");
                item.SubItems.Add(t.USE ?? "");
                item.SubItems.Add(t.FLOOR_NAME ?? "");
                item.Tag = t;
                listViewTable.Items.Add(item);
            }
        }

        protected ShopTable SelectedTable()
        {
            return listViewTable.SelectedItems.Count > 0 ? listViewTable.SelectedItems[0].Tag as ShopTable : null;
        }

        private void AddTable()
        {
            int next = 1;
            IList<ShopTable> tables = mDao.getShopTables();
            if (tables != null)
            {
                foreach (ShopTable t in tables) next = Math.Max(next, t.TABLE_NUMBER + 1);
            }
            string name = textBoxName.Text.Trim().Length > 0 ? textBoxName.Text.Trim() : next.ToString();
            if (InsertTable(next, name)) FillTables();
        }
    }

    /// <summary>
    /// Shop tables of SMART PRO: tables by floor.
    /// </summary>
    public class FormManager_ShopTableSmartPro : FormManager_ShopTableSmart
    {
        private NumericUpDown numericFloor = new NumericUpDown();

        public FormManager_ShopTableSmartPro(DaoBaseCRM dao) : base(dao)
        {
            Label label = new Label();
            label.Text = "층";
            label.SetBounds(620, 170, 40, 20);
            numericFloor.SetBounds(670, 168, 80, 21);
            numericFloor.Minimum = 1;
            numericFloor.Maximum = 10;
            numericFloor.ValueChanged += (s, e) => FillTables();
            Controls.Add(label);
            Controls.Add(numericFloor);
        }

        protected override IList<ShopTable> LoadTables()
        {
            return mDao.getShopTablesByFloorNum((int)numericFloor.Value);
        }

        protected override bool InsertTable(int number, string name)
        {
            return mDao.InsertShopTableV2((int)numericFloor.Value, string.Format("{0}층", numericFloor.Value), number, name);
        }
    }
}
