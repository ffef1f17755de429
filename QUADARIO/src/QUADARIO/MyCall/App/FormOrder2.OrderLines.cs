/*
 * 주문하기 화면
 * 
 * */

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.GUIControl;
using System.Linq;


namespace QUADARIO.MyCall.App
{
    public partial class FormOrder2 : Form
    {
        private void FillSubMenu(Goods CategoryGoods)
        {
            // Reads the page size before the null check, so a null category still costs one call
            // to MenuCountPerPage.
            int nMenuCountPerPage = MenuCountPerPage();

            if (CategoryGoods == null)
                return;

            // Requests one page of sub-menu goods for the category's large and middle group codes.
            // The offset is mCurSubMenuPage * nMenuCountPerPage: with 28 per page, page 2 starts
            // at item 56.
            IList<Goods> lstSubMenu = mDao.GetGoodsGroupList(
                CategoryGoods.GOODS_GUBUN_CODE_L, CategoryGoods.GOODS_GUBUN_CODE_M,
                mCurSubMenuPage * nMenuCountPerPage, nMenuCountPerPage);

            // An empty page returns before ClearSubMenu runs, so the buttons keep showing the
            // previous page instead of going blank.
            if (lstSubMenu == null || lstSubMenu.Count < 1)
                return;

            ClearSubMenu();

            if (lstSubMenu != null && lstSubMenu.Count > 0)
            {
                // Items fill the grid column by column, four rows per column, placed to the right
                // of the mCategoryColCnt category columns. With mCategoryColCnt = 2, item 5 gets
                // column 1 and row 1, which gives the name "imgBtnMenu24".
                int iCnt = 0;
                foreach (Goods Item in lstSubMenu)
                {
                    int iCol = iCnt / 4;
                    int iRow = iCnt % 4;

                    string btnName = string.Format("imgBtnMenu{0}{1}", iRow + 1, iCol + mCategoryColCnt + 1);
                    // A name that matches no control, or a control that is not a
                    // Line2TextImgButton, gives null. That item is then skipped but still advances
                    // iCnt, so the later items keep their grid positions.
                    Line2TextImgButton btn = panelMenuBack.Controls[btnName] as Line2TextImgButton;

                    if (btn != null)
                    {
                        // The Goods object stays on the button through mTag, and ClearSubMenu sets
                        // it back to null.
                        btn.mTag = Item;
                        btn.Text1 = Item.GOODS_NAME;

                        if (!string.IsNullOrEmpty(Item.GOODS_NAME))
                        {
                            //포장주문, 서브메뉴에서 메시지 변경
                            if (imgradioBtnPackage.Checked)
                            {
                                // In package mode the package suffix replaces the plain name
                                // written just above. The name is trimmed first, so trailing
                                // spaces do not come before the suffix.
                                btn.Text1 = Item.GOODS_NAME.Trim() + QUADARIO.MyCall.App.PackageOrder.PackageOrderDefine.PACKAGE_STRING;
                            }

                            // For market-priced goods ("Y"), the button shows "시가" instead of an
                            // amount. The matching entry in mLstMenuGoods, found by GOODS_CODE,
                            // has its GOODS_AMOUNT reset to 0, so any price entered earlier for
                            // that goods is dropped each time this page is drawn.
                            if (Item.MARKET_PRICE == "Y")
                            {
                                btn.Text2 = "시가";
                                Goods findItem = mLstMenuGoods.Find(delegate(Goods T) { return T.GOODS_CODE == Item.GOODS_CODE; });
                                if (findItem != null)
                                    findItem.GOODS_AMOUNT = 0;
                            }
                            else
                            {
                                // Thousands-separated format without decimals: 12000 becomes
                                // "12,000".
                                btn.Text2 = Item.GOODS_AMOUNT.ToString("#,##0");
                            }
                        }
                    }

                    iCnt++;
                }

                // Empties the list returned by the DAO once every button on the page has been
                // written.
                lstSubMenu.Clear();
            }
        }

        /// <summary>
        /// 서브메뉴 컨트롤의 Text 필드 비우기.
        /// </summary>
        private void ClearSubMenu()
        {
            // Covers 7 columns by 4 rows, 28 slots, with the same naming scheme as FillSubMenu.
            // Buttons beyond that range, or with no control of that name, are left as they are.
            for (int iCnt = 0; iCnt < 7 * 4; iCnt++)
            {
                int iCol = iCnt / 4;
                int iRow = iCnt % 4;

                string btnName = string.Format("imgBtnMenu{0}{1}", iRow + 1, iCol + mCategoryColCnt + 1);
                Line2TextImgButton btn = panelMenuBack.Controls[btnName] as Line2TextImgButton;

                if (btn != null)
                {
                    // Setting mTag to null detaches the Goods object from the button, as well as
                    // blanking both text lines.
                    btn.mTag = null;
                    btn.Text1 = "";
                    btn.Text2 = "";
                    // Forces a repaint, so the blank text shows without waiting for another
                    // redraw.
                    btn.Invalidate();
                }
            }
        }

