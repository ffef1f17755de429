/*
 * Shows one kind of dashboard order list as its own docked form: a count label above a
 * header-less, owner-drawn list. The base class owns the controls and the refresh steps. Each
 * subclass supplies the DAO query, its list extender and image files, the row icon index and which
 * shared dashboard count it shows. Callers rebuild rows with invalidateOrderList, redraw the label
 * with invalidateOrderCount, or only repaint with invalidateOrderSheetOrderIcon. A left click in a
 * row's last column goes to the dashboard's OnOrderStatusClick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.GUIControl;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// A dashboard view listing one kind of order since the last sales close (all, take-out or
    /// kiosk) with the order count of that kind; the three views differ in the orders they read
    /// and the list drawing they use.
    /// </summary>
    public abstract class FormMain_SmartProOrderList : Form
    {
        protected readonly FrmMain mMain;
        /// <summary>
        /// The dashboard that receives status-cell clicks and whose static helpers build each row.
        /// </summary>
        protected readonly FormMain_SmartPro mSmartPro;
        /// <summary>
        /// Database access, queried by each subclass's readOrders and handed to the row builder.
        /// </summary>
        protected readonly DaoBaseCRM mDao;
        protected readonly ListView mListView;
        private readonly Label mLabelCount;

        protected FormMain_SmartProOrderList(FrmMain main, FormMain_SmartPro smartPro, DaoBaseCRM dao, string title, int[] columnWidths)
        {
            mMain = main;
            mSmartPro = smartPro;
            mDao = dao;
            Dock = DockStyle.Fill;
            // Starts as the bare title; invalidateOrderCount later replaces it with the title plus
            // the counts.
            mLabelCount = new Label() { Dock = DockStyle.Top, Height = 32, Text = title, TextAlign = ContentAlignment.MiddleLeft };
            mListView = new ListView() { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HeaderStyle = ColumnHeaderStyle.None, OwnerDraw = true };
            // In Details view the small image list's height sets every row's height, so this gives
            // rows of LayoutData.Normal.Height while the 1-pixel width takes no visible room.
            mListView.SmallImageList = new ImageList() { ImageSize = new Size(1, Model.LayoutData.Normal.Height) };
            // One untitled column per width. A width of 0 keeps a column out of sight, and the
            // last column is the status cell that the click handler checks.
            foreach (int width in columnWidths) mListView.Columns.Add(string.Empty, width);
            mListView.MouseClick += listView_MouseClick;
            // The fill list is added before the top label so that the label docks first and the
            // list fills only the space left below it.
            Controls.Add(mListView);
            Controls.Add(mLabelCount);
            Text = title;
        }

        /// <summary>A click on a row's status cell (the last column) does what it does on the dashboard's own lists.</summary>
        private void listView_MouseClick(object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo hit = mListView.HitTest(e.Location);
            // Returns on any button but the left, on clicks below the last row, and on clicks in
            // any column but the last.
            if (e.Button != MouseButtons.Left || hit.Item == null || hit.Item.SubItems.IndexOf(hit.SubItem) != mListView.Columns.Count - 1) return;
            // A Tag that is not an OrderListViewItem is passed on as null.
            mSmartPro.OnOrderStatusClick(hit.Item.Tag as Model.OrderListViewItem);
        }

        /// <summary>The orders of this view.</summary>
        protected abstract IList<Model.Order> readOrders();

        /// <summary>The row's icon among this view's images (the one image of a single-kind view).</summary>
        protected virtual int orderIcon(Model.OrderListViewItem row)
        {
            return 0;
        }

        /// <summary>The count of this view's orders in the dashboard counts.</summary>
        protected abstract Model.DashboardOrderCountData count();

        protected static string imagePath(string file)
        {
            // For example, "order_togo.png" becomes StartupPath combined with
            // "images/v3.0/order_togo.png".
            return Path.Combine(Application.StartupPath, "images/v3.0/" + file);
        }

        public void invalidateOrderList()
        {
            // A null result counts as no orders, so the list is emptied rather than left showing
            // old rows.
            IList<Model.Order> orders = readOrders() ?? new List<Model.Order>();
            // Repainting waits until every row is added, so the rebuild draws once.
            mListView.BeginUpdate();
            mListView.Items.Clear();
            foreach (Model.Order order in orders)
            {
                Model.OrderListViewItem row = FormMain_SmartPro.newOrderListViewItem(mDao, order);
                // The icon index is set on the row model before it becomes a list item.
                row.displayOrderFrom = orderIcon(row);
                // The column count is 8 in the all-orders view and 5 in the others.
                mListView.Items.Add(FormMain_SmartPro.newListViewItem(row, mListView.Columns.Count));
            }
            mListView.EndUpdate();
        }

        public void invalidateOrderCount()
        {
            Model.DashboardOrderCountData data = count();
            // With title "전체 주문", All 1234, InProcess 34 and Completed 1200, this gives "전체 주문 :
            // 1,234 (진행중 34, 완료 1,200)". A null count shows zeros.
            mLabelCount.Text = string.Format("{0} : {1:#,##0} (진행중 {2:#,##0}, 완료 {3:#,##0})", Text,
                data == null ? 0 : data.All, data == null ? 0 : data.InProcess, data == null ? 0 : data.Completed);
        }

        public void invalidateOrderSheetOrderIcon()
        {
            // Repaints the current rows without reading orders again.
            mListView.Invalidate();
        }
    }

    public class FormMain_SmartPro_All : FormMain_SmartProOrderList
    {
        private readonly ListViewExtenderForSmartProAll mExtender;

        /// <summary>
        /// Eight columns; the seventh has width 0 and is not seen.
        /// </summary>
        public FormMain_SmartPro_All(FrmMain main, FormMain_SmartPro smartPro, DaoBaseCRM dao) : base(main, smartPro, dao, "전체 주문", new[] { 62, 75, 250, 140, 50, 50, 0, 117 })
        {
            mExtender = new ListViewExtenderForSmartProAll(mListView, false, null);
            foreach (string file in new[] { "order_phone.png", "order_mobile.png", "order_baemin.png", "order_yogiyo.png", "order_bdtong.png", "order_Kakao.png",
                "order_wmpo.png", "order_coupangeats.png", "order_baemin1.png", "order_yogiyo_express.png", "order_specialdelivery.png", "order_foodnet24.png", "order_ddangyo.png",
                "order_table.png", "order_togo.png", "order_kiosk.png" })
            {
                mExtender.addImage(imagePath(file));
            }
        }

        protected override IList<Model.Order> readOrders()
        {
            return mDao.getMainOrderListAll(0);
        }

        /// <summary>Takeout, table and kiosk orders have the last three images; the others their origin's.</summary>
        protected override int orderIcon(Model.OrderListViewItem row)
        {
            // The checks run in this order, so a sub type of "T" wins over ORDER_TYPE "S" or "K".
            // The numbers 13, 14 and 15 are the positions of the table, togo and kiosk files in
            // the constructor's array.
            return row.ORDER_TYPE_SUB == "T" ? 14 : row.ORDER_TYPE == "S" ? 13 : row.ORDER_TYPE == "K" ? 15 : FormMain_SmartPro.orderFromIcon(row);
        }

        protected override Model.DashboardOrderCountData count()
        {
            // Shows whatever GlobalValue.DashboardOrder holds at call time; nothing here
            // recomputes it.
            return Common.GlobalValue.DashboardOrder.All;
        }
    }

    public class FormMain_SmartPro_Togo : FormMain_SmartProOrderList
    {
        private readonly ListViewExtenderForSmartProTogo mExtender;

        public FormMain_SmartPro_Togo(FrmMain main, FormMain_SmartPro smartPro, DaoBaseCRM dao) : base(main, smartPro, dao, "포장 주문", new[] { 62, 75, 250, 240, 117 })
        {
            mExtender = new ListViewExtenderForSmartProTogo(mListView, false, null);
            mExtender.addImage(imagePath("order_togo.png"));
        }

        protected override IList<Model.Order> readOrders()
        {
            return mDao.getMainOrderListTogo(0);
        }

        protected override Model.DashboardOrderCountData count()
        {
            return Common.GlobalValue.DashboardOrder.Togo;
        }
    }

    public class FormMain_SmartPro_Kiosk : FormMain_SmartProOrderList
    {
        private readonly ListViewExtenderForSmartProKiosk mExtender;

        public FormMain_SmartPro_Kiosk(FrmMain main, FormMain_SmartPro smartPro, DaoBaseCRM dao) : base(main, smartPro, dao, "키오스크 주문", new[] { 62, 75, 250, 240, 117 })
        {
            mExtender = new ListViewExtenderForSmartProKiosk(mListView, false, null);
            mExtender.addImage(imagePath("order_table.png"));
        }

        protected override IList<Model.Order> readOrders()
        {
            return mDao.getMainOrderListKiosk(0);
        }

        protected override Model.DashboardOrderCountData count()
        {
            return Common.GlobalValue.DashboardOrder.Kiosk;
        }
    }
}
