/*
 * Feeds caller numbers and delivery-app orders into the main form. Raw Baemin print pages can be
 * echoed to a serial printer, are parsed, and are paired by receiveBaeminOrderPaper into one
 * pending order held in mBaeminLastOrder, with a 3-second timer releasing an order whose second
 * paper never arrives. Pages that fail to parse or parse incomplete are uploaded for diagnosis.
 * Caller numbers from a serial CID device, a Sunpo ActiveX control, the KT API and the LG U+ API
 * all end in onCID. Each init method closes any earlier instance before opening, and returns 0 for
 * success, positive codes when skipped or not configured, and negative codes for failures.
 */
namespace QUADARIO.MyCall.App
{
    #region References

    using Newtonsoft.Json;
    using IBatisNet.DataMapper;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Management;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using QUADARIO.CID;
    using QUADARIO.MyCall.App;
    using QUADARIO.MyCall.App.GUIControl;
    using QUADARIO.MyCall.App.KTOpenApi;
    using QUADARIO.MyCall.App.lgu;
    using QUADARIO.MyCall.App.Model;
    using QUADARIO.MyCall.App.Notification;
    using QUADARIO.MyCall.App.Printer;
    using QUADARIO.MyCall.App.Properties;
    using QUADARIO.MyCall.App.Utils;
    using QUADARIO.MyCall.App.Yogiyo;
    using System.Linq;
using TR.CydeNia.App.Printer;
    #endregion

    public partial class FrmMain : Form, KtCallManagerEvent, LgUCallManagerEvent
    {
        #region Event Handler

