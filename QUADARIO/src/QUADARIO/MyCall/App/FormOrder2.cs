/*
 * Refreshes the order form's customer buttons (order-history count, memo flag, family count) from
 * mDao queries, lists ordered items in an owner-drawn list view, and runs the category, menu and
 * delivery-area button grids. Each list is paged through a PageInfo object (mOrderedMenuPI,
 * mDeliveryPlacePI, mCategoryPI), and the Show/Fill methods use its current page to cut a [start,
 * end) slice out of the list. Grid buttons are found by built names such as "imgBtnDong{n}" and
 * "btnCatMenu{n}", and any missing control is skipped. InitMenu sets the category column count
 * before it builds the category pager, picking a category loads its submenu goods, and clicking a
 * menu button passes its Goods to DoAddOrderMenu.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;
using System.IO.Pipes;
using QUADARIO.MyCall.App.PackageOrder;

namespace QUADARIO.MyCall.App
{
    public partial class FormOrder2 : Form
    {
        /// <summary>
        /// 주문내역 버튼
        /// 주문건수
        /// </summary>
        void UpdateOrderHistoryButton(string sPhoneNum, string sREFERID = "", bool bInitForm = false)
        {
            // The text is cleared first, so a query with no rows returns with a blank button and
            // leaves its Enabled state as it was.
            imgBtnOrderHistory.Text = "";
            Hashtable parameter = new Hashtable();
            IList<Hashtable> facts = null;

            // With no family id, the count covers the single trimmed phone number. With one, every
            // family member's phone goes into an array and a second query counts across all of
            // them.
            if (string.IsNullOrEmpty(sREFERID))
            {
                parameter.Add("CUSTOMER_TEL_NUM", sPhoneNum.Trim());
                facts = mDao.SelectData("Order.SelectOrderedHistoryCnt", parameter);
            }
            else
            {
                IList<CustomerFamily> lstFamily = mDao.SelectFamilyCustomerList(sREFERID);
                List<string> arrPhone = new List<string>();
                
                foreach (CustomerFamily family in lstFamily)
                {
                    // 중복체크 X
                    arrPhone.Add(family.CUSTOMER_TEL_NUM);
                }

                parameter.Add("CUSTOMER_TEL_NUMS", arrPhone.ToArray());
                facts = mDao.SelectData("Order.SelectOrderedHistoryCnt2", parameter);
            }

            if (facts == null || facts.Count < 1)
            {
                return;
            }

            // Only the first row's CNT is used.
            Hashtable resultParams = facts[0];

            if (resultParams != null && resultParams.ContainsKey("CNT"))
            {
                string values = resultParams["CNT"].ToString();
                // CNT is compared as a string. "0" blanks the text and leaves Enabled unchanged.
                // Any other value, e.g. "3", shows that count, enables the button and sets the
                // payment button from the last order.
                if (values != "0")
                {
                    imgBtnOrderHistory.Text = string.Format("{0}", values);
                    imgBtnOrderHistory.Enabled = true;

                    // The last order is looked up by sPhoneNum alone, even when the count covered
                    // the whole family.
                    Order order = mDao.SelectLastOrderData(sPhoneNum, "D", null);
                    // an order being edited keeps its own payment method
                    if (order != null && !mModifyMode)
                    {
                        EOrderButtonType eType = GetButonTypeByOrder(order);
                        // While the form is being initialised, a MULTI payment type taken from the
                        // last order becomes CASH.
                        if (bInitForm && eType == EOrderButtonType.MULTI)
                        {
                            eType = EOrderButtonType.CASH;
                        }
                        InvalidatePaidButton(eType);
                    }
                }
            }
            else
            {
                // Reached only when the first row is null or has no CNT key.
                imgBtnOrderHistory.Enabled = false;
            }
        }

        /// <summary>
        /// 주문메모
        /// </summary>
        void UpdateOrderMemoButton(string sPhoneNum)
        {
            imgBtnOrderMemo.Text = "";
            Order currentOrder = null;
            // The lookup is keyed by mCID, and the setting only switches the fourth argument
            // between true and false.
            if (Properties.Settings.Default.USE_LAST_MEMO == "Y")
            {
                currentOrder = mDao.SelectLastOrderData(mCID, string.Empty, null, true);
            }
            else
            {
                currentOrder = mDao.SelectLastOrderData(mCID, string.Empty, null, false);
            }
            // "Y" marks that the chosen last order has memo text. Any other result leaves the
            // button blank.
            if (currentOrder != null && !string.IsNullOrEmpty(currentOrder.ORDER_MEMO))
            {
                imgBtnOrderMemo.Text = string.Format("{0}", "Y");
                return;
            }
            imgBtnOrderMemo.Text = "";
        }

        /// <summary>
        /// A customer with no REFERID gets a blank family button, shown only when HasSameAddress
        /// finds other customers at the same address. A customer with a REFERID always sees the
        /// button, labelled with the family list's size or blank if the list is empty.
        /// </summary>
        void UpdatenOrderFamilyButton(Customer CstData)
        {
            if (string.IsNullOrEmpty(CstData.REFERID))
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
            IList<CustomerFamily> lstFamily = null;
            lstFamily = mDao.SelectFamilyCustomerList(CstData.REFERID);
            if (lstFamily != null && lstFamily.Count > 0)
            {
                imgBtnOrderFamily.Text = string.Format("{0}", lstFamily.Count);
                return;
            }
            imgBtnOrderFamily.Text = "";
        }

        /// <summary>
        /// Joins the two lot-number address parts and the two road-name parts, strips all spaces
        /// and sends each non-empty result as a "%" prefix pattern, e.g. parts "Main St" and " 12"
        /// become "MainSt12%". With both empty it returns false without a query. It returns true
        /// only when more than one customer matches, since the customer being checked is expected
        /// among the matches.
        /// </summary>
        bool HasSameAddress(Customer CstData)
        {
            string sSearchAddr1 = CstData.CUSTOMER_ADDRESS_1 + CstData.CUSTOMER_ADDRESS_2;
            string sSearchAddr2 = CstData.ROAD_NAME_ADDRESS_1 + CstData.ROAD_NAME_ADDRESS_2;

            Hashtable param = new Hashtable();
            sSearchAddr1 = sSearchAddr1.Replace(" ", "");
            sSearchAddr2 = sSearchAddr2.Replace(" ", "");

            if (!string.IsNullOrEmpty(sSearchAddr1))
            {
                param.Add("SEARCHTEXT1", sSearchAddr1 + "%");
            }
            if (!string.IsNullOrEmpty(sSearchAddr2))
            {
                param.Add("SEARCHTEXT2", sSearchAddr2 + "%");
            }
            if (param.Count < 1)
            {
                return false;
            }

            IList<CustomerFamily> lstFamily = null;
            lstFamily = mDao.SelectFamilyCustomerListByAddress(param);

            if (lstFamily != null && lstFamily.Count > 1)     //본인제외
            {
                return true;
            }
            return false;
        }        
       
        /// <summary>
        /// Clears the rows and any child controls, so a null or empty list leaves the view empty
        /// and the pager untouched. The first call creates a 5-per-page pager. Later calls only
        /// update its item count and keep the current page.
        /// </summary>
        void FillListViewOrder(List<OrderDetail> pLstOrder)
        {
            listViewOrder.Items.Clear();
            listViewOrder.Controls.Clear();
            if (pLstOrder == null || pLstOrder.Count < 1)
            {                
                return;
            }

            if (mOrderedMenuPI == null)
            {
                mOrderedMenuPI = new PageInfo(pLstOrder.Count, 5);
            }
            else
            {
                mOrderedMenuPI.mItemCnt = pLstOrder.Count;
            }

            ShowOrderListPerPage(pLstOrder);
        }

        /// <summary>
        /// Adds rows but does not clear, so it relies on FillListViewOrder having cleared the view.
        /// Slice example: 12 items at 5 per page gives page 2 rows 5–9 and page 3 rows 10–11.
        /// Columns are NO, name, AMOUNT, QTY and PRICE. The name gains the package suffix when the
        /// package radio is checked and a trailing " + " when a sub-menu note exists. Tag keeps the
        /// OrderDetail for drawing.
        /// </summary>
        void ShowOrderListPerPage(List<OrderDetail> pLstOrder)
        {
            if (mOrderedMenuPI == null)
                return;

            int nStart = (mOrderedMenuPI.mCurPage - 1) * mOrderedMenuPI.mItemPerPage;
            int nEnd = mOrderedMenuPI.mCurPage * mOrderedMenuPI.mItemPerPage >= mOrderedMenuPI.mItemCnt ? mOrderedMenuPI.mItemCnt : mOrderedMenuPI.mCurPage * mOrderedMenuPI.mItemPerPage;

            for (int i = nStart; i < nEnd; i++)
            {
                OrderDetail order = pLstOrder[i];
                System.Windows.Forms.ListViewItem lvItem = new System.Windows.Forms.ListViewItem(order.NO.ToString());
                string str = "";
                if (imgradioBtnPackage.Checked == true)
                {
                    str = string.IsNullOrEmpty(order.SUB_MENU_NOTE) ? order.GOODS_NAME.TrimEnd() + PackageOrderDefine.PACKAGE_STRING : order.GOODS_NAME.TrimEnd() + PackageOrderDefine.PACKAGE_STRING + " + ";
                }
                else
                {
                    str = string.IsNullOrEmpty(order.SUB_MENU_NOTE) ? order.GOODS_NAME.TrimEnd() : order.GOODS_NAME.TrimEnd() + " + ";
                }
                lvItem.SubItems.Add(str);
                lvItem.SubItems.Add(order.AMOUNT.ToString("#,##0"));
                lvItem.SubItems.Add(order.QTY.ToString("#,##0"));
                lvItem.SubItems.Add(order.PRICE.ToString("#,##0"));
                lvItem.Tag = order;
                lvItem.ForeColor = Color.White;

                listViewOrder.Items.Add(lvItem);
            }
        }

        /// <summary>
        /// Owner-draws each cell. The row matching the first selected item gets an olive
        /// background. Text is right-aligned except column 1, which is left-aligned.
        /// </summary>
        void listViewOrder_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Far;
            if (listViewOrder.SelectedItems.Count > 0 && listViewOrder.SelectedItems[0].Index == e.ItemIndex)
            {
                e.Graphics.FillRectangle(Brushes.Olive, e.Bounds);
            }

            if (e.ColumnIndex == 1)
            {
                format.Alignment = StringAlignment.Near;
            }

            // Column 4 is always amber and inset 2 pixels on each side. It returns early so the
            // white default below is not drawn over it.
            if (e.ColumnIndex == 4)
            {
                Rectangle bounds = e.Bounds;
                bounds.Inflate(-2, 0);
                SolidBrush brush = new SolidBrush(Color.FromArgb(255, 253, 196, 0));
                e.Graphics.DrawString(e.SubItem.Text, listViewOrder.Font, brush, bounds, format);
                return;
            }

            OrderDetail orderDetail = e.Item.Tag as OrderDetail;

            // The name column turns amber when the row's OrderDetail has a sub-menu note, matching
            // the " + " added to the name.
            if (e.ColumnIndex == 1 && orderDetail != null && !string.IsNullOrEmpty(orderDetail.SUB_MENU_NOTE))
            {

                using (var brush = new SolidBrush(Color.FromArgb(255, 253, 196, 0)))
                {
                    e.Graphics.DrawString(e.SubItem.Text, listViewOrder.Font, brush, e.Bounds, format);
                }
            }
            else
                e.Graphics.DrawString(e.SubItem.Text, listViewOrder.Font, Brushes.White, e.Bounds, format);
        }

        /// <summary>
        /// Draws only a border one pixel up and left of the row. Cell text comes from
        /// listViewOrder_DrawSubItem.
        /// </summary>
        void listViewOrder_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            Pen p = new Pen(Color.FromArgb(82, 100, 127));
            e.Graphics.DrawRectangle(p, e.Bounds.Left - 1, e.Bounds.Top - 1, e.Bounds.Width, e.Bounds.Height);
        }

        #region category, menu
        /// <summary>
        /// 카테고리 단계에서 대분류와 그에 속한 서브메뉴를 모두 가져온다
        /// </summary>
        private void InitMenu()
        {
            // Loads the top-level groups for mDefaultBigCode with sub code "000". An empty or null
            // result keeps the previous mLstCategoryGoods.
            IList<Goods> lstRes = mDao.GetGoodsGroupList(mDefaultBigCode, "000");
            if (lstRes != null && lstRes.Count > 0)
            {
                if (mLstCategoryGoods != null && mLstCategoryGoods.Count > 0)
                {
                    mLstCategoryGoods.Clear();
                }
                // The as-cast yields null if the DAO returns an IList that is not a List<Goods>.
                mLstCategoryGoods = lstRes as List<Goods>;
            }
            // Must run before the pager is built, because GetCatItemCntPerPage reads the setting
            // this call may save.
            CalcCagetoruColumnCnt();
            
            mCategoryPI = new PageInfo(mLstCategoryGoods == null ? 0 : mLstCategoryGoods.Count, GetCatItemCntPerPage());

            FillCategoryMenu(mLstCategoryGoods);
            LayoutMenu();
            // Selecting the first category at once fills the submenu without a click.
            if (mLstCategoryGoods != null && mLstCategoryGoods.Count > 0)
            {
                SelectCategoryGoods(mLstCategoryGoods[0]);
            }

            // 리워드 여부
            if (!(Properties.Settings.Default.RD_USE_REWARD_SYSTEM && Properties.Settings.Default.RD_REWARD_TARGET_D))
            {
                // The label is only ever set here, so it keeps its designer text when rewards are
                // enabled.
                labelDiscount.Text = " 포인트 사용 안함";
            }
        }        

        /// <summary>
        /// Empties the old list, then reloads areas for mAddressType. When nothing comes back the
        /// buttons are not redrawn and still show the previous titles. The page size of 8 matches
        /// the eight imgBtnDong buttons.
        /// </summary>
        private void InitDeliveryPlaceButtons()
        {
            if (mLstDeliveryPlace != null)
            {
                mLstDeliveryPlace.Clear();
            }
            
            IList<DeliveryArea> lstRes = mDao.SelectDeliveryPlace(mAddressType);

            if (lstRes != null && lstRes.Count > 0)
            {
                mLstDeliveryPlace = lstRes as List<DeliveryArea>;

                if (mDeliveryPlacePI == null)
                {
                    mDeliveryPlacePI = new PageInfo(mLstDeliveryPlace.Count, 8);
                }
                else
                {
                    mDeliveryPlacePI.mItemCnt = mLstDeliveryPlace.Count;
                }

                ShowDeliveryPlacePerPage(mLstDeliveryPlace);
            }
        }

        /// <summary>
        /// Blanks all eight buttons, then writes the page's titles in order, e.g. page 2 puts items
        /// 8–15 on imgBtnDong1–8. A short last page leaves the rest blank.
        /// </summary>
        void ShowDeliveryPlacePerPage(List<DeliveryArea> lstDeliveryPlace)
        {
            if (mDeliveryPlacePI == null)
                return;

            int nStart = (mDeliveryPlacePI.mCurPage - 1) * mDeliveryPlacePI.mItemPerPage;
            int nEnd = mDeliveryPlacePI.mCurPage * mDeliveryPlacePI.mItemPerPage >= mDeliveryPlacePI.mItemCnt ? mDeliveryPlacePI.mItemCnt : mDeliveryPlacePI.mCurPage * mDeliveryPlacePI.mItemPerPage;
            ClearDeliveryBtnText();

            int nIdx = 0;
            for (int i = nStart; i < nEnd; i++)
            {
                DeliveryArea area = lstDeliveryPlace[i] as DeliveryArea;
                nIdx++;
                string imgBtnNm = string.Format("imgBtnDong{0}", nIdx);
                if (this.Controls[imgBtnNm] != null)
                {
                    this.Controls[imgBtnNm].Text = area.DELIVERY_AREA_TITLE.TrimEnd();
                    this.Controls[imgBtnNm].ForeColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Moves the pager back and redraws. Page limits are left to PageInfo.
        /// </summary>
        void imgBtnDongPrev_Click(object sender, EventArgs e)
        {
            if (mDeliveryPlacePI == null || mLstDeliveryPlace == null)
                return;

            mDeliveryPlacePI.PagePrev();
            ShowDeliveryPlacePerPage(mLstDeliveryPlace);
        }

        /// <summary>
        /// Moves the pager forward and redraws.
        /// </summary>
        void imgBtnDongNext_Click(object sender, EventArgs e)
        {
            if (mDeliveryPlacePI == null || mLstDeliveryPlace == null)
                return;

            mDeliveryPlacePI.PageNext();
            ShowDeliveryPlacePerPage(mLstDeliveryPlace);
        }

        /// <summary>
        /// Clears imgBtnDong1–8 so stale titles from a longer page do not stay on screen.
        /// </summary>
        void ClearDeliveryBtnText()
        {
            for (int i = 1; i <= 8; i++)
            {
                string imgBtnNm = string.Format("imgBtnDong{0}", i);
                if (this.Controls[imgBtnNm] != null)
                {
                    this.Controls[imgBtnNm].Text = "";
                }
            }
        }

        /// <summary>
        /// Finds the first area whose trimmed title equals the button text. If none matches,
        /// SetDeliveryAddress does nothing, but focus still moves to the detail address box.
        /// </summary>
        void imgBtnDong_Click(object sender, EventArgs e)
        {
            Control button = sender as Control;

            if (button == null || string.IsNullOrEmpty(button.Name) || mLstDeliveryPlace == null || mLstDeliveryPlace.Count < 1)
            {
                return;
            }

            DeliveryArea da = mLstDeliveryPlace.Find(T => T.DELIVERY_AREA_TITLE != null && T.DELIVERY_AREA_TITLE.TrimEnd() == button.Text);
            SetDeliveryAddress(da);
            tbAddress2.Focus();
        }

        /// <summary>
        /// Inserts the unit word for the pressed button at the caret in tbAddress2 and puts the
        /// caret right after it. An unknown button name inserts nothing but still rewrites the text
        /// and moves the caret.
        /// </summary>
        void imgBtnNum_Click(object sender, EventArgs e)
        {
            Control button = sender as Control;

            if (button == null || string.IsNullOrEmpty(button.Name))
            {
                return;
            }

            int nSel = tbAddress2.SelectionStart;
            string sAddr = tbAddress2.Text;
            string sOld = "";
            string sNew = "";

            // With empty text or a negative caret, the whole text counts as lying before the
            // caret.
            if (string.IsNullOrEmpty(sAddr) || nSel < 0)
            {
                nSel = 0;
                sOld = sAddr;
            }
            else
            {
                sOld = sAddr.Substring(0, nSel);
                sNew = sAddr.Substring(nSel);
            }

            switch (button.Name)
            {
                case "imgBtnBunzi":       //번지         
                    sOld += "번지"; break;
                case "imgBtnFlo":        //층
                    sOld += "층"; break;
                case "imgBtnHo":         //호
                    sOld += "호"; break;
            }
            tbAddress2.Text = sOld + sNew;
            tbAddress2.SelectionStart = sOld.Length;
            tbAddress2.Focus();
        }

        /// <summary>
        /// Same caret insertion for digits, "-" and a space. Example: text "101" with the caret at
        /// 1 and picBtnNum5 pressed gives "1501" with the caret at 2.
        /// </summary>
        void picBtnNum_Click(object sender, EventArgs e)
        {
            Control button = sender as Control;

            if (button == null || string.IsNullOrEmpty(button.Name))
            {
                return;
            }

            int nSel = tbAddress2.SelectionStart;
            string sOld = "";
            string sNew = "";
            string sAddr = tbAddress2.Text;

            if (string.IsNullOrEmpty(sAddr) || nSel < 0)
            {
                nSel = 0;
                sOld = sAddr;
            }
            else
            {
                sOld = sAddr.Substring(0, nSel);
                sNew = sAddr.Substring(nSel);
            }

            switch (button.Name)
            {
                case "picBtnNum1":      //1
                    sOld += "1"; break;
                case "picBtnNum2":
                    sOld += "2"; break;
                case "picBtnNum3":
                    sOld += "3"; break;
                case "picBtnNum4":
                    sOld += "4"; break;
                case "picBtnNum5":
                    sOld += "5"; break;
                case "picBtnNum6":
                    sOld += "6"; break;
                case "picBtnNum7":
                    sOld += "7"; break;
                case "picBtnNum8":
                    sOld += "8"; break;
                case "picBtnNum9":
                    sOld += "9"; break;
                case "picBtnNum0":        //0
                    sOld += "0"; break;
                case "picBtnMinus":       //-
                    sOld += "-"; break;
                case "picBtnB":          //빈칸
                    sOld += " "; break;
            }
            tbAddress2.Text = sOld + sNew;
            tbAddress2.SelectionStart = sOld.Length;
            tbAddress2.Focus();
        }

        /// <summary>
        /// Acts only when the area's type matches mAddressType. "D" takes the lot-number zip and
        /// address and "R" takes the road-name ones. The zip is stored without dashes and the area
        /// object goes into tbDispAddress1.Tag. The second address part is appended to tbAddress2
        /// with a trailing space, so repeated clicks keep adding text.
        /// </summary>
        void SetDeliveryAddress(DeliveryArea DA)
        {
            if (DA == null)
            {
                return;
            }

            if (mAddressType == DA.DELIVERY_AREA_GUBUN)
            {
                if ("D" == mAddressType)        //지번
                {
                    mSelectedZipcode = StringUtil.RemoveDash(DA.ZIPCODE);
                    tbAddress1.Text = string.IsNullOrEmpty(DA.DELIVERY_AREA_ADDRESS_1) ? "" : DA.DELIVERY_AREA_ADDRESS_1.TrimEnd();
                    tbDispAddress1.Text = string.IsNullOrEmpty(DA.DISPLAY_ADDR) ? "" : DA.DISPLAY_ADDR.TrimEnd();

                    tbDispAddress1.Tag = DA;
                    if (!string.IsNullOrEmpty(DA.DELIVERY_AREA_ADDRESS_2))
                    {
                        tbAddress2.Text += DA.DELIVERY_AREA_ADDRESS_2.TrimEnd() + " ";
                    }
                }
                else if ("R" == mAddressType)   //도로명
                {
                    mSelectedZipcode = StringUtil.RemoveDash(DA.NEW_ZIPCODE);
                    tbAddress1.Text = string.IsNullOrEmpty(DA.ROAD_NAME_ADDRESS_1) ? "" : DA.ROAD_NAME_ADDRESS_1.TrimEnd();
                    tbDispAddress1.Text = string.IsNullOrEmpty(DA.DISPLAY_ADDR) ? "" : DA.DISPLAY_ADDR.TrimEnd();

                    tbDispAddress1.Tag = DA;
                    if (!string.IsNullOrEmpty(DA.ROAD_NAME_ADDRESS_2))
                    {
                        tbAddress2.Text += DA.ROAD_NAME_ADDRESS_2.TrimEnd() + " ";
                    }
                }
            }

            if (string.IsNullOrEmpty(tbAddress1.Text))
            {
                Log.Debug("tbAddress1.Text is null or empty");
            }
        }

        /// <summary>
        /// A null category list gives 0 columns without saving. A setting of 0 or more is used as
        /// it is. A negative setting means auto: the largest ORDER_IDX among named goods gives 0
        /// columns below 1, 1 column for 1–3 and 2 columns from 4, e.g. a largest index of 5 gives
        /// 2. The result is saved, so later runs skip the auto step.
        /// </summary>
        private void CalcCagetoruColumnCnt()
        {
            if (mLstCategoryGoods == null)
            {
                mCategoryColCnt = 0;
                return;
            }

            mCategoryColCnt = Properties.Settings.Default.ORDER_CATEGORY_COLCNT;
            if (mCategoryColCnt < 0)
            {
                int nMax = 0;
                foreach (Goods good in mLstCategoryGoods)
                {
                    if (good != null)
                    {
                        if (!string.IsNullOrEmpty(good.GOODS_NAME))
                        {
                            if (nMax < good.ORDER_IDX)
                                nMax = good.ORDER_IDX;
                        }
                    }
                }

                if (nMax < 1)
                {
                    mCategoryColCnt = 0;
                }
                else if (nMax < 4)
                {
                    mCategoryColCnt = 1;
                }
                else
                {
                    mCategoryColCnt = 2;
                }

                Properties.Settings.Default.ORDER_CATEGORY_COLCNT = mCategoryColCnt;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Maps the column count 0, 1 or 2 to 28, 24 or 20. Any other count gives 0.
        /// </summary>
        private int MenuCountPerPage()
        {
            int nRes = 0;

            switch (mCategoryColCnt)
            {
                case 0:
                    nRes = 28;
                    break;
                case 1:
                    nRes = 24;
                    break;
                case 2:
                    nRes = 20;
                    break;
            }
            return nRes;
        }

        /// <summary>
        /// Column count 0 hides every category button and the pager arrows. Count 1 shows category
        /// buttons 1–4, hides the imgBtnMenu{i}1 column and places the arrows at btnCatMenu5 and
        /// btnCatMenu7. Count 2 shows all category buttons, hides the imgBtnMenu{i}1 and {i}2
        /// columns and places the arrows 2 pixels right of btnCatMenu5 and btnCatMenu7. Other
        /// counts only make the arrows visible.
        /// </summary>
        private void LayoutMenu()
        {
            btnCatMenuPrev.Visible = true;
            btnCatMenuNext.Visible = true;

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
                    btnCatMenuPrev.Location = new System.Drawing.Point(btnCatMenu5.Location.X, btnCatMenu5.Location.Y);
                    btnCatMenuNext.Location = new System.Drawing.Point(btnCatMenu7.Location.X, btnCatMenu7.Location.Y);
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
                    btnCatMenuPrev.Location = new System.Drawing.Point(btnCatMenu5.Location.X + btnCatMenu5.Width + 2, btnCatMenu5.Location.Y);
                    btnCatMenuNext.Location = new System.Drawing.Point(btnCatMenu7.Location.X + btnCatMenu7.Width + 2, btnCatMenu7.Location.Y);
                    break;
            }
        }

        /// <summary>
        /// Reads the saved setting rather than mCategoryColCnt. Each column holds four categories,
        /// so 1 column gives 4 per page and 2 give 8.
        /// </summary>
        int GetCatItemCntPerPage()
        {
            return Properties.Settings.Default.ORDER_CATEGORY_COLCNT * 4;
        }
       
        /// <summary>
        /// Blanks btnCatMenu1–8 before each page is drawn.
        /// </summary>
        private void ClearUICategory()
        {
            for (int i = 1; i <= 8; i++)
            {
                string btnNm = string.Format("btnCatMenu{0}", i);
                if (panelMenuBack.Controls[btnNm] != null)
                    panelMenuBack.Controls[btnNm].Text = "";
            }
        }

        /// <summary>
        /// 중분류 메뉴리스트 채움
        /// </summary>
        private void FillCategoryMenu(List<Goods> lstCategoryMenu)
        {
            // Clearing first means an empty list leaves all category buttons blank.
            ClearUICategory();

            if (lstCategoryMenu == null || lstCategoryMenu.Count < 1)
            {
                return;
            }

            int nStart = (mCategoryPI.mCurPage - 1) * mCategoryPI.mItemPerPage;
            int nLast = mCategoryPI.mCurPage * mCategoryPI.mItemPerPage >= mCategoryPI.mItemCnt ? mCategoryPI.mItemCnt : mCategoryPI.mCurPage * mCategoryPI.mItemPerPage;
            int pageItemCnt = GetCatItemCntPerPage();
            for (int nIdx = nStart; nIdx < nLast; nIdx++)
            {
                // Each goods item is found by an ORDER_IDX equal to its list position, so a gap in
                // ORDER_IDX leaves that button blank.
                Goods ctgoods = lstCategoryMenu.Find(T => T.ORDER_IDX == nIdx);
                if (ctgoods != null)
                {
                    // Example: at 4 per page, ORDER_IDX 6 falls on page 2 and gives slot 2, which
                    // is btnCatMenu3.
                    int nOrderIdx = ctgoods.ORDER_IDX % pageItemCnt;         //0 ~ 7
                    string btnNm = string.Format("btnCatMenu{0}", nOrderIdx + 1);
                    if (panelMenuBack.Controls[btnNm] != null)
                        panelMenuBack.Controls[btnNm].Text = ctgoods.GOODS_NAME;
                }
            }
        }

        /// <summary>
        /// Steps the category pager back and redraws the buttons.
        /// </summary>
        void btnCatMenuPrev_Click(object sender, EventArgs e)
        {
            if (mLstCategoryGoods == null || mCategoryPI == null)
                return;

            mCategoryPI.PagePrev();
            FillCategoryMenu(mLstCategoryGoods);
        }

        /// <summary>
        /// Steps the category pager forward and redraws the buttons.
        /// </summary>
        void btnCatMenuNext_Click(object sender, EventArgs e)
        {
            if (mLstCategoryGoods == null || mCategoryPI == null)
                return;

            mCategoryPI.PageNext();
            FillCategoryMenu(mLstCategoryGoods);
        }

        /// <summary>
        /// The submenu is cleared even when the click is ignored. The category is the first goods
        /// item whose GOODS_NAME equals the button text.
        /// </summary>
        void imgBtnCatMenu_Click(object sender, EventArgs e)
        {
            ClearSubMenu();

            Button button = sender as Button;
            if (button == null || string.IsNullOrEmpty(button.Name) || mLstCategoryGoods == null || mLstCategoryGoods.Count < 1)
            {
                return;
            }

            Goods ctgoods = mLstCategoryGoods.Find(T => T.GOODS_NAME == button.Text);
            SelectCategoryGoods(ctgoods);
        }

        /// <summary>
        /// Loads the submenu goods by the category's large and middle codes, replaces mLstMenuGoods
        /// and resets the submenu page to 0. A null result keeps the old list, but FillSubMenu
        /// still runs. A null category does nothing.
        /// </summary>
        private void SelectCategoryGoods(Goods goods)
        {
            if (goods != null)
            {
                mCurSelectedCategory = goods;

                IList<Goods> lstRes = mDao.GetGoodsGroupList(mCurSelectedCategory.GOODS_GUBUN_CODE_L, mCurSelectedCategory.GOODS_GUBUN_CODE_M);
                if (lstRes != null)
                {
                    if (mLstMenuGoods != null && mLstMenuGoods.Count > 0)
                    {
                        mLstMenuGoods.Clear();
                        mLstMenuGoods = null;
                    }
                    mLstMenuGoods = lstRes as List<Goods>;

                    mSubMenuCount = lstRes.Count;
                    mCurSubMenuPage = 0;
                }

                FillSubMenu(mCurSelectedCategory);
            }
        }

        /// <summary>
        /// Ignores buttons with empty Text1 or with no Goods in mTag.
        /// </summary>
        void imgBtnMenu_Click(object sender, EventArgs e)
        {
            Line2TextImgButton button = sender as Line2TextImgButton;

            if (button == null || string.IsNullOrEmpty(button.Name) || mLstMenuGoods == null || mLstMenuGoods.Count < 1)
            {
                return;
            }

            if (string.IsNullOrEmpty(button.Text1))
            {
                return;
            }

            Goods goods = button.mTag as Goods;
            if (goods == null)
            {
                return;
            }

            int nCount = 1;
            // A market-price dish with no set price asks for the price and count; cancelling adds
            // nothing. The entered price is written onto a copy, so the prompt appears again at the
            // next selection.
            if (goods.MARKET_PRICE == "Y" && goods.GOODS_AMOUNT == 0)
            {
                FormInputPrice fPopForm = new FormInputPrice(goods);
                if (fPopForm.ShowDialog() == DialogResult.OK)
                {
                    goods = (Goods)goods.Clone();
                    goods.GOODS_AMOUNT = fPopForm.mPrice;
                    nCount = fPopForm.mAmount;
                }
                else
                {
                    return;
                }
            }

            // A count of zero or less from the price dialog adds nothing. Otherwise DoAddOrderMenu
            // is called once per unit.
            if (nCount > 0)
            {
                for (int i = 0; i < nCount; i++)
                {
                    DoAddOrderMenu(goods);
                }
            }
        }
        #endregion
    }
}
