using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 가족 정보: the numbers grouped with the customer (same REFERID) and their order counts.
    /// </summary>
    public class FormGroupFamilyInfo : Form
    {
        private ListView listViewFamily;
        private Button btnClose;

        public FormGroupFamilyInfo(Customer customer)
        {
            InitializeComponent();
            if (customer != null && !string.IsNullOrEmpty(customer.REFERID))
            {
                IList<CustomerFamily> family = new DaoBaseCRM().SelectFamilyCustomerList(customer.REFERID);
                if (family != null)
                {
                    foreach (CustomerFamily member in family)
                    {
                        ListViewItem item = new ListViewItem(member.CUSTOMER_TEL_NUM);
                        item.SubItems.Add(member.CUSTOMER_NAME);
                        item.SubItems.Add(member.ORDER_CNT.ToString("#,##0"));
                        listViewFamily.Items.Add(item);
                    }
                }
            }
        }

        private void InitializeComponent()
        {
            this.listViewFamily = new ListView();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.listViewFamily.View = View.Details;
            this.listViewFamily.FullRowSelect = true;
            this.listViewFamily.Font = new Font("NanumBarunGothic", 11F);
            this.listViewFamily.Location = new Point(10, 10);
            this.listViewFamily.Size = new Size(400, 240);
            this.listViewFamily.Columns.Add("전화번호", 150);
            this.listViewFamily.Columns.Add("이름", 140);
            this.listViewFamily.Columns.Add("주문수", 90, HorizontalAlignment.Right);
            this.btnClose.Text = "닫기";
            this.btnClose.Location = new Point(320, 260);
            this.btnClose.Size = new Size(90, 40);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.listViewFamily);
            this.Controls.Add(this.btnClose);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(420, 310);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "가족 정보";
            this.Name = "FormGroupFamilyInfo";
            this.ResumeLayout(false);
        }
    }
}
