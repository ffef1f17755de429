/*
 * Runs a table or takeout order on the shop screen. Category buttons page through the global
 * display menu, and choosing a category fills the goods grid. Pressing a goods button adds a line
 * to mNewOrder, or merges into an existing one; mNewOrder is created on first use. Every change to
 * the lines goes through UpdateOrderItems, which recalculates each line, redraws the paged order
 * list and recomputes the totals and PAYMENT. Payment saves the order, pays it, optionally prints
 * and goes home. The constructor builds the controls and the cancel-button list before Load runs
 * InitMenu and shows any order being edited.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.PackageOrder;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.V2.Forms
{
    /// <summary>
    /// The V2 shop (table / takeout) order form's state, menu grid, order lines, totals and the
    /// hand-off to payment: the delivery twin's (FormV2Order2) code for the shop layout.
    /// </summary>
    public partial class FormV2ShopOrder2 : Form
    {
        /// <summary>
        /// Static, so one set of brushes and pens is shared by every instance of the form.
        /// </summary>
        static Brush mOrderListDefaultText = new SolidBrush(Color.FromArgb(0x33, 0x33, 0x33));
        static Brush mOrderListSelectedText = new SolidBrush(Color.White);
        static Brush mOrderListSelectedBackground = new SolidBrush(Color.FromArgb(0x4F, 0x89, 0xAD));
        static Pen mOrderListOutlinePen = new Pen(Color.FromArgb(0xCF, 0xD6, 0xDA), 1);
        static Pen mOrderListSubDividingLinePen = new Pen(Color.FromArgb(0xE4, 0xE8, 0xEA), 1);

        /// <summary>
        /// Matches the eight category buttons, btnCatMenu1 to btnCatMenu8, that FillCategoryMenu
        /// blanks and fills.
        /// </summary>
        const int MAX_CATEGORY_CNT = 8;

        DaoBaseCRM mDao;
        FormV2OrderTab mParentTab;
        ShopTable mTable;
        Order mNewOrder;
        PageInfo mOrderedMenuPI;
        PageInfo mCategoryPI;
        List<ImageButton> m_CancelOrderBtnList;
        MYBELL_MODE? _mybellMode = null;
        V2OrderDisplayCategory mCurSelectedCategory;
        string mCID = string.Empty;

        /// <summary>
        /// SetEditing sets both this flag and _isModifyOrder; IsModifyMode reads only this one.
        /// </summary>
        bool mModifyMode = false;
        bool _isModifyOrder = false;
        /// <summary>
        /// Gate for order-paper printing in PrintReceipt, cleared after each print.
        /// </summary>
        bool m_bModifiedOrder = false;
        bool _printAfterPayment = false;

        /// <summary>
        /// Number of grid columns given to category buttons. Each column holds four category
        /// buttons and removes four goods buttons from the 28 (see MenuCountPerPage).
        /// </summary>
        int mCategoryColCnt;
        int mCurSubMenuPage;
        /// <summary>
        /// One more than the highest Order in the selected category. imgBtnMenuRight_Click uses it
        /// to decide whether a further page exists.
        /// </summary>
        int mSubMenuCount;

        public MYBELL_MODE? MyBellMode => _mybellMode;

        public FormV2ShopOrder2(FormV2OrderTab pParent)
        {
            // InitializeComponent must come first. InitUIControls styles the designer's controls
            // and builds m_CancelOrderBtnList, which FillListViewOrder loops over.
            InitializeComponent();

            mDao = new DaoBaseCRM();
            mParentTab = pParent;

            InitUIControls();
        }

        internal void SetCID(string sCID)
        {
            mCID = sCID;
        }

        /// <summary>
        /// An order to edit: its table comes from the order (CUSTOMER_TEL_NUM holds the table
        /// number of a shop order).
        /// </summary>
        internal void SetEditing(bool bModified, Order OrderItem)
        {
            mNewOrder = OrderItem;
            mModifyMode = bModified;
            _isModifyOrder = bModified;

            int tableNumber;
            // When CUSTOMER_TEL_NUM does not parse as a number, any table set earlier stays as it
            // was. For example, "12" gives a table with TABLE_NUMBER 12.
            if (OrderItem != null && int.TryParse(OrderItem.CUSTOMER_TEL_NUM, out tableNumber))
            {
                mTable = new ShopTable
                {
                    TABLE_NUMBER = tableNumber,
                    TABLE_NAME = OrderItem.TABLE_NAME,
                    FLOOR_NAME = OrderItem.FLOOR_NAME
                };
            }
        }

        /// <summary>
        /// 테이블: the table (or virtual takeout table) a new order is for.
        /// </summary>
        public ShopTable Table
        {
            get { return mTable; }
            set
            {
                mTable = value;
                // Fills the title only when it is empty, so an existing title is kept.
                // FormV2ShopOrder2_Shown later replaces it with the floor and table name on a
                // bordered window.
                if (mTable != null && string.IsNullOrEmpty(this.Text))
                    this.Text = mTable.TABLE_NAME;
            }
        }

        private bool IsModifyMode()
        {
            return mModifyMode;
        }

        private bool IsPackageOrder()
        {
            return CPackageOrderMgr.IsPackageOrder(mTable);
        }

        private void FormV2ShopOrder2_Load(object sender, EventArgs e)
        {
            InitMenu();

            if (mNewOrder != null)
            {
                // An order passed to SetEditing is shown as loaded, without jumping to the last
                // page of lines.
                UpdateOrderItems(false);
            }
        }

        private void FormV2ShopOrder2_Shown(object sender, EventArgs e)
        {
            if (mTable != null && this.FormBorderStyle != FormBorderStyle.None)
            {
                // Trim drops the leading space when the floor name is empty; for example, "" and
                // "T3" give "T3".
                this.Text = string.Format("{0} {1}", mTable.FLOOR_NAME, mTable.TABLE_NAME).Trim();
            }
        }

        private void FormV2ShopOrder2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Settings.Default.USE_CUSTOMER_SCREEN)
            {
                QUADARIO.MyCall.App.Sockets.CustomerScreenClient.hideBill();
            }
        }

        private StringAlignment getStringAlignment(HorizontalAlignment horizontalAlignment)
        {
            // Left maps to Near and Right to Far; Center and any other value fall to Center.
            switch (horizontalAlignment)
            {
                case HorizontalAlignment.Left:
                    return StringAlignment.Near;
                case HorizontalAlignment.Right:
                    return StringAlignment.Far;
                default:
                    return StringAlignment.Center;
            }
        }

        #region .. Menu ..

        private void InitMenu()
        {
            // A negative setting counts as 0, which means no category column.
            mCategoryColCnt = Settings.Default.ORDER_CATEGORY_COLCNT < 0 ? 0 : Settings.Default.ORDER_CATEGORY_COLCNT;
            // A category page holds four buttons per category column, with a minimum of one so the
            // page size is never 0. When the menus are missing, the page info still exists with no
            // items.
            mCategoryPI = new PageInfo(Program.gV2OrderDisplayMenus == null ? 0 : Program.gV2OrderDisplayMenus.Count, Math.Max(1, mCategoryColCnt * 4));

            if (Program.gV2OrderDisplayMenus == null)
                return;

            FillCategoryMenu(Program.gV2OrderDisplayMenus.OrderDisplayCategoryList);
            if (Program.gV2OrderDisplayMenus.Count > 0)
            {
                // Opens the first category so the goods grid is filled on load.
                SelectCategoryGoods(Program.gV2OrderDisplayMenus.get(0));
            }
        }

        private int MenuCountPerPage()
        {
            // 28 goods buttons less four per category column, giving 28, 24 or 20. Any other
            // column count gives 0, and FillSubMenu then leaves the grid empty.
            switch (mCategoryColCnt)
            {
                case 0: return 28;
                case 1: return 24;
                case 2: return 20;
            }
            return 0;
        }

        private void FillCategoryMenu(IList<V2OrderDisplayCategory> categoryList)
        {
            // Every category button is blanked first, and only the first four per category column
            // stay visible, so no text or Tag from the previous page remains.
            for (int i = 1; i <= MAX_CATEGORY_CNT; i++)
            {
                Control btn = panelMenuBack.Controls[string.Format("btnCatMenu{0}", i)];
                if (btn != null)
                {
                    btn.Text = "";
                    btn.Tag = null;
                    btn.Visible = mCategoryColCnt > 0 && i <= mCategoryColCnt * 4;
                }
            }
            btnCatMenuPrev.Visible = mCategoryColCnt > 0;
            btnCatMenuNext.Visible = mCategoryColCnt > 0;

            if (categoryList == null || mCategoryColCnt < 1)
                return;

            int pageItemCnt = mCategoryColCnt * 4;
            // mCurPage is treated as 1-based. Example: two columns give eight per page; on page 2,
            // nStart is 8 and nLast is min(16, category count), and category 10 lands on
            // btnCatMenu3 (10 % 8 + 1).
            int nStart = Math.Max(0, (mCategoryPI.mCurPage - 1) * mCategoryPI.mItemPerPage);
            int nLast = Math.Min(mCategoryPI.mCurPage * mCategoryPI.mItemPerPage, Math.Min(mCategoryPI.mItemCnt, categoryList.Count));
            for (int nIdx = nStart; nIdx < nLast; nIdx++)
            {
                V2OrderDisplayCategory category = categoryList[nIdx];
                // Such a category leaves its button blank with a null Tag. Clicking it reaches
                // SelectCategoryGoods with null, which does nothing.
                if (category == null || string.IsNullOrEmpty(category.Name))
                    continue;

                Control btn = panelMenuBack.Controls[string.Format("btnCatMenu{0}", (nIdx % pageItemCnt) + 1)];
                if (btn != null)
                {
                    btn.Text = category.Name;
                    btn.Tag = category;
                }
            }
        }

        private void btnCatMenuPrev_Click(object sender, EventArgs e)
        {
            if (Program.gV2OrderDisplayMenus == null || mCategoryPI == null)
                return;

            // PageInfo holds the current page; FillCategoryMenu reads it back when refilling.
            mCategoryPI.PagePrev();
            FillCategoryMenu(Program.gV2OrderDisplayMenus.OrderDisplayCategoryList);
        }

        private void btnCatMenuNext_Click(object sender, EventArgs e)
        {
            if (Program.gV2OrderDisplayMenus == null || mCategoryPI == null)
                return;

            mCategoryPI.PageNext();
            FillCategoryMenu(Program.gV2OrderDisplayMenus.OrderDisplayCategoryList);
        }

        private void imgBtnCatMenu_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button == null)
                return;

            SelectCategoryGoods(button.Tag as V2OrderDisplayCategory);
        }

        private void SelectCategoryGoods(V2OrderDisplayCategory category)
        {
            if (category == null)
                return;

            mCurSelectedCategory = category;
            // Goods sit in the slot given by their Order, not by list position, so the page count
            // follows the highest Order. An empty or missing list gives 0.
            mSubMenuCount = (category.GoodsList == null || category.GoodsList.Count < 1) ? 0 : category.GoodsList.Max(g => g.Order) + 1;
            // A newly chosen category always opens at its first goods page.
            mCurSubMenuPage = 0;
            FillSubMenu(category);
        }

        private void FillSubMenu(V2OrderDisplayCategory category)
        {
            int nMenuCountPerPage = MenuCountPerPage();

            // Clears all 28 buttons, imgBtnMenu11 to imgBtnMenu47. The first digit is iCnt % 4 + 1
            // and the second is iCnt / 4 + 1, and buttons whose second digit falls within the
            // category columns are hidden.
            for (int iCnt = 0; iCnt < 7 * 4; iCnt++)
            {
                Line2TextImgButton btn = panelMenuBack.Controls[string.Format("imgBtnMenu{0}{1}", (iCnt % 4) + 1, (iCnt / 4) + 1)] as Line2TextImgButton;
                if (btn == null)
                    continue;
                btn.Visible = (iCnt / 4) >= mCategoryColCnt;
                btn.mTag = null;
                btn.Text1 = "";
                btn.Text2 = "";
                btn.Invalidate();
            }

            if (category == null || category.GoodsList == null || nMenuCountPerPage < 1)
                return;

            // Example: one category column gives 24 per page. On page 1, nStart is 24, and an item
            // with Order 30 gets iCnt 6 and button imgBtnMenu33 (6 % 4 + 1, then 6 / 4 + 1 + 1).
            // Items outside this page's Order range are skipped, and gaps in Order leave blank
            // buttons.
            int nStart = mCurSubMenuPage * nMenuCountPerPage;
            foreach (V2OrderDisplayGoods item in category.GoodsList)
            {
                if (item == null || item.Goods == null || item.Order < nStart || item.Order >= nStart + nMenuCountPerPage)
                    continue;

                int iCnt = item.Order - nStart;
                Line2TextImgButton btn = panelMenuBack.Controls[string.Format("imgBtnMenu{0}{1}", (iCnt % 4) + 1, (iCnt / 4) + mCategoryColCnt + 1)] as Line2TextImgButton;
                if (btn == null)
                    continue;

                btn.mTag = item;
                // In a package order, the package marker is appended to each trimmed goods name.
                btn.Text1 = IsPackageOrder() ? item.Goods.GOODS_NAME.Trim() + PackageOrderDefine.PACKAGE_STRING : item.Goods.GOODS_NAME;
                // Market-priced goods show 시가 instead of a price, because their price is typed in
                // when they are ordered.
                btn.Text2 = CommonUtil.isUse(item.Goods.GOODS_MARKET_PRICE, false) ? "시가" : item.Goods.GOODS_PRICE.ToString("#,##0");
                btn.Invalidate();
            }
        }

        private void imgBtnMenuRight_Click(object sender, EventArgs e)
        {
            // Example: a highest Order of 30 gives a count of 31. With 24 per page, page 0 can
            // advance (31 > 24), but page 1 cannot (31 <= 48).
            if (mSubMenuCount <= (mCurSubMenuPage + 1) * MenuCountPerPage())
                return;

            mCurSubMenuPage++;
            FillSubMenu(mCurSelectedCategory);
        }

        private void imgBtnMenuLeft_Click(object sender, EventArgs e)
        {
            if (mCurSubMenuPage <= 0)
                return;

            mCurSubMenuPage--;
            FillSubMenu(mCurSelectedCategory);
        }

        private void imgBtnMenu_MouseDown(object sender, MouseEventArgs e)
        {
            Line2TextImgButton button = sender as Line2TextImgButton;
            // Blank buttons (empty Text1) and clicks with any button other than the left one are
            // ignored.
            if (button == null || e.Button != MouseButtons.Left || string.IsNullOrEmpty(button.Text1))
                return;

            V2OrderDisplayGoods displayGoods = button.mTag as V2OrderDisplayGoods;
            if (displayGoods == null || displayGoods.Goods == null)
                return;

            // A saved order under split payment cannot take new goods; the warning is shown and
            // nothing changes.
            if (CheckPaymentSplit(true))
                return;

            if (mNewOrder == null)
            {
                mNewOrder = new Order();
                // A package order is marked with sub-type T when the order is first created.
                if (IsPackageOrder())
                    mNewOrder.ORDER_TYPE_SUB = "T";
            }
            if (mNewOrder.OrderGoodsList == null)
                mNewOrder.OrderGoodsList = new List<V2OrderGoods>();

            V2Goods goods = displayGoods.Goods;
            // The new line's index is the current line count, so it follows the existing lines.
            V2OrderGoods orderGoods = FormV2Order2.NewOrderGoods(goods, mNewOrder.OrderGoodsList.Count, IsPackageOrder());

            if (CommonUtil.isUse(goods.GOODS_MARKET_PRICE, false))
            {
                FormV2InputPrice frmInputPrice = new FormV2InputPrice(orderGoods);
                // Cancelling the price dialog, or entering a quantity below 1, adds nothing.
                if (frmInputPrice.ShowDialog(this) != DialogResult.OK || frmInputPrice.Quantity < 1)
                    return;

                orderGoods.PRICE = frmInputPrice.Price;
                orderGoods.QUANTITY = frmInputPrice.Quantity;
                orderGoods.calculate();
            }
            else if (goods.OPTION_COUNT < 1)
            {
                // Plain goods merge into an existing line of the same goods with no options and
                // the same price, adding one to its quantity; the line built above is then
                // discarded. If an existing line's price differs from the current goods price, a
                // new line is added instead.
                V2OrderGoods sameGoods = mNewOrder.OrderGoodsList.FirstOrDefault(o => o.GOODS_ID == goods.GOODS_ID && !o.HasOptionMenu && o.PRICE == goods.GOODS_PRICE);
                if (sameGoods != null)
                {
                    sameGoods.QUANTITY++;
                    // Stays on the current page, since no line was added.
                    UpdateOrderItems(false);
                    return;
                }
            }

            mNewOrder.OrderGoodsList.Add(orderGoods);

            if (goods.OPTION_COUNT > 0)
            {
                // Goods with options go straight into option editing for the line just added,
                // instead of refreshing here.
                modifyOrderGoods(orderGoods, true);
                return;
            }
            // Jumps to the last page, where the new line is.
            UpdateOrderItems(true);
        }

        #endregion

        #region .. Order lines and totals ..

        private static long calculateTotalAmount(IList<V2OrderGoods> v2OrderGoodsList)
        {
            // Uses FormV2Order2's static total, so both forms total their lines the same way.
            return FormV2Order2.calculateTotalAmount(v2OrderGoodsList);
        }

        private void UpdateOrderItems(bool gotoLastPage)
        {
            if (mNewOrder == null)
                return;

            if (mNewOrder.OrderGoodsList != null)
            {
                // Each line is recalculated before listing, so the totals reflect quantity changes
                // made directly on the line objects, such as the merge in imgBtnMenu_MouseDown.
                foreach (V2OrderGoods goods in mNewOrder.OrderGoodsList)
                {
                    if (goods != null)
                        goods.calculate();
                }
            }

            FillListViewOrder(mNewOrder.OrderGoodsList, gotoLastPage);
            UpdateOrderTotal(mNewOrder);
        }

        private void UpdateOrderTotal(Order OdrItem)
        {
            // tbOrderPrice shows the amount before any discount or points.
            long totalPrice = FormV2Order2.calculatePaymentAmount(OdrItem.OrderGoodsList);
            tbOrderPrice.Text = totalPrice.ToString("#,##0");

            if (OdrItem.DISCOUNT > 0 && OdrItem.DISCOUNT_TYPE == "W")
            {
                totalPrice -= OdrItem.DISCOUNT;
                tbDiscountPrice.Text = OdrItem.DISCOUNT.ToString("#,##0");
                labelDiscountType.Text = "원";
            }
            else if (OdrItem.DISCOUNT > 0 && OdrItem.DISCOUNT_TYPE == "%")
            {
                // The percent cut is truncated. Example: 12,345 at 15% cuts 1,851 (1,851.75
                // truncated), leaving 10,494.
                totalPrice -= (int)(totalPrice * (OdrItem.DISCOUNT / 100.0f));
                tbDiscountPrice.Text = OdrItem.DISCOUNT.ToString("#,##0");
                labelDiscountType.Text = "%";
            }
            else
            {
                tbDiscountPrice.Text = "0";
            }

            // Points are taken off only when the reward system is on.
            if (Settings.Default.RD_USE_REWARD_SYSTEM && OdrItem.MPAIDPOINT > 0)
            {
                totalPrice -= OdrItem.MPAIDPOINT;
            }

            // PAYMENT holds the amount after discount and points. The amount already paid is shown
            // separately and is not subtracted here.
            OdrItem.PAYMENT = (int)totalPrice;
            tbTotalMoney.Text = totalPrice.ToString("#,##0");
            tbPrePaymentMoney.Text = OdrItem.PAID.ToString("#,##0");
        }

        private void FillListViewOrder(List<V2OrderGoods> v2OrderGoodsList, bool gotoLastPage)
        {
            listViewOrder.Items.Clear();
            // Controls hosted in the list are cleared along with the items, and every cancel
            // button is hidden and untied until a page is shown again.
            listViewOrder.Controls.Clear();
            foreach (ImageButton btn in m_CancelOrderBtnList)
            {
                btn.Visible = false;
                btn.Tag = null;
            }
            buttonRemoveAllOrderGoods.Visible = false;

            int count = v2OrderGoodsList == null ? 0 : v2OrderGoodsList.Count;
            // The page size is the number of cancel buttons InitUIControls found. The PageInfo is
            // built once; after that only its item count changes.
            if (mOrderedMenuPI == null)
                mOrderedMenuPI = new PageInfo(count, m_CancelOrderBtnList.Count);
            else
                mOrderedMenuPI.mItemCnt = count;

            // At least 1, so an empty order shows 1/1. The current page moves to the last one when
            // gotoLastPage is set, or when it falls outside 1..last, for example after lines are
            // removed.
            int maxPageNo = Math.Max(1, mOrderedMenuPI.GetTotalPages());
            if (gotoLastPage || mOrderedMenuPI.mCurPage < 1 || mOrderedMenuPI.mCurPage > maxPageNo)
                mOrderedMenuPI.mCurPage = maxPageNo;

            labelOrderGoodsItemCount.Text = string.Format("{0}건", count);
            labelOrderGoodsItemPage.Text = string.Format("{0}/{1}", mOrderedMenuPI.mCurPage, maxPageNo);

            // For an empty order only the count and page labels are set.
            if (count < 1)
                return;

            ShowOrderListPerPage(v2OrderGoodsList);
        }

        /// <summary>
        /// 분할 결제 중: while part of the order is paid, its goods cannot change.
        /// </summary>
        private bool CheckPaymentSplit(bool isActive)
        {
            // Only a saved order (one with an order number) whose sub-method is SP is blocked.
            // isActive only decides whether the warning toast appears; the result is true either
            // way.
            if (mNewOrder == null || string.IsNullOrEmpty(mNewOrder.ORDER_NO))
                return false;

            if (mNewOrder.PAYMENT_SUB_METHOD != "SP")
                return false;

            if (isActive)
            {
                ToastsManager.toastsWarning("부분 결제 진행 중인 주문은 변경 할 수 없습니다.");
            }
            return true;
        }

        #endregion

        #region .. Payment and receipt ..

        /// <summary>
        /// 결제: the order is saved, then paid whole (card or cash) or split between card and
        /// cash; a paid order is finished (status F) and the form goes home.
        /// </summary>
        private void DoPayment(bool split)
        {
            // At least one line is needed before anything is saved.
            if (mNewOrder == null || mNewOrder.OrderGoodsList == null || mNewOrder.OrderGoodsList.Count < 1)
            {
                MsgBox.Error("주문 정보가 없습니다. 주문 내역을 확인해 주세요.");
                return;
            }

            // Each step stops the chain on failure. An order that fails to save is never paid, and
            // the form goes home only after payment has finished.
            if (!OrderGoods(false))
                return;
            if (!FormShopOrder.PayAndFinish(this, mDao, mNewOrder, split))
                return;

            if (_printAfterPayment)
            {
                PrintReceipt(false);
            }
            GoHome();
        }

        /// <summary>
        /// 주문서 출력: the lines of the latest change of the order (the whole order the first
        /// time).
        /// </summary>
        private void PrintReceipt(bool bOrderPaper)
        {
            if (mNewOrder == null || string.IsNullOrEmpty(mNewOrder.ORDER_NO))
                return;

            // The history is keyed by integers; the highest key is the latest change, and that is
            // the one printed.
            Dictionary<int, CODHList> history = COrderMgr.GetOderDetailHistory_Calc(mDao, mNewOrder.ORDER_NO);
            if (history == null || history.Count < 1 || !PrinterMgr.Print_Check_PayMethod(mNewOrder))
                return;

            // The order paper prints only after a change (m_bModifiedOrder). The receipt path
            // (bOrderPaper false) skips this check.
            if (bOrderPaper && !m_bModifiedOrder)
                return;

            // bOrderPaper is passed negated. The flag is cleared after any print, so the same
            // change is not printed again as order paper.
            PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt(mNewOrder, false, !bOrderPaper, mDao, history[history.Keys.Max()], false);
            m_bModifiedOrder = false;
        }

        #endregion
    }
}
