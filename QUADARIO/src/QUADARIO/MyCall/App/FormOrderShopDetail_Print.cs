/*
 * Reprints an order as it stood after a chosen modification. The constructor loads the order's
 * detail history, keyed by modification number. It lists one line per key in ascending order and
 * preselects the last, highest-numbered entry. btnPrint_Click maps the selected index back to a
 * key by sorting the keys the same way. It then hands that entry to the printer manager with the
 * order and flags given at construction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Printer;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 주문서 재출력: the order's changes (one per modification number); the picked one is
    /// printed.
    /// </summary>
    public class FormOrderShopDetail_Print : Form
    {
        private readonly Order mOrder;
        private readonly DaoBaseCRM mDao;
        private readonly bool mDelivery;
        private readonly bool mCalcItem;
        /// <summary>
        /// Null when the history lookup returned nothing; the constructor and btnPrint_Click both
        /// check for this.
        /// </summary>
        private Dictionary<int, CODHList> mHistory;

        private ListBox listHistory;
        private Button btnPrint;
        private Button btnClose;

        public FormOrderShopDetail_Print(DaoBaseCRM dao, Order order, bool bDelivery, bool bCalcItem)
        {
            mDao = dao;
            mOrder = order;
            mDelivery = bDelivery;
            mCalcItem = bCalcItem;
            InitializeComponent();

            mHistory = COrderMgr.GetOderDetailHistory_Calc(dao, order.ORDER_NO);
            if (mHistory != null)
            {
                // Sorted because dictionary enumeration order is not guaranteed, and a row's list
                // position is its only link back to its key.
                foreach (int modifyNo in mHistory.Keys.OrderBy(k => k))
                {
                    CODHList list = mHistory[modifyNo];
                    // Counts the V2 lines when present, else the legacy lines, else 0; keys 1 and
                    // 2 with 3 and 5 lines show as "1차 주문 (3건)" and "2차 주문 (5건)".
                    int lines = list.m_ListV2 != null ? list.m_ListV2.Count : (list.m_List != null ? list.m_List.Count : 0);
                    listHistory.Items.Add(string.Format("{0}차 주문 ({1}건)", modifyNo, lines));
                }
                if (listHistory.Items.Count > 0)
                    listHistory.SelectedIndex = listHistory.Items.Count - 1;
            }
        }

        private void InitializeComponent()
        {
            this.listHistory = new ListBox();
            this.btnPrint = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.listHistory.Location = new Point(10, 10);
            this.listHistory.Size = new Size(300, 200);
            this.btnPrint.Text = "인쇄";
            this.btnPrint.Location = new Point(120, 220);
            this.btnPrint.Size = new Size(90, 40);
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnClose.Text = "닫기";
            this.btnClose.Location = new Point(220, 220);
            this.btnClose.Size = new Size(90, 40);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.listHistory);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.CancelButton = this.btnClose;
            this.Font = new Font("NanumBarunGothic", 11F);
            this.ClientSize = new Size(320, 270);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "주문서 출력";
            this.Name = "FormOrderShopDetail_Print";
            this.ResumeLayout(false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (mHistory == null || listHistory.SelectedIndex < 0)
                return;

            // Must sort exactly as the constructor did, so that index 1 in that example maps back
            // to key 2.
            int modifyNo = mHistory.Keys.OrderBy(k => k).ElementAt(listHistory.SelectedIndex);
            PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt(mOrder, mDelivery, mCalcItem, mDao, mHistory[modifyNo], false);
            // OK is set only after the print call returns, so the caller can tell a print from a
            // plain close.
            this.DialogResult = DialogResult.OK;
        }
    }
}
