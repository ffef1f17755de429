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
    /// The customers screen (main menu): finds customers by phone number or name and edits a
    /// customer's name and addresses.
    /// </summary>
    public class FormCustomer2 : Form, IMainFormChildFrm
    {
        private readonly DaoBaseCRM mDao = new DaoBaseCRM();
        private Panel mParentPanel;
        private IList<Customer> mCustomers;

        private TextBox textBoxSearch;
        private RadioButton radioPhone;
        private RadioButton radioName;
        private ListView listViewCustomer;
        private TextBox textBoxTel;
        private TextBox textBoxName;
        private TextBox textBoxAddress1;
        private TextBox textBoxAddress2;
        private TextBox textBoxRoad1;
        private TextBox textBoxRoad2;
        private Label labelResult;

        public FormCustomer2()
        {
            Name = "FormCustomer2";
            Text = "고객관리";
            BackColor = Color.White;
            SuspendLayout();

            Label labelTitle = new Label() { Text = "고객관리", Location = new Point(16, 12), Size = new Size(300, 28), Font = new Font(Font.FontFamily, 14F, FontStyle.Bold) };
            textBoxSearch = new TextBox() { Location = new Point(16, 50), Size = new Size(220, 24) };
            radioPhone = new RadioButton() { Text = "전화번호", Location = new Point(246, 50), Size = new Size(90, 24), Checked = true };
            radioName = new RadioButton() { Text = "이름", Location = new Point(336, 50), Size = new Size(70, 24) };
            Button buttonSearch = new Button() { Text = "검색", Location = new Point(410, 48), Size = new Size(80, 28) };
            buttonSearch.Click += new EventHandler(buttonSearch_Click);
            Button buttonHome = new Button() { Text = "닫기", Location = new Point(496, 48), Size = new Size(80, 28) };
            buttonHome.Click += new EventHandler(buttonHome_Click);

            listViewCustomer = new ListView() { Location = new Point(16, 84), Size = new Size(560, 400), View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
            listViewCustomer.Columns.Add("전화번호", 130);
            listViewCustomer.Columns.Add("이름", 100);
            listViewCustomer.Columns.Add("주소", 230);
            listViewCustomer.Columns.Add("포인트", 80);
            listViewCustomer.SelectedIndexChanged += new EventHandler(listViewCustomer_SelectedIndexChanged);

            int x = 592, y = 84;
            textBoxTel = addField("전화번호", x, ref y, true);
            textBoxName = addField("이름", x, ref y, false);
            textBoxAddress1 = addField("지번 주소", x, ref y, false);
            textBoxAddress2 = addField("지번 상세", x, ref y, false);
            textBoxRoad1 = addField("도로명 주소", x, ref y, false);
            textBoxRoad2 = addField("도로명 상세", x, ref y, false);
            Button buttonSave = new Button() { Text = "저장", Location = new Point(x, y + 8), Size = new Size(100, 32) };
            buttonSave.Click += new EventHandler(buttonSave_Click);
            labelResult = new Label() { Location = new Point(x, y + 48), Size = new Size(260, 40) };

            Controls.AddRange(new Control[] { labelTitle, textBoxSearch, radioPhone, radioName, buttonSearch, buttonHome, listViewCustomer, buttonSave, labelResult });
            ResumeLayout(false);
        }

        private TextBox addField(string label, int x, ref int y, bool readOnly)
        {
            Controls.Add(new Label() { Text = label, Location = new Point(x, y), Size = new Size(260, 18) });
            TextBox box = new TextBox() { Location = new Point(x, y + 18), Size = new Size(260, 24), ReadOnly = readOnly };
            Controls.Add(box);
            y += 48;
            return box;
        }

        public void SetParentPanel(Panel panel)
        {
            mParentPanel = panel;
        }

        public void onClickHome()
        {
            Close();
            new ShowHidePanel(FrmMain.gMain.ShowHidePanel).Invoke(mParentPanel, false);
        }

        public void onUpdateLocationMenuTitle(string locationMenu)
        {
        }

        private void buttonHome_Click(object sender, EventArgs e)
        {
            onClickHome();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            string search = textBoxSearch.Text.Trim();
            mCustomers = mDao.SearchCustomer(radioName.Checked ? search : search.Replace("-", string.Empty),
                radioName.Checked ? SEARCH_TYPE.NAME : SEARCH_TYPE.PHONE_NUM, false) ?? new List<Customer>();
            listViewCustomer.BeginUpdate();
            listViewCustomer.Items.Clear();
            foreach (Customer c in mCustomers)
            {
                ListViewItem item = new ListViewItem(c.CUSTOMER_TEL_NUM);
                item.SubItems.Add(c.CUSTOMER_NAME);
                item.SubItems.Add(((c.CUSTOMER_ADDRESS_1 ?? "") + " " + (c.CUSTOMER_ADDRESS_2 ?? "")).Trim());
                item.SubItems.Add(c.CURRPOINT.ToString("#,##0"));
                item.Tag = c;
                listViewCustomer.Items.Add(item);
            }
            listViewCustomer.EndUpdate();
            labelResult.Text = string.Format("{0}명", mCustomers.Count);
        }

        private void listViewCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewCustomer.SelectedItems.Count < 1) return;
            Customer c = (Customer)listViewCustomer.SelectedItems[0].Tag;
            textBoxTel.Text = c.CUSTOMER_TEL_NUM;
            textBoxName.Text = c.CUSTOMER_NAME;
            textBoxAddress1.Text = c.CUSTOMER_ADDRESS_1;
            textBoxAddress2.Text = c.CUSTOMER_ADDRESS_2;
            textBoxRoad1.Text = c.ROAD_NAME_ADDRESS_1;
            textBoxRoad2.Text = c.ROAD_NAME_ADDRESS_2;
            labelResult.Text = string.Empty;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (listViewCustomer.SelectedItems.Count < 1) return;
            Customer c = (Customer)listViewCustomer.SelectedItems[0].Tag;
            Hashtable ht = new Hashtable();
            ht.Add("CUSTOMER_TEL_NUM", c.CUSTOMER_TEL_NUM);
            ht.Add("CUSTOMER_NAME", textBoxName.Text.Trim());
            ht.Add("ZIPCODE", c.ZIPCODE);
            ht.Add("CUSTOMER_ADDRESS_1", textBoxAddress1.Text.Trim());
            ht.Add("CUSTOMER_ADDRESS_2", textBoxAddress2.Text.Trim());
            ht.Add("DISPLAY_ADDR", c.DISPLAY_ADDR);
            ht.Add("BLD_ADDR_FLAG", c.BLD_ADDR_FLAG);
            ht.Add("NEW_ZIPCODE", c.NEW_ZIPCODE);
            ht.Add("ROAD_NAME_ADDRESS_1", textBoxRoad1.Text.Trim());
            ht.Add("ROAD_NAME_ADDRESS_2", textBoxRoad2.Text.Trim());
            ht.Add("ADDRESS_GUBUN", c.ADDRESS_GUBUN);
            ht.Add("CURRPOINT", c.CURRPOINT);
            if (mDao.UpdateData("Order.UpdateCustomer", ht))
            {
                labelResult.Text = "저장 하였습니다.";
                buttonSearch_Click(this, EventArgs.Empty);
            }
            else
            {
                labelResult.Text = "저장 할 수 없습니다.";
            }
        }
    }
}
