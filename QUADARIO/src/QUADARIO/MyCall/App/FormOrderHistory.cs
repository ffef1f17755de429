/*
 * Lists the orders found for a phone number and lets the user pick one for editing. The list stays
 * empty until SetCustmerPhoneNum fills it, and each row keeps its Order in Tag. Double-click and
 * 수정 share one handler. It reads the selected row's Order, loads that order's goods when
 * Program.UseV2 is set, stores the order in mSelectedOrderItem and sets DialogResult to OK. A
 * caller should read mSelectedOrderItem only after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 주문 이력: the customer's earlier orders; the one picked (double click or 수정) is
    /// mSelectedOrderItem, with its goods, for editing.
    /// </summary>
    public class FormOrderHistory : Form
    {
        /// <summary>
        /// Null until a row is chosen; it is set only together with DialogResult OK.
        /// </summary>
        public Order mSelectedOrderItem;

        private readonly DaoBaseCRM mDao = new DaoBaseCRM();
        private ListView listViewOrder;
        private Button btnModify;
        private Button btnClose;

        public FormOrderHistory(bool bFixedSize)
        {
            InitializeComponent();
            // Without bFixedSize the border keeps the Form default, so the window can be resized.
            if (bFixedSize)
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
        }

        private void InitializeComponent()
        {
            this.listViewOrder = new ListView();
            this.btnModify = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.listViewOrder.View = View.Details;
            this.listViewOrder.FullRowSelect = true;
            this.listViewOrder.MultiSelect = false;
            this.listViewOrder.Font = new Font("NanumBarunGothic", 11F);
            this.listViewOrder.Location = new Point(10, 10);
            this.listViewOrder.Size = new Size(660, 330);
            this.listViewOrder.Columns.Add("주문번호", 140);
            this.listViewOrder.Columns.Add("주문일시", 150);
            this.listViewOrder.Columns.Add("금액", 100, HorizontalAlignment.Right);
            this.listViewOrder.Columns.Add("상태", 60);
            this.listViewOrder.Columns.Add("메모", 200);
            this.listViewOrder.DoubleClick += new EventHandler(this.btnModify_Click);
            this.btnModify.Text = "수정";
            this.btnModify.Location = new Point(480, 350);
            this.btnModify.Size = new Size(90, 40);
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            this.btnClose.Text = "닫기";
            this.btnClose.Location = new Point(580, 350);
            this.btnClose.Size = new Size(90, 40);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.listViewOrder);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnClose);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(680, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "주문 이력";
            this.Name = "FormOrderHistory";
            this.ResumeLayout(false);
        }

        public void SetCustmerPhoneNum(string sPhoneNum)
        {
            // Cleared first, so a repeated call replaces the rows instead of adding to them, even
            // when the new number finds nothing.
            listViewOrder.Items.Clear();
            // 0 = search by phone number
            IList<Order> orders = string.IsNullOrEmpty(sPhoneNum) ? null : mDao.SelectOrderStatusBySearch(0, sPhoneNum);
            if (orders == null)
                return;

            foreach (Order order in orders)
            {
                ListViewItem item = new ListViewItem(order.ORDER_NO);
                item.SubItems.Add(order.ORDER_DATE.ToString("yyyy-MM-dd HH:mm"));
                item.SubItems.Add(order.PAYMENT.ToString("#,##0"));
                item.SubItems.Add(order.ORDER_STATUS);
                item.SubItems.Add(order.ORDER_MEMO);
                // btnModify_Click reads the row's Order back from Tag.
                item.Tag = order;
                listViewOrder.Items.Add(item);
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            if (listViewOrder.SelectedItems.Count < 1)
                return;

            Order order = listViewOrder.SelectedItems[0].Tag as Order;
            if (order == null)
                return;

            // Goods are loaded only in V2 mode and only for the picked order, not for every listed
            // row.
            if (Program.UseV2)
                order.OrderGoodsList = mDao.V2SelectOrderGoods(order);
            mSelectedOrderItem = order;
            this.DialogResult = DialogResult.OK;
        }
    }
}
