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
    /// 가족 정보: the customer's family (the customers sharing its REFERID, 가족 Y) and the customers at
    /// the same address, with their order counts. 가족으로 묶기 groups the customer with the ticked
    /// ones, 가족에서 빼기 takes the ticked ones out (GroupToFamily). After a change the dialog closes
    /// with OK, on which the order forms read the customer's REFERID again.
    /// </summary>
    public class FormGroupFamilyInfo : Form
    {
        private readonly DaoBaseCRM mDao = new DaoBaseCRM();
        private readonly Customer mCustomer;
        private bool mChanged;
        private ListView listViewFamily;
        private Button btnJoin;
        private Button btnRemove;
        private Button btnClose;

        public FormGroupFamilyInfo(Customer customer)
        {
            mCustomer = customer;
            InitializeComponent();
            FillFamily();
        }

        private void InitializeComponent()
        {
            this.listViewFamily = new ListView();
            this.btnJoin = new Button();
            this.btnRemove = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.listViewFamily.View = View.Details;
            this.listViewFamily.FullRowSelect = true;
            this.listViewFamily.CheckBoxes = true;
            this.listViewFamily.Font = new Font("NanumBarunGothic", 11F);
            this.listViewFamily.Location = new Point(10, 10);
            this.listViewFamily.Size = new Size(460, 240);
            this.listViewFamily.Columns.Add("전화번호", 150);
            this.listViewFamily.Columns.Add("이름", 140);
            this.listViewFamily.Columns.Add("가족", 60);
            this.listViewFamily.Columns.Add("주문수", 80, HorizontalAlignment.Right);
            this.btnJoin.Text = "가족으로 묶기";
            this.btnJoin.Location = new Point(10, 260);
            this.btnJoin.Size = new Size(130, 40);
            this.btnJoin.Click += new EventHandler(this.btnJoin_Click);
            this.btnRemove.Text = "가족에서 빼기";
            this.btnRemove.Location = new Point(150, 260);
            this.btnRemove.Size = new Size(130, 40);
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            this.btnClose.Text = "닫기";
            this.btnClose.Location = new Point(380, 260);
            this.btnClose.Size = new Size(90, 40);
            this.btnClose.Click += (s, e) => { DialogResult = mChanged ? DialogResult.OK : DialogResult.Cancel; };
            this.Controls.AddRange(new Control[] { this.listViewFamily, this.btnJoin, this.btnRemove, this.btnClose });
            this.ClientSize = new Size(480, 310);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "가족 정보";
            this.Name = "FormGroupFamilyInfo";
            this.ResumeLayout(false);
        }

        /// <summary>The family first, then the other customers at the customer's address, each number once.</summary>
        private void FillFamily()
        {
            listViewFamily.Items.Clear();
            if (mCustomer == null)
                return;
            List<CustomerFamily> rows = new List<CustomerFamily>();
            if (!string.IsNullOrEmpty(mCustomer.REFERID))
                AddRows(rows, mDao.SelectFamilyCustomerList(mCustomer.REFERID));

            Hashtable param = new Hashtable();
            string sSearchAddr1 = (mCustomer.CUSTOMER_ADDRESS_1 + mCustomer.CUSTOMER_ADDRESS_2).Replace(" ", "");
            string sSearchAddr2 = (mCustomer.ROAD_NAME_ADDRESS_1 + mCustomer.ROAD_NAME_ADDRESS_2).Replace(" ", "");
            if (!string.IsNullOrEmpty(sSearchAddr1)) param.Add("SEARCHTEXT1", sSearchAddr1 + "%");
            if (!string.IsNullOrEmpty(sSearchAddr2)) param.Add("SEARCHTEXT2", sSearchAddr2 + "%");
            if (param.Count > 0)
                AddRows(rows, mDao.SelectFamilyCustomerListByAddress(param));

            foreach (CustomerFamily member in rows)
            {
                ListViewItem item = new ListViewItem(member.CUSTOMER_TEL_NUM);
                item.SubItems.Add(member.CUSTOMER_NAME);
                item.SubItems.Add(!string.IsNullOrEmpty(mCustomer.REFERID) && member.REFERID == mCustomer.REFERID ? "Y" : string.Empty);
                item.SubItems.Add(member.ORDER_CNT.ToString("#,##0"));
                item.Tag = member;
                listViewFamily.Items.Add(item);
            }
        }

        private static void AddRows(List<CustomerFamily> rows, IList<CustomerFamily> found)
        {
            if (found == null)
                return;
            foreach (CustomerFamily member in found)
            {
                if (!rows.Exists(x => x.CUSTOMER_TEL_NUM == member.CUSTOMER_TEL_NUM))
                    rows.Add(member);
            }
        }

        private List<CustomerFamily> CheckedMembers()
        {
            List<CustomerFamily> members = new List<CustomerFamily>();
            foreach (ListViewItem item in listViewFamily.CheckedItems)
                members.Add((CustomerFamily)item.Tag);
            return members;
        }

        private void btnJoin_Click(object sender, EventArgs e)
        {
            List<CustomerFamily> members = CheckedMembers();
            CustomerFamily self = null;
            foreach (ListViewItem item in listViewFamily.Items)
            {
                if (((CustomerFamily)item.Tag).CUSTOMER_TEL_NUM == mCustomer.CUSTOMER_TEL_NUM)
                    self = (CustomerFamily)item.Tag;
            }
            if (self == null)
            {
                MsgBox.Inform("고객 정보를 먼저 저장해 주세요.");
                return;
            }
            if (!members.Contains(self))
                members.Add(self);
            if (members.Count < 2)
            {
                MsgBox.Inform("가족으로 묶을 고객을 선택해 주세요.");
                return;
            }

            GroupToFamily group = new GroupToFamily();
            if (group.CheckJoin(members) < 0)
            {
                MsgBox.Inform("서로 다른 가족이 함께 선택되었습니다.");
                return;
            }
            if (group.Join(members))
                Reload();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            List<CustomerFamily> members = CheckedMembers().FindAll(x => !string.IsNullOrEmpty(x.REFERID));
            if (members.Count < 1)
                return;
            if (new GroupToFamily().Remove(members))
                Reload();
        }

        /// <summary>The customer's REFERID as it now stands, and the list again.</summary>
        private void Reload()
        {
            mChanged = true;
            CustomerInfo info = mDao.GetCustomInfo(mCustomer.CUSTOMER_TEL_NUM);
            mCustomer.REFERID = info != null ? info.REFERID : null;
            FillFamily();
        }
    }
}
