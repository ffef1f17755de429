/*
 * Pages through the recent call history read from the DAO, showing each call's time, number and
 * resulting order. ShowPage re-counts the calls and re-reads one page on every move. The picked
 * row's record, kept in the item's Tag, supplies mSelectedTelNum when the dialog ends with OK.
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
    /// 전화 주문 이력 (the main window's phone icon): the recorded incoming calls, newest first, a page at a
    /// time, with the order each led to. The call picked (double click or 주문) is mSelectedTelNum.
    /// </summary>
    public class FormCallHistory : Form
    {
        public const int PAGE_PER_CNT = 15;

        /// <summary>
        /// Null until a row is picked, so read it only after the dialog returns OK.
        /// </summary>
        public string mSelectedTelNum;

        private readonly DaoBaseCRM mDao;
        private int mCurPage = 1;
        private int mPageCnt = 1;
        private ListView listViewCall;
        private Label labelPage;
        private Button btnPrev;
        private Button btnNext;
        private Button btnOrder;
        private Button btnClose;

        public FormCallHistory(DaoBaseCRM dao)
        {
            mDao = dao;
            InitializeComponent();
            ShowPage(1);
        }

        private void InitializeComponent()
        {
            this.listViewCall = new ListView();
            this.labelPage = new Label();
            this.btnPrev = new Button();
            this.btnNext = new Button();
            this.btnOrder = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.listViewCall.View = View.Details;
            this.listViewCall.FullRowSelect = true;
            this.listViewCall.MultiSelect = false;
            this.listViewCall.HideSelection = false;
            this.listViewCall.Font = new Font("NanumBarunGothic", 11F);
            this.listViewCall.Location = new Point(10, 10);
            this.listViewCall.Size = new Size(560, 370);
            this.listViewCall.Columns.Add("수신일시", 175);
            this.listViewCall.Columns.Add("전화번호", 130);
            this.listViewCall.Columns.Add("주문", 160);
            this.listViewCall.Columns.Add("금액", 75, HorizontalAlignment.Right);
            this.listViewCall.DoubleClick += new EventHandler(this.btnOrder_Click);
            this.btnPrev.Text = "◀";
            this.btnPrev.Location = new Point(10, 390);
            this.btnPrev.Size = new Size(50, 40);
            this.btnPrev.Click += (s, e) => ShowPage(mCurPage - 1);
            this.labelPage.Location = new Point(60, 400);
            this.labelPage.Size = new Size(80, 20);
            this.labelPage.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNext.Text = "▶";
            this.btnNext.Location = new Point(140, 390);
            this.btnNext.Size = new Size(50, 40);
            this.btnNext.Click += (s, e) => ShowPage(mCurPage + 1);
            this.btnOrder.Text = "주문";
            this.btnOrder.Location = new Point(380, 390);
            this.btnOrder.Size = new Size(90, 40);
            this.btnOrder.Click += new EventHandler(this.btnOrder_Click);
            this.btnClose.Text = "닫기";
            this.btnClose.Location = new Point(480, 390);
            this.btnClose.Size = new Size(90, 40);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.listViewCall, this.btnPrev, this.labelPage, this.btnNext, this.btnOrder, this.btnClose });
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(580, 440);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "전화 주문 이력";
            this.Name = "FormCallHistory";
            this.ResumeLayout(false);
        }

        /// <summary>Shows page nPage (1 = the newest calls), kept within the pages there are.</summary>
        public void ShowPage(int nPage)
        {
            // Ceiling division: 31 calls give (31+14)/15 = 3 pages. 0 calls give 0, raised to 1 so
            // the label reads 1 / 1.
            mPageCnt = Math.Max(1, (mDao.SelecRecentCallHistoryCnt() + PAGE_PER_CNT - 1) / PAGE_PER_CNT);
            // Clamps into 1..mPageCnt: asking for page 0 shows page 1, and page 5 of 3 shows page
            // 3.
            mCurPage = Math.Min(Math.Max(1, nPage), mPageCnt);
            labelPage.Text = string.Format("{0} / {1}", mCurPage, mPageCnt);
            btnPrev.Enabled = mCurPage > 1;
            btnNext.Enabled = mCurPage < mPageCnt;

            listViewCall.Items.Clear();
            IList<CID_History> calls = mDao.SelectRecentCallHistory(mCurPage, PAGE_PER_CNT);
            // A null page leaves the list empty, with the page label and buttons already set.
            if (calls == null)
                return;
            foreach (CID_History call in calls)
            {
                ListViewItem item = new ListViewItem(call.CALL_DT.ToString("yyyy-MM-dd HH:mm:ss"));
                item.SubItems.Add(call.CUSTOMER_TEL_NUM);
                if (string.IsNullOrEmpty(call.ORDER_NO))
                {
                    item.SubItems.Add("미주문");
                    item.SubItems.Add(string.Empty);
                }
                else
                {
                    // Status "C" gets the 취소 label; any other status gets 주문.
                    item.SubItems.Add(string.Format("{0} {1}", call.ORDER_STATUS == "C" ? "취소" : "주문", call.ORDER_NO));
                    item.SubItems.Add(call.AMOUNT.ToString("#,##0"));
                }
                item.Tag = call;
                listViewCall.Items.Add(item);
            }
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected, so a double click on empty space keeps the
            // dialog open.
            if (listViewCall.SelectedItems.Count < 1)
                return;
            mSelectedTelNum = ((CID_History)listViewCall.SelectedItems[0].Tag).CUSTOMER_TEL_NUM;
            // Setting DialogResult closes a modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
