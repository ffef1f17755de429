/*
 * Runs the order-entry screen. InitUIControls skins the buttons, list and panels with images
 * loaded from Program.mAppPath. A menu click goes through imgBtnMenu_Click and DoAddOrderMenu,
 * which add a cloned Goods to mNewOrder, and then UpdateOrderItems. That method rebuilds the order
 * details, refills the paged list view through FillListViewOrder, recomputes totals and mirrors
 * the basket to the customer screen when that setting is on. mNewOrder is created lazily on the
 * first add, mOrderedMenuPI holds the current list page, and m_CancelOrderBtnList stays null until
 * InitUIControls builds it; the list code skips it while it is null.
 */
namespace QUADARIO.MyCall.App {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using GUI_Windows.UIControl;
    using QUADARIO.MyCall.App.GUIControl;
    using QUADARIO.MyCall.App.Model;
    using QUADARIO.MyCall.App.PackageOrder;
    using QUADARIO.MyCall.App.Properties;
    using QUADARIO.MyCall.App.Sockets;
    using QUADARIO.MyCall.App.Utils;

    public partial class FormShopOrder : Form {

        #region UI Controls

        /// <summary>
        /// Every path is Program.mAppPath followed by a relative "./images/..." string, so each
        /// file must exist there; Image.FromFile throws FileNotFoundException for a missing file
        /// and keeps the file open while the image lives.
        /// </summary>
        private void InitUIControls() {
            // Change ForeColor On CategoryMenuButton
            btnCatMenu1.ForeColor = Color.White;
            btnCatMenu2.ForeColor = Color.White;
            btnCatMenu3.ForeColor = Color.White;
            btnCatMenu4.ForeColor = Color.White;
            btnCatMenu5.ForeColor = Color.White;
            btnCatMenu6.ForeColor = Color.White;
            btnCatMenu7.ForeColor = Color.White;
            btnCatMenu8.ForeColor = Color.White;


            // The category paging buttons and the menu paging buttons each get an up and a down
            // arrow image.
            btnCatMenuPrev.Image = Image.FromFile(Program.mAppPath + "./images/categoryup.png");
            btnCatMenuNext.Image = Image.FromFile(Program.mAppPath + "./images/categorydn.png");

            // Change Image On MenuButton(Up|Down)
            BtnMenuLeft.Image = Image.FromFile(Program.mAppPath + "./images/menuup.png");
            BtnMenuRight.Image = Image.FromFile(Program.mAppPath + "./images/menudn.png");

            pictureBoxTitle2.Image = Image.FromFile(Program.mAppPath + "./images/tiimg84.png");

            #region ImageButton
            // Change Menu Button's Images
            Set2TextImageButton(ref imgBtnMenu11, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
            Set2TextImageButton(ref imgBtnMenu12, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
            Set2TextImageButton(ref imgBtnMenu13, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
            Set2TextImageButton(ref imgBtnMenu14, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
            Set2TextImageButton(ref imgBtnMenu15, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
            Set2TextImageButton(ref imgBtnMenu16, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
            Set2TextImageButton(ref imgBtnMenu17, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
        
            Set2TextImageButton(ref imgBtnMenu21, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
            Set2TextImageButton(ref imgBtnMenu22, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
            Set2TextImageButton(ref imgBtnMenu23, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
            Set2TextImageButton(ref imgBtnMenu24, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
            Set2TextImageButton(ref imgBtnMenu25, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
            Set2TextImageButton(ref imgBtnMenu26, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
            Set2TextImageButton(ref imgBtnMenu27, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");



            Set2TextImageButton(ref imgBtnMenu31, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
            Set2TextImageButton(ref imgBtnMenu32, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
            Set2TextImageButton(ref imgBtnMenu33, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
            Set2TextImageButton(ref imgBtnMenu34, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
            Set2TextImageButton(ref imgBtnMenu35, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
            Set2TextImageButton(ref imgBtnMenu36, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
            Set2TextImageButton(ref imgBtnMenu37, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
            
            Set2TextImageButton(ref imgBtnMenu41, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
            Set2TextImageButton(ref imgBtnMenu42, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
            Set2TextImageButton(ref imgBtnMenu43, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
            Set2TextImageButton(ref imgBtnMenu44, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
            Set2TextImageButton(ref imgBtnMenu45, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
            Set2TextImageButton(ref imgBtnMenu46, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
            Set2TextImageButton(ref imgBtnMenu47, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
            
            // ForeColor2 is set to DarkRed on all 28 menu buttons, seven per group; the chained
            // assignments on 81, 86, 91 and 96 cover the last three of each group.
            imgBtnMenu11.ForeColor2 = Color.DarkRed;
            imgBtnMenu12.ForeColor2 = Color.DarkRed;
            imgBtnMenu13.ForeColor2 = Color.DarkRed;
            imgBtnMenu14.ForeColor2 = Color.DarkRed;
            imgBtnMenu15.ForeColor2 = imgBtnMenu16.ForeColor2 = imgBtnMenu17.ForeColor2 = Color.DarkRed;
            imgBtnMenu21.ForeColor2 = Color.DarkRed; 
            imgBtnMenu22.ForeColor2 = Color.DarkRed;
            imgBtnMenu23.ForeColor2 = Color.DarkRed; 
            imgBtnMenu24.ForeColor2 = Color.DarkRed;
            imgBtnMenu25.ForeColor2 = imgBtnMenu26.ForeColor2 = imgBtnMenu27.ForeColor2 = Color.DarkRed;
            imgBtnMenu31.ForeColor2 = Color.DarkRed;
            imgBtnMenu32.ForeColor2 = Color.DarkRed; 
            imgBtnMenu33.ForeColor2 = Color.DarkRed;
            imgBtnMenu34.ForeColor2 = Color.DarkRed;
            imgBtnMenu35.ForeColor2 = imgBtnMenu36.ForeColor2 = imgBtnMenu37.ForeColor2 = Color.DarkRed;
            imgBtnMenu41.ForeColor2 = Color.DarkRed;
            imgBtnMenu42.ForeColor2 = Color.DarkRed;
            imgBtnMenu43.ForeColor2 = Color.DarkRed;
            imgBtnMenu44.ForeColor2 = Color.DarkRed;
            imgBtnMenu45.ForeColor2 = imgBtnMenu46.ForeColor2 = imgBtnMenu47.ForeColor2 = Color.DarkRed;

            // Change OrderList Page Button's Images
            SetImageButton(ref imgBtnOrderPgUp, "./images/list02_up_n.png", "./images/list02_up_s.png", "./images/list02_up_f.png");
            SetImageButton(ref imgBtnOrderPgDn, "./images/list02_down_n.png", "./images/list02_down_s.png", "./images/list02_down_f.png");

            // Change Buttons
            SetImageButton(ref imgBtnCancel,     "./images/bu_cancel104_n.png",  "./images/bu_cancel104_s.png",  "./images/bu_cancel104_f.png");
            SetImageButton(ref m_btnPrint,        "./images/bu_print_n.png",  "./images/bu_print_s.png",  "./images/bu_print_f.png");
            SetImageButton(ref buttonOrderCancel, "./images/bu_cancel_n.png", "./images/bu_cancel_s.png", "./images/bu_cancel_f.png");
            SetImageButton(ref imgBtnDoOrder,     "./images/buorder_n.png",   "./images/buorder_s.png",   "./images/buorder_f.png");
            SetImageButton(ref imgBtnPayComplete, "./images/bupayment_n.png", "./images/bupayment_s.png", "./images/bupayment_f.png");
            SetImageButton(ref m_imgBtnSplitPayment, "./images/bupayment_split_n.png", "./images/bupayment_split_s.png", "./images/bupayment_split_f.png");
            // In Details view a ListView takes its row height from the SmallImageList image
            // height, so this 1×50 list makes each order row 50 pixels tall while adding only one
            // pixel of image width.
            ImageList imageList = new ImageList();
            imageList.ImageSize = new Size(1, 50);
            // Change Controls
            listViewOrder.SmallImageList = imageList;
            this.listViewOrder.BackColor = System.Drawing.Color.FromArgb(71, 88, 114);

            // Change Cancel Buttions
            m_CancelOrderBtnList = new List<GUIControl.ImageButton>();
            // Finds m_btnCancelOrder0 to m_btnCancelOrder4 anywhere among child controls; names
            // that are not found are skipped, so the list can hold fewer than five. Index k in the
            // list serves the k-th visible row of a page, and five matches the page size that
            // FillListViewOrder gives PageInfo. The buttons start hidden and ShowOrderListPerPage
            // shows them.
            for (int i = 0; i < 5; i++) {
                String sButtonName = String.Format("m_btnCancelOrder{0}", i);
                Control[] arCtrls = this.Controls.Find(sButtonName, true);
                if (arCtrls != null && arCtrls.Count() > 0) {
                    GUIControl.ImageButton imgBtn = (GUIControl.ImageButton)arCtrls[0];
                    if (imgBtn == null) {
                        continue;
                    }
                    imgBtn.SetImageButton("./images/bu_cancel_order_n.png", "./images/bu_cancel_order_s.png", "./images/bu_cancel_order_f.png");
                    imgBtn.Visible = false;
                    m_CancelOrderBtnList.Add(imgBtn);
                }
            }

            // Change buttonRemoveAllOrderGoods Button
            buttonRemoveAllOrderGoods.SetImageButton("./images/bu_cancel_order_n.png", "./images/bu_cancel_order_s.png", "./images/bu_cancel_order_f.png");
            buttonRemoveAllOrderGoods.Visible = false;
            #endregion






            // Sets the dark colour scheme: form, menu panel, the four money text boxes and the
            // order-list panels.
            this.BackColor = System.Drawing.Color.FromArgb(46, 55, 68);
            panelMenuBack.BackColor = System.Drawing.Color.FromArgb(51, 60, 76);
            tbPrePaymentMoney.BackColor = System.Drawing.Color.FromArgb(60, 76, 101);
            tbTotalMoney.BackColor = System.Drawing.Color.FromArgb(60, 76, 101);
            tbOrderPrice.BackColor = System.Drawing.Color.FromArgb(60, 76, 101);
            tbDiscountPrice.BackColor = System.Drawing.Color.FromArgb(60, 76, 101);
            this.panelOrderList.BackColor = System.Drawing.Color.FromArgb(71, 88, 114);
            this.panelDoOrder.BackColor = System.Drawing.Color.FromArgb(62, 78, 102);
            this.panelOrderListHeader.BackColor = System.Drawing.Color.FromArgb(60, 76, 101);
            this.panelOrderListFooter.BackColor = System.Drawing.Color.FromArgb(60, 76, 101);
        }

        /// <summary>
        /// The normal image is always loaded. An empty or null pressed or hover path leaves that
        /// button image as it was, so callers can pass just the first path.
        /// </summary>
        private void SetImageButton(ref GUIControl.ImageButton btn,
         String sImagNormal, String sImagPress = "", String sImagHover = "") {

            btn.NormalImage = Image.FromFile(Program.mAppPath + sImagNormal);
            if (String.IsNullOrEmpty(sImagPress) == false) {
                btn.DownImage = Image.FromFile(Program.mAppPath + sImagPress);
            }
            if (String.IsNullOrEmpty(sImagHover) == false) {
                btn.HoverImage = Image.FromFile(Program.mAppPath + sImagHover);
            }
        }

        /// <summary>
        /// Same loading rule as SetImageButton, plus an optional image for the checked state.
        /// </summary>
        private void SetImageRadioButton(ref ImageRadioButton btn,
          String sImagNormal, String sImagPress = "", String sImagHover = "", String sImagChecked = "") {

            btn.NormalImage = Image.FromFile(Program.mAppPath + sImagNormal);
            if (String.IsNullOrEmpty(sImagPress) == false) {
                btn.DownImage = Image.FromFile(Program.mAppPath + sImagPress);
            }
            if (String.IsNullOrEmpty(sImagHover) == false) {
                btn.HoverImage = Image.FromFile(Program.mAppPath + sImagHover);
            }
            if (String.IsNullOrEmpty(sImagChecked) == false) {
                btn.CheckedImage = Image.FromFile(Program.mAppPath + sImagChecked);
            }
        }
        /// <summary>
        /// Same loading rule as SetImageButton, for the two-text menu buttons used by
        /// imgBtnMenu_Click.
        /// </summary>
        private void Set2TextImageButton(ref Line2TextImgButton btn,
          String sImagNormal, String sImagPress = "", String sImagHover = "") {

            btn.NormalImage = Image.FromFile(Program.mAppPath + sImagNormal);
            if (String.IsNullOrEmpty(sImagPress) == false) {
                btn.DownImage = Image.FromFile(Program.mAppPath + sImagPress);
            }
            if (String.IsNullOrEmpty(sImagHover) == false) {
                btn.HoverImage = Image.FromFile(Program.mAppPath + sImagHover);
            }
        }

        #endregion

        #region Event Handler & Functions        
        /// <summary>
        /// ClearSubMenu runs before the guard, so even a click that is ignored below leaves the
        /// sub-menu cleared.
        /// </summary>
        private void imgBtnCatMenu_Click(object sender, EventArgs e) {
            ClearSubMenu();

            Button btn = sender as Button;
            if (btn == null || String.IsNullOrEmpty(btn.Name) || mLstCategoryGoods == null || mLstCategoryGoods.Count < 1) {
                return;
            }

            // Matches the button's visible Text against GOODS_NAME and takes the first match. If
            // no category has that name, Find returns null and null is passed on.
            Goods CategoryGoods = mLstCategoryGoods.Find(T => { return T.GOODS_NAME == btn.Text; });
            //중분류를 선택하는 경우 
            SelectCategoryGoods(CategoryGoods);
        }

        /// <summary>
        /// Three further guards: an empty Text1 marks an unused button, CheckPaymentSplit returning
        /// true blocks edits during split payment, and the Goods must be stored in mTag.
        /// </summary>
        private void imgBtnMenu_Click(object sender, EventArgs e) {
            Line2TextImgButton btn = sender as Line2TextImgButton;
            if (btn == null || string.IsNullOrEmpty(btn.Name) || mLstMenuGoods == null || mLstMenuGoods.Count < 1) {
                return;
            }
            if (string.IsNullOrEmpty(btn.Text1)) {
                return;
            }

            if (CheckPaymentSplit(isActive: true)) {
                return;
            }

            Goods goods = btn.mTag as Goods;
            if (goods == null) {
                return;
            }

            //   가격이 '0'원이면서 '가격변경 가능'인 '상품' 인 경우 
            //     선택시 - 키패드 팝업을 띄워줌 
            int id = 1;
            // Open-price goods (MARKET_PRICE "Y" and amount 0) ask for a price and a count first,
            // and cancelling the dialog adds nothing. id is the number of copies to add. For
            // example, mPrice 3000 and mAmount 2 add two 3000 lines.
            if (goods.MARKET_PRICE == "Y" && goods.GOODS_AMOUNT == 0L) {
                FormInputPrice fip = new FormInputPrice(goods, (OrderDetail)null);
                if (fip.ShowDialog() == DialogResult.OK) {

                    // The entered price is written onto a copy, so the menu goods object keeps its
                    // zero price for later selections in this session.
                    goods = (Goods)goods.Clone();
                    goods.GOODS_AMOUNT = fip.mPrice;
                    id = fip.mAmount;

                } else {
                    return;
                }
            }

            // A count of zero or below from the dialog adds nothing. Each DoAddOrderMenu call
            // rebuilds the whole list and its totals, so N copies cause N refreshes.
            if (id > 0) {
                for (int i = 0; i < id; i++) {
                    DoAddOrderMenu(goods);
                }
            }
        }

        /// <summary>
        /// Null goods are ignored before any order is created, so an empty order is never started
        /// by a null click.
        /// </summary>
        private void DoAddOrderMenu(Model.Goods goods) {
            if (goods == null) {
                return;
            }

            // ORDER_TYPE_SUB "T" is set only when the order is first created. Switching package
            // mode after the first item therefore does not change an order that already exists.
            if (mNewOrder == null) {
                mNewOrder = new Order();
                if (IsPackageOrder()) {
                    mNewOrder.ORDER_TYPE_SUB = "T";
                }
            }

            if (mNewOrder.mLstOrderGoods == null) {
                mNewOrder.mLstOrderGoods = new List<Goods>();
            }
            // Each add stores its own clone, so later changes to the menu's Goods do not reach the
            // order. The same goods added twice makes two list entries, and MakeOrderDetail
            // decides how they appear as details.
            mNewOrder.mLstOrderGoods.Add((Goods)goods.Clone());

            UpdateOrderItems();
        }

        private void UpdateOrderItems() {
            if (mNewOrder == null) {
                return;
            }
            int startNumber = 0;
            // Rebuilds mLstOrderDetail from mLstOrderGoods with 0 as the start number. The totals
            // step must run before the customer-screen block, because UpdateOrderTotal writes
            // PAYMENT, which that block reads.
            mNewOrder.MakeOrderDetail(startNumber);
            FillListViewOrder(mNewOrder.mLstOrderDetail);

            UpdateOrderTotal(mNewOrder);

            // RD-201912-003 키오스크 프로모션 고객용화면 장바구니 연동
            if (mNewOrder != null && Settings.Default.USE_CUSTOMER_SCREEN) {
                Model.customerScreen.CustomerScreenOrder customerScreenOrder = new Model.customerScreen.CustomerScreenOrder();
                // orderGoods is created only when there are details; an empty basket sends null
                // instead of an empty list.
                customerScreenOrder.orderGoods = (mNewOrder.mLstOrderDetail != null && mNewOrder.mLstOrderDetail.Count > 0)
                    ? new List<Model.customerScreen.CustomerScreenOrderGoods>()
                    : null;

                customerScreenOrder.amount = mNewOrder.PAYMENT;
                // 할인금액(totalDiscount) = (결제금액 * (할인율 / 100))
                if (mNewOrder.DISCOUNT > 0 
                    && string.Compare(mNewOrder.DISCOUNT_TYPE, "%") == 0) {
                    // A "%" discount is converted to money from PAYMENT. For example, PAYMENT 9000
                    // and DISCOUNT 10 give (int)(9000 × 0.1f) = 900. Any other type copies
                    // DISCOUNT as it stands.
                    customerScreenOrder.discount = (int) (mNewOrder.PAYMENT * (mNewOrder.DISCOUNT / 100f));
                }
                else {
                    customerScreenOrder.discount = mNewOrder.DISCOUNT;
                }
                customerScreenOrder.payment = StringUtil.convPayMethodStr(mNewOrder.PAYMENT_METHOD);


                // Per detail: price is the unit AMOUNT, amount and totalAmount are both
                // DISCOUNTEDPRICE, and discount is PRICE minus DISCOUNTEDPRICE. For example, PRICE
                // 6000 and DISCOUNTEDPRICE 5400 give a discount of 600. The int casts truncate,
                // and the bill is sent with showBillInvalidate on every refresh.
                if (mNewOrder.mLstOrderDetail != null && mNewOrder.mLstOrderDetail.Count > 0) {
                    mNewOrder.mLstOrderDetail.ForEach(o => {
                        Model.customerScreen.CustomerScreenOrderGoods customerScreenOrderGoods = new Model.customerScreen.CustomerScreenOrderGoods() {
                            name = o.GOODS_NAME,
                            price = (int) o.AMOUNT,
                            quantity = o.QTY,
                            amount = (int) o.DISCOUNTEDPRICE,
                            totalAmount = (int) o.DISCOUNTEDPRICE,
                            discount = (int) (o.PRICE - o.DISCOUNTEDPRICE),
                            totalDiscount = (int) (o.PRICE - o.DISCOUNTEDPRICE),
                            options = null
                        };
                        customerScreenOrder.orderGoods.Add(customerScreenOrderGoods);
                    });
                }
                // RD-201912-003 키오스크 프로모션 고객용화면 장바구니 연동
                CustomerScreenClient.showBillInvalidate(customerScreenOrder);
            }
        }

        /// <summary>
        /// 주문 합계금액 핸들링..
        /// </summary>
        /// <param name="OdrItem"></param>
        private void UpdateOrderTotal(Order OdrItem) {
            // 1. Order Total
            long totalPrice = CalcPaymentTotal(mNewOrder.mLstOrderDetail);
            // The subtotal sums DISCOUNTEDPRICE over mNewOrder's details, whatever OdrItem is, and
            // is shown before the order-level discount. From it, UpdateOrderTotal subtracts the
            // order discount, then reward points, and stores the result in PAYMENT as an int. A
            // negative DISCOUNT shows "0", and a type other than "W" or "%" leaves the discount
            // box unchanged.
            tbOrderPrice.Text = totalPrice.ToString("#,##0");

            // 2. Discount + EmpValid
            if (OdrItem != null && OdrItem.DISCOUNT >= 0) {
                // "W" subtracts a fixed amount; the label shows 원.
                if (OdrItem.DISCOUNT_TYPE == "W") {
                    totalPrice -= OdrItem.DISCOUNT;
                    tbDiscountPrice.Text = OdrItem.DISCOUNT.ToString("#,##0");
                    labelDiscountType.Text = "원";
                } else if (mNewOrder.DISCOUNT_TYPE == "%") {
                    // This branch tests mNewOrder's type but uses OdrItem's DISCOUNT, and the cut
                    // is truncated. For example, subtotal 10000 with DISCOUNT 15 becomes 10000 −
                    // 1500 = 8500.
                    totalPrice -= (int)(totalPrice * (OdrItem.DISCOUNT / 100.0f));
                    tbDiscountPrice.Text = OdrItem.DISCOUNT.ToString("#,##0");
                    labelDiscountType.Text = "%";
                }
            } else {
                tbDiscountPrice.Text = "0";
            }

            // 3. 직원 식권 
            if (Settings.Default.RD_USE_REWARD_SYSTEM && OdrItem.MPAIDPOINT > 0) {
                // Points reduce the total only when the reward setting is on; this line reads
                // OdrItem without a null check.
                totalPrice -= OdrItem.MPAIDPOINT;
            }

            // 접수금 계산
            OdrItem.PAYMENT = (int)totalPrice;

            // 주문 총액 - Show
            tbTotalMoney.Text = totalPrice.ToString("#,##0");

            // 받은돈 - Show
            tbPrePaymentMoney.Text = OdrItem.PAID.ToString("#,##0");
        }
        
        /// <summary>
        /// Sums AMOUNT × QTY, the list value before line discounts. For example, 3000×2 plus 1500×1
        /// gives 7500. A null or empty list gives 0.
        /// </summary>
        private Int64 CalcPriceTotal(List<OrderDetail> LstOrderDetail) {
            Int64 AmountTotal = 0;
            if (LstOrderDetail != null && LstOrderDetail.Count > 0) {
                foreach (OrderDetail ordDetail in LstOrderDetail) {
                    AmountTotal += ordDetail.AMOUNT * ordDetail.QTY;
                }
            }
            return AmountTotal;
        }

        /// <summary>
        /// Adds each DISCOUNTEDPRICE as it stands, with no QTY multiplier, unlike CalcPriceTotal.
        /// This is the subtotal UpdateOrderTotal starts from.
        /// </summary>
        private Int64 CalcPaymentTotal(List<OrderDetail> LstOrderDetail) {
            Int64 PaymentAmountTotal = 0;
            if (LstOrderDetail != null && LstOrderDetail.Count > 0) {
                foreach (OrderDetail ordDetail in LstOrderDetail) {
                    PaymentAmountTotal += ordDetail.DISCOUNTEDPRICE;
                }
            }
            return PaymentAmountTotal;
        }


        /// <summary>
        /// Starts by clearing rows and any controls hosted in the list view, and hides every cancel
        /// button and the remove-all button. The page step then shows again only those the current
        /// page needs.
        /// </summary>
        private void FillListViewOrder(List<OrderDetail> pLstOrder) {
            listViewOrder.Items.Clear();
            listViewOrder.Controls.Clear();
            if (m_CancelOrderBtnList != null) {
                foreach (GUIControl.ImageButton b in m_CancelOrderBtnList) {
                    b.Visible = false;
                }
            }
            buttonRemoveAllOrderGoods.Visible = false;
            // An empty order hides both labels and returns without touching mOrderedMenuPI, so the
            // page it holds carries over to the next fill.
            if (pLstOrder == null || pLstOrder.Count < 1) {
                labelOrderGoodsItemCount.Text = "0 개";
                labelOrderGoodsItemCount.Visible = false;
                labelOrderGoodsItemPage.Text = "0/0";
                labelOrderGoodsItemPage.Visible = false;
                return;
            }

            // PageInfo is created once with five items per page. Later calls only update the item
            // count, so the current page survives adds and removals.
            if (mOrderedMenuPI == null) {
                mOrderedMenuPI = new PageInfo(pLstOrder.Count, 5);
            } else {
                mOrderedMenuPI.mItemCnt = pLstOrder.Count;
            }

            ShowOrderListPerPage(pLstOrder);

            // "#,###" prints thousands separators, for example "1,234 개".
            labelOrderGoodsItemCount.Text = string.Format("{0:#,###} 개", pLstOrder.Count);
            labelOrderGoodsItemCount.Visible = true;
            labelOrderGoodsItemPage.Text = string.Format("{0}/{1}", mOrderedMenuPI.mCurPage, mOrderedMenuPI.GetTotalPages());
            labelOrderGoodsItemPage.Visible = true;
        }

        /// <summary>
        /// Adds rows only for the current page of mOrderedMenuPI and pairs each row with a cancel
        /// button.
        /// </summary>
        private void ShowOrderListPerPage(List<OrderDetail> pLstOrder) {
            if (mOrderedMenuPI == null) {
                return;
            }

            // start = (page−1)×perPage and end = min(page×perPage, count). For example, 12 items
            // on page 3 give start 10 and end 12, so two rows. If mCurPage lies past the last
            // page, start exceeds end and no rows are added.
            int eStartIndex = ((mOrderedMenuPI.mCurPage - 1) * mOrderedMenuPI.mItemPerPage);
            int eEndIndex = ((mOrderedMenuPI.mCurPage * mOrderedMenuPI.mItemPerPage) >= mOrderedMenuPI.mItemCnt) ? mOrderedMenuPI.mItemCnt : (mOrderedMenuPI.mCurPage * mOrderedMenuPI.mItemPerPage);

            int rowIndex = 0;
            for (int i = eStartIndex; i < eEndIndex; i++) {
                OrderDetail item = pLstOrder[i];
                ListViewItem listViewItem = new ListViewItem(item.NO.ToString());

                // In package mode every row's name gets PackageOrderDefine.PACKAGE_STRING
                // appended.
                if (IsPackageOrder()) {
                    listViewItem.SubItems.Add(item.GOODS_NAME.TrimEnd() + PackageOrderDefine.PACKAGE_STRING);
                } else {
                    listViewItem.SubItems.Add(item.GOODS_NAME.TrimEnd());
                }
                listViewItem.SubItems.Add(item.AMOUNT.ToString("#,##0"));
                listViewItem.SubItems.Add(item.QTY.ToString("#,##0"));
                listViewItem.SubItems.Add(item.PRICE.ToString("#,##0"));
                // The OrderDetail rides on the row so DecreaseAmount can read it back from the
                // selection.
                listViewItem.Tag = item;
                listViewItem.ForeColor = Color.White;

                listViewOrder.Items.Add(listViewItem);

                // The k-th row on the page shows cancel button k and tags it with that row's
                // detail. Rows beyond the number of buttons get none.
                if (m_CancelOrderBtnList != null && rowIndex < m_CancelOrderBtnList.Count) {
                    m_CancelOrderBtnList[rowIndex].Visible = true;
                    m_CancelOrderBtnList[rowIndex].Tag = item;
                    rowIndex++;
                }
                buttonRemoveAllOrderGoods.Visible = (listViewOrder.Items.Count > 0);
            }
        }

        /// <summary>
        /// Outlines each row's bounds in the grid colour.
        /// </summary>
        private void listViewOrder_DrawItem(object sender,
            DrawListViewItemEventArgs e) {
            Pen pen = new Pen(Color.FromArgb(86,108,135));
            e.Graphics.DrawRectangle(pen, e.Bounds);
        }
        /// <summary>
        /// Text is vertically centred and right-aligned, except column 1, the goods name, which is
        /// left-aligned. Column 4, PRICE, is drawn in orange.
        /// </summary>
        private void listViewOrder_DrawSubItem(object sender,
            DrawListViewSubItemEventArgs e) {
            Pen pen = new Pen(Color.FromArgb(86, 108, 135));
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Far;
            // Only the first selected item is checked; its cells get an olive fill before the text
            // is drawn over it.
            if (listViewOrder.SelectedItems.Count > 0 && listViewOrder.SelectedItems[0].Index == e.ItemIndex) {
                e.Graphics.FillRectangle(System.Drawing.Brushes.Olive, e.Bounds);
            }         
            // 주문 항목
            if (e.ColumnIndex == 1) {
                sf.Alignment = StringAlignment.Near;
            }
            // 가격만 주황색으로 표시..
            if (e.ColumnIndex == 4) {
                e.Graphics.DrawString(e.SubItem.Text, listViewOrder.Font, System.Drawing.Brushes.Orange, e.Bounds, sf);
            } else {
                e.Graphics.DrawString(e.SubItem.Text, listViewOrder.Font, System.Drawing.Brushes.White, e.Bounds, sf);
            }
        }

        /// <summary>
        /// Needs page info, an order and its details. PagePrev moves the page, and then the whole
        /// list is rebuilt.
        /// </summary>
        private void imgBtnOrderPgUp_Click(object sender, EventArgs e) {
            if (mOrderedMenuPI == null) {
                return;
            }
            else if (mNewOrder == null) {
                return;
            }
            else if (mNewOrder.mLstOrderDetail == null) {
                return;
            }
            mOrderedMenuPI.PagePrev();
            FillListViewOrder(mNewOrder.mLstOrderDetail);
        }

        /// <summary>
        /// Mirror of page up, using PageNext.
        /// </summary>
        private void imgBtnOrderPgDn_Click(object sender, EventArgs e) {
            if (mOrderedMenuPI == null) {
                return;
            }
            else if (mNewOrder == null) {
                return;
            }
            else if (mNewOrder.mLstOrderDetail == null) {
                return;
            }
            mOrderedMenuPI.PageNext();
            FillListViewOrder(mNewOrder.mLstOrderDetail);
        }

        // 단일클릭 - 수량수정
        private void listViewOrder_MouseClick(object sender, MouseEventArgs e) {
            // EditAmount runs on every click.
            EditAmount();
        }

        // 더블클릭 - 수량 감소
        private void listViewOrder_MouseDoubleClick(object sender, MouseEventArgs e) {
            // WinForms raises MouseClick for the first click of a double-click, so EditAmount runs
            // before DecreaseAmount.
            DecreaseAmount();
        }

        /// <summary>
        /// Blocked during split payment, like adding goods.
        /// </summary>
        private void DecreaseAmount() {
            if (CheckPaymentSplit(isActive: true)) {
                return;
            }

            // Reads the detail of the first selected row.
            if (((OrderDetail)listViewOrder.SelectedItems[0].Tag) is OrderDetail pOD) {
                // Removes the first goods entry with the same GOODS_CODE, that is, one unit. When
                // several entries share a code, such as open-price goods at different prices, the
                // one added earliest goes, whichever row was clicked, and the list and totals are
                // then rebuilt.
                Goods findGoods = mNewOrder.mLstOrderGoods.Find(T => { return T.GOODS_CODE == pOD.GOODS_CODE; });
                if (findGoods != null) {
                    mNewOrder.mLstOrderGoods.Remove(findGoods);
                    UpdateOrderItems();
                }
            }
        }
        #endregion
    }
}
