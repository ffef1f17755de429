/*
 * Shows, edits, saves and cancels the goods of a table order held in mNewOrder.
 * ShowOrderListPerPage and listViewOrder_DrawSubItem page the goods into the owner-drawn
 * listViewOrder and bind each row and its cancel button to a V2OrderGoods through Tag. The click
 * and button handlers read that Tag back, find the matching line in mNewOrder.OrderGoodsList, and
 * edit or remove it before calling UpdateOrderItems. SaveOrderInfo writes the header, the detail
 * rows and the history rows through mDao. Once a save has reached the detail stage, mModifyMode is
 * true, so later saves update the same order number instead of creating a new one. GoHome calls
 * InitOrderList, which disposes mNewOrder and sets it to null, so the handlers that check for null
 * afterwards return early.
 */
namespace QUADARIO.MyCall.App.V2.Forms
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;
    using QUADARIO.MyCall.App;
    using QUADARIO.MyCall.App.DAO;
    using QUADARIO.MyCall.App.GUIControl;
    using QUADARIO.MyCall.App.Model;
    using QUADARIO.MyCall.App.Notification;
    using QUADARIO.MyCall.App.PackageOrder;
    using QUADARIO.MyCall.App.Properties;
    using QUADARIO.MyCall.App.Utils;
    using QUADARIO.MyCall.App.V2.Model;

    public partial class FormV2ShopOrder2 : Form
    {
        // Logic
        /// <summary>
        /// 지정한 주문 정보중 주문목록 부분만 화면에 표시한다.
        /// </summary>
        /// <param name="v2OrderGoodsList">주문 상품 목록</param>
        private void ShowOrderListPerPage(List<V2OrderGoods> v2OrderGoodsList)
        {
            // Without paging info nothing is drawn. This method only appends rows and shows
            // buttons; it never clears listViewOrder or hides buttons left over from an earlier
            // page.
            if (this.mOrderedMenuPI == null)
            {
                return;
            }

            // mCurPage is 1-based and endIdx is capped at mItemCnt. With 5 items per page and 12
            // items, page 2 gives indexes 5 to 9 and page 3 gives 10 to 11.
            var startIdx = (this.mOrderedMenuPI.mCurPage - 1) * this.mOrderedMenuPI.mItemPerPage;
            var endIdx = (this.mOrderedMenuPI.mCurPage * this.mOrderedMenuPI.mItemPerPage) >= this.mOrderedMenuPI.mItemCnt ? this.mOrderedMenuPI.mItemCnt : this.mOrderedMenuPI.mCurPage * this.mOrderedMenuPI.mItemPerPage;
            var cancelBtnIdx = 0;

            for (int i = startIdx; i < endIdx; i++)
            {
                // The index range comes from the paging info, not from the list, so the list must
                // hold at least mItemCnt entries.
                V2OrderGoods v2OrderGoods = v2OrderGoodsList.ElementAt(i);

                // DISPLAY_ORDER is 0-based, so the first column shows it plus one as the visible
                // row number.
                System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem((v2OrderGoods.DISPLAY_ORDER + 1).ToString("#,##0"));

                string goodsName = v2OrderGoods.NAME.TrimEnd();
                if (v2OrderGoods.options != null && v2OrderGoods.options.Count > 0)
                {
                    V2OrderGoodsOption option = v2OrderGoods.options.First();

                    // For goods with options, the package suffix is added when ORDER_TYPE_SUB is
                    // "T". A second line then shows the first option's name and, if there are more
                    // options, the count of the remaining ones (three options add a count of 2).
                    goodsName = goodsName + (v2OrderGoods.ORDER_TYPE_SUB == "T" ? PackageOrderDefine.PACKAGE_STRING : "");

                    goodsName += "\r\n  + " + option.NAME + (v2OrderGoods.options.Count > 1 ? " 외 " + (v2OrderGoods.options.Count - 1).ToString("#,##0") + "건" : string.Empty);
                    li.SubItems.Add(goodsName);
                }
                else
                {
                    li.SubItems.Add(goodsName + (v2OrderGoods.ORDER_TYPE_SUB == "T" ? PackageOrderDefine.PACKAGE_STRING : ""));
                }

                li.SubItems.Add(v2OrderGoods.PRICE.ToString("#,##0"));
                li.SubItems.Add(v2OrderGoods.QUANTITY.ToString("#,##0"));
                li.SubItems.Add(v2OrderGoods.TOTAL_AMOUNT.ToString("#,##0"));
                // DrawSubItem, the mouse handlers and the cancel buttons all read the goods object
                // back from this Tag.
                li.Tag = v2OrderGoods; // tag는 주문 상품 객체로 처리
                li.ForeColor = System.Drawing.Color.White;
                this.listViewOrder.Items.Add(li);

                // Cancel buttons are handed out by position, so the k-th row on the page gets the
                // k-th button. Rows beyond the number of buttons get none.
                if (this.m_CancelOrderBtnList != null && cancelBtnIdx < this.m_CancelOrderBtnList.Count)
                {
                    this.m_CancelOrderBtnList[cancelBtnIdx].Visible = true;
                    this.m_CancelOrderBtnList[cancelBtnIdx].Tag = v2OrderGoods; // 해당 주문 상품 객체를 tag로
                    cancelBtnIdx++;
                }

                // This runs inside the loop, so an empty page leaves the remove-all button's
                // visibility as it was.
                this.buttonRemoveAllOrderGoods.Visible = this.listViewOrder.Items.Count > 0;
            }
        }

        // ListView Event
        private void listViewOrder_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
        }

        /// <summary>
        /// Owner-draws one cell. A selected row gets the highlight background and text brush, and
        /// every cell gets an outline. Column 4 is drawn as plain right-aligned text. Column 1
        /// holds the goods name, and column 2 is split into a price, quantity and amount line over
        /// a memo line. Any other column gets right-aligned text in a slightly inset rectangle.
        /// </summary>
        private void listViewOrder_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            Brush curTextPen = FormV2ShopOrder2.mOrderListDefaultText;

            // The default format centres text vertically and aligns it right. Column 4 and the
            // generic case at the end use it.
            StringFormat drawSubItemStringFormat = new StringFormat();
            drawSubItemStringFormat.LineAlignment = StringAlignment.Center;
            drawSubItemStringFormat.Alignment = StringAlignment.Far;

            // Only the first selected item counts, so the highlight follows a single row.
            if ((this.listViewOrder.SelectedItems.Count > 0) &&
                (this.listViewOrder.SelectedItems[0].Index == e.ItemIndex))
            {
                curTextPen = FormV2ShopOrder2.mOrderListSelectedText;
                e.Graphics.FillRectangle(FormV2ShopOrder2.mOrderListSelectedBackground, e.Bounds);
            }

            // Background Rect
            e.Graphics.DrawRectangle(FormV2ShopOrder2.mOrderListOutlinePen, e.Bounds);

            if (e.ColumnIndex == 1)
            {
                // 주문 상품 이름
                drawSubItemStringFormat.Alignment = StringAlignment.Near;
            }

            if (e.ColumnIndex == 4)
            {
                e.Graphics.DrawString(e.SubItem.Text, this.listViewOrder.Font, curTextPen, e.Bounds, drawSubItemStringFormat);
            }
            else
            {
                // The row's goods object set in ShowOrderListPerPage. Column 2 uses it to draw its
                // values directly rather than from the sub-item text.
                V2OrderGoods v2OrderGoods = e.Item.Tag as V2OrderGoods;

                Rectangle b = e.Bounds;
                // The text area for the generic columns is inset by 2 pixels on each side.
                b.Inflate(-2, -2);

                if (e.ColumnIndex == 1) // 주문 상품 칼럼은 문지열 길이에 따라 폰트 크기 조절
                {
                    // A cell at (0,0) sized 100x40 gives a name area of (5,2) sized 90x36, then
                    // moved down to Y 4.
                    Rectangle r = e.Bounds;
                    r.Inflate(-5, -2);
                    r.Y += 2;

                    using (var stringFormat = new StringFormat()
                    {
                        Alignment = getStringAlignment(this.listViewOrder.Columns[e.ColumnIndex].TextAlign),
                        LineAlignment = StringAlignment.Center,
                        Trimming = StringTrimming.None
                    })
                    {
                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        StringAlignment saveAlignment = stringFormat.Alignment;
                        // The column's TextAlign is read into the format but then replaced by
                        // Near, so names are always left-aligned. With Trimming None and no NoWrap
                        // flag, long names wrap inside r.
                        stringFormat.Alignment = StringAlignment.Near;
                        stringFormat.LineAlignment = StringAlignment.Center;
                        e.Graphics.DrawString(e.SubItem.Text, this.listViewOrder.Font, curTextPen, r, stringFormat);

                        // Draws the cell's right border as a single vertical line in the outline
                        // pen.
                        e.Graphics.DrawLines
                        (
                            FormV2ShopOrder2.mOrderListOutlinePen,
                            new Point[]
                            {
                                new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y),
                                new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height)
                            }
                        );
                        stringFormat.Alignment = saveAlignment;
                    }

                }
                else
                {
                    // Looks up the menu entry with the same GOODS_ID in the currently selected
                    // category. Entries whose Goods is null never match, and with no category or
                    // goods list it stays null.
                    V2OrderDisplayGoods displayGoods = null;
                    if (this.mCurSelectedCategory != null && this.mCurSelectedCategory.GoodsList != null)
                    {
                        displayGoods = this.mCurSelectedCategory.GoodsList.FirstOrDefault(
                                        x => x.Goods != null ? x.Goods.GOODS_ID == v2OrderGoods.GOODS_ID : false);
                    }

                    if (e.ColumnIndex == 2) // 주문 2줄 칼럼 (단가/수량/금액, 메모)
                    {
                        // A 40-pixel-high cell gives a 20-pixel top line and a 2-pixel margin. The
                        // bottom half holds the memo.
                        float twoLineUnitHeight = 0.5f; // 2줄 Height 50%
                        float twoLineMergin = 0.05f; // 2줄 여백 5%

                        Rectangle bTemp = e.Bounds;
                        int lineHeight = (int)(bTemp.Height * twoLineUnitHeight);
                        int lineMergin = (int)(bTemp.Height * twoLineMergin);

                        // Without a goods object in the Tag, column 2 skips this block and falls
                        // to the generic text drawing below.
                        if (v2OrderGoods != null)
                        {
                            using (StringFormat stringFormat = new StringFormat()
                            {
                                Alignment = getStringAlignment(listViewOrder.Columns[e.ColumnIndex].TextAlign),
                                LineAlignment = StringAlignment.Center,
                                Trimming = StringTrimming.EllipsisCharacter,
                                FormatFlags = StringFormatFlags.NoWrap
                            })
                            {
                                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                                float width = 0.0f;
                                Rectangle r;

                                float width_ratio = 0.4f; // 단가 40%
                                width = bTemp.Width;
                                r = bTemp;
                                // The top line is split 40/20/40 with rounding. A cell 200 pixels
                                // wide gives 80 for price, 40 for quantity and 80 for amount.
                                r.Width = (int)(((width * width_ratio) + 0.5));
                                r.Height = lineHeight;

                                StringAlignment saveAlignment = stringFormat.Alignment;
                                stringFormat.Alignment = StringAlignment.Far;
                                stringFormat.LineAlignment = StringAlignment.Center;

                                // Each number is drawn 5 pixels narrower than its segment and
                                // moved down by the margin, so right-aligned digits keep clear of
                                // the divider.
                                Rectangle rBase = r;
                                rBase.Y += lineMergin;
                                rBase.Width -= 5;

                                e.Graphics.DrawString(v2OrderGoods.PRICE.ToString("#,##0"), e.SubItem.Font, curTextPen, rBase, stringFormat);

                                // A divider at the right edge of the price segment, inset 1 pixel
                                // at the top and bottom of the top line.
                                e.Graphics.DrawLines
                                (
                                    FormV2ShopOrder2.mOrderListSubDividingLinePen,
                                    new Point[]
                                    {
                                new Point(r.X + r.Width, r.Y + 1),
                                new Point(r.X + r.Width, r.Y + r.Height - 1)
                                    }
                                );
                                stringFormat.Alignment = saveAlignment;

                                width_ratio = 0.2f; // 수량 20%
                                // Each segment starts where the previous one ended, so the three
                                // sit side by side across the top line.
                                r.X += r.Width;
                                r.Width = (int)(((width * width_ratio) + 0.5));
                                saveAlignment = stringFormat.Alignment;
                                stringFormat.Alignment = StringAlignment.Far;

                                rBase = r;
                                rBase.Y += lineMergin;
                                rBase.Width -= 5;

                                e.Graphics.DrawString(v2OrderGoods.QUANTITY.ToString("#,##0"), e.SubItem.Font, curTextPen, rBase, stringFormat);

                                e.Graphics.DrawLines
                                (
                                    FormV2ShopOrder2.mOrderListSubDividingLinePen,
                                    new Point[]
                                    {
                                new Point(r.X + r.Width, r.Y + 1),
                                new Point(r.X + r.Width, r.Y + r.Height - 1)
                                    }
                                );

                                stringFormat.Alignment = saveAlignment;

                                width_ratio = 0.4f; // 금액 40%
                                r.X += r.Width;
                                r.Width = (int)(((width * width_ratio) + 0.5));
                                saveAlignment = stringFormat.Alignment;
                                stringFormat.Alignment = StringAlignment.Far;

                                rBase = r;
                                rBase.Y += lineMergin;
                                rBase.Width -= 5;

                                e.Graphics.DrawString(v2OrderGoods.TOTAL_AMOUNT.ToString("#,##0"), e.SubItem.Font, curTextPen, rBase, stringFormat);
                                stringFormat.Alignment = saveAlignment;

                                // The memo area is the bottom half: the cell moved down by
                                // lineHeight, with lineHeight taken off its height and 1 pixel off
                                // its width.
                                r = bTemp;
                                r.Width -= 1;
                                r.Height -= lineHeight;
                                r.Y += lineHeight;

                                saveAlignment = stringFormat.Alignment;
                                stringFormat.Alignment = StringAlignment.Near;

                                Rectangle rMemo = r;
                                rMemo.Y += lineMergin;
                                // The memo is moved down by the margin and inset 10 pixels left
                                // and right, so it starts in from the left border.
                                rMemo.Inflate(-10, -2);

                                e.Graphics.DrawString(v2OrderGoods.ORDER_GOODS_MEMO, e.SubItem.Font, curTextPen, rMemo, stringFormat);
                                stringFormat.Alignment = saveAlignment;

                                // A horizontal divider at half the cell height separates the value
                                // line from the memo line.
                                e.Graphics.DrawLines
                                (
                            FormV2ShopOrder2.mOrderListSubDividingLinePen,
                                    new Point[]
                                    {
                                new Point(e.Bounds.X, e.Bounds.Y + ((e.Bounds.Height / 2))),
                                new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y + ((e.Bounds.Height / 2)))
                                    }
                                );
                            }

                            // Draws the left border, then returns so the generic text drawing
                            // below is not applied to column 2.
                            e.Graphics.DrawLines
                            (
                                FormV2ShopOrder2.mOrderListOutlinePen,
                                new Point[]
                                {
                            new Point(e.Bounds.X, e.Bounds.Y),
                            new Point(e.Bounds.X, e.Bounds.Y + e.Bounds.Height)
                                }
                            );

                            return;
                        }
                    }

                    // Columns other than 1, 2 and 4, and column 2 without goods, end here with the
                    // right-aligned default format in the inset rectangle.
                    if (displayGoods != null && displayGoods.Goods.OPTION_COUNT > 0)
                    {
                        e.Graphics.DrawString(e.SubItem.Text, this.listViewOrder.Font, curTextPen, b, drawSubItemStringFormat);
                    }
                    else
                    {
                        e.Graphics.DrawString(e.SubItem.Text, this.listViewOrder.Font, curTextPen, b, drawSubItemStringFormat);
                    }
                }
            }
        }

        /// <summary>
        /// 상품 리스트 페이지 업버튼 클릭
        /// </summary>
        private void imgBtnOrderPgUp_Click(object sender, EventArgs e)
        {
            // Paging needs the paging info and an order with a goods list. After moving the page,
            // the list is rebuilt from mNewOrder.OrderGoodsList.
            if (this.mOrderedMenuPI == null || this.mNewOrder == null || this.mNewOrder.OrderGoodsList == null)
            {
                return;
            }

            this.mOrderedMenuPI.PagePrev();

            FillListViewOrder(this.mNewOrder.OrderGoodsList, false);
        }

        /// <summary>
        /// 상품 리스트 페이지 다운버튼 클릭
        /// </summary>
        private void imgBtnOrderPgDn_Click(object sender, EventArgs e) // imgBtnOrderPgDn.Click
        {
            if (this.mOrderedMenuPI == null || this.mNewOrder == null || this.mNewOrder.OrderGoodsList == null)
            {
                return;
            }

            this.mOrderedMenuPI.PageNext();

            FillListViewOrder(this.mNewOrder.OrderGoodsList, false);
        }

        /// <summary>
        /// 주문 상품 목록에서 주문 상품을 수정합니다.
        /// </summary>
        private void listViewOrder_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on a row opens editing for its goods. Without a selection or a goods Tag it
            // does nothing.
            if (this.listViewOrder.SelectedItems.Count < 1)
            {
                return;
            }

            V2OrderGoods v2OrderGoods = this.listViewOrder.SelectedItems[0].Tag as V2OrderGoods;
            if (v2OrderGoods == null)
            {
                return;
            }

            this.modifyOrderGoods(v2OrderGoods, false);
        }

        /// <summary>
        /// 더블클릭하면 주문 상품이 목록에서 제거됩니다.
        /// </summary>
        private void listViewOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.listViewOrder.SelectedItems.Count < 1)
            {
                return;
            }

            // A double click removes the selected row's goods from the order.
            V2OrderGoods v2OrderGoods = this.listViewOrder.SelectedItems[0].Tag as V2OrderGoods;
            if (v2OrderGoods == null)
            {
                return;
            }

            this.removeOrderGoods(v2OrderGoods);
        }

        /// <summary>
        /// 주문 상품 정보 목록에서 해당 상품 정보를 제거 한후 목록을 갱신합니다. 
        /// </summary>
        private void removeOrderGoods(V2OrderGoods v2OrderGoods)
        {
            // While CheckPaymentSplit(true) returns true the order is left unchanged. The same
            // guard appears in every handler here that edits, clears or saves the goods.
            if (this.CheckPaymentSplit(true))
            {
                return;
            }

            // 수정의 대상인 주문 상품 객체를 찾는다.
            V2OrderGoods removeOrderGoods = this.mNewOrder.OrderGoodsList.Where(
                                            T => T.ORDER_ITEM_ID == v2OrderGoods.ORDER_ITEM_ID
                                            && T.GOODS_ID.Equals(v2OrderGoods.GOODS_ID))
                                            .FirstOrDefault();

            if (removeOrderGoods != null)
            {
                // Removes the matched object itself from the list.
                this.mNewOrder.OrderGoodsList.Remove(removeOrderGoods);

                // DISPLAY_ORDER is renumbered to stay a gap-free sequence from 0. The shown row
                // numbers depend on this; a line's options carry its number (they are read back by it).
                for (int i = 0; i < this.mNewOrder.OrderGoodsList.Count; i++)
                {
                    V2OrderGoods item = this.mNewOrder.OrderGoodsList.ElementAt(i);
                    if (item != null)
                    {
                        item.DISPLAY_ORDER = i;
                        if (item.options != null)
                            item.options.ForEach(o => o.DISPLAY_ORDER = i);
                    }
                }

                // The view is refreshed only when a line was actually removed; an unmatched goods
                // object changes nothing.
                this.UpdateOrderItems(false);
            }

        }

        /// <summary>
        /// 주문 상품에 대한 정보를 수정 폼에서 처리한 후 목록을 갱신합니다. 
        /// </summary>
        private void modifyOrderGoods(V2OrderGoods v2OrderGoods, Boolean isAdd)
        {
            // Editing goes through the same split-payment guard and the same ORDER_ITEM_ID plus
            // GOODS_ID match as removal.
            if (this.CheckPaymentSplit(true))
            {
                return;
            }

            V2OrderGoods selOrderGoods = this.mNewOrder.OrderGoodsList.Where(
                                            T => T.ORDER_ITEM_ID == v2OrderGoods.ORDER_ITEM_ID
                                            && T.GOODS_ID.Equals(v2OrderGoods.GOODS_ID)).FirstOrDefault();

            if (selOrderGoods != null && selOrderGoods.goods != null)
            {
                // Goods with market pricing, edited rather than added, first get a price and
                // quantity dialog. It receives all lines of the same GOODS_ID. Cancelling that
                // dialog ends the edit before the detail form opens.
                if (!isAdd && CommonUtil.isUse(selOrderGoods.goods.GOODS_MARKET_PRICE, false))
                {
                    List<V2OrderGoods> curItems = this.mNewOrder.OrderGoodsList.Where(o => o.GOODS_ID.Equals(v2OrderGoods.GOODS_ID)).ToList();

                    // 시세 상품은 수량과 금액을 변경할 수 있도록 한다.
                    FormV2InputPrice frmInputPrice = new FormV2InputPrice(selOrderGoods, curItems);
                    if (frmInputPrice.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }

                    // 수량이 1 보다 적은 경우 상품 취소
                    if (frmInputPrice.Quantity < 1)
                    {
                        this.removeOrderGoods(v2OrderGoods);
                        return;
                    }

                    // The entered price and quantity are written straight onto the order line.
                    // calculate() then recomputes its derived values before the list is refreshed.
                    selOrderGoods.PRICE = frmInputPrice.Price;
                    selOrderGoods.QUANTITY = frmInputPrice.Quantity;

                    // 재계산 다시
                    selOrderGoods.calculate();

                    this.UpdateOrderItems(false);
                }

                // For market-priced goods this detail form follows the price dialog. Only when it
                // reports NeedRefresh is the quantity checked and the list updated.
                FormV2OrderGoodsDetail frmOrderGoodsDetail = new FormV2OrderGoodsDetail(selOrderGoods);
                frmOrderGoodsDetail.ShowDialog(this);
                if (frmOrderGoodsDetail.NeedRefresh)
                {
                    if (selOrderGoods.QUANTITY < 1)
                    {
                        // A quantity below 1 after editing removes the line instead of keeping it.
                        this.removeOrderGoods(selOrderGoods); // 0개 이하로 설정되면 수정이 아니라 삭제로...
                        return;
                    }

                    this.UpdateOrderItems(false);
                }
            }
        }

        /// <summary>
        /// 현재 중인 주문 및 상품 정보를 초기화합니다.
        /// </summary>
        protected void InitOrderList()
        {
            // Clears the rows and any child controls placed on the list, hides every cancel button
            // and the remove-all button, and blanks the totals.
            listViewOrder.Items.Clear();
            listViewOrder.Controls.Clear();

            if (this.m_CancelOrderBtnList != null)
            {
                foreach (var item in this.m_CancelOrderBtnList)
                {
                    item.Visible = false;
                }
            }

            this.buttonRemoveAllOrderGoods.Visible = false;
            tbTotalMoney.Text = string.Empty;
            tbPrePaymentMoney.Text = string.Empty;

            if (mNewOrder != null)
            {
                // The current order is disposed and set to null, and both modify flags are reset,
                // so the next order starts as a new one.
                mNewOrder.Dispose();
                mNewOrder = null;
            }

            _isModifyOrder = false;
            mModifyMode = false;
        }

        private void GoHome()
        {
            // A package order switches the mode to TOGO before the form is reset.
            if (IsPackageOrder())
            {
                this._mybellMode = MYBELL_MODE.TOGO;
            }

            InitOrderList();

            // When hosted in a parent tab, the tab closes the order by this form's Text; otherwise
            // the form closes itself.
            if (mParentTab != null)
            {
                mParentTab.CloseOrder(Text);
            }
            else
            {
                this.Close();
            }
        }

        private void imgBtnDoOrder_Click(object sender, EventArgs e)
        {
            if (this.CheckPaymentSplit(true))
            {
                return;
            }

            bool isOrderCancel = false;
            // In modify mode an emptied goods list means the whole order is cancelled rather than
            // saved.
            if (IsModifyMode() && mNewOrder != null && mNewOrder.OrderGoodsList != null)
            {
                isOrderCancel = (mNewOrder.OrderGoodsList.Count == 0);
            }
            if (isOrderCancel)
            {
                // If cancel reasons are enabled, the reason is stored with type "C" before
                // cancelling. Closing the reason form or failing to store the reason stops the
                // cancellation.
                if (Settings.Default.USE_ORDER_CANCEL_REASON)
                {
                    FormOrderReason frmOrderReason = new FormOrderReason(@"주문 취소 사유", true);
                    if (frmOrderReason.ShowDialog(this) != DialogResult.OK)
                    { 
                        return;
                    }
                    else
                    {
                        if (!mDao.InsertOrderReason(mNewOrder.ORDER_NO, "C", frmOrderReason.Writer, frmOrderReason.Reason))
                        {
                            ToastsManager.toastsError("주문 취소 사유를 저장할 수 없습니다.");
                            return;
                        }
                    }
                }
                
                // The table name is copied onto the order before CancelOrder receives it. The form
                // returns home only when the cancel succeeds.
                mNewOrder.TABLE_NAME = mTable.TABLE_NAME;
                if (COrderMgr.CancelOrder(mDao, mNewOrder, true, false))
                {
                    GoHome();
                }
                return;
            }
            else if (OrderGoods(true))
            {
                GoHome();
            }
        }

        /// <summary>
        /// 현재 작업 중인 주문 관련 정보를 저장한다.
        /// </summary>
        private bool SaveOrderInfo()
        {
            // Saving needs at least one goods line and a selected table; otherwise an error is
            // shown and nothing is written.
            if (this.mNewOrder == null || this.mNewOrder.OrderGoodsList == null || this.mNewOrder.OrderGoodsList.Count < 1)
            {
                MsgBox.Error("주문 정보가 없습니다. 주문 내역을 확인해 주세요.");
                return false;
            }

            if (this.mTable == null)
            {
                MsgBox.Error("주문한 테이블 번호가 없습니다. \n주문시 꼭 필요한 항목입니다.");
                return false;
            }

            if (!mModifyMode)
            {
                // For a new order, an existing order found for this table only triggers an error
                // log; the save still goes on. A new order number and the current time are then
                // assigned.
                Order item = mDao.SelectLastOrderData(mTable.TABLE_NUMBER.ToString(), "S", null, false, "S");
                if (item != null)
                {
                    SendErrorLog("SaveOrderInfo", "ERROR : NC Duple ORDER ", item);
                }
                this.mNewOrder.ORDER_NO = FormV2Order2.GenNewOrderNumber(this.mDao, "S");
                this.mNewOrder.ORDER_DATE = DateTime.Now;
            }

            // The stored detail rows are read before anything is written, so the history step can
            // compare them with the new list.
            List<V2OrderGoods> oldGoodsList = this.mDao.V2SelectOrderGoods(this.mNewOrder);

            this.mNewOrder.ORDER_MEMO = "";
            this.mNewOrder.CUSTOMER_TEL_NUM = this.mTable.TABLE_NUMBER.ToString();
            this.mNewOrder.TABLE_NAME = this.mTable.TABLE_NAME;
            // For example, an amount of 30,000 with a 5,000 discount and 10,000 already paid gives
            // a payment of 25,000 and 15,000 unpaid.
            this.mNewOrder.AMOUNT = (int)calculateTotalAmount(this.mNewOrder.OrderGoodsList);
            this.mNewOrder.PAYMENT = this.mNewOrder.AMOUNT - this.mNewOrder.DiscountTotalAmount;
            this.mNewOrder.ORDER_TYPE = "S";
            // An existing status is kept; only an order without one gets "S".
            this.mNewOrder.ORDER_STATUS = this.mNewOrder.ORDER_STATUS == null ? "S" : this.mNewOrder.ORDER_STATUS;
            // 무인주문을 위해  설정 추가 
            this.mNewOrder.PREPAIDCMPID = 0;
            this.mNewOrder.PREPAIDCMPCODE = "";
            // 결제 전: unpaid (N), what is not paid yet is still to be collected
            if (string.IsNullOrEmpty(this.mNewOrder.PAYMENT_METHOD))
                this.mNewOrder.PAYMENT_METHOD = "N";
            this.mNewOrder.UNPAID = this.mNewOrder.PAYMENT - this.mNewOrder.PAID;

            // The order is passed by ref, so the object held in mNewOrder may be replaced by this
            // call. The later steps read the order number from whatever mNewOrder then refers to.
            if (this.mDao.SaveOrderInfor(ref mNewOrder, this.mModifyMode))
            {
                bool saveFailed = false;

                // In modify mode the existing detail rows are reset before all goods are written
                // again. A failed reset is reported and the save stops there.
                if (this.mModifyMode)
                {
                    // 기존 주문 상세 테이블 값을 모두 없데이트 해준다.
                    if (this.mDao.V2ResetOrderDetailByOrderNo(mNewOrder.ORDER_NO) < 0)
                    {
                        ToastsManager.toastsError("기존 주문 정보를 제거 할 수 없습니다.");
                        return false;
                    }
                }

                foreach (V2OrderGoods item in this.mNewOrder.OrderGoodsList)
                {
                    if (item != null)
                    {
                        // Every line and option is stamped with the order number, which for a new
                        // order was only assigned above.
                        item.ORDER_NO = this.mNewOrder.ORDER_NO;

                        if (item.options != null)
                        {
                            foreach (V2OrderGoodsOption option in item.options)
                            {
                                if (option != null)
                                {
                                    option.ORDER_NO = this.mNewOrder.ORDER_NO;
                                }
                            }
                        }

                        // Each item that fails to save is reported on its own. The method then
                        // returns false before any history is written.
                        int resultCnt = this.mDao.V2SaveOrderGoods(item);
                        if (resultCnt < 0)
                        {
                            ToastsManager.toastsError(string.Format("주문 상품 {0}-({1})을 저장 할 수 없습니다.({2})", item.DISPLAY_ORDER, item.NAME, resultCnt));
                            saveFailed = true;
                        }
                    }
                }
                if (saveFailed)
                {
                    // The header is already saved by now, so modify mode is switched on. A retry
                    // then updates this order instead of generating a new order number.
                    this.mModifyMode = true;
                    return false;
                }

                // With no earlier detail rows, every line is written to the history with modify
                // number 1 and the order is marked modified.
                if (oldGoodsList == null || oldGoodsList.Count < 1)
                {
                    foreach (V2OrderGoods item in this.mNewOrder.OrderGoodsList)
                    {
                        if (item != null)
                        {
                            // 기존 주문이 없는 경우 주문 이력 저장
                            int resultCnt = this.mDao.V2InsertOrderGoodsHistory(item, 1);
                            if (resultCnt < 0)
                            {
                                ToastsManager.toastsError(string.Format("주문 상품 {0}-({1}) 이력을 저장 할 수 없습니다.({2})", item.DISPLAY_ORDER, item.NAME, resultCnt));
                            }
                        }
                    }

                    this.m_bModifiedOrder = true;
                }
                else
                {
                    // Otherwise only the lines that differ from the earlier rows are written,
                    // under the next history modify number. The order is marked modified only if
                    // there was at least one difference.
                    IList<V2OrderGoods> changeOrderList = COrderMgr.V2GetChangeOrderGoods(oldGoodsList, this.mNewOrder.OrderGoodsList, 0);
                    int histSort = this.mDao.V2GetNextOrderDetailHistoryModifyNo(mNewOrder.ORDER_NO);
                    foreach (V2OrderGoods item in changeOrderList)
                    {
                        if (item != null)
                        {
                            int resultCnt = this.mDao.V2InsertOrderGoodsHistory(item, histSort);
                            // A failed history insert is reported, but the method still returns
                            // true.
                            if (resultCnt < 0)
                            {
                                ToastsManager.toastsError(string.Format("주문 상품 {0}-({1}) 이력을 저장 할 수 없습니다.({2})", item.DISPLAY_ORDER, item.NAME, resultCnt));
                            }
                        }
                    }
                    if (changeOrderList.Count > 0)
                    {
                        this.m_bModifiedOrder = true;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Recomputes the amount and payment with the same formula as SaveOrderInfo. The unpaid
        /// value is left untouched.
        /// </summary>
        private void RecalacPayment()
        {
            this.mNewOrder.AMOUNT = (int)calculateTotalAmount(this.mNewOrder.OrderGoodsList);
            this.mNewOrder.PAYMENT = this.mNewOrder.AMOUNT - this.mNewOrder.DiscountTotalAmount;
        }

        private void imgBtnPayComplete_Click(object sender, EventArgs e)
        {
            DoPayment(false);
        }


        /// <summary>
        /// Starts payment with the split option, while imgBtnPayComplete_Click starts it without.
        /// </summary>
        private void m_imgBtnSplitPayment_Click(object sender, EventArgs e)
        {
            DoPayment(true);
        }

        private bool OrderGoods(bool doPrint)
        {
            if (this.SaveOrderInfo())
            {
                // After a successful save the form stays in modify mode, so later saves update the
                // same order number.
                this.mModifyMode = true;

                // Prints when printing after payment is off or when the caller asks for printing.
                // Both operands are evaluated, which changes nothing here because both are plain
                // booleans.
                if (!this._printAfterPayment | doPrint)
                {
                    this.PrintReceipt(true);
                }
                return true;
            }
            return false;
        }

        private void m_btnCancelOrder0_Click(object sender, EventArgs e)
        {
            // Only ImageButton senders are handled. Their Tag holds the goods object set in
            // ShowOrderListPerPage.
            ImageButton btn = sender as ImageButton;
            if (btn == null)
            {
                return;
            }

            if (this.CheckPaymentSplit(true))
            {
                return;
            }

            V2OrderGoods v2OrderGoods = (V2OrderGoods)btn.Tag;
            if (v2OrderGoods == null)
            {
                return;
            }

            // 취소의 대상인 주문 상품 객체를 찾는다.
            V2OrderGoods cancelOrderGoods = this.mNewOrder.OrderGoodsList.Where(
                                          T => T.ORDER_ITEM_ID == v2OrderGoods.ORDER_ITEM_ID
                                          && T.GOODS_ID.Equals(v2OrderGoods.GOODS_ID))
                                          .FirstOrDefault();

            if (cancelOrderGoods != null)
            {
                this.removeOrderGoods(cancelOrderGoods);
            }
        }

        private void buttonRemoveAllOrderGoods_Click(object sender, EventArgs e)
        {
            if (this.CheckPaymentSplit(true))
            {
                return;
            }

            if (this.mNewOrder != null && this.mNewOrder.OrderGoodsList != null)
            {
                // Removes every goods line and resets the discount to 0 before the view is
                // refreshed.
                this.mNewOrder.OrderGoodsList.Clear();
                this.mNewOrder.DISCOUNT = 0;

                this.UpdateOrderItems(false);
            }
        }

        private void SendErrorLog(string sCmd, string sRetVal, Order chkOrder)
        {
            // Builds a log entry with COMMAND, RETVAL and MEMO keys. MEMO is empty without an
            // order, otherwise it holds the order number, table number and status.
            Hashtable logData = new Hashtable();

            logData.Add("COMMAND", sCmd);
            logData.Add("RETVAL", sRetVal);
            if (chkOrder == null)
            {
                logData.Add("MEMO", "");
            }
            else
            {
                string sMemo = string.Format("OrderNo: {0}, TableNo : {1}, OrderStatus: {2}", chkOrder.ORDER_NO, chkOrder.CUSTOMER_TEL_NUM, chkOrder.ORDER_STATUS);
                logData.Add("MEMO", sMemo);
            }

            string retMsg = CommonUtil.SendLog(logData);
            // Any non-empty message returned by SendLog is written to the console.
            if (!string.IsNullOrEmpty(retMsg))
            {
                System.Console.WriteLine(retMsg);
            }
        }

        private void m_btnPrint_Click(object sender, EventArgs e)
        {
            if (this.mNewOrder == null)
            {
                return;
            }

            // Printing opens only for an order that has detail history; without it the click does
            // nothing.
            Dictionary<int, CODHList> olist = COrderMgr.GetOderDetailHistory_Calc(this.mDao, mNewOrder.ORDER_NO);

            if (olist == null || olist.Count <= 0)
            {
                return;
            }

            FormOrderShopDetail_Print frmOPrint = new FormOrderShopDetail_Print(this.mDao, this.mNewOrder, false, true);
            frmOPrint.ShowDialog(this);
        }

        private void buttonOrderCancel_Click(object sender, EventArgs e)
        {
            // Only a saved order can be cancelled here. A status of "F" or a sub method of "SP"
            // blocks cancellation with a warning.
            if (mNewOrder == null || string.IsNullOrEmpty(mNewOrder.ORDER_NO))
            {
                return;
            }

            if (mNewOrder.ORDER_STATUS == "F")
            {
                ToastsManager.toastsWarning("'결제 완료'된 주문은 취소 할 수 없습니다.");
                return;
            }

            if (mNewOrder.PAYMENT_SUB_METHOD == "SP")
            {
                ToastsManager.toastsWarning("부분 결제 진행 중인 주문은 취소 할 수 없습니다.");
                return;
            }

            if (MsgBox.AskYesNo("주문을 취소하시겠습니까?") == DialogResult.Yes)
            {
                if (Settings.Default.USE_ORDER_CANCEL_REASON)
                {
                    FormOrderReason frmOrderReason = new FormOrderReason(@"주문 취소 사유", true);
                    if (frmOrderReason.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    else
                    {
                        if (!mDao.InsertOrderReason(mNewOrder.ORDER_NO, "C", frmOrderReason.Writer, frmOrderReason.Reason))
                        {
                            ToastsManager.toastsError("주문 취소 사유를 저장할 수 없습니다.");
                            return;
                        }
                    }
                }

                // On a failed cancel the form stays open with a warning. On success the POS
                // manager, if present, is sent the order with 0.
                if (!COrderMgr.CancelOrder(mDao, mNewOrder, true, false))
                {
                    ToastsManager.toastsWarning("주문을 취소 할 수 없습니다.");
                    return;
                }

                if (Program.gPosManager != null)
                {
                    Program.gPosManager.sendSalesInformation(mNewOrder, 0); 
                }

                ToastsManager.toastsInformation("주문이 취소되었습니다.", 5000);

                // After the cancel, owner stats are triggered for this order number and the form
                // returns home.
                Program.g_OwnerStatsMgr.Trigger(OwnerStats.EOwnerStatsActionType.MODIFY_OR_RESALESCLOSE, mNewOrder.ORDER_NO);

                GoHome();
            }
        }
    }
}
