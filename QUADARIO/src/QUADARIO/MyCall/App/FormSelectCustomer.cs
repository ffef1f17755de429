using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 고객 선택: one of the customers a search found (double click or 선택).
    /// </summary>
    public class FormSelectCustomer : Form
    {
        public DialogResult mDR = DialogResult.Cancel;
        public Customer mSelectedCustomer;

        private IList<Customer> mLstCustomer;
        private ListView listViewCustomer;
        private Button btnSelect;
        private Button btnCancel;

        public FormSelectCustomer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.listViewCustomer = new ListView();
            this.btnSelect = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.listViewCustomer.View = View.Details;
            this.listViewCustomer.FullRowSelect = true;
            this.listViewCustomer.MultiSelect = false;
            this.listViewCustomer.Font = new Font("NanumBarunGothic", 11F);
            this.listViewCustomer.Location = new Point(10, 10);
            this.listViewCustomer.Size = new Size(560, 300);
            this.listViewCustomer.Columns.Add("이름", 120);
            this.listViewCustomer.Columns.Add("전화번호", 140);
            this.listViewCustomer.Columns.Add("주소", 290);
            this.listViewCustomer.DoubleClick += new EventHandler(this.btnSelect_Click);
            this.btnSelect.Text = "선택";
            this.btnSelect.Location = new Point(380, 320);
            this.btnSelect.Size = new Size(90, 40);
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            this.btnCancel.Text = "취소";
            this.btnCancel.Location = new Point(480, 320);
            this.btnCancel.Size = new Size(90, 40);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.listViewCustomer);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnCancel);
            this.ClientSize = new Size(580, 370);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "고객 선택";
            this.Name = "FormSelectCustomer";
            this.ResumeLayout(false);
        }

        public void SetCustmerList(ref IList<Customer> lstCustomer)
        {
            mLstCustomer = lstCustomer;
            listViewCustomer.Items.Clear();
            if (lstCustomer == null)
                return;

            foreach (Customer customer in lstCustomer)
            {
                ListViewItem item = new ListViewItem(customer.CUSTOMER_NAME ?? "");
                item.SubItems.Add(customer.CUSTOMER_TEL_NUM ?? "");
                item.SubItems.Add(string.IsNullOrEmpty(customer.DISPLAY_ADDR)
                    ? ((customer.CUSTOMER_ADDRESS_1 ?? "") + " " + (customer.CUSTOMER_ADDRESS_2 ?? "")).Trim()
                    : customer.DISPLAY_ADDR);
                item.Tag = customer;
                listViewCustomer.Items.Add(item);
            }
            if (listViewCustomer.Items.Count > 0)
                listViewCustomer.Items[0].Selected = true;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (listViewCustomer.SelectedItems.Count < 1)
                return;

            mSelectedCustomer = listViewCustomer.SelectedItems[0].Tag as Customer;
            mDR = DialogResult.OK;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            mDR = DialogResult.Cancel;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
