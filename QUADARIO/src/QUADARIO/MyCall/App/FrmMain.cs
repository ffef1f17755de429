/*
 * Runs the main window of the application. After the window is shown, it handles login, then
 * starts caller-ID input, telephony controls, virtual serial ports, delivery-app order receivers,
 * a notification socket client, and map and logo updates. Each of these depends on settings and on
 * whether the paid version is active. Screens are changed by clearing panelChildFrm and hosting
 * one child form in it through SetChildFormToPanel, and mpActiveChildFrm tells which screen is
 * current. A periodic timer then refreshes the clock, order status, images, backups and statistics
 * managers, while static helpers read and upsert key/value rows of the MYSETTING group through the
 * DAO.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Management;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Linq.Expressions;
using System.Net;
using QUADARIO.MyCall.App.Common;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.DataManage;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.Provision;
using QUADARIO.MyCall.App.OrderSheetProcess;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Yogiyo;
using QUADARIO.MyCall.App.KTOpenApi;
using QUADARIO.MyCall.App.lgu;
using QUADARIO.MyCall.App.Notification;
using Newtonsoft.Json;
using QUADARIO.MyCall.App.V2.Model;
using QUADARIO.MyCall.App.V2.Forms;
using TR.CydeNia.App.Printer;

namespace QUADARIO.MyCall.App
{
    public partial class FrmMain : Form, KtCallManagerEvent, LgUCallManagerEvent
    {
        /// <summary>
        /// Routes an incoming caller ID. With no child form, it opens a fresh order screen. An open
        /// order grid is kept, and the number is only queued through SetWaitingCID. Any other child
        /// form is sent message 0x0500, closed, its panel hidden, and replaced by a new order
        /// screen that carries the number.
        /// </summary>
        private void Goto_OrderFormByCID(string sCID)
        {
            if (mpActiveChildFrm == null)
            {
                Goto_OrderForm(sCID);
                return;
            }

            if (mpActiveChildFrm != null)     //활성화된 자식 폼 확인
            {
                if (mpActiveChildFrm.Name != "FormOrderTab2")      //그리드는 종료하지 않고 닫지 않는다
                {
                    bool bExitFrm = true;
                    // The shop-order tab is never closed here, so a call that arrives while it is
                    // open passes through this method without being shown anywhere.
                    if (mpActiveChildFrm.Name == "FormOrderTabShop") bExitFrm = false;

                    if (bExitFrm)
                    {
                        // SendMessage is synchronous, so the child has processed message 0x0500
                        // before Close runs and its window handle is destroyed.
                        SendMessage(mpActiveChildFrm.Handle, (uint)0x0500, (IntPtr)0, (IntPtr)0);//자식 폼으로 메시지를 보냄.
                        mpActiveChildFrm.Close();
                        ShowHidePanel(panelChildFrm, false);

                        Goto_OrderForm(sCID);
                        return;
                    }
                }
                else if (mpActiveChildFrm.Name == "FormOrderTab2")
                {
                    // Both order-tab classes are matched by the same Name, so Program.UseV2 picks
                    // the cast. The flag agrees with the hosted form because Goto_OrderForm
                    // branches on the same flag; if they disagreed, the direct cast would throw
                    // InvalidCastException.
                    if (Program.UseV2)
                    {
                        FormV2OrderTab tab = (FormV2OrderTab)mpActiveChildFrm;
                        tab.SetWaitingCID(sCID);
                    }
                    else
                    {
                        FormOrderTab2 tab = (FormOrderTab2)mpActiveChildFrm;
                        tab.SetWaitingCID(sCID);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the whole start-up sequence once the window is visible. Login comes first, and a
        /// refused login closes the form before any device, socket or receiver is started. Each
        /// later step stands alone: a failing integration shows a message box or toast, and
        /// start-up carries on with the next step.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            // InitCIDEngine runs before the login dialog, so it has already run even when login
            // fails and the form closes.
            InitCIDEngine();

            if (Properties.Settings.Default.RUN_SCREENKEYBOARD)
            {
                System.Diagnostics.Process.Start("OSK.exe"); //ON SCREEN 가상키보드 화면
            }


            // DoLogIn shows a modal dialog. It returns false both for a refused login and for a
            // failed post-login data step, and either case closes this main window.
            if (!DoLogIn())
            {
                Close();
                return;
            }


            initDeliveryAgency();

            // The last sales-close time and record are loaded once per start into process-wide
            // GlobalValue fields, after login so the DAO work follows a completed login.
            GlobalValue.LastSalesCloseDateTime = this.mDao.SelectLastSalesCloseDateTime();
            GlobalValue.LastSalesClose = this.mDao.SelectLastClosingData("");

            // POS 연동 설정
            // 보안상 v0.7.11 배포와 동시에 POS 연동 초기화 동작 수행.
            if (CommonUtil.isPosEnabled())
            {
                // With POS interworking enabled, each of the two POS setting flags triggers its
                // own invalidate call at start-up, and only when that flag is set.
                if (Program.gPosManager.POSInterworking.setting.isStartMinimize)
                {
                    Program.gPosManager.invalidateMyInfo(null, true);
                }


                if (Program.gPosManager.POSInterworking.setting.isStartUpdateGoods)
                {
                    Program.gPosManager.invalidateFillGoodsWaitDialog(null, true);
                }

            }

            ShowNoticeWindows(true);
            this.mSubMain.ISM_Show_All(true);

            //20160306 KtOpenApi가 비활성화 되어있어도 org_XXX 테이블을 생성 할 필요가 있음
            _axKTPCBizX1 = new AxKTPCBizLib.AxKTPCBizX();
            // Both telephony ActiveX controls are created and added to Controls before the CID
            // type is checked, so they exist whichever caller-ID source is chosen below.
            this.Controls.Add(_axKTPCBizX1);

            // The control gets zero size, so it is part of the form without taking visible space,
            // while Visible stays true.
            _axLGUBaseOpenApi = new AxLGUBASEOPENAPILib.AxLGUBaseOpenApi
            {
                Size = new System.Drawing.Size(0, 0),
                Location = new System.Drawing.Point(10, 10),
                Visible = true
            };
            this.Controls.Add(_axLGUBaseOpenApi);

            // getCIDType selects one caller-ID source: 0 logs in through LoginCID, 1 opens a local
            // CID device, 2 starts the call-manager client, and 3 starts the open-API client. Any
            // other value starts none of them.
            int cidType = CommonUtil.getCIDType();
            switch (cidType)
            {
                case 0:
                    LoginCID();
                    break;
                case 1:
                    int rtn = initCIDDevice();

                    // A negative return from initCIDDevice means failure. The device is closed
                    // again and the numeric code is shown in the error text.
                    if (rtn < 0)
                    {
                        MsgBox.Error(string.Format("CID 장치를 연결 할 수 없습니다.({0})", rtn));
                        closeCIDDevice();
                    }
                    break;
                case 2:
                    //20170209 Xp에서는 ktcallmgr 사용불가
                    if (Environment.OSVersion.Version.Major < 6)
                    {
                        // A Windows major version below 6 means XP or older. The setting is
                        // cleared and saved so the option stays off on later starts, and no
                        // initialisation is attempted.
                        Properties.Settings.Default.CID_KT_CALL_MANAGER = string.Empty;
                        Properties.Settings.Default.Save();
                        MsgBox.Inform("KT 통화매니저는 Windows XP를 지원하지 않습니다.");
                    }
                    else
                    {
                        // Success is judged by KtCallManagerError.isSuccess rather than a sign
                        // check. On failure the manager is closed first, and the message shows
                        // both the numeric code and its text.
                        int rtnKtCallManager = initKTCallManager();
                        if (!KtCallManagerError.isSuccess(rtnKtCallManager))
                        {
                            closeKTCallManager();
                            MsgBox.Error(string.Format("KT 통화매니저에 로그인 할수 없습니다.({0})\r\n{1}", rtnKtCallManager,KtCallManagerError.getResultMessage(rtnKtCallManager)));
                        }
                    }
                    break;
                case 3:
                    //20170209 XP 에서는초기화 작동 안함
                    if (Environment.OSVersion.Version.Major < 6)
                    {
                        // Same XP handling as the call-manager branch: clear and save the setting,
                        // inform, and skip initialisation.
                        Properties.Settings.Default.CID_LGU_OPENAPI = string.Empty;
                        Properties.Settings.Default.Save();
                        MsgBox.Inform("LGU+ OpenAPi는 Windows XP를 지원하지 않습니다.");
                    }
                    else
                    {
                        // For this client any negative result counts as failure, and the client is
                        // closed before the error is shown.
                        int rtnLgu = initLGUOpenApi();
                        if (rtnLgu < 0)
                        {
                            closeLGUOpenApi();
                            MsgBox.Error(string.Format("LGU+ OPEN API에 로그인 할수 없습니다.({0})", rtnLgu));
                        }
                    }
                    break;
            }



            // fabula tech virtual serial port device init
            if (CommonUtil.isPaidVersion() && CommonUtil.getUseVirtualSerialPort() == 1)
            {
                // Virtual serial ports are handled only in the paid version with the virtual-port
                // option on. Permanent is copied from settings before any port is created.
                FabulaTechVSPControlParser.Permanent = Properties.Settings.Default.VIRTUAL_SERIAL_PORT_PERMANENT;
                // Ports are created here only when the sub option is 0 and ports are not
                // permanent. Each enabled app with a non-empty output name gets its own port,
                // created with the same 9600 and true arguments. An app that is enabled but has an
                // empty name is skipped without a message.
                if (CommonUtil.getUseVirtualSerialPortSub() == 0 && Properties.Settings.Default.VIRTUAL_SERIAL_PORT_PERMANENT == false)
                {
                    if (Properties.Settings.Default.DELIVERY_APP_USE_BAEMIN)
                    {
                        string fileName = Properties.Settings.Default.DELIVERY_APP_BAEMIN_OUT;
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            createFabulaTechPort(fileName, 9600, true);
                        }
                    }

                    if (Properties.Settings.Default.DELIVERY_APP_USE_YOGIYO)
                    {
                        string fileName = Properties.Settings.Default.DELIVERY_APP_YOGIYO_OUT;
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            createFabulaTechPort(fileName, 9600, true);
                        }
                    }

                    if (Properties.Settings.Default.DELIVERY_APP_USE_COUPANGEATS)
                    {
                        string fileName = Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_OUT;
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            createFabulaTechPort(fileName, 9600, true);
                        }
                    }

                    if (Properties.Settings.Default.DELIVERY_APP_USE_SPECIAL_DELIVERY)
                    {
                        string fileName = Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_OUT;
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            createFabulaTechPort(fileName, 9600, true);
                        }
                    }

                    //20200210 땡겨요
                    if (Properties.Settings.Default.DELIVERY_APP_USE_DDANGYO)
                    {
                        string fileName = Properties.Settings.Default.DELIVERY_APP_DDANGYO_OUT;
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            createFabulaTechPort(fileName, 9600, true);
                        }
                    }

                    if (Properties.Settings.Default.ORDER_APP_ANALYSIS_USE)
                    {
                        string fileName = Properties.Settings.Default.ORDER_APP_ANALYSIS_OUT;
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            createFabulaTechPort(fileName, 9600, true);
                        }
                    }
                }
            }

            // Each receiver init returns a negative value on failure. The init always runs because
            // it is the left side of the && expression, but the error box appears only in the paid
            // version, so other installs fail without a message.
            if (initBaeminOrderReceiver() < 0 && CommonUtil.isPaidVersion())
            {
                MsgBox.Error("배달의 민족 주문 연동을 시작 할 수 없습니다.\r\n\"환경설정\"메뉴에서 \"주문호출 -> 배달의 민족\" 설정을 확인 하십시오.");
            }

            if (initYogiyoOrderReceiver() < 0 && CommonUtil.isPaidVersion())
            {
                MsgBox.Error("요기요 주문 연동을 시작 할 수 없습니다.\r\n\"환경설정\"메뉴에서 \"주문호출 -> 요기요\" 설정을 확인 하십시오.");
            }

            #region 요기요 알림 서버

            // The notification socket is used only when user info is loaded. The provisioned
            // socket host is resolved through DNS, and a lookup failure is logged and leaves an
            // empty address list.
            if (Program.gMyInfo != null)
            {
                IPAddress[] ips = new IPAddress[0];
                try
                {
                    ips = Dns.GetHostAddresses(Provision.ProvisionManager.Provision.socket);
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }
                // Only the first resolved address is used. With no address, no client is created
                // or connected.
                IPAddress ip = ips.FirstOrDefault();

                if (ip != null)
                {
                    string ip1 = ip.ToString();
                    int port = Properties.Settings.Default.MYCALL_TCP_DEAMON_PORT;
                    // The user's UID is sent as the nickname on connect, with the port taken from
                    // MYCALL_TCP_DEAMON_PORT.
                    string sNick = Program.gMyInfo.UID;

                    if (CommonUtil.isPaidVersion())
                    {
                        // A client is created when at least one of these is enabled: SMS-based
                        // order alerts for that app, the delivery agency, or company-user app
                        // orders (a non-null, non-empty list).
                        bool useYogiyo = Properties.Settings.Default.DELIVERY_APP_USE_YOGIYO && Properties.Settings.Default.DELIVERY_APP_YOGIYO_SMS;
                        bool useDeliveryAgency = Properties.Settings.Default.DELIVERY_AGENCY_USE;
                        bool useOrderAppCompanyUser = Program.gMyInfo.USER_APP_ORDER_COMPANY_USER != null && Program.gMyInfo.USER_APP_ORDER_COMPANY_USER.Count > 0;

                        if (useYogiyo || useDeliveryAgency || useOrderAppCompanyUser)
                        {
                            // All handlers are attached before Connect, so messages and status
                            // changes raised after connecting reach their handlers.
                            yogiyoClient = new YogiyoSocketClient();
                            yogiyoClient.errHandler += OnYogiyoError;
                            yogiyoClient.msgHandler += OnYogiyoOrder;
                            yogiyoClient.sndHandler += OnYogiyoSocketSend;
                            yogiyoClient.statusChangeHandler += OnYogiyoStatusChange;
                            yogiyoClient.deliveryAgencyNotificationHandler += OnDeliveryAgencyNotification;
                            yogiyoClient.deliveryAgencyNotificationHandlerV2 += OnDeliveryAgencyNotificationV2; 
                            yogiyoClient.orderAppNotificationHandler += OnOrderAppNotification;
                        }

                        // Connect runs whenever yogiyoClient is non-null, whether it was just
                        // created above or already held a client.
                        if (yogiyoClient != null)
                        {
                            yogiyoClient.Connect(ip1, port, sNick);
                        }
                    }
                }
            }
            #endregion
           


            if (initCoupangEatsOrderReceiver() < 0 && CommonUtil.isPaidVersion())
            {
                MsgBox.Error("쿠팡이츠 주문 연동을 시작 할 수 없습니다.\r\n\"환경설정\"메뉴에서 \"주문호출 -> 쿠팡이츠\" 설정을 확인 하십시오.");
            }

            if (initSpecialDeliveryOrderReceiver() < 0 && CommonUtil.isPaidVersion())
            {
                MsgBox.Error("배달특급 주문 연동을 시작 할 수 없습니다.\r\n\"환경설정\"메뉴에서 \"주문호출 -> 배달특급\" 설정을 확인 하십시오.");
            }

            #region 땡겨요 initDDangyoOrderReceiver
            if (initDdangyoOrderReceiver() < 0 && CommonUtil.isPaidVersion())
            {
                MsgBox.Error("땡겨요 주문 연동을 시작 할 수 없습니다.\r\n\"환경설정\"메뉴에서 \"주문호출 -> 땡겨요\" 설정을 확인 하십시오.");
            }
            #endregion

            // The order-platform data and resources are refreshed after all delivery-app receivers
            // have been started, and only in the paid version.
            if (CommonUtil.isPaidVersion())
            {
                OrderPlatform.invalidate();
                OrderPlatform.invalidateResource();
            }

            // Failures of these two services are shown as toasts instead of blocking message
            // boxes, and again only in the paid version.
            if (initOrderSheetProcessReceiver() < 0  && CommonUtil.isPaidVersion())
            {
                ToastsManager.toastsError("주문서 처리 서비스를 시작 할 수 없습니다.");
            }


            if (initAppOrderPrintAnalysisReceiver() < 0 && CommonUtil.isPaidVersion())
            {
                ToastsManager.toastsError("주문앱 인쇄 분석을 시작 할 수 없습니다.");
            }

            // initOrderServer runs on every start, with no version check, and its result is not
            // examined.
            initOrderServer();



            if (Program.gMyInfo != null)
            {
                // The last-run times of automatic backup and point expiry are cached on gMyInfo. A
                // missing settings row yields the fallback date from GetAppDBSettingUpdateDT.
                Program.gMyInfo.AUTOBACKUPDT = FrmMain.GetAppDBSettingUpdateDT(this.mDao, "AUTOBACKUPDT");
                Program.gMyInfo.AUTO_POINT_EXPIRE_DT = FrmMain.GetAppDBSettingUpdateDT(this.mDao, "AUTO_POINT_EXPIRE_DT");

                // 20150820, 자동선불등록 회사코드 자동업데이트 프로세스 ( 1회 )
                if (FrmMain.GetAppDBSettingUpdateDT(this.mDao, "GET_PREPAIDCMPCODE").Year < 2016)
                {
                    // The fallback date for a missing row lies before the year checked above, so
                    // this sync runs on every start until it succeeds. Only a successful
                    // SyncPrepaidComp writes the marker row, so a failed sync is retried next
                    // time.
                    FormInputPrepaidCompany form = new FormInputPrepaidCompany();
                    if (form.SyncPrepaidComp())
                    {
                        FrmMain.SetAppDBSetting(this.mDao, "GET_PREPAIDCMPCODE", "GET_PREPAIDCMPCODE");
                    }
                }
                this.mSubMain.ISM_Show_Customer();
            }
            this.mSubMain.ISM_Show_MyVersion();
            // Point expiry runs once here, and again from the timer tick whenever the user has
            // been idle past the configured threshold.
            DoAutoPointExpire();

            //지도 이미지 업데이트
            m_Thread = new Thread(new ThreadStart(DownloadImage));
            // The image download runs on a separate thread, so the slow network step does not hold
            // up the rest of Shown. DownloadImage then refreshes the logo from that thread.
            m_Thread.Start();

            //지도 버전 체크
            float dbVersion;
            float dbServerVersion;

            // TryParse leaves 0 for a missing or malformed value. Local "1.2" and server "1.3"
            // give 1.2 < 1.3, so the prompt shows. An unreadable server value (0) never prompts,
            // while an unreadable local value prompts whenever the server value is positive.
            float.TryParse(Properties.Settings.Default.DORO_CODE_DB_VERSION, out dbVersion);
            float.TryParse(Properties.Settings.Default.DORO_CODE_DB_VERSION_SERVER, out dbServerVersion);
            if (dbVersion < dbServerVersion)
            {
                MsgBox.Inform("최신 지도 데이터가 서버에 업데이트 되었습니다.\n\n" +
                    "설치된 마이벨을 사용하시려면 반드시 업데이트된 지도를 다운로드해야 합니다.");

                new FormManager_DownloadMapData(true).ShowDialog(this);

                // After the modal download dialog closes, the current local version is saved as
                // the version the user was last asked about.
                Properties.Settings.Default.DORO_CODE_DB_ASK_DOWN_LOAD_VERSION = Properties.Settings.Default.DORO_CODE_DB_VERSION;
                Properties.Settings.Default.Save();
            }

            #region POS연동 상태
            // A non-empty gPosInterworking means POS mode was requested. A negative
            // gPosInterworkingError reports that it could not start; otherwise an information
            // toast confirms it.
            if (!string.IsNullOrEmpty(Program.gPosInterworking))
            {
                if (Program.gPosInterworkingError < 0)
                {
                    ToastsManager.toastsError(string.Format("POS 연동 모드로 실행 할 수 없습니다.{0}", Program.gPosInterworkingError));
                }
                else
                {
                    ToastsManager.toastsInformation("POS 연동 모드로 실행 되었습니다.", 5000);
                }

                // 자동 창모드 후보 확인
                if (Program.gPosManager.POSInterworking.setting.isStartMinimize)
                {
                    windowMinimize();
                }
            }
            #endregion

            // The title bar and two labels show the default delivery agency's bank details.
            // Nothing is updated when there is no agency, when the bank name or account is empty,
            // or when the composed text equals mDeliveryAgencyBankAccount, so unchanged details
            // are not written again.
            QUADARIO.MyCall.App.Model.Agency selected = ProductUtils.getDefaultAgency();

            if (selected != null && !string.IsNullOrEmpty(selected.BANK_NAME) && !string.IsNullOrEmpty(selected.BANK_ACCOUNT))
            {
                string nextDeliveryAgencyBankAccount = "은행명 : " + selected.BANK_NAME + ", 계좌번호 : " + selected.BANK_ACCOUNT + ", 예금주 : " + selected.BANK_OWNER;
                
                if (string.Compare(mDeliveryAgencyBankAccount, nextDeliveryAgencyBankAccount) != 0)
                {
                    string formText = "스마트포스 마이벨, 고객센터 : 070-0000-0000, 배달대행 예치금계좌 : "+ nextDeliveryAgencyBankAccount;
                    string labelText1 = selected.BANK_NAME + ", " + selected.BANK_OWNER;
                    string labelText2 = selected.BANK_ACCOUNT;

                    // InvokeRequired handles a call from a thread other than the one that owns the
                    // window. Both branches set the same three texts.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.Text = formText;
                            this.labelBankAccount1.Text = labelText1;
                            this.labelBankAccount2.Text = labelText2;
                        }));
                        return;
                    }
                    else
                    {
                        this.Text = formText;
                        this.labelBankAccount1.Text = labelText1;
                        this.labelBankAccount2.Text = labelText2;
                    }

                    mDeliveryAgencyBankAccount = nextDeliveryAgencyBankAccount;
                }
            }
        }

        /// <summary>
        /// 로고등 이미지 다운로드
        /// </summary>
        private void DownloadImage()
        {
            // Runs on m_Thread. Init must succeed before DownLoad runs, but the logo is refreshed
            // from whatever files are on disk even when Init fails.
            if (mDnImageMgr != null)
            {
                //로고 및 광고 이미지 설정
                if (mDnImageMgr.Init())
                {
                    mDnImageMgr.DownLoad();
                }
                UpdateLogoImage();
            }
        }
        /// <summary>
        /// Picks a logo file and applies it. Returns 0 when applied, -10 with no image manager, -1
        /// when no file exists at the chosen path, and -99 on any exception.
        /// </summary>
        private int UpdateLogoImage()
        {
            try
            {
                if (mDnImageMgr == null) return -10;

                string strLogoPath = string.Empty;

                // An empty logo URL on loaded user info selects the bundled default image. In
                // every other case, including a null gMyInfo, the downloaded MAINLOGO path is
                // used.
                if (Program.gMyInfo != null && string.IsNullOrEmpty(Program.gMyInfo.LOGOIMG_URL))
                {
                    strLogoPath = Path.Combine(Program.mAppPath, "images/v3.0/logo_default.png");
                }
                else
                {
                    strLogoPath = mDnImageMgr.GetDownloadPath("MAINLOGO");
                }

                // 대행사 처리.
                if (Program.gDeliveryAgencyManager != null && CommonUtil.isDeliveryAgencyCanUse())
                {
                    // The agency logo replaces the main logo only for group ID GARRILIO, compared
                    // case-insensitively, and only when the DA_LOGO path is non-empty.
                    if (string.Compare("GARRILIO", Program.gMyInfo.GROUP_ID, true) == 0)
                    {
                        string deliveryAgencyLogoPath = mDnImageMgr.GetDownloadPath("DA_LOGO");
                        if (!string.IsNullOrEmpty(deliveryAgencyLogoPath))
                        {
                            strLogoPath = deliveryAgencyLogoPath;
                        }
                    }
                }

                if (!string.IsNullOrEmpty(strLogoPath) && File.Exists(strLogoPath))
                {
                    // The file is loaded into a temporary Bitmap and copied into a new one.
                    // Disposing the temporary bitmap at the end of the using block releases the
                    // file lock GDI+ holds on images loaded from a path, while the copy stays
                    // usable.
                    using (Bitmap bmp = new Bitmap(strLogoPath))
                    {
                        Image img = new Bitmap(bmp);
                        updateLogoImage(img);

                        // The group name is updated only after a logo was applied, and only when
                        // the agency manager has an agency.
                        if (Program.gDeliveryAgencyManager != null && Program.gDeliveryAgencyManager.Agency != null)
                        {
                            updateGroupName(Program.gDeliveryAgencyManager.Agency.NAME);
                        }
                    }
                    return 0;
                }
                return -1;
            }
            catch (Exception)
            {
                return -99;
            }
        }

        /// <summary>
        /// Periodic housekeeping, run in sequence on each timer1min tick. The timer is stopped
        /// during login data processing and restarted only when that processing succeeds.
        /// </summary>
        private void timer1min_Tick(object sender, EventArgs e)
        {
            Console.WriteLine("timer1min_Tick: 시작");
            if (Program.gMyInfo != null)
            {
                m_DataManageCB.RunAutoCloudBackup();
            }


            // Multiplying by 60000 converts the minute setting to milliseconds for GetIdleTime.
            // For 10 minutes the threshold is 600000, so point expiry runs on every tick once the
            // user has been idle longer than that.
            int intIdleMIN = Properties.Settings.Default.IDLE_CHECK_INTERVAL_MIN * 60000;
            if (Win32.GetIdleTime() > intIdleMIN)
            {
                if (Program.gMyInfo != null) DoAutoPointExpire();
            }


            // MainForm (TimeData, OrderStatus)
            if (mSubMain != null)
            {
                mSubMain.ISM_Show_Time();
                mSubMain.ISM_Show_OrderDelivery();
                // hh is the 12-hour hour and tt the AM/PM designator of the current culture, so
                // this label has no 24-hour form.
                labelDateTimeNow.Text = DateTime.Now.ToString("yyyy.MM.dd hh:mm tt");
            }

            UpdateAdvImage();
            BrowseWebSite();


            if (Program.gMyInfo != null)
            {
                if (CommonUtil.isDeliveryAgencyEnable())
                { 
                    updateDeliveryAgencyStatus(false);
                }
            }

            // Both managers are created in DoLogIn, and these null checks skip them until they
            // exist.
            if (Program.g_OwnerStatsMgr != null)
            {
                Program.g_OwnerStatsMgr.Process();
            }

            if (Program.g_AutoSalesCloseMgr != null)
            {
                Program.g_AutoSalesCloseMgr.Process();
            }
            // 스마트 프로 타이머 이벤트 처리 최소화
            if(MYBELL_TYPE.SMART_PRO == CommonUtil.GetMyBellType())
            {
                // Only the SMART_PRO main view refreshes its order list, and only while visible.
                // The as-cast yields null for any other view type, which skips the refresh.
                if(this.mSubMain != null)
                {
                    var subMain = this.mSubMain as FormMain_SmartPro;
                    if(subMain != null)
                    {
                        if (subMain.Visible == true)
                        {
                            subMain.invalidateOrderList();
                        }
                    }
                }
            }
        }

        private void backgroundWorkerAutoBackup_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// If CommonUtil.AutoPointExpire reports success, the settings row is upserted and read
        /// back into gMyInfo. The stored code is just the key name; readers use the row's
        /// UPDATE_DATE through GetAppDBSettingUpdateDT.
        /// </summary>
        private void backgroundWorkerAutoPointExpire_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (CommonUtil.AutoPointExpire() == true)
            {
                FrmMain.SetAppDBSetting(this.mDao, "AUTO_POINT_EXPIRE_DT", "AUTO_POINT_EXPIRE_DT");
                if (Program.gMyInfo != null) Program.gMyInfo.AUTO_POINT_EXPIRE_DT = FrmMain.GetAppDBSettingUpdateDT(this.mDao, "AUTO_POINT_EXPIRE_DT");   //실행이 되고 나서 탄다.기다릴 필요 없음
            }
        }

        private void backgroundWorkerAutoPointExpire_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Shows the modal login dialog and, on success, runs the post-login setup. That setup
        /// covers data processing with the timer paused, the statistics and auto-close managers,
        /// the stored account, the notice popup check and the V2 menu cache. Returns the dialog's
        /// login flag, or false when data processing fails.
        /// </summary>
        private bool DoLogIn()
        {
            FormLogin dlg = new FormLogin();
            dlg.ShowDialog();
            Program.gIsLogIn = dlg.mLogIn;
            if (dlg.mLogIn == true)
            {
                Program.gIsLocalLogin = dlg.m_bLocalLogin;

                // The timer is paused while login data processing runs, so its tick cannot start
                // backups or managers halfway through. On failure it is not restarted, and the
                // caller closes the form.
                timer1min.Stop();
                CDataManageLogin cDataManageLogin = new CDataManageLogin(this.mDao);
                if (cDataManageLogin.DoDataManageProcess() == false)
                {
                    return false;
                }
                timer1min.Start();
                updateNewNoticeBoardIcon();

                // 로그인 완료 되었으므로 통계 매니저를 작동 시킨다.

                Program.g_OwnerStatsMgr = new OwnerStats.COwnerStatsMgr();
                Program.g_OwnerStatsMgr.Start();


                Program.g_AutoSalesCloseMgr = new AutoSalesClose.CAutoSalesCloseMgr(this.mDao);
                Program.g_AutoSalesCloseMgr.Start();

                
                // 강제로 업데이트 수행. 자동 마감을 실행되도록 함.
                Program.g_OwnerStatsMgr.ForceUpdateTodayData();

                Properties.Settings.Default.Save();

                // The account row is upserted only when POS interworking is off.
                if (!CommonUtil.isPosEnabled())
                {
                    UpsertMyAccount(dlg.mID, dlg.mPW);
                }

                if(CommonUtil.IsConnectedToInternet())
                {
                    // Connectivity is checked again inside the thread. The notice dialog is shown
                    // through Invoke so it opens on the thread that owns this window, and only
                    // when the notice SEQ differs from the saved NOTICE_READ.
                    var thread = new Thread(new ThreadStart(() => {
                        if (CommonUtil.IsConnectedToInternet())
                        {
                            //20181103 : 전날 새로운 팝업고지가 글이 있는 경우 표시해줌
                            var boardNote = OpenAPIBridge.GetLastPopUpNotice();
                            if(boardNote != null)
                            {
                                if(Properties.Settings.Default.NOTICE_READ != boardNote.SEQ)
                                {
                                    this.Invoke(new Action(() => {
                                        new FormGroupNotice(boardNote).ShowDialog(this);
                                    } ));
                                    
                                }                                
                            }                           
                        }
                    }));
                    thread.Start();
                }
                // The cache is cleared before the query, so a negative result leaves it null
                // instead of keeping menus from an earlier login.
                Program.gV2OrderDisplayMenus = null;
                int resultV2 = mDao.V2SelectDisplayMenu(out V2OrderDisplayMenus displayMenus);
                if(resultV2 >= 0)
                {
                    Program.gV2OrderDisplayMenus = displayMenus;
                }
                if(dlg.mLogIn && CommonUtil.isDeliveryAgencyEnable())
                {
                    updateDeliveryAgencyStatus(true);
                }
            }

            return dlg.mLogIn;
        }


        // 유아이 런처에서 사용 했던 UpsertMyAccount 함수 복사.
        private void UpsertMyAccount(string sID, string sPW)
        {
            // A null or empty ID is ignored. An existing row for the ID is updated, otherwise a
            // row is inserted, and both statements receive the same ID and PWD keys.
            if (string.IsNullOrEmpty(sID)) return;

            IList<MyAccount> list = this.mDao.SelectMyAccount(sID);

            Hashtable setting = new Hashtable();
            setting.Add("ID", sID);
            setting.Add("PWD", sPW);
            if (list == null || list.Count == 0)
            {
                mDao.InsertData("MyCall.InsertMyAccount", setting);
            }
            else
            {
                mDao.UpdateData("MyCall.UpdateMyAccount", setting);
            }
        }


        private void LoadSettings()
        {
            // Creates the shared settings object on first use and refreshes its MAC address on
            // every call.
            if (Program.gMySetting == null) Program.gMySetting = new MySetting();

            Program.gMySetting.mMacAddress = CommonUtil.GetMACAddress();
        }


        /// <summary>
        /// Returns the CODE column of the first MYSETTING row that matches the key. Returns an
        /// empty string when the DAO is null or no row exists.
        /// </summary>
        public static string GetAppDBSetting(DaoBaseCRM mDao, string sKeyName)
        {
            string strRet = string.Empty;
            if (mDao == null) return strRet;

            Hashtable input = new Hashtable();
            input.Add("CODE_NAME", sKeyName);
            IList<Hashtable> rslt = mDao.SelectData("MyCall.SelectMySetting", input);
            if (rslt == null || rslt.Count < 1) return strRet;

            strRet = rslt[0]["CODE"].ToString();
            return strRet;
        }

        public static DateTime GetAppDBSettingUpdateDT(DaoBaseCRM pDao, string sKeyName)
        {
            // Fallback returned when the DAO is null, no row matches, or reading fails. Callers
            // compare against it to tell a setting that was never written.
            DateTime dtRet = new DateTime(2014, 1, 1, 0, 0, 0);
            try
            {
                if (pDao == null) return dtRet;

                Hashtable input = new Hashtable();
                input.Add("CODE_NAME", sKeyName);
                IList<Hashtable> rslt = pDao.SelectData("MyCall.SelectMySetting", input);
                if (rslt == null || rslt.Count < 1)
                    return dtRet;

                var val = rslt[0]["UPDATE_DATE"];

                // UPDATE_DATE may arrive already typed as DateTime or as text. Text goes through
                // DateTime.Parse with the current culture, and a parse failure is logged and
                // yields the fallback.
                DateTime? nullable = val as DateTime?;
                if (nullable != null)
                {
                    return nullable.Value;
                }

                return DateTime.Parse(val.ToString());
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return dtRet;
        }

        /// <summary>
        /// Upsert: selects by CODE_NAME, then inserts or updates with the same parameter table,
        /// using MYSETTING as both group and description. Returns the DAO's success flag, or false
        /// for a null DAO.
        /// </summary>
        public static bool SetAppDBSetting(DaoBaseCRM pDao, string sKeyName, string sCodeValue)
        {
            if (pDao == null) return false;

            Hashtable input = new Hashtable();
            input.Add("CODE_NAME", sKeyName);
            input.Add("CODE_GROUP", "MYSETTING");
            input.Add("CODE_DESC", "MYSETTING");
            input.Add("CODE", sCodeValue);
            IList<Hashtable> rslt = pDao.SelectData("MyCall.SelectMySetting", input);
            if (rslt == null || rslt.Count < 1)
            {
                if (pDao.InsertData("MyCall.InsertMySetting", input) == true) return true;
                else return false;
            }
            else
            {
                if (pDao.UpdateData("MyCall.UpdateMySetting", input) == true) return true;
                else return false;
            }
        }


        /// <summary>The order screen; with a table, it opens with a shop order for that table.</summary>
        public void Goto_OrderForm(string sCID = "", ShopTable shopTable = null)
        {
            // Clearing the panel first removes the previously hosted child form, so only the new
            // order screen remains.
            panelChildFrm.Controls.Clear();

            //Toolbar 숨김
            setVisibleActionBar(false);

            // UseV2 selects between the two order-tab implementations. Each receives the caller ID
            // only when it is non-empty, then the table (which may be null) and the parent panel,
            // before being hosted.
            if (Program.UseV2)
            {
                FormV2OrderTab form = new FormV2OrderTab();
                if (!string.IsNullOrEmpty(sCID))
                {
                    form.SetCID(sCID);
                }
                form.SetShopTable(shopTable);
                form.SetParentPanel(panelChildFrm);
                SetChildFormToPanel(form);
                return;
            }
            FormOrderTab2 form2 = new FormOrderTab2();
            if (!string.IsNullOrEmpty(sCID))
            {
                form2.SetCID(sCID);
            }
            form2.SetShopTable(shopTable);
            form2.SetParentPanel(panelChildFrm);
            SetChildFormToPanel(form2);
        }

        #region mainform

        private void btnOrder_Click(object sender, EventArgs e)
        {
            Goto_OrderForm();
        }

        private void btnDelivery_Click(object sender, EventArgs e)
        {

            CallDeliveryMan();
                
        }
        /// <summary>
        /// Opens the delivery-man picker modally. On OK, mAfterShowWindow decides what follows:
        /// nothing for DELIVERY_SERVICE, a processing screen for the picked ID and name, or the
        /// plate-recovery screen.
        /// </summary>
        public void CallDeliveryMan()
        {
            FormPickDeliveryMan pick = new FormPickDeliveryMan();
            if (pick.ShowDialog() == DialogResult.OK)
            {
                switch (pick.mAfterShowWindow)
                {
                    case eAFTER_DELIVERYMANPICK.DELIVERY_SERVICE:
                        break;
                    case eAFTER_DELIVERYMANPICK.DELIVERY_PROC:
                        panelChildFrm.Controls.Clear(); //Gotoform 에서 Control을 호출하니.. 한소스내에서 처리
                        FormDeliveryProc form = new FormDeliveryProc(pick.sDeliveryManID, pick.sDeliveryManName);
                        form.SetParentPanel(panelChildFrm);
                        form.SetMainFrame(this);
                        SetChildFormToPanel(form);
                        break;
                    case eAFTER_DELIVERYMANPICK.RECOVERY_PLATE:
                        CallRecoveryPlate();
                        break;
                }
            }            
        }

        public void CallRecoveryPlate()
        {
            panelChildFrm.Controls.Clear(); //Gotoform 에서 Control을 호출하니.. 한소스내에서 처리
            FormRecoveryPlate form = new FormRecoveryPlate();
            form.SetParentPanel(panelChildFrm);
            form.SetMainFrame(this);
            SetChildFormToPanel(form);
        }
        
        /// <summary>
        /// Each menu button follows one pattern: clear the host panel, create the screen, give it
        /// the panel (and this window where it calls back), then host it.
        /// </summary>
        private void btnManager_Click(object sender, EventArgs e)
        {
            panelChildFrm.Controls.Clear();
            FormManager form = new FormManager();
            form.SetParentPanel(panelChildFrm);
            form.SetMainfrom(this);
            SetChildFormToPanel(form);
        }

        private void btnOrderStat_Click(object sender, EventArgs e)
        {
            /* 임시로 주문현황은 막아둔다.(20141028) */
        }

        internal void btnDeliveryManStat_Click(object sender, EventArgs e)
        {
            panelChildFrm.Controls.Clear();
            FormOrderDeliveryStatus form = new FormOrderDeliveryStatus();
            form.SetParentPanel(panelChildFrm);
            SetChildFormToPanel(form);
        }

        private void btnCustomer_Click(object sender, EventArgs e)
        {
            panelChildFrm.Controls.Clear();
            FormMyGroup form = new FormMyGroup();
            form.SetParentPanel(panelChildFrm);
            SetChildFormToPanel(form);
        }

        internal void btnCustomInfo_Click(object sender, EventArgs e)
        {
            panelChildFrm.Controls.Clear();
            FormCustomer2 form = new FormCustomer2();
            form.SetParentPanel(panelChildFrm);
            SetChildFormToPanel(form);
        }

        internal void btnSupport_Click(object sender, EventArgs e)
        {
            panelChildFrm.Controls.Clear();

            FormSupport form = new FormSupport();
            form.SetParentPanel(panelChildFrm);
            form.SetMainFrame(this);
            SetChildFormToPanel(form);
        }

        #endregion

        /// <summary>
        /// Resize and move both re-read this window's bounds and reposition open toasts, so toasts
        /// stay attached to the window.
        /// </summary>
        private void FrmMain_Resize(object sender, EventArgs e)
        {
            ToastsManager.setBouns(this);
            ToastsManager.relocationToasts();
        }

        private void FrmMain_Move(object sender, EventArgs e)
        {
            ToastsManager.setBouns(this);
            ToastsManager.relocationToasts();
        }

        /// <summary>
        /// Order screens fill the whole client area, and every other child form takes the bounds of
        /// panelMain. Nothing changes when no child form is active.
        /// </summary>
        private void FrameReposition()
        {
            if (mpActiveChildFrm != null)
            {
                if (mpActiveChildFrm.Name == "FormOrderTab2" || mpActiveChildFrm.Name == "FormOrderTabShop")
                    panelChildFrm.Bounds = this.ClientRectangle;
                else panelChildFrm.Bounds = panelMain.Bounds;
            }
        }
    }
}