        /// <summary>
        /// Moves forward only while items remain past the current page. With 28 per page and
        /// mSubMenuCount = 30, page 0 moves to page 1 because 30 &gt; 28. At page 1 the check 30
        /// &lt;= 56 stops it.
        /// </summary>
        private void imgBtnMenuRight_Click(object sender, EventArgs e)
        {
            int nMenuCountPerPage = MenuCountPerPage();

            if (mSubMenuCount <= (mCurSubMenuPage + 1) * nMenuCountPerPage)
                return;

            mCurSubMenuPage++;
            FillSubMenu(mCurSelectedCategory);
        }

        /// <summary>
        /// Stops at page 0, so the page index never goes negative.
        /// </summary>
        private void imgBtnMenuLeft_Click(object sender, EventArgs e)
        {
            if (mCurSubMenuPage <= 0)
                return;

            mCurSubMenuPage--;
            FillSubMenu(mCurSelectedCategory);
        }

        /// <summary>
        /// Each call adds one Goods entry. The quantity of an order line is the number of entries
        /// with the same code, as DecreaseAmount and EditAmount count them.
        /// </summary>
        private void DoAddOrderMenu(Goods goods)
        {
            if (goods == null)
                return;

            // Creates the order and its goods list on first use, so the first menu click works on
            // an empty form.
            if (mNewOrder == null)
                mNewOrder = new QUADARIO.MyCall.App.Model.Order();

            if (mNewOrder.mLstOrderGoods == null)
                mNewOrder.mLstOrderGoods = new List<Goods>();

            // The order receives the result of Clone() rather than the menu's own Goods object.
            Goods AddMenu = (Goods)goods.Clone();

            mNewOrder.mLstOrderGoods.Add(AddMenu);

            UpdateOrderItems(true);
        }

        /// <summary>
        /// Rebuilds everything derived from mNewOrder.mLstOrderGoods. MakeOrderDetail has to run
        /// first, because FillListViewOrder and UpdateOrderTotal both read mLstOrderDetail. Passing
        /// false skips only the mixed-payment notice; the rebuild still happens.
        /// </summary>
        private void UpdateOrderItems(bool bCheckRestOrderBtn)
        {
            if (mNewOrder == null)
                return;

            int nSurtaxSection = 0;

            // The surtax section is fixed at 0 for every rebuild from this path.
            mNewOrder.MakeOrderDetail(nSurtaxSection);
            FillListViewOrder(mNewOrder.mLstOrderDetail);
            UpdateOrderTotal(mNewOrder);
            if (bCheckRestOrderBtn)
            {
                // When the chosen payment button is "M", a modal notice asks the user to press the
                // mixed-payment button and check the amounts, because the total has just changed.
                if (GetPaymentMethodByOrderBtn() == "M")
                {
                    FormNotify notify = new FormNotify("알림", "[복합결제] 버튼을 클릭 하여\n금액을 확인 해 주세요.", 2000, true);
                    notify.ShowDialog(this);
                }
            }
            // Runs last, so the customer display shows the already recalculated order.
            updateCustomerDisplay();
        }

        /// <summary>
        /// Starts from the sum of DISCOUNTEDPRICE over mNewOrder's details. An order discount and
        /// used points are then subtracted. The result is written to OdrItem.PAYMENT and
        /// tbTotalMoney, and buttonDiscount reflects whether either reduction applied.
        /// </summary>
        private void UpdateOrderTotal(QUADARIO.MyCall.App.Model.Order OdrItem)
        {
            long nSumAmount = CalcPamentTotal(mNewOrder.mLstOrderDetail);

            labelDiscount.Text = "";

            bool bDiscounted = false;
            if (OdrItem != null && OdrItem.DISCOUNT > 0)
            {
                // "W" subtracts a fixed amount: 20000 with DISCOUNT 3000 gives 17000.
                if (OdrItem.DISCOUNT_TYPE == "W")
                {
                    nSumAmount -= OdrItem.DISCOUNT;
                    labelDiscount.Text = string.Format("({0}원 할인)", OdrItem.DISCOUNT);
                }
                else if (mNewOrder.DISCOUNT_TYPE == "%")
                {
                    nSumAmount -= (int)(nSumAmount * (OdrItem.DISCOUNT / 100.0f));
                    labelDiscount.Text = string.Format("({0}% 할인)", OdrItem.DISCOUNT);
                }
                bDiscounted = true;
            }

            if (QUADARIO.MyCall.App.Properties.Settings.Default.RD_USE_REWARD_SYSTEM)
            {
                // Points already used are subtracted after the discount.
                if (OdrItem.MPAIDPOINT > 0)
                {
                    nSumAmount -= OdrItem.MPAIDPOINT;
                    string strReward = string.Format(" /포인트 {0}점 사용", OdrItem.MPAIDPOINT);
                    labelDiscount.Text += strReward;
                    bDiscounted = true;
                }
                else if (QUADARIO.MyCall.App.Properties.Settings.Default.RD_REWARD_TARGET_D && nSumAmount >= QUADARIO.MyCall.App.Properties.Settings.Default.RD_REWARD_MIN_MONEY)
                {
                    int nCalcPoint = (int)(nSumAmount * ((QUADARIO.MyCall.App.Properties.Settings.Default.RD_REWARD_RATIO) / 100.0));

                    string strReward = string.Format(" /포인트 {0}점 적립가능", nCalcPoint);
                    labelDiscount.Text += strReward;
                }
            }

            // Runs after the discount text was built and replaces the whole label. When the reward
            // system or RD_REWARD_TARGET_D is off, the discount text therefore disappears,
            // although used points were still subtracted when only the target flag is off.
            if (!QUADARIO.MyCall.App.Properties.Settings.Default.RD_USE_REWARD_SYSTEM || !QUADARIO.MyCall.App.Properties.Settings.Default.RD_REWARD_TARGET_D)
            {
                labelDiscount.Text = " 포인트 사용 안함";
            }

            // The long total is narrowed to int for PAYMENT, while the text box shows the full
            // long value.
            OdrItem.PAYMENT = (int)nSumAmount;

            tbTotalMoney.Text = nSumAmount.ToString("#,##0");

            if (bDiscounted)
                buttonDiscount.Checked = true;
            else
                buttonDiscount.Checked = false;
        }

