/*
 * Starts the desktop application. Main reads command-line switches, checks the configuration files
 * and takes a named mutex so that a second copy exits early. It then provisions, may hand off to
 * an updater, migrates stored settings and the local database, and finally runs the main form. The
 * static fields hold process-wide state that the rest of the program shares: printer managers,
 * login and caller-ID flags, version strings, and the POS and delivery-agency managers. The
 * helpers close idle printers on a timer, send a test print to the first printer that connects,
 * read company-info fields, refresh the order-analysis DLL and restart the process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Timers;
using System.IO;
using QUADARIO.MyCall.App.Utils;
using System.Diagnostics;
using System.Reflection;

using System.Configuration;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.OwnerStats;
using QUADARIO.MyCall.App.AutoSalesClose;
using log4net;
using System.Threading;
using System.Data.SQLite;
using QUADARIO.MyCall.App.Common;
using QUADARIO.MyCall.App.Provision;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Model.openapi.provision;
using QUADARIO.MyCall.App.Properties;
using Settings = QUADARIO.MyCall.App.Properties.Settings;
using QUADARIO.MyCall.App.ReserveNotify;
using QUADARIO.MyCall.App.KTOpenApi;
using QUADARIO.MyCall.App.POS;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.V2.Model;
using DeliveryAgency;


namespace QUADARIO.MyCall.App {
static class Program
{
    /// <summary>
    /// Held for the life of the process. Main sets it back to null and returns when another process
    /// already created the name, and restartApplication drops the reference before restarting.
    /// </summary>
    static Mutex _mutex = null;

    //------------------------
    // Global Variable
    //------------------------

    // 설정정보
    public static MySetting gMySetting = null;
    // 자사 정보
    public static MyInfo gMyInfo = null;

    // 프린터 객체 (7개)
    //   테이블 24개(1, 25, 49, 73, 97, 121) (1, 13, 25) = 7개
    public static List<PrinterMgr> gPrintMgrList = new List<PrinterMgr>(new PrinterMgr[(int)EPRINTER_NO.MAX_COUNT]);
    public static readonly object g_PrinterThreadlock = new object();

    // Dynamic Object 맴버
    public static Dictionary<string, DynamicObject> gDOMgr = null;

    // 결제 인쇄기
    public static CPaymentPrinterMgr g_PaymentPrintMgr = null;

    // 교환권 인쇄기
    public static CExchangeBoxPrinterMgr g_ExchageBoxMgr = null;

    // 응모권 인쇄기
    public static CReceiptExtMgr g_ReceiptExtMgr = new CReceiptExtMgr();

    // 광고 배포 관리자
    public static BrowserADMgr g_BrowerADMgr = null;
    // 오너스텟 관리자
    public static COwnerStatsMgr g_OwnerStatsMgr = null;
    // 정산예약 관리자
    public static CAutoSalesCloseMgr g_AutoSalesCloseMgr = null;

    // Login 되었나?
    public static bool gIsLogIn = false;
    public static bool gIsLocalLogin = false;

    // CID 연결 됐는지?
    public static bool gIsCIDConnected = false;


    //------------------------
    // Member Variable
    //------------------------
    //  - Common

    public static string mAppPath = string.Empty;

    private static readonly ILog log = LogManager.GetLogger(typeof(Application));
    /// <summary>
    /// Executable name without extension, for example "app" for "app.exe". It is passed to
    /// installUpdateRestart as the process the updater should end.
    /// </summary>
    private static string processToEnd  = Path.GetFileNameWithoutExtension( Application.ExecutablePath );
    /// <summary>
    /// Shortcut path passed to installUpdateRestart as the post-process argument. It sits next to
    /// the executable.
    /// </summary>
    private static string postProcess   = Application.StartupPath + @"\mybell-noupdate.lnk";
    /// <summary>
    /// Main fills this under LocalApplicationData before isRunUpdater runs. It is the last argument
    /// of installUpdateRestart.
    /// </summary>
    public static string  updater       = string.Empty;
    /// <summary>start 앱 업뎃여부</summary>
    private static Boolean mHasAutoUpdated = false;
    /// <summary>end　앱 업뎃여부</summary>

    // 예약 알림 배열
    public static List<CReserveNotify> g_listReserveNotify = null;

    // 예약 알림 알람 ( 거슬리는 팝업에서 깜빡 거리는 알림으로 수정! )
    public static CReserveNotifyMgr g_ReserveNotifyMgr = new CReserveNotifyMgr( );
    // 새로운 공지사항 수
    public static int g_NewNoticeCount = 0;

    // 버전 정보
    public static string gVersionApp = Assembly.GetExecutingAssembly().GetName().Version.ToString();
    /// <summary>
    /// Set by AutoUpdate_DeliveryAppOrderAnalysis from the file version of the installed DLL. It
    /// stays null when that file does not exist.
    /// </summary>
    public static string gVersionModuleDeliveryAppOrderAnalysis = null;
	  //배달의민족 대행사 관리 객체
    public static DeliveryAgencyManager gDeliveryAgencyManager = null;
    
    /// <summary>
    /// Becomes "astems" only when "--pos astems" appears on the command line, compared
    /// case-insensitively. Any other value leaves it null.
    /// </summary>
    public static string gPosInterworking = null;
    public static PosManager gPosManager = null;

    public static int gPosInterworkingError = 0;


    /// <summary>
    /// Name of the system-wide mutex that blocks a second instance. A process started under a
    /// different name would not see this one.
    /// </summary>
    private const string _MUTEX_NAME = "mybell3";

    public const int DEFAULT_FREE_FLOOR_COUNT = 1;
    public const int DEFAULT_FREE_TABLE_COUNT = 4;
    public const int DEFAULT_PAID_TABLE_COUNT = -1;

    /// <summary>
    /// Matched case-insensitively in the first argument pass, where it only triggers
    /// Log.Initialize. Without it, logging is never initialized, although Log.Uninitialize still
    /// runs in the finally block.
    /// </summary>
    private const string _argumentLog = "--log";		//application을 완전히 실행되도록 한 후 실행한다.

    /// <summary>
    /// Prefix handed to update.updateMe together with the local update folder in
    /// CheckNRunSelfUpdate.
    /// </summary>
    public const string updaterPrefix = "self_";

    #region goodsV2

    /// <summary>
    /// Must be followed by two values, a category table name and a goods table name. Main then runs
    /// only the migration dialog and exits without opening the main form.
    /// </summary>
    public const string argumentGoodsV2Upgrade = "--goodsV2Upgrade";

    /// <summary>
    /// Goods변경 판단 프로퍼티
    /// </summary>
    public static bool UseV2 {
        // True only when LOCAL_DB_VER is exactly 2. Any other stored value, 1 included, selects
        // the older goods handling. Main also forces MYBELL_TYPE to SMART_PRO whenever this is
        // true.
        get { return Settings.Default.LOCAL_DB_VER == 2; }
    }

    public static V2OrderDisplayMenus gV2OrderDisplayMenus { get; set; }

    #endregion

    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main( String[] args )
    {
        // Stores the startup folder with a trailing separator, so callers can append a file name
        // directly.
        mAppPath = Application.StartupPath + Path.DirectorySeparatorChar;
        // The first pass handles only the goods migration and "--log". "--pos" and "--ktopenapi"
        // are read in a second pass after settings and the database have been migrated.
        for (int i = 0; i < args.Length; i++)
        {
            string arg = args[i];
            if (string.Compare(argumentGoodsV2Upgrade, arg, true) == 0)
            {
                // Example: ["--goodsV2Upgrade","cat","goods"] has length 3 and i is 0, so 3 > 2
                // and both names are consumed. With only ["--goodsV2Upgrade","cat"] the test fails
                // and the loop simply moves on.
                if (args.Length > i + 2) { // 명령행 남은 인자가 2개 보다 많아야 의미가 있음.
                    var categoryTable = args[++i];
                    var goodsTable = args[++i];

                    if (MessageBox.Show("마이벨의 새로운 상품구성을 사용하기 위해서\n기존 상품의 변환작업을 진행 하시겠습니까?",
                        "마이벨", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                        new QUADARIO.MyCall.App.V2.Forms.FormV2Migration(categoryTable, goodsTable).ShowDialog();                   
                    }
                    // Migration mode never reaches Application.Run; it ends whether the user chose
                    // Yes or No. This return happens before the try block, so the finally block's
                    // Log.Uninitialize does not run on this path.
                    Application.Exit();
                    return;
                }     
            }
            else if (string.Compare(_argumentLog, arg, true) == 0)
            {
                Log.Initialize();
            }
        }

        try
        {


            // A false result means a damaged config file was restored or deleted and the user has
            // already been told to start again.
            if ( false == CheckSettings( ) ) {
                return;
            }

            // .NET Framework 3.5 이상이 설치되어 있는지 확인
            if (CommonUtil.GetVersionFromRegistry().IndexOf("3.5") < 0)
            {
                MsgBox.Error(".NET 3.5 가 설치되어 있지 않습니다. \n.NET Framework 3.5 먼저 설치해 주시기 바랍니다.", false);
                return;
            }

            try
            {
                // initiallyOwned is false. The out flag is true only when this call created the
                // mutex, so a second copy returns silently. If the constructor throws, the message
                // is shown and startup continues with _mutex still null.
                _mutex = new Mutex(false, _MUTEX_NAME, out bool success);
                if (!success)
                {
                    _mutex = null;
                    return;
                }
            }
            catch ( Exception ex )
            {
                MsgBox.Error(ex.Message, false);
            }
            // Provisioning comes before any update work because ProvisionManager.Provision
            // supplies the product name and the patch and download base URLs used later. Its
            // result is only logged and never stops startup.
            int provisioning_result = ProvisionManager.provisioning();
            Log.Info(string.Format("provisioning result : {0}", provisioning_result));
            
            //Static Macros
            Common.Settings.load();
        
            // updater path 초기화
            updater = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString(), @"GARRILIO\update_mybell\updater.exe");

            // 디자이너 시각 스타일 Windows 활성화
            Application.EnableVisualStyles(); 
            // 텍스트 출력
            Application.SetCompatibleTextRenderingDefault(false);

            // 자동 업데이트
            if (!isRunUpdater()) {
                // 배달 앱(배민 등) 주문 분석기 DLL 프로그램 업데이트.
                AutoUpdate_DeliveryAppOrderAnalysis( );

                //Upgrade
                CommonUtil.DoUpgrade(Settings.Default);

                // Everything from here to Application.Run runs only when isRunUpdater returned
                // false. When an updater was launched, Main falls through to finally and the
                // process ends.
                CommonResources.initialize();
                //Printer allocate
                CPrinterPropertyMgr.AllocPrinterProperty();
                //Printer의 Default값 할당 ( 기존 설정이 존재하면 Skip함 )
                CPrinterPropertyMgr.Set_DefaultValue();
                //컷팅 여백 수정 4 -> 10mm 변경 하면서 사용자에게 바뀐 수치를 알려주지 않고 있음.
                //특별히 넓히고 싶은 건 아니므로 여백 변경 공지를 보내는 대신 기존값 4가 아니면 10으로 갱신해줌.
                if (Settings.Default.CUT_PAPER_ADD_MARGINE_MIGRATION_FLAG == false)
                {
                    // One-time cut-margin migration over every printer slot, guarded by the flag.
                    // Traced values: 1 becomes 10; 0 or any negative becomes 4; anything above 15
                    // becomes 4; values 2 to 15 are written back unchanged, so 7 stays 7.
                    for (Int32 i = 0; i < (Int32)EPRINTER_NO.MAX_COUNT; ++i)
                    {
                        Int32
                            val = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.CUT_PAPER_ADD_MARGINE, i).GetIntVal();

                        if (val == 1) {
                            val = 10;
                        }     // 버젼 1 지원종료 되었으므로 소멸시점 도래.
                        else if (val <= 0) {
                            val = 4;
                        }
                        else if (val > 15) {
                            val = 4;     // 유효 범위 체크
                        }
                        //
                        CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.CUT_PAPER_ADD_MARGINE, i, val );
                    }
                    // Saving the flag makes later starts skip the loop, so margins the user edits
                    // afterwards are not rewritten.
                    Settings.Default.CUT_PAPER_ADD_MARGINE_MIGRATION_FLAG = true;
                    Settings.Default.Save();
                }

                // Records whether either legacy-setting migration below changed anything, so
                // Settings.Save is called at most once for both.
                Boolean isSaveOption = false;

                // < 결제 장치명에 DLL Driver 명을 Migration하는 부분 >
                if (Settings.Default["PAYMENT_DEVICE_NAME"] != null && Settings.Default.PAYMENT_DEVICE_NAME != "") {
                    // Any non-empty legacy device name is replaced by company index 1 and
                    // sub-index 0. Clearing the name makes this block run only once.
                    Settings.Default.PAYMENT_DEVICE_COMPANY_INDEX = 1; // FTVAN_CALLERID_COM
                    Settings.Default.PAYMENT_DEVICE_NAME_SUB_INDEX = 0;
                    Settings.Default.PAYMENT_DEVICE_NAME = "";
                    isSaveOption = true;
                    // 이거할라고 이렇게 다 바꿨냐? zz;	
                }

                if (Settings.Default["PRINT_ORDER_INFO"] != null && Settings.Default["PRINT_ORDER_INFO_SELECT_PRINTER"] != null && Settings.Default.PRINT_ORDER_INFO == true) {
                    // A legacy selection of 0 sets SHOP_PRINT_TYPE to 1 on printer 0, a selection
                    // of 1 does so on printer 1, and any other value does so on both.
                    if (Settings.Default.PRINT_ORDER_INFO_SELECT_PRINTER == 0) {
                        CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SHOP_PRINT_TYPE, 0, 1);
                    } else if (Settings.Default.PRINT_ORDER_INFO_SELECT_PRINTER == 1) {
                        CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SHOP_PRINT_TYPE, 1, 1);
                    } else {
                        CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SHOP_PRINT_TYPE, 0, 1);
                        CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SHOP_PRINT_TYPE, 1, 1);
                    }
                    // Turning the legacy switch off keeps this migration from running again on the
                    // next start.
                    Settings.Default.PRINT_ORDER_INFO = false;
                    isSaveOption = true;
                    // 그전 버전에서 모든 프린터로 출력설정을 간편하게 할 수 있도록 한 부분이였는데.. 개별로 바꾸면서 안먹더라..ㅋㅋ 씁쓸해
                }

                if (isSaveOption) Settings.Default.Save();


                //다운로드 받은 버전으로 Local DB 갱신 (2013-11-14 완료)
                if (System.IO.File.Exists(CommonUtil.GetContentsPath() + "myBell.sqlite")) {
                    // Runs only when the local SQLite file already exists. A negative result asks
                    // the user whether to continue; the default button is No, so Enter ends
                    // startup.
                    int updateResult = new DBMigration().doMigration();

                    if (updateResult < 0) {
                        if (MessageBox.Show("DB 업데이트 작업중 오류가 발생하였습니다.\n마이벨을 계속 실행 하시겠습니까?", "마이벨",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2)
                            != DialogResult.Yes) {
                            return;
                        }
                    }
                }

                // DynamicObject Manager Allocation
                gDOMgr = new Dictionary<string, DynamicObject>();

                g_BrowerADMgr = new BrowserADMgr();
                g_BrowerADMgr.InitData();

                // 인쇄 하단 Tail 로드
                g_ReceiptExtMgr.LoadTail();

                //KT OPENAPI 개통관련
                bool bForceRegister = false;   //강제 재등록 여부
               
                // Second argument pass. "--pos" consumes the next argument when there is one. If
                // "--pos" is last, the whole command line is shown joined with spaces and the user
                // may quit. For example, "--pos astems" sets gPosInterworking and skips past
                // "astems".
                for (int i = 0; i < args.Length; i++) {
                    string arg = args[i];
                    if (string.Compare("--pos", arg, true) == 0) {
                        if (args.Length > i + 1) {
                            string posInterworking = args[++i];
                            if (string.Compare("astems", posInterworking, true) == 0) {
                                gPosInterworking =  "astems";
                            }
                        }
                        else {
                            if (MessageBox.Show($"잘못된 명령줄 입니다.\n{ args.Aggregate( (prev, current) => prev + " " + current) }\n\n마이벨을 계속 실행 하시겠습니까?", "마이벨",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2)
                                != DialogResult.Yes) {
                                return;
                            }
                        }
                    }
                    if (string.Compare("--ktopenapi", arg, true) == 0)
                    {
                        if ( args.Length > i + 1)
                        {
                            string v = args[++i];
                            // Only the value "register" (any case) forces re-registration. Any
                            // other value following "--ktopenapi" sets the flag to false.
                            bForceRegister = (string.Compare("register", v, true) == 0) ? true : false;                                                      
                        }
                    }       
                }


                // 윈도우 메시지 등록 /////////
                if (BroadcastMessage.initialize() == 0)
                {
                    // BroadcastMessage.initialize returning 0 is treated as failure. Startup goes
                    // on only if the user explicitly chooses Yes.
                    if (MessageBox.Show("메시지를 등록 할 수 없습니다.\n마이벨을 계속 실행 하시겠습니까?", "마이벨",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2)
                        != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // Major version 5 covers Windows XP and Server 2003, so the open API module is
                // maintained only on Vista and later.
                if ( Environment.OSVersion.Version.Major > 5 )
                {
                    KtCallManager.maintainKtopenApiModule( bForceRegister );
                }              

                // OCX 점검
                CommonUtil.isCheckOcx();

                // The CID module is registered the first time it is found missing. A negative code
                // from registerSunpoCid ends startup and shows the code in the message.
                if (false == CommonUtil.isRegisteredSunpoCid()) {
                    MsgBox.Inform("더 편리한 주문 접수를 위하여 선포전자 CID 모듈을 등록합니다. 이 과정은 최초 1회만 실행됩니다.\r\n\r\n디바이스 변경 허용 메시지가 표시되면 \"예\"를 선택하십시오.", false);
                    int nResult = CommonUtil.registerSunpoCid();
                    if ( nResult < 0 )
                    {
                        MsgBox.Error(string.Format("선포전자 CID 모듈 등록을 할수 없습니다.({0})\r\n마이벨을 종료합니다.", nResult), false);
                        return;
                    }                 
                }

                // V2 goods are tied to the SMART_PRO product type. Any other type is overwritten
                // and saved before the main form opens.
                if (UseV2 && CommonUtil.GetMyBellType() != MYBELL_TYPE.SMART_PRO) {
                    Settings.Default.MYBELL_TYPE = "SMART_PRO";
                    Settings.Default.Save();
                }

                // Main 폼 보여주기
                Application.Run(new FrmMain());
            }
        }
        catch (Exception e)
        {
            // 어쨌거나 종료시 App 이전 로그를 남기기 위하여 finnaly 블록 추가
            // 예를들어 Updater 에서 오류메시지가 발순되기 전 uninitialize 했다면, 실제 App 에서 오류메시지가 발생되기 전에 그 로그가 생성되는 문제가 발생하였다.
            Log.Error("Main exception", e);
        } finally {
            // Runs for every return and exception inside the try, including the early returns for
            // failed checks, so the log is closed before the process ends.
            Log.Uninitialize();
        }
    }
    /// <summary>
    /// An empty provision product selects the self-update flow; otherwise the patch-JSON flow runs.
    /// Any exception, including a null Provision, yields false so startup continues.
    /// </summary>
    private static Boolean isRunUpdater() {
        try {
            return string.IsNullOrEmpty(ProvisionManager.Provision.product) ? CheckNRunSelfUpdate() : doRunUpdater();
        }
        catch ( Exception )
        {
        }

        return false;
    }
    private static Boolean doRunUpdater()
    {
        try
        {
            if (CommonUtil.IsConnectedToInternet())
            {
                // The product name is resolved relative to the patch base URI. Under the standard
                // relative-URI rules, a base without a trailing slash has its last path segment
                // replaced rather than appended to.
                Patch patch = ApiUtils.downloadJson<Patch>(new Uri(new Uri(ProvisionManager.Provision.patch), ProvisionManager.Provision.product).AbsoluteUri);
                if (patch != null) {
                    Version pver = new Version( patch.version );
                    Version ver  = new Version(Assembly.GetExecutingAssembly().GetName().Version.ToString());
                    // Only a strictly higher remote version prompts the user. Returning true makes
                    // Main skip the rest of startup so the updater can run.
                    if (pver > ver && DialogResult.Yes == MsgBox.AskYesNo("새로운 업데이트가 있습니다.\r\n지금 업데이트 하시겠습니까?", false, false) )
                    {
                        CommonUtil.runUpdater(ProvisionManager.Provision.product, ProvisionManager.Provision.patch);
                        return true;
                    }
                }
            }
        }
        catch ( Exception )
        {
        }
        return false;
    }
    /// <summary>start 앱　업데이트 수행</summary>
    private static Boolean CheckNRunSelfUpdate()
    {
        // The same update folder Main uses for the updater path. It is passed to updateMe and
        // getUpdateInfo as the local working folder.
        string localPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString(), @"GARRILIO\update_mybell\");
        List<string> aUpdateInfo = new List<String>();

        update.updateMe(updaterPrefix, localPath);

        // Must run before the version check. After the updater restarts the app with the "updated"
        // flag, mHasAutoUpdated becomes true and no second check is made.
        unpackCommandline();
                
        if ( mHasAutoUpdated == false )
        {
            // A null result means the version file could not be fetched. Otherwise elements 1, 3
            // and 4 are read below, so a shorter list throws and isRunUpdater returns false.
            aUpdateInfo = update.getUpdateInfo(ProvisionManager.Provision.patch, Settings.Default.AUTOUPDATE_VERFILE, localPath, 1);

            // 다운 받을 수 없으면 업데이트 건너 뜀.
            if (aUpdateInfo == null) {
                return false;
            }

            // new Version throws on a malformed string; isRunUpdater catches it and returns false.
            Version newVersion = new Version( aUpdateInfo[1] );
            Version currentVersion = new Version(Assembly.GetExecutingAssembly().GetName().Version.ToString());

            if ( newVersion > currentVersion )
            {
                if ( MsgBox.AskYesNo("새로운 버전의 프로그램이 있습니다.\n업데이트 수행하시겠습니까?", false, false)
                == DialogResult.Yes )
                {
                    // The updater's result is passed straight back. True makes Main stop before
                    // opening any form.
                    return update.installUpdateRestart( aUpdateInfo[3], aUpdateInfo[4], "\"" + Application.StartupPath + @"\", processToEnd, postProcess, "updated", updater);
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Starting at the first argument that begins with "/", that argument and every later one are
    /// joined with no separator. For example, [exe, "-a", "/x", "updated"] gives "/xupdated".
    /// Because the joined text always starts with "/", a match can never be at index 0, so the &gt;
    /// 0 test finds "updated" anywhere after it.
    /// </summary>
    private static void unpackCommandline()
    {
        Boolean isParam = false;

        String cline = "";

        foreach (String param in System.Environment.GetCommandLineArgs())
        {            
            if (isParam == false)
            {
                isParam = param.Trim().StartsWith("/");
            }

            if (isParam)
            {
                cline += param;
            }
        }

        if ( isParam )
        {
            // 현재는 delta 옵션이 없으므로 '업데이트됨' 정보만 존재
            if ( cline.IndexOf( "updated" ) > 0 ) {
                mHasAutoUpdated = true;
            }
        }
    }
    /// <summary>end　앱　업데이트 수행</summary>
    private static bool CheckSettings( )
    {
        bool bAppConfig = true;
        bool bUserConfig = true;
        try
        {
            // The config path comes from the calling assembly's CodeBase. A missing file is raised
            // as ConfigurationErrorsException so it goes through the same recovery path as a
            // corrupt one.
            Configuration config = ConfigurationManager.OpenExeConfiguration(Uri.UnescapeDataString(new UriBuilder(Assembly.GetCallingAssembly().CodeBase).Path));
            if (!File.Exists(config.FilePath))
                throw new ConfigurationErrorsException("File not exist", config.FilePath, 1);
        }
        catch (ConfigurationErrorsException e)
        {
            // When a ".backup" copy exists it overwrites the damaged file. The method still
            // returns false, so the user must start again to use the restored copy.
            if (File.Exists(e.Filename + ".backup"))
            {
                File.Copy(e.Filename + ".backup", e.Filename, true);
            }
            MessageBox.Show("시스템 비정상 종료로 인하여 설정파일이 손상되어서 프로그램을 종료합니다.\n프로그램을 다시 실행하여 주시기 바랍니다.");
            bAppConfig = false;
        }
        try
        {
            // Opening the per-user settings validates them. A corrupt user file is deleted below,
            // so the next start falls back to default settings.
            ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
        }
        catch (ConfigurationErrorsException e)
        {
            File.Delete(e.Filename);
            MessageBox.Show("시스템 비정상 종료로 인하여 설정파일이 손상되어서 프로그램을 종료합니다.\n프로그램을 다시 실행하여 주시기 바랍니다.");
            bUserConfig = false;
        }
        // Both checks run before this test, so one start can repair the app config and the user
        // config together.
        if (bAppConfig == false || bUserConfig == false)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Opens the local SQLite file in the contents folder, changes its password through
    /// ChangePassword, and closes the connection.
    /// </summary>
    private static void SetPW( )
    {
        String sFilePath = CommonUtil.GetContentsPath() + "myBell.sqlite";
        SQLiteConnection conn = new SQLiteConnection(string.Format("Data Source={0};Version=3;", sFilePath));
        conn.Open();
        conn.ChangePassword("<DB_PASSWORD>");
        conn.Close();
    }

    /// <summary>
    /// Timer handler. Each connected printer manager that reports its close timer has expired is
    /// de-initialized and its slot set to null, so the next print creates a new manager. The
    /// payment printer is released the same way.
    /// </summary>
    public static void Timer_ClsoePrinter(object sender, ElapsedEventArgs e) {
        if (gPrintMgrList != null) {
            for (int i = 0; i < gPrintMgrList.Count; i++) {
                if (gPrintMgrList [i] != null) {
                    if (gPrintMgrList [i].mIsConnected == true) {
                        if (gPrintMgrList [i].IsClsoeTimer() == true) {
                            gPrintMgrList [i].DeInitPrinter(); // 버퍼 닫아주기..	
                            gPrintMgrList [i] = null;
                        }
                    }
                }
            }
        }

        if (g_PaymentPrintMgr != null) {
            if (g_PaymentPrintMgr.mIsConnected == true) {
                if (g_PaymentPrintMgr.IsClsoeTimer() == true) {
                    g_PaymentPrintMgr.ReleasePPM();
                    g_PaymentPrintMgr = null;
                }
            }
        }
    }

    /// <summary>
    /// Walks the printer slots in order and skips invalid numbers and slots set to PRINTER_NONE. It
    /// prints on the first printer that connects and then stops; each one that fails to connect
    /// gets an error toast and the loop tries the next.
    /// </summary>
    public static void testPrint(string title, List<string> body) {
        try {
            //프린터 버퍼가 쌓이는 문제로 Print함수 타게 함 
            //프린터1번 부터 6번=>IndexOf로 순서대로 접속한다.
            for (int i = 0; i < (int)EPRINTER_NO.MAX_COUNT; i++) {
                if (CPrinterPropertyMgr.IsValidPrinterNo(i) == false) continue;
                if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal() == CPrinterStatic.PRINTER_NONE) continue;

                // An existing manager in the slot is closed first, so the test always uses a fresh
                // connection.
                if (gPrintMgrList [i] != null) {
                    gPrintMgrList [i].DeInitPrinter();
                    gPrintMgrList [i] = null;
                }

                // The test connection is closed and the slot cleared right after printing, so the
                // test leaves no open printer behind.
                gPrintMgrList [i] = new PrinterMgr((EPRINTER_NO)i);
                if (gPrintMgrList [i].ConnectPrinter(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal()) == true) {
                    gPrintMgrList [i].TestPrint(title, body);
                    gPrintMgrList [i].DeInitPrinter();
                    gPrintMgrList [i] = null;
                    break;
                }else{
                    ToastsManager.toastsError(string.Format("[{0}]번 프린터 연결 에러 : 프린터 연결 및 설정을 확인 해 주세요.", i + 1), 10000);
                }
            }
        } catch (Exception e) {
            ToastsManager.toastsError("인쇄시 문제가 발생 하였습니다.\r\n" + e.Message, 10000);
        }
    }

    public static void Timer_PhoneIcon(object sender, EventArgs e) {
        // Assumes FrmMain.gMain has already been set by the main form; the handler dereferences it
        // without checking.
        FrmMain.gMain.ChangePhoneIconState();
    }

    //----------------------------
    // 자사 정보
    //----------------------------

    public static string GetMyInfoString(EMyInfoType Type)
    {
        // Returns "" before login loads gMyInfo. Each case copies its field only when it is
        // non-empty, so null fields also come back as "". MAX_TABLECNT and any type not listed
        // give "".
        if (gMyInfo == null)
        {
            return "";
        }

        string strRet = "";
        switch (Type)
        {
            case EMyInfoType.UID:
                if (string.IsNullOrEmpty(gMyInfo.UID) == false)
                {
                    strRet = gMyInfo.UID;
                }
                break;

            case EMyInfoType.COMP_NAME:
                if (string.IsNullOrEmpty(gMyInfo.COMP_NAME) == false)
                {
                    strRet = gMyInfo.COMP_NAME;
                }
                break;

            case EMyInfoType.E_MAIL:
                if (string.IsNullOrEmpty(gMyInfo.E_MAIL) == false)
                {
                    strRet = gMyInfo.E_MAIL;
                }
                break;

            case EMyInfoType.ZIP_CODE:
                if (string.IsNullOrEmpty(gMyInfo.ZIP_CODE) == false)
                {
                    strRet = gMyInfo.ZIP_CODE;
                }
                break;

            case EMyInfoType.ADDRESS1:
                if (string.IsNullOrEmpty(gMyInfo.ADDRESS1) == false)
                {
                    strRet = gMyInfo.ADDRESS1;
                }
                break;

            case EMyInfoType.ADDRESS2:
                if (string.IsNullOrEmpty(gMyInfo.ADDRESS2) == false)
                {
                    strRet = gMyInfo.ADDRESS2;
                }
                break;

            case EMyInfoType.ADDRESS_GUBUN:
                if (string.IsNullOrEmpty(gMyInfo.ADDRESS_GUBUN) == false)
                {
                    strRet = gMyInfo.ADDRESS_GUBUN;
                }
                break;

            case EMyInfoType.PHONE1:
                if (string.IsNullOrEmpty(gMyInfo.PHONE1) == false)
                {
                    strRet = gMyInfo.PHONE1;
                }
                break;

            case EMyInfoType.PHONE2:
                if (string.IsNullOrEmpty(gMyInfo.PHONE2) == false)
                {
                    strRet = gMyInfo.PHONE2;
                }
                break;

            case EMyInfoType.COMP_REG_NUM:
                if (string.IsNullOrEmpty(gMyInfo.COMP_REG_NUM) == false)
                {
                    strRet = gMyInfo.COMP_REG_NUM;
                }
                break;

            case EMyInfoType.CATEGORY:
                if (string.IsNullOrEmpty(gMyInfo.CATEGORY) == false)
                {
                    strRet = gMyInfo.CATEGORY;
                }
                break;

            case EMyInfoType.REPRESENTATIVE:
                if (string.IsNullOrEmpty(gMyInfo.REPRESENTATIVE) == false)
                {
                    strRet = gMyInfo.REPRESENTATIVE;
                }
                break;

            case EMyInfoType.PERMIT_PAYMENT:
                if (string.IsNullOrEmpty(gMyInfo.PERMIT_PAYMENT) == false)
                {
                    strRet = gMyInfo.PERMIT_PAYMENT;
                }
                break;

            case EMyInfoType.GROUP_ID:
                if (string.IsNullOrEmpty(gMyInfo.GROUP_ID) == false)
                {
                    strRet = gMyInfo.GROUP_ID;
                }
                break;

	/* area marker: start 배정관련 {{{ */
            case EMyInfoType.GROUP_NAME:
                if (string.IsNullOrEmpty(gMyInfo.GROUP_NAME) == false)
                {
                    strRet = gMyInfo.GROUP_NAME;
                }
                break;
	/* }}} area marker: end 배정관련  */

            case EMyInfoType.LOGOIMG_URL:
                if (string.IsNullOrEmpty(gMyInfo.LOGOIMG_URL) == false)
                {
                    strRet = gMyInfo.LOGOIMG_URL;
                }
                break;

            case EMyInfoType.PRODUCT:
                if (string.IsNullOrEmpty(gMyInfo.PRODUCT) == false)
                {
                    strRet = gMyInfo.PRODUCT;
                }
                break;

            case EMyInfoType.HasPaid:
                if (string.IsNullOrEmpty(gMyInfo.HasPaid) == false)
                {
                    strRet = gMyInfo.HasPaid;
                }
                break;

            case EMyInfoType.MAX_TABLECNT:
                break;
        }

        return strRet;
    }

    public static void AutoUpdate_DeliveryAppOrderAnalysis() {
        try {
            // 프린트 주문서분석기 DLL 파일 업데이트 하기.


            // 인터넷에 연결 되어 있지 않으면 업데이트 하지 않음.
            if (CommonUtil.IsConnectedToInternet() == false) {
                return;
            }

            string localAppVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 1);
            string deliveryAppDllName = "";
            string deliveryAppDllTextName = "";
            switch (localAppVersion) {
                case "2":
                    deliveryAppDllName = "QUADARIO.MyBell.App.DeliveryAppOrderAnalysis.dll";
                    deliveryAppDllTextName = "QUADARIO.MyBell.App.DeliveryAppOrderAnalysis.txt";
                    break;
                case "3":
                    deliveryAppDllName = "QUADARIO.MyBell.App3.DeliveryAppOrderAnalysis.dll";
                    deliveryAppDllTextName = "QUADARIO.MyBell.App3.DeliveryAppOrderAnalysis.txt";
                    break;
                default:
                    return;
            }



            // 1. 버전 체크.
            // 2. 버전이 다르거나, DLL 파일이 없다면 다운로드.
            // 3. 다운 받은 파일 Program Data 폴더로 복사.

            // 1. 버전 체크.
            string localVersion = "0.0.0.0";
            string filepath = Path.Combine(Application.StartupPath, deliveryAppDllName);
            // 로컬 버전 체크
            if (File.Exists(filepath)) {
                FileVersionInfo fileVer = FileVersionInfo.GetVersionInfo(filepath);
                if (fileVer != null) {
                    localVersion = fileVer.FileVersion;

                    gVersionModuleDeliveryAppOrderAnalysis = fileVer.FileVersion;
                }
                    
            }

            // 원격 버전 체크.
            string remoteVersionText = "";
            using (System.Net.WebClient web = new System.Net.WebClient()) {
                string fileUrl = new Uri(new Uri(ProvisionManager.Provision.download), "/mybell/DeliveryAppOrderAnalysis/" + deliveryAppDllTextName).AbsoluteUri;
                remoteVersionText = web.DownloadString(fileUrl);
            }
            if (string.IsNullOrEmpty(remoteVersionText)) {
                // 원격 서버에 버전 버이터가 없으면 다운로드 하지 않음.
                return;
            }

            // 원격 유무 변경.
            string[] remoteVersionArray = remoteVersionText.Split(',');
            for (int i = 0; i < remoteVersionArray.Length; i++) {
                remoteVersionArray[i] = remoteVersionArray[i].Replace(" ", string.Empty);
            }

            // When FORCE_UPDATE_DELIVERY_APP_ORDER_ANALYSIS is true, the remote flag is ignored
            // and only the version comparison decides.
            if (Settings.Default.FORCE_UPDATE_DELIVERY_APP_ORDER_ANALYSIS == false) {
                // 환경변수에 강제로 업데이트 하지 않도록 설정 되어 있으면 다운로드 하지 않음.
                if (remoteVersionArray[0].ToLower() != "true") {
                    return;
                }
            }

            string remoteFileVersionWithDot = remoteVersionArray[1].Split('-')[0];
            string remoteFileName = remoteVersionArray[1];

            // 쉘 명령에 들어가므로 명령 구분 문자가 있는 파일명은 받지 않음.
            if (remoteFileName.IndexOfAny(new char[] { '"', '&', '|', '<', '>', '^' }) >= 0) {
                return;
            }
            // Removes any directory part, so "x/1.0-a.dll" is saved as "1.0-a.dll" inside the temp
            // folder.
            remoteFileName = Path.GetFileName(remoteFileName);

            Version localVer = new Version(localVersion);
            Version remoteVer = new Version(remoteFileVersionWithDot);

            // 2. 버전이 다르거나, DLL 파일이 없다면 다운로드.
            if (localVer.CompareTo(remoteVer) >= 0) {
                return;
            }

            CommonUtil.CreateCBTempFolder();

            // The download goes to the temp folder under its remote name. The move below puts it
            // at the fixed DLL name in the startup folder.
            string savePath = Path.Combine(CommonUtil.GetCBTempFolder(), remoteFileName);

            using (System.Net.WebClient web = new System.Net.WebClient()) {
                string fileUrl = new Uri(new Uri(ProvisionManager.Provision.download), "/mybell/DeliveryAppOrderAnalysis/" + remoteFileName).AbsoluteUri;
                web.DownloadFile(fileUrl, savePath);

                // 3. 다운 받은 파일 Program Data 폴더로 복사.
                // 3-1. 'Program Files' 또는 'Program Files (x86)' 폴더에 복사 하면 권한문제로 복사를 할 수 없음.
                // 3-2. '%%%%%%.%%%' 같이 콘솔창에 %% 가 찍혀서 확인이 불가능한게 복사가 되어 버림. STRING FORMATTING 에러인듯.
                // 3-3. CMD STRING 만들고 Process Start 하여, 쉘 복사로 이관.
                // 3-4. 마이벨의 경우 Program Data 폴더에 복사하면 '제공된 파일을 여는 데 필요한 권한이 부족합니다.' 에러 발생. 
                if ( Environment.OSVersion.Version.Major > 5 ) // XP 이이면 PASS
                {
                    MsgBox.Inform("배달 앱 주문 분석 파일을 업데이트 하려고 합니다.\n권한을 물어보는 창이 뜨면 '예'를 눌러 주세요.");
                }
                // Both paths are wrapped in double quotes so folders with spaces work. The
                // destination name is always deliveryAppDllName, whatever the remote file was
                // called.
                string copyCmd = @"move """ + savePath + @""" """ + Path.Combine(Application.StartupPath, deliveryAppDllName) + @"""";
                CommonUtil.shellExecute(Application.StartupPath, copyCmd, true, true, true, true, true);
            }
        } catch (Exception exc) {
            // Any failure is shown to the user and startup continues with the DLL as it was,
            // including a failed download or version parse.
            MsgBox.ShowException(exc);
        }
    }

    /// <summary>
    /// Clears the mutex reference, asks WinForms to start a new instance, then ends this process at
    /// once with exit code 0.
    /// </summary>
    public static void restartApplication() {
        if (_mutex != null) _mutex = null;
        Application.Restart();
        Environment.Exit(0);
    }
}

}
