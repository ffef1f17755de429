/*
 * Shows one day's orders on the order-history screen, either as a general list (ALL, SHOP, TOGO or
 * KIOSK filters) or as a delivery list that can be narrowed by delivery status or by one delivery
 * man. The Load handler builds the icon list and control images. updateOrderType then shows one of
 * the two panels and calls FillOrderShopList or FillOrderDeliveryList. Those methods query the DAO
 * for the day in mDtViewDate and keep the result in m_listOrder. The Show*PerPage methods draw one
 * PageInfo page of that list, and the page buttons only move the page and redraw. Date, filter,
 * status and delivery-man buttons change this shared state and refill, and each detail dialog
 * triggers a refill when it closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.PackageOrder;
using QUADARIO.MyCall.App.Payment;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.OrderSheetProcess;
using QUADARIO.MyCall.App.OrderSheetProcess.Model;

namespace QUADARIO.MyCall.App
{
    public partial class FormOrderDeliveryStatus : Form, IMainFormChildFrm
    {
        // 2014-01-01 - MyCal 출시 일자. 날짜 검색 가능 최소 날짜.
        private readonly DateTime MIN_DATE = new DateTime(2014, 1, 1);
        // 오늘 -> 검색엔 오늘 포함하지 않으므로 날짜 비교를 하기 위해서는 오늘이전 이라고 체크 해야한다.
        private readonly DateTime MAX_DATE = DateTime.Now.Date;

        /// <summary>
        /// Panel that imgBtnHome_Click hides through FrmMain.gMain.ShowHidePanel when the screen is
        /// left; it is set by SetParentPanel.
        /// </summary>
        private Panel mParentPanel;

        /// <summary>
        /// Data access object used for every count, list and lookup query; the private Dispose sets
        /// it to null, so no query may run after leaving the screen.
        /// </summary>
        private DaoBaseCRM mDao;

        private FrmMain mMainFrm = null;

        /// <summary>
        /// List behind whichever panel is visible. FillOrderDeliveryList, FillOrderShopList and the
        /// approval search replace it, and the page buttons redraw from it. Each replacement first
        /// calls Clear on the previous list object, so that object is emptied as well as replaced.
        /// </summary>
        private List<Order> m_listOrder;

        private string mCalculateDate = string.Empty; // 계산된 날짜. YYYY-MM-DD

        /// <summary>
        /// Paging state for the delivery-man buttons: ten names per page, which matches the ten
        /// imgBtnDelMan buttons.
        /// </summary>
        private PageInfo mDeliveryManPI = null;
        /// <summary>
        /// Paging state for listViewOrderDelivery. It is created on the first fill and afterwards
        /// only its item count is updated, so the current page survives a refill.
        /// </summary>
        private PageInfo mOrderDeliveryPI = null;
        /// <summary>
        /// Paging state for listViewOrderShop, kept up to date by SetOrderShopPI.
        /// </summary>
        private PageInfo mOrderShopPI = null;

        /// <summary>
        /// Active delivery men loaded once by InitDeliveryManButtons. It is used to map button text
        /// to an employee and an order's DELIVERY_MAN to a name.
        /// </summary>
        private List<DeliveryMan> mLstDeliveryMan = null;
        /// <summary>
        /// EMPLOYEE_NO of the delivery man chosen with an imgBtnDelMan button. An empty value makes
        /// FillOrderDeliveryList filter by the status radio buttons instead.
        /// </summary>
        private string sDeliveryManID = string.Empty;
        /// <summary>
        /// Must equal the number of imgBtnDelMan buttons in the designer, because
        /// ClearDeliveryManBtnText looks them up by the names imgBtnDelMan1 to imgBtnDelMan{count}.
        /// </summary>
        private int m_nDeliveryManPagePerCount = 10;

        /// <summary>
        /// Day being viewed, always a midnight value. The date buttons keep it between MIN_DATE and
        /// MAX_DATE, and FillOrderShopList re-reads it from the date text boxes.
        /// </summary>
        private DateTime mDtViewDate = DateTime.Now.Date;

        /// <summary>
        /// Filter that was last applied. updateOrderType stores it at its end, and the icon refresh
        /// and ViewShopDetail use it to redo the same view.
        /// </summary>
        private ORDER_TYPE m_orderType = ORDER_TYPE.ALL;

        /// <summary>
        /// True while the shop list shows only the single order found by an approval-number search,
        /// so that ViewShopDetail refreshes that order instead of reloading the whole day.
        /// </summary>
        private bool m_bSearchApprovalNo = false;



        /// <summary>
        /// Maps each ordering-service company's Name to the index of its icon in imageListOrder;
        /// getOrderIcon looks up an order's ORDER_FROM value here.
        /// </summary>
        private Dictionary<string, int> _orderSheetFromIcon = new Dictionary<string, int>();

        /// <summary>
        /// The views offered by the filter buttons. DELIVERY uses the delivery panel; every other
        /// value uses the shop panel with a different query filter.
        /// </summary>
        public enum ORDER_TYPE
        {
            ALL,
            SHOP,
            DELIVERY,
            TOGO,
            KIOSK,
        };

        /// <summary>
        /// Only builds the controls and the DAO. Images, dates, delivery men and the first list
        /// fill are deferred to the Load handler.
        /// </summary>
        public FormOrderDeliveryStatus()
        {
            InitializeComponent();

            mDao = new DaoBaseCRM();
        }

        /// <summary>
        /// The call resolves to the private parameterless Dispose below, so finalization only drops
        /// the DAO reference.
        /// </summary>
        ~FormOrderDeliveryStatus()
        {
            Dispose();
        }

        /// <summary>
        /// Inside this class Dispose() binds to this method rather than the inherited one, so it
        /// releases no controls; control cleanup stays in the designer's Dispose(bool).
        /// </summary>
        private void Dispose()
        {
            mDao = null;
        }

        public void SetParentPanel(Panel P)
        {
            mParentPanel = P;
        }

        internal void SetMainFrame( FrmMain frmMain )
        {
            mMainFrm = frmMain;
        }

        /// <summary>
        /// Rebuilds the per-company order icons and redraws the current view. It may be called from
        /// any thread because it re-invokes itself on the UI thread.
        /// </summary>
        public void invalidateOrderSheetOrderIcon()
        {
            // Control.Invoke runs the same method synchronously on the thread that owns the form,
            // and the call then takes the else branch there.
            if (InvokeRequired)
            {
                Invoke(new invalidateOrderSheetOrderIconDelegate(this.invalidateOrderSheetOrderIcon), new object[] { });
            }
            else
            {
                // When there are no service companies, the icon map is left as it was, but the
                // view is still refreshed below.
                if (OrderPlatform.ServiceOrderCompanies != null)
                {
                    // Only the name-to-index map is cleared. Images already in imageListOrder
                    // stay, so a repeated call appends new copies and points each name at its new
                    // index.
                    _orderSheetFromIcon.Clear();
                    OrderPlatform.ServiceOrderCompanies.ForEach(o =>
                    {
                        // 주문서 아이콘
                        if (!string.IsNullOrEmpty(o.OrderIconFilePathName))
                        {
                            // Companies without an icon path get no map entry, and their orders
                            // fall back to the phone icon in getOrderIcon.
                            var image = Image.FromFile(o.OrderIconFilePathName);
                            if (image != null)
                            {
                                // The index is read before Add so that it equals the position the
                                // image is about to take. On the first call from Load, the fixed
                                // icons fill 0 to 16 and the first company icon gets 17.
                                // Dictionary.Add throws if two companies share a Name.
                                int imageIndex = imageListOrder.Images.Count;
                                _orderSheetFromIcon.Add(o.Name, imageIndex);
                                imageListOrder.Images.Add(image);
                            }
                        }
                    });
                }

                // Redraws the current view so that rows pick up the new icon indexes.
                updateOrderType(m_orderType);
            }
        }

        #region Methods...

        /// <summary>
        /// Used with Invoke to marshal invalidateOrderSheetOrderIcon onto the UI thread.
        /// </summary>
        private delegate void invalidateOrderSheetOrderIconDelegate();

        /// <summary>
        /// Used with Invoke to marshal onClickHome onto the UI thread.
        /// </summary>
        private delegate void onClickHomeDelegate();

        /// <summary>
        /// get order icon
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        private int getOrderIcon(Order order)
        {
            // Returns an index into imageListOrder, whose fixed slots follow the order of the Add
            // calls in FormOrderDeliveryStatus_Load. If those calls are reordered, every constant
            // returned here must change with them. It returns -1 when no rule matches or an
            // exception occurs, and drawSubItemShop then draws no icon.
            try
            {
                // 포장..
                if (string.Compare(order.ORDER_TYPE_SUB, OrderTypeSub.TOGO) == 0)
                {
                    // The TOGO sub-type is tested before ORDER_TYPE, so a TOGO order gets slot 2
                    // whatever its main type is.
                    return 2;
                }
                // 매장
                if (string.Compare(order.ORDER_TYPE, OrderType.SHOP) == 0)
                {
                    return 0;
                }
                // 배달
                if (string.Compare(order.ORDER_TYPE, OrderType.HOME) == 0)
                {
                    // The source code from OrderFrom.getFrom picks the icon slot. Two sources also
                    // inspect ORDER_TYPE_SUB to choose between two slots of their own.
                    int from = OrderFrom.getFrom(order.ORDER_FROM);

                    switch (from)
                    {
                        case 101:
                            {
                                // A matching sub-type gives slot 10 and any other gives slot 4;
                                // the next case likewise chooses 11 or 5.
                                return DeliveryAppOrderPaper.getORDER_TYPE_SUBToOrderType(order.ORDER_TYPE_SUB) == DeliveryAppOrderPaper.OrderTypeSub.BAEMIN_PACK ? 10 : 4;
                            }
                        case 102:
                            {
                                return DeliveryAppOrderPaper.getORDER_TYPE_SUBToOrderType(order.ORDER_TYPE_SUB) == DeliveryAppOrderPaper.OrderTypeSub.BAEMIN_ONTHEWAY ? 11 : 5;
                            }
                        case 103: { return 8; }
                        case 104: { return 9; }
                        case 105: { return 12; }
                        case 106: { return 7; }
                        case 107: { return 13; }
                        case 108: { return 14; }
                        case 20: { return 15; }
                        case 21: { return 16; }
                        // Sources without a fixed slot use the icon registered for ORDER_FROM by
                        // invalidateOrderSheetOrderIcon, or slot 1 when none is registered.
                        default:
                        {
                            int iconIndex;
                            // ORDER_FROM is matched against the company Name keys exactly as
                            // stored, with no trimming or case folding.
                            if (!string.IsNullOrEmpty(order.ORDER_FROM)
                                && _orderSheetFromIcon.TryGetValue(order.ORDER_FROM, out iconIndex))
                            {
                                return iconIndex;// 주문시스템 Icon image..
                            }
                            else
                            {
                                return 1; // 전화인 경우 phone icon..
                            }
                        }
                    }
                }
                // KIOSK
                if (string.Compare(order.ORDER_TYPE, OrderType.KIOSK) == 0)
                {
                    // KIOSK orders share slot 14 with the source code 108 case above.
                    return 14;
                }
            }
            catch (Exception ex)
            {
                Log.Error("FormMain_SmartPro_Togo", ex);
            }

            // Also reached by orders that match no branch, for example an ORDER_TYPE other than
            // SHOP, HOME or KIOSK without the TOGO sub-type.
            return -1;
        }

        #endregion Methods...

        #region 폼 제어....

        /// <summary>
        /// Leaving the screen hides the host panel, drops the DAO and closes the form, so no
        /// queries run after this.
        /// </summary>
        private void imgBtnHome_Click(object sender, EventArgs e)
        {
            new ShowHidePanel(FrmMain.gMain.ShowHidePanel).Invoke(mParentPanel, false);

            Dispose();

            this.Close();
        }

        #endregion 폼 제어....

        #region 폼로드....
        /// <summary>
        /// The order matters: InitUIControls sets the date labels and delivery-man buttons, then
        /// the fixed icons are added, then the company icons are appended after them, and only then
        /// is the list filled.
        /// </summary>
        private void FormOrderDeliveryStatus_Load(object sender, EventArgs e)
        {
            InitUIControls();

            // Each image's position is the index that getOrderIcon returns: this first one is slot
            // 0, the next is slot 1, and so on to slot 16 with the last fixed Add.
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_table.png")));// order_mall
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_phone.png")));// phone
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_togo.png")));// order_togo
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_mobile.png")));// order_mobile
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_baemin.png")));// from - baemin
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_yogiyo.png")));// from - yogiyo
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_bdtong.png")));// from - bdtong
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_Kakao.png")));// from - #kakao
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_wmpo.png")));// from - wmpo
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_coupangeats.png")));// from - #coupangeats
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_baemin1.png")));// from - baemin1
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_yogiyo_express.png")));// from - yogiyo_express
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_specialdelivery.png")));// from - special_Delivery
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_foodnet24.png")));// from - foodnet_24
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_ddangyo.png")));// from - ddangyo
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_kiosk.png")));// from - kiosk
            imageListOrder.Images.Add(Image.FromFile(Path.Combine(Program.mAppPath, "images/v3.0/order_tab.png")));// order_from=MYBELL icon

            // It must follow the fixed Adds so that the company icons take indexes from 17 upward.
            invalidateOrderSheetOrderIcon();

            updateOrderType(m_orderType);
            onUpdateLocationMenuTitle("주문내역 > 전체보기");
        }

        /// <summary>
        /// Applies colours and images to the controls, writes the date labels, loads the first page
        /// of delivery men and wires the owner-draw handlers. It must run before any list fill
        /// because the fills read the date boxes and PageInfo fields set up here.
        /// </summary>
        private void InitUIControls()
        {
            this.BackColor = Color.FromArgb(74, 108, 142);
            panelHeaderbar.BackColor = Color.FromArgb(236, 179, 27);

            panel3.BackColor = Color.FromArgb(42, 62, 87);

            pictureBoxLine1.Image = Image.FromFile(Program.mAppPath + "./images/line311.png");
            pictureBoxLine2.Image = Image.FromFile(Program.mAppPath + "./images/line279.png");
            pictureBoxLine3.Image = Image.FromFile(Program.mAppPath + "./images/line311.png"); 

            // Writes mDtViewDate into the year-month and day boxes, which FillOrderShopList later
            // parses back into a date.
            InitDate();

            // The ALL status radio starts checked, so the first delivery fill requests the WORK,
            // DELIVERY, FINISH and CANCEL statuses.
            imageRadioBtnAll.mChecked = true;

            SetImageRadioButton(ref imageRadioBtnAll, "./images/bu_audio01_n.png", "./images/bu_audio01_s.png", "./images/bu_audio01_f.png", "./images/bu_audio01_c.png");
            SetImageRadioButton(ref imageRadioBtnIng, "./images/bu_audio02_n.png", "./images/bu_audio02_s.png", "./images/bu_audio02_f.png", "./images/bu_audio02_c.png");
            SetImageRadioButton(ref imageRadioBtnFin, "./images/bu_audio03_n.png", "./images/bu_audio03_s.png", "./images/bu_audio03_f.png", "./images/bu_audio03_c.png");

            //listViewOrderDelivery imageList 
            ImageList il = new ImageList();
            // A Details ListView makes its rows at least as tall as its small images, so this
            // empty 1x52 list gives 52-pixel rows. That height fits the two-line cells built in
            // ShowOrderDeliveryPerPage.
            il.ImageSize = new Size(1, 52); //set the size (the col width must be equal to the width size

            listViewOrderDelivery.SmallImageList = il; //set the imagelist to the listview without any image
            
            // Paths are built by plain string concatenation with Program.mAppPath, so the relative
            // "./images" part is appended to that path as it stands.
            Image result = Image.FromFile(Program.mAppPath + "./images/bgimgline283.png");
            pictureBoxBgTable.Image = result;

            // 배달원 선택 버튼 초기화
            InitimgBtnDeliveryMan();

            // 배달원 버튼 임시 로딩 하는 부분..
            InitDeliveryManButtons();

            // These three calls fill the NormalImage, DownImage and HoverImage slots in parameter
            // order.
            SetImageButton(ref imgBtnDeliveryManPgUp, "./images/list02_up_f.png", "./images/list02_up_n.png", "./images/list02_up_s.png");
            SetImageButton(ref imgBtnDeliveryManPgDn, "./images/list02_down_f.png", "./images/list02_down_n.png", "./images/list02_down_s.png");

            panel1.BackColor = panel2.BackColor = panelListTitle.BackColor = Color.FromArgb(86, 127, 162);

            panelListStatus.BackColor = Color.FromArgb(65, 96, 127);

            panelListHeader.BackColor = Color.FromArgb(146, 161, 174);
            panelListFooter.BackColor = Color.FromArgb(215, 216, 216);
            panelScroll.BackColor = Color.FromArgb(250, 250, 250);

            SetImageButton(ref imgBtnOrderDeliveryPgUp, "./images/list_up_n.png", "./images/list_up_s.png", "./images/list_up_f.png");
            SetImageButton(ref imgBtnOrderDeliveryPgDn, "./images/list_down_n.png", "./images/list_down_s.png", "./images/list_down_f.png");


            panel7.BackColor = panel8.BackColor = panelShopOrderDataTitle.BackColor = Color.FromArgb(86, 127, 162);

            panelShopOrderDataStatus.BackColor = Color.FromArgb(65, 96, 127);

            panelShopOrderDataHeader.BackColor = Color.FromArgb(146, 161, 174);
            panelShopOrderDataFooter.BackColor = Color.FromArgb(215, 216, 216);
            panelShopOrderDataScroll.BackColor = Color.FromArgb(250, 250, 250);

            SetImageButton(ref imageButtonOrderShopPagegUp, "./images/list_up_n.png", "./images/list_up_s.png", "./images/list_up_f.png");
            SetImageButton(ref imageButtonOrderShopPagegDown, "./images/list_down_n.png", "./images/list_down_s.png", "./images/list_down_f.png");

            // These handlers only take effect while the list view is owner-drawn; they ask for
            // default drawing of every row and cell.
            listViewOrderDelivery.DrawSubItem += new DrawListViewSubItemEventHandler(lv_DrawSubItem);
            listViewOrderDelivery.DrawItem += new DrawListViewItemEventHandler(lv_DrawItem);
            
            listViewOrderDelivery.SmallImageList = il;

            // listViewOrderShop is owner-drawn in the designer, and drawSubItemShop paints the
            // icon that replaces the type text in column 0.
            listViewOrderShop.DrawSubItem += new DrawListViewSubItemEventHandler(drawSubItemShop);
            listViewOrderShop.DrawItem += new DrawListViewItemEventHandler(drawItemShop);

            m_imgBtnSearchApprovalNum.setImage(CommonResources.button_4f89ad_n,
                                               CommonResources.button_d79728_s,
                                               CommonResources.button_5e9cc4_f,
                                               CommonResources.button_4f89ad_n);
            // The approval search panel takes the delivery-man panel's position; updateOrderType
            // never shows both at once, so they share that area.
            m_panelSearchApprovalNum.Location = new Point(panelDeliveryMan.Location.X, panelDeliveryMan.Location.Y);
            // Turns off the money-format flag of the input box and caps the approval number at 12
            // characters, the same limit the designer sets.
            m_imtbApprovalNum.m_bChangeMoneyFormat = false;
            m_imtbApprovalNum.MaxLength = 12;

            // The button for cancelling a card payment made on another device is shown only when
            // the saved payment-device company index and sub-device name match the values tested
            // here. Otherwise it stays hidden as the designer left it.
            if (QUADARIO.MyCall.App.Properties.Settings.Default.PAYMENT_DEVICE_COMPANY_INDEX == (int)EPAYMENT_DEVICE_COMPANY.KICC &&
                QUADARIO.MyCall.App.Payment.CPaymentStatic.PAYMENT_DEVICE_NAME_LIST__KICC[QUADARIO.MyCall.App.Properties.Settings.Default.PAYMENT_DEVICE_NAME_SUB_INDEX] == "KICC 데몬 지원 기기용")
            {
                m_ctrlCancelPaymentOnAnotherDevice.Visible = true;
            }
        }


        

        #endregion 폼로드....

        #region 배달원 버튼 제어 ...
        /// <summary>
        /// 배달원 선택 버튼 초기화
        /// </summary>
        private void InitimgBtnDeliveryMan()
        {
            // Gives each of the ten delivery-man buttons the normal, pressed and hover images.
            // imgBtnDelMan_Click calls this to remove the highlight from the previously chosen
            // button.
            SetImageButton(ref imgBtnDelMan1, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan2, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan3, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan4, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan5, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan6, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan7, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan8, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan9, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan10, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
        }
        #endregion 배달원 버튼 제어 ...

        #region 날짜 제어 ...

        /// <summary>
        /// Writes the current view date into the date text boxes so that the displayed date and
        /// mDtViewDate agree from the start.
        /// </summary>
        private void InitDate()
        {
            UpdateDateLabel(mDtViewDate);
        }

        /// <summary>
        /// The output of this method is also input: FillOrderShopList joins the two boxes and
        /// passes them to DateTime.Parse. Changing either format string changes what that parse
        /// receives.
        /// </summary>
        private void UpdateDateLabel(DateTime dateIn)
        {
            DateTime date = dateIn;

            // The month, and on the next line the day, is padded to two digits, so the third of
            // the month shows as 03.
            string sYearMonth = string.Format("{0}년 {1:00}월", date.Year, date.Month);
            string sDay = string.Format("{0:00} 일", date.Day);

            // 순서를 변경하지 마시오...........
            tbViewYearMonth.Text = sYearMonth;
            // Both boxes must be written before any fill runs, because FillOrderShopList reads
            // them together.
            tbViewDay.Text = sDay;
        }

        /// <summary>
        /// Moves the view one month later but never past MAX_DATE, which is today's date taken once
        /// when the form is created.
        /// </summary>
        private void imgBtnYearMonthUp_Click(object sender, EventArgs e)
        {
            // The view is already at today or later, so the request is refused with a message and
            // no refill happens.
            if (DateTime.Compare(mDtViewDate, MAX_DATE) >= 0)
            {
                MsgBox.Inform(string.Format("날짜를 확인해 주세요.\n오늘({0}) 이전 날짜로 선택해주세요!", MAX_DATE.ToString("yyyy-MM-dd")));
                return;
            }

            // Example: when today is the 10th and the view is the 20th of last month, adding a
            // month gives the 20th of this month. That date is after today, so the next step moves
            // it back to today.
            mDtViewDate = mDtViewDate.AddMonths(1);
            // AddMonths also clamps the day to the length of the new month, so the 31st becomes
            // the 30th in a 30-day month.
            if (DateTime.Compare(mDtViewDate, MAX_DATE) > 0)
            {
                mDtViewDate = MAX_DATE;
            }
            UpdateDateLabel(mDtViewDate);

            updateOrderType(m_orderType);
        }

        /// <summary>
        /// Moves the view one month earlier but never before MIN_DATE, refusing with a message when
        /// the view is already at MIN_DATE or earlier.
        /// </summary>
        private void imgBtnYearMonthDn_Click(object sender, EventArgs e)
        {
            if (DateTime.Compare(mDtViewDate, MIN_DATE) <= 0)
            {
                MsgBox.Inform(string.Format("날짜를 확인해 주세요.\n{0} 이후 날짜로 선택해주세요!", MIN_DATE.ToString("yyyy-MM-dd")));
                return;
            }

            // A result before MIN_DATE is raised to MIN_DATE, so the earliest reachable day is
            // MIN_DATE itself.
            mDtViewDate = mDtViewDate.AddMonths(-1);
            if (DateTime.Compare(mDtViewDate, MIN_DATE) < 0)
            {
                mDtViewDate = MIN_DATE;
            }
            UpdateDateLabel(mDtViewDate);

            updateOrderType(m_orderType);
        }

        /// <summary>
        /// Moves the view one day later. The guard allows this only while the view is before today,
        /// so the result is at most today and needs no clamp.
        /// </summary>
        private void imgBtnDayUp_Click(object sender, EventArgs e)
        {
            if (DateTime.Compare(mDtViewDate, MAX_DATE) >= 0)
            {
                MsgBox.Inform(string.Format("날짜를 확인해 주세요.\n오늘({0}) 이전 날짜로 선택해주세요!", MAX_DATE.ToString("yyyy-MM-dd")));
                return;
            }

            // Every date change refills through updateOrderType with the filter already in use.
            // The PageInfo pages are not reset, so the current page is kept.
            mDtViewDate = mDtViewDate.AddDays(1);
            UpdateDateLabel(mDtViewDate);

            updateOrderType(m_orderType);
        }

        /// <summary>
        /// Moves the view one day earlier. The guard allows this only while the view is after
        /// MIN_DATE, so the result is never below it.
        /// </summary>
        private void imgBtnDayDn_Click(object sender, EventArgs e)
        {
            if (DateTime.Compare(mDtViewDate, MIN_DATE) <= 0)
            {
                MsgBox.Inform(string.Format("날짜를 확인해 주세요.\n{0} 이후 날짜로 선택해주세요!", MIN_DATE.ToString("yyyy-MM-dd")));
                return;
            }

            mDtViewDate = mDtViewDate.AddDays(-1);
            UpdateDateLabel(mDtViewDate);

            updateOrderType(m_orderType);
        }
        #endregion 날짜 제어 ...


        /// <summary>
        /// Keeps the system's own rendering for every cell of the delivery list.
        /// </summary>
        void lv_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            //This event fires for each item in the line
            e.DrawDefault = true;
        }

        /// <summary>
        /// Keeps the system's own rendering for every row of the delivery list.
        /// </summary>
        void lv_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            //This event fires for each line
            e.DrawDefault = true;
        }

        /// <summary>
        /// Paints the shop list cells. Column 0 gets only its background and the order icon, while
        /// the other columns are drawn by the system.
        /// </summary>
        private void drawSubItemShop(object sender, DrawListViewSubItemEventArgs e)
        {
            // The background is painted for every cell before the column check, which gives the
            // icon cell the row's alternating colour.
            e.DrawBackground();

            // Column 0 holds the type text, but that text is never drawn here; only the icon
            // chosen by getOrderIcon is shown.
            if( e.ColumnIndex == 0 )
            {
                try
                {
                    Rectangle rect = e.Bounds;

                    // The icon is drawn in a square half as high as the row at the cell's top-left
                    // corner; a 52-pixel row gets a 26 by 26 icon.
                    int margin = e.Bounds.Height / 2;

                    // The index is checked against the list size, so -1 from getOrderIcon or an
                    // index outside the list leaves the cell without an icon.
                    Image icon = e.Item.ImageIndex >= 0 && imageListOrder.Images.Count > e.Item.ImageIndex
                                        ? imageListOrder.Images[e.Item.ImageIndex]
                                        : null;

                    if (icon != null)
                    {
                        rect.Width = margin;
                        rect.Height = margin;
                        e.Graphics.DrawImage(icon, rect);
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("drawSubItemShop", ex);
                }
            }
            else
            {
                // Every column after the first uses default drawing.
                e.DrawDefault = true;
            }
        }

        /// <summary>
        /// Rows use default drawing, and the cells are handled one by one in drawSubItemShop.
        /// </summary>
        private void drawItemShop(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        //이미지버튼...
        private void SetImageButton(ref GUIControl.ImageButton btn, string sImagNormal, string sImagPress = "", string sImagHover = "")
        {
            // The normal image is required; the pressed and hover images are loaded only when a
            // path is given.
            btn.NormalImage = Image.FromFile(Program.mAppPath + sImagNormal);
            // A missing path leaves the button's previous DownImage or HoverImage in place rather
            // than clearing it.
            if (!string.IsNullOrEmpty(sImagPress)) btn.DownImage = Image.FromFile(Program.mAppPath + sImagPress);
            if (!string.IsNullOrEmpty(sImagHover)) btn.HoverImage = Image.FromFile(Program.mAppPath + sImagHover);
        }
        //라디오버튼...
        private void SetImageRadioButton(ref GUI_Windows.UIControl.ImageRadioButton btn, string sImagNormal, string sImagPress = "", string sImagHover = "", string sImagChecked = "")
        {
            // Same as SetImageButton, with a fourth optional image for the checked state.
            btn.NormalImage = Image.FromFile(Program.mAppPath + sImagNormal);
            if (!string.IsNullOrEmpty(sImagPress)) btn.DownImage = Image.FromFile(Program.mAppPath + sImagPress);
            if (!string.IsNullOrEmpty(sImagHover)) btn.HoverImage = Image.FromFile(Program.mAppPath + sImagHover);
            if (!string.IsNullOrEmpty(sImagChecked)) btn.CheckedImage = Image.FromFile(Program.mAppPath + sImagChecked);
        }

        /// <summary>
        /// Selects the ALL status filter for the delivery list. It clears any delivery-man choice
        /// first, so FillOrderDeliveryList uses the status query.
        /// </summary>
        private void imageRadioBtnAll_Click(object sender, EventArgs e)
        {
            imageRadioBtnAll.mChecked = true;
            imageRadioBtnIng.mChecked = false;
            imageRadioBtnFin.mChecked = false;

            imageRadioBtnAll.Invalidate();
            imageRadioBtnIng.Invalidate();
            imageRadioBtnFin.Invalidate();
            
            // Removes the highlight from the chosen delivery-man button; the next line clears the
            // ID that FillOrderDeliveryList checks.
            InitimgBtnDeliveryMan();
            sDeliveryManID = string.Empty;

            FillOrderDeliveryList();
        }

        /// <summary>
        /// Same as the ALL radio, but only DELIVERY-status orders are requested.
        /// </summary>
        private void imageRadioBtnIng_Click(object sender, EventArgs e)
        {
            imageRadioBtnAll.mChecked = false;
            imageRadioBtnIng.mChecked = true;
            imageRadioBtnFin.mChecked = false;

            imageRadioBtnAll.Invalidate();
            imageRadioBtnIng.Invalidate();
            imageRadioBtnFin.Invalidate();

            InitimgBtnDeliveryMan();
            sDeliveryManID = string.Empty;

            FillOrderDeliveryList();
        }

        /// <summary>
        /// Same as the ALL radio, but only FINISH-status orders are requested.
        /// </summary>
        private void imageRadioBtnFin_Click(object sender, EventArgs e)
        {
            imageRadioBtnAll.mChecked = false;
            imageRadioBtnIng.mChecked = false;
            imageRadioBtnFin.mChecked = true;

            imageRadioBtnAll.Invalidate();
            imageRadioBtnIng.Invalidate();
            imageRadioBtnFin.Invalidate();

            InitimgBtnDeliveryMan();
            sDeliveryManID = string.Empty;
            
            FillOrderDeliveryList();
        }

        // 배달원 버튼 초기화
        private void InitDeliveryManButtons()
        {
            // The old list object is cleared before a new one replaces it.
            if (mLstDeliveryMan != null) mLstDeliveryMan.Clear();

            // Only delivery men with STATUS "Y" are loaded. This runs once from InitUIControls, so
            // later changes to staff appear only when the form is opened again.
            Hashtable _where = new Hashtable();
            _where.Add("STATUS", "Y");

            IList<DeliveryMan> lstDeliveryMan = mDao.getDeliveryManList(_where);

            // With no delivery men, mDeliveryManPI stays null, and the page buttons and
            // ShowDeliveryManPerPage then do nothing.
            if (lstDeliveryMan != null && lstDeliveryMan.Count > 0)
            {
                // The list is kept only when the DAO returns a List<DeliveryMan>; any other IList
                // type leaves the field null.
                mLstDeliveryMan = lstDeliveryMan as List<DeliveryMan>;

                if (mDeliveryManPI == null)
                {
                    mDeliveryManPI = new PageInfo(mLstDeliveryMan.Count, m_nDeliveryManPagePerCount);
                }
                else
                {
                    mDeliveryManPI.mItemCnt = mLstDeliveryMan.Count;
                }

                // Fills the buttons for the page that mDeliveryManPI currently points at.
                ShowDeliveryManPerPage(mLstDeliveryMan);
            }
        }

        /// <summary>
        /// Blanks all ten delivery-man buttons so that names from the previous page do not stay on
        /// unused buttons.
        /// </summary>
        private void ClearDeliveryManBtnText()
        {
            // Buttons are found by name inside panelDeliveryMan, so renaming a button or moving it
            // to another parent makes it silently skipped here.
            for (int i = 1; i <= m_nDeliveryManPagePerCount; i++)
            {
                string btnName = string.Format("imgBtnDelMan{0}", i);
                if (panelDeliveryMan.Controls[btnName] != null) panelDeliveryMan.Controls[btnName].Text = string.Empty;
            }
        }

        /// <summary>
        /// Writes one page of delivery-man names onto buttons 1 to 10 in order. Those button texts
        /// later serve as the key that imgBtnDelMan_Click uses to find the man.
        /// </summary>
        private void ShowDeliveryManPerPage(List<DeliveryMan> lstDeliveryMan)
        {
            if (mDeliveryManPI == null) return;

            // The page starts at (mCurPage - 1) * mItemPerPage and ends at the smaller of mCurPage
            // * mItemPerPage and mItemCnt. Example: 13 men, 10 per page, page 2 gives i = 10 and n
            // = 13, so buttons 1 to 3 get names and 4 to 10 stay blank.
            int i = (mDeliveryManPI.mCurPage - 1) * mDeliveryManPI.mItemPerPage;
            int n = (mDeliveryManPI.mCurPage * mDeliveryManPI.mItemPerPage) >= mDeliveryManPI.mItemCnt ? mDeliveryManPI.mItemCnt : (mDeliveryManPI.mCurPage * mDeliveryManPI.mItemPerPage);

            // Blanking first matters when a page has fewer than ten names.
            ClearDeliveryManBtnText();

            // 현재 페이지에 해당하는 항목 리스팅
            int lPos = 0;
            // lPos restarts at 1 on every page, so the first name on any page goes to
            // imgBtnDelMan1.
            for (int j = i; j < n; j++)
            {
                DeliveryMan DMAN = (DeliveryMan)lstDeliveryMan[j];

                // 시작번호 n
                lPos++;

                string btnName = string.Format("imgBtnDelMan{0}", lPos);

                if (panelDeliveryMan.Controls[btnName] != null)
                {
                    panelDeliveryMan.Controls[btnName].ForeColor = Color.White;
                    // Trailing spaces are trimmed because imgBtnDelMan_Click compares the button
                    // text with the trimmed EMPLOYEE_NAME.
                    panelDeliveryMan.Controls[btnName].Text = DMAN.EMPLOYEE_NAME.TrimEnd();
                }
            }
        }

        /// <summary>
        /// A current page of 0 marks an empty list and blocks paging. PagePrev decides how the page
        /// moves at the first page.
        /// </summary>
        private void imgBtnDeliveryManPgUp_Click(object sender, EventArgs e)
        {
            if (mDeliveryManPI == null || mDeliveryManPI.mCurPage == 0) return;

            mDeliveryManPI.PagePrev();
            ShowDeliveryManPerPage(mLstDeliveryMan);
        }

        /// <summary>
        /// Same guard as the previous button. PageNext decides how the page moves at the last page.
        /// </summary>
        private void imgBtnDeliveryManPgDn_Click(object sender, EventArgs e)
        {
            if (mDeliveryManPI == null || mDeliveryManPI.mCurPage == 0) return;

            mDeliveryManPI.PageNext();
            ShowDeliveryManPerPage(mLstDeliveryMan);
        }

        /// <summary>
        /// Chooses the delivery man whose name is on the clicked button and refills the delivery
        /// list with only that man's orders.
        /// </summary>
        private void imgBtnDelMan_Click(object sender, EventArgs e)
        {
            // All buttons go back to their normal images first; the clicked one is highlighted
            // again further down, so only one button looks selected.
            InitimgBtnDeliveryMan();

            var button = sender as GUIControl.ImageButton;
            if (button == null || string.IsNullOrEmpty(button.Name)) return;

            // The man is found by button text, so a blank button finds nobody and returns here.
            // When two men share a trimmed name, List.Find returns the first one.
            if (mLstDeliveryMan == null || mLstDeliveryMan.Count < 1) return;

            // text property 통한 배달원 검색하는 부분.
            DeliveryMan dlvry_man = mLstDeliveryMan.Find(T => T.EMPLOYEE_NAME.TrimEnd() == button.Text);

            // When no match is found, the status radios and the current filter are left unchanged.
            if (dlvry_man == null) return;

            // All three status radios are unchecked because the list is now filtered by delivery
            // man instead of by status.
            imageRadioBtnAll.mChecked = false;
            imageRadioBtnIng.mChecked = false;
            imageRadioBtnFin.mChecked = false;

            imageRadioBtnAll.Invalidate();
            imageRadioBtnIng.Invalidate();
            imageRadioBtnFin.Invalidate();

            // All three image slots get the selected image, so the button keeps its highlight
            // while hovered or pressed.
            SetImageButton(ref button, "./images/selectbar104_s.png", "./images/selectbar104_s.png", "./images/selectbar104_s.png");

            // The employee number, not the name, is the value passed to the query as DELIVERY_MAN.
            sDeliveryManID = dlvry_man.EMPLOYEE_NO;
            lblDeliveryMan.Text = dlvry_man.EMPLOYEE_NAME + "     " + StringUtil.toPhoneNumFormat(dlvry_man.EMPLOYEE_PHONE_NO);
            lblDeliveryMan.Visible = true;

            // In delivery-man mode the title bar shows the man's name and phone in place of the
            // order count.
            lblWait.Visible = false;

            // Because sDeliveryManID is now set, the refill takes the per-man query branch.
            FillOrderDeliveryList();
        }
        
        #region 배달주문 리스트....
        /// <summary>
        /// Loads the chosen day's delivery orders, fills the counters in the title bar and shows
        /// the current page. The query and counters depend on whether a delivery man is chosen.
        /// </summary>
        private void FillOrderDeliveryList()
        {
            // The title shows the same day that the query below uses.
            lblViewDate.Text = mDtViewDate.ToString("yyyy년 MM월 dd일");

            // default 검색은 오늘 날짜 기준.
            if (m_listOrder != null) m_listOrder.Clear();

            IList<Order> lstOrder = null;

            // The window runs from midnight of the view day to midnight of the next day.
            // TOGO_FILTER is set together with ORDER_TYPE HOME, as in FillOrderShopList.
            Hashtable _where = new Hashtable();
            _where.Add("ORDER_DATE1", mDtViewDate.ToString("yyyy-MM-dd HH:mm:ss"));
            _where.Add("ORDER_DATE2", mDtViewDate.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss"));
            _where.Add("ORDER_TYPE", OrderType.HOME);
            _where.Add("TOGO_FILTER", true);

            // Without a delivery man, three summary queries fill the labels: total orders in
            // lblWait, finished deliveries in lblFin and the paid total in lblIng. Each takes the
            // first row's CNT column, and the value stays 0 when CNT is missing or null.
            int nWaitCnt = 0, nFinCnt = 0, nTotalPaid = 0;
            // 배달원 선택 필터링 상태에 따라 쿼리문 선택..
            if (string.IsNullOrEmpty(sDeliveryManID))
            {
                Hashtable htItem = mDao.SelectData("OrderDeliveryStatus.SelectDeliveryTotalCnt", _where)[0];
                if (htItem != null && htItem.ContainsKey("CNT") && htItem["CNT"] != null) nWaitCnt = int.Parse(htItem["CNT"].ToString());
                lblWait.Text = "주문 : " + nWaitCnt.ToString();
                
                lblDeliveryMan.Visible = false;
                lblWait.Visible = true;

                // 배달완료 건수
                htItem = mDao.SelectData("OrderDeliveryStatus.SelectDeliveryFinCnt", _where)[0];
                if (htItem != null && htItem.ContainsKey("CNT") && htItem["CNT"] != null) nFinCnt = int.Parse(htItem["CNT"].ToString());
                lblFin.Text = "배달완료 : " + nFinCnt.ToString();

                // 배달 완료 금액...
                htItem = mDao.SelectData("OrderDeliveryStatus.SelectDeliveryTotalPaid", _where)[0];
                if (htItem != null && htItem.ContainsKey("CNT") && htItem["CNT"] != null) nTotalPaid = int.Parse(htItem["CNT"].ToString());
                // In this mode lblIng shows an amount with thousands separators, not an
                // in-progress count as it does in delivery-man mode.
                lblIng.Text = "금액 : " + nTotalPaid.ToString("#,##0");

                // The status query takes four status parameters. The ALL radio passes four
                // different statuses, while the other radios repeat a single status in all four
                // slots. If no radio is checked, no status keys are added.
                if (imageRadioBtnAll.mChecked)
                {
                    _where.Add("ORDER_STATUS1", OrderStatus.WORK);       // S
                    _where.Add("ORDER_STATUS2", OrderStatus.DELIVERY);   // D
                    _where.Add("ORDER_STATUS3", OrderStatus.FINISH);     // F
                    _where.Add("ORDER_STATUS4", OrderStatus.CANCEL);     // C
                }
                else if (imageRadioBtnIng.mChecked)
                {
                    _where.Add("ORDER_STATUS1", OrderStatus.DELIVERY);    // D
                    _where.Add("ORDER_STATUS2", OrderStatus.DELIVERY);    // D
                    _where.Add("ORDER_STATUS3", OrderStatus.DELIVERY);    // D
                    _where.Add("ORDER_STATUS4", OrderStatus.DELIVERY);    // D
                }
                else if (imageRadioBtnFin.mChecked)
                {
                    _where.Add("ORDER_STATUS1", OrderStatus.FINISH);     // F
                    _where.Add("ORDER_STATUS2", OrderStatus.FINISH);     // F
                    _where.Add("ORDER_STATUS3", OrderStatus.FINISH);     // F
                    _where.Add("ORDER_STATUS4", OrderStatus.FINISH);     // F
                }

                // The status keys are added after the three summary queries, so the counts ignore
                // the radio choice and only the list is filtered.
                lstOrder = mDao.GetOrderDeliveryStatusByStatus(_where);
            }
            else
            {
                // In delivery-man mode no summary queries run, and the counters are worked out
                // from the returned list below.
                _where.Add("DELIVERY_MAN", sDeliveryManID);
                lstOrder = mDao.GetSelectOrderDeliveryStatusByDeliveryMan(_where);
            }

            // m_listOrder ends up null when the DAO returns a type other than List<Order>.
            m_listOrder = lstOrder as List<Order>;

            if (lstOrder != null)
            {
                // In delivery-man mode lblIng becomes the count of "D" orders and lblFin the count
                // of "F" orders. nTotalPaid is reused here to hold that count.
                if (!string.IsNullOrEmpty(sDeliveryManID))
                {
                    nTotalPaid = m_listOrder.Count(T => T.ORDER_STATUS.Equals("D"));
                    nFinCnt = m_listOrder.Count(T => T.ORDER_STATUS.Equals("F"));

                    // status..
                    lblIng.Text = "배달중 : " + nTotalPaid.ToString();
                    lblFin.Text = "배달완료 : " + nFinCnt.ToString();
                }

                // The PageInfo is created on the first fill; later fills only update its count and
                // keep the current page.
                if (mOrderDeliveryPI == null)
                {
                    mOrderDeliveryPI = new PageInfo(m_listOrder.Count, 10);
                }
                else
                {
                    mOrderDeliveryPI.mItemCnt = m_listOrder.Count;
                }

                // A page of 0 is turned into 1 so that a list that has become non-empty shows its
                // first page.
                if (mOrderDeliveryPI.mCurPage == 0) mOrderDeliveryPI.mCurPage = 1;
            }

            // It runs even when lstOrder is null, so the previous rows are cleared and the view
            // goes blank.
            ShowOrderDeliveryPerPage(lstOrder);
        }

        /// <summary>
        /// Shows the current mOrderDeliveryPI page of the given orders in listViewOrderDelivery.
        /// Each row's Tag keeps its Order for ViewDetail.
        /// </summary>
        private void ShowOrderDeliveryPerPage(IList<Order> lstOrderDeliveryData)
        {
            if (mOrderDeliveryPI == null) return;

            // Rows are cleared before the empty check, so an empty result leaves the list blank
            // rather than stale.
            listViewOrderDelivery.Items.Clear();

            if (lstOrderDeliveryData == null || lstOrderDeliveryData.Count < 1) return;

            Color clrBG = Color.FromArgb(247, 247, 247);

            // The page uses the same slice rule as the delivery-man buttons: 23 orders, 10 per
            // page, page 3 gives i = 20 and n = 23, which shows rows 21 to 23.
            int i = (mOrderDeliveryPI.mCurPage - 1) * mOrderDeliveryPI.mItemPerPage;
            int n = (mOrderDeliveryPI.mCurPage * mOrderDeliveryPI.mItemPerPage) >= mOrderDeliveryPI.mItemCnt ? mOrderDeliveryPI.mItemCnt : (mOrderDeliveryPI.mCurPage * mOrderDeliveryPI.mItemPerPage);

            // 현재 페이지에 해당하는 항목 리스팅
            int lPos = 0;
            for (int j = i; j < n; j++)
            {
                Order Item = (Order)lstOrderDeliveryData[j];

                // 시작번호 n
                lPos = j + 1;

                // The first column, whose width is 0, holds the row's 1-based position in the
                // whole list. The next cell drops the first four characters of ORDER_NO and adds
                // the order time on a second line.
                ListViewItem lvItem = new ListViewItem(lPos.ToString());

                // 주문번호/수신시간
                lvItem.SubItems.Add(Item.ORDER_NO.Substring(4) + "\r\n" + Item.ORDER_DATE.ToString("HH:mm:ss"));
                // 전화번호
                if (Item.ORDER_TYPE == OrderType.HOME)
                {
                    // HOME orders get the phone-number formatting; other types show the stored
                    // number trimmed.
                    lvItem.SubItems.Add(StringUtil.toPhoneNumFormat(Item.CUSTOMER_TEL_NUM.TrimEnd()));
                }
                else
                {
                    lvItem.SubItems.Add(Item.CUSTOMER_TEL_NUM.TrimEnd());
                }
                // 배달지
                lvItem.SubItems.Add(Item.GetAddressTextByType(Item.ADDRESS_GUBUN, false));

                // 결제 상태 표시
                string sPayMethodString = StringUtil.convPayMethodStr(Item.PAYMENT_METHOD);
                // The payment cell is the method text, a line break only when that text is not
                // empty, and then the status from getDisplayPaymentStatus.
                string sPayStatusString = getDisplayPaymentStatus(Item);
                //	P = 선결제, C = 카드, S = 현금, N = 미수, M = 복합
                lvItem.SubItems.Add(sPayMethodString + (string.IsNullOrEmpty(sPayMethodString) ? "" : "\r\n") + sPayStatusString);

                lvItem.SubItems.Add(Item.PAYMENT.ToString("#,##0"));

                // 주문상태....
                string sCallTypeStatus = "";

                // TOGO sub-type orders use pickup wording. WORK and DELIVERY both mean waiting,
                // and the package flag adds the package prefix from PackageOrderDefine.
                if (!string.IsNullOrEmpty(Item.ORDER_TYPE_SUB) && string.Compare(OrderTypeSub.TOGO, Item.ORDER_TYPE_SUB) == 0)
                {
                    switch (Item.ORDER_STATUS)
                    {
                        case OrderStatus.WORK:      // S : 대기 , 포장인 경우 배달은 취소가 될수 있으니 취소도 판단하자.
                        case OrderStatus.DELIVERY:  // D
                            {
                                if (Item.ORDER_PACKAGE_FLAG == OrderPackageFlag.PACKAGE) // 포장 결제 표시
                                {
                                    sCallTypeStatus = PackageOrderDefine.D_PACKAGE_P_STRING + "대기";
                                }
                                else
                                {
                                    sCallTypeStatus = "포장(픽업)대기";
                                }
                            } break;


                        case OrderStatus.FINISH:    // F
                            {
                                if (Item.ORDER_PACKAGE_FLAG == OrderPackageFlag.PACKAGE) sCallTypeStatus = PackageOrderDefine.D_PACKAGE_P_STRING + "완료";
                                else sCallTypeStatus = "포장(픽업)완료";
                            } break;

                        case OrderStatus.CANCEL:    // C
                            {
                                sCallTypeStatus = "주문취소";
                            } break;
                    }
                }
                else
                {
                    // Other orders use delivery wording. An unknown status leaves the cell empty.
                    switch (Item.ORDER_STATUS)
                    {
                        case OrderStatus.WORK:      // S
                            {
                                sCallTypeStatus = "배달대기";
                            } break;

                        case OrderStatus.DELIVERY:  // D
                            {
                                sCallTypeStatus = "배달중";
                            } break;

                        case OrderStatus.FINISH:    // F
                            {
                                sCallTypeStatus = "배달완료";
                                // A finished order whose RECOVERY_STATUS is "D" is shown as
                                // "그릇회수완료" instead of plain "배달완료".
                                if (Item.RECOVERY_STATUS == "D") sCallTypeStatus = "그릇회수완료";
                            } break;

                        case OrderStatus.CANCEL:    // C
                            {
                                sCallTypeStatus = "주문취소";
                            } break;
                    }
                }
                lvItem.SubItems.Add(sCallTypeStatus);

                // 배달 소요시간...
                if (!string.IsNullOrEmpty(Item.SDELIVERY_END))
                {
                    // The parsed end time is also written back into the Order object.
                    // TimeSpan.Minutes is only the 0 to 59 minute part of the gap, and it goes to
                    // the hidden chTime column.
                    Item.DELIVERY_END = DateTime.Parse(Item.SDELIVERY_END);
                    TimeSpan timeGap = Item.DELIVERY_END - Item.DELIVERY_START;
                    lvItem.SubItems.Add(timeGap.Minutes.ToString() + "분");
                }
                else
                {
                    lvItem.SubItems.Add(string.Empty);
                }

                // ViewDetail reads the Order back from Tag, so each row must carry its Order.
                lvItem.Tag = Item;

                // 예약 알람 박아 있으면 파란색 폰트로 ~~
                if (Program.g_listReserveNotify != null &&
                    Program.g_listReserveNotify.Count > 0 &&
                    Program.g_listReserveNotify.Exists(x => x.ORDER_NO == Item.ORDER_NO))
                {
                    // Orders listed in Program.g_listReserveNotify are shown in bold blue, as the
                    // footer label tells the user.
                    lvItem.Font = new Font(lvItem.Font, FontStyle.Bold);
                    lvItem.ForeColor = Color.DodgerBlue;
                }

                listViewOrderDelivery.Items.Add(lvItem);

                // Shading uses the overall index j. Pages start at multiples of 10, so every page
                // shades its 2nd, 4th and following even rows.
                if (j % 2 == 1)
                {
                    lvItem.BackColor = clrBG;
                    lvItem.UseItemStyleForSubItems = true;
                }
            }
            // Forces a repaint after the rows change, because the list view is not scrollable.
            listViewOrderDelivery.Invalidate();
        }

        /// <summary>
        /// Moves one page back and redraws from m_listOrder without querying again.
        /// </summary>
        private void imgBtnOrderDeliveryPgUp_Click(object sender, EventArgs e)
        {
            // 배달 통합 현황 페이지 처리...
            mOrderDeliveryPI.PagePrev();

            // m_listOrder is the list the last fill stored, so paging shows the same data that was
            // loaded.
            ShowOrderDeliveryPerPage(m_listOrder);
        }

        private void imgBtnOrderDeliveryPgDn_Click(object sender, EventArgs e)
        {
            // 배달 통합 현황 페이지 처리...
            mOrderDeliveryPI.PageNext();

            ShowOrderDeliveryPerPage(m_listOrder);
        }

        /// <summary>
        /// Double-click and Enter both open the detail dialog for the selected row.
        /// </summary>
        private void listViewOrderDelivery_DoubleClick(object sender, EventArgs e)
        {
            ViewDetail();
        }

        private void listViewOrderDelivery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ViewDetail();
            }
        }

        /// <summary>
        /// Opens the delivery detail dialog for the selected order and reloads the delivery list
        /// afterwards, so changes made in the dialog appear.
        /// </summary>
        private void ViewDetail()
        {
            // Nothing happens when no row is selected; the list allows only one selection.
            if (listViewOrderDelivery.SelectedItems.Count < 1) return;

            int nIdx = listViewOrderDelivery.SelectedItems[0].Index;

            Order OrderItem = (Order)listViewOrderDelivery.Items[nIdx].Tag;

            // 배달원 이름 찾아서 보내줌
            DeliveryMan dAdMan = null;
            // The delivery man's name is looked up among the active men, and an order whose man is
            // not in that list gets an empty name.
            if (!string.IsNullOrEmpty(OrderItem.DELIVERY_MAN) && mLstDeliveryMan != null)
            {
                dAdMan = mLstDeliveryMan.Find(T => T.EMPLOYEE_NO == OrderItem.DELIVERY_MAN);
            }

            string sDmanName = string.Empty;
            if (dAdMan != null) sDmanName = dAdMan.EMPLOYEE_NAME;

            // ShowDialog blocks until the detail window closes, so the refill below sees its
            // changes.
            FormOrderDeliveryDetail o = new FormOrderDeliveryDetail(OrderItem.ORDER_NO, sDmanName, false);
            o.ShowDialog();

            // The refill is skipped when the form was hidden while the dialog was open.
            if (this.Visible)
            {
                FillOrderDeliveryList();
            }
        }
        #endregion 배달주문 리스트....

        #region 매장 주문리스트...
        /// <summary>
        /// Loads the chosen day's orders for the shop panel with the filter for orderType, fills
        /// the three counters and shows the current page.
        /// </summary>
        private void FillOrderShopList(ORDER_TYPE orderType)
        {
            // The view date is parsed back from the text boxes that UpdateDateLabel wrote, which
            // keeps mDtViewDate equal to the displayed day.
            mDtViewDate = DateTime.Parse(tbViewYearMonth.Text + " " + tbViewDay.Text);
            labelOrderShopDataViewDate.Text = mDtViewDate.ToString("yyyy년 MM월 dd일");

            // default 검색은 오늘 날짜 기준.
            if (m_listOrder != null) m_listOrder.Clear();

            IList<Order> lstOrder = null;

            Hashtable _where = new Hashtable();
            _where.Add("ORDER_DATE1", mDtViewDate.ToString("yyyy-MM-dd HH:mm:ss"));
            _where.Add("ORDER_DATE2", mDtViewDate.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss"));

            // SHOP, DELIVERY and KIOSK filter on ORDER_TYPE with TOGO_FILTER, TOGO filters only on
            // ORDER_TYPE_SUB, and ALL adds no type key, so it covers every order of the day.
            if (orderType == ORDER_TYPE.SHOP)
            {
                _where.Add("ORDER_TYPE", OrderType.SHOP);
                _where.Add("TOGO_FILTER", true);
            }
            else if (orderType == ORDER_TYPE.DELIVERY)
            {
                _where.Add("ORDER_TYPE", OrderType.HOME);
                _where.Add("TOGO_FILTER", true);
            }
            else if (orderType == ORDER_TYPE.TOGO)
            {
                _where.Add("ORDER_TYPE_SUB", OrderTypeSub.TOGO);
            }
            else if (orderType == ORDER_TYPE.KIOSK)
            {
                _where.Add("ORDER_TYPE", OrderType.KIOSK);
                _where.Add("TOGO_FILTER", true);
            }

            // Three summary queries each read the first row's CNT, which stays 0 when the column
            // is missing or null. The results go to the valid-order count, the completed count and
            // the paid total.
            int nCnt = 0;

            // 총 건수 주문..
            IList<Hashtable> d = mDao.SelectData("OrderDeliveryStatus.SelectOrderTotalCount", _where);
            Hashtable h = d[0];
            if (h != null && h.ContainsKey("CNT") && h["CNT"] != null)
            {
                nCnt = int.Parse(h["CNT"].ToString());
            }
            labelOrderTotalCount.Text = string.Format("유효주문 : {0}", nCnt.ToString("#,##0"));
            // The returned collections are cleared after their value has been read.
            d.Clear();
            h.Clear();

            // 총 건수 결제완료..
            nCnt = 0;
            IList<Hashtable> d2 = mDao.SelectData("OrderDeliveryStatus.SelectOrderTotalFinCount", _where);
            h = d2[0];
            if (h != null && h.ContainsKey("CNT") && h["CNT"] != null)
            {
                nCnt = int.Parse(h["CNT"].ToString());
            }
            labelOrderPaidedCount.Text = string.Format("주문완료 : {0}", nCnt.ToString("#,##0"));
            d2.Clear();
            h.Clear();            

            // 결제 금액...
            nCnt = 0;
            h = mDao.SelectData("OrderDeliveryStatus.SelectOrderTotalPaid", _where)[0];
            if (h != null && h.ContainsKey("CNT") && h["CNT"] != null)
            {
                nCnt = int.Parse(h["CNT"].ToString());
            }
            labelOrderTotalPaid.Text = string.Format("결제금액 : {0}", nCnt.ToString("#,##0"));

            // Unlike the delivery list, all filter keys are already in _where before the summary
            // queries run, so the counters and the list agree.
            lstOrder = mDao.GetOrderDeliveryStatusByStatus(_where);
            m_listOrder = lstOrder as List<Order>;

            // m_listOrder must be set before this call because SetOrderShopPI counts m_listOrder,
            // not its argument.
            SetOrderShopPI(lstOrder);

            ShowOrderShopPerPage(lstOrder);
        }

        /// <summary>
        /// Creates or updates mOrderShopPI for the list in m_listOrder and moves a page of 0 to 1.
        /// A null argument leaves the paging state unchanged.
        /// </summary>
        private void SetOrderShopPI(IList<Order> lData)
        {
            if (lData != null)
            {
                if (mOrderShopPI == null)
                {
                    mOrderShopPI = new PageInfo(m_listOrder.Count, 10);
                }
                else
                {
                    mOrderShopPI.mItemCnt = m_listOrder.Count;
                }

                if (mOrderShopPI.mCurPage == 0) mOrderShopPI.mCurPage = 1;
            }
        }

        /// <summary>
        /// Shows one page of listViewOrderShop. Column 0 gets the type text and icon, followed by
        /// the order number and time, the phone or seat, the amount with any discount, the payment
        /// and the status. bSearchApprovalNo is stored at the end so refreshes know whether a
        /// search result is shown.
        /// </summary>
        private void ShowOrderShopPerPage(IList<Order> listOrders, bool bSearchApprovalNo = false)
        {
            if (mOrderShopPI == null) return;

            listViewOrderShop.Items.Clear();

            if (listOrders == null || listOrders.Count < 1) return;

            Color clrBG = Color.FromArgb(247, 247, 247);

            // The slice follows the same rule as ShowOrderDeliveryPerPage.
            int i = (mOrderShopPI.mCurPage - 1) * mOrderShopPI.mItemPerPage;
            int n = (mOrderShopPI.mCurPage * mOrderShopPI.mItemPerPage) >= mOrderShopPI.mItemCnt ? mOrderShopPI.mItemCnt : (mOrderShopPI.mCurPage * mOrderShopPI.mItemPerPage);

            // 현재 페이지에 해당하는 항목 리스팅
            int lPos = 0;
            for (int j = i; j < n; j++)
            {
                Order Item = (Order)listOrders[j];

                // 종류....
                string sTypeText;

                //주문종류 - 포장
                if (QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.getORDER_TYPE_SUBToOrderType(Item.ORDER_TYPE_SUB) == DeliveryAppOrderPaper.OrderTypeSub.TOGO)
                {
                    // The TOGO sub-type is checked first, so a TOGO order is labelled "포장"
                    // whatever its ORDER_TYPE is.
                    sTypeText = "포장";
                }
                else if (Item.ORDER_TYPE == OrderType.HOME)
                {
                    sTypeText = "배달";
                }
                else if (Item.ORDER_TYPE == OrderType.SHOP)
                {
                    sTypeText = "매장";
                }
                else if (Item.ORDER_TYPE == OrderType.KIOSK)
                {
                    sTypeText = "KIOSK";
                }
                else
                {
                    sTypeText = "알 수 없음";
                }

                // 시작번호 n
                lPos = j + 1;

                // image icon 처리.. for 통합
                int nOrderTypeIcon = getOrderIcon(Item);

                // The text is not drawn in column 0, because drawSubItemShop paints only the icon
                // chosen by ImageIndex.
                ListViewItem lvItem = new ListViewItem(sTypeText);
                lvItem.ImageIndex = nOrderTypeIcon; // little image.

                // 주문번호/수신시간
                lvItem.SubItems.Add(Item.ORDER_NO.Substring(4) + "\r\n" + Item.ORDER_DATE.ToString("HH:mm:ss"));

                // 전화번호/좌석...
                if (Item.ORDER_TYPE == OrderType.HOME)
                {
                    // HOME shows a formatted phone number and SHOP shows floor and table names,
                    // trimmed so a missing floor leaves no leading space.
                    lvItem.SubItems.Add(StringUtil.toPhoneNumFormat(Item.CUSTOMER_TEL_NUM.TrimEnd()));
                }
                else if (Item.ORDER_TYPE == OrderType.SHOP)
                {
                    lvItem.SubItems.Add(string.Format("{0} {1}", Item.FLOOR_NAME, Item.TABLE_NAME).Trim());
                }
                else
                {
                    lvItem.SubItems.Add(Item.CUSTOMER_TEL_NUM.TrimEnd());
                }

                // 금액/할인
                string sAmount = Item.PAYMENT.ToString("#,##0") + "원";

                // A "%" discount is a percentage of PAYMENT, truncated to an integer: PAYMENT
                // 15000 with DISCOUNT 10 gives 1500. Any other DISCOUNT_TYPE is taken as an amount
                // in 원.
                if (Item.DISCOUNT > 0)
                {
                    int nDiscount = string.Compare(Item.DISCOUNT_TYPE, "%") == 0
                                        ? (int)((float)Item.PAYMENT * (Item.DISCOUNT / 100.0f))
                                        : Item.DISCOUNT;

                    sAmount += "\r\n할인 : " + nDiscount.ToString("#,##0") + "원";
                }

                lvItem.SubItems.Add(sAmount);

                // 결제 상태....
                string sPayMethodString = string.Empty;
                // The payment status text comes from getDisplayPaymentStatus and is placed after
                // the method text.
                string sPayStatusString = getDisplayPaymentStatus(Item);

                // SHOP orders get a method text only once FINISH. Before that, the only text is
                // "분할진행중", shown when a non-cancelled split-payment order has a split under way.
                if (Item.ORDER_TYPE == OrderType.SHOP)
                {
                    if (Item.ORDER_STATUS == OrderStatus.FINISH)
                    {
                        if (Item.PAYMENT_METHOD == OrderPaymentMethod.CARD) // C
                        {
                            sPayMethodString = "카드";

                            // Each finished SHOP card row runs a payment-detail query. With no
                            // rows back, "(연동X)" is appended to the method.
                            IList<PaymentDetail> pData = mDao.SelectPaymentInfoByOrderNo(Item.ORDER_NO);

                            if (pData == null || pData.Count <= 0 )
                                sPayMethodString += "(연동X)";
                        }
                        else if (Item.PAYMENT_METHOD == OrderPaymentMethod.CASH) // S
                        {
                            sPayMethodString = "현금";
                        }
                        else if (Item.PAYMENT_METHOD == OrderPaymentMethod.PREPAYMENT)   // P
                        {
                            sPayMethodString = "선결제";
                        }
                        else if (Item.PAYMENT_METHOD == OrderPaymentMethod.EASYPAYMENT)   // F
                        {
                            sPayMethodString = "간편결제";
                        }
                        else if (Item.PAYMENT_METHOD == OrderPaymentMethod.NOTCOLLECTED)   // N
                        {
                            sPayMethodString = "미수";
                        }
                        else if (Item.PAYMENT_METHOD == OrderPaymentMethod.COMPOUND)   // M
                        {
                            sPayMethodString = "복합";
                        }
                    }
                    else
                    {
                        if (Item.ORDER_STATUS != OrderStatus.CANCEL && Item.PAYMENT_SUB_METHOD == OrderPaymentMethod.SPLITMENT)
                        {
                            if (QUADARIO.MyCall.App.Payment.CPaymentMgr.IsPaymentSplit(mDao, Item.ORDER_NO))
                                sPayMethodString = "분할진행중";
                        }
                    }
                }
                else
                {
                    // Non-SHOP orders always show their method. The payment-detail check runs only
                    // for TOGO orders with the package flag.
                    if (Item.PAYMENT_METHOD == OrderPaymentMethod.CARD) // C
                    {
                        sPayMethodString = "카드";

                        if (Item.ORDER_TYPE_SUB == OrderTypeSub.TOGO && Item.ORDER_PACKAGE_FLAG == OrderPackageFlag.PACKAGE)
                        {
                            IList<PaymentDetail> pData = mDao.SelectPaymentInfoByOrderNo(Item.ORDER_NO);

                            if (pData == null || pData.Count <= 0)
                                sPayMethodString += "(연동X)";
                        }
                    }
                    else if (Item.PAYMENT_METHOD == OrderPaymentMethod.CASH) // S
                    {
                        sPayMethodString = "현금";
                    }
                    else if (Item.PAYMENT_METHOD == OrderPaymentMethod.PREPAYMENT )   // P
                    {
                        sPayMethodString = "선결제";
                    }
                    else if (Item.PAYMENT_METHOD == OrderPaymentMethod.EASYPAYMENT)   // F
                    {
                        sPayMethodString = "간편결제";
                    }
                    else if (Item.PAYMENT_METHOD == OrderPaymentMethod.NOTCOLLECTED)   // N
                    {
                        sPayMethodString = "미수";
                    }
                    else if (Item.PAYMENT_METHOD == OrderPaymentMethod.COMPOUND)   // M
                    {
                        sPayMethodString = "복합";
                    }
                }

                // The method and status sit on two lines, and the line break is added only when a
                // method text exists.
                lvItem.SubItems.Add(sPayMethodString + (string.IsNullOrEmpty(sPayMethodString) ? "" : "\r\n") + sPayStatusString);


                // 주문 상태....
                string sOrderStatusString = string.Empty;

                // The status wording depends on the TOGO sub-type, the package flag and whether
                // the order is HOME; an unknown status leaves the cell empty.
                switch (Item.ORDER_STATUS)
                {
                    case OrderStatus.WORK:      // S : 대기..
                        {
                            if (!string.IsNullOrEmpty(Item.ORDER_TYPE_SUB) && string.Compare(OrderTypeSub.TOGO, Item.ORDER_TYPE_SUB) == 0)
                            {
                                if (Item.ORDER_PACKAGE_FLAG == OrderPackageFlag.PACKAGE)
                                    sOrderStatusString = "포장(결제)";
                                else
                                    sOrderStatusString = Item.ORDER_TYPE == OrderType.HOME ? "포장(픽업)" : "포장";
                            }
                            else
                                sOrderStatusString = Item.ORDER_TYPE == OrderType.HOME ? "배달대기" : "주문";
                        } break;

                    case OrderStatus.DELIVERY:  // D
                        {
                            if (!string.IsNullOrEmpty(Item.ORDER_TYPE_SUB) && string.Compare(OrderTypeSub.TOGO, Item.ORDER_TYPE_SUB) == 0)
                            {
                                if (Item.ORDER_PACKAGE_FLAG == OrderPackageFlag.PACKAGE) // 포장 결제
                                    sOrderStatusString = "포장(결제)대기";
                                else
                                    sOrderStatusString = Item.ORDER_TYPE == OrderType.HOME ? "포장(픽업)" : "포장";
                            }
                            else
                                sOrderStatusString = Item.ORDER_TYPE == OrderType.HOME ? "배달중" : "결제대기중";
                        } break;

                    case OrderStatus.FINISH:    // F
                        {
                            if (!string.IsNullOrEmpty(Item.ORDER_TYPE_SUB) && string.Compare(OrderTypeSub.TOGO, Item.ORDER_TYPE_SUB) == 0)
                            {
                                if (Item.ORDER_PACKAGE_FLAG == OrderPackageFlag.PACKAGE) // 포장 결제
                                    sOrderStatusString = "포장(결제)";
                                else
                                    sOrderStatusString = "포장";
                            }

                            // FINISH text is any TOGO prefix plus a suffix. A TOGO package order
                            // paid by split gives "포장(결제)분할결제완료", and a non-TOGO order gives just
                            // "완료".
                            if (Item.PAYMENT_SUB_METHOD == OrderPaymentMethod.SPLITMENT) sOrderStatusString += "분할결제완료";
                            else sOrderStatusString += "완료";
                        } break;

                    case OrderStatus.CANCEL:    // C
                        {
                            sOrderStatusString = "주문취소";
                        } break;
                }

                lvItem.SubItems.Add(sOrderStatusString);

                lvItem.Tag = Item;

                listViewOrderShop.Items.Add(lvItem);

                // Rows are shaded by overall index, as in the delivery list.
                if (j % 2 == 1)
                {
                    lvItem.BackColor = clrBG;
                    lvItem.UseItemStyleForSubItems = true;
                }
            }

            // Not reached when the list was empty, so the flag keeps its earlier value in that
            // case.
            m_bSearchApprovalNo = bSearchApprovalNo;
        }

        private void ViewShopDetail()
        {
            try
            {
                // Opens the detail dialog that fits the selected order's type, then reloads the
                // order and refreshes whichever view is current.
                if (listViewOrderShop.SelectedItems.Count < 1) return;

                int nIdx = listViewOrderShop.SelectedItems[0].Index;

                Order orderItem = (Order)listViewOrderShop.Items[nIdx].Tag;

                if (orderItem == null) return;

                // 배달자 추가...
                DeliveryMan dAdMan = null;
                if (!string.IsNullOrEmpty(orderItem.DELIVERY_MAN) && mLstDeliveryMan != null)
                {
                    dAdMan = mLstDeliveryMan.Find(T => T.EMPLOYEE_NO == orderItem.DELIVERY_MAN);
                }

                string sDmanName = string.Empty;
                if (dAdMan != null) sDmanName = dAdMan.EMPLOYEE_NAME;

                // #홈배달주문 #상세보기 dbclk 시 주문상세항목
                if (string.Compare(orderItem.ORDER_TYPE, OrderType.HOME, true) == 0)//배달
                {
                    // HOME_DELIVERY_DBCLKACTION 0 opens the delivery detail and 1 opens the
                    // receipt. Any other value opens nothing, but the refresh below still runs.
                    if (Settings.Default.HOME_DELIVERY_DBCLKACTION == 0)
                        new FormOrderDeliveryDetail(orderItem.ORDER_NO, string.Empty, false).ShowDialog();
                    else if (Settings.Default.HOME_DELIVERY_DBCLKACTION == 1)
                        new FormShowReceipt(orderItem).ShowDialog();
                }
                else if (string.Compare(orderItem.ORDER_TYPE, OrderType.SHOP, true) == 0)//매장
                {
                    // ORDER_TYPE is compared case-insensitively. An order whose type is not HOME,
                    // SHOP or KIOSK opens no dialog.
                    new FormOrderShopDetail(orderItem, string.Empty).ShowDialog();
                }
                else if (string.Compare(orderItem.ORDER_TYPE, OrderType.KIOSK, true) == 0)//키오스크
                {
                    new FormShowOrderKiosk(orderItem).ShowDialog();
                }

                // 변경된 내용 반영
                orderItem = mDao.SelectOrderByOrderID( orderItem.ORDER_NO );

                // When the form is still visible, the refresh keeps the current mode: a search
                // result shows the reloaded order again, and any other view is reloaded with its
                // own filter.
                if (this.Visible)
                {
                    if (m_bSearchApprovalNo == true)
                    {
                        ShowSearchApprovalNoOrder2ListView(orderItem);
                    }
                    else if (m_orderType == ORDER_TYPE.DELIVERY)
                    {
                        FillOrderDeliveryList();
                    }
                    else //일단 다 ...
                    {
                        FillOrderShopList(m_orderType);
                    }
                }
            }
            catch( Exception ex )
            {
                // Any failure while opening or refreshing is written to the console, and the form
                // stays as it was.
                Console.WriteLine( ex.Message );
            }
        }

        /// <summary>
        /// Switches the screen to one view. It hides both list panels and both side panels, clears
        /// every filter highlight, then shows and fills the panels for orderType and updates the
        /// title in the main window.
        /// </summary>
        private void updateOrderType(ORDER_TYPE orderType)
        {
            panelOrderDeliveryData.Visible = false;
            panelOrderShopData.Visible = false;
            panelDeliveryMan.Visible = false;
            m_panelSearchApprovalNum.Visible = false;

            buttonFilterOrderAll.Selected = false;
            buttonFilterOrderShop.Selected = false;
            buttonFilterOrderDelivery.Selected = false;
            buttonFilterOrderTogo.Selected = false;
            buttonFilterOrderKiosk.Selected = false;

            // ALL, SHOP, TOGO and KIOSK share the shop list with the approval search panel and
            // differ only in the filter passed to FillOrderShopList.
            if (orderType == ORDER_TYPE.ALL)
            {
                panelOrderShopData.Visible = true;
                m_panelSearchApprovalNum.Visible = true;

                buttonFilterOrderAll.Selected = true;
                FillOrderShopList(ORDER_TYPE.ALL);
                onUpdateLocationMenuTitle("주문내역 > 전체보기");
            }
            else if (orderType == ORDER_TYPE.SHOP)
            {
                panelOrderShopData.Visible = true;
                m_panelSearchApprovalNum.Visible = true;

                buttonFilterOrderShop.Selected = true;
                FillOrderShopList(ORDER_TYPE.SHOP);
                onUpdateLocationMenuTitle("주문내역 > 매장보기");
            }
            else if (orderType == ORDER_TYPE.DELIVERY)
            {
                // DELIVERY shows the delivery list with the delivery-man panel and always clears
                // any delivery-man choice before filling.
                panelOrderDeliveryData.Visible = true;
                panelDeliveryMan.Visible = true;

                buttonFilterOrderDelivery.Selected = true;
                InitimgBtnDeliveryMan();
                sDeliveryManID = string.Empty;
                FillOrderDeliveryList();
                onUpdateLocationMenuTitle("주문내역 > 배달보기");
            }
            else if (orderType == ORDER_TYPE.TOGO)
            {
                panelOrderShopData.Visible = true;
                m_panelSearchApprovalNum.Visible = true;

                buttonFilterOrderTogo.Selected = true;
                FillOrderShopList(ORDER_TYPE.TOGO);
                onUpdateLocationMenuTitle("주문내역 > 포장보기");
            }
            else if (orderType == ORDER_TYPE.KIOSK)
            {
                panelOrderShopData.Visible = true;
                m_panelSearchApprovalNum.Visible = true;

                buttonFilterOrderKiosk.Selected = true;
                FillOrderShopList(ORDER_TYPE.KIOSK);
                onUpdateLocationMenuTitle("주문내역 > KIOSK보기");
            }

            // The filter is stored only after the fill. Code that runs during the fill still sees
            // the previous value of m_orderType.
            m_orderType = orderType;
        }

        private void imageButtonOrderShopPagegUp_Click(object sender, EventArgs e)
        {
            // 배달 통합 현황 페이지 처리...
            if( mOrderShopPI == null || mOrderShopPI.mCurPage == 0) return;

            // Moves the shop list one page back and redraws from m_listOrder. Passing false ends
            // search mode even when the list holds a search result.
            mOrderShopPI.PagePrev();

            ShowOrderShopPerPage( m_listOrder, false );
        }

        private void imageButtonOrderShopPagegDown_Click( object sender, EventArgs e )
        {
            // 배달 통합 현황 페이지 처리...
            if (mOrderShopPI == null || mOrderShopPI.mCurPage == 0) return;

            mOrderShopPI.PageNext();

            ShowOrderShopPerPage(m_listOrder, false);
        }

        private void listViewOrderShop_DoubleClick(object sender, EventArgs e)
        {
            ViewShopDetail();
        }

        private void listViewOrderShop_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ViewShopDetail();
            }
        }
        #endregion 매장 주문리스트...

        /// <summary>
        /// Looks up the order paid with the typed approval number and shows it alone in the shop
        /// list.
        /// </summary>
        private void m_imgBtnSearchApprovalNum_Click(object sender, EventArgs e)
        {
            //1. 전처리
            if(m_imtbApprovalNum.Text == "")
            {
                // An empty box is refused with a message and no query runs.
                MsgBox.Inform("승인 번호를 입력해 주세요.");
                return;
            }

            // An empty order ID from the DAO means no match, and the current list is kept.
            string sOrderID = mDao.SelectOrderIDByApprovalNo(m_imtbApprovalNum.Text);
            if (sOrderID == "")
            {
                MsgBox.Inform("검색 결과가 없습니다.");
                return;
            }

            //2. 쿼리
            // 결제 건수입니다...
            Order order = mDao.SelectOrderByOrderID(sOrderID);

            //3. Screen에 반영
            ShowSearchApprovalNoOrder2ListView(order);
            
        }

        /// <summary>
        /// order정보를 보고, managemnet화면에서 해당 정보만을 노출할 수 있도록 조작한다.
        /// </summary>
        /// <param name="order"></param>
        private void ShowSearchApprovalNoOrder2ListView(Order order)
        {
            // Replaces the shop list with just this order and marks search mode, so ViewShopDetail
            // refreshes this order instead of reloading the day. A null order leaves everything
            // unchanged.
            if (order == null) return;

            // The previous list object is emptied before the one-item list takes its place.
            if (m_listOrder != null) m_listOrder.Clear();

            List<Order> lstOrder = new List<Order>();
            lstOrder.Add(order);

            m_listOrder = lstOrder;
            // The paging count becomes 1, and a page of 0 is moved to 1.
            SetOrderShopPI(lstOrder);
            ShowOrderShopPerPage(lstOrder, true);
        }

        #region 결제 관련 ....

        /// <summary>
        /// 결제상태 UI에 표시 문자열로 리턴함... 
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        private string getDisplayPaymentStatus(Order order)
        {
            // Returns "완료" for a prepaid method, a zero AMOUNT, or PAYMENT equal to PAID plus
            // UNPAID. Otherwise it returns "결제중" when something is paid and "결제전" when nothing is.
            // Example: PAYMENT 20000 with PAID 15000 and UNPAID 5000 is "완료", and PAYMENT 20000
            // with PAID 5000 and UNPAID 0 is "결제중".
            try
            {
                //PAYMENT_STATUS    PAYMENT_METHOD 
                if (string.Compare(OrderPaymentMethod.PREPAYMENT, order.PAYMENT_METHOD) == 0 || // 선결망일때
                    order.AMOUNT == 0 ||
                    order.PAYMENT == (order.PAID + order.UNPAID)) return "완료";

                if (order.PAID > 0)
                    return "결제중";

                return "결제전";
            }
            catch (Exception ex) { }

            // Reached only when the checks above throw, and then the status part of the payment
            // cell is empty.
            return string.Empty;
        }

        /// <summary>
        /// Entry point for the main window to leave this screen; errors are ignored.
        /// </summary>
        public void onClickHome()
        {
            try
            {
                // The call is re-issued on the UI thread and the original call returns at once.
                if (InvokeRequired)
                {
                    Invoke(new onClickHomeDelegate(this.onClickHome), new object[] { });
                    return;
                }

                // Runs the same steps as the form's own home button.
                imgBtnHome_Click(null, null);
            }
            catch (Exception) { }
        }

        public void onUpdateLocationMenuTitle(string locationMenu)
        {
            // The main window's title is updated only when FrmMain.gMain exists.
            if (FrmMain.gMain != null)
            {
                FrmMain.gMain.updteLocationMenuText(locationMenu);
            }
        }

        /// <summary>
        /// A click on a filter that is already selected does nothing. Otherwise every PageInfo goes
        /// back to page 1, or 0 when it has no items, so the new view starts at its first page.
        /// </summary>
        private void buttonFilterOrderAll_Click(object sender, EventArgs e)
        {
            if(!buttonFilterOrderAll.Selected)
            {
                if (mDeliveryManPI != null)
                {
                    mDeliveryManPI.mCurPage = mDeliveryManPI.mItemCnt > 0 ? 1 : 0;
                }

                if (mOrderDeliveryPI != null)
                {
                    mOrderDeliveryPI.mCurPage = mOrderDeliveryPI.mItemCnt > 0 ? 1 : 0;
                }

                if (mOrderShopPI != null)
                {
                    mOrderShopPI.mCurPage = mOrderShopPI.mItemCnt > 0 ? 1 : 0;
                }

                // Sets up and fills the view for the chosen filter.
                updateOrderType(ORDER_TYPE.ALL);
            }
        }

        /// <summary>
        /// Same reset and switch as the ALL filter, for SHOP orders.
        /// </summary>
        private void buttonFilterOrderShop_Click(object sender, EventArgs e)
        {
            if (!buttonFilterOrderShop.Selected)
            {
                if (mDeliveryManPI != null)
                {
                    mDeliveryManPI.mCurPage = mDeliveryManPI.mItemCnt > 0 ? 1 : 0;
                }

                if (mOrderDeliveryPI != null)
                {
                    mOrderDeliveryPI.mCurPage = mOrderDeliveryPI.mItemCnt > 0 ? 1 : 0;
                }

                if (mOrderShopPI != null)
                {
                    mOrderShopPI.mCurPage = mOrderShopPI.mItemCnt > 0 ? 1 : 0;
                }

                updateOrderType(ORDER_TYPE.SHOP);
            }
        }

        /// <summary>
        /// Same reset and switch, to the delivery panel.
        /// </summary>
        private void buttonFilterOrderDelivery_Click(object sender, EventArgs e)
        {
            if (!buttonFilterOrderDelivery.Selected)
            {
                if (mDeliveryManPI != null)
                {
                    mDeliveryManPI.mCurPage = mDeliveryManPI.mItemCnt > 0 ? 1 : 0;
                }

                if (mOrderDeliveryPI != null)
                {
                    mOrderDeliveryPI.mCurPage = mOrderDeliveryPI.mItemCnt > 0 ? 1 : 0;
                }

                if (mOrderShopPI != null)
                {
                    mOrderShopPI.mCurPage = mOrderShopPI.mItemCnt > 0 ? 1 : 0;
                }

                updateOrderType(ORDER_TYPE.DELIVERY);
            }
        }

        /// <summary>
        /// Same reset and switch, for TOGO sub-type orders.
        /// </summary>
        private void buttonFilterOrderTogo_Click(object sender, EventArgs e)
        {
            if (!buttonFilterOrderTogo.Selected)
            {
                if (mDeliveryManPI != null)
                {
                    mDeliveryManPI.mCurPage = mDeliveryManPI.mItemCnt > 0 ? 1 : 0;
                }

                if (mOrderDeliveryPI != null)
                {
                    mOrderDeliveryPI.mCurPage = mOrderDeliveryPI.mItemCnt > 0 ? 1 : 0;
                }

                if (mOrderShopPI != null)
                {
                    mOrderShopPI.mCurPage = mOrderShopPI.mItemCnt > 0 ? 1 : 0;
                }

                updateOrderType(ORDER_TYPE.TOGO);
            }
        }

        /// <summary>
        /// Same reset and switch, for KIOSK orders.
        /// </summary>
        private void buttonFilterOrderKiosk_Click(object sender, EventArgs e)
        {
            if (!buttonFilterOrderKiosk.Selected)
            {
                if (mDeliveryManPI != null)
                {
                    mDeliveryManPI.mCurPage = mDeliveryManPI.mItemCnt > 0 ? 1 : 0;
                }

                if (mOrderDeliveryPI != null)
                {
                    mOrderDeliveryPI.mCurPage = mOrderDeliveryPI.mItemCnt > 0 ? 1 : 0;
                }

                if (mOrderShopPI != null)
                {
                    mOrderShopPI.mCurPage = mOrderShopPI.mItemCnt > 0 ? 1 : 0;
                }

                updateOrderType(ORDER_TYPE.KIOSK);
            }
        }
        #endregion 결제 관련 ....

        /// <summary>
        /// Opens the cancel dialog modally, owned by this form. The button is visible only when the
        /// payment-device check in InitUIControls passed.
        /// </summary>
        private void m_ctrlCancelPaymentOnAnotherDevice_Click(object sender, EventArgs e)
        {
            new FormCancelAnotherDeviceCardPayment().ShowDialog(this);
        }
    }
}
