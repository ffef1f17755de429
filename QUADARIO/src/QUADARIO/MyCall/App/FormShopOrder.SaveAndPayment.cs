using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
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

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// The legacy shop (table / takeout) order form's controls, state, open/close, menu paging,
    /// save, payment, print and cancel: the code of its V2 twin (FormV2ShopOrder2) over Goods and
    /// OrderDetail lines.
    /// </summary>
    public partial class FormShopOrder : Form
    {
        IContainer components;
        PictureBox pictureBoxTitle2;
        TextBox tbTotalMoney;
        ListView listViewOrder;
        ColumnHeader columnHeader16;
        ColumnHeader columnHeader6;
        ColumnHeader columnHeader7;
        ColumnHeader columnHeader8;
        ColumnHeader columnHeader9;
        ColumnHeader columnHeader10;
        Label label5;
        Label label4;
        ImageList imageList1;
        Panel panelOrderList;
        GUIControl.ImageButton m_btnCancelOrder4;
        GUIControl.ImageButton buttonRemoveAllOrderGoods;
        Label labelOrderGoodsItemCount;
        GUIControl.ImageButton m_btnCancelOrder3;
        GUIControl.ImageButton m_btnCancelOrder2;
        GUIControl.ImageButton m_btnCancelOrder1;
        GUIControl.ImageButton m_btnCancelOrder0;
        Panel panel1;
        GUIControl.ImageButton imgBtnOrderPgUp;
        GUIControl.ImageButton imgBtnOrderPgDn;
        Panel panelOrderListFooter;
        TextBox tbPrePaymentMoney;
        Label label11;
        Label label12;
        TextBox tbDiscountPrice;
        Label labelDiscountType;
        TextBox tbOrderPrice;
        Label label9;
        Label label10;
        Label label8;
        Panel panelOrderListHeader;
        Label labelOrderGoodsItemPage;
        Label label7;
        Label label6;
        Label label3;
        Label label2;
        Label label1;
        Panel panelDoOrder;
        GUIControl.ImageButton buttonOrderCancel;
        GUIControl.ImageButton imgBtnDoOrder;
        GUIControl.ImageButton m_imgBtnSplitPayment;
        GUIControl.ImageButton m_btnPrint;
        GUIControl.ImageButton imgBtnCancel;
        GUIControl.ImageButton imgBtnPayComplete;
        Panel panelMenuBack;
        GUIControl.Line2TextImgButton imgBtnMenu41;
        GUIControl.Line2TextImgButton imgBtnMenu47;
        GUIControl.Line2TextImgButton imgBtnMenu37;
        GUIControl.Line2TextImgButton imgBtnMenu42;
        GUIControl.Line2TextImgButton imgBtnMenu27;
        GUIControl.Line2TextImgButton imgBtnMenu17;
        GUIControl.Line2TextImgButton imgBtnMenu31;
        GUIControl.Line2TextImgButton imgBtnMenu46;
        GUIControl.Line2TextImgButton imgBtnMenu36;
        GUIControl.Line2TextImgButton imgBtnMenu32;
        GUIControl.Line2TextImgButton imgBtnMenu26;
        GUIControl.Line2TextImgButton imgBtnMenu16;
        GUIControl.Line2TextImgButton imgBtnMenu21;
        GUIControl.Line2TextImgButton imgBtnMenu44;
        GUIControl.Line2TextImgButton imgBtnMenu45;
        GUIControl.Line2TextImgButton imgBtnMenu22;
        GUIControl.Line2TextImgButton imgBtnMenu34;
        GUIControl.Line2TextImgButton imgBtnMenu35;
        GUIControl.Line2TextImgButton imgBtnMenu11;
        GUIControl.Line2TextImgButton imgBtnMenu24;
        GUIControl.Line2TextImgButton imgBtnMenu12;
        GUIControl.Line2TextImgButton imgBtnMenu43;
        GUIControl.Line2TextImgButton imgBtnMenu25;
        GUIControl.Line2TextImgButton imgBtnMenu33;
        GUIControl.Line2TextImgButton imgBtnMenu14;
        GUIControl.Line2TextImgButton imgBtnMenu23;
        GUIControl.Line2TextImgButton imgBtnMenu15;
        GUIControl.Line2TextImgButton imgBtnMenu13;
        Button btnCatMenu8;
        Button btnCatMenu4;
        Button btnCatMenuNext;
        Button BtnMenuRight;
        Button BtnMenuLeft;
        Button btnCatMenuPrev;
        Button btnCatMenu7;
        Button btnCatMenu6;
        Button btnCatMenu3;
        Button btnCatMenu5;
        Button btnCatMenu2;
        Button btnCatMenu1;

        DaoBaseCRM mDao;
        FormOrderTab2 mParentTab;
        ShopTable mTable;
        Order mNewOrder;
        PageInfo mOrderedMenuPI;
        PageInfo mCategoryPI;
        List<GUIControl.ImageButton> m_CancelOrderBtnList;
        List<Goods> mLstCategoryGoods;
        List<Goods> mLstMenuGoods;
        Goods mCurSelectedCategory;
        string mCID = string.Empty;
        bool mModifyMode = false;
        bool mSavedChange = false;
        int mCategoryColCnt;
        int mCurSubMenuPage;
        int mSubMenuCount;
        MYBELL_MODE? _mybellMode = null;

        public MYBELL_MODE? MyBellMode => _mybellMode;

        public FormShopOrder(FormOrderTab2 pParent)
        {
            InitializeComponent();
            mDao = new DaoBaseCRM();
            mParentTab = pParent;
            InitUIControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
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

            int tableNumber;
            if (OrderItem != null && int.TryParse(OrderItem.CUSTOMER_TEL_NUM, out tableNumber))
            {
                mTable = new ShopTable { TABLE_NUMBER = tableNumber, TABLE_NAME = OrderItem.TABLE_NAME, FLOOR_NAME = OrderItem.FLOOR_NAME };
            }
            if (OrderItem != null && OrderItem.mLstOrderDetail != null && OrderItem.mLstOrderGoods == null)
            {
                OrderItem.MakeGoodsListFromOrderDetail(OrderItem.mLstOrderDetail);
            }
        }

        /// <summary>
        /// 테이블: the table (or virtual takeout table) a new order is for.
        /// </summary>
        public ShopTable Table
        {
            get { return mTable; }
            set { mTable = value; }
        }

        private bool IsPackageOrder()
        {
            return CPackageOrderMgr.IsPackageOrder(mTable);
        }

        /// <summary>
        /// 분할 결제 중: while part of the order is paid, its goods cannot change.
        /// </summary>
        private bool CheckPaymentSplit(bool isActive)
        {
            if (mNewOrder == null || string.IsNullOrEmpty(mNewOrder.ORDER_NO) || mNewOrder.PAYMENT_SUB_METHOD != "SP")
                return false;

            if (isActive)
            {
                ToastsManager.toastsWarning("부분 결제 진행 중인 주문은 변경 할 수 없습니다.");
            }
            return true;
        }

        private void FormShopOrder_Load(object sender, EventArgs e)
        {
            IList<Goods> lstRes = mDao.GetGoodsGroupList("001", "000");
            mLstCategoryGoods = lstRes == null ? new List<Goods>() : lstRes.ToList();
            mCategoryColCnt = Settings.Default.ORDER_CATEGORY_COLCNT < 0 ? 0 : Settings.Default.ORDER_CATEGORY_COLCNT;
            mCategoryPI = new PageInfo(mLstCategoryGoods.Count, Math.Max(1, mCategoryColCnt * 4));
            FillCategoryMenu();
            if (mLstCategoryGoods.Count > 0)
            {
                SelectCategoryGoods(mLstCategoryGoods[0]);
            }

            if (mNewOrder != null)
            {
                UpdateOrderItems();
            }
        }

        private void FormShopOrder_Shown(object sender, EventArgs e)
        {
            if (mTable != null && this.FormBorderStyle != FormBorderStyle.None)
            {
                this.Text = string.Format("{0} {1}", mTable.FLOOR_NAME, mTable.TABLE_NAME).Trim();
            }
        }

        private void FormShopOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Settings.Default.USE_CUSTOMER_SCREEN)
            {
                Sockets.CustomerScreenClient.hideBill();
            }
        }

        #region .. Menu ..

        private int MenuCountPerPage()
        {
            switch (mCategoryColCnt)
            {
                case 0: return 28;
                case 1: return 24;
                case 2: return 20;
            }
            return 0;
        }

        private void FillCategoryMenu()
        {
            int pageItemCnt = mCategoryColCnt * 4;
            for (int i = 1; i <= 8; i++)
            {
                Control btn = panelMenuBack.Controls[string.Format("btnCatMenu{0}", i)];
                if (btn != null)
                {
                    btn.Text = "";
                    btn.Visible = i <= pageItemCnt;
                }
            }
            btnCatMenuPrev.Visible = pageItemCnt > 0;
            btnCatMenuNext.Visible = pageItemCnt > 0;
            if (pageItemCnt < 1)
                return;

            int nStart = (mCategoryPI.mCurPage - 1) * mCategoryPI.mItemPerPage;
            int nLast = Math.Min(mCategoryPI.mCurPage * mCategoryPI.mItemPerPage, mCategoryPI.mItemCnt);
            for (int nIdx = nStart; nIdx < nLast; nIdx++)
            {
                Goods ctgoods = mLstCategoryGoods.Find(T => T.ORDER_IDX == nIdx);
                if (ctgoods == null)
                    continue;
                Control btn = panelMenuBack.Controls[string.Format("btnCatMenu{0}", (ctgoods.ORDER_IDX % pageItemCnt) + 1)];
                if (btn != null)
                    btn.Text = ctgoods.GOODS_NAME;
            }
        }

        private void btnCatMenuPrev_Click(object sender, EventArgs e)
        {
            if (mCategoryPI == null)
                return;
            mCategoryPI.PagePrev();
            FillCategoryMenu();
        }

        private void btnCatMenuNext_Click(object sender, EventArgs e)
        {
            if (mCategoryPI == null)
                return;
            mCategoryPI.PageNext();
            FillCategoryMenu();
        }

        private void SelectCategoryGoods(Goods goods)
        {
            if (goods == null)
                return;

            mCurSelectedCategory = goods;
            IList<Goods> lstRes = mDao.GetGoodsGroupList(goods.GOODS_GUBUN_CODE_L, goods.GOODS_GUBUN_CODE_M);
            if (lstRes != null)
            {
                mLstMenuGoods = lstRes.ToList();
                mSubMenuCount = lstRes.Count;
                mCurSubMenuPage = 0;
            }
            FillSubMenu(goods);
        }

        private void FillSubMenu(Goods CategoryGoods)
        {
            int nMenuCountPerPage = MenuCountPerPage();
            if (CategoryGoods == null || nMenuCountPerPage < 1)
                return;

            IList<Goods> lstSubMenu = mDao.GetGoodsGroupList(CategoryGoods.GOODS_GUBUN_CODE_L, CategoryGoods.GOODS_GUBUN_CODE_M,
                mCurSubMenuPage * nMenuCountPerPage, nMenuCountPerPage);
            if (lstSubMenu == null || lstSubMenu.Count < 1)
                return;

            ClearSubMenu();

            int iCnt = 0;
            foreach (Goods Item in lstSubMenu)
            {
                string btnName = string.Format("imgBtnMenu{0}{1}", (iCnt % 4) + 1, (iCnt / 4) + mCategoryColCnt + 1);
                Line2TextImgButton btn = panelMenuBack.Controls[btnName] as Line2TextImgButton;
                if (btn != null)
                {
                    btn.mTag = Item;
                    btn.Text1 = IsPackageOrder() ? Item.GOODS_NAME.Trim() + PackageOrderDefine.PACKAGE_STRING : Item.GOODS_NAME;
                    if (Item.MARKET_PRICE == "Y")
                    {
                        btn.Text2 = "시가";
                        Goods findItem = mLstMenuGoods == null ? null : mLstMenuGoods.Find(T => T.GOODS_CODE == Item.GOODS_CODE);
                        if (findItem != null)
                            findItem.GOODS_AMOUNT = 0;
                    }
                    else
                    {
                        btn.Text2 = Item.GOODS_AMOUNT.ToString("#,##0");
                    }
                    btn.Invalidate();
                }
                iCnt++;
            }
        }

        /// <summary>
        /// 서브메뉴 컨트롤의 Text 필드 비우기.
        /// </summary>
        private void ClearSubMenu()
        {
            for (int iCnt = 0; iCnt < 7 * 4; iCnt++)
            {
                string btnName = string.Format("imgBtnMenu{0}{1}", (iCnt % 4) + 1, (iCnt / 4) + 1);
                Line2TextImgButton btn = panelMenuBack.Controls[btnName] as Line2TextImgButton;
                if (btn != null)
                {
                    btn.Visible = (iCnt / 4) >= mCategoryColCnt;
                    btn.mTag = null;
                    btn.Text1 = "";
                    btn.Text2 = "";
                    btn.Invalidate();
                }
            }
        }

        private void imgBtnMenuRight_Click(object sender, EventArgs e)
        {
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

        #endregion

        #region .. Order lines ..

        /// <summary>
        /// 수량 변경 (legacy FormOrder2): market price and quantity, or the quantity pad; the line's
        /// units are added or taken away to the new count.
        /// </summary>
        private void EditAmount()
        {
            if (CheckPaymentSplit(true) || listViewOrder.SelectedItems.Count < 1)
                return;

            OrderDetail pOD = listViewOrder.SelectedItems[0].Tag as OrderDetail;
            if (pOD == null)
                return;

            List<Goods> OrderdGoods = mNewOrder.mLstOrderGoods.FindAll(T => T.GOODS_CODE == pOD.GOODS_CODE);
            if (OrderdGoods.Count < 1)
                return;

            DialogResult dlgRst;
            int nNewAmount;
            if (OrderdGoods[0].MARKET_PRICE == "Y")
            {
                FormInputPrice f = new FormInputPrice(OrderdGoods[0], OrderdGoods);
                dlgRst = f.ShowDialog();
                nNewAmount = f.mAmount;
                if (dlgRst == DialogResult.OK)
                {
                    foreach (Goods goods in OrderdGoods)
                        goods.GOODS_AMOUNT = f.mPrice;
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
            if (dlgRst != DialogResult.OK)
                return;

            for (int i = OrderdGoods.Count; i < nNewAmount; i++)
                mNewOrder.mLstOrderGoods.Add((Goods)OrderdGoods[0].Clone());
            for (int i = nNewAmount; i < OrderdGoods.Count; i++)
                mNewOrder.mLstOrderGoods.Remove(OrderdGoods[i]);

            UpdateOrderItems();
        }

        private void m_btnCancelOrder0_Click(object sender, EventArgs e)
        {
            GUIControl.ImageButton btn = sender as GUIControl.ImageButton;
            OrderDetail pOD = btn == null ? null : btn.Tag as OrderDetail;
            if (pOD == null || CheckPaymentSplit(true))
                return;

            mNewOrder.mLstOrderGoods.RemoveAll(T => T.GOODS_CODE == pOD.GOODS_CODE);
            UpdateOrderItems();
        }

        private void buttonRemoveAllOrderGoods_Click(object sender, EventArgs e)
        {
            if (mNewOrder == null || mNewOrder.mLstOrderGoods == null || CheckPaymentSplit(true))
                return;

            mNewOrder.mLstOrderGoods.Clear();
            mNewOrder.DISCOUNT = 0;
            UpdateOrderItems();
        }

        #endregion

        #region .. Save, payment, print, cancel ..

        private void GoHome()
        {
            if (IsPackageOrder())
            {
                this._mybellMode = MYBELL_MODE.TOGO;
            }

            listViewOrder.Items.Clear();
            if (mNewOrder != null)
            {
                mNewOrder.Dispose();
                mNewOrder = null;
            }
            mModifyMode = false;

            if (mParentTab != null)
                mParentTab.CloseOrder(Text);
            else
                this.Close();
        }

        /// <summary>
        /// 주문: the order is saved (a modified order with no goods left is cancelled).
        /// </summary>
        private void imgBtnDoOrder_Click(object sender, EventArgs e)
        {
            if (CheckPaymentSplit(true))
                return;

            if (mModifyMode && mNewOrder != null && mNewOrder.mLstOrderGoods != null && mNewOrder.mLstOrderGoods.Count == 0)
            {
                if (Settings.Default.USE_ORDER_CANCEL_REASON)
                {
                    FormOrderReason frmOrderReason = new FormOrderReason(@"주문 취소 사유", true);
                    if (frmOrderReason.ShowDialog(this) != DialogResult.OK)
                        return;
                    if (!mDao.InsertOrderReason(mNewOrder.ORDER_NO, "C", frmOrderReason.Writer, frmOrderReason.Reason))
                    {
                        ToastsManager.toastsError("주문 취소 사유를 저장할 수 없습니다.");
                        return;
                    }
                }
                if (COrderMgr.CancelOrder(mDao, mNewOrder, true, false))
                    GoHome();
                return;
            }

            if (SaveOrderInfo())
            {
                PrintReceipt(true);
                GoHome();
            }
        }

        private bool SaveOrderInfo()
        {
            if (mNewOrder == null || mNewOrder.mLstOrderDetail == null || mNewOrder.mLstOrderDetail.Count < 1)
            {
                MsgBox.Error("주문 정보가 없습니다. 주문 내역을 확인해 주세요.");
                return false;
            }
            if (mTable == null)
            {
                MsgBox.Error("주문한 테이블 번호가 없습니다. \n주문시 꼭 필요한 항목입니다.");
                return false;
            }

            List<OrderDetail> oldDetails = null;
            if (!mModifyMode)
            {
                mNewOrder.ORDER_NO = FormOrder2.GenNewOrderNumber(mDao, "S");
                mNewOrder.ORDER_DATE = DateTime.Now;
            }
            else
            {
                IList<OrderDetail> stored = mDao.SelectOrderDetail(mNewOrder);
                oldDetails = stored == null ? null : stored.ToList();
            }

            mNewOrder.ORDER_MEMO = "";
            mNewOrder.CUSTOMER_TEL_NUM = mTable.TABLE_NUMBER.ToString();
            mNewOrder.TABLE_NAME = mTable.TABLE_NAME;
            mNewOrder.AMOUNT = (int)CalcPriceTotal(mNewOrder.mLstOrderDetail);
            mNewOrder.ORDER_TYPE = "S";
            mNewOrder.ORDER_STATUS = mNewOrder.ORDER_STATUS == null ? "S" : mNewOrder.ORDER_STATUS;
            mNewOrder.PREPAIDCMPID = 0;
            mNewOrder.PREPAIDCMPCODE = "";
            // 결제 전: unpaid (N), what is not paid yet is still to be collected
            if (string.IsNullOrEmpty(mNewOrder.PAYMENT_METHOD))
                mNewOrder.PAYMENT_METHOD = "N";
            mNewOrder.UNPAID = mNewOrder.PAYMENT - mNewOrder.PAID;

            if (!mDao.SaveOrderInfor(ref mNewOrder, mModifyMode))
                return false;

            if (mModifyMode)
            {
                Hashtable conditions = new Hashtable();
                conditions.Add("ORDER_NO", mNewOrder.ORDER_NO);
                mDao.DeleteData("Order.DeleteOrderDetailItem", conditions);
            }
            foreach (OrderDetail od in mNewOrder.mLstOrderDetail)
            {
                od.ORDER_NO = mNewOrder.ORDER_NO;
                mDao.SaveOrderDetail(od);
            }

            List<OrderDetail> historyLines = oldDetails == null ? mNewOrder.mLstOrderDetail : COrderMgr.GetChangeData_Old_New(oldDetails, mNewOrder.mLstOrderDetail, 0);
            int modifyNo = oldDetails == null ? 1 : mDao.GetLastOrderDetailHistory_ModifyNo(mNewOrder.ORDER_NO) + 1;
            mSavedChange = historyLines.Count > 0;
            foreach (OrderDetail od in historyLines)
            {
                OrderDetailHistory history = new OrderDetailHistory();
                if (history.SetData(od, modifyNo))
                    mDao.SaveOrderDetailHistory(history);
            }

            mModifyMode = true;
            return true;
        }

        private void imgBtnPayComplete_Click(object sender, EventArgs e)
        {
            DoPayment(false);
        }

        private void m_imgBtnSplitPayment_Click(object sender, EventArgs e)
        {
            DoPayment(true);
        }

        /// <summary>
        /// 결제: the order is saved (a new one or a change prints its 주문서 as 주문 does), then paid whole
        /// (card or cash) or split between card and cash; a paid order is finished (status F).
        /// </summary>
        private void DoPayment(bool split)
        {
            if (!SaveOrderInfo())
                return;
            if (mSavedChange)
                PrintReceipt(true);
            if (PayAndFinish(this, mDao, mNewOrder, split))
                GoHome();
        }

        /// <summary>
        /// Pays a saved shop order whole (card on the configured terminal, or cash) or split between
        /// card and cash, then finishes it (status F, the sale sent to the POS link);
        /// false when the payment is cancelled or not saved. The legacy and V2 shop order forms share it.
        /// </summary>
        internal static bool PayAndFinish(IWin32Window owner, DaoBaseCRM dao, Order order, bool split)
        {
            string paymentMethod;
            if (split)
            {
                FormPaymentSelect_Delivery frm = new FormPaymentSelect_Delivery(order);
                if (frm.ShowDialog(owner) != DialogResult.OK)
                    return false;
                paymentMethod = "M";
                order.MPAIDCARD = frm.mMultiCard;
                order.MPAIDCASH = frm.mMultiCash;
                dao.UpdateOrderInfo_Delivery_MultiPayment(order.ORDER_NO, order.MPAIDCASH, order.MPAIDCARD, order.MPAIDFINTECH);
            }
            else
            {
                DialogResult card = MessageBox.Show(owner, string.Format("{0:#,##0}원\n카드 결제는 [예], 현금 결제는 [아니오]", order.PAYMENT),
                    "결제", MessageBoxButtons.YesNoCancel);
                if (card == DialogResult.Cancel)
                    return false;
                paymentMethod = card == DialogResult.Yes ? "C" : "S";
                // 카드: taken on the configured terminal in the payment dialog (approval, PaymentDetail, slip)
                if (card == DialogResult.Yes)
                {
                    if (Payment.CPaymentMgr.ChangeDeliveryPaymentType(dao, order) != 0)
                        return false;
                    paymentMethod = order.PAYMENT_METHOD;
                }
            }

            Hashtable hashtable = new Hashtable();
            hashtable.Add("ORDER_NO", order.ORDER_NO);
            hashtable.Add("PAID", order.PAYMENT);
            hashtable.Add("UNPAID", 0);
            hashtable.Add("PAYMENT_METHOD", paymentMethod);
            hashtable.Add("ORDER_STATUS", "F");
            if (!dao.DeliveryFinished(hashtable))
            {
                ToastsManager.toastsError("결제 정보를 저장 할 수 없습니다.");
                return false;
            }
            order.PAYMENT_METHOD = paymentMethod;
            order.PAID = order.PAYMENT;
            order.ORDER_STATUS = "F";
            // No points: a shop order has no customer (its CUSTOMER_TEL_NUM holds the table number).
            if (Program.gPosManager != null)
            {
                Program.gPosManager.sendSalesInformation(order, 1);
            }
            return true;
        }

        private void PrintReceipt(bool bOrderPaper)
        {
            if (mNewOrder == null || string.IsNullOrEmpty(mNewOrder.ORDER_NO))
                return;

            Dictionary<int, CODHList> history = COrderMgr.GetOderDetailHistory_Calc(mDao, mNewOrder.ORDER_NO);
            if (history == null || history.Count < 1 || !PrinterMgr.Print_Check_PayMethod(mNewOrder))
                return;

            // The print threads get a copy: GoHome disposes the order (its goods, which the bill
            // reads) while they may still be printing.
            PrinterMgr.Print_DeliveryPaper_OrderPaper_Receipt((Order)mNewOrder.Clone(), false, !bOrderPaper, mDao, history[history.Keys.Max()], false);
        }

        private void m_btnPrint_Click(object sender, EventArgs e)
        {
            if (mNewOrder == null || string.IsNullOrEmpty(mNewOrder.ORDER_NO))
                return;

            Dictionary<int, CODHList> olist = COrderMgr.GetOderDetailHistory_Calc(mDao, mNewOrder.ORDER_NO);
            if (olist == null || olist.Count <= 0)
                return;

            new FormOrderShopDetail_Print(mDao, mNewOrder, false, true).ShowDialog(this);
        }

        private void buttonOrderCancel_Click(object sender, EventArgs e)
        {
            if (mNewOrder == null || string.IsNullOrEmpty(mNewOrder.ORDER_NO))
                return;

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
            if (MsgBox.AskYesNo("주문을 취소하시겠습니까?") != DialogResult.Yes)
                return;

            if (Settings.Default.USE_ORDER_CANCEL_REASON)
            {
                FormOrderReason frmOrderReason = new FormOrderReason(@"주문 취소 사유", true);
                if (frmOrderReason.ShowDialog(this) != DialogResult.OK)
                    return;
                if (!mDao.InsertOrderReason(mNewOrder.ORDER_NO, "C", frmOrderReason.Writer, frmOrderReason.Reason))
                {
                    ToastsManager.toastsError("주문 취소 사유를 저장할 수 없습니다.");
                    return;
                }
            }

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
            GoHome();
        }

        #endregion
    }
}
