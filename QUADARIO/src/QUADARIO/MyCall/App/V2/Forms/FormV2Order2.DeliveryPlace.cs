/*
 * Drives the delivery-address and order-summary side of the order form. It refreshes the
 * order-history, memo and family indicator buttons from mDao queries, and fills a five-per-page
 * list view of ordered goods whose cells are owner-drawn. It also builds the category menu and
 * pages delivery areas onto eight dong buttons. An on-screen keypad edits tbAddress2 at the caret.
 * Paging state lives in the shared PageInfo fields mOrderedMenuPI and mDeliveryPlacePI, and
 * mLstDeliveryPlace backs the dong buttons, so InitDeliveryPlaceButtons must have loaded that list
 * before the prev, next and dong click handlers do anything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.V2.Model;
using QUADARIO.MyCall.App.PackageOrder;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.Properties;

namespace QUADARIO.MyCall.App.V2.Forms
{
    public partial class FormV2Order2 : Form
    {
        #region .. Order History ..

        /// <summary>
        /// 주문이력개수 계산해서 버튼에 표시해준다. 
        /// </summary>
        /// <param name="sPhoneNum"></param>
        /// <param name="sREFERID"></param>
        private void UpdateOrderHistoryButton(string sPhoneNum, string sREFERID = "",bool bInitForm = false )
        {

            // The count is blanked first so a previous customer's number never survives. The early
            // return below leaves the text blank but does not change Enabled.
            imgBtnOrderHistory.Text = "";

            Hashtable param = new Hashtable();
            IList<Hashtable> multiList = null;



            // With no reference id, orders are counted for the one trimmed phone number. With one,
            // every family member's phone number from SelectFamilyCustomerList is passed as an
            // array to the second count query.
            if (string.IsNullOrEmpty(sREFERID))
            {
                param.Add("CUSTOMER_TEL_NUM", sPhoneNum.Trim() );
                multiList = mDao.SelectData("Order.SelectOrderedHistoryCnt", param);
                
            }
            else
            {

                IList<CustomerFamily> fmailyList =  mDao.SelectFamilyCustomerList(sREFERID);
                List<string> telList = new List<string>();
                foreach (CustomerFamily ctf in fmailyList)
                {
                    telList.Add(ctf.CUSTOMER_TEL_NUM);
                }
                param.Add("CUSTOMER_TEL_NUMS", telList.ToArray());
                multiList = mDao.SelectData("Order.SelectOrderedHistoryCnt2", param);
            }

            // A null or empty result returns with the text blank and the button's Enabled state as
            // it was before the call.
            if (multiList == null || multiList.Count < 1)
            {
                return;
            }

            // Only the first row is read, and it must carry a CNT column to be used.
            Hashtable lastData = multiList[0];

            if (lastData != null && lastData.ContainsKey("CNT") )
            {

                string strCnt = lastData["CNT"].ToString();

                
                
                // The count is compared as text, so a CNT of zero leaves the text empty and
                // Enabled untouched. Only a row without a CNT key reaches the branch that disables
                // the button.
                if (strCnt != "0")
                {
                    imgBtnOrderHistory.Text = string.Format("{0}", strCnt ); 
                    imgBtnOrderHistory.Enabled = true;

                    //이전 주문 버튼
                    Order _paidOrder = mDao.SelectLastOrderData(sPhoneNum, "D");
                    // an order being edited keeps its own payment method
                    if (_paidOrder != null && !this.mModifyMode)
                    {
                        // The payment button type comes from the last order found for sPhoneNum
                        // with "D", even when the count above covered the whole family. During
                        // form initialisation a MULTI type is shown as CASH instead.
                        EOrderButtonType buttonType = this.GetButonTypeByOrder(_paidOrder);

                        if (bInitForm && buttonType == EOrderButtonType.MULTI)
                        {
                            buttonType = EOrderButtonType.CASH;
                        }

                        this.InvalidatePaidButton(buttonType);
                    }
                    
                }
            }
            else
            {
                imgBtnOrderHistory.Enabled = false;
            }
        }

        #endregion

        /// <summary>
        /// The last order is looked up by the form field mCID, not by the sPhoneNum parameter. The
        /// button shows "Y" only when that order has a non-empty ORDER_MEMO.
        /// </summary>
        private void UpdateOrderMemoButton(string sPhoneNum)
        {
            imgBtnOrderMemo.Text = "";

            Order lastData = null;

            // Only the exact setting value "Y" passes true as the last argument. Any other value,
            // including lower case, passes false.
            if( Settings.Default.USE_LAST_MEMO == "Y")
            {
                lastData = mDao.SelectLastOrderData(mCID,string.Empty, null, true);
            }
            else
            {
                lastData = mDao.SelectLastOrderData(mCID, string.Empty, null, false);
            }

            if ( lastData != null && !string.IsNullOrEmpty(lastData.ORDER_MEMO))
            {
                imgBtnOrderMemo.Text = string.Format("{0}", "Y" );
            }
            else
            {
                imgBtnOrderMemo.Text = "";
            }
        
        
        }

        /// <summary>
        /// Without a REFERID, the button's visibility is decided by an address search and its text
        /// stays blank. With a REFERID the button is always visible and shows the size of the
        /// family list.
        /// </summary>
        private void UpdatenOrderFamilyButton(Customer CstData)
        {

            string sREFERID = CstData.REFERID;

            if (string.IsNullOrEmpty(sREFERID))
            {
                imgBtnOrderFamily.Text = "";

                if (HasSameAddress(CstData))
                {
                    imgBtnOrderFamily.Visible = true;
                }
                else
                {

                    imgBtnOrderFamily.Visible = false;
                }


                return;

            }


            imgBtnOrderFamily.Visible = true;
            IList<CustomerFamily> fmailyList = null;
            
            
           
            fmailyList = mDao.SelectFamilyCustomerList(sREFERID);



            // Any non-empty family list shows its count, including a count of 1; a null or empty
            // list blanks the text.
            if (fmailyList != null && fmailyList.Count > 0)
            {
                imgBtnOrderFamily.Text = string.Format("{0}", fmailyList.Count);
            }
            else
            {
                imgBtnOrderFamily.Text = "";
            }
        }
        /**
         *  가족확인 버튼 출력 조건이 
         *  리퍼런스 ID가 없으면 
         *  이름만 갖구 판단해서 , 다시 주소도 비교해서 판단한다
         */ 
        private bool HasSameAddress(Customer CstData)
        {

            

            // Null parts concatenate as empty strings, so a customer with no address fields yields
            // two empty texts. Spaces are removed, so the parts "A 1" and " 2" become "A12".
            string addr_1 = CstData.CUSTOMER_ADDRESS_1 + CstData.CUSTOMER_ADDRESS_2;
            string road_1 = CstData.ROAD_NAME_ADDRESS_1 + CstData.ROAD_NAME_ADDRESS_2;

            Hashtable search_info = new Hashtable();
            
            addr_1 = addr_1.Replace(" ", "");
            road_1 = road_1.Replace(" ", "");
            
            // Each non-empty text gets a trailing "%", so a query that applies it with LIKE
            // matches stored addresses starting with it.
            if( !string.IsNullOrEmpty(addr_1) )
                search_info.Add("SEARCHTEXT1", addr_1+"%");

            if( !string.IsNullOrEmpty(road_1 ) )
                search_info.Add("SEARCHTEXT2", road_1+"%");
            
            // When both address forms are empty the method returns false without querying.
            if( search_info.Count < 1 )
                return false;

            IList<CustomerFamily> fmailyList = null;

            fmailyList = mDao.SelectFamilyCustomerListByAddress( search_info );

            // A single matching customer returns false; two or more matches make the family button
            // visible.
            if (fmailyList != null && fmailyList.Count > 1) 
            {
                return true;
            }

            return false;


        }

        #region .. Group Order Menus List View ..

        /// <summary>
        /// Clearing both Items and Controls removes any rows and child controls left from the
        /// previous fill. An empty or null list returns here, before the page info is updated, so
        /// mItemCnt keeps its old value.
        /// </summary>
        private void FillListViewOrder(List<V2OrderGoods> v2OrderGoodsList,bool gotoLastPage = false )
        {
            //테이블 초기화
            listViewOrder.Items.Clear();
            listViewOrder.Controls.Clear();

            if (v2OrderGoodsList == null || v2OrderGoodsList.Count < 1)
                return;

            //페이지 ..
            if (mOrderedMenuPI == null)
            {
                // The page info is created once with five rows per page; later calls only refresh
                // the item count and keep the current page.
                mOrderedMenuPI = new PageInfo(v2OrderGoodsList.Count, 5);
            }
            else
            {
                mOrderedMenuPI.mItemCnt = v2OrderGoodsList.Count;
            }

            if (gotoLastPage)
            {
                // The page count is used only when mNewOrder.OrderGoodsList is non-null; otherwise
                // the current page is left alone. If GetTotalPages rounds up, 12 items at 5 per
                // page move the view to page 3.
                int maxPageNo = (mOrderedMenuPI != null && mNewOrder.OrderGoodsList != null) ? mOrderedMenuPI.GetTotalPages() : 0;
                if (maxPageNo > 0)
                {
                    if (mOrderedMenuPI.mCurPage != maxPageNo)
                    {
                        mOrderedMenuPI.mCurPage = maxPageNo;
                    }
                }
            }

            ShowOrderListPerPage(v2OrderGoodsList);
        }

        private void ShowOrderListPerPage(List<V2OrderGoods> v2OrderGoodsList)
        {
            if (mOrderedMenuPI == null)
            {
                return;
            }
            // Pages are 1-based. For page 3, 5 per page and 12 items, start is 10 and end is
            // clamped from 15 to 12, so items 10 and 11 are shown.
            int start = ((mOrderedMenuPI.mCurPage - 1) * mOrderedMenuPI.mItemPerPage);
            int end = (mOrderedMenuPI.mCurPage * mOrderedMenuPI.mItemPerPage >= mOrderedMenuPI.mItemCnt) ? mOrderedMenuPI.mItemCnt : (mOrderedMenuPI.mCurPage * mOrderedMenuPI.mItemPerPage);

            for (int i = start; i < end; i++)
            {
                V2OrderGoods _item = v2OrderGoodsList.ElementAt(i);

                //행을 추가한다.
                ListViewItem lvi = new ListViewItem((_item.DISPLAY_ORDER + 1).ToString("#,##0"));
                
                //상품명
                string _goodsName = _item.NAME.TrimEnd();
                // In package mode every row's name gets the package suffix, whatever the goods.
                if (imgradioBtnPackage.Checked == true)
                {
                    _goodsName += PackageOrderDefine.PACKAGE_STRING;
                }
                if (_item.options != null && _item.options.Count > 0)
                {
                    V2OrderGoodsOption _tempOption = _item.options.First();
                    // Only the first option is named, followed by a count of the rest. Three
                    // options give "+ first 외 2건", meaning "and 2 more", on a second line of the
                    // name cell.
                    _goodsName = _goodsName + "\r\n  + " + _tempOption.NAME + ((_item.options.Count > 1) ? " 외 " + (_item.options.Count - 1).ToString("#,##0") + "건" : string.Empty);
                }
                lvi.SubItems.Add(_goodsName);

                //단가/수량/금액
                lvi.SubItems.Add(_item.PRICE.ToString("#,##0"));
                lvi.SubItems.Add(_item.QUANTITY.ToString("#,##0"));
                lvi.SubItems.Add(_item.TOTAL_AMOUNT.ToString("#,##0"));

                // The goods object stored in Tag is what listViewOrder_DrawSubItem reads back to
                // draw price, quantity, total and memo.
                lvi.Tag = _item;
                lvi.ForeColor = Color.White;

                listViewOrder.Items.Add(lvi);


            }
        }
        private void listViewOrder_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
        }

        /// <summary>  /// 리스트뷰컨트롤의 서브아이템에 대한 그리기Event Handler  /// 
        /// </summary>  /// <param name="sender"></param>  /// <param name="e"></param> 

        private void listViewOrder_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            //텍스트 기본색
            Brush brushText = mOrderListDefaultText;

            //기본 텍스트 형식
            StringFormat strFormat = new StringFormat();
            // Default cell format: right-aligned and vertically centred. Column 1 switches to left
            // alignment below.
            strFormat.LineAlignment = StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Far;

            //현재 항목이 선택되었는지 검사
            if (listViewOrder.SelectedItems.Count > 0 && listViewOrder.SelectedItems[0].Index == e.ItemIndex)
            {

                //선택되었으면 글자색, 배경색 변경
                brushText = mOrderListSelectedText;
                // Only the first selected item is highlighted. Its background is filled before any
                // text or outline so they draw on top of it.
                e.Graphics.FillRectangle(mOrderListSelectedBackground, e.Bounds);
            }

            //윗줄분할선그리기
            e.Graphics.DrawRectangle(mOrderListOutlinePen, e.Bounds);
            if (e.ColumnIndex == 1)
                strFormat.Alignment = StringAlignment.Near;

            //우측 끝일 경우 처리
            if (e.ColumnIndex == 4)
            {
                // Column 4 is drawn with the default format straight into its bounds and skips all
                // later layout.
                e.Graphics.DrawString(e.SubItem.Text, listViewOrder.Font, brushText, e.Bounds, strFormat);
                return;
            }

            // The cast yields null when Tag holds something else, and column 2 then falls through
            // to plain text drawing.
            V2OrderGoods currentGoods = e.Item.Tag as V2OrderGoods;
            Rectangle rect = e.Bounds;
            // The rectangle inset by 2 pixels per side is used only by the plain text drawing at
            // the end of the method.
            rect.Inflate(-2, -2);

            //1.메뉴명
            if (e.ColumnIndex == 1)
            {
                // The name cell's text area is moved down 2 pixels and widened by 2. It is drawn
                // with _orderListFont1 rather than the list font, and a vertical line is added at
                // the cell's right edge.
                Rectangle rectt = e.Bounds;
                rectt.Y += 2;
                rectt.Width = rectt.Width + 2;
               
                StringFormat textFormat = new StringFormat();
                textFormat.Alignment = getStringAlignment(listViewOrder.Columns[e.ColumnIndex].TextAlign);
                textFormat.LineAlignment = StringAlignment.Center;
                textFormat.Trimming = StringTrimming.None;
                textFormat.FormatFlags = 0;


                // sf is the same object as textFormat, so leaving the using block disposes it. The
                // column's alignment is read, overridden to Near for drawing, and restored before
                // disposal.
                using (StringFormat sf = textFormat)
                {
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                    var myAlignment = sf.Alignment;
                    sf.Alignment = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Center;
                    
                    e.Graphics.DrawString(e.SubItem.Text, _orderListFont1, brushText, rectt, sf);
                    
                    e.Graphics.DrawLines(mOrderListOutlinePen, new[] { new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y), 
                                                                   new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height) });
                    sf.Alignment = myAlignment;
                }

                
                return;
            }

            //2.상품상세
            V2OrderDisplayGoods selGoods = null;
            // Looks up the displayed goods in the current category that has the same GOODS_ID as
            // the row. It stays null when no category is selected or nothing matches, which sends
            // those rows to the last DrawString.
            if (mCurSelectedCategory != null && mCurSelectedCategory.GoodsList != null )
            {
                selGoods = mCurSelectedCategory.GoodsList.FirstOrDefault(x => x.Goods != null ? x.Goods.GOODS_ID == currentGoods.GOODS_ID : false );
            }

            // Column 2 is split horizontally: the top half holds three cells at 40%, 20% and 40%
            // of the width for price, quantity and total, and the bottom half holds the goods
            // memo.
            if (e.ColumnIndex == 2)
            {
                Rectangle tRect = e.Bounds;
                // Half the row height is the top band; the bottom band's height is the full height
                // minus this value.
                int upperHeight = (int)(tRect.Height * 0.5f);
                 
                // Text in both bands is pushed down by 5% of the row height.
                int vPressToUpperLine = (int)(tRect.Height * 0.05f);

                if (currentGoods != null)
                {
                    StringFormat detailFormat = new StringFormat();
                    detailFormat.Alignment = getStringAlignment(listViewOrder.Columns[e.ColumnIndex].TextAlign);
                    detailFormat.LineAlignment = StringAlignment.Center;
                    detailFormat.Trimming = StringTrimming.EllipsisCharacter;
                    detailFormat.FormatFlags = StringFormatFlags.NoWrap;



                    using (StringFormat sf = detailFormat)
                    {

                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        int accWidth = 0;
                        float totalWidth = tRect.Width;

                        var myAlignment = sf.Alignment;
                        var myLineAlignment = sf.LineAlignment;

                        // 1/3 단가 
                        Rectangle rect1 = tRect;
                        // Adding 0.5 before truncating rounds each width. A 101-pixel cell gives
                        // 40, 20 and 40, leaving 1 pixel unused at the right; a 200-pixel cell
                        // gives 80, 40 and 80.
                        rect1.Width = (int)(totalWidth * 0.4 + 0.5);
                        rect1.Height = upperHeight;
                        accWidth += rect1.Width;

                        sf.Alignment = StringAlignment.Far;
                        sf.LineAlignment = StringAlignment.Center;
                        Rectangle profitRect = rect1;
                        profitRect.Y = profitRect.Y + vPressToUpperLine;
                        // The text box is 3 pixels narrower than its cell, so right-aligned
                        // numbers stay clear of the divider drawn at the cell edge.
                        profitRect.Width = profitRect.Width - 3;
                        e.Graphics.DrawString(currentGoods.PRICE.ToString("#,##0"), e.SubItem.Font, brushText, profitRect, sf);

                        // Each divider between the top cells is inset by 1 pixel at both ends so
                        // it does not touch the cell outline.
                        e.Graphics.DrawLines(mOrderListSubDividingLinePen, new[] { new Point(rect1.X + rect1.Width, rect1.Y + 1), 
                                                                   new Point(rect1.X + rect1.Width, rect1.Y + rect1.Height-1) });
                        sf.Alignment = myAlignment;

                        // 2/3 수량

                        rect1.X += rect1.Width;
                        rect1.Width = (int)(totalWidth * 0.2 + 0.5);

                        accWidth += rect1.Width;

                        var myAlignment2 = sf.Alignment;
                        sf.Alignment = StringAlignment.Far;
                        profitRect = rect1;
                        profitRect.Y = profitRect.Y + vPressToUpperLine;
                        profitRect.Width = profitRect.Width - 3;
                        e.Graphics.DrawString(currentGoods.QUANTITY.ToString("#,##0"), e.SubItem.Font, brushText, profitRect, sf);

                        e.Graphics.DrawLines(mOrderListSubDividingLinePen, new[] { new Point(rect1.X + rect1.Width, rect1.Y + 1), 
                                                                   new Point(rect1.X + rect1.Width, rect1.Y + rect1.Height-1) });
                        sf.Alignment = myAlignment2;

                        // 3/3 금액
                        rect1.X += rect1.Width;
                        rect1.Width = (int)(totalWidth * 0.4 + 0.5);
                        accWidth += rect1.Width;

                        var myAlignment3 = sf.Alignment;
                        sf.Alignment = StringAlignment.Far;
                        profitRect = rect1;
                        profitRect.Y = profitRect.Y + vPressToUpperLine;
                        profitRect.Width = profitRect.Width - 3;
                        e.Graphics.DrawString(currentGoods.TOTAL_AMOUNT.ToString("#,##0"), e.SubItem.Font, brushText, profitRect, sf);
                        
                        sf.Alignment = myAlignment3;
                        

                        // The memo box covers the bottom band, one pixel narrower than the cell.
                        // It is then inset 10 pixels horizontally and 2 vertically and drawn
                        // left-aligned.
                        Rectangle acmRect = tRect;
                        acmRect.Width -= 1;
                        acmRect.Height -= upperHeight;
                        acmRect.Y += upperHeight;
                        var myAlignment4 = sf.Alignment;
                        sf.Alignment = StringAlignment.Near;
                        profitRect = acmRect;
                        profitRect.Y = profitRect.Y + vPressToUpperLine;
                        profitRect.Inflate(-10, -2);
                        e.Graphics.DrawString(currentGoods.ORDER_GOODS_MEMO, e.SubItem.Font, brushText, profitRect, sf);
                        
                        sf.Alignment = myAlignment4;

                        // This horizontal line at half the row height separates the numbers from
                        // the memo.
                        e.Graphics.DrawLines(mOrderListSubDividingLinePen, new[] { new Point(e.Bounds.X, e.Bounds.Y + e.Bounds.Height / 2), 
                                                                   new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height / 2) });
                    }
                    // The left border is drawn after the format is disposed, and the method
                    // returns so the cell is not drawn again as plain text.
                    e.Graphics.DrawLines(mOrderListOutlinePen, new[] { new Point(e.Bounds.X, e.Bounds.Y), 
                                                                   new Point(e.Bounds.X, e.Bounds.Y + e.Bounds.Height) });
                    return;
                }
            }                       

            //3.옵션
            if (selGoods != null && selGoods.Goods.OPTION_COUNT > 0)
            {
                e.Graphics.DrawString(e.SubItem.Text, this.listViewOrder.Font, brushText, rect, strFormat);
                return;
            }
            // Column 0, column 3 and any cell not handled above are drawn in the list font with
            // the default right alignment inside the inset rectangle.
            e.Graphics.DrawString(e.SubItem.Text, this.listViewOrder.Font, brushText, rect, strFormat);
        }

        #endregion

        #region .. Menu ..

        //메뉴 구성
        private void InitMenu()
        {

            //메뉴 칼럼수 정의
            CalcCagetoruColumnCnt();

            //카테고리 초기화
            mCategoryPI = new PageInfo(Program.gV2OrderDisplayMenus == null ? 0 : Program.gV2OrderDisplayMenus.Count, GetCatItemCntPerPage());

            //카테고리 메뉴 바인딩
            if (Program.gV2OrderDisplayMenus != null)
            {
                // The category menu is filled only when menus are loaded, but LayoutMenu runs
                // either way.
                this.FillCategoryMenu(Program.gV2OrderDisplayMenus.OrderDisplayCategoryList);
            }

            //카테고리 레이아웃
            this.LayoutMenu();

            //처음 글 세팅
            if (Program.gV2OrderDisplayMenus != null && Program.gV2OrderDisplayMenus.Count > 0)
            {
                // The first category is selected so the goods area is populated when the form
                // opens.
                SelectCategoryGoods(Program.gV2OrderDisplayMenus.get(0));
            }

            // The discount label is replaced when the reward system is off or not enabled for
            // target D.
            if (!Settings.Default.RD_USE_REWARD_SYSTEM || !Settings.Default.RD_REWARD_TARGET_D)
            {
                labelDiscount.Text = " 포인트 사용 안함";
            }
        }

        #endregion

        #region .. Address  ..

        private void InitDeliveryPlaceButtons()
        {
            //지번주소 / 도로명 주소 (D: 지번 R: 도로명) 
            
            //동 버튼 초기화
            if (mLstDeliveryPlace != null)
            {
                // The old list is cleared before the query. If the query returns nothing, the
                // buttons keep their previous text while mLstDeliveryPlace stays empty, so dong
                // clicks do nothing.
                mLstDeliveryPlace.Clear();
            }

            // The address type selects which delivery areas load: "D" for lot-number addresses,
            // "R" for road-name addresses.
            IList<DeliveryArea> lstDeliveryArea = mDao.SelectDeliveryPlace(mAddressType);

            if (lstDeliveryArea != null && lstDeliveryArea.Count > 0)
            {
                // The as cast relies on the DAO returning a List<DeliveryArea>.
                mLstDeliveryPlace = lstDeliveryArea as List<DeliveryArea>;

                if (mDeliveryPlacePI == null)
                {
                    // Eight per page matches the eight buttons imgBtnDong1 to imgBtnDong8 that
                    // ClearDeliveryBtnText resets.
                    mDeliveryPlacePI = new PageInfo(mLstDeliveryPlace.Count, 8);
                }
                else
                {
                    // An existing page info keeps its current page. If that page now lies past the
                    // end of a shorter list, start exceeds end and every button stays blank.
                    mDeliveryPlacePI.mItemCnt = mLstDeliveryPlace.Count;
                }

                ShowDeliveryPlacePerPage(mLstDeliveryPlace);
            }
        }

        private void ShowDeliveryPlacePerPage(List<DeliveryArea> lstDeliveryPlace)
        {
            if (mDeliveryPlacePI == null)
            {
                return;
            }
            // For page 2, 8 per page and 11 items, start is 8 and end is 11, so areas 8 to 10 fill
            // imgBtnDong1 to imgBtnDong3.
            int start = ((mDeliveryPlacePI.mCurPage - 1) * mDeliveryPlacePI.mItemPerPage);
            int end = (mDeliveryPlacePI.mCurPage * mDeliveryPlacePI.mItemPerPage >= mDeliveryPlacePI.mItemCnt) ?
                       mDeliveryPlacePI.mItemCnt :
                       (mDeliveryPlacePI.mCurPage * mDeliveryPlacePI.mItemPerPage);

            //피일드 제거
            ClearDeliveryBtnText();

            // Buttons are numbered 1 to 8 on each page, independent of the list index i.
            int cnt = 0;

            for (int i = start; i < end; i++)
            {
                DeliveryArea area = lstDeliveryPlace[i];

                cnt++;

                string btnName = string.Format("imgBtnDong{0}", cnt);

                // The name lookup searches only the form's direct child controls. A button placed
                // inside another container is not found and is skipped.
                if (Controls[btnName] != null)
                {
                    Controls[btnName].Text = area.DELIVERY_AREA_TITLE.TrimEnd();
                    // Filled buttons are set to white, but clearing does not reset the colour, so
                    // blank buttons keep whatever colour they last had.
                    Controls[btnName].ForeColor = Color.White;
                }
            }

        }

        #endregion

        #region .. Events ..

        #region-> 동 버튼 이전/다음 ..

        private void imgBtnDongPrev_Click(object sender, EventArgs e)
        {
            if (mDeliveryPlacePI == null || mLstDeliveryPlace == null)
            {
                return;
            }

            // Page bounds are left to PageInfo; the buttons are then redrawn from the same list.
            this.mDeliveryPlacePI.PagePrev();
            ShowDeliveryPlacePerPage(mLstDeliveryPlace);
        }

        private void imgBtnDongNext_Click(object sender, EventArgs e)
        {
            if (mDeliveryPlacePI == null || mLstDeliveryPlace == null)
            {
                return;
            }

            this.mDeliveryPlacePI.PageNext();
            ShowDeliveryPlacePerPage(mLstDeliveryPlace);
        }

        ///<summary>-> 동 버튼 전체 클리어</summary>
        private void ClearDeliveryBtnText()
        {
            // The fixed range 1 to 8 must match both the page size and the number of dong buttons.
            for (int i = 1; i <= 8; i++)
            {
                string btnName = string.Format("imgBtnDong{0}", i);

                if (Controls[btnName] != null)
                {
                    Controls[btnName].Text = "";
                }
            }
        }

        /// <summary>
        /// - 동 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgBtnDong_Click(object sender, EventArgs e)
        {
            Control button = sender as Control;

            if (button == null || string.IsNullOrEmpty(button.Name) || mLstDeliveryPlace == null || mLstDeliveryPlace.Count < 1)
            {
                return;
            }

            // The area is matched by the button's visible text against each trimmed title, so
            // duplicate titles resolve to the first match. A null result makes SetDeliveryAddress
            // return without changes, but focus still moves to tbAddress2.
            DeliveryArea _sel = mLstDeliveryPlace.Find(T => T.DELIVERY_AREA_TITLE != null && T.DELIVERY_AREA_TITLE.TrimEnd() == button.Text);

            //주소 비우고 세팅
            SetDeliveryAddress(_sel);
            // Focus moves to the detail box so the keypad buttons edit the text just appended.
            tbAddress2.Focus();
        }


        #endregion

        #region Num Bunji / Flo / Ho

        /// <summary>
        /// 지번/동/호
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgBtnNum_Click(object sender, EventArgs e)
        {
            Control button = sender as Control;

            if (button == null || string.IsNullOrEmpty(button.Name))
            {
                return;
            }

            // Text is split at the caret and the unit is inserted there. With "12" and the caret
            // at 2, the Ho button gives "12호" with the caret at 3.
            int cursor = tbAddress2.SelectionStart;

            string str = tbAddress2.Text;
            string front = "";
            string back = "";

            // 커서의 앞부분, 뒷부분 분리 
            if (string.IsNullOrEmpty(str) || cursor < 0)
            {
                cursor = 0;
                front = str;
            }
            else
            {
                front = str.Substring(0, cursor);
                back = str.Substring(cursor);
            }
            // An unmatched button name leaves front unchanged, so the text is rewritten as it was
            // and the caret stays put.
            switch (button.Name)
            {
                case "imgBtnBunzi":
                    front += "번지";
                    break;
                case "imgBtnFlo":
                    front += "층";
                    break;
                case "imgBtnHo":
                    front += "호";
                    break;
            }

            // 커서위치의 입력문자를 추가함. 
            tbAddress2.Text = front + back;
            tbAddress2.SelectionStart = front.Length;
            tbAddress2.Focus();
        }

        #endregion

        #region Num 0~9 / - / BackSpace ...

        /// <summary>
        /// /- 0,1,2,3,4,5,6,7,8,9
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBtnNum_Click(object sender, EventArgs e)
        {
            Control button = sender as Control;

            if (button == null || string.IsNullOrEmpty(button.Name))
            {
                return;
            }

            // The same caret split is used as for the unit buttons. With "1-3" and the caret at 1,
            // the 2 button gives "12-3" with the caret at 2.
            int cursor = tbAddress2.SelectionStart;

            string str = tbAddress2.Text;
            string front = "";
            string back = "";

            // 커서의 앞부분, 뒷부분 분리 
            if (string.IsNullOrEmpty(str) || cursor < 0)
            {
                cursor = 0;
                front = str;
            }
            else
            {
                front = str.Substring(0, cursor);
                back = str.Substring(cursor);
            }


            switch (button.Name)
            {
                case "picBtnNum1":
                    front += "1";
                    break;
                case "picBtnNum2":
                    front += "2";
                    break;
                case "picBtnNum3":
                    front += "3";
                    break;
                case "picBtnNum4":
                    front += "4";
                    break;
                case "picBtnNum5":
                    front += "5";
                    break;
                case "picBtnNum6":
                    front += "6";
                    break;
                case "picBtnNum7":
                    front += "7";
                    break;
                case "picBtnNum8":
                    front += "8";
                    break;
                case "picBtnNum9":
                    front += "9";
                    break;
                case "picBtnNum0":
                    front += "0";
                    break;
                case "picBtnMinus":
                    front += "-";
                    break;
                // picBtnB inserts a single space rather than deleting a character.
                case "picBtnB":
                    front += " ";
                    break;

            }
            // Assigning Text moves the caret, so SelectionStart must be set afterwards to leave it
            // just after the inserted character.
            tbAddress2.Text = front + back;
            tbAddress2.SelectionStart = front.Length;
            tbAddress2.Focus();
        }


        #endregion 

        #endregion

        #region .. Methods .. 

        /// <summary>
        /// tb_Address1에 주소 세팅
        /// </summary>
        /// <param name="DA"></param>
        private void SetDeliveryAddress(DeliveryArea DA)
        {
            if (DA == null)
            {
                return;
            }

           
            
                // Nothing happens unless the area's DELIVERY_AREA_GUBUN equals the current address
                // type. An area of the other type is ignored silently.
                if (mAddressType == DA.DELIVERY_AREA_GUBUN)
                {
                    // 지번주소

                    if ("D" == mAddressType)
                    {

                        // Lot-number mode takes ZIPCODE and the DELIVERY_AREA_ADDRESS fields.
                        // Road-name mode below takes NEW_ZIPCODE and the ROAD_NAME_ADDRESS fields.
                        mSelectedZipcode = StringUtil.RemoveDash(DA.ZIPCODE);

                    
                        // tbAddress1 is replaced outright, and tbDispAddress1.Tag keeps the whole
                        // area object for later use.
                        tbAddress1.Text = string.IsNullOrEmpty(DA.DELIVERY_AREA_ADDRESS_1) ? "" : DA.DELIVERY_AREA_ADDRESS_1.TrimEnd();
                        
                        tbDispAddress1.Text = string.IsNullOrEmpty(DA.DISPLAY_ADDR) ? "" : DA.DISPLAY_ADDR.TrimEnd();
                        tbDispAddress1.Tag  = DA;

                        // The second part is appended with a trailing space, not assigned. Picking
                        // two areas in a row leaves both second parts in tbAddress2.
                        if (!string.IsNullOrEmpty(DA.DELIVERY_AREA_ADDRESS_2))
                            tbAddress2.Text += DA.DELIVERY_AREA_ADDRESS_2.TrimEnd() + " ";
                    }
                    else if ("R" == mAddressType)
                    {
                        // 도로명주소

                        mSelectedZipcode = StringUtil.RemoveDash(DA.NEW_ZIPCODE);
                    

                        tbAddress1.Text = string.IsNullOrEmpty(DA.ROAD_NAME_ADDRESS_1) ? "" : DA.ROAD_NAME_ADDRESS_1.TrimEnd();
                        
                        tbDispAddress1.Text = string.IsNullOrEmpty(DA.DISPLAY_ADDR) ? "" : DA.DISPLAY_ADDR.TrimEnd();
                        tbDispAddress1.Tag = DA;

                        if (!string.IsNullOrEmpty(DA.ROAD_NAME_ADDRESS_2))
                            tbAddress2.Text += DA.ROAD_NAME_ADDRESS_2.TrimEnd() + " ";
                    }
                }
        }

        /// <summary>
        /// 카테고리 개수에 따른 컬럼 수 구하기
        /// </summary>
        private void CalcCagetoruColumnCnt()
        {
            if (Program.gV2OrderDisplayMenus == null)
            {
                // Without loaded menus the column count is 0 and the saved setting is left
                // untouched.
                mCategoryColCnt = 0;
                return;
            }

            mCategoryColCnt = Settings.Default.ORDER_CATEGORY_COLCNT;

            // A negative setting means auto mode. The count is derived from the categories, then
            // written back and saved, so later runs read a fixed value and skip this branch.
            if (mCategoryColCnt < 0)
            {

                //auto mode
                int maxOrder = 0;

                foreach (V2OrderDisplayCategory _category in Program.gV2OrderDisplayMenus.OrderDisplayCategoryList)
                {
                    // Categories that are null or have an empty name are ignored. The comparison
                    // keeps only the largest Order seen.
                    if (_category == null || string.IsNullOrEmpty(_category.Name) || maxOrder >= _category.Order)
                        continue;

                    maxOrder = _category.Order;
                }

                // A highest Order below 1 gives 0 columns, 1 to 3 gives 1, and 4 or more gives 2.
                // For example, a highest Order of 5 saves 2.
                if (maxOrder < 1)
                {
                    mCategoryColCnt = 0;
                }
                else if (maxOrder < 4)
                {
                    mCategoryColCnt = 1;
                }
                else
                {
                    mCategoryColCnt = 2;
                }

                //카테고리 열수 정의
                Settings.Default.ORDER_CATEGORY_COLCNT = mCategoryColCnt;
                Settings.Default.Save();
            }

        }

        /// <summary>
        /// 카테고리가 갖는 행의 개수 
        /// </summary>
        private int MenuCountPerPage()
        {
            int count = 0;

            // Column counts 0, 1 and 2 map to 28, 24 and 20 menus per page; any other value
            // returns 0.
            switch (mCategoryColCnt)
            {
                case 0: count = 28; break;
                case 1: count = 24; break;
                case 2: count = 20; break;
            }

            return count;
        }

        #endregion

    }
}
