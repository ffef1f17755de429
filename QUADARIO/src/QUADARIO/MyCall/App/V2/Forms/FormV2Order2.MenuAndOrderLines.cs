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
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.V2.Forms
{
    /// <summary>
    /// The V2 delivery form's menu grid, order lines, totals, payment buttons and address keys:
    /// the legacy FormOrder2's code over V2 display menus and V2OrderGoods lines.
    /// </summary>
    public partial class FormV2Order2 : Form
    {
        static Brush mOrderListDefaultText = new SolidBrush(Color.FromArgb(0x33, 0x33, 0x33));
        static Brush mOrderListSelectedText = new SolidBrush(Color.White);
        static Brush mOrderListSelectedBackground = new SolidBrush(Color.FromArgb(0x4F, 0x89, 0xAD));
        static Pen mOrderListOutlinePen = new Pen(Color.FromArgb(0xCF, 0xD6, 0xDA), 1);
        static Pen mOrderListSubDividingLinePen = new Pen(Color.FromArgb(0xE4, 0xE8, 0xEA), 1);
        static Font _orderListFont1;

        private void InitOrderMemo()
        {
            IList<Memo> lstMemo = mDao.getMemoList();
            // A null memo list becomes an empty one, so later code need not check.
            mLstMemo = lstMemo == null ? new List<Memo>() : lstMemo.ToList();
        }

        #region .. Menu ..

        int GetCatItemCntPerPage()
        {
            // Four rows a column, so 2 columns give 8 categories a page.
            return Settings.Default.ORDER_CATEGORY_COLCNT * 4;
        }

        private void LayoutMenu()
        {
            btnCatMenuPrev.Visible = true;
            btnCatMenuNext.Visible = true;

            // mCategoryColCnt is the number of button columns used for categories. 0 hides every
            // category button and the paging; 1 uses buttons 1 to 4 and hides the first goods
            // column; 2 uses them all and hides the first two goods columns. Other values leave
            // the category buttons as they were, with paging shown.
            switch (mCategoryColCnt)
            {
                case 0:
                    for (int i = 1; i <= MAX_CATEGORY_CNT; i++)
                    {
                        string btnNm = string.Format("btnCatMenu{0}", i);
                        if (panelMenuBack.Controls[btnNm] != null)
                            panelMenuBack.Controls[btnNm].Visible = false;
                    }
                    btnCatMenuPrev.Visible = false;
                    btnCatMenuNext.Visible = false;
                    break;
                case 1:
                    for (int i = 1; i <= 4; i++)
                    {
                        string btnNm = string.Format("btnCatMenu{0}", i);
                        if (panelMenuBack.Controls[btnNm] != null)
                            panelMenuBack.Controls[btnNm].Visible = true;

                        btnNm = string.Format("imgBtnMenu{0}1", i);
                        if (panelMenuBack.Controls[btnNm] != null)
                            panelMenuBack.Controls[btnNm].Visible = false;
                    }
                    for (int i = 5; i <= MAX_CATEGORY_CNT; i++)
                    {
                        string btnNm = string.Format("btnCatMenu{0}", i);
                        if (panelMenuBack.Controls[btnNm] != null)
                            panelMenuBack.Controls[btnNm].Visible = false;
                    }
                    // With one category column the paging buttons take the places of btnCatMenu5
                    // and btnCatMenu7, which are hidden.
                    btnCatMenuPrev.Location = new Point(btnCatMenu5.Location.X, btnCatMenu5.Location.Y);
                    btnCatMenuNext.Location = new Point(btnCatMenu7.Location.X, btnCatMenu7.Location.Y);
                    break;
                case 2:
                    for (int i = 1; i <= MAX_CATEGORY_CNT; i++)
                    {
                        string btnNm = string.Format("btnCatMenu{0}", i);
                        if (panelMenuBack.Controls[btnNm] != null)
                            panelMenuBack.Controls[btnNm].Visible = true;
                    }
                    for (int i = 1; i <= 4; i++)
                    {
                        string btnNm = string.Format("imgBtnMenu{0}1", i);
                        if (panelMenuBack.Controls[btnNm] != null)
                            panelMenuBack.Controls[btnNm].Visible = false;

                        btnNm = string.Format("imgBtnMenu{0}2", i);
                        if (panelMenuBack.Controls[btnNm] != null)
                            panelMenuBack.Controls[btnNm].Visible = false;
                    }
                    // With two columns they sit 2 pixels right of btnCatMenu5 and btnCatMenu7.
                    btnCatMenuPrev.Location = new Point(btnCatMenu5.Location.X + btnCatMenu5.Width + 2, btnCatMenu5.Location.Y);
                    btnCatMenuNext.Location = new Point(btnCatMenu7.Location.X + btnCatMenu7.Width + 2, btnCatMenu7.Location.Y);
                    break;
            }
        }

        private void ClearUICategory()
        {
            for (int i = 1; i <= MAX_CATEGORY_CNT; i++)
            {
                string btnNm = string.Format("btnCatMenu{0}", i);
                if (panelMenuBack.Controls[btnNm] != null)
                {
                    panelMenuBack.Controls[btnNm].Text = "";
                    panelMenuBack.Controls[btnNm].Tag = null;
                }
            }
        }

        /// <summary>
        /// 카테고리 메뉴 채움: the categories of the current page, one per button by position.
        /// </summary>
        private void FillCategoryMenu(IList<V2OrderDisplayCategory> categoryList)
        {
            ClearUICategory();

            // Buttons are cleared first, so an empty list or missing pager still leaves them
            // blank.
            if (categoryList == null || categoryList.Count < 1 || mCategoryPI == null)
                return;

            int pageItemCnt = GetCatItemCntPerPage();
            if (pageItemCnt < 1)
                return;

            // Pages start at 1; the Max keeps a page of 0 from giving a negative start, and nLast
            // stops at the item count. Example: 8 per page, page 2, 11 categories covers indices 8
            // to 10.
            int nStart = Math.Max(0, (mCategoryPI.mCurPage - 1) * mCategoryPI.mItemPerPage);
            int nLast = mCategoryPI.mCurPage * mCategoryPI.mItemPerPage >= mCategoryPI.mItemCnt ? mCategoryPI.mItemCnt : mCategoryPI.mCurPage * mCategoryPI.mItemPerPage;
            for (int nIdx = nStart; nIdx < nLast && nIdx < categoryList.Count; nIdx++)
            {
                V2OrderDisplayCategory category = categoryList[nIdx];
                // A null or unnamed category leaves its button blank but keeps its slot.
                if (category == null || string.IsNullOrEmpty(category.Name))
                    continue;

                // The slot uses the settings' per-page count, not mCategoryPI.mItemPerPage, so the
                // two must agree or categories land on the wrong buttons. Example: at 8 per page,
                // index 10 goes on btnCatMenu3.
                string btnNm = string.Format("btnCatMenu{0}", (nIdx % pageItemCnt) + 1);
                if (panelMenuBack.Controls[btnNm] != null)
                {
                    panelMenuBack.Controls[btnNm].Text = category.Name;
                    panelMenuBack.Controls[btnNm].Tag = category;
                }
            }
        }

        void btnCatMenuPrev_Click(object sender, EventArgs e)
        {
            if (Program.gV2OrderDisplayMenus == null || mCategoryPI == null)
                return;

            mCategoryPI.PagePrev();
            FillCategoryMenu(Program.gV2OrderDisplayMenus.OrderDisplayCategoryList);
        }

        void btnCatMenuNext_Click(object sender, EventArgs e)
        {
            if (Program.gV2OrderDisplayMenus == null || mCategoryPI == null)
                return;

            mCategoryPI.PageNext();
            FillCategoryMenu(Program.gV2OrderDisplayMenus.OrderDisplayCategoryList);
        }

        void imgBtnCatMenu_Click(object sender, EventArgs e)
        {
            ClearSubMenu();

            Button button = sender as Button;
            if (button == null || string.IsNullOrEmpty(button.Name))
                return;

            SelectCategoryGoods(button.Tag as V2OrderDisplayCategory);
        }

        private void SelectCategoryGoods(V2OrderDisplayCategory category)
        {
            if (category == null)
                return;

            mCurSelectedCategory = category;
            // Counts slots, not goods: the highest Order plus one, so gaps count. Example: Orders
            // 0, 3 and 9 give 10, which is two pages at 8 per page.
            mSubMenuCount = (category.GoodsList == null || category.GoodsList.Count < 1) ? 0 : category.GoodsList.Max(g => g.Order) + 1;
            mCurSubMenuPage = 0;

            FillSubMenu(mCurSelectedCategory);
        }

        /// <summary>
        /// The goods of the current page of the category, each on the button of its Order
        /// (column by column, four rows a column, after the category columns).
        /// </summary>
        private void FillSubMenu(V2OrderDisplayCategory category)
        {
            int nMenuCountPerPage = MenuCountPerPage();

            if (category == null || nMenuCountPerPage < 1)
                return;

            ClearSubMenu();

            if (category.GoodsList == null)
                return;

            // Order is an absolute slot across all pages. Example: 12 per page, page 1, Order 17
            // gives iCnt 5, column 1, row 1, and with one category column the button imgBtnMenu23.
            int nStart = mCurSubMenuPage * nMenuCountPerPage;
            foreach (V2OrderDisplayGoods item in category.GoodsList)
            {
                // Goods off this page are skipped, and two goods with the same Order land on one
                // button, where the later one wins.
                if (item == null || item.Goods == null || item.Order < nStart || item.Order >= nStart + nMenuCountPerPage)
                    continue;

                int iCnt = item.Order - nStart;
                int iCol = iCnt / 4;
                int iRow = iCnt % 4;

                // Button names are row then column, and columns are counted across the whole
                // panel, so the goods columns start after the mCategoryColCnt category columns.
                string btnName = string.Format("imgBtnMenu{0}{1}", iRow + 1, iCol + mCategoryColCnt + 1);
                Line2TextImgButton btn = panelMenuBack.Controls[btnName] as Line2TextImgButton;
                if (btn == null)
                    continue;

                btn.mTag = item;
                // In package mode every name carries the package suffix, which is why a package
                // toggle refills this menu.
                btn.Text1 = imgradioBtnPackage.Checked ? item.Goods.GOODS_NAME.Trim() + PackageOrderDefine.PACKAGE_STRING : item.Goods.GOODS_NAME;
                // Market-price goods show 시가 instead of a price.
                btn.Text2 = CommonUtil.isUse(item.Goods.GOODS_MARKET_PRICE, false) ? "시가" : item.Goods.GOODS_PRICE.ToString("#,##0");
                btn.Invalidate();
            }
        }

        private void ClearSubMenu()
        {
            // Clears up to 7 columns of 4 rows after the category columns; names with no control
            // are skipped, so the same loop serves every column count.
            for (int iCnt = 0; iCnt < 7 * 4; iCnt++)
            {
                int iCol = iCnt / 4;
                int iRow = iCnt % 4;

                string btnName = string.Format("imgBtnMenu{0}{1}", iRow + 1, iCol + mCategoryColCnt + 1);
                Line2TextImgButton btn = panelMenuBack.Controls[btnName] as Line2TextImgButton;
                if (btn != null)
                {
                    btn.mTag = null;
                    btn.Text1 = "";
                    btn.Text2 = "";
                    btn.Invalidate();
                }
            }
        }

        private void imgBtnMenuRight_Click(object sender, EventArgs e)
        {
            int nMenuCountPerPage = MenuCountPerPage();
            // Moves on only while slots remain past this page. Example: 25 slots at 20 per page go
            // from page 0 to page 1, and stop there because 25 <= 40.
            if (mSubMenuCount <= (mCurSubMenuPage + 1) * nMenuCountPerPage)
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

        /// <summary>
        /// 메뉴 버튼: adds the goods of the button. Market-price goods ask for price and quantity
        /// first; goods with options open the option editor on the new line.
        /// </summary>
        void imgBtnMenu_MouseDown(object sender, MouseEventArgs e)
        {
            Line2TextImgButton button = sender as Line2TextImgButton;
            // Only a left press on a button with text adds goods; cleared buttons have an empty
            // Text1.
            if (button == null || e.Button != MouseButtons.Left || string.IsNullOrEmpty(button.Text1))
                return;

            V2OrderDisplayGoods displayGoods = button.mTag as V2OrderDisplayGoods;
            if (displayGoods == null || displayGoods.Goods == null)
                return;

            DoAddOrderMenu(displayGoods.Goods);
        }

        private void DoAddOrderMenu(V2Goods goods)
        {
            if (mNewOrder == null)
                mNewOrder = new Order();
            if (mNewOrder.OrderGoodsList == null)
                mNewOrder.OrderGoodsList = new List<V2OrderGoods>();

            // The display position is the current line count, so a new line goes last.
            V2OrderGoods orderGoods = NewOrderGoods(goods, mNewOrder.OrderGoodsList.Count, imgradioBtnPackage.Checked);

            // Market-price lines never merge. Cancelling the price dialog or a quantity under 1
            // drops the new line before it is added; market-price goods with options still reach
            // the option editor below.
            if (CommonUtil.isUse(goods.GOODS_MARKET_PRICE, false))
            {
                FormV2InputPrice frmInputPrice = new FormV2InputPrice(orderGoods);
                if (frmInputPrice.ShowDialog(this) != DialogResult.OK || frmInputPrice.Quantity < 1)
                    return;

                orderGoods.PRICE = frmInputPrice.Price;
                orderGoods.QUANTITY = frmInputPrice.Quantity;
                orderGoods.calculate();
            }
            else if (goods.OPTION_COUNT < 1)
            {
                // the same goods without options is one line: its quantity goes up
                V2OrderGoods sameGoods = mNewOrder.OrderGoodsList.FirstOrDefault(o => o.GOODS_ID == goods.GOODS_ID && !o.HasOptionMenu && o.PRICE == goods.GOODS_PRICE && o.ORDER_TYPE_SUB == orderGoods.ORDER_TYPE_SUB);
                // Merging also needs the goods' current price and the same package flag, so a line
                // with a changed price or package state gets a new line; the merged line keeps its
                // place, so the list does not jump to the last page.
                if (sameGoods != null)
                {
                    sameGoods.QUANTITY++;
                    sameGoods.calculate();
                    UpdateOrderItems(true, false);
                    return;
                }
            }

            // The line is added before the option editor opens, so the editor works on a line
            // already in the order; a quantity under 1 afterwards removes it again, and
            // removeOrderGoods renumbers and redraws.
            mNewOrder.OrderGoodsList.Add(orderGoods);

            if (goods.OPTION_COUNT > 0)
            {
                FormV2OrderGoodsDetail frmOrderGoodsDetail = new FormV2OrderGoodsDetail(orderGoods);
                frmOrderGoodsDetail.ShowDialog(this);
                if (orderGoods.QUANTITY < 1)
                {
                    removeOrderGoods(orderGoods);
                    return;
                }
            }

            UpdateOrderItems(true, true);
        }

        /// <summary>
        /// A new order line of one unit of the goods at its price, in display position displayOrder.
        /// </summary>
        public static V2OrderGoods NewOrderGoods(V2Goods goods, int displayOrder, bool package)
        {
            // ORDER_ITEM_ID is a fresh GUID in 32-digit form without hyphens; it tells lines of
            // the same goods apart when one is edited or removed.
            V2OrderGoods orderGoods = new V2OrderGoods
            {
                ORDER_ITEM_ID = Guid.NewGuid().ToString("N"),
                GOODS_ID = goods.GOODS_ID,
                RELATION_CODE = goods.RELATION_CODE,
                DISPLAY_ORDER = displayOrder,
                NAME = goods.GOODS_NAME,
                QUANTITY = 1,
                PRICE = goods.GOODS_PRICE,
                APPLYDISCOUNT = goods.GOODS_DISCOUNT,
                DISCOUNTRATE = 0,
                ORDER_TYPE_SUB = package ? "T" : "",
                goods = goods,
                options = new List<V2OrderGoodsOption>(),
                CheckedChange = false
            };
            // The line carries its totals from the start.
            orderGoods.calculate();
            return orderGoods;
        }

        #endregion

        #region .. Order lines and totals ..

        /// <summary>
        /// Recalculates every line, redraws the list and the totals.
        /// </summary>
        private void UpdateOrderItems(bool bCheckRestOrderBtn, bool gotoLastPage)
        {
            if (mNewOrder == null)
                return;

            if (mNewOrder.OrderGoodsList != null)
            {
                // Every line is recalculated here because callers change QUANTITY or PRICE without
                // calling calculate, such as the double click and the price editor.
                foreach (V2OrderGoods goods in mNewOrder.OrderGoodsList)
                {
                    if (goods != null)
                        goods.calculate();
                }
            }

            FillListViewOrder(mNewOrder.OrderGoodsList, gotoLastPage);
            UpdateOrderTotal(mNewOrder);

            // With a split payment ("M") the card and cash shares were set against the earlier
            // total, so the user is told to check them again.
            if (bCheckRestOrderBtn && GetPaymentMethodByOrderBtn() == "M")
            {
                FormNotify notify = new FormNotify("알림", "[복합결제] 버튼을 클릭 하여\n금액을 확인 해 주세요.", 2000, true);
                notify.ShowDialog(this);
            }
        }

        /// <summary>
        /// 결제 금액: the lines' discounted totals less the order discount (W = won, % = rate) and
        /// the points used; shows the points the order can earn.
        /// </summary>
        private void UpdateOrderTotal(Order OdrItem)
        {
            // Starts from each line's own discounted total; the order discount comes next, then
            // points, so a rate is taken before points.
            long nSumAmount = calculatePaymentAmount(OdrItem.OrderGoodsList);

            labelDiscount.Text = "";

            bool bDiscounted = false;
            if (OdrItem.DISCOUNT > 0)
            {
                if (OdrItem.DISCOUNT_TYPE == "W")
                {
                    nSumAmount -= OdrItem.DISCOUNT;
                    labelDiscount.Text = string.Format("({0}원 할인)", OdrItem.DISCOUNT);
                }
                else if (OdrItem.DISCOUNT_TYPE == "%")
                {
                    // A rate applies to the running sum and the cut is truncated. Example: 12,345
                    // at 10% takes 1,234 off, leaving 11,111.
                    nSumAmount -= (int)(nSumAmount * (OdrItem.DISCOUNT / 100.0f));
                    labelDiscount.Text = string.Format("({0}% 할인)", OdrItem.DISCOUNT);
                }
                bDiscounted = true;
            }

            if (Settings.Default.RD_USE_REWARD_SYSTEM)
            {
                if (OdrItem.MPAIDPOINT > 0)
                {
                    nSumAmount -= OdrItem.MPAIDPOINT;
                    labelDiscount.Text += string.Format(" /포인트 {0}점 사용", OdrItem.MPAIDPOINT);
                    bDiscounted = true;
                }
                else if (Settings.Default.RD_REWARD_TARGET_D && nSumAmount >= Settings.Default.RD_REWARD_MIN_MONEY)
                {
                    int nCalcPoint = (int)(nSumAmount * ((Settings.Default.RD_REWARD_RATIO) / 100.0));
                    labelDiscount.Text += string.Format(" /포인트 {0}점 적립가능", nCalcPoint);
                }
            }

            // This replaces the whole label, discount text included, whenever rewards or the
            // target flag are off.
            if (!Settings.Default.RD_USE_REWARD_SYSTEM || !Settings.Default.RD_REWARD_TARGET_D)
            {
                labelDiscount.Text = " 포인트 사용 안함";
            }

            // PAYMENT is stored as an int taken from the long sum.
            OdrItem.PAYMENT = (int)nSumAmount;
            tbTotalMoney.Text = nSumAmount.ToString("#,##0");

            // The discount button shows as on when either an order discount or used points apply.
            buttonDiscount.Checked = bDiscounted;
            buttonDiscount.Invalidate();
        }

        /// <summary>
        /// 판매 금액 합계: the lines' totals (with options) before discounts.
        /// </summary>
        public static long calculateTotalAmount(IList<V2OrderGoods> v2OrderGoodsList)
        {
            if (v2OrderGoodsList == null)
                return 0;
            return v2OrderGoodsList.Where(o => o != null).Sum(o => (long)o.TOTAL_AMOUNT);
        }

        /// <summary>
        /// The lines' totals after each line's own discount.
        /// </summary>
        public static long calculatePaymentAmount(IList<V2OrderGoods> v2OrderGoodsList)
        {
            if (v2OrderGoodsList == null)
                return 0;
            return v2OrderGoodsList.Where(o => o != null).Sum(o => (long)o.DISCOUNTED_TOTAL_AMOUNT);
        }

        private void imgBtnOrderPgUp_Click(object sender, EventArgs e)
        {
            if (mOrderedMenuPI == null || mNewOrder == null || mNewOrder.OrderGoodsList == null)
                return;

            mOrderedMenuPI.PagePrev();
            FillListViewOrder(mNewOrder.OrderGoodsList, false);
        }

        private void imgBtnOrderPgDn_Click(object sender, EventArgs e)
        {
            if (mOrderedMenuPI == null || mNewOrder == null || mNewOrder.OrderGoodsList == null)
                return;

            mOrderedMenuPI.PageNext();
            FillListViewOrder(mNewOrder.OrderGoodsList, false);
        }

        private void listViewOrder_MouseClick(object sender, MouseEventArgs e)
        {
            if (listViewOrder.SelectedItems.Count < 1)
                return;

            V2OrderGoods v2OrderGoods = listViewOrder.SelectedItems[0].Tag as V2OrderGoods;
            if (v2OrderGoods == null)
                return;

            modifyOrderGoods(v2OrderGoods);
        }

        /// <summary>
        /// 더블클릭: one unit less; the line goes at 0.
        /// </summary>
        private void listViewOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (listViewOrder.SelectedItems.Count < 1)
                return;

            V2OrderGoods v2OrderGoods = listViewOrder.SelectedItems[0].Tag as V2OrderGoods;
            if (v2OrderGoods == null)
                return;

            // A line at 1 or less is removed rather than dropped to 0.
            if (v2OrderGoods.QUANTITY <= 1)
            {
                removeOrderGoods(v2OrderGoods);
                return;
            }
            v2OrderGoods.QUANTITY--;
            UpdateOrderItems(true, false);
        }

        private void removeOrderGoods(V2OrderGoods v2OrderGoods)
        {
            // Lines are matched by ORDER_ITEM_ID as well as GOODS_ID, since the same goods can sit
            // on several lines.
            V2OrderGoods removeOrderGoods = mNewOrder.OrderGoodsList.FirstOrDefault(
                T => T.ORDER_ITEM_ID == v2OrderGoods.ORDER_ITEM_ID && T.GOODS_ID.Equals(v2OrderGoods.GOODS_ID));
            if (removeOrderGoods == null)
                return;

            mNewOrder.OrderGoodsList.Remove(removeOrderGoods);
            // DISPLAY_ORDER is renumbered from 0 on each line and its options, so positions stay
            // contiguous. Example: removing the second of three lines leaves 0 and 1.
            for (int i = 0; i < mNewOrder.OrderGoodsList.Count; i++)
            {
                mNewOrder.OrderGoodsList[i].DISPLAY_ORDER = i;
                if (mNewOrder.OrderGoodsList[i].options != null)
                    mNewOrder.OrderGoodsList[i].options.ForEach(o => o.DISPLAY_ORDER = i);
            }
            UpdateOrderItems(true, false);
        }

        /// <summary>
        /// 주문 상품 수정: market price first (price and quantity), then options and quantity.
        /// </summary>
        private void modifyOrderGoods(V2OrderGoods v2OrderGoods)
        {
            V2OrderGoods selOrderGoods = mNewOrder.OrderGoodsList.FirstOrDefault(
                T => T.ORDER_ITEM_ID == v2OrderGoods.ORDER_ITEM_ID && T.GOODS_ID.Equals(v2OrderGoods.GOODS_ID));
            if (selOrderGoods == null)
                return;

            if (selOrderGoods.goods != null && CommonUtil.isUse(selOrderGoods.goods.GOODS_MARKET_PRICE, false))
            {
                // The price editor gets every line of the same goods, not just this one.
                List<V2OrderGoods> curItems = mNewOrder.OrderGoodsList.Where(o => o.GOODS_ID.Equals(v2OrderGoods.GOODS_ID)).ToList();
                FormV2InputPrice frmInputPrice = new FormV2InputPrice(selOrderGoods, curItems);
                // Cancelling the price dialog also skips the option editor.
                if (frmInputPrice.ShowDialog(this) != DialogResult.OK)
                    return;

                if (frmInputPrice.Quantity < 1)
                {
                    removeOrderGoods(selOrderGoods);
                    return;
                }
                selOrderGoods.PRICE = frmInputPrice.Price;
                selOrderGoods.QUANTITY = frmInputPrice.Quantity;
                // After a price change the option editor still opens on the same line.
                UpdateOrderItems(true, false);
            }

            FormV2OrderGoodsDetail frmOrderGoodsDetail = new FormV2OrderGoodsDetail(selOrderGoods);
            frmOrderGoodsDetail.ShowDialog(this);
            // Only when the editor reports a change is the line checked and the list redrawn; a
            // quantity under 1 then removes it.
            if (frmOrderGoodsDetail.NeedRefresh)
            {
                if (selOrderGoods.QUANTITY < 1)
                {
                    removeOrderGoods(selOrderGoods);
                    return;
                }
                UpdateOrderItems(true, false);
            }
        }

        /// <summary>
        /// 할인: a number in won, or a number ending in % for a rate; empty or 0 takes the
        /// discount off. With rewards on, the points to use follow (at most the caller's points).
        /// </summary>
        private void buttonDiscount_Click(object sender, EventArgs e)
        {
            // With no order the button is left off and nothing is asked.
            if (mNewOrder == null)
            {
                buttonDiscount.Checked = false;
                buttonDiscount.Invalidate();
                return;
            }

            FormOrder2.AskDiscountAndPoints(this, mDao, mNewOrder, mCID);
            UpdateOrderItems(true, false);
        }

        #endregion

        #region .. Payment buttons ..

        private void imgradioBtnCard_Click(object sender, EventArgs e)
        {
            this.InvalidatePaidButton(EOrderButtonType.CARD);
        }

        private void imgradioBtnCash_Click(object sender, EventArgs e)
        {
            this.InvalidatePaidButton(EOrderButtonType.CASH);
        }

        private void imgradioBtnPrePaid_Click(object sender, EventArgs e)
        {
            // Prepaid is checked before the company is picked, so an empty code list or a
            // cancelled picker keeps prepaid with the previous company code.
            this.InvalidatePaidButton(EOrderButtonType.PREPAID);
            SelectPrepaidCompany();
        }

        private void imgradioBtnMulti_Click(object sender, EventArgs e)
        {
            if (this.mNewOrder == null)
                return;

            FormPaymentSelect_Delivery frm = new FormPaymentSelect_Delivery(this.mNewOrder);
            // The button switches to split only on OK; otherwise the previous payment button
            // stays. The shares survive because SetPaymentMethodData leaves them alone for MULTI.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.InvalidatePaidButton(EOrderButtonType.MULTI);
                this.mNewOrder.MPAIDCARD = frm.mMultiCard;
                this.mNewOrder.MPAIDCASH = frm.mMultiCash;
            }
        }

        private void imgradioBtnPackage_Click(object sender, EventArgs e)
        {
            this.InvalidatePaidButton(EOrderButtonType.PACKAGE);
        }

        private void SelectPrepaidCompany()
        {
            IList<CommonCode> PrepaidCompanyList = this.mDao.SelectCommonCodeByGroup("PREPAIDCOMPANY", "CODE", "");
            if (PrepaidCompanyList == null || PrepaidCompanyList.Count < 1)
                return;

            string LastSelectedID = "";
            // Without a caller number nothing is preselected.
            if (!string.IsNullOrEmpty(this.mCID))
            {
                LastSelectedID = this.mDao.SelectMyLastPrepaidCmpID(this.mCID);
            }

            FormPickPrepaidType formPickPrepaidType = new FormPickPrepaidType(LastSelectedID);
            formPickPrepaidType.SetPrepaidCompanyList(PrepaidCompanyList);
            if (formPickPrepaidType.ShowDialog() == DialogResult.OK)
            {
                this.mIF.PREPAIDCMPCODE = formPickPrepaidType.mSelectedItemCODE;
            }
        }

        private void InvalidatePaidButton(EOrderButtonType ePaidType)
        {
            // Read before the buttons change, to tell whether the package state toggled.
            bool bWasPackageChecked = this.imgradioBtnPackage.Checked;

            // Exactly one of the five buttons ends up checked.
            this.imgradioBtnCard.Checked = ePaidType == EOrderButtonType.CARD;
            this.imgradioBtnCash.Checked = ePaidType == EOrderButtonType.CASH;
            this.imgradioBtnPrePaid.Checked = ePaidType == EOrderButtonType.PREPAID;
            this.imgradioBtnMulti.Checked = ePaidType == EOrderButtonType.MULTI;
            this.imgradioBtnPackage.Checked = ePaidType == EOrderButtonType.PACKAGE;

            this.imgradioBtnCard.Invalidate();
            this.imgradioBtnCash.Invalidate();
            this.imgradioBtnPrePaid.Invalidate();
            this.imgradioBtnMulti.Invalidate();
            this.imgradioBtnPackage.Invalidate();

            this.SetPaymentMethodData();

            // Only a package toggle rewrites every line's ORDER_TYPE_SUB and redraws the menu and
            // list. This also keeps merging in DoAddOrderMenu consistent, since it compares
            // ORDER_TYPE_SUB.
            if (bWasPackageChecked != (ePaidType == EOrderButtonType.PACKAGE))
            {
                // 포장 표시 (메뉴 버튼과 주문 목록)
                string orderTypeSub = ePaidType == EOrderButtonType.PACKAGE ? "T" : "";
                if (this.mNewOrder != null && this.mNewOrder.OrderGoodsList != null)
                {
                    foreach (V2OrderGoods goods in this.mNewOrder.OrderGoodsList)
                        goods.ORDER_TYPE_SUB = orderTypeSub;
                }
                this.FillSubMenu(this.mCurSelectedCategory);
                if (this.mNewOrder != null)
                {
                    this.FillListViewOrder(this.mNewOrder.OrderGoodsList);
                }
            }
        }

        private bool SetPaymentMethodData()
        {
            EOrderButtonType PaymentMethod = this.GetCheckedButtonType();

            if (this.mNewOrder != null)
            {
                // Codes: C card, S cash, P prepaid, M split, blank for package. Single methods
                // zero the split shares, and split keeps them. Package pairs ORDER_TYPE_SUB "T"
                // with ORDER_PACKAGE_FLAG "P", the pair SaveCustomerInfo checks to skip the
                // customer save.
                switch (PaymentMethod)
                {
                    case EOrderButtonType.CARD:
                    case EOrderButtonType.CASH:
                    case EOrderButtonType.PREPAID:
                        this.mNewOrder.ORDER_TYPE_SUB = "";
                        this.mNewOrder.ORDER_PACKAGE_FLAG = "";
                        this.mNewOrder.PAYMENT_METHOD = PaymentMethod == EOrderButtonType.CARD ? "C" : (PaymentMethod == EOrderButtonType.CASH ? "S" : "P");
                        this.mNewOrder.MPAIDCARD = 0;
                        this.mNewOrder.MPAIDCASH = 0;
                        break;
                    case EOrderButtonType.MULTI:
                        this.mNewOrder.ORDER_TYPE_SUB = "";
                        this.mNewOrder.ORDER_PACKAGE_FLAG = "";
                        this.mNewOrder.PAYMENT_METHOD = "M";
                        break;
                    case EOrderButtonType.PACKAGE:
                        this.mNewOrder.PAYMENT_METHOD = "";       //금액 0원이므로 결제구분도 공백.
                        this.mNewOrder.MPAIDCARD = 0;
                        this.mNewOrder.MPAIDCASH = 0;
                        this.mNewOrder.ORDER_TYPE_SUB = "T";
                        this.mNewOrder.ORDER_PACKAGE_FLAG = "P";
                        break;
                    // With no button checked this shows a message and returns false. With no order
                    // there is nothing to set and the result is true.
                    default:
                        MsgBox.Inform("알수 없는 에러", false);
                        return false;
                }
            }
            return true;
        }

        #endregion

        #region .. Address keys ..

        private void imgBtnAddress_Click(object sender, EventArgs e)
        {
            toggleAddressType();
        }

        private void imgBtnBackSpc_Click(object sender, EventArgs e)
        {
            FormOrder2.DeleteBeforeCaret(tbAddress2);
        }

        private void tbAddress2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SuppressKeyPress keeps Enter from reaching the text box, and the search runs
                // instead.
                e.SuppressKeyPress = true;
                buttonSearchAddress_Click(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 주소 검색: the typed address through the address service; the road and lot forms are
        /// kept for the save.
        /// </summary>
        private void buttonSearchAddress_Click(object sender, EventArgs e)
        {
            // A blank first address line is refused before the address service is called.
            if (string.IsNullOrEmpty(tbAddress1.Text.Trim()))
            {
                MsgBox.Inform("검색할 주소를 입력해 주세요.", false);
                return;
            }
            if (!getRoadAddr(false))
            {
                ToastsManager.toastsWarning("주소를 찾을 수 없습니다.", 3000);
                return;
            }
            ToastsManager.toastsInformation(string.Format("{0} {1}", mIF.tbRoadAddr1, mIF.tbRoadAddr2).Trim(), 3000);
        }

        /// <summary>
        /// 도로명 주소 1: in road mode the first address line becomes the address service's road
        /// address, so the saved order and customer carry its normal form.
        /// </summary>
        private void ConvertRoad_Address1()
        {
            tbAddress1.Text = FormOrder2.RoadAddress1(tbAddress1.Text, tbAddress2.Text, mAddressType);
        }

        private void imgBtnBuild_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbAddress1.Text.Trim()))
                return;

            FormPickAptBld pickAptBld = new FormPickAptBld(tbAddress1.Text.Trim(), mAddressType);
            if (pickAptBld.ShowDialog(this) == DialogResult.OK && !string.IsNullOrEmpty(pickAptBld.m_strBuilding))
            {
                // The building name is followed by a space with the caret at the end, so the unit
                // can be typed next; the flag is saved later as BLD_ADDR_FLAG.
                tbAddress2.Text = pickAptBld.m_strBuilding + " ";
                tbAddress2.SelectionStart = tbAddress2.Text.Length;
                isPickAptBlg = true;
                if (mIF != null)
                    mIF.isPickAptBlg = "Y";
            }
            // Focus returns to the second address box even when the picker is cancelled.
            tbAddress2.Focus();
        }

        #endregion

        #region .. Customer ..

        // 고객 정보 저장 (legacy FormOrder2)
        protected void SaveCustomerInfo()
        {
            // 배달 패키지는 고객의 주소정보 없이도 주문이 가능해야함. SaveCustomerInfo() 함수 패스
            if (mNewOrder != null && mNewOrder.ORDER_TYPE_SUB == "T" && mNewOrder.ORDER_PACKAGE_FLAG == "P")
            {
                return;
            }

            bool MustInsert = false;

            if (this.mCustomer == null)
            {
                Customer addCustomer = new Customer();

                addCustomer.CUSTOMER_NAME = this.mIF == null ? "" : this.mIF.tbName;
                addCustomer.CUSTOMER_TEL_NUM = StringUtil.RemoveDash(mCID);
                addCustomer.ADDRESS_GUBUN = this.mAddressType;
                // In D mode the typed lines are the lot address and the road address comes from
                // mIF; in R mode it is the other way round.
                if ("D" == this.mAddressType)
                {
                    // A picked zip code wins over the one in mIF.
                    addCustomer.ZIPCODE = string.IsNullOrEmpty(this.mSelectedZipcode) ? (mIF == null ? "" : StringUtil.RemoveDash(mIF.tbZipcode)) : mSelectedZipcode;

                    addCustomer.CUSTOMER_ADDRESS_1 = tbAddress1.Text;
                    addCustomer.CUSTOMER_ADDRESS_2 = tbAddress2.Text;

                    addCustomer.NEW_ZIPCODE = this.mIF == null ? String.Empty : StringUtil.RemoveDash(this.mIF.tbNewZipcode);
                    addCustomer.ROAD_NAME_ADDRESS_1 = this.mIF == null ? String.Empty : this.mIF.tbRoadAddr1;
                    addCustomer.ROAD_NAME_ADDRESS_2 = this.mIF == null ? String.Empty : this.mIF.tbRoadAddr2;
                }
                else if ("R" == this.mAddressType)
                {
                    addCustomer.ZIPCODE = this.mIF == null ? String.Empty : StringUtil.RemoveDash(this.mIF.tbZipcode);
                    addCustomer.CUSTOMER_ADDRESS_1 = this.mIF == null ? String.Empty : this.mIF.tbJibunAddr1;
                    addCustomer.CUSTOMER_ADDRESS_2 = this.mIF == null ? String.Empty : this.mIF.tbJibunAddr2;
                    addCustomer.NEW_ZIPCODE = this.mSelectedZipcode;
                    addCustomer.ROAD_NAME_ADDRESS_1 = tbAddress1.Text;
                    addCustomer.ROAD_NAME_ADDRESS_2 = tbAddress2.Text;
                }

                addCustomer.DISPLAY_ADDR = this.tbDispAddress1.Text;
                addCustomer.BLD_ADDR_FLAG = this.mIF == null ? "N" : this.mIF.isPickAptBlg;

                // Asks before overwriting an existing customer with the same number.
                SaveCustomerInfo(addCustomer);

                // Set whether or not the save wrote anything; it writes nothing when the user
                // declines the overwrite.
                this.mCustomer = addCustomer;
                //더이상 할일이 없다.
            }
            else
            {
                // Without a stored number no change is found, and only the points recalculation
                // below can run.
                if (!string.IsNullOrEmpty(this.mCustomer.CUSTOMER_TEL_NUM))
                {
                    // check if any data has changed. we'll refresh the customer entry in the system if any
                    // of the shipping data has been changed.
                    if (this.mCustomer.CUSTOMER_NAME != (mIF == null ? "" : mIF.tbName))
                    {
                        MustInsert = true;
                    }
                    if (this.mCustomer.CUSTOMER_TEL_NUM != StringUtil.RemoveDash(mCID))
                    {
                        MustInsert = true;
                    }
                    // D compares the lot lines and R the road lines, each against the typed text.
                    if ("D" == this.mAddressType)
                    {
                        if (!string.IsNullOrEmpty(this.tbAddress1.Text))
                        {
                            // A blank typed line 1 never counts as a change, but any difference in
                            // line 2, including a blank one, does.
                            if (string.IsNullOrEmpty(this.mCustomer.CUSTOMER_ADDRESS_1))
                            {
                                MustInsert = true;
                            }
                            else if (this.mCustomer.CUSTOMER_ADDRESS_1 != this.tbAddress1.Text)
                            {
                                MustInsert = true;
                            }
                        }

                        if (this.mCustomer.CUSTOMER_ADDRESS_2 != this.tbAddress2.Text)
                        {
                            MustInsert = true;
                        }
                    }
                    else if ("R" == this.mAddressType)
                    {
                        if (!string.IsNullOrEmpty(this.tbAddress1.Text))
                        {
                            if (string.IsNullOrEmpty(this.mCustomer.ROAD_NAME_ADDRESS_1))
                            {
                                MustInsert = true;
                            }
                            else if (this.mCustomer.ROAD_NAME_ADDRESS_1 != this.tbAddress1.Text)
                            {
                                MustInsert = true;
                            }
                        }
                        if (this.mCustomer.ROAD_NAME_ADDRESS_2 != this.tbAddress2.Text)
                        {
                            MustInsert = true;
                        }

                    }
                }

                // Edits made from the order-complete screen must not update the CUSTOMER table, so
                // this overrides any detected change.
                if (mOrderFrom == 101) // 주문완료창(저장) 에서  수정은 CUSTOMER 테이블에 UPDATE 하면 안됨.
                {
                    MustInsert = false;
                } // *101 주문완료창에서 수정후 저장

                if (MustInsert)
                {
                    // This is the same object as mCustomer, so the loaded customer is changed in
                    // place even before the database write.
                    Customer updateCustomer = this.mCustomer;

                    // Set the data from our GUI to our custom updateCustomer Order object.
                    updateCustomer.CUSTOMER_NAME = this.mIF == null ? "" : this.mIF.tbName;
                    updateCustomer.CUSTOMER_TEL_NUM = StringUtil.RemoveDash(mCID);
                    updateCustomer.ADDRESS_GUBUN = this.mAddressType;
                    if ("D" == this.mAddressType)
                    {
                        updateCustomer.ZIPCODE = string.IsNullOrEmpty(this.mSelectedZipcode) ? (this.mIF == null ? string.Empty : StringUtil.RemoveDash(this.mIF.tbZipcode)) : this.mSelectedZipcode;
                        updateCustomer.CUSTOMER_ADDRESS_1 = this.tbAddress1.Text.TrimEnd();
                        updateCustomer.CUSTOMER_ADDRESS_2 = this.tbAddress2.Text.TrimEnd();
                        updateCustomer.NEW_ZIPCODE = this.mIF == null ? string.Empty : StringUtil.RemoveDash(this.mIF.tbNewZipcode);
                        updateCustomer.ROAD_NAME_ADDRESS_1 = this.mIF == null ? string.Empty : this.mIF.tbRoadAddr1;
                        updateCustomer.ROAD_NAME_ADDRESS_2 = this.mIF == null ? string.Empty : this.mIF.tbRoadAddr2;
                    }
                    else if ("R" == this.mAddressType)
                    {
                        updateCustomer.ZIPCODE = this.mIF == null ? string.Empty : StringUtil.RemoveDash(this.mIF.tbZipcode);
                        updateCustomer.CUSTOMER_ADDRESS_1 = this.mIF == null ? string.Empty : this.mIF.tbJibunAddr1;
                        updateCustomer.CUSTOMER_ADDRESS_2 = this.mIF == null ? string.Empty : this.mIF.tbJibunAddr2;
                        updateCustomer.NEW_ZIPCODE = string.IsNullOrEmpty(this.mSelectedZipcode) ? (this.mIF == null ? string.Empty : StringUtil.RemoveDash(this.mIF.tbNewZipcode)) : this.mSelectedZipcode;
                        updateCustomer.ROAD_NAME_ADDRESS_1 = this.tbAddress1.Text.TrimEnd();
                        updateCustomer.ROAD_NAME_ADDRESS_2 = this.tbAddress2.Text.TrimEnd();
                    }

                    updateCustomer.BLD_ADDR_FLAG = this.mIF == null ? "N" : this.mIF.isPickAptBlg;
                    updateCustomer.DISPLAY_ADDR = this.tbDispAddress1.Text;

                    // No overwrite question here: the loaded customer is updated.
                    SaveCustomerInfo(updateCustomer, false);
                }
                else
                {
                    // When nothing changed, the customer's point balance is still recalculated so
                    // it reflects this order.
                    if (Settings.Default.RD_USE_REWARD_SYSTEM && Settings.Default.RD_REWARD_TARGET_D)
                    {
                        MypointMgr _MypointMgr = new MypointMgr(this.mDao);
                        _MypointMgr.RecalcMyPoint(this.mCustomer.CUSTOMER_TEL_NUM, false);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts or updates a customer keyed by phone number. When asked, it first looks for an
        /// existing customer with that number. If one exists and the user answers no, nothing is
        /// written. If the user answers yes, that customer is updated instead of inserting a
        /// duplicate.
        /// </summary>
        private void SaveCustomerInfo(Customer pCustomer, bool bAskOverwrite = true)
        {
            bool bRegisterNew = true;

            if (bAskOverwrite)
            {
                // if old customer is not found, ask to replace old infomation
                IList<Customer> cList = null;
                // The number is trimmed at the end for the search; a match means an update instead
                // of an insert.
                cList = this.mDao.SearchCustomer(pCustomer.CUSTOMER_TEL_NUM.TrimEnd(), SEARCH_TYPE.PHONE_NUM, true);
                if (cList != null && cList.Count > 0)
                {
                    DialogResult dsRst = MsgBox.AskYesNo("같은 전화 번호에 고객정보가 있습니다.\n덮어 쓸까요?", false, false);
                    if (dsRst == DialogResult.Yes)
                    {
                        bRegisterNew = false;
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else
            {
                bRegisterNew = false;
            }
            // The stored point balance is recalculated from the reward records on every write, not
            // copied from the object.
            pCustomer.CURRPOINT = MypointMgr.SUM_RewardPoint(this.mDao, pCustomer.CUSTOMER_TEL_NUM, false);

            // The keys are the parameter names the mapped insert and update statements read.
            Hashtable Conditions = new Hashtable();
            Conditions.Add("CUSTOMER_NAME", pCustomer.CUSTOMER_NAME);
            Conditions.Add("CUSTOMER_TEL_NUM", pCustomer.CUSTOMER_TEL_NUM);
            Conditions.Add("ZIPCODE", pCustomer.ZIPCODE);
            Conditions.Add("CUSTOMER_ADDRESS_1", pCustomer.CUSTOMER_ADDRESS_1);
            Conditions.Add("CUSTOMER_ADDRESS_2", pCustomer.CUSTOMER_ADDRESS_2);
            Conditions.Add("NEW_ZIPCODE", pCustomer.NEW_ZIPCODE);
            Conditions.Add("ROAD_NAME_ADDRESS_1", pCustomer.ROAD_NAME_ADDRESS_1);
            Conditions.Add("ROAD_NAME_ADDRESS_2", pCustomer.ROAD_NAME_ADDRESS_2);
            Conditions.Add("ADDRESS_GUBUN", pCustomer.ADDRESS_GUBUN);
            Conditions.Add("BLD_ADDR_FLAG", pCustomer.BLD_ADDR_FLAG);
            Conditions.Add("DISPLAY_ADDR", pCustomer.DISPLAY_ADDR);
            Conditions.Add("CURRPOINT", pCustomer.CURRPOINT);

            if (bRegisterNew)
            {
                this.mDao.InsertData("Order.InsertCustomer", Conditions);
            }
            else
            {
                this.mDao.UpdateData("Order.UpdateCustomer", Conditions);
            }

        }

        #endregion

        #region .. Others ..

        private void chkNeedRecoveryPlate_Click(object sender, EventArgs e)
        {
            // The check state is flipped here on each click, then repainted.
            chkNeedRecoveryPlate.Checked = !chkNeedRecoveryPlate.Checked;
            chkNeedRecoveryPlate.Invalidate();
        }

        /// <summary>
        /// 예약 알림: the time the order is to be reminded of (today or later).
        /// </summary>
        private void ReserveNoticeBtn_Click(object sender, EventArgs e)
        {
            ReserveNotify.CReserveNotifyInfo info = FormOrder2.PickReserveTime(this, m_ReserveNotifyInfo);
            // A null result means no time was picked, and the earlier reminder stays.
            if (info == null)
                return;

            m_ReserveNotifyInfo = info;
            // The button shows the time in 24-hour form.
            ReserveNoticeBtn.Text = info.m_dtReserveTime.ToString("HH:mm");
        }

        private void imgBtnCancel_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when lines exist; No keeps the form open.
            if (mNewOrder != null && mNewOrder.OrderGoodsList != null && mNewOrder.OrderGoodsList.Count > 0)
            {
                if (MsgBox.AskYesNo(mModifyMode ? "주문 수정을 취소 하시겠습니까?" : "현재 주문을 취소 하시겠습니까?", false, false) == DialogResult.No)
                    return;
            }

            InitOrderList();

            FrmMain.gMain.RemoveAbsenceTelInfo(mCID);

            // Inside a tab, the tab closes the form by its title; otherwise the form closes
            // itself.
            if (mParentTab != null)
                mParentTab.CloseOrder(this.Text);
            else
                this.Close();
        }

        /// <summary>
        /// 착신 이력: the call of this number gets the order it led to.
        /// </summary>
        private void UpdateCIDHistory(string sTelNum, string sOrderNo)
        {
            FormOrder2.UpdateCIDHistory(mDao, sTelNum, sOrderNo);
        }

        #endregion
    }
}