        /// <summary>
        /// List-price total, the sum of AMOUNT × QTY, for example 5000 × 3 = 15000 for one line.
        /// Returns 0 for a null or empty list.
        /// </summary>
        private long CalcPriceTotal(List<OrderDetail> LstOrderDetail)
        {
            long nSumAmount = 0;
            if (LstOrderDetail != null && LstOrderDetail.Count > 0)
            {
                foreach (OrderDetail od in LstOrderDetail)
                {
                    nSumAmount += (od.AMOUNT) * od.QTY;
                }
            }

            return nSumAmount;
        }

        /// <summary>
        /// Adds each line's DISCOUNTEDPRICE as it is, with no QTY factor, unlike CalcPriceTotal. It
        /// is static, so it can be used without a form instance, and it returns 0 for a null or
        /// empty list.
        /// </summary>
        public static long CalcPamentTotal(List<OrderDetail> LstOrderDetail)
        {
            long nSumAmount = 0;
            if (LstOrderDetail != null && LstOrderDetail.Count > 0)
            {
                foreach (OrderDetail od in LstOrderDetail)
                {
                    nSumAmount += (od.DISCOUNTEDPRICE);
                }
            }

            return nSumAmount;
        }

        /// <summary>
        /// Moves the order list paging back one page and redraws from the current details. It does
        /// nothing until an order with details exists.
        /// </summary>
        private void imgBtnOrderPgUp_Click(object sender, EventArgs e)
        {
            if (mOrderedMenuPI == null || mNewOrder == null || mNewOrder.mLstOrderDetail == null)
                return;

            mOrderedMenuPI.PagePrev();

            FillListViewOrder(mNewOrder.mLstOrderDetail);
        }

        /// <summary>
        /// Same as the page-up handler, one page forward.
        /// </summary>
        private void imgBtnOrderPgDn_Click(object sender, EventArgs e)
        {
            if (mOrderedMenuPI == null || mNewOrder == null || mNewOrder.mLstOrderDetail == null)
                return;

            mOrderedMenuPI.PageNext();
            FillListViewOrder(mNewOrder.mLstOrderDetail);
        }

        private void listViewOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on an order line removes one unit of that line.
            DecreaseAmount();
        }

        private void listViewOrder_MouseClick(object sender, MouseEventArgs e)
        {
            // A single click opens the quantity or price editor for the selected line.
            EditAmount();
        }

        private void DecreaseAmount()
        {
            // Needs a selected item, because SelectedItems[0] is read without a count check. The
            // item's Tag must hold the OrderDetail built for that line.
            QUADARIO.MyCall.App.Model.OrderDetail pOD = (QUADARIO.MyCall.App.Model.OrderDetail)listViewOrder.SelectedItems[0].Tag;
            if (pOD != null)
            {
                // When mOrderFrom is 101, entries must match on SUB_MENU_NOTE as well as
                // GOODS_CODE, so the same goods with different sub-menu notes count as separate
                // lines. Otherwise GOODS_CODE alone decides.
                Goods findGoods = mOrderFrom == 101 ?
                    mNewOrder.mLstOrderGoods.Find(delegate(Goods T) { return T.GOODS_CODE == pOD.GOODS_CODE && T.SUB_MENU_NOTE == pOD.SUB_MENU_NOTE; }) :
                    mNewOrder.mLstOrderGoods.Find(delegate(Goods T) { return T.GOODS_CODE == pOD.GOODS_CODE; });
                if (findGoods != null)
                {
                    // Removes only the first match, which lowers the quantity by one: three
                    // entries of one code become two. The last entry removed makes the line
                    // disappear on the rebuild.
                    mNewOrder.mLstOrderGoods.Remove(findGoods);
                    UpdateOrderItems(true);
                }
            }
        }

