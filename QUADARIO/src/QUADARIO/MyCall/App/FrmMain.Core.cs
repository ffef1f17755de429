using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using QUADARIO.CID;
using QUADARIO.MyCall.App.Common;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.DataManage;
using QUADARIO.MyCall.App.events;
using QUADARIO.MyCall.App.KTOpenApi;
using QUADARIO.MyCall.App.lgu;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.OrderSheetProcess;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Utils;
using TR.CydeNia.App.Printer;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// The main window: constructor, fields, the Invoke delegates, the child-screen panel, the
    /// caller-ID entry (onCID), device status and the MainFormEvents dispatcher. The other
    /// FrmMain files hold the receivers, notices and order actions.
    /// </summary>
    public partial class FrmMain : Form, KtCallManagerEvent, LgUCallManagerEvent
    {
        #region delegates

        public delegate void CallBackMainFormFuction(ECALL_BACK_MF_FUNCTION function, object param);

        delegate void ReceivedPageBaeminEventHandlerDelegate(byte[] receivedPage);
        delegate void ReceivedPageYogiyoEventHandlerDelegate(byte[] receivedPage);
        delegate void ReceivedPageCoupangEatsEventHandlerDelegate(byte[] receivedPage);
        delegate void ReceivedPageDdangyoEventHandlerDelegate(byte[] receivedPage);
        delegate void ReceivedPageSpecialDeliveryEventHandlerDelegate(byte[] receivedPage);
        delegate void ReceivedPageAppOrderPrintAnalysisEventHandlerDelegate(byte[] receivedPage);
        delegate void ReceivedPageOrderSheetProcessEventHandlerDelegate(string id, string name, byte[] receivedPage);
        delegate void receiveBaeminOrderPaperDelegate(Baemin.Model.OrderPaper orderPaper);
        delegate void receiveBaeminOrderDelegate(Baemin.Model.Order orderBaemin);
        delegate void receiveYogiyoOrderPaperDelegate(Yogiyo.Model.OrderPaper orderPaper);
        delegate void receiveYogiyoOrderDelegate(Yogiyo.Model.Order orderYogiyo);
        delegate void receiveCoupangEatsOrderDelegate(CoupangEats.Model.Order orderCoupangEats);
        delegate void receiveDdangyoOrderPaperDelegate(Ddangyo.Model.OrderPaper orderPaper);
        delegate void receiveDdangyoOrderDelegate(Ddangyo.Model.Order orderDdangyo);
        delegate void receiveOrderSheetDelegate(OrderSheetProcess.Model.OrderCompany company, byte[] receivedPage);
        delegate void receiveOrderSheetOrderDelegate(OrderSheetOrder orderSheetOrder);
        delegate void phoneCallComeDelegate(string channel, string phone);
        delegate void OnYogioErrorDelegate(string err);
        delegate void OnYogioOrderDelegate(string jsonOrder);
        delegate void OnYogiyoSocketSendDelegate(QUADARIO.ValdeVel.Core.Common.Model.Command cmd, string id, string password, string msg);
        delegate void OnYogiyoStatusChangeDelegate(Yogiyo.YogiyoSocketClient.Status status);
        delegate void OnDeliveryAgencyNotificationDelegate(string jsonNotification);
        delegate void OnDeliveryAgencyNotificationDelegateV2(string jsonNotification);
        delegate void OnOrderAppNotificationDelegate(string jsonNotification);
        delegate void onOrderAppNewOrderDelegate(AppOrder.General.Model.Order appOrder);
        delegate void onOrderAppCancelOrderDelegate(AppOrder.Model.RequestBase request);
        delegate int onOrderServerPlaceOrderHandlerDelegate(Model.orderServer.RequestPlaceOrder requestPlaceOrder);
        delegate DeliveryAgency.Model.ApiResult mappingDeliveryAgencyDelegate(string myBellID, string deliveryAgencyID, string businessRegistrationNumber);
        delegate int noticeDeliveryAgencyWaitDelegate(int? wait, string waitStatus);
        delegate int noticeDeliveryAgencyExtraChargeDelegate(int extraCharge);
        delegate int noticeDeliveryAgencyDepositDelegate(int? deposit);
        delegate int noticeDeliveryAgencyPaymentDelegate(DeliveryAgency.Model.DataNotificationPayment dataNotificationPayment);
        delegate void setVisibleControlDelegate(Control control, bool visible);
        delegate void updateLogoImageDelegate(Image imageLogo);
        delegate void updteLocationMenuTextDelegate(string locationMenu);

        #endregion

        #region fields

        public static FrmMain gMain = null;

        public CallBackMainFormFuction m_delegateCallBackMainFormFuction;

        private DaoBaseCRM mDao;
        private ISubMain mSubMain;
        private Panel mPnlMain;
        private Form mpActiveChildFrm = null;

        private CIDManager mCIDManager = null;
        private KtCallManager _ktCallManager = null;
        private LgUManager _lgUManager = null;
        private AxKTPCBizLib.AxKTPCBizX _axKTPCBizX1 = null;
        private AxLGUBASEOPENAPILib.AxLGUBaseOpenApi _axLGUBaseOpenApi = null;
        private readonly List<S_ABSENCE_TEL_INFO> mAbsenceTelInfo = new List<S_ABSENCE_TEL_INFO>();
        private System.Windows.Forms.Timer mPhoneIconTimer = null;
        private bool mPhoneIconOn = false;

        private Yogiyo.YogiyoSocketClient yogiyoClient = null;
        private Sockets.OrderSocketClient _orderSocketClient = null;

        private Baemin.Model.Order mBaeminLastOrder = null;
        private Yogiyo.Model.Order mYogiyoLastOrder = null;
        private CoupangEats.Model.Order mCoupangEatsLastOrder = null;
        private Ddangyo.Model.Order mDdangyoLastOrder = null;
        private SpecialDelivery.Model.Order mSpecialDeliveryLastOrder = null;
        private OrderSheetOrders _orderSheetLastOrders = new OrderSheetOrders();

        private System.Windows.Forms.Timer mBaeminOrerTimer = null;
        private System.Windows.Forms.Timer mYogiyoOrerTimer = null;
        private System.Windows.Forms.Timer mCoupangEatsOrerTimer = null;
        private System.Windows.Forms.Timer mDdangyoOrerTimer = null;
        private System.Windows.Forms.Timer mSpecialDeliveryOrerTimer = null;
        private System.Windows.Forms.Timer _orderSheetOrerTimer = null;

        private SerialPrintParser2 mBaeminSerialPrintParser = null;
        private SerialPrintParser2 mYogiyoSerialPrintParser = null;
        private SerialPrintParser2 mCoupangEatsSerialPrintParser = null;
        private SerialPrintParser2 mDdangyoSerialPrintParser = null;
        private SerialPrintParser2 mSpecialDeliverySerialPrintParser = null;
        private SerialPrintParser2 mAppOrderPrintAnalysisSerialPrintParser = null;
        private List<SerialPrintParserOrderSheet> _listOSPSerialPrintParser = new List<SerialPrintParserOrderSheet>();
        private readonly Dictionary<string, FabulaTech.VSPC.FTVSPCPort> mFabulaTechPorts = new Dictionary<string, FabulaTech.VSPC.FTVSPCPort>();

        private DnImageMgr mDnImageMgr = null;
        private Thread m_Thread = null;
        public CDataManageCB m_DataManageCB = null;
        public CDataManageCR m_DataManageCR = null;
        private RelocationReSizeAdjuster mRelocationReSizeAdjuster = null;
        private int mAdvTicks = 0;

        private string mDeliveryAgencyBankAccount = null;
        private int? mDeliveryAgencyWaitTime = null;
        private string mDeliveryWaitStatus = null;
        private int mDeliveryAgencyExtraCharge = -1;
        private int? mDeliveryAgencyDeposit = null;
        private DateTime mLastUpdateDeliveryAgencyStatus = DateTime.MinValue;

        #endregion

        public FrmMain()
        {
            InitializeComponent();
            gMain = this;

            mPnlMain = panelMain;
            mDao = new DaoBaseCRM();
            m_DataManageCB = new CDataManageCB(mDao);
            mDnImageMgr = new DnImageMgr();
            mRelocationReSizeAdjuster = new RelocationReSizeAdjuster();
            m_delegateCallBackMainFormFuction = new CallBackMainFormFuction(callBackMainFormFuction);

            // Started with --pos: the POS link works through this window (the dashboard reads it as it loads).
            if (!string.IsNullOrEmpty(Program.gPosInterworking))
            {
                Program.gPosManager = new POS.PosManager(this);
                Program.gPosInterworkingError = Program.gPosManager.initialize();
            }

            // Listening first: the dashboard raises MainFormEvents while it loads.
            MainFormEvents.OnMainFormEvents += onMainFormEvents;

            FormMain_SmartPro subMain = new FormMain_SmartPro(this, mDao);
            mSubMain = subMain;
            subMain.TopLevel = false;
            subMain.FormBorderStyle = FormBorderStyle.None;
            subMain.Dock = DockStyle.Fill;
            panelMain.Controls.Add(subMain);
            subMain.Show();

            LoadSettings();
            initToolTip();
            m_pboxPhoneIcon.Click += new EventHandler(m_pboxPhoneIcon_Click);
            buttonBoardNotice.Click += new EventHandler(buttonBoardNotice_Click);
            updateNewNoticeBoardIcon();
            ToastsManager.setBouns(this);
            labelDateTimeNow.Text = DateTime.Now.ToString("yyyy.MM.dd hh:mm tt");
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            MainFormEvents.OnMainFormEvents -= onMainFormEvents;
            timer1min.Stop();
            closeCIDDevice();
            closeKTCallManager();
            closeLGUOpenApi();
            closeDeliveryAppOrderReceiver();
            closeOrderServer();
            base.OnFormClosed(e);
        }

        private void callBackMainFormFuction(ECALL_BACK_MF_FUNCTION function, object param)
        {
            if (function == ECALL_BACK_MF_FUNCTION.SET_MAIN_FORM_FOCUS)
            {
                Activate();
                Focus();
            }
        }

        /// <summary>
        /// The one listener of MainFormEvents: runs each command on the UI thread and hands the
        /// Manage commands' answer back in resultValue.
        /// </summary>
        private void onMainFormEvents(object sender, MainFormArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler<MainFormArgs>(onMainFormEvents), new object[] { sender, e });
                return;
            }
            switch (e.eventType)
            {
                case MainFormEventType.GotoOrder:
                    Goto_OrderForm();
                    break;
                case MainFormEventType.GotoOrderList:
                case MainFormEventType.GoHome:
                    if (mpActiveChildFrm != null)
                    {
                        mpActiveChildFrm.Close();
                        mpActiveChildFrm = null;
                    }
                    ShowHidePanel(panelChildFrm, false);
                    break;
                case MainFormEventType.UpdateDeviceStatus:
                    UpdateDeviceStatus();
                    break;
                case MainFormEventType.UpdateOrderList:
                    if (mSubMain != null) mSubMain.ISM_Show_OrderDelivery();
                    break;
                case MainFormEventType.FabulaTechPort:
                    e.resultValue = fabulaTechPortManage(e);
                    break;
                case MainFormEventType.OrderAppReceiverManage:
                    e.resultValue = orderAppReceivertManage(e);
                    break;
                case MainFormEventType.InvalidateOrderSheet:
                    e.resultValue = invalidateOrderSheet(e);
                    break;
                case MainFormEventType.OrderServerManage:
                    e.resultValue = orderServerManage(e);
                    break;
                case MainFormEventType.RelocationReSizeAdjuster:
                    e.resultValue = RelocationReSizeAdjuster(e);
                    break;
            }
        }

        /// <summary>Create: one virtual port (param2); Initialize: the receivers again on the configured ports.</summary>
        private int fabulaTechPortManage(MainFormArgs e)
        {
            FabulaTechPortParm1 parm = (FabulaTechPortParm1)e.param1;
            if (parm == FabulaTechPortParm1.Create)
            {
                EventsParamSerialPort port = e.param2 as EventsParamSerialPort;
                if (port == null) return -1;
                return createFabulaTechPort(port.name, port.baudRate, e.param3 is bool ? (bool)e.param3 : true);
            }
            return initDeliveryAppOrderReceiver();
        }

        #region child screens

        public void SetChildFormToPanel(Form form)
        {
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            panelChildFrm.Controls.Add(form);
            mpActiveChildFrm = form;
            ShowHidePanel(panelChildFrm, true);
            form.Show();
            form.BringToFront();
        }

        public Panel GetChildPanelForm()
        {
            return panelChildFrm;
        }

        /// <summary>Shows the child-screen panel over the dashboard, or hides it and shows the dashboard again.</summary>
        public void ShowHidePanel(Panel panel, bool bShow)
        {
            panel.Visible = bShow;
            mPnlMain.Visible = !bShow;
            if (bShow)
            {
                FrameReposition();
                panel.BringToFront();
            }
            else
            {
                mpActiveChildFrm = null;
                panel.Controls.Clear();
                setVisibleActionBar(true);
                if (mSubMain != null) mSubMain.ISM_Show_All(false);
            }
        }

        public void ShowHidePanelWithMode(Panel panel, bool bShow, MYBELL_MODE? mybellMode)
        {
            // the mode first: hiding the panel refills the dashboard's list of the current mode
            if (!bShow && mSubMain != null)
            {
                mSubMain.ISM_UpdateMode(mybellMode);
            }
            ShowHidePanel(panel, bShow);
        }

        public void windowBringToTop()
        {
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            TopMost = true;
            Activate();
            TopMost = false;
        }

        public void windowMinimize()
        {
            WindowState = FormWindowState.Minimized;
        }

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr user32SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        /// <summary>Sends a window message to a child screen; where there is no user32 nothing receives it.</summary>
        public static IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam)
        {
            try
            {
                return user32SendMessage(hWnd, msg, wParam, lParam);
            }
            catch (DllNotFoundException)
            {
                return IntPtr.Zero;
            }
            catch (EntryPointNotFoundException)
            {
                return IntPtr.Zero;
            }
        }

        private void SetImageButton(ref GUIControl.ImageButton btn, string sImagNormal, string sImagPress = "", string sImagHover = "")
        {
            btn.NormalImage = Image.FromFile(Path.Combine(Program.mAppPath, sImagNormal));
            if (!string.IsNullOrEmpty(sImagPress))
            {
                btn.DownImage = Image.FromFile(Path.Combine(Program.mAppPath, sImagPress));
            }
            if (!string.IsNullOrEmpty(sImagHover))
            {
                btn.HoverImage = Image.FromFile(Path.Combine(Program.mAppPath, sImagHover));
            }
        }

        #endregion

        #region caller ID

        /// <summary>Readies the caller ID before login: the missed-call icon and its blink timer.</summary>
        private void InitCIDEngine()
        {
            Program.gIsCIDConnected = false;
            mAbsenceTelInfo.Clear();
            if (mPhoneIconTimer == null)
            {
                mPhoneIconTimer = new System.Windows.Forms.Timer(components);
                mPhoneIconTimer.Interval = 500;
                mPhoneIconTimer.Tick += new EventHandler(Program.Timer_PhoneIcon);
            }
            ChangePhoneIconState();
        }

        /// <summary>No caller-ID device is set: calls reach the program only as numbers typed in.</summary>
        private void LoginCID()
        {
            Program.gIsCIDConnected = false;
            UpdateDeviceStatus();
        }

        /// <summary>
        /// A call came in (from any caller-ID source): it is kept as a missed call until an order
        /// for the number is saved, and with USE_MOVE_TO_ORDER_WHEL_CALL the order screen opens
        /// with the number. 0 done, -1 no number.
        /// </summary>
        public int onCID(string sCID)
        {
            if (string.IsNullOrEmpty(sCID))
            {
                return -1;
            }
            string cid = sCID.Replace("-", string.Empty).Trim();
            if (cid.Length == 0)
            {
                return -1;
            }

            InsertCIDHistory(cid);
            mAbsenceTelInfo.RemoveAll(x => x.strTelNo == cid);
            mAbsenceTelInfo.Add(new S_ABSENCE_TEL_INFO() { strTelNo = cid, sCallTime = DateTime.Now, iOrderNo = 0 });
            if (mPhoneIconTimer != null) mPhoneIconTimer.Start();

            if (Properties.Settings.Default.USE_MOVE_TO_ORDER_WHEL_CALL)
            {
                windowBringToTop();
                Goto_OrderFormByCID(cid);
            }
            else
            {
                ToastsManager.toastsNotice("전화 수신 : " + cid, 10000);
            }
            return 0;
        }

        /// <summary>An order for the number was saved: it is no longer a missed call.</summary>
        public void RemoveAbsenceTelInfo(string cid)
        {
            if (string.IsNullOrEmpty(cid)) return;
            string tel = cid.Replace("-", string.Empty).Trim();
            mAbsenceTelInfo.RemoveAll(x => x.strTelNo == tel);
            if (mAbsenceTelInfo.Count == 0 && mPhoneIconTimer != null)
            {
                mPhoneIconTimer.Stop();
            }
            ChangePhoneIconState();
        }

        /// <summary>The phone icon blinks while there are missed calls, else shows off.</summary>
        public void ChangePhoneIconState()
        {
            mPhoneIconOn = mAbsenceTelInfo.Count > 0 && !mPhoneIconOn;
            setPictureImage(m_pboxPhoneIcon, mPhoneIconOn ? "images/v3.0/icon_phone_on.png" : "images/v3.0/icon_phone_off.png");
        }

        #endregion

        #region status, notices, ads

        /// <summary>The status icons: internet, printer, push server, delivery agency.</summary>
        public void UpdateDeviceStatus()
        {
            bool printer = false;
            if (Program.gPrintMgrList != null)
            {
                foreach (Printer.PrinterMgr p in Program.gPrintMgrList)
                {
                    if (p != null && p.mIsConnected) printer = true;
                }
            }
            setPictureImage(picLan, CommonUtil.IsConnectedToInternet() ? "images/v3.0/status_lan_on.png" : "images/v3.0/status_lan_off.png");
            setPictureImage(picPrinter, printer ? "images/v3.0/status_printer_on.png" : "images/v3.0/status_printer_off.png");
            setPictureImage(pictureBoxStatusServerConnect, yogiyoClient != null ? "images/v3.0/status_server_on.png" : "images/v3.0/status_server_off.png");
            setPictureImage(pictureBoxStatusDeliveryAgency, CommonUtil.isDeliveryAgencyEnable() ? "images/v3.0/status_agency_on.png" : "images/v3.0/status_agency_off.png");
        }

        private void setPictureImage(PictureBox box, string file)
        {
            string path = Path.Combine(Application.StartupPath, file);
            if (box.Tag as string == path) return;
            box.Tag = path;
            box.Image = File.Exists(path) ? Image.FromFile(path) : null;
        }

        /// <summary>Reads the count of new notices from the server and shows it on the notice icon.</summary>
        private void ShowNoticeWindows(bool bUpdateCount)
        {
            if (bUpdateCount && Program.gMyInfo != null && CommonUtil.IsConnectedToInternet())
            {
                Program.g_NewNoticeCount = OpenAPIBridge.GetNoticeBoardCnt();
            }
            updateNewNoticeBoardIcon();
        }

        /// <summary>Runs the daily reward-point expiry in the background unless it is running.</summary>
        private void DoAutoPointExpire()
        {
            if (!backgroundWorkerAutoPointExpire.IsBusy)
            {
                backgroundWorkerAutoPointExpire.RunWorkerAsync();
            }
        }

        /// <summary>Shows the next ad.</summary>
        private void UpdateAdvImage()
        {
            if (Program.g_BrowerADMgr == null) return;
            AdvContent adv = Program.g_BrowerADMgr.Next();
            if (adv == null || !File.Exists(adv.IMAGE_PATH)) return;
            Image old = pictureBoxAD.Image;
            pictureBoxAD.Image = Image.FromFile(adv.IMAGE_PATH);
            if (old != null) old.Dispose();
            pictureBoxAD.Invalidate();
        }

        /// <summary>Once an hour the ad folder is read again for ads added meanwhile.</summary>
        private void BrowseWebSite()
        {
            if (Program.g_BrowerADMgr == null) return;
            if (++mAdvTicks >= 60)
            {
                mAdvTicks = 0;
                Program.g_BrowerADMgr.InitData();
            }
        }

        public static DateTime GetStartDate()
        {
            return GlobalValue.LastSalesCloseDateTime;
        }

        #endregion

        #region receivers

        public int closeBaeminOrderReceiver()
        {
            try
            {
                if (mBaeminSerialPrintParser != null)
                {
                    mBaeminSerialPrintParser.close();
                    mBaeminSerialPrintParser.Dispose();
                    mBaeminSerialPrintParser = null;
                    return 0;
                }
                return 1;
            }
            catch (Exception) { return -99; }
        }

        /// <summary>0 opened, 1 off, 10 no ports, -1 one port missing, -2 open failed, -10 unpaid, -99 error.</summary>
        public int initBaeminOrderReceiver()
        {
            try
            {
                closeBaeminOrderReceiver();
                if (!CommonUtil.isPaidVersion()) return -10;
                if (!Properties.Settings.Default.DELIVERY_APP_USE_BAEMIN) return 1;
                string portOut = Properties.Settings.Default.DELIVERY_APP_BAEMIN_OUT;
                string portIn = Properties.Settings.Default.DELIVERY_APP_BAEMIN_IN;
                if (string.IsNullOrEmpty(portOut) && string.IsNullOrEmpty(portIn)) return 10;
                if (string.IsNullOrEmpty(portOut) || string.IsNullOrEmpty(portIn)) return -1;
                mBaeminSerialPrintParser = createOrderAppSerialPrintParser(portIn, 9600, ReceivedPageBaeminEventHandler);
                if (mBaeminSerialPrintParser.open() < 0) return -2;
                return 0;
            }
            catch (Exception) { return -99; }
        }

        private void receiveBaeminLasterOrder()
        {
            if (mBaeminLastOrder != null)
            {
                receiveBaeminOrder(mBaeminLastOrder);
            }
            mBaeminLastOrder = null;
        }

        /// <summary>
        /// Registers one paired Baemin order (the store copy first, else the customer copy) as a
        /// customer and an order, records it in the delivery-app history, prints it and tells the
        /// user: the Ddangyo steps (receiveDeliveryAppOrder) with the Baemin manager and settings.
        /// </summary>
        private void receiveBaeminOrder(Baemin.Model.Order orderBaemin)
        {
            if (InvokeRequired)
            {
                Invoke(new receiveBaeminOrderDelegate(receiveBaeminOrder), new object[] { orderBaemin });
                return;
            }

            receiveDeliveryAppOrder(orderBaemin, new Baemin.BaeminOrderManager(), Baemin.BaeminOrderManager.NAME, "PP001",
                Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORDER_PAPER_PRINT,
                () => Sound.SoundManager.playSoundAppOrderReceive(Properties.Settings.Default.DELIVERY_APP_BAEMIN_NOTIFICATION_SOUND, false));
        }

        /// <summary>A virtual (FabulaTech) port when one is set up, else the physical serial port.</summary>
        private SerialPrintParser2 createOrderAppSerialPrintParser(string port, int baudRate, SerialPrintParser2.ReceivedPageEventHandler handler)
        {
            if (CommonUtil.getUseVirtualSerialPort() == 1)
            {
                return new FabulaTechVSPControlParser(port, baudRate, handler);
            }
            return new GeneralSerialPrintParser(port, baudRate, handler);
        }

        private SerialPrintParserOrderSheet createOrderSheetSerialPrintParser(string id, string name, string port, int baudRate, SerialPrintParserOrderSheet.ReceivedOrderSheetEventHandler handler)
        {
            if (CommonUtil.getUseVirtualSerialPort() == 1)
            {
                return new SerialPrintParserOrderSheetFabulaTechVSP(id, name, port, baudRate, handler);
            }
            return new SerialPrintParserOrderSheetGeneral(id, name, port, baudRate, handler);
        }

        /// <summary>Makes the virtual port a delivery app prints to (kept while the program runs). 0 made, 1 already there, -1 no name.</summary>
        public int createFabulaTechPort(string portName, int baudRate, bool permanent)
        {
            if (string.IsNullOrEmpty(portName)) return -1;
            if (mFabulaTechPorts.ContainsKey(portName)) return 1;
            mFabulaTechPorts[portName] = new FabulaTech.VSPC.FTVSPCPort()
            {
                PortName = portName,
                Permanent = permanent,
                BitrateEmulation = baudRate > 0
            };
            return 0;
        }

        /// <summary>Multi-page order sheets whose wait ran out are handled with the pages they have.</summary>
        private void OrderSheetOrerTimerTick(object sender, EventArgs e)
        {
            try
            {
                foreach (OrderSheetOrder order in _orderSheetLastOrders.Orders.FindAll(o => o.isExpire))
                {
                    _orderSheetLastOrders.remove(order.Company);
                    receiveOrderSheetOrder(order);
                }
                stopOrderSheetOrderTimer();
            }
            catch (Exception ex)
            {
                Log.Error("OrderSheetOrerTimerTick", ex);
            }
        }

        #endregion
    }
}
