/*
 * A Windows Forms screen for entering or editing a phone order. It keeps the customer, the order
 * being built, the DAO and an Inputfrm instance as shared state. The constructor builds the
 * controls and runs InitUIControls. Load sets up the menu, the delivery-place buttons and the
 * memo. The first Shown event settles the caller number (asking for it if none was set), loads an
 * order for modification and fills the memo from the last order. SetEditing and SetCID must be
 * called before the form is shown for Shown to see them. Closing without completing the order
 * saves customer info. Payment-type radio buttons are mapped to and from one-letter order codes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;

using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Util;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.DAO;

using QUADARIO.MyCall.App.V2.Model;



namespace QUADARIO.MyCall.App.V2.Forms
{
    public partial class FormV2Order2 : Form
    {
        const string mDefaultBigCode = "001";

        /// <summary>
        /// Null means no mode has been set; callers read it only through the read-only MyBellMode
        /// property.
        /// </summary>
        MYBELL_MODE? _myBellMode = null;
        public MYBELL_MODE? MyBellMode => _myBellMode;

        DaoBaseCRM mDao;
        FormV2OrderTab mParentTab;
        Inputfrm mIF;
        List<Memo> mLstMemo;
        int MAX_CATEGORY_CNT = 8;   //첫페이지의 최대 그룹수 한도 (=>이후부턴 카탈로그로 표시)
        int mCategoryColCnt;
        V2OrderDisplayCategory mCurSelectedCategory;
        int mCurSubMenuPage;
        int mSubMenuCount;

        /// <summary>
        /// Holds "D" or "R"; setAddressType normalises input to these two values. Because it starts
        /// at "D", a first call of setAddressType("D") skips the button and delivery-place refresh.
        /// </summary>
        string mAddressType = "D";
        string mSelectedZipcode = "";
        /// <summary>
        /// Filled in Shown from the input form's memo, or from the caller's last order when that
        /// memo is empty.
        /// </summary>
        string mPrevOrderMemo = "";
        /// <summary>
        /// Caller number with dashes removed. While empty, SearchNUpdatePhoneNum prompts for it,
        /// and both the last-memo lookup and the save on closing are skipped.
        /// </summary>
        string mCID = String.Empty;

        PageInfo mOrderedMenuPI;
        PageInfo mCategoryPI;

        public bool m_bAskPrint; // 음식의 경우 주문 완료 후 주방 프린터 출력 현황을 물어본다. (전화 오더인 경우)
        bool m_bClickOrderCompleteButton; // 주문 완료를 통해 되돌아왔느냐?
        ReserveNotify.CReserveNotifyInfo m_ReserveNotifyInfo;

        List<DeliveryArea> mLstDeliveryPlace;
        PageInfo mDeliveryPlacePI;

        /// <summary>
        /// Set by SetEditing; Load relabels the complete button and Shown reloads mNewOrder through
        /// SetModifyOrder when true.
        /// </summary>
        bool mModifyMode = false;
        Order mNewOrder = null;        
        Customer mCustomer = null;
        bool isPickAptBlg = false;

        /// <summary>
        /// Stays -1 until SetEditing derives it from the order's ORDER_FROM.
        /// </summary>
        int mOrderFrom = -1;
        /// <summary>
        /// Guards FormOrder2_Shown so the phone prompt and order loading run once even if Shown
        /// fires again.
        /// </summary>
        bool mShown = false;
        DeliveryAppOrderPaper.OrderTypeSub mOrderTypeSub;

        IContainer components;
        ListView listViewOrder;
        ColumnHeader columnHeader16;
        ColumnHeader columnHeader6;
        ColumnHeader columnHeader7;
        ColumnHeader columnHeader8;
        ColumnHeader columnHeader9;
        ColumnHeader columnHeader10;
        JalreLin.TRNinePatchImageButton imgBtnOrderPgUp;
        JalreLin.TRNinePatchImageButton imgBtnOrderPgDn;
        Label label4;
        Label label5;
        TextBox tbAddress2;
        JalreLin.TRNinePatchImageButton imgBtnDong1;
        JalreLin.TRNinePatchImageButton imgBtnDong2;
        JalreLin.TRNinePatchImageButton imgBtnDong3;
        JalreLin.TRNinePatchImageButton imgBtnDong4;
        JalreLin.TRNinePatchImageButton imgBtnDong5;
        JalreLin.TRNinePatchImageButton imgBtnDong6;
        JalreLin.TRNinePatchImageButton imgBtnDong7;
        JalreLin.TRNinePatchImageButton imgBtnDong8;
        JalreLin.TRNinePatchImageButton imgBtnDongPrev;
        JalreLin.TRNinePatchImageButton imgBtnDongNext;
        JalreLin.TRNinePatchImageButton imgBtnBunzi;
        JalreLin.TRNinePatchImageButton imgBtnFlo;
        JalreLin.TRNinePatchImageButton imgBtnHo;
        JalreLin.TRNinePatchImageButton2 imgBtnCancel;
        JalreLin.TRNinePatchImageButton2 imgBtnOrderComplete;
        Panel panelMenuBack;
        TextBox tbTotalMoney;
        JalreLin.TRNinePatchImageButton imgBtnOrderMemo;
        TextBox tbAddress1;
        JalreLin.TRNinePatchRadioButton imgradioBtnCard;
        JalreLin.TRNinePatchRadioButton imgradioBtnCash;
        JalreLin.TRNinePatchImageButton imgBtnBuild;
        TextBox tbDispAddress1;
        JalreLin.TRNinePatchImageButton2 imgBtnOrderHistory;
        PictureBox pictureBoxAddressBack;
        PictureBox pictureBoxTitle1;
        JalreLin.TRNinePatchImageButton picBtnNum9;
        JalreLin.TRNinePatchImageButton picBtnNum6;
        JalreLin.TRNinePatchImageButton picBtnNum3;
        JalreLin.TRNinePatchImageButton picBtnNum0;
        JalreLin.TRNinePatchImageButton picBtnMinus;
        JalreLin.TRNinePatchImageButton picBtnNum8;
        JalreLin.TRNinePatchImageButton picBtnNum7;
        JalreLin.TRNinePatchImageButton picBtnNum5;
        JalreLin.TRNinePatchImageButton picBtnNum4;
        JalreLin.TRNinePatchImageButton picBtnNum2;
        JalreLin.TRNinePatchImageButton picBtnNum1;
        JalreLin.TRNinePatchImageButton picBtnBackSpc;
        JalreLin.TRNinePatchRadioButton imgradioBtnPrePaid;
        JalreLin.TRNinePatchRadioButton chkNeedRecoveryPlate;
        Button btnCatMenu1;
        Button btnCatMenu3;
        Button btnCatMenu2;
        Button btnCatMenu4;
        Button btnCatMenu8;
        Button btnCatMenu7;
        Button btnCatMenu6;
        Button btnCatMenu5;
        Button btnCatMenuNext;
        Button btnCatMenuPrev;
        Line2TextImgButton imgBtnMenu47;
        Line2TextImgButton imgBtnMenu37;
        Line2TextImgButton imgBtnMenu27;
        Line2TextImgButton imgBtnMenu17;
        Line2TextImgButton imgBtnMenu46;
        Line2TextImgButton imgBtnMenu36;
        Line2TextImgButton imgBtnMenu26;
        Line2TextImgButton imgBtnMenu16;
        Line2TextImgButton imgBtnMenu44;
        Line2TextImgButton imgBtnMenu45;
        Line2TextImgButton imgBtnMenu34;
        Line2TextImgButton imgBtnMenu35;
        Line2TextImgButton imgBtnMenu24;
        Line2TextImgButton imgBtnMenu43;
        Line2TextImgButton imgBtnMenu25;
        Line2TextImgButton imgBtnMenu33;
        Line2TextImgButton imgBtnMenu14;
        Line2TextImgButton imgBtnMenu23;
        Line2TextImgButton imgBtnMenu15;
        Line2TextImgButton imgBtnMenu13;
        Button BtnMenuRight;
        Button BtnMenuLeft;
        Line2TextImgButton imgBtnMenu41;
        Line2TextImgButton imgBtnMenu42;
        Line2TextImgButton imgBtnMenu31;
        Line2TextImgButton imgBtnMenu32;
        Line2TextImgButton imgBtnMenu21;
        Line2TextImgButton imgBtnMenu22;
        Line2TextImgButton imgBtnMenu11;
        Line2TextImgButton imgBtnMenu12;
        JalreLin.TRNinePatchImageButton imgBtnOrderFavorite;
        Label m_lblSelectTelNo;
        JalreLin.TRNinePatchRadioButton buttonDiscount;
        TextBox tbMemoText;
        Label label1;
        Label labelDiscount;
        JalreLin.TRNinePatchImageButton2 imgBtnOrderFamily;
        Button ReserveNoticeBtn;
        JalreLin.TRNinePatchImageButton picBtnB;
        JalreLin.TRNinePatchImageButton imgBtnAddressBunji;
        JalreLin.TRNinePatchImageButton imgBtnAddressRoad;
        JalreLin.TRNinePatchRadioButton trNinePatchRadioButtonDummy01;
        JalreLin.TRNinePatchRadioButton imgradioBtnMulti;
        JalreLin.TRNinePatchRadioButton imgradioBtnPackage;
        JalreLin.TRNinePatchRadioButton trNinePatchRadioButtonDummy03;
        Panel panel1;
        JalreLin.TRNinePatchImageButton imgBtnOrderBlackConsumer;
        Panel panel2;
        Panel panel3;
        JalreLin.TRNinePatchImageButton buttonSearchAddress;

        /// <summary>
        /// InitializeComponent must run first because SetStyle and InitUIControls act on the
        /// controls it creates. Double buffering is turned on to reduce flicker when the form
        /// repaints. The order-list font is built from the form's font name at 10 pt only when none
        /// exists yet.
        /// </summary>
        public FormV2Order2(FormV2OrderTab pParent = null)
        {
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            mDao = new DaoBaseCRM();
            mCustomer = null;

            mIF = new Inputfrm();
            
            mParentTab = pParent;

            mShown = false;
            InitUIControls();

            if (_orderListFont1 == null) {
                _orderListFont1 = new Font(Font.Name, 10, FontStyle.Regular);
            }
        }

        /// <summary>
        /// The finalizer calls the parameterless Dispose below, which drops the form's references.
        /// </summary>
        ~FormV2Order2()
        {
            Dispose();
        }

        /// <summary>
        /// Lists are cleared and released only when they hold items; an empty list stays
        /// referenced. Every other reference field is set to null, so no method that uses mDao, mIF
        /// or the PageInfo fields should run after this.
        /// </summary>
        private void Dispose()
        {
            if (mLstMemo != null && mLstMemo.Count > 0)
            {
                mLstMemo.Clear();
                mLstMemo = null;
            }

            if (mLstDeliveryPlace != null && mLstDeliveryPlace.Count > 0)
            {
                mLstDeliveryPlace.Clear();
                mLstDeliveryPlace = null;
            }

            mOrderedMenuPI  = null;
            mCategoryPI     = null;
            mDeliveryPlacePI= null;
            mIF             = null;
            mCustomer       = null;
            mNewOrder       = null;
            mDao            = null;
        }
        /// <summary>
        /// Each value equals the matching DeliveryAppOrderPaper.PayType value, so casting between
        /// the two enums keeps the same payment kind.
        /// </summary>
        private enum EOrderButtonType
        {
            CASH = (int)DeliveryAppOrderPaper.PayType.CASH,
            CARD = (int)DeliveryAppOrderPaper.PayType.CARD, 
            PREPAID = (int)DeliveryAppOrderPaper.PayType.PREPAID,
            MULTI = (int)DeliveryAppOrderPaper.PayType.MULTI,
            PACKAGE = (int)DeliveryAppOrderPaper.PayType.PACKAGE
        }
        
        /// <summary>
        /// Codes are checked in order: C card, S cash, P prepaid, M multi. PACKAGE is chosen only
        /// when the payment code is none of these and ORDER_TYPE_SUB is "T" with ORDER_PACKAGE_FLAG
        /// "P". For example, PAYMENT_METHOD "T" with flag "P" and sub-type "T" gives PACKAGE, but
        /// the same code with any other sub-type gives CASH. A null order also gives CASH.
        /// </summary>
        private EOrderButtonType GetButonTypeByOrder(Order srcOrder)
        {
            if (srcOrder == null)
                return EOrderButtonType.CASH;
            else if (srcOrder.PAYMENT_METHOD == "C")
                return EOrderButtonType.CARD;
            else if (srcOrder.PAYMENT_METHOD == "S")
                return EOrderButtonType.CASH;
            else if (srcOrder.PAYMENT_METHOD == "P")
                return EOrderButtonType.PREPAID;
            else if (srcOrder.PAYMENT_METHOD == "M")
                return EOrderButtonType.MULTI;
            else if (srcOrder.ORDER_TYPE_SUB == "T" && srcOrder.ORDER_PACKAGE_FLAG == "P")
                return EOrderButtonType.PACKAGE;
            // For an unrecognised code, this default differs from GetCheckedButtonType,
            // which returns CARD.
            return EOrderButtonType.CASH;
        }
        /// <summary>
        /// Returns the one-letter code of the first checked radio button, in the order card C, cash
        /// S, prepaid P, multi M, package T. It returns an empty string when none is checked.
        /// </summary>
        private string GetPaymentMethodByOrderBtn()
        {
            string sPaymentMethod = "";
            if (imgradioBtnCard.Checked)
                sPaymentMethod = "C";
            else if (imgradioBtnCash.Checked)
                sPaymentMethod = "S";
            else if (imgradioBtnPrePaid.Checked)
                sPaymentMethod = "P";
            else if (imgradioBtnMulti.Checked)
                sPaymentMethod = "M";
            else if (imgradioBtnPackage.Checked)
                sPaymentMethod = "T";

            return sPaymentMethod;
        }
        /// <summary>
        /// Uses the same precedence as GetPaymentMethodByOrderBtn, so both methods agree whenever a
        /// button is checked.
        /// </summary>
        private EOrderButtonType GetCheckedButtonType()
        {
            if (imgradioBtnCard.Checked)
                return EOrderButtonType.CARD;
            else if (imgradioBtnCash.Checked)
                return EOrderButtonType.CASH;
            else if (imgradioBtnPrePaid.Checked)
                return EOrderButtonType.PREPAID;
            else if (imgradioBtnMulti.Checked)
                return EOrderButtonType.MULTI;
            else if (imgradioBtnPackage.Checked)
                return EOrderButtonType.PACKAGE;
            
            return EOrderButtonType.CARD;
        }

        /// <summary>
        /// Input is trimmed and upper-cased, so " r" becomes "R", and any other value falls back to
        /// "D". A null argument throws on Trim. The field, the address buttons and the
        /// delivery-place buttons change only when the type differs from the current one.
        /// FillOrderFormAddress runs on every call, so the address fields are refilled even when
        /// the type stays the same.
        /// </summary>
        private void setAddressType(string inType)
        {
            string newAddrType = inType.Trim().ToUpper();

            if (newAddrType != "D" && newAddrType != "R")
                newAddrType = "D";

            if (newAddrType != mAddressType)
            {
                if (newAddrType == "D" || newAddrType == "R")
                {
                    mAddressType = newAddrType;

                    setAddressBoxGUI(newAddrType);

                    InitDeliveryPlaceButtons();
                }
            }
            FillOrderFormAddress(newAddrType, mCustomer);
        }
        /// <summary>
        /// Exactly one of the two address-type buttons is visible for "D" or "R". Any other value
        /// leaves both buttons as they were.
        /// </summary>
        private void setAddressBoxGUI(string addressType)
        {
            switch (addressType)
            {
                case "D":
                    imgBtnAddressBunji.Visible = true;
                    imgBtnAddressRoad.Visible = false;
                    break;
                case "R":
                    imgBtnAddressBunji.Visible = false;
                    imgBtnAddressRoad.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Alternates between "D" and "R" through setAddressType, so the address fields are
        /// refilled on each toggle. Any other stored value does nothing.
        /// </summary>
        private void toggleAddressType()
        {
            switch (mAddressType)
            {
                case "D":
                    this.setAddressType("R");
                    break;
                case "R":
                    this.setAddressType("D");
                    break;
            }
        }

        public Order GetNewOrder()
        {
            return mNewOrder;
        }

        internal void SetCID(string sCID)
        {
            mCID = sCID;
        }

        /// <summary>
        /// OrderItem must be non-null because its ORDER_FROM and ORDER_TYPE_SUB are read at once.
        /// Call this before the form is shown: Shown then moves the order out of mNewOrder and
        /// hands it to SetModifyOrder.
        /// </summary>
        internal void SetEditing(bool bModified, Order OrderItem)
        {
            mNewOrder = OrderItem;
            mModifyMode = bModified;

            mOrderFrom = OrderFrom.getFrom(mNewOrder.ORDER_FROM);
            mOrderTypeSub = DeliveryAppOrderPaper.getORDER_TYPE_SUBToOrderType(mNewOrder.ORDER_TYPE_SUB);
        }

        /// <summary>
        /// Maps Left to Near, Center to Center and Right to Far. Any other value returns Center.
        /// </summary>
        private StringAlignment getStringAlignment(HorizontalAlignment horizontalAlignment)
        {
            try {
                switch(horizontalAlignment) {
                    case HorizontalAlignment.Left:
                        return StringAlignment.Near;

                    case HorizontalAlignment.Center:
                        return StringAlignment.Center;

                    case HorizontalAlignment.Right:
                        return StringAlignment.Far;

                    default:
                        break;
                }
            }
            catch(Exception) {
            }
            return StringAlignment.Center;
        }

        /// <summary>
        /// The recovery-plate box is checked when USE_RECOVERY_PLATEALWAYS is "Y" and shown when
        /// USE_RECOVERY_PLATE is "Y". The two settings are read separately, so the box can be
        /// checked while hidden.
        /// </summary>
        private void FormOrder2_Load(object sender, EventArgs e)
        {
            chkNeedRecoveryPlate.Checked = QUADARIO.MyCall.App.Properties.Settings.Default.USE_RECOVERY_PLATEALWAYS == "Y" ? true : false;
            chkNeedRecoveryPlate.Visible = QUADARIO.MyCall.App.Properties.Settings.Default.USE_RECOVERY_PLATE == "Y" ? true : false;

            InitMenu();
            InitDeliveryPlaceButtons();
            InitOrderMemo();

            if (mModifyMode)
            {
                // Only the button caption changes in modify mode.
                imgBtnOrderComplete.Text = "주문수정";
            }
            // Forces the menu panel to repaint after InitMenu has set up its buttons.
            panelMenuBack.Invalidate();
        }

        private void FormOrder2_Shown(object sender, EventArgs e)
        {
            if (mShown)
                return;

            mShown = true;

            // Runs before the memo lookup below, which needs mCID. Its result is ignored; if the
            // prompt is cancelled, mCID stays empty and the memo block is skipped.
            SearchNUpdatePhoneNum();

            if (mNewOrder != null && mModifyMode)
            {
                // mNewOrder is cleared before SetModifyOrder runs, so that method starts from no
                // current order and receives the source order only as its argument.
                Order srcOrder = mNewOrder;
                mNewOrder = null;
                SetModifyOrder(srcOrder);
            }
            // Only a bordered window gets the title; the order source is appended only when an
            // order is still held in modify mode.
            if (this.FormBorderStyle != FormBorderStyle.None)
            {
                this.Text = "주문 수정";
                if (mNewOrder != null && mModifyMode && !String.IsNullOrEmpty(mNewOrder.ORDER_FROM))
                {
                    this.Text += "[" + mNewOrder.ORDER_FROM + "]";
                }
            }

            if (!String.IsNullOrEmpty(mCID) && QUADARIO.MyCall.App.Properties.Settings.Default.USE_LAST_MEMO=="Y")
            {
                // The memo typed in the input form wins; the last stored order's memo is used only
                // when that memo is empty.
                mPrevOrderMemo = mIF.tbOrderMemo;

                if (string.IsNullOrEmpty(mIF.tbOrderMemo))
                {
                    Order LastOrderItem = mDao.SelectLastOrderData(mCID, String.Empty, null, true);
                    if (LastOrderItem != null)
                    {
                        mPrevOrderMemo = LastOrderItem.ORDER_MEMO;
                    }
                }

                string dispomemo = "";
                if (!string.IsNullOrEmpty(mPrevOrderMemo))
                {
                    // Line breaks become commas for the one-line memo box, e.g. "A\r\nB" is shown
                    // as "A,B".
                    dispomemo = mPrevOrderMemo.Replace("\r\n", ",");
                }

                this.tbMemoText.Text = dispomemo;
            }
        }

        private void FormOrder2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 주문 메모를 입력한 후 닫기 버튼을 누르면 고객 정보 입력창에 주문 메모 내용이 반영되지 않는 현상
            if (QUADARIO.MyCall.App.Properties.Settings.Default.USE_CUSTOMER_SCREEN)
            {
                QUADARIO.MyCall.App.Sockets.CustomerScreenClient.hideBill();
            }

            // Customer info is saved only when there is an input form and a caller number, at
            // least one display or detail address field is filled, the main address is non-empty,
            // and the form is not closing through the order-complete button.
            if (mIF != null && !String.IsNullOrEmpty(mCID))
            {
                // 암데이터로 주소 바뀌는 것 방지
                if (string.IsNullOrEmpty(tbDispAddress1.Text) && string.IsNullOrEmpty(tbAddress2.Text))
                    return;

                // Without a main address there is nothing to convert or save, so closing goes
                // ahead unchanged.
                if (string.IsNullOrEmpty(tbAddress1.Text))
                    return;
                // The order-complete path is excluded, so closing after a completed order does not
                // save customer info a second time here. The road address is converted and looked
                // up before SaveCustomerInfo, so the save uses the converted address.
                if (!m_bClickOrderCompleteButton)
                {
                    this.ConvertRoad_Address1();
                    this.getRoadAddr(true);
                    SaveCustomerInfo();
                }
            }
        }

        /// <summary>
        /// Prompts modally for a number only when no caller number is set. An empty entry returns
        /// false and leaves mCID empty. Otherwise the dashes are stripped, e.g. "123-4567" becomes
        /// "1234567". The parent tab receives the input form's phone number when one is present, or
        /// mCID otherwise. The method returns true once a number is shown.
        /// </summary>
        private bool SearchNUpdatePhoneNum()
        {
            if (string.IsNullOrEmpty(mCID))
            {
                FormInputPhoneNum inputPhone = new FormInputPhoneNum(String.Empty, true);

                inputPhone.ShowDialog();

                if (string.IsNullOrEmpty(inputPhone.mPhoneNum))
                {
                    return false;
                }
                else
                {
                    mCID = StringUtil.RemoveDash(inputPhone.mPhoneNum);
                }
            }

            ShowCID(mCID);

            if (mParentTab != null)
            {
                if (mIF != null && !String.IsNullOrEmpty(mIF.tbPhoneNo))
                {
                    mParentTab.UpdateCID(this, mIF.tbPhoneNo);
                }
                else
                    mParentTab.UpdateCID(this, mCID);
            }
            return true;
        }
    }
}