        private void EditAmount()
        {
            // Same selection precondition as DecreaseAmount. The current quantity is
            // OrderdGoods.Count, using the same matching rule.
            QUADARIO.MyCall.App.Model.OrderDetail pOD = (QUADARIO.MyCall.App.Model.OrderDetail)listViewOrder.SelectedItems[0].Tag;
            if (pOD != null)
            {
                List<Goods> OrderdGoods = mOrderFrom == 101 ? mNewOrder.mLstOrderGoods.FindAll(delegate (Goods T) { return T.GOODS_CODE == pOD.GOODS_CODE && T.SUB_MENU_NOTE == pOD.SUB_MENU_NOTE; }) :
                    mNewOrder.mLstOrderGoods.FindAll(delegate (Goods T) { return T.GOODS_CODE == pOD.GOODS_CODE; });
                if (OrderdGoods != null && OrderdGoods.Count > 0)
                {
                    DialogResult dlgRst = DialogResult.Cancel;
                    int nNewAmount = 0;
                    bool bChageMeonuPrice = false;

                    // Market-priced goods go through the price dialog, which returns both a
                    // quantity (mAmount) and a price (mPrice). Other goods use the quantity-only
                    // editor.
                    if (OrderdGoods[0].MARKET_PRICE == "Y")
                    {
                        FormInputPrice f = new FormInputPrice(OrderdGoods[0], OrderdGoods);
                        dlgRst = f.ShowDialog();
                        nNewAmount = f.mAmount;

                        // The menu's GOODS_AMOUNT is overwritten with the entered price even when
                        // the dialog was not confirmed. bChageMeonuPrice records whether the price
                        // actually changed.
                        Goods findItem = mLstMenuGoods.Find(delegate (Goods T) { return T.GOODS_CODE == OrderdGoods[0].GOODS_CODE; });
                        if (findItem != null)
                        {
                            if (findItem.GOODS_AMOUNT != f.mPrice)
                                bChageMeonuPrice = true;
                            findItem.GOODS_AMOUNT = f.mPrice;
                        }
                    }
                    else
                    {
                        FormOrderEditAmount f = new FormOrderEditAmount();
                        f.SetAmount(OrderdGoods, pOD.SUB_MENU_NOTE);
                        f.ShowDialog();
                        dlgRst = f.mReturn;
                        nNewAmount = f.mAmount;
                    }

                    if (dlgRst == DialogResult.OK)
                    {
                        // Growth adds clones of the first matching entry for the difference: 2
                        // entries with a new amount of 5 adds 3.
                        if (nNewAmount > OrderdGoods.Count)
                        {
                            for (int iCnt2 = 0; iCnt2 < nNewAmount - OrderdGoods.Count; iCnt2++)
                            {
                                Goods item = (Goods)OrderdGoods[0].Clone();
                                mNewOrder.mLstOrderGoods.Add(item);
                            }
                            UpdateOrderItems(true);
                        }
                        else if (nNewAmount < OrderdGoods.Count)
                        {
                            // Shrinking removes every matching entry, then adds back the one clone
                            // taken here nNewAmount times. The remaining entries are therefore one
                            // shared object: 4 entries with a new amount of 1 leaves one, and a
                            // new amount of 0 removes the line.
                            Goods item = (Goods)OrderdGoods[0].Clone();

                            if (mOrderFrom == 101)
                            {
                                // 서브메뉴도 지워야함
                                while (mNewOrder.mLstOrderGoods.Find(delegate(Goods T)
                                    { return T.GOODS_CODE == pOD.GOODS_CODE && T.SUB_MENU_NOTE == pOD.SUB_MENU_NOTE; }) != null)
                                {
                                    Goods findGoods = mNewOrder.mLstOrderGoods.Find(delegate(Goods T)
                                        { return T.GOODS_CODE == pOD.GOODS_CODE && T.SUB_MENU_NOTE == pOD.SUB_MENU_NOTE; });
                                    mNewOrder.mLstOrderGoods.Remove(findGoods);
                                }
                            }
                            else
                            {
                                // Same removal loop, matched by GOODS_CODE only.
                                while (mNewOrder.mLstOrderGoods.Find(delegate(Goods T)
                                { return T.GOODS_CODE == pOD.GOODS_CODE; }) != null)
                                {
                                    Goods findGoods2 = mNewOrder.mLstOrderGoods.Find(delegate(Goods T)
                                        { return T.GOODS_CODE == pOD.GOODS_CODE; });
                                    mNewOrder.mLstOrderGoods.Remove(findGoods2);
                                }
                            }

                            for (int iCnt2 = 0; iCnt2 < nNewAmount; iCnt2++)
                            {
                                mNewOrder.mLstOrderGoods.Add(item);
                            }

                            UpdateOrderItems(true);
                        }
                        else
                        {
                            // With an unchanged quantity, only market-priced goods rebuild. The
                            // mixed-payment notice appears only when the price really changed.
                            if (OrderdGoods[0].MARKET_PRICE == "Y")
                                UpdateOrderItems(bChageMeonuPrice);
                        }
                    }
                }
            }
        }

