/*
 * Shows the goods of one order in a paged list, four rows per page, with page-up, page-down and
 * close buttons. On Load it styles the controls and loads button images, then fetches the order's
 * lines through DaoBaseCRM, taking the V2 call or the older one depending on Program.UseV2. The
 * fetched list is kept in a field, and mOrderItemPI holds the item count and current page. The
 * paging handlers move mOrderItemPI's page and redraw from that kept list, using the same UseV2
 * choice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.DAO;
using System.Windows.Forms;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App
{
    public partial class FormDeliveryDetail : Form
    {
        DaoBaseCRM mDao;
        Order Item;
        /// <summary>
        /// Stays null until a non-empty list is fetched. While it is null, both show methods and
        /// both paging handlers return at once, so an order with no lines leaves the list empty and
        /// the buttons do nothing.
        /// </summary>
        PageInfo mOrderItemPI;
        /// <summary>
        /// The non-V2 lines are kept here so page changes can redraw without querying again.
        /// OrderGoodsList has the same role under V2.
        /// </summary>
        IList<OrderDetail> mlstOrderItems;
        public IList<V2OrderGoods> OrderGoodsList { get; set; }
        
        /// <summary>
        /// Only stores the order. The query runs later, in the Load handler.
        /// </summary>
        public FormDeliveryDetail(Order pItem)
        {
            this.InitializeComponent();
            mDao = new DaoBaseCRM();
            Item = pItem;
        }

        private void FormDeliveryDetail_Load(object sender, System.EventArgs e)
        {
            InitUIControls();
            GetOrderDetails(Item);
        }

        private void InitUIControls()
        {
            this.BackColor = System.Drawing.Color.FromArgb(79, 100, 131);
            labelTitle.BackColor = Color.FromArgb(79, 100, 131);

            // Program.mAppPath is joined directly to a relative path. Image.FromFile throws if the
            // file is missing, and here that happens during Load.
            System.Drawing.Image OrderListImage = System.Drawing.Image.FromFile(Program.mAppPath + "./images/tiimg529.png");
            pictureBoxTitle.Image = OrderListImage;

            // In Details view the list view makes each row tall enough for its small image, so a
            // 1×50 image list gives rows about 50 pixels high.
            ImageList imgList = new ImageList();
            imgList.ImageSize = new Size(1, 50);

            listViewOrderDetail.SmallImageList = imgList;

            panelScroll.BackColor = Color.FromArgb(250, 250, 250);

            SetImageButton(ref imgBtnOrderlistPgUp, "./images/list_up_n.png", "./images/list_up_f.png", "./images/list_up_n.png");
            SetImageButton(ref imgBtnOrderlistPgDn, "./images/list_down_n.png", "./images/list_down_s.png", "./images/list_down_s.png");

            SetImageButton(ref imgBtnClose, "./images/bu_close95_n.png", "./images/bu_close95_s.png", "./images/bu_close95_f.png");
        }

        /// <summary>
        /// The normal image is always loaded. The pressed and hover images are set only when their
        /// path is non-empty, so otherwise the button keeps whatever it already had.
        /// </summary>
        private void SetImageButton(ref GUIControl.ImageButton btn, string sImagNormal, string sImagPress = "", string sImagHover = "")
        {
            btn.NormalImage = System.Drawing.Image.FromFile(Program.mAppPath + sImagNormal);
            if (!string.IsNullOrEmpty(sImagPress))
            {
                btn.DownImage = System.Drawing.Image.FromFile(Program.mAppPath + sImagPress);
            }

            if (!string.IsNullOrEmpty(sImagHover))
            {
                btn.HoverImage = System.Drawing.Image.FromFile(Program.mAppPath + sImagHover);
            }
        }

        void FormDeliveryDetail_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Draws a 6-pixel white border on all four edges of the client area. The form has no
            // system border, so this is its only frame.
            int BorderSize = 6;

            ControlPaint.DrawBorder(e.Graphics, ClientRectangle,
                    Color.White, BorderSize, ButtonBorderStyle.Solid,
                    Color.White, BorderSize, ButtonBorderStyle.Solid,
                    Color.White, BorderSize, ButtonBorderStyle.Solid,
                    Color.White, BorderSize, ButtonBorderStyle.Solid);
        }
        /// <summary>
        /// 선택한 주문건의 상품 상세 정보
        /// </summary>
        /// <param name="Item"></param>
        private void GetOrderDetails(Order Item)
        {
            listViewOrderDetail.Items.Clear();
            if (Program.UseV2)
            {
                var lstOrderItems = mDao.V2SelectOrderGoods(Item);
                if (lstOrderItems != null && lstOrderItems.Count > 0)
                {
                    OrderGoodsList = lstOrderItems;
                    // If paging info already exists, only the item count is updated and the
                    // current page is kept.
                    if (mOrderItemPI == null)
                    {
                        // Four items per page. For example, 10 lines give pages 1 to 3.
                        mOrderItemPI = new PageInfo(OrderGoodsList.Count, 4);
                    }
                    else
                    {
                        mOrderItemPI.mItemCnt = OrderGoodsList.Count;
                    }
                    V2ShowOrderItemPerPage(OrderGoodsList);
                }
            }
            else
            {
                var lstOrderItems = mDao.SelectOrderDetail(Item);
                if (lstOrderItems != null && lstOrderItems.Count > 0)
                {
                    mlstOrderItems = lstOrderItems;
                    if (mOrderItemPI == null)
                    {
                        mOrderItemPI = new PageInfo(lstOrderItems.Count, 4);
                    }
                    else
                    {
                        mOrderItemPI.mItemCnt = lstOrderItems.Count;
                    }
                    ShowOrderItemPerPage(lstOrderItems);
                }
            }
        }
        private void ShowOrderItemPerPage(IList<OrderDetail> lstOrderItems)
        {
            if (mOrderItemPI == null)
            {
                return;
            }

            if (lstOrderItems != null && lstOrderItems.Count > 0)
            {
                listViewOrderDetail.Items.Clear();
                // Page numbers start at 1. For page 2 with 4 per page, startIdx is 4.
                int startIdx = (mOrderItemPI.mCurPage - 1) * mOrderItemPI.mItemPerPage;
                // endIdx is clamped to the item count. For example, with 6 items on page 2, 2×4=8
                // is at least 6, so endIdx is 6 and only indexes 4 and 5 are shown.
                int endIdx = (mOrderItemPI.mCurPage * mOrderItemPI.mItemPerPage) >= mOrderItemPI.mItemCnt ? mOrderItemPI.mItemCnt : (mOrderItemPI.mCurPage * mOrderItemPI.mItemPerPage);

                var backColor = System.Drawing.Color.FromArgb(247, 247, 247);
                int seq = 0;
                for (int i = startIdx; i < endIdx; i++)
                {
                    OrderDetail orderDetail = lstOrderItems[i];
                    // The number shown counts across pages, so the first row of page 2 shows 5,
                    // not 1.
                    seq = i + 1;

                    // The item's own text fills the zero-width first column and stays empty. The
                    // three sub-items fill the No, order and quantity columns.
                    ListViewItem item = new ListViewItem();
                    item.SubItems.Add(seq.ToString());
                    item.SubItems.Add(orderDetail.GOODS_NAME.TrimEnd());
                    // "#,##0" adds thousands separators, so 1234 shows as 1,234 and 0 shows as 0.
                    item.SubItems.Add(orderDetail.QTY.ToString("#,##0"));
                    listViewOrderDetail.Items.Add(item);
                    // Shading is based on the absolute index, so the 2nd, 4th and later
                    // even-numbered items are tinted no matter which page they are on.
                    if (i % 2 == 1)
                    {
                        item.BackColor = backColor;
                        item.UseItemStyleForSubItems = true;
                    }
                }
            }
        }
        private void V2ShowOrderItemPerPage(IList<V2OrderGoods> orderGoodsList)
        {
            if (mOrderItemPI == null)
            {
                return;
            }
            if (orderGoodsList != null && orderGoodsList.Count > 0)
            {
                listViewOrderDetail.Items.Clear();
                int startIdx = (mOrderItemPI.mCurPage - 1) * mOrderItemPI.mItemPerPage;
                int endIdx = (mOrderItemPI.mCurPage * mOrderItemPI.mItemPerPage) >= mOrderItemPI.mItemCnt ? mOrderItemPI.mItemCnt : (mOrderItemPI.mCurPage * mOrderItemPI.mItemPerPage);
                var backColor = System.Drawing.Color.FromArgb(247, 247, 247);
                int seq = 0;
                for (int i = startIdx; i < endIdx; i++)
                {
                    // Same paging as ShowOrderItemPerPage, but it reads V2OrderGoods NAME and
                    // QUANTITY instead.
                    var itm = orderGoodsList.ElementAt(i);
                    seq = i + 1;
                    ListViewItem item = new ListViewItem();
                    item.SubItems.Add(seq.ToString());
                    item.SubItems.Add(itm.NAME.TrimEnd());
                    item.SubItems.Add(itm.QUANTITY.ToString("#,##0"));
                    listViewOrderDetail.Items.Add(item);
                    if (i % 2 == 1)
                    {
                        item.BackColor = backColor;
                        item.UseItemStyleForSubItems = true;
                    }
                }
            }
        }

        private void imgBtnOrderDeliveryPgUp_Click(object sender, EventArgs e)
        {
            if (mOrderItemPI == null)
            {
                return;
            }
            // Moves the page first and then redraws from the kept list. Any limit at the first
            // page is left to PagePrev.
            mOrderItemPI.PagePrev();
            if (Program.UseV2)
            {
                V2ShowOrderItemPerPage(OrderGoodsList);
            }
            else
            {
                ShowOrderItemPerPage(mlstOrderItems);
            }
        }

        private void imgBtnOrderDeliveryPgDn_Click(object sender, EventArgs e)
        {
            if (mOrderItemPI == null)
            {
                return;
            }
            // Any limit at the last page is left to PageNext. The redraw clamps endIdx to the item
            // count.
            mOrderItemPI.PageNext();
            if (Program.UseV2)
            {
                V2ShowOrderItemPerPage(OrderGoodsList);
            }
            else
            {
                ShowOrderItemPerPage(mlstOrderItems);
            }
        }

        private void imgBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
