/*
 * Sets up a delivery-agency call window for one order. The constructor loads the order and
 * recalculates its line items, then loads any existing agency call record for that order. From
 * that record it picks new versus modify mode and which information section to show, and takes the
 * cooking time from the record or from the application settings. It also normalizes the order
 * phone number and finds a geocoded address, computing one when none is stored and showing error
 * toasts when that fails. Database helpers swallow exceptions and return null or -99. The refresh,
 * save and update helpers marshal themselves onto the UI thread with Invoke before touching the
 * DAO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Model.DeliveryAgency;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.Utils;
using JalreLin;
using log4net;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App
{
    public partial class FormDeliveryAgencyCall : Form
	{
        /// <summary>
        /// Assigned in the constructor only after the call record has been loaded, since
        /// getEditModeFromStatus reads that record.
        /// </summary>
        public EditMode Mode
        {
            get { return mMode; }
            private set { mMode = value; }
        }

        public bool RequestRefresh
        {
            get { return mRequestRefresh; }
            private set { mRequestRefresh = value; }
        }

        public DeliveryCompany Agency
        {
            get { return mAgency; }
            private set { mAgency = value; }
        }

        /// <summary>
        /// Follows Mode: ORDER when the call is new, DELIVERY_CALL when an existing call is being
        /// modified.
        /// </summary>
        public SubInfomation CurrentSubInfomation
        {
            get { return mSubInfomation; }
            private set { mSubInfomation = value; }
        }

        public bool DeliveryManSMSCall
        {
            get { return mDeliveryManSMSCall; }
            private set { mDeliveryManSMSCall = value; }
        }

        public Order Order
        {
            get { return mOrder; }
            private set { mOrder = value; }
        }

        /// <summary>
        /// Holds null when no call record exists for the order or when the query throws.
        /// refreshOrderDeliveryCall replaces it with a fresh query result.
        /// </summary>
        public DeliveryAgencyCallV2 DeliveryAgencyCallV2
        {
            get { return mDeliveryCallV2; }
            private set { mDeliveryCallV2 = value; }
        }

        private EditMode mMode;
        private bool mRequestRefresh;
        private DeliveryCompany mAgency;
        private SubInfomation mSubInfomation;
        private DaoBaseCRM mDao;
        private bool mDeliveryManSMSCall;

        /// <summary>
        /// The initial 20 is always overwritten in the constructor, by the record's COOKING_TIME or
        /// by the settings default.
        /// </summary>
        int mCookingTime = 20;
        List<TRNinePatchImageButtonWithImage> mDefaultistCookingTimeButtons;
        List<TRNinePatchImageButtonWithImage> mListCookingTimeButtons;
        /// <summary>
        /// The constructor replaces this initial list with the listCookingTime argument the caller
        /// passes in.
        /// </summary>
        List<int> mListCookingTime = new List<int>() { 0, 5, 10, 20, 15, 25, 30, 40 };

        /// <summary>
        /// Taken from the order or customer telephone, then stripped of hyphens and spaces in the
        /// constructor.
        /// </summary>
        string mOrderPhone = string.Empty;
        string mPhone = string.Empty;
        string mMemo = string.Empty;
        /// <summary>
        /// Both address strings join the two address parts with one space. If both parts are empty
        /// the result is a single space, not an empty string.
        /// </summary>
        string mLandLotNamAddress;
        string mRoladNameAddress;
        GeocodeAddress mGeocodeAddress;
        Order mOrder;

        int mOrderFrom = -1;

        DeliveryAgencyCallV2 mDeliveryCallV2;

        int mMeulistPagePerItem = 4;
        int mMenuListCurrentPage = -1;
        int mMenuListMaxPage = -1;
        List<MenuListViewData> mMenuListVewDatas;

        DeliveryAgencyRateCheckV2 mDeliveryAgencyRateCheckV2 = null;
        
        Pen mMenuListViewOutlinePen = new Pen(Color.FromArgb(213, 219, 224), 1);

        private IContainer components;
        private Panel panelCaption;
        private Panel panelMain;
        private TRNinePatchImageButtonWithImage buttonDeliveryAgencyCallModify;
        private TRNinePatchImageButtonWithImage buttonMemoClear;
        private TextBox textBoxDeliveryCallMemo;
        private Label label14;
        private TextBox textBoxDeliveryCallPhone;
        private Label label13;
        private TRNinePatchImageButtonWithImage buttonCookingTimeMin40;
        private TRNinePatchImageButtonWithImage buttonCookingTimeMin35;
        private TRNinePatchImageButtonWithImage buttonCookingTimeMin30;
        private TRNinePatchImageButtonWithImage buttonCookingTimeMin25;
        private TRNinePatchImageButtonWithImage buttonCookingTimeMin20;
        private TRNinePatchImageButtonWithImage buttonCookingTimeMin15;
        private TRNinePatchImageButtonWithImage buttonCookingTimeMin10;
        private TRNinePatchImageButtonWithImage buttonCookingTimeMin5;
        private TRNinePatchImageButtonWithImage buttonCookingTimeImmediately;
        private Label labelCookingTimeTitle;
        private Label labelDeliveryCharge;
        private Label label10;
        private TRNinePatchImageButtonWithImage buttonOrderListDown;
        private TRNinePatchImageButtonWithImage buttonOrderListUp;
        private ListViewWithoutScrollBar listViewOrderMenu;
        private Label label9;
        private Label labelPaymentMethod;
        private Label label7;
        private Label labelAmount;
        private Label label5;
        private Label labelPhoneOrder;
        private Label label3;
        private Label labelAddress;
        private Label label1;
        private PictureBox pictureBoxHorizontalLine09;
        private PictureBox pictureBoxHorizontalLine08;
        private PictureBox pictureBoxHorizontalLine07;
        private PictureBox pictureBoxHorizontalLine06;
        private PictureBox pictureBoxHorizontalLine05;
        private PictureBox pictureBoxHorizontalLine04;
        private PictureBox pictureBoxHorizontalLine03;
        private PictureBox pictureBoxHorizontalLine02;
        private PictureBox pictureBoxHorizontalLine01;
        private PictureBox pictureBoxVerticalLine02;
        private PictureBox pictureBoxVerticalLine03;
        private PictureBox pictureBoxVerticalLine01;
        private TRNinePatchImageButtonWithImage buttonMap;
        private TRNinePatchImageButtonWithImage buttonProgressStatus;
        private TRNinePatchImageButtonWithImage buttonDeliveryManSMSCall;
        private Label labelTitle;
        private Label labelDeliveryChargeUnit;
        private PictureBox pictureBoxOrderMenuHorizontalLine01;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private TRNinePatchImageButtonWithImage buttonDeliveryAgencyCall;
        private TRNinePatchImageButtonWithImage buttonClose;
        private TRNinePatchImageButtonWithImage buttonDeliveryAgencyCancel;
        private PictureBox pictureBoxVerticalLine04;
        private Panel panelProgressStatus;
        private Panel panelMap;
        private Label labelMapIENotSupport;
        private WebBrowser webBrowserMap;
        private PictureBox pictureBoxHorizontalLine10;
        private Label labelDeliveryCallStatusCancel;
        private Label label32;
        private PictureBox pictureBoxProgressStatus05;
        private Label labelDeliveryCallStatusComplete;
        private Label label30;
        private PictureBox pictureBoxProgressStatus04;
        private Label labelDeliveryCallStatusPickup;
        private Label label28;
        private PictureBox pictureBoxProgressStatus03;
        private Label labelDeliveryCallStatusAssign;
        private Label label26;
        private PictureBox pictureBoxProgressStatus02;
        private Label labelDeliveryCallStatusRegister;
        private Label label23;
        private PictureBox pictureBoxProgressStatus01;
        private Label labelDeliveryManPhone;
        private Label label21;
        private Label labelDeliveryManName;
        private Label label19;
        private Label labelDeliveryChargeUnit2;
        private Label labelDeliveryCharge2;
        private Label label16;
        private Label labelDeliveryCallNo;
        private Label label6;
        private Label labelOrderNo;
        private Label label2;
        private PictureBox pictureBoxHorizontalLine19;
        private PictureBox pictureBoxHorizontalLine18;
        private PictureBox pictureBoxHorizontalLine17;
        private PictureBox pictureBoxHorizontalLine16;
        private PictureBox pictureBoxHorizontalLine15;
        private PictureBox pictureBoxHorizontalLine14;
        private PictureBox pictureBoxHorizontalLine13;
        private PictureBox pictureBoxHorizontalLine12;
        private PictureBox pictureBoxHorizontalLine11;
        private Panel panel1;
        private PictureBox pictureBoxVerticalLine05;
        private Panel panel2;
        private TRNinePatchImageButtonWithImage buttonCookingTimeMin60;
        private TRNinePatchImageButtonWithImage buttonCookingTimeMin50;
        private TRNinePatchImageButtonWithImage buttonCookingTimeMin45;
        private Panel panelDeliveryRriderStatus;
        private Label labelDeliveryRriderStatus;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private Label label4;
        private TRNinePatchImageButtonWithImage buttonDeliveryAgencyReCall;
        private BriviLia buttonAddressChange;

        public FormDeliveryAgencyCall(string ORDER_NO, DeliveryCompany agency, List<int> listCookingTime)
        {
            // Designer controls must exist before any later step can reach them.
            InitializeComponent();

            mDao = new DaoBaseCRM();
            // Later lines read fields of Order directly. If getOrder returns null, construction
            // ends with a NullReferenceException.
            Order = getOrder(ORDER_NO);
            DeliveryAgencyCallV2 = getOrderDeliveryCall(ORDER_NO, null);
            CurrentSubInfomation = (Mode == EditMode.NEW) ? SubInfomation.ORDER : SubInfomation.DELIVERY_CALL;

            mLandLotNamAddress = string.Format("{0} {1}", Order.CUSTOMER_ADDRESS_1, Order.CUSTOMER_ADDRESS_2);
            mRoladNameAddress = string.Format("{0} {1}", Order.ROAD_NAME_ADDRESS_1, Order.ROAD_NAME_ADDRESS_2);

            Agency = agency;

            // getEditModeFromStatus depends on DeliveryAgencyCallV2, so this has to come after the
            // call record is loaded; the section choice is then derived from the final mode.
            Mode = getEditModeFromStatus();
            CurrentSubInfomation = (Mode == EditMode.MODIFY) ? SubInfomation.DELIVERY_CALL : SubInfomation.ORDER;

            // A record with COOKING_TIME 15 yields 15. With no record, or a record whose
            // COOKING_TIME is null, Settings.Default.DELIVERY_AGENCY_COOKING_TIME is used.
            mCookingTime = (DeliveryAgencyCallV2 != null && DeliveryAgencyCallV2.COOKING_TIME.HasValue)
                ? DeliveryAgencyCallV2.COOKING_TIME.Value : Settings.Default.DELIVERY_AGENCY_COOKING_TIME;
            mListCookingTime = listCookingTime;

            // ORDER_TEL_NUM wins when non-empty, otherwise CUSTOMER_TEL_NUM is used. For example
            // "02-123 4567" becomes "021234567"; a null or empty value is left as it is.
            mOrderPhone = string.IsNullOrEmpty(Order.ORDER_TEL_NUM) ? Order.CUSTOMER_TEL_NUM : Order.ORDER_TEL_NUM;
            if (string.IsNullOrEmpty(mOrderPhone) == false)
            {
                mOrderPhone = mOrderPhone.Replace("-", string.Empty).Replace(" ", string.Empty).Trim();
            }

            // A stored geocode is used as it is. Null, whether because nothing is stored or
            // because the query failed, triggers the recompute path below.
            mGeocodeAddress = getGeocodeAddress(ORDER_NO);
            if (mGeocodeAddress == null)
            {
                string err;
                // CommonUtil.updateOrderGeocode fills mGeocodeAddress and err through out
                // parameters. A negative return code signals failure and is shown in the toast
                // next to the order number.
                int ret = CommonUtil.updateOrderGeocode(Order, mDao,
                    true, out mGeocodeAddress, out err);

                // The toast stays up for 10000 ms.
                if (ret < 0)
                {
                    ToastsManager.toastsError(string.Format("주문번호({0})의 주소 정보를 확인 할 수 없습니다.({1})", Order.ORDER_NO, ret), 10000);
                }

                // This check runs whatever ret was, so both toasts can appear for one order. It
                // includes err so the user sees why coordinates are missing.
                if (Order.LATITUDE.HasValue == false || Order.LONGITUDE.HasValue == false)
                {
                    ToastsManager.toastsError(string.Format("주문번호({0})의 위도/경보 정보를 확인 할 수 없습니다.\r\n{1}", Order.ORDER_NO, err), 10000);
                }
            }
        }

        /// <summary>
        /// Loads the order header, then fills its details through COrderMgr.GetOrderDetails by ref.
        /// It then recalculates each line so that totals reflect current values. Any exception
        /// along the way makes the method return null.
        /// </summary>
        private Order getOrder(string ORDER_NO)
        {
            try
            {
                Order order = mDao.SelectOrderByOrderID(ORDER_NO);
                COrderMgr.GetOrderDetails(mDao, ref order);

                // Program.UseV2 selects which detail collection is recalculated: OrderGoodsList
                // with calculate() in V2, mLstOrderDetail with Calc() otherwise. A null list is
                // skipped.
                if (Program.UseV2)
                {
                    if (order.OrderGoodsList != null)
                    {
                        order.OrderGoodsList.ForEach((o) => o.calculate());
                    }
                }
                else
                {
                    if (order.mLstOrderDetail != null)
                    {
                        foreach (OrderDetail detail in order.mLstOrderDetail)
                        {
                            detail.Calc();
                        }
                    }
                }

                return order;
            }
            catch (Exception) { }

            return null;
        }

        /// <summary>
        /// Returns null both when no geocode row exists and when the query throws; the constructor
        /// treats both cases the same.
        /// </summary>
        private GeocodeAddress getGeocodeAddress(string ORDER_NO)
        {
            try
            {
                return mDao.SelectOrderGeocodeAddress(ORDER_NO);
            }
            catch (Exception) { }

            return null;
        }

        /// <summary>
        /// Both callers here pass null for CALL_NO, so the lookup runs by order number alone. An
        /// exception gives null, which getEditModeFromStatus reads as a new call.
        /// </summary>
        private DeliveryAgencyCallV2 getOrderDeliveryCall(string ORDER_NO, string CALL_NO)
        {
            try
            {
                return mDao.SelectDeliveryAgencyCallByOrderNoV2(ORDER_NO, CALL_NO);
            }
            catch (Exception) { }

            return null;
        }

        /// <summary>
        /// When called from a worker thread, it re-enters itself on the UI thread through Invoke
        /// and returns that result, so the property is only assigned on the UI thread. It returns 0
        /// after reloading and -99 if anything, including Invoke, throws.
        /// </summary>
        private int refreshOrderDeliveryCall(string ORDER_NO)
        {
            try
            {
                if (InvokeRequired)
                {
                    return (int)Invoke(new refreshOrderDeliveryCallDelegate(refreshOrderDeliveryCall), ORDER_NO);
                }

                DeliveryAgencyCallV2 = getOrderDeliveryCall(ORDER_NO, null);
                return 0;
            }
            catch (Exception) { }

            return -99;
        }

        /// <summary>
        /// Same UI-thread marshalling as the refresh helper. It returns the DAO's
        /// SaveDeliveryAgencyCall result unchanged, or -99 when an exception is caught.
        /// </summary>
        private int saveOrderDeliveryCall(DeliveryAgencyCall deliveryAgencyCall)
        {
            try
            {
                if (InvokeRequired)
                {
                    return (int)Invoke(new saveOrderDeliveryCallDelegate(saveOrderDeliveryCall), deliveryAgencyCall);
                }

                return mDao.SaveDeliveryAgencyCall(deliveryAgencyCall);
            }
            catch (Exception) { }

            return -99;
        }

        /// <summary>
        /// Marshals to the UI thread like the save helper and passes the record to
        /// UpdateDeliveryAgencyCallValidValue. The DAO's return code comes back as is, or -99 on an
        /// exception.
        /// </summary>
        private int updateOrderDeliveryCall(DeliveryAgencyCallV2 deliveryAgencyCallV2)
        {
            try
            {
                if (InvokeRequired)
                {
                    return (int)Invoke(new updateOrderDeliveryCallDelegate(updateOrderDeliveryCall), deliveryAgencyCallV2);
                }

                return mDao.UpdateDeliveryAgencyCallValidValue(deliveryAgencyCallV2);
            }
            catch (Exception) { }

            return -99;
        }

        /// <summary>
        /// Fetches the prepaid-company code group and scans it for the first entry whose CODE
        /// equals the order's PREPAIDCMPCODE, returning that entry's CODE_NAME. It returns an empty
        /// string when the DAO is missing, the list is empty, nothing matches or the query throws.
        /// </summary>
        private string getPrepaidCompany(Order order)
        {
            string paidComp = string.Empty;

            try
            {
                if (mDao != null)
                {
                    IList<CommonCode> paidCompList = mDao.SelectCommonCodeByGroup(FormInputPrepaidCompany.PREPAID_GRP, "CODE", "");
                    if (paidCompList != null && paidCompList.Count > 0)
                    {
                        foreach (CommonCode paidCode in paidCompList)
                        {
                            if (order.PREPAIDCMPCODE == paidCode.CODE)
                            {
                                paidComp = paidCode.CODE_NAME;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception) { }

            return paidComp;
        }

        /// <summary>
        /// Starts from an "unknown" label, replaces it with StringUtil's text for PAYMENT_METHOD,
        /// then appends detail for some methods. If a later step throws, the text built so far is
        /// returned.
        /// </summary>
        private string toStringPaymentMethod(Order order)
        {
            string payMethod = "알 수 없음";

            try
            {
                payMethod = StringUtil.convPayMethodStr(order.PAYMENT_METHOD);

                switch (order.PAYMENT_METHOD)
                {
                    // For C and S, the order source is appended in parentheses, but only when
                    // ORDER_FROM is non-empty.
                    case "C":
                    case "S":
                        if (string.IsNullOrEmpty(order.ORDER_FROM) == false)
                        {
                            payMethod = string.Format("{0}({1})", payMethod, order.ORDER_FROM);
                        }
                        break;
                    // For P, the prepaid company name from the common-code table is appended in
                    // parentheses; an empty lookup leaves the base label.
                    case "P":
                        string comp = getPrepaidCompany(order);
                        if (string.IsNullOrEmpty(comp) == false)
                        {
                            payMethod = string.Format("{0}({1})", payMethod, comp);
                        }
                        break;
                    // For N, the unpaid amount is appended with thousands separators: UNPAID 12500
                    // gives "<label> | 12,500원".
                    case "N":
                        payMethod = string.Format("{0} | {1}원", payMethod, order.UNPAID.ToString("#,##0"));
                        break;
                }
            }
            catch (Exception) { }

            return payMethod;
        }


        /// <summary>
        /// NEW when there is no call record or its STATUS is null or empty; any non-empty STATUS
        /// means the call already exists and is opened as MODIFY.
        /// </summary>
        private EditMode getEditModeFromStatus()
        {
            if (DeliveryAgencyCallV2 == null)
            {
                return EditMode.NEW;
            }

            if (string.IsNullOrEmpty(DeliveryAgencyCallV2.STATUS))
            {
                return EditMode.NEW;
            }

            return EditMode.MODIFY;
        }

    }
}