        private void imgBtnCancel_Click(object sender, EventArgs e)
        {
            if (mNewOrder != null)
            {
                // Asks for confirmation when either list exists, even if it is empty. The question
                // differs between modify mode and a new order. Answering No leaves the form
                // untouched.
                if (mNewOrder.mLstOrderGoods != null || mNewOrder.mLstOrderDetail != null)
                {
                    if (MsgBox.AskYesNo(mModifyMode ? "주문 수정을 취소 하시겠습니까?" : "현재 주문을 취소 하시겠습니까?",
                        false, false) == DialogResult.No)
                        return;
                }
            }

            // Clears and disposes the current order before the caller's absence-call entry is
            // removed and the form or tab closes.
            InitOrderList();

            FrmMain.gMain.RemoveAbsenceTelInfo(mCID);

            // Inside a tab host, the tab closes by the form's title. Otherwise the form closes
            // itself.
            if (mParentTab != null)
            {
                mParentTab.CloseOrder(this.Text);
            }
            else
                this.Close();
        }

        private void imgBtnOrderComplete_Click(object sender, EventArgs e)
        {
            // A failure in SetPaymentMethodData stops here, before anything is saved.
            if (!SetPaymentMethodData())
            {
                return;
            }

            // The road-name address is converted before SaveOrderInfo, so the saved order carries
            // it.
            ConvertRoad_Address1();

            // Everything below runs only after a successful save: customer data, the reservation
            // reminder keyed by the new ORDER_NO, printing, the delivery-agency update, and
            // closing.
            if (SaveOrderInfo())                                                                        
            {
                SaveCustomerInfo();
               
                if (m_ReserveNotifyInfo != null)
                    Program.g_ReserveNotifyMgr.AddReserveNotify(mNewOrder.ORDER_NO,
                        m_ReserveNotifyInfo.m_dtReserveTime);

                m_bClickOrderCompleteButton = true;

                bool bPrint = true;
                // With m_bAskPrint set, the user can decline printing of the modified order.
                // Otherwise it always prints when the checks below pass.
                if (m_bAskPrint)
                {
                    if (MsgBox.AskYesNo("수정된 주문을 인쇄 할까요?", false, false) == DialogResult.No)
                        bPrint = false;
                }

                if (bPrint)
                {
                    // The printout uses the history entry whose int key equals the number of
                    // entries; for keys 1..n that is the last one. An empty or missing history
                    // skips printing.
                    System.Collections.Generic.Dictionary<int, QUADARIO.MyCall.App.Model.CODHList> lstDetailHistory =
                        COrderMgr.GetOderDetailHistory_Calc(mDao, mNewOrder.ORDER_NO);

                    if (lstDetailHistory != null && lstDetailHistory.Count > 0)
                    {
                        if (QUADARIO.MyCall.App.Printer.PrinterMgr.Print_Check_PayMethod(mNewOrder))
                        {
                            QUADARIO.MyCall.App.Printer.PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt(mNewOrder, true, false,
                                null, lstDetailHistory[lstDetailHistory.Count], false);
                        }
                    }
                }

                if (mModifyMode)
                {
                    // Only in modify mode, and only while the agency call is in Register, Assign
                    // or Pickup, is the agency asked to update the call. Any other status, or no
                    // call at all, leaves it alone.
                    QUADARIO.MyCall.App.Model.DeliveryAgencyCall orderDeliveryAgencyCall = mDao.SelectDeliveryAgencyCallByOrderNo(mNewOrder.ORDER_NO);
                    QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status orderDeliveryAgencyCallStatus =
                        orderDeliveryAgencyCall != null ? orderDeliveryAgencyCall.getDeliveryAgencyCallStatus() : QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status.Unknown;

                    if (orderDeliveryAgencyCall != null)
                    {
                        if (orderDeliveryAgencyCallStatus == QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status.Register ||
                            orderDeliveryAgencyCallStatus == QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status.Assign ||
                            orderDeliveryAgencyCallStatus == QUADARIO.MyCall.App.Model.DeliveryAgencyCall.Status.Pickup)
                        {
                            // The agency request runs on a BackgroundWorker, so the form can close
                            // without waiting. Its result is reported only through toasts, and
                            // RunWorkerCompleted does nothing.
                            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
                            worker.DoWork += (s, a) =>
                            {
                                try
                                {
                                    // The order and call arrive through the argument list, because
                                    // mNewOrder is disposed and set to null by InitOrderList right
                                    // after the worker starts.
                                    List<object> list = a.Argument as List<object>;
                                    if (list != null && list.Count > 1)
                                    {
                                        QUADARIO.MyCall.App.Model.Order order = list.ElementAt(0) as QUADARIO.MyCall.App.Model.Order;
                                        QUADARIO.MyCall.App.Model.DeliveryAgencyCall deliveryAgencyCall = list.ElementAt(1) as QUADARIO.MyCall.App.Model.DeliveryAgencyCall;
                                        if (order != null && deliveryAgencyCall != null)
                                        {
                                            string custAddr = order.CUSTOMER_ADDRESS_1 + " " + order.CUSTOMER_ADDRESS_2;
                                            string custRoadAddr = order.ROAD_NAME_ADDRESS_1 + " " + order.ROAD_NAME_ADDRESS_2;
                                            // Uses the order phone, falling back to the customer
                                            // phone, with hyphens removed: "02-123-4567" becomes
                                            // "021234567". The same value goes into both phone
                                            // parameters.
                                            string contactTel = (string.IsNullOrEmpty(order.ORDER_TEL_NUM) ? order.CUSTOMER_TEL_NUM : order.ORDER_TEL_NUM).Replace("-", string.Empty);

                                            DeliveryAgency.Model.ApiResult result = null;

                                            // Case-insensitive match on "V1" selects the first API
                                            // form, which sends no coordinates, geocode or menu.
                                            // Any other version uses the V2 call type.
                                            if (string.Compare(Program.gDeliveryAgencyManager.Version, "V1", true) == 0)
                                            {
                                                QUADARIO.MyCall.App.Model.DeliveryAgencyCall outputCallInfo = null;

                                                result = Program.gDeliveryAgencyManager.call_modify<QUADARIO.MyCall.App.Model.DeliveryAgencyCall>(
                                                    Program.gMyInfo.UID, QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_AGENCY_ID,
                                                    order.ORDER_NO, orderDeliveryAgencyCall.CALL_NO, 
                                                    custAddr, custRoadAddr, null, null, // 미사용
                                                    deliveryAgencyCall.MEMO, //배달시 요청사항(주문 메모)
                                                    deliveryAgencyCall.COOKING_TIME, //요리시간(주문 요리시간)
                                                    Program.gDeliveryAgencyManager.getPayType(order.PAYMENT_METHOD),
                                                    order.AMOUNT, // 건당 실배달금액
                                                    order.MPAIDCARD, // 카드결제금
                                                    order.MPAIDCASH, // 현금결제금
                                                    contactTel,
                                                    contactTel, // 고객번호는 전화번호를 모두 사용
                                                    null, null, //좌표 미사용
                                                    null, null, //API 버젼 1에는 적용이 안됨
                                                    out outputCallInfo
                                                    );
                                            }
                                            else
                                            {
                                                QUADARIO.MyCall.App.Model.DeliveryAgencyCallV2 outputCallInfo = null;

                                                QUADARIO.MyCall.App.Model.GeocodeAddress outGeocodeAddr;
                                                string outPostalCode;
                                                // Refreshes the order's geocode before the V2 call.
                                                // A negative result only raises an error toast, and
                                                // the call still goes out with whatever coordinates
                                                // the order has.
                                                int iRes = QUADARIO.MyCall.App.Utils.CommonUtil.updateOrderGeocode(order, mDao, true, out outGeocodeAddr, out outPostalCode);
                                                if (iRes < 0)
                                                {
                                                    QUADARIO.MyCall.App.Notification.ToastsManager.toastsError(string.Format("주문번호({0})의 주소 정보를 확인 할 수 없습니다.({1})", order.ORDER_NO, iRes), 10000);
                                                }

                                                System.Collections.Generic.List<DeliveryAgency.Model.DataMenu> lstMenu = null;

                                                // The menu list is sent only when the agency's
                                                // settings enable it. Otherwise lstMenu stays null.
                                                if (Program.gDeliveryAgencyManager.Agency != null && Program.gDeliveryAgencyManager.Agency.settings != null && Program.gDeliveryAgencyManager.Agency.settings.isEnabedMenu())
                                                {
                                                    System.Collections.Generic.IList<QUADARIO.MyCall.App.Model.OrderDetail> lstOrderDetail = mDao.SelectOrderDetail(order);
                                                    
                                                    if (lstOrderDetail != null)
                                                    {
                                                        lstMenu = DeliveryAgency.Util.DeliveryAgencyCommon.convertToMenu(lstOrderDetail.ToList());
                                                    }
                                                }

                                                result = Program.gDeliveryAgencyManager.call_modify<QUADARIO.MyCall.App.Model.DeliveryAgencyCallV2>(
                                                        Program.gMyInfo.UID, QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_AGENCY_ID,
                                                        order.ORDER_NO, orderDeliveryAgencyCall.CALL_NO,
                                                        custAddr, custRoadAddr, null, null, // 미사용
                                                        deliveryAgencyCall.MEMO,     // 배달시 요청사항(주문 메모)
                                                        deliveryAgencyCall.COOKING_TIME, // 요리시간(주문 요리시간)
                                                        Program.gDeliveryAgencyManager.getPayType(order.PAYMENT_METHOD),
                                                        order.AMOUNT, // 건당 실배달금액
                                                        order.MPAIDCARD, // 카드결제금
                                                        order.MPAIDCASH, // 현금결제금
                                                        contactTel,
                                                        contactTel, // 고객번호는 전화번호를 모두 사용
                                                        order.LATITUDE, order.LONGITUDE, //좌표
                                                        outGeocodeAddr,
                                                        lstMenu,
                                                        out outputCallInfo
                                                    );
                                            }

                                            // A negative result code means the agency rejected the
                                            // change. Its message and value are shown for 10
                                            // seconds.
                                            if (result.result < 0)
                                            {
                                                QUADARIO.MyCall.App.Notification.ToastsManager.toastsError(string.Format("{0} - 배달대행 호출을 수정할 수 없습니다.({1})\r\n{2} - {3}",
                                                    order.ORDER_NO, result.result, result.message, result.valueString), 10000);
                                            }
                                            else
                                            {
                                                if (deliveryAgencyCall == null)
                                                { 
                                                    QUADARIO.MyCall.App.Notification.ToastsManager.toastsError(string.Format("{0} - 배달대행 호출을 수정할 수 없습니다.", order.ORDER_NO), 10000);
                                                }
                                                else
                                                {
                                                    // A positive result with a value string appends that
                                                    // value in parentheses to the success notice.
                                                    string extInfo = result.result > 0 && !string.IsNullOrEmpty(result.valueString) ? "(" + result.valueString + ")" : string.Empty;
                                                    QUADARIO.MyCall.App.Notification.ToastsManager.toastsNotice(string.Format("{0} - 배달대행 호출을 수정 하였습니다.{1}", order.ORDER_NO, extInfo), 5000);
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (System.Exception)
                                {
                                    QUADARIO.MyCall.App.Notification.ToastsManager.toastsError(string.Format("배달대행 호출을 수정할 수 없습니다.(-99)"), 10000);
                                }
                            };
                            worker.RunWorkerCompleted += (s, a) =>
                            {
                            };

                            List<object> workerArgs = new List<object>();
                            workerArgs.Add(mNewOrder);
                            workerArgs.Add(orderDeliveryAgencyCall);
                            // The order comes first and the call second, which is the order DoWork
                            // reads them in.
                            worker.RunWorkerAsync(workerArgs);
                        }
                    }
                }

                if (mNewOrder != null)
                {
                    // Sets the bell mode before InitOrderList clears mNewOrder: ORDER_TYPE_SUB "T"
                    // selects TAKE_OUT, and anything else selects ORDER.
                    _myBellMode = !string.IsNullOrEmpty(mNewOrder.ORDER_TYPE_SUB) && string.Compare("T", mNewOrder.ORDER_TYPE_SUB) == 0 ? MYBELL_MODE.TAKE_OUT : MYBELL_MODE.ORDER;
                }

                // Same clear, absence-entry removal and close sequence as the cancel button, but
                // without a confirmation.
                InitOrderList();

                FrmMain.gMain.RemoveAbsenceTelInfo(mCID);

                if (mParentTab != null)
                {
                    mParentTab.CloseOrder(this.Text);
                }
                else
                    this.Close();
            }
        }

        

        /// <summary>
        /// Resolves the typed address through JusoApi for the current mAddressType and copies the
        /// road, jibun and new zip code fields into mIF. It returns true when either zip code is
        /// present; mIF.tbZipcode is not set here, so an earlier value also counts.
        /// </summary>
        private bool getRoadAddr(bool bAutoParse = true)
        {
            bool bResult = false;
            JusoApi jusoApi = new JusoApi();
            jusoApi.Load(tbAddress1.Text, tbAddress2.Text, mAddressType);
            mIF.tbRoadAddr1 = jusoApi.mRoadAddr1;
            mIF.tbRoadAddr2 = jusoApi.mRoadAddr2;
            mIF.tbNewZipcode = jusoApi.mNewZipcode;
            mIF.tbJibunAddr1 = jusoApi.mJibunAddr1;
            mIF.tbJibunAddr2 = jusoApi.mJibunAddr2;

            // Resets the apartment or building pick flag after every lookup.
            isPickAptBlg = false;

            if (!string.IsNullOrEmpty(mIF.tbZipcode) || !string.IsNullOrEmpty(mIF.tbNewZipcode))
            {
                bResult = true;
            }
            return bResult;
        }
        

        protected void InitOrderList()
        {
            // Clears both the rows and any controls placed inside the list view, then blanks the
            // total.
            listViewOrder.Items.Clear();
            this.listViewOrder.Controls.Clear();
            tbTotalMoney.Text = string.Empty;

            if (mNewOrder != null)
            {
                // Disposes the order before dropping it, and leaves modify mode so the next order
                // starts as a new one.
                mNewOrder.Dispose();
                mNewOrder = null;
            }

            mModifyMode = false;
        }

        private void imgBtnOrderFavorite_Click(object sender, EventArgs e)
        {
            // Favorites and the other customer buttons need a caller ID and do nothing without
            // one.
            if (string.IsNullOrEmpty(mCID))
                return;

            FormOrderFavorite fm = new FormOrderFavorite(mCID);
            fm.ShowDialog();
        }

        private void imgBtnOrderHistory_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(mCID))
                return;

            // The history dialog opens at a fixed size whenever this form has a border.
            bool bFixedSize = false;
            if ((FormBorderStyle)this.FormBorderStyle != FormBorderStyle.None)
                bFixedSize = true;

            FormOrderHistory fm = new FormOrderHistory(bFixedSize);
            fm.SetCustmerPhoneNum(mCID);
            fm.ShowDialog();

            // Choosing an order in the history loads it for editing through SetModifyOrder.
            if (fm.mSelectedOrderItem != null)
            {
                SetModifyOrder(fm.mSelectedOrderItem);
            }
        }

        private void imgBtnOrderMemo_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(mCID))
                return;

            FormInputMemo fm = new FormInputMemo();

            string strOrderMemo = mIF.tbOrderMemo;
            // An empty memo is prefilled from the customer's last order. The fourth argument is
            // true only when USE_LAST_MEMO is "Y".
            if (string.IsNullOrEmpty(mIF.tbOrderMemo))
            {
                if (!string.IsNullOrEmpty(mCID) && QUADARIO.MyCall.App.Properties.Settings.Default.USE_LAST_MEMO == "Y")
                {
                    QUADARIO.MyCall.App.Model.Order OdrInfoForLastMemo = mDao.SelectLastOrderData(mCID, string.Empty, null, true, "");
                    if (OdrInfoForLastMemo != null)
                    {
                        strOrderMemo = OdrInfoForLastMemo.ORDER_MEMO;
                    }
                }
                else
                {
                    QUADARIO.MyCall.App.Model.Order OdrInfoForLastMemo = mDao.SelectLastOrderData(mCID, string.Empty, null, false, "");
                    if (OdrInfoForLastMemo != null)
                    {
                        strOrderMemo = OdrInfoForLastMemo.ORDER_MEMO;
                    }
                }
            }

            fm.SetInitData(mLstMemo, strOrderMemo);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                mIF.tbOrderMemo = fm.mMemoText;
                if (!string.IsNullOrEmpty(mIF.tbOrderMemo))
                {
                    // Line breaks become commas for the single-line text box: "a\r\nb" becomes
                    // "a,b". mIF keeps the original multi-line text.
                    strOrderMemo = mIF.tbOrderMemo.Replace("\r\n", ",");
                }
                else
                {
                    strOrderMemo = mIF.tbOrderMemo;
                }

                tbMemoText.Text = strOrderMemo;

                // The memo button shows "Y" when a memo exists and stays blank otherwise.
                if(string.IsNullOrEmpty(strOrderMemo))
                {
                    imgBtnOrderMemo.Text = "";
                }
                else
                {
                    imgBtnOrderMemo.Text = string.Format("{0}", "Y");
                }
            }
        }