        /// <summary>
        /// Entry point for one raw Baemin order page. It optionally echoes the bytes to a second
        /// serial printer and parses them. It passes the result to receiveBaeminOrderPaper and
        /// uploads the raw page through requestDiagnoseAsyncBaeminSerial when parsing fails, yields
        /// incomplete data, or throws. A test page is recognised by the parser setting testPrint,
        /// not by returning a paper.
        /// </summary>
        public void ReceivedPageBaeminEventHandler(byte[] receivedPage)
        {
            try
            {
                // A call from another thread re-enters through Invoke, so parsing, toasts and the
                // pairing state below run on the form's thread. The return keeps the first call
                // from handling the page a second time.
                if (InvokeRequired)
                {
                    Invoke(new ReceivedPageBaeminEventHandlerDelegate(ReceivedPageBaeminEventHandler), new object[] { receivedPage });
                    return;
                }

                // This has its own try block, so a printer failure is shown as a toast but does
                // not stop the page from being parsed.
                try
                {
                    #region Print Origintal Page

                    if (Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT == true)
                    {
                        // The echo needs a port name and a baud rate of at least 1. Without them
                        // the user is warned for 10 seconds and nothing is printed.
                        if (string.IsNullOrEmpty(Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_PORT) == true ||
                            Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE < 1)
                        {
                            ToastsManager.toastsError("배달의 민족 주문서 원본을 출력할 시리얼 프린터 정보를 확인 할 수 없습니다.", 10000);
                        }
                        else
                        {
                            // Sends the received bytes unchanged, using the printer class's
                            // default parity, data bits and stop bits.
                            SerialPrintDeliveryAppOrder.print(
                                Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_PORT,
                                Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE,
                                SerialPrintDeliveryAppOrder.defaultParity,
                                SerialPrintDeliveryAppOrder.defaultDataBits,
                                SerialPrintDeliveryAppOrder.defaultStopBits,
                                receivedPage,
                                false);
                        }
                    }
                    #endregion
                } catch (Exception ex)
                {
                    ToastsManager.toastsError(ex.ToString(), 10000);
                }

                // The parser sets this by reference. It is only read when no order paper comes
                // back.
                bool testPrint = false;
                Log.Debug("ReceivedPageBaeminEventHandler" + "check" + CommonUtil.getUseBaeminOrderProgram());

                #region Parse Order Paper 
                // A setting value of 1 selects BaeminOrderParser2, and any other value uses
                // BaeminOrderParser. Both take the raw page and may flag it as a test print.
                Baemin.Model.OrderPaper orderPaper = CommonUtil.getUseBaeminOrderProgram() == 1 ? Baemin.BaeminOrderParser2.parser(receivedPage, ref testPrint) 
                    : Baemin.BaeminOrderParser.parser(receivedPage, ref testPrint);
                
                if (orderPaper != null)
                {
                    // Pairing happens before the completeness checks, so an incomplete paper is
                    // still queued while its raw bytes are also reported.
                    receiveBaeminOrderPaper(
                        orderPaper
                    );
                    // Completeness is only checked when orderPaperType equals 0 or payment equals
                    // 0. Other papers are accepted as parsed.
                    if (orderPaper.orderPaperType == 0 || orderPaper.payment == 0)
                    {
                        if (orderPaper.orderTypeSub == Baemin.Model.OrderPaper.OrderTypeSub.PICKUP)
                        {
                            // Pickup orders need no address. A report is sent when the menu is
                            // null or empty, the amount is below 1, an ORDER paper lacks its
                            // number, date/time or store, or a STORE paper lacks a phone.
                            if (orderPaper.listMenu == null || orderPaper.listMenu.Count < 1 || orderPaper.amount < 1 || (orderPaper.orderPaperType == Baemin.Model.OrderPaper.OrderPaperType.ORDER && (string.IsNullOrEmpty(orderPaper.orderNumber) || string.IsNullOrEmpty(orderPaper.orderDateTime) || string.IsNullOrEmpty(orderPaper.orderStore))) || (orderPaper.orderPaperType == Baemin.Model.OrderPaper.OrderPaperType.STORE && string.IsNullOrEmpty(orderPaper.phone)))
                            {
                                QUADARIO.MyBell.App3.RequestDiagnoseAPI.requestDiagnoseAsyncBaeminSerial(Program.gMyInfo.UID, receivedPage, Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis, CommonUtil.GetMACAddress());
                            }
                        }
                        else
                        {
                            // Delivery orders also need both the lot-based and the road-name
                            // address and a phone. Any of these empty, an empty menu, an amount
                            // below 1, or an ORDER paper missing its number, date/time or store
                            // sends a report.
                            if (string.IsNullOrEmpty(orderPaper.landLotBasedAddress) || string.IsNullOrEmpty(orderPaper.roadNameAddress) || string.IsNullOrEmpty(orderPaper.phone) || orderPaper.listMenu == null || orderPaper.listMenu.Count < 1 || orderPaper.amount < 1 || (orderPaper.orderPaperType == Baemin.Model.OrderPaper.OrderPaperType.ORDER && (string.IsNullOrEmpty(orderPaper.orderNumber) || string.IsNullOrEmpty(orderPaper.orderDateTime) || string.IsNullOrEmpty(orderPaper.orderStore))))
                            {
                                QUADARIO.MyBell.App3.RequestDiagnoseAPI.requestDiagnoseAsyncBaeminSerial(Program.gMyInfo.UID, receivedPage, Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis, CommonUtil.GetMACAddress());
                            }
                        }
                    }
                }
                else if (testPrint == true)
                {
                    // A recognised test page confirms the link to the user with a 5-second toast
                    // and a printed slip carrying the same two confirmation lines under a fixed
                    // title.
                    ToastsManager.toastsInformation("배달의 민족 테스트 인쇄 확인 하였습니다.\r\n배달의 민족 연동이 정상적으로 연결 되었습니다.", 5000);

                    string recipe = "마이벨";
                    List<string> msg = new List<string>();
                    msg.Add("배달의 민족 테스트 인쇄 확인 하였습니다.");
                    msg.Add("배달의 민족 연동이 정상적으로 연결 되었습니다.");
                    Program.testPrint(recipe, msg);
                }
                else
                {
                    // The page was neither an order nor a test page, so its raw bytes are reported
                    // for analysis.
                    QUADARIO.MyBell.App3.RequestDiagnoseAPI.requestDiagnoseAsyncBaeminSerial(Program.gMyInfo.UID, receivedPage, Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis, CommonUtil.GetMACAddress());
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure in the steps above, the Invoke included, reports the raw page
                // instead of surfacing an error.
                QUADARIO.MyBell.App3.RequestDiagnoseAPI.requestDiagnoseAsyncBaeminSerial(Program.gMyInfo.UID, receivedPage, Program.gVersionApp, Program.gVersionModuleDeliveryAppOrderAnalysis, CommonUtil.GetMACAddress());
            }
        }

        #region Baemin Order Paper Analysis

        /// <summary>
        /// Pairs ORDER (customer) and STORE papers into mBaeminLastOrder, the single pending order
        /// shared with the timer tick. A paper that fills the empty half of a pending order
        /// completes it: the timer stops, receiveBaeminLasterOrder handles the order and the slot
        /// is cleared. A paper whose half is already filled first releases the pending order and
        /// then starts a new one. Example: an ORDER paper creates an order and starts the 3 s
        /// timer, and a STORE paper arriving 1 s later completes the pair. If the STORE paper never
        /// comes, the tick handles the customer half alone.
        /// </summary>
        private void receiveBaeminOrderPaper(Baemin.Model.OrderPaper orderPaper)
        {
            if (InvokeRequired)
            {
                Invoke(new receiveBaeminOrderPaperDelegate(receiveBaeminOrderPaper), new object[] { orderPaper });
                return;
            }

            try
            {
                // A null paper leaves the pending order and the timer untouched.
                if (orderPaper == null)
                {
                    return;
                }

                if (orderPaper.orderPaperType == Baemin.Model.OrderPaper.OrderPaperType.ORDER)
                {
                    if (mBaeminLastOrder == null)
                    {
                        // With no pending order, a new one starts holding only the customer paper,
                        // and the store paper gets 3 seconds to arrive.
                        mBaeminLastOrder = new Baemin.Model.Order()
                        {
                            orderType = orderPaper.orderType,
                            orderTypeSub = orderPaper.orderTypeSub,
                            customer = orderPaper,
                            store = null,
                        };
                        startBaeminOrderTimer();
                    }
                    else if (mBaeminLastOrder.customer == null && mBaeminLastOrder.store == null)
                    {
                        // An order object with both halves empty is reused rather than replaced,
                        // and the wait starts over.
                        mBaeminLastOrder.customer = orderPaper;
                        startBaeminOrderTimer();
                    }
                    else if (mBaeminLastOrder.customer == null)
                    {
                        // The store half is already waiting, so this customer paper completes the
                        // pair. The timer is stopped before processing so the tick cannot also
                        // handle this order.
                        mBaeminLastOrder.customer = orderPaper;
                        stopBaeminOrderTimer();
                        receiveBaeminLasterOrder();
                        mBaeminLastOrder = null;
                    }
                    else
                    {
                        // A customer paper is already pending, so this paper starts a new order.
                        // The old order is handled first, even with no store half, and the wait
                        // restarts with this paper.
                        stopBaeminOrderTimer();
                        receiveBaeminLasterOrder();
                        mBaeminLastOrder = null;

                        mBaeminLastOrder = new Baemin.Model.Order()
                        {
                            orderType = orderPaper.orderType,
                            orderTypeSub = orderPaper.orderTypeSub,
                            customer = orderPaper,
                            store = null,
                        };
                        startBaeminOrderTimer();
                    }
                }
                else if (orderPaper.orderPaperType == Baemin.Model.OrderPaper.OrderPaperType.STORE)
                {
                    if (mBaeminLastOrder == null)
                    {
                        // Mirrors the ORDER branch with the roles swapped: a lone store paper
                        // waits up to 3 seconds for its customer paper.
                        mBaeminLastOrder = new Baemin.Model.Order()
                        {
                            orderType = orderPaper.orderType,
                            orderTypeSub = orderPaper.orderTypeSub,
                            customer = null,
                            store = orderPaper,
                        };
                        startBaeminOrderTimer();
                    }
                    else if (mBaeminLastOrder.customer == null && mBaeminLastOrder.store == null)
                    {
                        mBaeminLastOrder.store = orderPaper;
                        startBaeminOrderTimer();
                    }
                    else if (mBaeminLastOrder.store == null)
                    {
                        // Completes a pending customer paper with its store paper and handles the
                        // pair at once.
                        mBaeminLastOrder.store = orderPaper;
                        stopBaeminOrderTimer();
                        receiveBaeminLasterOrder();
                        mBaeminLastOrder = null;
                    }
                    else
                    {
                        // A second store paper in a row releases the earlier order before this one
                        // is queued.
                        stopBaeminOrderTimer();
                        receiveBaeminLasterOrder();
                        mBaeminLastOrder = null;

                        mBaeminLastOrder = new Baemin.Model.Order()
                        {
                            orderType = orderPaper.orderType,
                            orderTypeSub = orderPaper.orderTypeSub,
                            customer = null,
                            store = orderPaper,
                        };
                        startBaeminOrderTimer();
                    }
                }
                else
                {
                    // Other paper types are not paired. They only force out an order that is still
                    // waiting.
                    if (mBaeminLastOrder != null)
                    {
                        stopBaeminOrderTimer();
                        receiveBaeminLasterOrder();
                        mBaeminLastOrder = null;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Fires 3 seconds after the last start when the missing half never arrived. Stopping first
        /// makes it fire once. The pending order is handled as it stands, with either customer or
        /// store still null.
        /// </summary>
        public void BaeminOrerTimerTick(Object Sender, EventArgs e)
        {
            try
            {
                stopBaeminOrderTimer();
                if (mBaeminLastOrder != null)
                {
                    receiveBaeminLasterOrder();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// stopBaeminOrderTimer discards the timer, so every start builds a new 3000 ms Windows
        /// Forms timer wired to BaeminOrerTimerTick, and each paper restarts the full window.
        /// Windows Forms timers tick on the UI thread, the same thread receiveBaeminOrderPaper runs
        /// on.
        /// </summary>
        private void startBaeminOrderTimer()
        {
            stopBaeminOrderTimer();
            if (mBaeminOrerTimer == null)
            {
                mBaeminOrerTimer = new System.Windows.Forms.Timer();
                mBaeminOrerTimer.Interval = 3000;
                mBaeminOrerTimer.Tick += new System.EventHandler(BaeminOrerTimerTick);
            }
            mBaeminOrerTimer.Start();
        }
        /// <summary>
        /// Stops the timer and drops the reference, so the next start creates a new instance.
        /// </summary>
        private void stopBaeminOrderTimer()
        {
            if (mBaeminOrerTimer != null)
            {
                mBaeminOrerTimer.Stop();
                mBaeminOrerTimer = null;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Returns 0 after closing and disposing an open CID device, 1 when none was open, and -99
        /// if close or dispose throws.
        /// </summary>
        public int closeCIDDevice()
        {
            try
            {
                if (mCIDManager != null)
                {
                    mCIDManager.close();
                    mCIDManager.Dispose();
                    mCIDManager = null;
                    return 0;
                }
                return 1;
            }
            catch (Exception ex)
            {
                return -99;
            }
        }

		/// <summary>
		/// Opens the serial caller-ID device using the stored port, model and baud rate. Returns 0
		/// on success, -10 for a free version, 1 when port or model is not set, -2 when open fails,
		/// -3 when a Sunpo model has no attached unit or the device reports no info, and -99 on an
		/// exception.
		/// </summary>
		public int initCIDDevice()
        {
            try
            {
                // Any earlier device is released first, so calling this again reopens it with the
                // current settings.
                closeCIDDevice();

                if (CommonUtil.isPaidVersion() == false)
                {
                    return -10;
                }

                string port = Properties.Settings.Default.CID_PORT;
                string model = Properties.Settings.Default.CID_MODEL;

                // The match ignores case, and this check runs before the test for empty settings.
                if (string.Compare("sunpo", model, true) == 0)
			    {
				    if (getConnectedSunpoDeviceCount() < 1)
				    {
					    return -3;
				    }
			    }

                if (string.IsNullOrEmpty(port) || string.IsNullOrEmpty(model))
                {
                    return 1;
                }

                int baudrate = Properties.Settings.Default.CID_BAUDRATE;
                

                mCIDManager = new CIDManager();                
                
                // The call handler is attached before open is attempted.
                mCIDManager.PhoneCallCome += new QUADARIO.CID.CIDManager.PhoneCallComeEventHandler(PhoneCallComeEventHandler);
                if(mCIDManager.open(model, port, baudrate, System.IO.Ports.Parity.None) < 0)
                {
                    return -2;
                }

                // A device that opened but returns no device info is treated as a missing unit.
                if (mCIDManager.getDeviceInfo() == null)
                {
                    return -3;
                }
                
                return 0;
            }
            catch (Exception ex)
            {
                return -99;
            }
        }

        /// <summary>
        /// True only while a manager exists and reports its port open. Any exception counts as
        /// disconnected.
        /// </summary>
        public bool isCIDDeviceConnected()
        {
            try
            {
                if (mCIDManager != null && mCIDManager.IsOpen == true)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
            }

            return false;
        }
        /// <summary>
        /// Reached through PhoneCallComeEventHandler. The channel is ignored and an empty number is
        /// dropped before onCID.
        /// </summary>
        public void phoneCallCome(string channel, string phone)
        {
            if (string.IsNullOrEmpty(phone) == false)
            {
                onCID(phone);
            }
        }

        /// <summary>
        /// Sends every call to the UI thread through Invoke without checking InvokeRequired. Invoke
        /// waits for phoneCallCome to finish, and any exception is swallowed.
        /// </summary>
        public void PhoneCallComeEventHandler(string channel, string phone)
        {
            try
            {
                Invoke(new phoneCallComeDelegate(phoneCallCome), new object[] { channel, phone });
            }
            catch (Exception ex)
            {

            }
        }

        #region Sunpo CID

        /// <summary>
        /// This and the other empty Sunpo handlers receive ActiveX events that need no action.
        /// </summary>
        private void sunpoCidDisplayDbgMessage(object sender, AxMULTICIDLib._DMulticidEvents_displayDbgMessageEvent e)
        {
        }

        /// <summary>
        /// Acts only when the active CID manager is a Sunpo model. The message is read by position:
        /// the character at index 2 must equal 2, index 3 holds the number's length, and the number
        /// starts at index 4. Example: if the index-3 character has value 10, the number is
        /// Substring(4, 10). A message too short for its length throws, and the exception is
        /// ignored.
        /// </summary>
        private void sunpoCidCidMsgRx(object sender, AxMULTICIDLib._DMulticidEvents_CidMsgRxEvent e)
        {
            try
            {
                if (mCIDManager != null && mCIDManager.isSunpo() == true)
                {
                    string cidMsg = e.cidMsg;
                    if (cidMsg[2] == 2)
                    {
                        int length = cidMsg[3];
                        string phone = cidMsg.Substring(4, length);
                        if (string.IsNullOrEmpty(phone) == false)
                        {
                            onCID(phone);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void sunpoCidDeviceChange(object sender, EventArgs e)
        {
        }

        private void sunpoCidHookStateChange(object sender, AxMULTICIDLib._DMulticidEvents_HookStateChangeEvent e)
        {
        }

        private void sunpoCidRingEvent(object sender, AxMULTICIDLib._DMulticidEvents_RingEventEvent e)
        {
        }

        /// <summary>
        /// Asks the Sunpo control for the dialer type of blocks 0 through 3 and counts those
        /// reporting 3, 19 or 35, so the result is 0 to 4. A failure in the control returns 0,
        /// which initCIDDevice treats as no device.
        /// </summary>
        public int getConnectedSunpoDeviceCount()
        {
            try
            {
                int count = 0;
                for (short block = 0; block < 4; block++)
                {
                    switch (axMulticid1.GetDialerType(block))
                    {
                        case 3:
                        case 19:
                        case 35:
                            count++;
                            break;
                    }
                }
                return count;
            }
            catch (Exception ex)
            {
            }
            return 0;
        }

        #endregion

        /// <summary>
        /// KT call-manager callback. Only a ringing status with a non-empty caller reaches onCID,
        /// and nothing is passed on once _ktCallManager has been cleared.
        /// </summary>
        public void eventCid(string sCaller, string sCallee, string sResult, string sMiSeqno, string sEventData)
        {
            if (_ktCallManager != null && _ktCallManager.isCallRingingStatus(sResult) == true && string.IsNullOrEmpty(sCaller) == false)
            {
                onCID(sCaller);
            }
        }

        #region KT OpenApi
        /// <summary>
        /// Returns 1 and does nothing when the OS major version is below 6, the same guard
        /// initKTCallManager uses. Otherwise it logs out any session and returns 0, or -99 on an
        /// exception.
        /// </summary>
        public int closeKTCallManager()
        {
            try
            {
                if (System.Environment.OSVersion.Version.Major < 6)
                {
                    return 1;
                }
                if (_ktCallManager != null)
                {
                    _ktCallManager.logout();
                    _ktCallManager = null;
                }
                return 0;
            }
            catch (Exception ex)
            {
                return -99;
            }
        }

        /// <summary>
        /// Replaces any existing session with a new KtCallManager bound to the KT ActiveX control,
        /// with this form receiving its events. Returns login's result for the user's UID and the
        /// given encrypted credential.
        /// </summary>
        public int initKTCallManager(string encrypted)
        {
            try {
                if (System.Environment.OSVersion.Version.Major < 6) {
                    return 1;
                }
                closeKTCallManager();
                _ktCallManager = new KtCallManager(_axKTPCBizX1, this);
                return _ktCallManager.login(Program.gMyInfo.UID, encrypted);
            } catch (Exception ex) {
                return -99;
            }
        }

        public int initKTCallManager()
        {
            try {
                // Uses the credential saved in settings.
                return initKTCallManager(Properties.Settings.Default.CID_KT_CALL_MANAGER);
            } catch (Exception ex) {
                return -99;     
            }  
        }

        public bool isConnectedKTCallManager()
        {
            try {
                // True only when a manager exists and reports a logged-in session.
                if (_ktCallManager != null && _ktCallManager.isLogined == true) {
                    return true;
                }
            } catch (Exception ex) {
            
            }
            return false;
        }

        /// <summary>
        /// Calls the ActiveX control directly with KtCallManager's auth key, so it does not need a
        /// logged-in manager. Exceptions become -99.
        /// </summary>
        public int KTCallManagerLineJoin() {
            try {
                return _axKTPCBizX1.LineJoin(KtCallManager.getAuthKey());
            } catch (Exception ex) {
                return -99;
            }
        }

        /// <summary>
        /// Needs _ktCallManager. When it is null, the resulting exception returns -99. The default
        /// mode and style are passed through unchanged.
        /// </summary>
        public int KTCallManagerShowConfig(int nMode = 36880, int nStyle = 0) {
            try {
                return _ktCallManager.showConfig(nMode, nStyle);
            } catch (Exception ex) {
                return -99;
            }
        }

        /// <summary>
        /// This and KTCallManagerHelpEx open control dialogs for KtCallManager's server and ignore
        /// failures.
        /// </summary>
        public void KTCallManagerFindPasswdEx() {
            try {
                _axKTPCBizX1.FindPasswdEx(KtCallManager.getServer());
            } catch (Exception ex) {
            
            }
        }

        public void KTCallManagerHelpEx() {
            try {
                _axKTPCBizX1.HelpEx(KtCallManager.getServer());
            } catch (Exception ex) {
            
            }
        }


        #endregion

        /// <summary>
        /// Same return codes as closeKTCallManager, for the LG U+ API, but exceptions are also
        /// logged.
        /// </summary>
        public int closeLGUOpenApi()
        {
            try
            {
                if (System.Environment.OSVersion.Version.Major < 6)
                {
                    return 1;
                }
                if (_lgUManager != null)
                {
                    _lgUManager.logout();
                    _lgUManager = null;
                }
                return 0;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return -99;
            }
        }
        /// <summary>
        /// Returns 1 when the OS major version is below 6. Otherwise it replaces any session with a
        /// new LgUManager and returns its login result. The third login argument is always an empty
        /// string.
        /// </summary>
        public int initLGUOpenApi(string encrypted)
        {
           
            try
            {
                if (System.Environment.OSVersion.Version.Major < 6)
                {
                    return 1;
                }
                closeLGUOpenApi();
                _lgUManager = new LgUManager(_axLGUBaseOpenApi, this);
                return _lgUManager.login(Program.gMyInfo.UID, encrypted, "");
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return -99;
            }
        }

        public int initLGUOpenApi()
        {
            try
            {
                // Uses the credential stored in settings.
                return initLGUOpenApi(Properties.Settings.Default.CID_LGU_OPENAPI);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return -99;
            }
        }

        public bool isConnectedLGUOpenApi()
        {
            try
            {
                if (_lgUManager != null && _lgUManager.isConnected() == true)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return false;
        }

        /// <summary>
        /// LG U+ ring callback. It moves to the UI thread, passes a non-empty caller to onCID and
        /// logs a negative result code. The callee is ignored.
        /// </summary>
        public void onRing(string caller, string callee)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    onRing(caller, callee);
                }); 
                return;
            }

            if (string.IsNullOrEmpty(caller) == false)
            {
                int rc = onCID(caller);
                if (rc < 0)
                {
                    Log.Error("onRing error : " + rc);
                }
            }
        }

        /// <summary>
        /// Only moves to the UI thread. The login status is not acted on.
        /// </summary>
        public void onLogin(int status)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    onLogin(status);
                });
                return;
            }

        }

        /// <summary>
        /// Moves to the UI thread, then warns for 10 seconds that the LG U+ caller-ID server
        /// connection was lost.
        /// </summary>
        public void onNetworkError() 
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    onNetworkError();
                });
                return;
            }

            ToastsManager.toastsWarning("LGU+ 발신자 표시 서버 연결이 끊어졌습니다.", 10000);
        }

        /// <summary>
        /// Picks the lit or unlit notice icon from the new-notice count, uses the same image for
        /// all three button states, and repaints. Failures are ignored.
        /// </summary>
        public void updateNewNoticeBoardIcon()
        {
            try {
                if(Program.g_NewNoticeCount > 0) {
                    SetImageButton(ref buttonBoardNotice, "./images/v3.0/topicon03_on.png", "./images/v3.0/topicon03_on.png", "./images/v3.0/topicon03_on.png");
                }
                else {
                    SetImageButton(ref buttonBoardNotice, "./images/v3.0/topicon03_off.png", "./images/v3.0/topicon03_off.png", "./images/v3.0/topicon03_off.png");
                }
                buttonBoardNotice.Invalidate();
            } catch(Exception ex)  { }
        }

        /// <summary>
        /// Opens the serial receiver for Yogiyo order pages. Returns 0 on success, -10 for a free
        /// version, 1 when Yogiyo is disabled, 10 when neither port is set, -1 when only one is
        /// set, -2 when the port fails to open, and -99 on exceptions. Both ports must be set, but
        /// the parser listens only on the input port, at a fixed 9600 baud, and passes pages to
        /// ReceivedPageYogiyoEventHandler.
        /// </summary>
        public int initYogiyoOrderReceiver()
        {
            try
            {
                closeYogiyoOrderReceiver();

                if (CommonUtil.isPaidVersion() == false)
                {
                    return -10;
                }

                if (Settings.Default.DELIVERY_APP_USE_YOGIYO == false)
                {
                    return 1;
                }

                string portOut = Properties.Settings.Default.DELIVERY_APP_YOGIYO_OUT;
                string portIn = Properties.Settings.Default.DELIVERY_APP_YOGIYO_IN;
                if (string.IsNullOrEmpty(portOut) && string.IsNullOrEmpty(portIn))
                {
                    return 10;
                } else if (string.IsNullOrEmpty(portOut) || string.IsNullOrEmpty(portIn))
                {
                    return -1;
                }
                mYogiyoSerialPrintParser = createOrderAppSerialPrintParser(portIn, 9600,
                    new SerialPrintParser2.ReceivedPageEventHandler(ReceivedPageYogiyoEventHandler));

                if (mYogiyoSerialPrintParser.open() < 0)
                {
                    return -2;
                }

                return 0;
            }
            catch (Exception ex)
            {
                return -99;
            }
        }

        /// <summary>
        /// Returns 0 after closing and disposing the parser, 1 when none was open, and -99 on
        /// exceptions.
        /// </summary>
        public int closeYogiyoOrderReceiver()
        {
            try
            {
                if (mYogiyoSerialPrintParser != null)
                {
                    mYogiyoSerialPrintParser.close();
                    mYogiyoSerialPrintParser.Dispose();
                    mYogiyoSerialPrintParser = null;
                    return 0;
                }
                return 1;
            }
            catch (Exception ex)
            {
                return -99;
            }
        }

        /// <summary>
        /// Moves to the UI thread, refreshes the device status display, then shows a 10-second
        /// communication-error toast.
        /// </summary>
        public void OnYogiyoError(string err) {
            if (this.InvokeRequired)
            {
                this.Invoke(new OnYogioErrorDelegate(OnYogiyoError), new object[] { err });
                return;
            }
            UpdateDeviceStatus();
            ToastsManager.toastsError("알림 수신 서버 통신 오류", 10000);
        }
        /// <summary>
        /// JSON order callback. It is ignored unless both the Yogiyo option and its SMS option are
        /// on. A parsed paper is wrapped as an order holding only the customer half and passed to
        /// receiveYogiyoOrder. A null result or a parse failure drops the order without notice.
        /// </summary>
        public void OnYogiyoOrder(string jsonOrder) {
            try {
                if (this.InvokeRequired)
                {
                    this.Invoke(new OnYogioOrderDelegate(OnYogiyoOrder), new object[] { jsonOrder });
                    return;
                }

                if (Properties.Settings.Default.DELIVERY_APP_USE_YOGIYO == false || Properties.Settings.Default.DELIVERY_APP_YOGIYO_SMS == false)
                {
                    return;
                }
                Yogiyo.Model.OrderPaper temp = Yogiyo.Model.OrderPaper.FromJson(jsonOrder);
                if (temp != null) {
                    receiveYogiyoOrder(
                        new Yogiyo.Model.Order() {
                            customer = temp,
                            store = null
                        }
                    );
                }
            } catch (Exception) { }
        }

        /// <summary>
        /// Moves to the UI thread and forwards the command and credentials to yogiyoClient when one
        /// exists. Errors are swallowed.
        /// </summary>
        public void OnYogiyoSocketSend(QUADARIO.ValdeVel.Core.Common.Model.Command cmd, string id, string password, string msg)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new OnYogiyoSocketSendDelegate(OnYogiyoSocketSend), new object[] { cmd, id, password, msg });
                    return;
                }

                if (null != yogiyoClient)
                {
                    yogiyoClient.Send(cmd, id, password, msg);
                }
            }
            catch (Exception) { }
        }

    }
}
