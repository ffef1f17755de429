/*
 * Shows the goods a caller has ordered and how many of each, largest total first. The constructor
 * lays out the dialog and fills it once from the caller's number. Orders found for that number,
 * except cancelled ones, are each expanded into their goods by a second lookup. Quantities are
 * summed per goods name and then sorted into the list view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 자주 찾는 메뉴: the goods the caller ordered, most often first.
    /// </summary>
    public class FormOrderFavorite : Form
    {
        private ListView listViewFavorite;
        private Button btnClose;

        public FormOrderFavorite(string sCID)
        {
            InitializeComponent();
            FillFavorite(sCID);
        }

        private void InitializeComponent()
        {
            this.listViewFavorite = new ListView();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.listViewFavorite.View = View.Details;
            this.listViewFavorite.FullRowSelect = true;
            this.listViewFavorite.Font = new Font("NanumBarunGothic", 11F);
            this.listViewFavorite.Location = new Point(10, 10);
            this.listViewFavorite.Size = new Size(400, 300);
            this.listViewFavorite.Columns.Add("메뉴", 260);
            this.listViewFavorite.Columns.Add("주문 수량", 120, HorizontalAlignment.Right);
            this.btnClose.Text = "닫기";
            this.btnClose.Location = new Point(320, 320);
            this.btnClose.Size = new Size(90, 40);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.listViewFavorite);
            this.Controls.Add(this.btnClose);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(420, 370);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "자주 찾는 메뉴";
            this.Name = "FormOrderFavorite";
            this.ResumeLayout(false);
        }

        private void FillFavorite(string sCID)
        {
            DaoBaseCRM dao = new DaoBaseCRM();
            // 0 = search by phone number
            IList<Order> orders = string.IsNullOrEmpty(sCID) ? null : dao.SelectOrderStatusBySearch(0, sCID);
            // An empty number skips the lookup, and a null result leaves the list empty.
            if (orders == null)
                return;

            Dictionary<string, int> counts = new Dictionary<string, int>();
            // "C" is the cancelled status, so cancelled orders add nothing to the totals.
            foreach (Order order in orders.Where(o => o.ORDER_STATUS != "C"))
            {
                List<V2OrderGoods> goodsList = dao.V2SelectOrderGoods(order);
                if (goodsList == null)
                    continue;
                foreach (V2OrderGoods goods in goodsList)
                {
                    int count;
                    // TryGetValue leaves count at 0 for a name not yet seen, so its first line
                    // stores just its own quantity; for example, 2 and then 3 of one name total 5.
                    counts.TryGetValue(goods.NAME, out count);
                    counts[goods.NAME] = count + goods.QUANTITY;
                }
            }

            foreach (KeyValuePair<string, int> pair in counts.OrderByDescending(p => p.Value))
            {
                ListViewItem item = new ListViewItem(pair.Key);
                item.SubItems.Add(pair.Value.ToString("#,##0"));
                listViewFavorite.Items.Add(item);
            }
        }
    }
}