        private void imgBtnOrderFamily_Click(object sender, EventArgs e)
        {

            // Any result other than Cancel reloads the customer by phone number, takes the new
            // REFERID, and refreshes the family and history buttons.
            if (new FormGroupFamilyInfo(mCustomer).ShowDialog() != DialogResult.Cancel)
            {
                //가족그룹가져오기버튼OK 누르면 고객정보
                QUADARIO.MyCall.App.Model.CustomerInfo CustBuff = mDao.GetCustomInfo(mCustomer.CUSTOMER_TEL_NUM);
                
                if (CustBuff != null)
                {
                    mCustomer.REFERID = CustBuff.REFERID;
                }

                UpdatenOrderFamilyButton(mCustomer);
                UpdateOrderHistoryButton(mCustomer.CUSTOMER_TEL_NUM, mCustomer.REFERID, false);
            }
        }

        /// <summary>
        /// 완료된 주문을 편집 또는 주문 스케쥴 변경 시
        /// </summary>
        /// <param name="SelectedOrder"></param>
        public void SetModifyOrder(QUADARIO.MyCall.App.Model.Order SelectedOrder)
        {
            // Loads a saved order for editing. An order already in progress triggers a prompt, and
            // declining keeps it.
            if (mNewOrder != null)
            {
                if (MsgBox.AskYesNo("현재 주문 중에 있다면 삭제되고 편집할 주문으로 대체 됩니다. \n계속하시겠습니까?",
                    false, false) == DialogResult.No)
                    return;
            }

            mModifyMode = true;
            // The selected order object itself becomes mNewOrder, so edits apply to the caller's
            // instance.
            mNewOrder = (QUADARIO.MyCall.App.Model.Order)SelectedOrder;

            if (mIF != null)
                mIF.tbOrderMemo = mNewOrder.ORDER_MEMO;

            // The paid-state buttons are redrawn to match the loaded order's payment.
            FormOrder2.EOrderButtonType nEOrderButtonType = GetButonTypeByOrder(mNewOrder);   
            InvalidatePaidButton(nEOrderButtonType);

            // RECOVERY_STATUS "N" unchecks the plate-recovery box, and any other value, including
            // null, checks it.
            chkNeedRecoveryPlate.Checked = mNewOrder.RECOVERY_STATUS == "N" ? false : true;

            // Rebuilds the goods list from the saved details first, because UpdateOrderItems
            // regenerates the details from the goods list.
            mNewOrder.MakeGoodsListFromOrderDetail(mNewOrder.mLstOrderDetail);

            // False skips the mixed-payment notice while the saved order is displayed.
            UpdateOrderItems(false);            
        }
    }
}
