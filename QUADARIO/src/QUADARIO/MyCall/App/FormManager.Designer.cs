namespace QUADARIO.MyCall.App
{
    partial class FormManager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelHeaderbar = new System.Windows.Forms.Panel();
            this.btnHome = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tabPageMgr = new System.Windows.Forms.TabControl();
            this.tabPageMgrGoods = new System.Windows.Forms.TabPage();
            this.tabPageMgrDeliveryArea = new System.Windows.Forms.TabPage();
            this.groupBoxJibun = new System.Windows.Forms.GroupBox();
            this.btnDeliveryArea1 = new System.Windows.Forms.Button();
            this.btnDeliveryArea2 = new System.Windows.Forms.Button();
            this.btnDeliveryArea3 = new System.Windows.Forms.Button();
            this.btnDeliveryArea4 = new System.Windows.Forms.Button();
            this.btnDeliveryArea5 = new System.Windows.Forms.Button();
            this.btnDeliveryArea6 = new System.Windows.Forms.Button();
            this.btnDeliveryArea7 = new System.Windows.Forms.Button();
            this.btnDeliveryArea8 = new System.Windows.Forms.Button();
            this.imgBtnDAPrev = new System.Windows.Forms.Button();
            this.labelPage = new System.Windows.Forms.Label();
            this.imgBtnDANext = new System.Windows.Forms.Button();
            this.tabPageMgrDeliveryBuilding = new System.Windows.Forms.TabPage();
            this.groupBoxArea = new System.Windows.Forms.GroupBox();
            this.btnDeliveryArea1_BD = new System.Windows.Forms.Button();
            this.btnDeliveryArea2_BD = new System.Windows.Forms.Button();
            this.btnDeliveryArea3_BD = new System.Windows.Forms.Button();
            this.btnDeliveryArea4_BD = new System.Windows.Forms.Button();
            this.btnDeliveryArea5_BD = new System.Windows.Forms.Button();
            this.btnDeliveryArea6_BD = new System.Windows.Forms.Button();
            this.btnDeliveryArea7_BD = new System.Windows.Forms.Button();
            this.btnDeliveryArea8_BD = new System.Windows.Forms.Button();
            this.imgBtnDAPrev_BD = new System.Windows.Forms.Button();
            this.labelPage_BD = new System.Windows.Forms.Label();
            this.imgBtnDANext_BD = new System.Windows.Forms.Button();
            this.tbAddress1 = new System.Windows.Forms.TextBox();
            this.btnDeliveryAreaRoad = new System.Windows.Forms.Button();
            this.btnAddBuilding = new System.Windows.Forms.Button();
            this.lblApt = new System.Windows.Forms.Label();
            this.lblBlg = new System.Windows.Forms.Label();
            this.listViewApt = new System.Windows.Forms.ListView();
            this.listViewBld = new System.Windows.Forms.ListView();
            this.tabPageMgrDeliveryMan = new System.Windows.Forms.TabPage();
            this.cboSrhCondition = new System.Windows.Forms.ComboBox();
            this.txtSrhWord = new System.Windows.Forms.TextBox();
            this.btnSrh = new System.Windows.Forms.Button();
            this.panelDMFilter = new System.Windows.Forms.Panel();
            this.rdbAll = new System.Windows.Forms.RadioButton();
            this.rdbWorking = new System.Windows.Forms.RadioButton();
            this.rdbQuit = new System.Windows.Forms.RadioButton();
            this.listViewDeliveryMan = new System.Windows.Forms.ListView();
            this.labelDMReg = new System.Windows.Forms.Label();
            this.tbDMno = new System.Windows.Forms.TextBox();
            this.tbDMname = new System.Windows.Forms.TextBox();
            this.tbDMContact = new System.Windows.Forms.TextBox();
            this.tbDMmemo = new System.Windows.Forms.TextBox();
            this.comboBoxDMEmployeeType = new System.Windows.Forms.ComboBox();
            this.btnReg = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.labelDMMod = new System.Windows.Forms.Label();
            this.txtSEQ = new System.Windows.Forms.TextBox();
            this.txtDeliveryManName = new System.Windows.Forms.TextBox();
            this.txtDeliveryManContact = new System.Windows.Forms.TextBox();
            this.txtMemo = new System.Windows.Forms.TextBox();
            this.comboBoxDeliveryManEmployeeType = new System.Windows.Forms.ComboBox();
            this.panelDMModState = new System.Windows.Forms.Panel();
            this.rdbModWorking = new System.Windows.Forms.RadioButton();
            this.rdbModQuit = new System.Windows.Forms.RadioButton();
            this.btnRegDM = new System.Windows.Forms.Button();
            this.btnMod = new System.Windows.Forms.Button();
            this.tabPageMgrMemo = new System.Windows.Forms.TabPage();
            this.btnMemo1 = new System.Windows.Forms.Button();
            this.txtMemoText1 = new System.Windows.Forms.TextBox();
            this.btnMemoSave1 = new System.Windows.Forms.Button();
            this.btnMemo2 = new System.Windows.Forms.Button();
            this.txtMemoText2 = new System.Windows.Forms.TextBox();
            this.btnMemoSave2 = new System.Windows.Forms.Button();
            this.btnMemo3 = new System.Windows.Forms.Button();
            this.txtMemoText3 = new System.Windows.Forms.TextBox();
            this.btnMemoSave3 = new System.Windows.Forms.Button();
            this.btnMemo4 = new System.Windows.Forms.Button();
            this.txtMemoText4 = new System.Windows.Forms.TextBox();
            this.btnMemoSave4 = new System.Windows.Forms.Button();
            this.btnMemo5 = new System.Windows.Forms.Button();
            this.txtMemoText5 = new System.Windows.Forms.TextBox();
            this.btnMemoSave5 = new System.Windows.Forms.Button();
            this.btnMemo6 = new System.Windows.Forms.Button();
            this.txtMemoText6 = new System.Windows.Forms.TextBox();
            this.btnMemoSave6 = new System.Windows.Forms.Button();
            this.chkboxUseLastMemo = new System.Windows.Forms.CheckBox();
            this.tabPageMgrData = new System.Windows.Forms.TabPage();
            this.labelLocalBackup = new System.Windows.Forms.Label();
            this.tbBackupPath = new System.Windows.Forms.TextBox();
            this.btnBackupFldDlg = new System.Windows.Forms.Button();
            this.panelBackupMode = new System.Windows.Forms.Panel();
            this.rdbAutomatic = new System.Windows.Forms.RadioButton();
            this.rdbManual = new System.Windows.Forms.RadioButton();
            this.btnSaveSetting = new System.Windows.Forms.Button();
            this.btnBackupNow = new System.Windows.Forms.Button();
            this.pbDataBackup = new System.Windows.Forms.ProgressBar();
            this.labelLocalRestore = new System.Windows.Forms.Label();
            this.tbRestorePath = new System.Windows.Forms.TextBox();
            this.btnRestoreFileDlg = new System.Windows.Forms.Button();
            this.btnRestoreNow = new System.Windows.Forms.Button();
            this.pbDataRestore = new System.Windows.Forms.ProgressBar();
            this.panelVTBar = new System.Windows.Forms.Panel();
            this.btnCloudBackupNow = new System.Windows.Forms.Button();
            this.pbCloudBackup = new System.Windows.Forms.ProgressBar();
            this.btnCloudRestoreNow = new System.Windows.Forms.Button();
            this.btnDemoInit = new System.Windows.Forms.Button();
            this.panelGoodsDataManage = new System.Windows.Forms.Panel();
            this.labelGoodsDataManage = new System.Windows.Forms.Label();
            this.buttonExportGoodsInfo = new System.Windows.Forms.Button();
            this.buttonImportGoodsInfo = new System.Windows.Forms.Button();
            this.tabPageMgrSetting = new System.Windows.Forms.TabPage();
            this.labelPrinterNo = new System.Windows.Forms.Label();
            this.cbPrinterNo = new System.Windows.Forms.ComboBox();
            this.m_btnChangePrinterNoName = new System.Windows.Forms.Button();
            this.cbSelectPrinter = new System.Windows.Forms.ComboBox();
            this.panelSerialPrinter = new System.Windows.Forms.Panel();
            this.cbPrinterPort = new System.Windows.Forms.ComboBox();
            this.cbPrinterSpeed = new System.Windows.Forms.ComboBox();
            this.panelSerialNetworkPrinter = new System.Windows.Forms.Panel();
            this.textBoxSerialNetworkPrintIP = new System.Windows.Forms.TextBox();
            this.textBoxSerialNetworkPrintPort = new System.Windows.Forms.TextBox();
            this.btnPrintTest = new System.Windows.Forms.Button();
            this.m_btnCallDeviceManager = new System.Windows.Forms.Button();
            this.m_btnReceiptTail = new System.Windows.Forms.Button();
            this.m_lblShopPrintType = new System.Windows.Forms.Label();
            this.m_cbShopPrintType = new System.Windows.Forms.ComboBox();
            this.m_lblShopCalcPaperPrintCount = new System.Windows.Forms.Label();
            this.m_cbShopCalcPaperPrintCount = new System.Windows.Forms.ComboBox();
            this.m_lblShopCalcPaperPrintSize = new System.Windows.Forms.Label();
            this.m_cbShopCalcPaperPrintSize = new System.Windows.Forms.ComboBox();
            this.m_lblShopOrderPaperPrintType = new System.Windows.Forms.Label();
            this.m_cbShopOrderPaperPrintType = new System.Windows.Forms.ComboBox();
            this.labelKioskPrintType = new System.Windows.Forms.Label();
            this.comboBoxKioskPrintType = new System.Windows.Forms.ComboBox();
            this.labelKioskPrintTypeGuide = new System.Windows.Forms.Label();
            this.labelKioskPrintPaperCount = new System.Windows.Forms.Label();
            this.comboBoxKioskPrintPaperCount = new System.Windows.Forms.ComboBox();
            this.labelKioskPrintSize = new System.Windows.Forms.Label();
            this.comboBoxKioskPrintSize = new System.Windows.Forms.ComboBox();
            this.labelReceiptPrintCnt = new System.Windows.Forms.Label();
            this.cbReceiptPrintCnt = new System.Windows.Forms.ComboBox();
            this.labelReceiptPrintSize = new System.Windows.Forms.Label();
            this.cbReceipt_PrintSize = new System.Windows.Forms.ComboBox();
            this.labelDeliveryPrintCnt = new System.Windows.Forms.Label();
            this.cbDeliveryPrintCnt = new System.Windows.Forms.ComboBox();
            this.labelDeliveryPrintSize = new System.Windows.Forms.Label();
            this.cbDelivery_PrintSize = new System.Windows.Forms.ComboBox();
            this.m_lblPrintOrderInfoPrintCount = new System.Windows.Forms.Label();
            this.m_cbPrintOrderInfoPrintCount = new System.Windows.Forms.ComboBox();
            this.m_lblPrintOrderInfoFontSize = new System.Windows.Forms.Label();
            this.m_cbPrintOrderInfoFontSize = new System.Windows.Forms.ComboBox();
            this.m_lblPrintingMethod = new System.Windows.Forms.Label();
            this.m_cbPrintingMethod = new System.Windows.Forms.ComboBox();
            this.m_lblGoodsOptionFontSize = new System.Windows.Forms.Label();
            this.m_cbxGoodsOptionFontSize = new System.Windows.Forms.ComboBox();
            this.labelPrintPaperCut = new System.Windows.Forms.Label();
            this.m_cbPrintCutType = new System.Windows.Forms.ComboBox();
            this.m_cbxCutPaperAddMargin_label = new System.Windows.Forms.Label();
            this.m_cbxCutPaperAddMargin = new System.Windows.Forms.ComboBox();
            this.m_lblAddOrderPaperStartMargine = new System.Windows.Forms.Label();
            this.m_cbxAddOrderPaperStartMargine = new System.Windows.Forms.ComboBox();
            this.labelMemoPrintPosition = new System.Windows.Forms.Label();
            this.m_cbxMemoPrintPosition = new System.Windows.Forms.ComboBox();
            this.labelPrtNote = new System.Windows.Forms.Label();
            this.cmbPrintNote = new System.Windows.Forms.ComboBox();
            this.labelDeliveryAppPrintOption = new System.Windows.Forms.Label();
            this.m_cboxDeliveryApp_PrintOption = new System.Windows.Forms.ComboBox();
            this.cbCutPaper_DeliveryTail = new System.Windows.Forms.CheckBox();
            this.cbAddOrderList_Delivery = new System.Windows.Forms.CheckBox();
            this.chkbxPrintAllBold = new System.Windows.Forms.CheckBox();
            this.chkbxPrintAllFullAddress = new System.Windows.Forms.CheckBox();
            this.checkBoxUseShortOrderNumber = new System.Windows.Forms.CheckBox();
            this.checkBoxReceiptAddOrderList = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintShopAddress = new System.Windows.Forms.CheckBox();
            this.m_chkBoxPrintDeliveryAppOrderNo = new System.Windows.Forms.CheckBox();
            this.m_chkBoxPrintOrderedShopName = new System.Windows.Forms.CheckBox();
            this.m_chkboxNotPrintOrderNoInDelivery = new System.Windows.Forms.CheckBox();
            this.m_chkboxNotPrintOrderTime = new System.Windows.Forms.CheckBox();
            this.m_chkboxNotPrintPaymentMethod = new System.Windows.Forms.CheckBox();
            this.m_chkboxPrintAddressInOrderPaper = new System.Windows.Forms.CheckBox();
            this.m_chkboxPrintAddressUnionType = new System.Windows.Forms.CheckBox();
            this.m_chkboxPrintMemoinDelivery = new System.Windows.Forms.CheckBox();
            this.m_chkboxPrintMemoinOrderPaper = new System.Windows.Forms.CheckBox();
            this.m_chkboxPrintOrderSequenceInOrderPaper = new System.Windows.Forms.CheckBox();
            this.m_chkboxShowTotalOrderCount = new System.Windows.Forms.CheckBox();
            this.m_lblPrintbyPayment = new System.Windows.Forms.Label();
            this.chkbxPrintCash = new System.Windows.Forms.CheckBox();
            this.chkbxPrintCard = new System.Windows.Forms.CheckBox();
            this.chkbxPrintPrepaid = new System.Windows.Forms.CheckBox();
            this.chkRecoveryPlate = new System.Windows.Forms.CheckBox();
            this.chkRecoveryPlateAlways = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.panelHomeDblClk = new System.Windows.Forms.Panel();
            this.rdoDelivOption = new System.Windows.Forms.RadioButton();
            this.rdoDelivReceipt = new System.Windows.Forms.RadioButton();
            this.tabPageMgrMyInfo = new System.Windows.Forms.TabPage();
            this.tabPageMgrShopTable = new System.Windows.Forms.TabPage();
            this.tabPageMgrMode = new System.Windows.Forms.TabPage();
            this.panelMyBellType = new System.Windows.Forms.Panel();
            this.rdoMybellTypeSmart = new System.Windows.Forms.RadioButton();
            this.rdoMybellTypeSmartPro = new System.Windows.Forms.RadioButton();
            this.panelMyBellPosMode = new System.Windows.Forms.Panel();
            this.radioButtonMybellModeAll = new System.Windows.Forms.RadioButton();
            this.radioButtonMybellModeShop = new System.Windows.Forms.RadioButton();
            this.radioButtonMybellModeDelivery = new System.Windows.Forms.RadioButton();
            this.radioButtonMybellModeTogo = new System.Windows.Forms.RadioButton();
            this.radioButtonMybellModeKiosk = new System.Windows.Forms.RadioButton();
            this.pictureBoxMybellMode = new System.Windows.Forms.PictureBox();
            this.checkBoxUseFullScreenMaximize = new System.Windows.Forms.CheckBox();
            this.labelAddressMode = new System.Windows.Forms.Label();
            this.comboBoxAddressMode = new System.Windows.Forms.ComboBox();
            this.checkBoxRelayNaverApi = new System.Windows.Forms.CheckBox();
            this.m_cbxUseRewardSystem = new System.Windows.Forms.CheckBox();
            this.m_panelReward = new System.Windows.Forms.Panel();
            this.m_cbxRewardTarget_D = new System.Windows.Forms.CheckBox();
            this.m_cbxRewardTarget_S = new System.Windows.Forms.CheckBox();
            this.m_cbxRewardTarget2_Cash = new System.Windows.Forms.CheckBox();
            this.m_cbxRewardTarget2_Card = new System.Windows.Forms.CheckBox();
            this.m_cbxRewardTarget2_Pre = new System.Windows.Forms.CheckBox();
            this.labelRewardRatio = new System.Windows.Forms.Label();
            this.m_ebxRewardRatio = new System.Windows.Forms.TextBox();
            this.labelRewardMinMoney = new System.Windows.Forms.Label();
            this.m_ebxRewardMinMoney = new System.Windows.Forms.TextBox();
            this.labelRewardMinUsePoint = new System.Windows.Forms.Label();
            this.m_ebxRewardMinUsePoint = new System.Windows.Forms.TextBox();
            this.labelRewardExpireMonth = new System.Windows.Forms.Label();
            this.m_ebxRewardExpireMonth = new System.Windows.Forms.TextBox();
            this.m_btnApplyRewardSystem = new System.Windows.Forms.Button();
            this.checkBoxUseCustomerScreen = new System.Windows.Forms.CheckBox();
            this.labelOrderServer = new System.Windows.Forms.Label();
            this.textBoxOrderServer = new System.Windows.Forms.TextBox();
            this.textBoxOrderServerPort = new System.Windows.Forms.TextBox();
            this.buttonOrderServerSave = new System.Windows.Forms.Button();
            this.tabPageMgrOrderCall = new System.Windows.Forms.TabPage();
            this.checkBoxMoveToOrderWhenCall = new System.Windows.Forms.CheckBox();
            this.labelInternetCIDTitle = new System.Windows.Forms.Label();
            this.labelInternetCIDDescription = new System.Windows.Forms.Label();
            this.panelInternetCID = new System.Windows.Forms.Panel();
            this.tbPhoneID = new System.Windows.Forms.TextBox();
            this.tbPhonePW = new System.Windows.Forms.TextBox();
            this.labelCIDTitle = new System.Windows.Forms.Label();
            this.labelCIDDescription = new System.Windows.Forms.Label();
            this.panelCID = new System.Windows.Forms.Panel();
            this.labelCIDConnectInfo = new System.Windows.Forms.Label();
            this.buttonConnectCID = new System.Windows.Forms.Button();
            this.buttonConnectCidCallStar = new System.Windows.Forms.Button();
            this.buttonConnectCidSpeedBureumi = new System.Windows.Forms.Button();
            this.buttonConnectCidSunpo = new System.Windows.Forms.Button();
            this.buttonSunpoCIDConnectCheck = new System.Windows.Forms.Button();
            this.tabControlCidOpenApi = new System.Windows.Forms.TabControl();
            this.tabPageKTOpenApi = new System.Windows.Forms.TabPage();
            this.labelKTCallManagerTitle = new System.Windows.Forms.Label();
            this.labelKTCallManagerDescription = new System.Windows.Forms.Label();
            this.panelKTCallManager = new System.Windows.Forms.Panel();
            this.labelKTCallManagerConnectState = new System.Windows.Forms.Label();
            this.buttonKTCallManagerConnect = new System.Windows.Forms.Button();
            this.buttonKTCallManagerConfig = new System.Windows.Forms.Button();
            this.buttonKTCallManagerFindPasswd = new System.Windows.Forms.Button();
            this.buttonKTCallManagerHelp = new System.Windows.Forms.Button();
            this.buttonKTCallManagerLineJoin = new System.Windows.Forms.Button();
            this.buttonKTCallManagerRegisterModule = new System.Windows.Forms.Button();
            this.tabPageLGUOpenApi = new System.Windows.Forms.TabPage();
            this.labelLGUOpenApiConnectState = new System.Windows.Forms.Label();
            this.buttonLGUOpenApiConnect = new System.Windows.Forms.Button();
            this.labelVirtualSerialPort = new System.Windows.Forms.Label();
            this.comboBoxVirtualSerialPort = new System.Windows.Forms.ComboBox();
            this.labelVirtualSerialPortSub = new System.Windows.Forms.Label();
            this.comboBoxVirtualSerialPortSub = new System.Windows.Forms.ComboBox();
            this.checkBoxVirtualSerialPortPermanent = new System.Windows.Forms.CheckBox();
            this.labelAppOrderAnalysisVersion = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.buttonAppOrderWmpo = new System.Windows.Forms.Button();
            this.checkBoxDeliveryAppWmpoNotificationSound = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppWmpoNotificationSoundLoop = new System.Windows.Forms.CheckBox();
            this.buttonLaboratory = new System.Windows.Forms.Button();
            this.buttonOrderSheetProcessSetting = new System.Windows.Forms.Button();
            this.checkBoxUseBaeminOrder = new System.Windows.Forms.CheckBox();
            this.checkBoxUseBaeminOrderDeliveryAgency = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppUseBaemin = new System.Windows.Forms.CheckBox();
            this.panelDeliveryAppBaemin = new System.Windows.Forms.Panel();
            this.labelDeliveryAppBaeminPortInfo = new System.Windows.Forms.Label();
            this.labelDeliveryAppBaeminConnectGuide = new System.Windows.Forms.Label();
            this.buttonDeliveryAppBaeminPortAuto = new System.Windows.Forms.Button();
            this.checkBoxDeliveryAppBaeminOrderPaperPrint = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppBaeminOriginalOrderPaperPrint = new System.Windows.Forms.CheckBox();
            this.labelDeliveryAppBaeminOriginalOrderPaperPrintInfo = new System.Windows.Forms.Label();
            this.buttonDeliveryAppBaeminOriginalOrderPaperPrint = new System.Windows.Forms.Button();
            this.checkBoxDeliveryAppBaeminNotificationSound = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppBaeminUsePhysicalPort = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppUseYogiyo = new System.Windows.Forms.CheckBox();
            this.panelDeliveryAppYogiyo = new System.Windows.Forms.Panel();
            this.labelDeliveryAppYogiyoPortInfo = new System.Windows.Forms.Label();
            this.labelDeliveryAppYogiyoConnectGuide = new System.Windows.Forms.Label();
            this.checkBoxDeliveryAppYogiyoOrderPaperPrint = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppYogiyoOriginalOrderPaperPrint = new System.Windows.Forms.CheckBox();
            this.labelDeliveryAppYogiyoOriginalOrderPaperPrintInfo = new System.Windows.Forms.Label();
            this.buttonDeliveryAppYogiyoOriginalOrderPaperPrint = new System.Windows.Forms.Button();
            this.checkBoxDeliveryAppYogiyoNotificationSound = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppYogiyoUsePhysicalPort = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppYogiyoOrderSMS = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppUseCoupangEats = new System.Windows.Forms.CheckBox();
            this.panelDeliveryAppCoupangEats = new System.Windows.Forms.Panel();
            this.labelDeliveryAppCoupangEatsPortInfo = new System.Windows.Forms.Label();
            this.labelDeliveryAppCoupangEatsConnectGuide = new System.Windows.Forms.Label();
            this.checkBoxDeliveryAppCoupangEatsOrderPaperPrint = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppCoupangEatsOriginalOrderPaperPrint = new System.Windows.Forms.CheckBox();
            this.labelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo = new System.Windows.Forms.Label();
            this.buttonDeliveryAppCoupangEatsOriginalOrderPaperPrint = new System.Windows.Forms.Button();
            this.checkBoxDeliveryAppCoupangEatsNotificationSound = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppCoupangEatsUsePhysicalPort = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppUseSpecialDelivery = new System.Windows.Forms.CheckBox();
            this.panelDeliveryAppSpecialDelivery = new System.Windows.Forms.Panel();
            this.labelDeliveryAppSpecialDeliveryPortInfo = new System.Windows.Forms.Label();
            this.labelDeliveryAppSpecialDeliveryConnectGuide = new System.Windows.Forms.Label();
            this.checkBoxDeliveryAppSpecialDeliveryOrderPaperPrint = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppSpecialDeliveryOriginalOrderPaperPrint = new System.Windows.Forms.CheckBox();
            this.labelDeliveryAppSpecialDeliveryOriginalOrderPaperPrintInfo = new System.Windows.Forms.Label();
            this.buttonDeliveryAppSpecialDeliveryOriginalOrderPaperPrint = new System.Windows.Forms.Button();
            this.checkBoxDeliveryAppSpecialDeliveryNotificationSound = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppSpecialDeliveryUsePhysicalPort = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppUseDdangyo = new System.Windows.Forms.CheckBox();
            this.panelDeliveryAppDdangyo = new System.Windows.Forms.Panel();
            this.labelDeliveryAppDdangyoPortInfo = new System.Windows.Forms.Label();
            this.labelDeliveryAppDdangyoConnectGuide = new System.Windows.Forms.Label();
            this.checkBoxDeliveryAppDdangyoOrderPaperPrint = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppDdangyoOriginalOrderPaperPrint = new System.Windows.Forms.CheckBox();
            this.labelDeliveryAppDdangyoOriginalOrderPaperPrintInfo = new System.Windows.Forms.Label();
            this.buttonDeliveryAppDdangyoOriginalOrderPaperPrint = new System.Windows.Forms.Button();
            this.checkBoxDeliveryAppDdangyoNotificationSound = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAppDdangyoUsePhysicalPort = new System.Windows.Forms.CheckBox();
            this.buttonGotoDdangyoHelp = new System.Windows.Forms.Button();
            this.tabPageMgrDeliveryAgency = new System.Windows.Forms.TabPage();
            this.checkBoxDeliveryAgencyUse = new System.Windows.Forms.CheckBox();
            this.panelDeliveryAgency = new System.Windows.Forms.Panel();
            this.labelDeliveryAgencyAccountInformation = new System.Windows.Forms.Label();
            this.buttonDeliveryAgencyConnect = new System.Windows.Forms.Button();
            this.checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete = new System.Windows.Forms.CheckBox();
            this.checkBoxDeliveryAgencyNotificationSound = new System.Windows.Forms.CheckBox();
            this.labelCookingTime = new System.Windows.Forms.Label();
            this.comboBoxDeliveryAgencyOrderDefaultCookingTime = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // panelHeaderbar
            // 
            this.panelHeaderbar.Controls.Add(this.btnHome);
            this.panelHeaderbar.Controls.Add(this.panel4);
            this.panelHeaderbar.Location = new System.Drawing.Point(0, 0);
            this.panelHeaderbar.Size = new System.Drawing.Size(1200, 50);
            this.panelHeaderbar.Name = "panelHeaderbar";
            // 
            // btnHome
            // 
            this.btnHome.Location = new System.Drawing.Point(10, 10);
            this.btnHome.Size = new System.Drawing.Size(80, 40);
            this.btnHome.Name = "btnHome";
            this.btnHome.Text = "홈";
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(98, 10);
            this.panel4.Size = new System.Drawing.Size(4, 40);
            this.panel4.Name = "panel4";
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // tabPageMgr
            // 
            this.tabPageMgr.Controls.Add(this.tabPageMgrGoods);
            this.tabPageMgr.Controls.Add(this.tabPageMgrDeliveryArea);
            this.tabPageMgr.Controls.Add(this.tabPageMgrDeliveryBuilding);
            this.tabPageMgr.Controls.Add(this.tabPageMgrDeliveryMan);
            this.tabPageMgr.Controls.Add(this.tabPageMgrMemo);
            this.tabPageMgr.Controls.Add(this.tabPageMgrData);
            this.tabPageMgr.Controls.Add(this.tabPageMgrSetting);
            this.tabPageMgr.Controls.Add(this.tabPageMgrMyInfo);
            this.tabPageMgr.Controls.Add(this.tabPageMgrShopTable);
            this.tabPageMgr.Controls.Add(this.tabPageMgrMode);
            this.tabPageMgr.Controls.Add(this.tabPageMgrOrderCall);
            this.tabPageMgr.Controls.Add(this.tabPageMgrDeliveryAgency);
            this.tabPageMgr.Location = new System.Drawing.Point(0, 50);
            this.tabPageMgr.Size = new System.Drawing.Size(1200, 700);
            this.tabPageMgr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPageMgr.Name = "tabPageMgr";
            this.tabPageMgr.SelectedIndexChanged += new System.EventHandler(this.tabControlManager_SelectedIndexChanged);
            // 
            // tabPageMgrGoods
            // 
            this.tabPageMgrGoods.Name = "tabPageMgrGoods";
            this.tabPageMgrGoods.Text = "상품 관리";
            this.tabPageMgrGoods.Click += new System.EventHandler(this.tabPageMgrGoods_Click);
            // 
            // tabPageMgrDeliveryArea
            // 
            this.tabPageMgrDeliveryArea.Controls.Add(this.groupBoxJibun);
            this.tabPageMgrDeliveryArea.Controls.Add(this.imgBtnDAPrev);
            this.tabPageMgrDeliveryArea.Controls.Add(this.labelPage);
            this.tabPageMgrDeliveryArea.Controls.Add(this.imgBtnDANext);
            this.tabPageMgrDeliveryArea.Name = "tabPageMgrDeliveryArea";
            this.tabPageMgrDeliveryArea.Text = "배달지 관리";
            // 
            // groupBoxJibun
            // 
            this.groupBoxJibun.Controls.Add(this.btnDeliveryArea1);
            this.groupBoxJibun.Controls.Add(this.btnDeliveryArea2);
            this.groupBoxJibun.Controls.Add(this.btnDeliveryArea3);
            this.groupBoxJibun.Controls.Add(this.btnDeliveryArea4);
            this.groupBoxJibun.Controls.Add(this.btnDeliveryArea5);
            this.groupBoxJibun.Controls.Add(this.btnDeliveryArea6);
            this.groupBoxJibun.Controls.Add(this.btnDeliveryArea7);
            this.groupBoxJibun.Controls.Add(this.btnDeliveryArea8);
            this.groupBoxJibun.Location = new System.Drawing.Point(10, 10);
            this.groupBoxJibun.Size = new System.Drawing.Size(600, 158);
            this.groupBoxJibun.Name = "groupBoxJibun";
            this.groupBoxJibun.Text = "배달지";
            // 
            // btnDeliveryArea1
            // 
            this.btnDeliveryArea1.Location = new System.Drawing.Point(10, 22);
            this.btnDeliveryArea1.Size = new System.Drawing.Size(130, 60);
            this.btnDeliveryArea1.Name = "btnDeliveryArea1";
            this.btnDeliveryArea1.Click += new System.EventHandler(this.btnDeliveryArea_Click);
            // 
            // btnDeliveryArea2
            // 
            this.btnDeliveryArea2.Location = new System.Drawing.Point(148, 22);
            this.btnDeliveryArea2.Size = new System.Drawing.Size(130, 60);
            this.btnDeliveryArea2.Name = "btnDeliveryArea2";
            this.btnDeliveryArea2.Click += new System.EventHandler(this.btnDeliveryArea_Click);
            // 
            // btnDeliveryArea3
            // 
            this.btnDeliveryArea3.Location = new System.Drawing.Point(286, 22);
            this.btnDeliveryArea3.Size = new System.Drawing.Size(130, 60);
            this.btnDeliveryArea3.Name = "btnDeliveryArea3";
            this.btnDeliveryArea3.Click += new System.EventHandler(this.btnDeliveryArea_Click);
            // 
            // btnDeliveryArea4
            // 
            this.btnDeliveryArea4.Location = new System.Drawing.Point(424, 22);
            this.btnDeliveryArea4.Size = new System.Drawing.Size(130, 60);
            this.btnDeliveryArea4.Name = "btnDeliveryArea4";
            this.btnDeliveryArea4.Click += new System.EventHandler(this.btnDeliveryArea_Click);
            // 
            // btnDeliveryArea5
            // 
            this.btnDeliveryArea5.Location = new System.Drawing.Point(10, 90);
            this.btnDeliveryArea5.Size = new System.Drawing.Size(130, 60);
            this.btnDeliveryArea5.Name = "btnDeliveryArea5";
            this.btnDeliveryArea5.Click += new System.EventHandler(this.btnDeliveryArea_Click);
            // 
            // btnDeliveryArea6
            // 
            this.btnDeliveryArea6.Location = new System.Drawing.Point(148, 90);
            this.btnDeliveryArea6.Size = new System.Drawing.Size(130, 60);
            this.btnDeliveryArea6.Name = "btnDeliveryArea6";
            this.btnDeliveryArea6.Click += new System.EventHandler(this.btnDeliveryArea_Click);
            // 
            // btnDeliveryArea7
            // 
            this.btnDeliveryArea7.Location = new System.Drawing.Point(286, 90);
            this.btnDeliveryArea7.Size = new System.Drawing.Size(130, 60);
            this.btnDeliveryArea7.Name = "btnDeliveryArea7";
            this.btnDeliveryArea7.Click += new System.EventHandler(this.btnDeliveryArea_Click);
            // 
            // btnDeliveryArea8
            // 
            this.btnDeliveryArea8.Location = new System.Drawing.Point(424, 90);
            this.btnDeliveryArea8.Size = new System.Drawing.Size(130, 60);
            this.btnDeliveryArea8.Name = "btnDeliveryArea8";
            this.btnDeliveryArea8.Click += new System.EventHandler(this.btnDeliveryArea_Click);
            // 
            // imgBtnDAPrev
            // 
            this.imgBtnDAPrev.Location = new System.Drawing.Point(10, 176);
            this.imgBtnDAPrev.Size = new System.Drawing.Size(60, 30);
            this.imgBtnDAPrev.Name = "imgBtnDAPrev";
            this.imgBtnDAPrev.Text = "◀";
            this.imgBtnDAPrev.Click += new System.EventHandler(this.imgBtnDAPrev_Click);
            // 
            // labelPage
            // 
            this.labelPage.Location = new System.Drawing.Point(78, 176);
            this.labelPage.Size = new System.Drawing.Size(60, 30);
            this.labelPage.Name = "labelPage";
            // 
            // imgBtnDANext
            // 
            this.imgBtnDANext.Location = new System.Drawing.Point(146, 176);
            this.imgBtnDANext.Size = new System.Drawing.Size(60, 30);
            this.imgBtnDANext.Name = "imgBtnDANext";
            this.imgBtnDANext.Text = "▶";
            this.imgBtnDANext.Click += new System.EventHandler(this.imgBtnDANext_Click);
            // 
            // tabPageMgrDeliveryBuilding
            // 
            this.tabPageMgrDeliveryBuilding.Controls.Add(this.groupBoxArea);
            this.tabPageMgrDeliveryBuilding.Controls.Add(this.imgBtnDAPrev_BD);
            this.tabPageMgrDeliveryBuilding.Controls.Add(this.labelPage_BD);
            this.tabPageMgrDeliveryBuilding.Controls.Add(this.imgBtnDANext_BD);
            this.tabPageMgrDeliveryBuilding.Controls.Add(this.tbAddress1);
            this.tabPageMgrDeliveryBuilding.Controls.Add(this.btnDeliveryAreaRoad);
            this.tabPageMgrDeliveryBuilding.Controls.Add(this.btnAddBuilding);
            this.tabPageMgrDeliveryBuilding.Controls.Add(this.lblApt);
            this.tabPageMgrDeliveryBuilding.Controls.Add(this.lblBlg);
            this.tabPageMgrDeliveryBuilding.Controls.Add(this.listViewApt);
            this.tabPageMgrDeliveryBuilding.Controls.Add(this.listViewBld);
            this.tabPageMgrDeliveryBuilding.Name = "tabPageMgrDeliveryBuilding";
            this.tabPageMgrDeliveryBuilding.Text = "배달 건물관리";
            // 
            // groupBoxArea
            // 
            this.groupBoxArea.Controls.Add(this.btnDeliveryArea1_BD);
            this.groupBoxArea.Controls.Add(this.btnDeliveryArea2_BD);
            this.groupBoxArea.Controls.Add(this.btnDeliveryArea3_BD);
            this.groupBoxArea.Controls.Add(this.btnDeliveryArea4_BD);
            this.groupBoxArea.Controls.Add(this.btnDeliveryArea5_BD);
            this.groupBoxArea.Controls.Add(this.btnDeliveryArea6_BD);
            this.groupBoxArea.Controls.Add(this.btnDeliveryArea7_BD);
            this.groupBoxArea.Controls.Add(this.btnDeliveryArea8_BD);
            this.groupBoxArea.Location = new System.Drawing.Point(10, 10);
            this.groupBoxArea.Size = new System.Drawing.Size(600, 158);
            this.groupBoxArea.Name = "groupBoxArea";
            this.groupBoxArea.Text = "배달지";
            // 
            // btnDeliveryArea1_BD
            // 
            this.btnDeliveryArea1_BD.Location = new System.Drawing.Point(10, 22);
            this.btnDeliveryArea1_BD.Size = new System.Drawing.Size(130, 60);
            this.btnDeliveryArea1_BD.Name = "btnDeliveryArea1_BD";
            this.btnDeliveryArea1_BD.Click += new System.EventHandler(this.btnDeliveryArea_BD_Click);
            // 
            // btnDeliveryArea2_BD
            // 
            this.btnDeliveryArea2_BD.Location = new System.Drawing.Point(148, 22);
            this.btnDeliveryArea2_BD.Size = new System.Drawing.Size(130, 60);
            this.btnDeliveryArea2_BD.Name = "btnDeliveryArea2_BD";
            this.btnDeliveryArea2_BD.Click += new System.EventHandler(this.btnDeliveryArea_BD_Click);
            // 
            // btnDeliveryArea3_BD
            // 
            this.btnDeliveryArea3_BD.Location = new System.Drawing.Point(286, 22);
            this.btnDeliveryArea3_BD.Size = new System.Drawing.Size(130, 60);
            this.btnDeliveryArea3_BD.Name = "btnDeliveryArea3_BD";
            this.btnDeliveryArea3_BD.Click += new System.EventHandler(this.btnDeliveryArea_BD_Click);
            // 
            // btnDeliveryArea4_BD
            // 
            this.btnDeliveryArea4_BD.Location = new System.Drawing.Point(424, 22);
            this.btnDeliveryArea4_BD.Size = new System.Drawing.Size(130, 60);
            this.btnDeliveryArea4_BD.Name = "btnDeliveryArea4_BD";
            this.btnDeliveryArea4_BD.Click += new System.EventHandler(this.btnDeliveryArea_BD_Click);
            // 
            // btnDeliveryArea5_BD
            // 
            this.btnDeliveryArea5_BD.Location = new System.Drawing.Point(10, 90);
            this.btnDeliveryArea5_BD.Size = new System.Drawing.Size(130, 60);
            this.btnDeliveryArea5_BD.Name = "btnDeliveryArea5_BD";
            this.btnDeliveryArea5_BD.Click += new System.EventHandler(this.btnDeliveryArea_BD_Click);
            // 
            // btnDeliveryArea6_BD
            // 
            this.btnDeliveryArea6_BD.Location = new System.Drawing.Point(148, 90);
            this.btnDeliveryArea6_BD.Size = new System.Drawing.Size(130, 60);
            this.btnDeliveryArea6_BD.Name = "btnDeliveryArea6_BD";
            this.btnDeliveryArea6_BD.Click += new System.EventHandler(this.btnDeliveryArea_BD_Click);
            // 
            // btnDeliveryArea7_BD
            // 
            this.btnDeliveryArea7_BD.Location = new System.Drawing.Point(286, 90);
            this.btnDeliveryArea7_BD.Size = new System.Drawing.Size(130, 60);
            this.btnDeliveryArea7_BD.Name = "btnDeliveryArea7_BD";
            this.btnDeliveryArea7_BD.Click += new System.EventHandler(this.btnDeliveryArea_BD_Click);
            // 
            // btnDeliveryArea8_BD
            // 
            this.btnDeliveryArea8_BD.Location = new System.Drawing.Point(424, 90);
            this.btnDeliveryArea8_BD.Size = new System.Drawing.Size(130, 60);
            this.btnDeliveryArea8_BD.Name = "btnDeliveryArea8_BD";
            this.btnDeliveryArea8_BD.Click += new System.EventHandler(this.btnDeliveryArea_BD_Click);
            // 
            // imgBtnDAPrev_BD
            // 
            this.imgBtnDAPrev_BD.Location = new System.Drawing.Point(10, 176);
            this.imgBtnDAPrev_BD.Size = new System.Drawing.Size(60, 30);
            this.imgBtnDAPrev_BD.Name = "imgBtnDAPrev_BD";
            this.imgBtnDAPrev_BD.Text = "◀";
            this.imgBtnDAPrev_BD.Click += new System.EventHandler(this.imgBtnDAPrev_BD_Click);
            // 
            // labelPage_BD
            // 
            this.labelPage_BD.Location = new System.Drawing.Point(78, 176);
            this.labelPage_BD.Size = new System.Drawing.Size(60, 30);
            this.labelPage_BD.Name = "labelPage_BD";
            // 
            // imgBtnDANext_BD
            // 
            this.imgBtnDANext_BD.Location = new System.Drawing.Point(146, 176);
            this.imgBtnDANext_BD.Size = new System.Drawing.Size(60, 30);
            this.imgBtnDANext_BD.Name = "imgBtnDANext_BD";
            this.imgBtnDANext_BD.Text = "▶";
            this.imgBtnDANext_BD.Click += new System.EventHandler(this.imgBtnDANext_BD_Click);
            // 
            // tbAddress1
            // 
            this.tbAddress1.Location = new System.Drawing.Point(10, 214);
            this.tbAddress1.Size = new System.Drawing.Size(400, 21);
            this.tbAddress1.Name = "tbAddress1";
            // 
            // btnDeliveryAreaRoad
            // 
            this.btnDeliveryAreaRoad.Location = new System.Drawing.Point(418, 214);
            this.btnDeliveryAreaRoad.Size = new System.Drawing.Size(140, 30);
            this.btnDeliveryAreaRoad.Name = "btnDeliveryAreaRoad";
            this.btnDeliveryAreaRoad.Text = "도로명 배달지";
            this.btnDeliveryAreaRoad.Click += new System.EventHandler(this.btnDeliveryAreaRoad_Click);
            // 
            // btnAddBuilding
            // 
            this.btnAddBuilding.Location = new System.Drawing.Point(566, 214);
            this.btnAddBuilding.Size = new System.Drawing.Size(140, 30);
            this.btnAddBuilding.Name = "btnAddBuilding";
            this.btnAddBuilding.Text = "건물 추가";
            this.btnAddBuilding.Click += new System.EventHandler(this.btnAddBuilding_Click);
            // 
            // lblApt
            // 
            this.lblApt.Location = new System.Drawing.Point(10, 252);
            this.lblApt.Size = new System.Drawing.Size(460, 20);
            this.lblApt.Name = "lblApt";
            this.lblApt.Text = "아파트";
            // 
            // lblBlg
            // 
            this.lblBlg.Location = new System.Drawing.Point(478, 252);
            this.lblBlg.Size = new System.Drawing.Size(460, 20);
            this.lblBlg.Name = "lblBlg";
            this.lblBlg.Text = "건물";
            // 
            // listViewApt
            // 
            this.listViewApt.Location = new System.Drawing.Point(10, 280);
            this.listViewApt.Size = new System.Drawing.Size(460, 300);
            this.listViewApt.Name = "listViewApt";
            this.listViewApt.FullRowSelect = true;
            this.listViewApt.View = System.Windows.Forms.View.Details;
            this.listViewApt.Columns.Add("번호", 100);
            this.listViewApt.Columns.Add("아파트", 100);
            this.listViewApt.Columns.Add("우편번호", 100);
            this.listViewApt.Columns.Add("주소", 100);
            this.listViewApt.Click += new System.EventHandler(this.listViewApt_Click);
            this.listViewApt.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewApt_MouseDoubleClick);
            this.listViewApt.SelectedIndexChanged += new System.EventHandler(this.listViewApt_SelectedIndexChanged);
            // 
            // listViewBld
            // 
            this.listViewBld.Location = new System.Drawing.Point(478, 280);
            this.listViewBld.Size = new System.Drawing.Size(460, 300);
            this.listViewBld.Name = "listViewBld";
            this.listViewBld.FullRowSelect = true;
            this.listViewBld.View = System.Windows.Forms.View.Details;
            this.listViewBld.Columns.Add("번호", 100);
            this.listViewBld.Columns.Add("별칭", 100);
            this.listViewBld.Columns.Add("우편번호", 100);
            this.listViewBld.Columns.Add("주소", 100);
            this.listViewBld.Columns.Add("건물명", 100);
            this.listViewBld.Columns.Add("번지", 100);
            this.listViewBld.Columns.Add("구분", 100);
            this.listViewBld.Click += new System.EventHandler(this.listViewBld_Click);
            this.listViewBld.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewBld_MouseDoubleClick);
            this.listViewBld.SelectedIndexChanged += new System.EventHandler(this.listViewBld_SelectedIndexChanged);
            // 
            // tabPageMgrDeliveryMan
            // 
            this.tabPageMgrDeliveryMan.Controls.Add(this.cboSrhCondition);
            this.tabPageMgrDeliveryMan.Controls.Add(this.txtSrhWord);
            this.tabPageMgrDeliveryMan.Controls.Add(this.btnSrh);
            this.tabPageMgrDeliveryMan.Controls.Add(this.panelDMFilter);
            this.tabPageMgrDeliveryMan.Controls.Add(this.listViewDeliveryMan);
            this.tabPageMgrDeliveryMan.Controls.Add(this.labelDMReg);
            this.tabPageMgrDeliveryMan.Controls.Add(this.tbDMno);
            this.tabPageMgrDeliveryMan.Controls.Add(this.tbDMname);
            this.tabPageMgrDeliveryMan.Controls.Add(this.tbDMContact);
            this.tabPageMgrDeliveryMan.Controls.Add(this.tbDMmemo);
            this.tabPageMgrDeliveryMan.Controls.Add(this.comboBoxDMEmployeeType);
            this.tabPageMgrDeliveryMan.Controls.Add(this.btnReg);
            this.tabPageMgrDeliveryMan.Controls.Add(this.btnDel);
            this.tabPageMgrDeliveryMan.Controls.Add(this.labelDMMod);
            this.tabPageMgrDeliveryMan.Controls.Add(this.txtSEQ);
            this.tabPageMgrDeliveryMan.Controls.Add(this.txtDeliveryManName);
            this.tabPageMgrDeliveryMan.Controls.Add(this.txtDeliveryManContact);
            this.tabPageMgrDeliveryMan.Controls.Add(this.txtMemo);
            this.tabPageMgrDeliveryMan.Controls.Add(this.comboBoxDeliveryManEmployeeType);
            this.tabPageMgrDeliveryMan.Controls.Add(this.panelDMModState);
            this.tabPageMgrDeliveryMan.Controls.Add(this.btnRegDM);
            this.tabPageMgrDeliveryMan.Controls.Add(this.btnMod);
            this.tabPageMgrDeliveryMan.Name = "tabPageMgrDeliveryMan";
            this.tabPageMgrDeliveryMan.Text = "배달원 관리";
            // 
            // cboSrhCondition
            // 
            this.cboSrhCondition.Location = new System.Drawing.Point(10, 10);
            this.cboSrhCondition.Size = new System.Drawing.Size(180, 21);
            this.cboSrhCondition.Name = "cboSrhCondition";
            this.cboSrhCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // txtSrhWord
            // 
            this.txtSrhWord.Location = new System.Drawing.Point(198, 10);
            this.txtSrhWord.Size = new System.Drawing.Size(180, 21);
            this.txtSrhWord.Name = "txtSrhWord";
            this.txtSrhWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrhWord_KeyPress);
            // 
            // btnSrh
            // 
            this.btnSrh.Location = new System.Drawing.Point(386, 10);
            this.btnSrh.Size = new System.Drawing.Size(140, 30);
            this.btnSrh.Name = "btnSrh";
            this.btnSrh.Text = "검색";
            this.btnSrh.Click += new System.EventHandler(this.btnSrh_Click);
            // 
            // panelDMFilter
            // 
            this.panelDMFilter.Controls.Add(this.rdbAll);
            this.panelDMFilter.Controls.Add(this.rdbWorking);
            this.panelDMFilter.Controls.Add(this.rdbQuit);
            this.panelDMFilter.Location = new System.Drawing.Point(534, 10);
            this.panelDMFilter.Size = new System.Drawing.Size(460, 44);
            this.panelDMFilter.Name = "panelDMFilter";
            // 
            // rdbAll
            // 
            this.rdbAll.Location = new System.Drawing.Point(10, 10);
            this.rdbAll.Size = new System.Drawing.Size(120, 24);
            this.rdbAll.Name = "rdbAll";
            this.rdbAll.Text = "전체";
            this.rdbAll.CheckedChanged += new System.EventHandler(this.rdbAll_CheckedChanged);
            // 
            // rdbWorking
            // 
            this.rdbWorking.Location = new System.Drawing.Point(138, 10);
            this.rdbWorking.Size = new System.Drawing.Size(120, 24);
            this.rdbWorking.Name = "rdbWorking";
            this.rdbWorking.Text = "근무";
            this.rdbWorking.CheckedChanged += new System.EventHandler(this.rdbWorking_CheckedChanged);
            // 
            // rdbQuit
            // 
            this.rdbQuit.Location = new System.Drawing.Point(266, 10);
            this.rdbQuit.Size = new System.Drawing.Size(120, 24);
            this.rdbQuit.Name = "rdbQuit";
            this.rdbQuit.Text = "퇴사";
            this.rdbQuit.CheckedChanged += new System.EventHandler(this.rdbQuit_CheckedChanged);
            // 
            // listViewDeliveryMan
            // 
            this.listViewDeliveryMan.Location = new System.Drawing.Point(10, 62);
            this.listViewDeliveryMan.Size = new System.Drawing.Size(700, 300);
            this.listViewDeliveryMan.Name = "listViewDeliveryMan";
            this.listViewDeliveryMan.FullRowSelect = true;
            this.listViewDeliveryMan.View = System.Windows.Forms.View.Details;
            this.listViewDeliveryMan.Columns.Add("번호", 100);
            this.listViewDeliveryMan.Columns.Add("이름", 100);
            this.listViewDeliveryMan.Columns.Add("연락처", 100);
            this.listViewDeliveryMan.Columns.Add("등록일", 100);
            this.listViewDeliveryMan.Columns.Add("상태", 100);
            this.listViewDeliveryMan.Columns.Add("메모", 100);
            this.listViewDeliveryMan.Columns.Add("근무", 100);
            this.listViewDeliveryMan.Columns.Add("유형", 100);
            this.listViewDeliveryMan.SelectedIndexChanged += new System.EventHandler(this.listViewDeliveryMan_SelectedIndexChanged);
            // 
            // labelDMReg
            // 
            this.labelDMReg.Location = new System.Drawing.Point(10, 370);
            this.labelDMReg.Size = new System.Drawing.Size(200, 20);
            this.labelDMReg.Name = "labelDMReg";
            this.labelDMReg.Text = "배달원 등록";
            // 
            // tbDMno
            // 
            this.tbDMno.Location = new System.Drawing.Point(218, 370);
            this.tbDMno.Size = new System.Drawing.Size(180, 21);
            this.tbDMno.Name = "tbDMno";
            // 
            // tbDMname
            // 
            this.tbDMname.Location = new System.Drawing.Point(406, 370);
            this.tbDMname.Size = new System.Drawing.Size(180, 21);
            this.tbDMname.Name = "tbDMname";
            // 
            // tbDMContact
            // 
            this.tbDMContact.Location = new System.Drawing.Point(594, 370);
            this.tbDMContact.Size = new System.Drawing.Size(180, 21);
            this.tbDMContact.Name = "tbDMContact";
            // 
            // tbDMmemo
            // 
            this.tbDMmemo.Location = new System.Drawing.Point(782, 370);
            this.tbDMmemo.Size = new System.Drawing.Size(180, 21);
            this.tbDMmemo.Name = "tbDMmemo";
            // 
            // comboBoxDMEmployeeType
            // 
            this.comboBoxDMEmployeeType.Location = new System.Drawing.Point(970, 370);
            this.comboBoxDMEmployeeType.Size = new System.Drawing.Size(180, 21);
            this.comboBoxDMEmployeeType.Name = "comboBoxDMEmployeeType";
            this.comboBoxDMEmployeeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnReg
            // 
            this.btnReg.Location = new System.Drawing.Point(10, 399);
            this.btnReg.Size = new System.Drawing.Size(140, 30);
            this.btnReg.Name = "btnReg";
            this.btnReg.Text = "등록";
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(158, 399);
            this.btnDel.Size = new System.Drawing.Size(140, 30);
            this.btnDel.Name = "btnDel";
            this.btnDel.Text = "삭제";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // labelDMMod
            // 
            this.labelDMMod.Location = new System.Drawing.Point(10, 437);
            this.labelDMMod.Size = new System.Drawing.Size(200, 20);
            this.labelDMMod.Name = "labelDMMod";
            this.labelDMMod.Text = "배달원 수정";
            // 
            // txtSEQ
            // 
            this.txtSEQ.Location = new System.Drawing.Point(218, 437);
            this.txtSEQ.Size = new System.Drawing.Size(180, 21);
            this.txtSEQ.Name = "txtSEQ";
            // 
            // txtDeliveryManName
            // 
            this.txtDeliveryManName.Location = new System.Drawing.Point(406, 437);
            this.txtDeliveryManName.Size = new System.Drawing.Size(180, 21);
            this.txtDeliveryManName.Name = "txtDeliveryManName";
            // 
            // txtDeliveryManContact
            // 
            this.txtDeliveryManContact.Location = new System.Drawing.Point(594, 437);
            this.txtDeliveryManContact.Size = new System.Drawing.Size(180, 21);
            this.txtDeliveryManContact.Name = "txtDeliveryManContact";
            this.txtDeliveryManContact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDeliveryManContact_KeyPress);
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(782, 437);
            this.txtMemo.Size = new System.Drawing.Size(180, 21);
            this.txtMemo.Name = "txtMemo";
            // 
            // comboBoxDeliveryManEmployeeType
            // 
            this.comboBoxDeliveryManEmployeeType.Location = new System.Drawing.Point(970, 437);
            this.comboBoxDeliveryManEmployeeType.Size = new System.Drawing.Size(180, 21);
            this.comboBoxDeliveryManEmployeeType.Name = "comboBoxDeliveryManEmployeeType";
            this.comboBoxDeliveryManEmployeeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // panelDMModState
            // 
            this.panelDMModState.Controls.Add(this.rdbModWorking);
            this.panelDMModState.Controls.Add(this.rdbModQuit);
            this.panelDMModState.Location = new System.Drawing.Point(10, 466);
            this.panelDMModState.Size = new System.Drawing.Size(300, 44);
            this.panelDMModState.Name = "panelDMModState";
            // 
            // rdbModWorking
            // 
            this.rdbModWorking.Location = new System.Drawing.Point(10, 10);
            this.rdbModWorking.Size = new System.Drawing.Size(120, 24);
            this.rdbModWorking.Name = "rdbModWorking";
            this.rdbModWorking.Text = "근무";
            // 
            // rdbModQuit
            // 
            this.rdbModQuit.Location = new System.Drawing.Point(138, 10);
            this.rdbModQuit.Size = new System.Drawing.Size(120, 24);
            this.rdbModQuit.Name = "rdbModQuit";
            this.rdbModQuit.Text = "퇴사";
            // 
            // btnRegDM
            // 
            this.btnRegDM.Location = new System.Drawing.Point(318, 466);
            this.btnRegDM.Size = new System.Drawing.Size(140, 30);
            this.btnRegDM.Name = "btnRegDM";
            this.btnRegDM.Text = "신규";
            this.btnRegDM.Click += new System.EventHandler(this.btnRegDM_Click);
            // 
            // btnMod
            // 
            this.btnMod.Location = new System.Drawing.Point(466, 466);
            this.btnMod.Size = new System.Drawing.Size(140, 30);
            this.btnMod.Name = "btnMod";
            this.btnMod.Text = "수정";
            this.btnMod.Click += new System.EventHandler(this.btnMod__Click);
            // 
            // tabPageMgrMemo
            // 
            this.tabPageMgrMemo.Controls.Add(this.btnMemo1);
            this.tabPageMgrMemo.Controls.Add(this.txtMemoText1);
            this.tabPageMgrMemo.Controls.Add(this.btnMemoSave1);
            this.tabPageMgrMemo.Controls.Add(this.btnMemo2);
            this.tabPageMgrMemo.Controls.Add(this.txtMemoText2);
            this.tabPageMgrMemo.Controls.Add(this.btnMemoSave2);
            this.tabPageMgrMemo.Controls.Add(this.btnMemo3);
            this.tabPageMgrMemo.Controls.Add(this.txtMemoText3);
            this.tabPageMgrMemo.Controls.Add(this.btnMemoSave3);
            this.tabPageMgrMemo.Controls.Add(this.btnMemo4);
            this.tabPageMgrMemo.Controls.Add(this.txtMemoText4);
            this.tabPageMgrMemo.Controls.Add(this.btnMemoSave4);
            this.tabPageMgrMemo.Controls.Add(this.btnMemo5);
            this.tabPageMgrMemo.Controls.Add(this.txtMemoText5);
            this.tabPageMgrMemo.Controls.Add(this.btnMemoSave5);
            this.tabPageMgrMemo.Controls.Add(this.btnMemo6);
            this.tabPageMgrMemo.Controls.Add(this.txtMemoText6);
            this.tabPageMgrMemo.Controls.Add(this.btnMemoSave6);
            this.tabPageMgrMemo.Controls.Add(this.chkboxUseLastMemo);
            this.tabPageMgrMemo.Name = "tabPageMgrMemo";
            this.tabPageMgrMemo.Text = "메모 관리";
            // 
            // btnMemo1
            // 
            this.btnMemo1.Location = new System.Drawing.Point(10, 10);
            this.btnMemo1.Size = new System.Drawing.Size(140, 30);
            this.btnMemo1.Name = "btnMemo1";
            // 
            // txtMemoText1
            // 
            this.txtMemoText1.Location = new System.Drawing.Point(158, 10);
            this.txtMemoText1.Size = new System.Drawing.Size(500, 21);
            this.txtMemoText1.Name = "txtMemoText1";
            // 
            // btnMemoSave1
            // 
            this.btnMemoSave1.Location = new System.Drawing.Point(666, 10);
            this.btnMemoSave1.Size = new System.Drawing.Size(140, 30);
            this.btnMemoSave1.Name = "btnMemoSave1";
            this.btnMemoSave1.Text = "저장";
            this.btnMemoSave1.Click += new System.EventHandler(this.btnMemoSave1_Click);
            // 
            // btnMemo2
            // 
            this.btnMemo2.Location = new System.Drawing.Point(10, 48);
            this.btnMemo2.Size = new System.Drawing.Size(140, 30);
            this.btnMemo2.Name = "btnMemo2";
            // 
            // txtMemoText2
            // 
            this.txtMemoText2.Location = new System.Drawing.Point(158, 48);
            this.txtMemoText2.Size = new System.Drawing.Size(500, 21);
            this.txtMemoText2.Name = "txtMemoText2";
            // 
            // btnMemoSave2
            // 
            this.btnMemoSave2.Location = new System.Drawing.Point(666, 48);
            this.btnMemoSave2.Size = new System.Drawing.Size(140, 30);
            this.btnMemoSave2.Name = "btnMemoSave2";
            this.btnMemoSave2.Text = "저장";
            this.btnMemoSave2.Click += new System.EventHandler(this.btnMemoSave2_Click);
            // 
            // btnMemo3
            // 
            this.btnMemo3.Location = new System.Drawing.Point(10, 86);
            this.btnMemo3.Size = new System.Drawing.Size(140, 30);
            this.btnMemo3.Name = "btnMemo3";
            // 
            // txtMemoText3
            // 
            this.txtMemoText3.Location = new System.Drawing.Point(158, 86);
            this.txtMemoText3.Size = new System.Drawing.Size(500, 21);
            this.txtMemoText3.Name = "txtMemoText3";
            // 
            // btnMemoSave3
            // 
            this.btnMemoSave3.Location = new System.Drawing.Point(666, 86);
            this.btnMemoSave3.Size = new System.Drawing.Size(140, 30);
            this.btnMemoSave3.Name = "btnMemoSave3";
            this.btnMemoSave3.Text = "저장";
            this.btnMemoSave3.Click += new System.EventHandler(this.btnMemoSave3_Click);
            // 
            // btnMemo4
            // 
            this.btnMemo4.Location = new System.Drawing.Point(10, 124);
            this.btnMemo4.Size = new System.Drawing.Size(140, 30);
            this.btnMemo4.Name = "btnMemo4";
            // 
            // txtMemoText4
            // 
            this.txtMemoText4.Location = new System.Drawing.Point(158, 124);
            this.txtMemoText4.Size = new System.Drawing.Size(500, 21);
            this.txtMemoText4.Name = "txtMemoText4";
            // 
            // btnMemoSave4
            // 
            this.btnMemoSave4.Location = new System.Drawing.Point(666, 124);
            this.btnMemoSave4.Size = new System.Drawing.Size(140, 30);
            this.btnMemoSave4.Name = "btnMemoSave4";
            this.btnMemoSave4.Text = "저장";
            this.btnMemoSave4.Click += new System.EventHandler(this.btnMemoSave4_Click);
            // 
            // btnMemo5
            // 
            this.btnMemo5.Location = new System.Drawing.Point(10, 162);
            this.btnMemo5.Size = new System.Drawing.Size(140, 30);
            this.btnMemo5.Name = "btnMemo5";
            // 
            // txtMemoText5
            // 
            this.txtMemoText5.Location = new System.Drawing.Point(158, 162);
            this.txtMemoText5.Size = new System.Drawing.Size(500, 21);
            this.txtMemoText5.Name = "txtMemoText5";
            // 
            // btnMemoSave5
            // 
            this.btnMemoSave5.Location = new System.Drawing.Point(666, 162);
            this.btnMemoSave5.Size = new System.Drawing.Size(140, 30);
            this.btnMemoSave5.Name = "btnMemoSave5";
            this.btnMemoSave5.Text = "저장";
            this.btnMemoSave5.Click += new System.EventHandler(this.btnMemoSave5_Click);
            // 
            // btnMemo6
            // 
            this.btnMemo6.Location = new System.Drawing.Point(10, 200);
            this.btnMemo6.Size = new System.Drawing.Size(140, 30);
            this.btnMemo6.Name = "btnMemo6";
            // 
            // txtMemoText6
            // 
            this.txtMemoText6.Location = new System.Drawing.Point(158, 200);
            this.txtMemoText6.Size = new System.Drawing.Size(500, 21);
            this.txtMemoText6.Name = "txtMemoText6";
            // 
            // btnMemoSave6
            // 
            this.btnMemoSave6.Location = new System.Drawing.Point(666, 200);
            this.btnMemoSave6.Size = new System.Drawing.Size(140, 30);
            this.btnMemoSave6.Name = "btnMemoSave6";
            this.btnMemoSave6.Text = "저장";
            this.btnMemoSave6.Click += new System.EventHandler(this.btnMemoSave6_Click);
            // 
            // chkboxUseLastMemo
            // 
            this.chkboxUseLastMemo.Location = new System.Drawing.Point(10, 238);
            this.chkboxUseLastMemo.Size = new System.Drawing.Size(200, 24);
            this.chkboxUseLastMemo.Name = "chkboxUseLastMemo";
            this.chkboxUseLastMemo.Text = "마지막 메모 사용";
            this.chkboxUseLastMemo.CheckedChanged += new System.EventHandler(this.chkboxUseLastMemo_CheckedChanged);
            // 
            // tabPageMgrData
            // 
            this.tabPageMgrData.Controls.Add(this.labelLocalBackup);
            this.tabPageMgrData.Controls.Add(this.tbBackupPath);
            this.tabPageMgrData.Controls.Add(this.btnBackupFldDlg);
            this.tabPageMgrData.Controls.Add(this.panelBackupMode);
            this.tabPageMgrData.Controls.Add(this.btnSaveSetting);
            this.tabPageMgrData.Controls.Add(this.btnBackupNow);
            this.tabPageMgrData.Controls.Add(this.pbDataBackup);
            this.tabPageMgrData.Controls.Add(this.labelLocalRestore);
            this.tabPageMgrData.Controls.Add(this.tbRestorePath);
            this.tabPageMgrData.Controls.Add(this.btnRestoreFileDlg);
            this.tabPageMgrData.Controls.Add(this.btnRestoreNow);
            this.tabPageMgrData.Controls.Add(this.pbDataRestore);
            this.tabPageMgrData.Controls.Add(this.panelVTBar);
            this.tabPageMgrData.Controls.Add(this.btnCloudBackupNow);
            this.tabPageMgrData.Controls.Add(this.pbCloudBackup);
            this.tabPageMgrData.Controls.Add(this.btnCloudRestoreNow);
            this.tabPageMgrData.Controls.Add(this.btnDemoInit);
            this.tabPageMgrData.Controls.Add(this.panelGoodsDataManage);
            this.tabPageMgrData.Name = "tabPageMgrData";
            this.tabPageMgrData.Text = "데이터 관리";
            // 
            // labelLocalBackup
            // 
            this.labelLocalBackup.Location = new System.Drawing.Point(10, 10);
            this.labelLocalBackup.Size = new System.Drawing.Size(200, 20);
            this.labelLocalBackup.Name = "labelLocalBackup";
            this.labelLocalBackup.Text = "로컬 백업";
            // 
            // tbBackupPath
            // 
            this.tbBackupPath.Location = new System.Drawing.Point(218, 10);
            this.tbBackupPath.Size = new System.Drawing.Size(400, 21);
            this.tbBackupPath.Name = "tbBackupPath";
            // 
            // btnBackupFldDlg
            // 
            this.btnBackupFldDlg.Location = new System.Drawing.Point(626, 10);
            this.btnBackupFldDlg.Size = new System.Drawing.Size(140, 30);
            this.btnBackupFldDlg.Name = "btnBackupFldDlg";
            this.btnBackupFldDlg.Text = "폴더 선택";
            this.btnBackupFldDlg.Click += new System.EventHandler(this.btnBackupFldDlg_Click);
            // 
            // panelBackupMode
            // 
            this.panelBackupMode.Controls.Add(this.rdbAutomatic);
            this.panelBackupMode.Controls.Add(this.rdbManual);
            this.panelBackupMode.Location = new System.Drawing.Point(774, 10);
            this.panelBackupMode.Size = new System.Drawing.Size(300, 44);
            this.panelBackupMode.Name = "panelBackupMode";
            // 
            // rdbAutomatic
            // 
            this.rdbAutomatic.Location = new System.Drawing.Point(10, 10);
            this.rdbAutomatic.Size = new System.Drawing.Size(120, 24);
            this.rdbAutomatic.Name = "rdbAutomatic";
            this.rdbAutomatic.Text = "자동";
            this.rdbAutomatic.CheckedChanged += new System.EventHandler(this.rdbAutomatic_CheckedChanged);
            // 
            // rdbManual
            // 
            this.rdbManual.Location = new System.Drawing.Point(138, 10);
            this.rdbManual.Size = new System.Drawing.Size(120, 24);
            this.rdbManual.Name = "rdbManual";
            this.rdbManual.Text = "수동";
            this.rdbManual.CheckedChanged += new System.EventHandler(this.rdbManual_CheckedChanged);
            // 
            // btnSaveSetting
            // 
            this.btnSaveSetting.Location = new System.Drawing.Point(10, 62);
            this.btnSaveSetting.Size = new System.Drawing.Size(140, 30);
            this.btnSaveSetting.Name = "btnSaveSetting";
            this.btnSaveSetting.Text = "설정 저장";
            this.btnSaveSetting.Click += new System.EventHandler(this.btnSaveSetting_Click);
            // 
            // btnBackupNow
            // 
            this.btnBackupNow.Location = new System.Drawing.Point(10, 100);
            this.btnBackupNow.Size = new System.Drawing.Size(140, 30);
            this.btnBackupNow.Name = "btnBackupNow";
            this.btnBackupNow.Text = "지금 백업";
            this.btnBackupNow.Click += new System.EventHandler(this.btnBackupNow_Click);
            // 
            // pbDataBackup
            // 
            this.pbDataBackup.Location = new System.Drawing.Point(158, 100);
            this.pbDataBackup.Size = new System.Drawing.Size(300, 20);
            this.pbDataBackup.Name = "pbDataBackup";
            // 
            // labelLocalRestore
            // 
            this.labelLocalRestore.Location = new System.Drawing.Point(10, 138);
            this.labelLocalRestore.Size = new System.Drawing.Size(200, 20);
            this.labelLocalRestore.Name = "labelLocalRestore";
            this.labelLocalRestore.Text = "로컬 복원";
            // 
            // tbRestorePath
            // 
            this.tbRestorePath.Location = new System.Drawing.Point(218, 138);
            this.tbRestorePath.Size = new System.Drawing.Size(400, 21);
            this.tbRestorePath.Name = "tbRestorePath";
            // 
            // btnRestoreFileDlg
            // 
            this.btnRestoreFileDlg.Location = new System.Drawing.Point(626, 138);
            this.btnRestoreFileDlg.Size = new System.Drawing.Size(140, 30);
            this.btnRestoreFileDlg.Name = "btnRestoreFileDlg";
            this.btnRestoreFileDlg.Text = "파일 선택";
            this.btnRestoreFileDlg.Click += new System.EventHandler(this.btnRestoreFilDlg_Click);
            // 
            // btnRestoreNow
            // 
            this.btnRestoreNow.Location = new System.Drawing.Point(774, 138);
            this.btnRestoreNow.Size = new System.Drawing.Size(140, 30);
            this.btnRestoreNow.Name = "btnRestoreNow";
            this.btnRestoreNow.Text = "지금 복원";
            this.btnRestoreNow.Click += new System.EventHandler(this.btnRestoreNow_Click);
            // 
            // pbDataRestore
            // 
            this.pbDataRestore.Location = new System.Drawing.Point(10, 176);
            this.pbDataRestore.Size = new System.Drawing.Size(300, 20);
            this.pbDataRestore.Name = "pbDataRestore";
            // 
            // panelVTBar
            // 
            this.panelVTBar.Location = new System.Drawing.Point(10, 204);
            this.panelVTBar.Size = new System.Drawing.Size(1120, 2);
            this.panelVTBar.Name = "panelVTBar";
            // 
            // btnCloudBackupNow
            // 
            this.btnCloudBackupNow.Location = new System.Drawing.Point(10, 214);
            this.btnCloudBackupNow.Size = new System.Drawing.Size(140, 30);
            this.btnCloudBackupNow.Name = "btnCloudBackupNow";
            this.btnCloudBackupNow.Text = "클라우드 백업";
            this.btnCloudBackupNow.Click += new System.EventHandler(this.btnCloudBackupNow_Click);
            // 
            // pbCloudBackup
            // 
            this.pbCloudBackup.Location = new System.Drawing.Point(158, 214);
            this.pbCloudBackup.Size = new System.Drawing.Size(300, 20);
            this.pbCloudBackup.Name = "pbCloudBackup";
            // 
            // btnCloudRestoreNow
            // 
            this.btnCloudRestoreNow.Location = new System.Drawing.Point(466, 214);
            this.btnCloudRestoreNow.Size = new System.Drawing.Size(140, 30);
            this.btnCloudRestoreNow.Name = "btnCloudRestoreNow";
            this.btnCloudRestoreNow.Text = "클라우드 복원";
            this.btnCloudRestoreNow.Click += new System.EventHandler(this.btnCloudRestoreNow_Click);
            // 
            // btnDemoInit
            // 
            this.btnDemoInit.Location = new System.Drawing.Point(10, 252);
            this.btnDemoInit.Size = new System.Drawing.Size(140, 30);
            this.btnDemoInit.Name = "btnDemoInit";
            this.btnDemoInit.Text = "데이터 초기화";
            this.btnDemoInit.Click += new System.EventHandler(this.btnDemoInit_Click);
            // 
            // panelGoodsDataManage
            // 
            this.panelGoodsDataManage.Controls.Add(this.labelGoodsDataManage);
            this.panelGoodsDataManage.Controls.Add(this.buttonExportGoodsInfo);
            this.panelGoodsDataManage.Controls.Add(this.buttonImportGoodsInfo);
            this.panelGoodsDataManage.Location = new System.Drawing.Point(10, 290);
            this.panelGoodsDataManage.Size = new System.Drawing.Size(700, 50);
            this.panelGoodsDataManage.Name = "panelGoodsDataManage";
            // 
            // labelGoodsDataManage
            // 
            this.labelGoodsDataManage.Location = new System.Drawing.Point(10, 10);
            this.labelGoodsDataManage.Size = new System.Drawing.Size(200, 20);
            this.labelGoodsDataManage.Name = "labelGoodsDataManage";
            this.labelGoodsDataManage.Text = "상품 정보";
            // 
            // buttonExportGoodsInfo
            // 
            this.buttonExportGoodsInfo.Location = new System.Drawing.Point(218, 10);
            this.buttonExportGoodsInfo.Size = new System.Drawing.Size(140, 30);
            this.buttonExportGoodsInfo.Name = "buttonExportGoodsInfo";
            this.buttonExportGoodsInfo.Text = "상품 정보 내보내기";
            this.buttonExportGoodsInfo.Click += new System.EventHandler(this.buttonExportGoodsInfo_Click);
            // 
            // buttonImportGoodsInfo
            // 
            this.buttonImportGoodsInfo.Location = new System.Drawing.Point(366, 10);
            this.buttonImportGoodsInfo.Size = new System.Drawing.Size(140, 30);
            this.buttonImportGoodsInfo.Name = "buttonImportGoodsInfo";
            this.buttonImportGoodsInfo.Text = "상품 정보 가져오기";
            this.buttonImportGoodsInfo.Click += new System.EventHandler(this.buttonImportGoodsInfo_Click);
            // 
            // tabPageMgrSetting
            // 
            this.tabPageMgrSetting.Controls.Add(this.labelPrinterNo);
            this.tabPageMgrSetting.Controls.Add(this.cbPrinterNo);
            this.tabPageMgrSetting.Controls.Add(this.m_btnChangePrinterNoName);
            this.tabPageMgrSetting.Controls.Add(this.cbSelectPrinter);
            this.tabPageMgrSetting.Controls.Add(this.panelSerialPrinter);
            this.tabPageMgrSetting.Controls.Add(this.panelSerialNetworkPrinter);
            this.tabPageMgrSetting.Controls.Add(this.btnPrintTest);
            this.tabPageMgrSetting.Controls.Add(this.m_btnCallDeviceManager);
            this.tabPageMgrSetting.Controls.Add(this.m_btnReceiptTail);
            this.tabPageMgrSetting.Controls.Add(this.m_lblShopPrintType);
            this.tabPageMgrSetting.Controls.Add(this.m_cbShopPrintType);
            this.tabPageMgrSetting.Controls.Add(this.m_lblShopCalcPaperPrintCount);
            this.tabPageMgrSetting.Controls.Add(this.m_cbShopCalcPaperPrintCount);
            this.tabPageMgrSetting.Controls.Add(this.m_lblShopCalcPaperPrintSize);
            this.tabPageMgrSetting.Controls.Add(this.m_cbShopCalcPaperPrintSize);
            this.tabPageMgrSetting.Controls.Add(this.m_lblShopOrderPaperPrintType);
            this.tabPageMgrSetting.Controls.Add(this.m_cbShopOrderPaperPrintType);
            this.tabPageMgrSetting.Controls.Add(this.labelKioskPrintType);
            this.tabPageMgrSetting.Controls.Add(this.comboBoxKioskPrintType);
            this.tabPageMgrSetting.Controls.Add(this.labelKioskPrintTypeGuide);
            this.tabPageMgrSetting.Controls.Add(this.labelKioskPrintPaperCount);
            this.tabPageMgrSetting.Controls.Add(this.comboBoxKioskPrintPaperCount);
            this.tabPageMgrSetting.Controls.Add(this.labelKioskPrintSize);
            this.tabPageMgrSetting.Controls.Add(this.comboBoxKioskPrintSize);
            this.tabPageMgrSetting.Controls.Add(this.labelReceiptPrintCnt);
            this.tabPageMgrSetting.Controls.Add(this.cbReceiptPrintCnt);
            this.tabPageMgrSetting.Controls.Add(this.labelReceiptPrintSize);
            this.tabPageMgrSetting.Controls.Add(this.cbReceipt_PrintSize);
            this.tabPageMgrSetting.Controls.Add(this.labelDeliveryPrintCnt);
            this.tabPageMgrSetting.Controls.Add(this.cbDeliveryPrintCnt);
            this.tabPageMgrSetting.Controls.Add(this.labelDeliveryPrintSize);
            this.tabPageMgrSetting.Controls.Add(this.cbDelivery_PrintSize);
            this.tabPageMgrSetting.Controls.Add(this.m_lblPrintOrderInfoPrintCount);
            this.tabPageMgrSetting.Controls.Add(this.m_cbPrintOrderInfoPrintCount);
            this.tabPageMgrSetting.Controls.Add(this.m_lblPrintOrderInfoFontSize);
            this.tabPageMgrSetting.Controls.Add(this.m_cbPrintOrderInfoFontSize);
            this.tabPageMgrSetting.Controls.Add(this.m_lblPrintingMethod);
            this.tabPageMgrSetting.Controls.Add(this.m_cbPrintingMethod);
            this.tabPageMgrSetting.Controls.Add(this.m_lblGoodsOptionFontSize);
            this.tabPageMgrSetting.Controls.Add(this.m_cbxGoodsOptionFontSize);
            this.tabPageMgrSetting.Controls.Add(this.labelPrintPaperCut);
            this.tabPageMgrSetting.Controls.Add(this.m_cbPrintCutType);
            this.tabPageMgrSetting.Controls.Add(this.m_cbxCutPaperAddMargin_label);
            this.tabPageMgrSetting.Controls.Add(this.m_cbxCutPaperAddMargin);
            this.tabPageMgrSetting.Controls.Add(this.m_lblAddOrderPaperStartMargine);
            this.tabPageMgrSetting.Controls.Add(this.m_cbxAddOrderPaperStartMargine);
            this.tabPageMgrSetting.Controls.Add(this.labelMemoPrintPosition);
            this.tabPageMgrSetting.Controls.Add(this.m_cbxMemoPrintPosition);
            this.tabPageMgrSetting.Controls.Add(this.labelPrtNote);
            this.tabPageMgrSetting.Controls.Add(this.cmbPrintNote);
            this.tabPageMgrSetting.Controls.Add(this.labelDeliveryAppPrintOption);
            this.tabPageMgrSetting.Controls.Add(this.m_cboxDeliveryApp_PrintOption);
            this.tabPageMgrSetting.Controls.Add(this.cbCutPaper_DeliveryTail);
            this.tabPageMgrSetting.Controls.Add(this.cbAddOrderList_Delivery);
            this.tabPageMgrSetting.Controls.Add(this.chkbxPrintAllBold);
            this.tabPageMgrSetting.Controls.Add(this.chkbxPrintAllFullAddress);
            this.tabPageMgrSetting.Controls.Add(this.checkBoxUseShortOrderNumber);
            this.tabPageMgrSetting.Controls.Add(this.checkBoxReceiptAddOrderList);
            this.tabPageMgrSetting.Controls.Add(this.checkBoxPrintShopAddress);
            this.tabPageMgrSetting.Controls.Add(this.m_chkBoxPrintDeliveryAppOrderNo);
            this.tabPageMgrSetting.Controls.Add(this.m_chkBoxPrintOrderedShopName);
            this.tabPageMgrSetting.Controls.Add(this.m_chkboxNotPrintOrderNoInDelivery);
            this.tabPageMgrSetting.Controls.Add(this.m_chkboxNotPrintOrderTime);
            this.tabPageMgrSetting.Controls.Add(this.m_chkboxNotPrintPaymentMethod);
            this.tabPageMgrSetting.Controls.Add(this.m_chkboxPrintAddressInOrderPaper);
            this.tabPageMgrSetting.Controls.Add(this.m_chkboxPrintAddressUnionType);
            this.tabPageMgrSetting.Controls.Add(this.m_chkboxPrintMemoinDelivery);
            this.tabPageMgrSetting.Controls.Add(this.m_chkboxPrintMemoinOrderPaper);
            this.tabPageMgrSetting.Controls.Add(this.m_chkboxPrintOrderSequenceInOrderPaper);
            this.tabPageMgrSetting.Controls.Add(this.m_chkboxShowTotalOrderCount);
            this.tabPageMgrSetting.Controls.Add(this.m_lblPrintbyPayment);
            this.tabPageMgrSetting.Controls.Add(this.chkbxPrintCash);
            this.tabPageMgrSetting.Controls.Add(this.chkbxPrintCard);
            this.tabPageMgrSetting.Controls.Add(this.chkbxPrintPrepaid);
            this.tabPageMgrSetting.Controls.Add(this.chkRecoveryPlate);
            this.tabPageMgrSetting.Controls.Add(this.chkRecoveryPlateAlways);
            this.tabPageMgrSetting.Controls.Add(this.label29);
            this.tabPageMgrSetting.Controls.Add(this.panelHomeDblClk);
            this.tabPageMgrSetting.Name = "tabPageMgrSetting";
            this.tabPageMgrSetting.Text = "설정 관리";
            // 
            // labelPrinterNo
            // 
            this.labelPrinterNo.Location = new System.Drawing.Point(10, 10);
            this.labelPrinterNo.Size = new System.Drawing.Size(200, 20);
            this.labelPrinterNo.Name = "labelPrinterNo";
            this.labelPrinterNo.Text = "프린터";
            // 
            // cbPrinterNo
            // 
            this.cbPrinterNo.Location = new System.Drawing.Point(218, 10);
            this.cbPrinterNo.Size = new System.Drawing.Size(180, 21);
            this.cbPrinterNo.Name = "cbPrinterNo";
            this.cbPrinterNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinterNo.SelectedIndexChanged += new System.EventHandler(this.cbPrinterNo_SelectedIndexChanged);
            // 
            // m_btnChangePrinterNoName
            // 
            this.m_btnChangePrinterNoName.Location = new System.Drawing.Point(406, 10);
            this.m_btnChangePrinterNoName.Size = new System.Drawing.Size(140, 30);
            this.m_btnChangePrinterNoName.Name = "m_btnChangePrinterNoName";
            this.m_btnChangePrinterNoName.Text = "이름 변경";
            this.m_btnChangePrinterNoName.Click += new System.EventHandler(this.m_btnChangePrinterNoName_Click);
            // 
            // cbSelectPrinter
            // 
            this.cbSelectPrinter.Location = new System.Drawing.Point(554, 10);
            this.cbSelectPrinter.Size = new System.Drawing.Size(180, 21);
            this.cbSelectPrinter.Name = "cbSelectPrinter";
            this.cbSelectPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSelectPrinter.SelectedIndexChanged += new System.EventHandler(this.cbSelectPrinter_SelectedIndexChanged);
            // 
            // panelSerialPrinter
            // 
            this.panelSerialPrinter.Controls.Add(this.cbPrinterPort);
            this.panelSerialPrinter.Controls.Add(this.cbPrinterSpeed);
            this.panelSerialPrinter.Location = new System.Drawing.Point(742, 10);
            this.panelSerialPrinter.Size = new System.Drawing.Size(400, 41);
            this.panelSerialPrinter.Name = "panelSerialPrinter";
            // 
            // cbPrinterPort
            // 
            this.cbPrinterPort.Location = new System.Drawing.Point(10, 10);
            this.cbPrinterPort.Size = new System.Drawing.Size(180, 21);
            this.cbPrinterPort.Name = "cbPrinterPort";
            this.cbPrinterPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinterPort.SelectedIndexChanged += new System.EventHandler(this.cbPrinterPort_SelectedIndexChanged);
            // 
            // cbPrinterSpeed
            // 
            this.cbPrinterSpeed.Location = new System.Drawing.Point(198, 10);
            this.cbPrinterSpeed.Size = new System.Drawing.Size(180, 21);
            this.cbPrinterSpeed.Name = "cbPrinterSpeed";
            this.cbPrinterSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinterSpeed.SelectedIndexChanged += new System.EventHandler(this.cbPrinterSpeed_SelectedIndexChanged);
            // 
            // panelSerialNetworkPrinter
            // 
            this.panelSerialNetworkPrinter.Controls.Add(this.textBoxSerialNetworkPrintIP);
            this.panelSerialNetworkPrinter.Controls.Add(this.textBoxSerialNetworkPrintPort);
            this.panelSerialNetworkPrinter.Location = new System.Drawing.Point(10, 59);
            this.panelSerialNetworkPrinter.Size = new System.Drawing.Size(400, 41);
            this.panelSerialNetworkPrinter.Name = "panelSerialNetworkPrinter";
            // 
            // textBoxSerialNetworkPrintIP
            // 
            this.textBoxSerialNetworkPrintIP.Location = new System.Drawing.Point(10, 10);
            this.textBoxSerialNetworkPrintIP.Size = new System.Drawing.Size(180, 21);
            this.textBoxSerialNetworkPrintIP.Name = "textBoxSerialNetworkPrintIP";
            // 
            // textBoxSerialNetworkPrintPort
            // 
            this.textBoxSerialNetworkPrintPort.Location = new System.Drawing.Point(198, 10);
            this.textBoxSerialNetworkPrintPort.Size = new System.Drawing.Size(80, 21);
            this.textBoxSerialNetworkPrintPort.Name = "textBoxSerialNetworkPrintPort";
            // 
            // btnPrintTest
            // 
            this.btnPrintTest.Location = new System.Drawing.Point(418, 59);
            this.btnPrintTest.Size = new System.Drawing.Size(140, 30);
            this.btnPrintTest.Name = "btnPrintTest";
            this.btnPrintTest.Text = "테스트 출력";
            this.btnPrintTest.Click += new System.EventHandler(this.btnPrintTest_Click);
            // 
            // m_btnCallDeviceManager
            // 
            this.m_btnCallDeviceManager.Location = new System.Drawing.Point(566, 59);
            this.m_btnCallDeviceManager.Size = new System.Drawing.Size(140, 30);
            this.m_btnCallDeviceManager.Name = "m_btnCallDeviceManager";
            this.m_btnCallDeviceManager.Text = "장치 관리자";
            this.m_btnCallDeviceManager.Click += new System.EventHandler(this.m_btnCallDeviceManager_Click);
            // 
            // m_btnReceiptTail
            // 
            this.m_btnReceiptTail.Location = new System.Drawing.Point(714, 59);
            this.m_btnReceiptTail.Size = new System.Drawing.Size(140, 30);
            this.m_btnReceiptTail.Name = "m_btnReceiptTail";
            this.m_btnReceiptTail.Text = "영수증 하단 문구";
            this.m_btnReceiptTail.Click += new System.EventHandler(this.m_btnReceiptTail_Click);
            // 
            // m_lblShopPrintType
            // 
            this.m_lblShopPrintType.Location = new System.Drawing.Point(10, 108);
            this.m_lblShopPrintType.Size = new System.Drawing.Size(200, 20);
            this.m_lblShopPrintType.Name = "m_lblShopPrintType";
            this.m_lblShopPrintType.Text = "매장 출력";
            // 
            // m_cbShopPrintType
            // 
            this.m_cbShopPrintType.Location = new System.Drawing.Point(218, 108);
            this.m_cbShopPrintType.Size = new System.Drawing.Size(180, 21);
            this.m_cbShopPrintType.Name = "m_cbShopPrintType";
            this.m_cbShopPrintType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbShopPrintType.Items.AddRange(new object[] {"출력 안함", "주문서", "계산서", "주문서+계산서"});
            this.m_cbShopPrintType.SelectedIndexChanged += new System.EventHandler(this.m_cbShopPrintType_SelectedIndexChanged);
            // 
            // m_lblShopCalcPaperPrintCount
            // 
            this.m_lblShopCalcPaperPrintCount.Location = new System.Drawing.Point(406, 108);
            this.m_lblShopCalcPaperPrintCount.Size = new System.Drawing.Size(200, 20);
            this.m_lblShopCalcPaperPrintCount.Name = "m_lblShopCalcPaperPrintCount";
            this.m_lblShopCalcPaperPrintCount.Text = "계산서 매수";
            // 
            // m_cbShopCalcPaperPrintCount
            // 
            this.m_cbShopCalcPaperPrintCount.Location = new System.Drawing.Point(614, 108);
            this.m_cbShopCalcPaperPrintCount.Size = new System.Drawing.Size(180, 21);
            this.m_cbShopCalcPaperPrintCount.Name = "m_cbShopCalcPaperPrintCount";
            this.m_cbShopCalcPaperPrintCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbShopCalcPaperPrintCount.Items.AddRange(new object[] {"1", "2", "3", "4", "5"});
            this.m_cbShopCalcPaperPrintCount.SelectedIndexChanged += new System.EventHandler(this.m_cbShopCalcPaperPrintCount_SelectedIndexChanged);
            // 
            // m_lblShopCalcPaperPrintSize
            // 
            this.m_lblShopCalcPaperPrintSize.Location = new System.Drawing.Point(802, 108);
            this.m_lblShopCalcPaperPrintSize.Size = new System.Drawing.Size(200, 20);
            this.m_lblShopCalcPaperPrintSize.Name = "m_lblShopCalcPaperPrintSize";
            this.m_lblShopCalcPaperPrintSize.Text = "계산서 크기";
            // 
            // m_cbShopCalcPaperPrintSize
            // 
            this.m_cbShopCalcPaperPrintSize.Location = new System.Drawing.Point(10, 137);
            this.m_cbShopCalcPaperPrintSize.Size = new System.Drawing.Size(180, 21);
            this.m_cbShopCalcPaperPrintSize.Name = "m_cbShopCalcPaperPrintSize";
            this.m_cbShopCalcPaperPrintSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbShopCalcPaperPrintSize.Items.AddRange(new object[] {"보통", "크게", "아주 크게"});
            this.m_cbShopCalcPaperPrintSize.SelectedIndexChanged += new System.EventHandler(this.m_cbShopCalcPaperPrintSize_SelectedIndexChanged);
            // 
            // m_lblShopOrderPaperPrintType
            // 
            this.m_lblShopOrderPaperPrintType.Location = new System.Drawing.Point(198, 137);
            this.m_lblShopOrderPaperPrintType.Size = new System.Drawing.Size(200, 20);
            this.m_lblShopOrderPaperPrintType.Name = "m_lblShopOrderPaperPrintType";
            this.m_lblShopOrderPaperPrintType.Text = "주문서 출력";
            // 
            // m_cbShopOrderPaperPrintType
            // 
            this.m_cbShopOrderPaperPrintType.Location = new System.Drawing.Point(406, 137);
            this.m_cbShopOrderPaperPrintType.Size = new System.Drawing.Size(180, 21);
            this.m_cbShopOrderPaperPrintType.Name = "m_cbShopOrderPaperPrintType";
            this.m_cbShopOrderPaperPrintType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbShopOrderPaperPrintType.Items.AddRange(new object[] {"출력 안함", "전체", "추가분"});
            this.m_cbShopOrderPaperPrintType.SelectedIndexChanged += new System.EventHandler(this.m_cbShopOrderPaperPrintType_SelectedIndexChanged);
            // 
            // labelKioskPrintType
            // 
            this.labelKioskPrintType.Location = new System.Drawing.Point(10, 166);
            this.labelKioskPrintType.Size = new System.Drawing.Size(200, 20);
            this.labelKioskPrintType.Name = "labelKioskPrintType";
            this.labelKioskPrintType.Text = "키오스크 출력";
            // 
            // comboBoxKioskPrintType
            // 
            this.comboBoxKioskPrintType.Location = new System.Drawing.Point(218, 166);
            this.comboBoxKioskPrintType.Size = new System.Drawing.Size(180, 21);
            this.comboBoxKioskPrintType.Name = "comboBoxKioskPrintType";
            this.comboBoxKioskPrintType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKioskPrintType.Items.AddRange(new object[] {"출력 안함", "영수증", "주문서", "영수증+주문서"});
            this.comboBoxKioskPrintType.SelectedIndexChanged += new System.EventHandler(this.comboBoxKioskPrintType_SelectedIndexChanged);
            // 
            // labelKioskPrintTypeGuide
            // 
            this.labelKioskPrintTypeGuide.Location = new System.Drawing.Point(406, 166);
            this.labelKioskPrintTypeGuide.Size = new System.Drawing.Size(200, 20);
            this.labelKioskPrintTypeGuide.Name = "labelKioskPrintTypeGuide";
            // 
            // labelKioskPrintPaperCount
            // 
            this.labelKioskPrintPaperCount.Location = new System.Drawing.Point(614, 166);
            this.labelKioskPrintPaperCount.Size = new System.Drawing.Size(200, 20);
            this.labelKioskPrintPaperCount.Name = "labelKioskPrintPaperCount";
            this.labelKioskPrintPaperCount.Text = "매수";
            // 
            // comboBoxKioskPrintPaperCount
            // 
            this.comboBoxKioskPrintPaperCount.Location = new System.Drawing.Point(822, 166);
            this.comboBoxKioskPrintPaperCount.Size = new System.Drawing.Size(180, 21);
            this.comboBoxKioskPrintPaperCount.Name = "comboBoxKioskPrintPaperCount";
            this.comboBoxKioskPrintPaperCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKioskPrintPaperCount.Items.AddRange(new object[] {"1", "2", "3", "4", "5"});
            this.comboBoxKioskPrintPaperCount.SelectedIndexChanged += new System.EventHandler(this.comboBoxKioskPrintPaperCount_SelectedIndexChanged);
            // 
            // labelKioskPrintSize
            // 
            this.labelKioskPrintSize.Location = new System.Drawing.Point(10, 195);
            this.labelKioskPrintSize.Size = new System.Drawing.Size(200, 20);
            this.labelKioskPrintSize.Name = "labelKioskPrintSize";
            this.labelKioskPrintSize.Text = "크기";
            // 
            // comboBoxKioskPrintSize
            // 
            this.comboBoxKioskPrintSize.Location = new System.Drawing.Point(218, 195);
            this.comboBoxKioskPrintSize.Size = new System.Drawing.Size(180, 21);
            this.comboBoxKioskPrintSize.Name = "comboBoxKioskPrintSize";
            this.comboBoxKioskPrintSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKioskPrintSize.Items.AddRange(new object[] {"보통", "크게", "아주 크게"});
            this.comboBoxKioskPrintSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxKioskPrintSize_SelectedIndexChanged);
            // 
            // labelReceiptPrintCnt
            // 
            this.labelReceiptPrintCnt.Location = new System.Drawing.Point(10, 224);
            this.labelReceiptPrintCnt.Size = new System.Drawing.Size(200, 20);
            this.labelReceiptPrintCnt.Name = "labelReceiptPrintCnt";
            this.labelReceiptPrintCnt.Text = "영수증 매수";
            // 
            // cbReceiptPrintCnt
            // 
            this.cbReceiptPrintCnt.Location = new System.Drawing.Point(218, 224);
            this.cbReceiptPrintCnt.Size = new System.Drawing.Size(180, 21);
            this.cbReceiptPrintCnt.Name = "cbReceiptPrintCnt";
            this.cbReceiptPrintCnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReceiptPrintCnt.Items.AddRange(new object[] {"1", "2", "3", "4", "5"});
            this.cbReceiptPrintCnt.SelectedIndexChanged += new System.EventHandler(this.cbReceiptPrintCnt_SelectedIndexChanged);
            // 
            // labelReceiptPrintSize
            // 
            this.labelReceiptPrintSize.Location = new System.Drawing.Point(406, 224);
            this.labelReceiptPrintSize.Size = new System.Drawing.Size(200, 20);
            this.labelReceiptPrintSize.Name = "labelReceiptPrintSize";
            this.labelReceiptPrintSize.Text = "영수증 크기";
            // 
            // cbReceipt_PrintSize
            // 
            this.cbReceipt_PrintSize.Location = new System.Drawing.Point(614, 224);
            this.cbReceipt_PrintSize.Size = new System.Drawing.Size(180, 21);
            this.cbReceipt_PrintSize.Name = "cbReceipt_PrintSize";
            this.cbReceipt_PrintSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReceipt_PrintSize.Items.AddRange(new object[] {"보통", "크게", "아주 크게"});
            this.cbReceipt_PrintSize.SelectedIndexChanged += new System.EventHandler(this.cbReceipt_PrintSize_SelectedIndexChanged);
            // 
            // labelDeliveryPrintCnt
            // 
            this.labelDeliveryPrintCnt.Location = new System.Drawing.Point(802, 224);
            this.labelDeliveryPrintCnt.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryPrintCnt.Name = "labelDeliveryPrintCnt";
            this.labelDeliveryPrintCnt.Text = "배달지 매수";
            // 
            // cbDeliveryPrintCnt
            // 
            this.cbDeliveryPrintCnt.Location = new System.Drawing.Point(10, 253);
            this.cbDeliveryPrintCnt.Size = new System.Drawing.Size(180, 21);
            this.cbDeliveryPrintCnt.Name = "cbDeliveryPrintCnt";
            this.cbDeliveryPrintCnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDeliveryPrintCnt.Items.AddRange(new object[] {"1", "2", "3", "4", "5"});
            this.cbDeliveryPrintCnt.SelectedIndexChanged += new System.EventHandler(this.cbDeliveryPrintCnt_SelectedIndexChanged);
            // 
            // labelDeliveryPrintSize
            // 
            this.labelDeliveryPrintSize.Location = new System.Drawing.Point(198, 253);
            this.labelDeliveryPrintSize.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryPrintSize.Name = "labelDeliveryPrintSize";
            this.labelDeliveryPrintSize.Text = "배달지 크기";
            // 
            // cbDelivery_PrintSize
            // 
            this.cbDelivery_PrintSize.Location = new System.Drawing.Point(406, 253);
            this.cbDelivery_PrintSize.Size = new System.Drawing.Size(180, 21);
            this.cbDelivery_PrintSize.Name = "cbDelivery_PrintSize";
            this.cbDelivery_PrintSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDelivery_PrintSize.Items.AddRange(new object[] {"보통", "크게", "아주 크게"});
            this.cbDelivery_PrintSize.SelectedIndexChanged += new System.EventHandler(this.cbDelivery_PrintSize_SelectedIndexChanged);
            // 
            // m_lblPrintOrderInfoPrintCount
            // 
            this.m_lblPrintOrderInfoPrintCount.Location = new System.Drawing.Point(10, 282);
            this.m_lblPrintOrderInfoPrintCount.Size = new System.Drawing.Size(200, 20);
            this.m_lblPrintOrderInfoPrintCount.Name = "m_lblPrintOrderInfoPrintCount";
            this.m_lblPrintOrderInfoPrintCount.Text = "주문서 매수";
            // 
            // m_cbPrintOrderInfoPrintCount
            // 
            this.m_cbPrintOrderInfoPrintCount.Location = new System.Drawing.Point(218, 282);
            this.m_cbPrintOrderInfoPrintCount.Size = new System.Drawing.Size(180, 21);
            this.m_cbPrintOrderInfoPrintCount.Name = "m_cbPrintOrderInfoPrintCount";
            this.m_cbPrintOrderInfoPrintCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbPrintOrderInfoPrintCount.Items.AddRange(new object[] {"1", "2", "3", "4", "5"});
            this.m_cbPrintOrderInfoPrintCount.SelectedIndexChanged += new System.EventHandler(this.m_cbPrintOrderInfoPrintCount_SelectedIndexChanged);
            // 
            // m_lblPrintOrderInfoFontSize
            // 
            this.m_lblPrintOrderInfoFontSize.Location = new System.Drawing.Point(406, 282);
            this.m_lblPrintOrderInfoFontSize.Size = new System.Drawing.Size(200, 20);
            this.m_lblPrintOrderInfoFontSize.Name = "m_lblPrintOrderInfoFontSize";
            this.m_lblPrintOrderInfoFontSize.Text = "주문서 글자";
            // 
            // m_cbPrintOrderInfoFontSize
            // 
            this.m_cbPrintOrderInfoFontSize.Location = new System.Drawing.Point(614, 282);
            this.m_cbPrintOrderInfoFontSize.Size = new System.Drawing.Size(180, 21);
            this.m_cbPrintOrderInfoFontSize.Name = "m_cbPrintOrderInfoFontSize";
            this.m_cbPrintOrderInfoFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbPrintOrderInfoFontSize.Items.AddRange(new object[] {"보통", "크게", "아주 크게"});
            this.m_cbPrintOrderInfoFontSize.SelectedIndexChanged += new System.EventHandler(this.m_cbPrintOrderInfoFontSize_SelectedIndexChanged);
            // 
            // m_lblPrintingMethod
            // 
            this.m_lblPrintingMethod.Location = new System.Drawing.Point(802, 282);
            this.m_lblPrintingMethod.Size = new System.Drawing.Size(200, 20);
            this.m_lblPrintingMethod.Name = "m_lblPrintingMethod";
            this.m_lblPrintingMethod.Text = "출력 방식";
            // 
            // m_cbPrintingMethod
            // 
            this.m_cbPrintingMethod.Location = new System.Drawing.Point(10, 311);
            this.m_cbPrintingMethod.Size = new System.Drawing.Size(180, 21);
            this.m_cbPrintingMethod.Name = "m_cbPrintingMethod";
            this.m_cbPrintingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbPrintingMethod.Items.AddRange(new object[] {"그래픽", "텍스트"});
            this.m_cbPrintingMethod.SelectedIndexChanged += new System.EventHandler(this.m_cbPrintingMethod_SelectedIndexChanged);
            // 
            // m_lblGoodsOptionFontSize
            // 
            this.m_lblGoodsOptionFontSize.Location = new System.Drawing.Point(198, 311);
            this.m_lblGoodsOptionFontSize.Size = new System.Drawing.Size(200, 20);
            this.m_lblGoodsOptionFontSize.Name = "m_lblGoodsOptionFontSize";
            this.m_lblGoodsOptionFontSize.Text = "옵션 글자";
            // 
            // m_cbxGoodsOptionFontSize
            // 
            this.m_cbxGoodsOptionFontSize.Location = new System.Drawing.Point(406, 311);
            this.m_cbxGoodsOptionFontSize.Size = new System.Drawing.Size(180, 21);
            this.m_cbxGoodsOptionFontSize.Name = "m_cbxGoodsOptionFontSize";
            this.m_cbxGoodsOptionFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbxGoodsOptionFontSize.Items.AddRange(new object[] {"보통", "크게", "아주 크게"});
            this.m_cbxGoodsOptionFontSize.SelectedIndexChanged += new System.EventHandler(this.m_cbxGoodsOptionFontSize_SelectedIndexChanged);
            // 
            // labelPrintPaperCut
            // 
            this.labelPrintPaperCut.Location = new System.Drawing.Point(10, 340);
            this.labelPrintPaperCut.Size = new System.Drawing.Size(200, 20);
            this.labelPrintPaperCut.Name = "labelPrintPaperCut";
            this.labelPrintPaperCut.Text = "용지 자르기";
            // 
            // m_cbPrintCutType
            // 
            this.m_cbPrintCutType.Location = new System.Drawing.Point(218, 340);
            this.m_cbPrintCutType.Size = new System.Drawing.Size(180, 21);
            this.m_cbPrintCutType.Name = "m_cbPrintCutType";
            this.m_cbPrintCutType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbPrintCutType.Items.AddRange(new object[] {"전체 자르기", "부분 자르기"});
            this.m_cbPrintCutType.SelectedIndexChanged += new System.EventHandler(this.m_cbPrintCutType_SelectedIndexChanged);
            // 
            // m_cbxCutPaperAddMargin_label
            // 
            this.m_cbxCutPaperAddMargin_label.Location = new System.Drawing.Point(406, 340);
            this.m_cbxCutPaperAddMargin_label.Size = new System.Drawing.Size(200, 20);
            this.m_cbxCutPaperAddMargin_label.Name = "m_cbxCutPaperAddMargin_label";
            this.m_cbxCutPaperAddMargin_label.Text = "자르기 여백";
            // 
            // m_cbxCutPaperAddMargin
            // 
            this.m_cbxCutPaperAddMargin.Location = new System.Drawing.Point(614, 340);
            this.m_cbxCutPaperAddMargin.Size = new System.Drawing.Size(180, 21);
            this.m_cbxCutPaperAddMargin.Name = "m_cbxCutPaperAddMargin";
            this.m_cbxCutPaperAddMargin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbxCutPaperAddMargin.Items.AddRange(new object[] {"0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10"});
            this.m_cbxCutPaperAddMargin.SelectedIndexChanged += new System.EventHandler(this.m_cbxCutPaperAddMargin_SelectedIndexChanged);
            // 
            // m_lblAddOrderPaperStartMargine
            // 
            this.m_lblAddOrderPaperStartMargine.Location = new System.Drawing.Point(802, 340);
            this.m_lblAddOrderPaperStartMargine.Size = new System.Drawing.Size(200, 20);
            this.m_lblAddOrderPaperStartMargine.Name = "m_lblAddOrderPaperStartMargine";
            this.m_lblAddOrderPaperStartMargine.Text = "주문서 시작 여백";
            // 
            // m_cbxAddOrderPaperStartMargine
            // 
            this.m_cbxAddOrderPaperStartMargine.Location = new System.Drawing.Point(10, 369);
            this.m_cbxAddOrderPaperStartMargine.Size = new System.Drawing.Size(180, 21);
            this.m_cbxAddOrderPaperStartMargine.Name = "m_cbxAddOrderPaperStartMargine";
            this.m_cbxAddOrderPaperStartMargine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbxAddOrderPaperStartMargine.Items.AddRange(new object[] {"0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10"});
            this.m_cbxAddOrderPaperStartMargine.SelectedIndexChanged += new System.EventHandler(this.m_cbxAddOrderPaperStartMargine_SelectedIndexChanged);
            // 
            // labelMemoPrintPosition
            // 
            this.labelMemoPrintPosition.Location = new System.Drawing.Point(198, 369);
            this.labelMemoPrintPosition.Size = new System.Drawing.Size(200, 20);
            this.labelMemoPrintPosition.Name = "labelMemoPrintPosition";
            this.labelMemoPrintPosition.Text = "메모 위치";
            // 
            // m_cbxMemoPrintPosition
            // 
            this.m_cbxMemoPrintPosition.Location = new System.Drawing.Point(406, 369);
            this.m_cbxMemoPrintPosition.Size = new System.Drawing.Size(180, 21);
            this.m_cbxMemoPrintPosition.Name = "m_cbxMemoPrintPosition";
            this.m_cbxMemoPrintPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbxMemoPrintPosition.Items.AddRange(new object[] {"상단", "하단"});
            this.m_cbxMemoPrintPosition.SelectedIndexChanged += new System.EventHandler(this.m_cbxMemoPrintPosition_SelectedIndexChanged);
            // 
            // labelPrtNote
            // 
            this.labelPrtNote.Location = new System.Drawing.Point(10, 398);
            this.labelPrtNote.Size = new System.Drawing.Size(200, 20);
            this.labelPrtNote.Name = "labelPrtNote";
            this.labelPrtNote.Text = "노트";
            // 
            // cmbPrintNote
            // 
            this.cmbPrintNote.Location = new System.Drawing.Point(218, 398);
            this.cmbPrintNote.Size = new System.Drawing.Size(180, 21);
            this.cmbPrintNote.Name = "cmbPrintNote";
            this.cmbPrintNote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintNote.Items.AddRange(new object[] {"출력 안함", "영수증/배송표", "영수증", "배송표", "주문지", "배송표+주문지", "영수증/배송표+주문지", "배송앱"});
            this.cmbPrintNote.SelectedIndexChanged += new System.EventHandler(this.cmbPrintNote_SelectedIndexChanged);
            // 
            // labelDeliveryAppPrintOption
            // 
            this.labelDeliveryAppPrintOption.Location = new System.Drawing.Point(406, 398);
            this.labelDeliveryAppPrintOption.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryAppPrintOption.Name = "labelDeliveryAppPrintOption";
            this.labelDeliveryAppPrintOption.Text = "배달앱 출력";
            // 
            // m_cboxDeliveryApp_PrintOption
            // 
            this.m_cboxDeliveryApp_PrintOption.Location = new System.Drawing.Point(614, 398);
            this.m_cboxDeliveryApp_PrintOption.Size = new System.Drawing.Size(180, 21);
            this.m_cboxDeliveryApp_PrintOption.Name = "m_cboxDeliveryApp_PrintOption";
            this.m_cboxDeliveryApp_PrintOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cboxDeliveryApp_PrintOption.Items.AddRange(new object[] {"출력 안함", "영수증", "배달지", "영수증+배달지"});
            this.m_cboxDeliveryApp_PrintOption.SelectedIndexChanged += new System.EventHandler(this.m_cboxDeliveryApp_PrintOption_SelectedIndexChanged);
            // 
            // cbCutPaper_DeliveryTail
            // 
            this.cbCutPaper_DeliveryTail.Location = new System.Drawing.Point(10, 427);
            this.cbCutPaper_DeliveryTail.Size = new System.Drawing.Size(200, 24);
            this.cbCutPaper_DeliveryTail.Name = "cbCutPaper_DeliveryTail";
            this.cbCutPaper_DeliveryTail.Text = "배달지 끝 자르기";
            this.cbCutPaper_DeliveryTail.CheckedChanged += new System.EventHandler(this.cbCutPaper_DeliveryTail_CheckedChanged);
            // 
            // cbAddOrderList_Delivery
            // 
            this.cbAddOrderList_Delivery.Location = new System.Drawing.Point(218, 427);
            this.cbAddOrderList_Delivery.Size = new System.Drawing.Size(200, 24);
            this.cbAddOrderList_Delivery.Name = "cbAddOrderList_Delivery";
            this.cbAddOrderList_Delivery.Text = "배달지에 주문내역";
            this.cbAddOrderList_Delivery.CheckedChanged += new System.EventHandler(this.cbAddOrderList_Delivery_CheckedChanged);
            // 
            // chkbxPrintAllBold
            // 
            this.chkbxPrintAllBold.Location = new System.Drawing.Point(426, 427);
            this.chkbxPrintAllBold.Size = new System.Drawing.Size(200, 24);
            this.chkbxPrintAllBold.Name = "chkbxPrintAllBold";
            this.chkbxPrintAllBold.Text = "모두 굵게";
            this.chkbxPrintAllBold.Click += new System.EventHandler(this.chkbxPrintAllBold_Click);
            // 
            // chkbxPrintAllFullAddress
            // 
            this.chkbxPrintAllFullAddress.Location = new System.Drawing.Point(634, 427);
            this.chkbxPrintAllFullAddress.Size = new System.Drawing.Size(200, 24);
            this.chkbxPrintAllFullAddress.Name = "chkbxPrintAllFullAddress";
            this.chkbxPrintAllFullAddress.Text = "전체 주소";
            this.chkbxPrintAllFullAddress.Click += new System.EventHandler(this.chkbxPrintAllFullAddress_Click);
            // 
            // checkBoxUseShortOrderNumber
            // 
            this.checkBoxUseShortOrderNumber.Location = new System.Drawing.Point(842, 427);
            this.checkBoxUseShortOrderNumber.Size = new System.Drawing.Size(200, 24);
            this.checkBoxUseShortOrderNumber.Name = "checkBoxUseShortOrderNumber";
            this.checkBoxUseShortOrderNumber.Text = "짧은 주문번호";
            this.checkBoxUseShortOrderNumber.CheckedChanged += new System.EventHandler(this.checkBoxUseShortOrderNumber_CheckedChanged);
            // 
            // checkBoxReceiptAddOrderList
            // 
            this.checkBoxReceiptAddOrderList.Location = new System.Drawing.Point(10, 459);
            this.checkBoxReceiptAddOrderList.Size = new System.Drawing.Size(200, 24);
            this.checkBoxReceiptAddOrderList.Name = "checkBoxReceiptAddOrderList";
            this.checkBoxReceiptAddOrderList.Text = "영수증에 주문내역";
            this.checkBoxReceiptAddOrderList.CheckedChanged += new System.EventHandler(this.checkBoxReceiptAddOrderList_CheckedChanged);
            // 
            // checkBoxPrintShopAddress
            // 
            this.checkBoxPrintShopAddress.Location = new System.Drawing.Point(218, 459);
            this.checkBoxPrintShopAddress.Size = new System.Drawing.Size(200, 24);
            this.checkBoxPrintShopAddress.Name = "checkBoxPrintShopAddress";
            this.checkBoxPrintShopAddress.Text = "매장 주소 출력";
            this.checkBoxPrintShopAddress.CheckedChanged += new System.EventHandler(this.checkBoxPrintShopAddress_CheckedChanged);
            // 
            // m_chkBoxPrintDeliveryAppOrderNo
            // 
            this.m_chkBoxPrintDeliveryAppOrderNo.Location = new System.Drawing.Point(426, 459);
            this.m_chkBoxPrintDeliveryAppOrderNo.Size = new System.Drawing.Size(200, 24);
            this.m_chkBoxPrintDeliveryAppOrderNo.Name = "m_chkBoxPrintDeliveryAppOrderNo";
            this.m_chkBoxPrintDeliveryAppOrderNo.Text = "배달앱 주문번호";
            this.m_chkBoxPrintDeliveryAppOrderNo.CheckedChanged += new System.EventHandler(this.m_chkBoxPrintDeliveryAppOrderNo_CheckedChanged);
            // 
            // m_chkBoxPrintOrderedShopName
            // 
            this.m_chkBoxPrintOrderedShopName.Location = new System.Drawing.Point(634, 459);
            this.m_chkBoxPrintOrderedShopName.Size = new System.Drawing.Size(200, 24);
            this.m_chkBoxPrintOrderedShopName.Name = "m_chkBoxPrintOrderedShopName";
            this.m_chkBoxPrintOrderedShopName.Text = "주문 매장명";
            this.m_chkBoxPrintOrderedShopName.CheckedChanged += new System.EventHandler(this.m_chkBoxPrintOrderedShopName_CheckedChanged);
            // 
            // m_chkboxNotPrintOrderNoInDelivery
            // 
            this.m_chkboxNotPrintOrderNoInDelivery.Location = new System.Drawing.Point(842, 459);
            this.m_chkboxNotPrintOrderNoInDelivery.Size = new System.Drawing.Size(200, 24);
            this.m_chkboxNotPrintOrderNoInDelivery.Name = "m_chkboxNotPrintOrderNoInDelivery";
            this.m_chkboxNotPrintOrderNoInDelivery.Text = "배달지 주문번호 안함";
            this.m_chkboxNotPrintOrderNoInDelivery.Click += new System.EventHandler(this.m_chkboxNotPrintOrderNoInDelivery_Click);
            // 
            // m_chkboxNotPrintOrderTime
            // 
            this.m_chkboxNotPrintOrderTime.Location = new System.Drawing.Point(10, 491);
            this.m_chkboxNotPrintOrderTime.Size = new System.Drawing.Size(200, 24);
            this.m_chkboxNotPrintOrderTime.Name = "m_chkboxNotPrintOrderTime";
            this.m_chkboxNotPrintOrderTime.Text = "주문시간 안함";
            this.m_chkboxNotPrintOrderTime.Click += new System.EventHandler(this.m_chkboxNotPrintOrderTime_Click);
            // 
            // m_chkboxNotPrintPaymentMethod
            // 
            this.m_chkboxNotPrintPaymentMethod.Location = new System.Drawing.Point(218, 491);
            this.m_chkboxNotPrintPaymentMethod.Size = new System.Drawing.Size(200, 24);
            this.m_chkboxNotPrintPaymentMethod.Name = "m_chkboxNotPrintPaymentMethod";
            this.m_chkboxNotPrintPaymentMethod.Text = "결제방법 안함";
            this.m_chkboxNotPrintPaymentMethod.Click += new System.EventHandler(this.m_chkboxNotPrintPaymentMethod_Click);
            // 
            // m_chkboxPrintAddressInOrderPaper
            // 
            this.m_chkboxPrintAddressInOrderPaper.Location = new System.Drawing.Point(426, 491);
            this.m_chkboxPrintAddressInOrderPaper.Size = new System.Drawing.Size(200, 24);
            this.m_chkboxPrintAddressInOrderPaper.Name = "m_chkboxPrintAddressInOrderPaper";
            this.m_chkboxPrintAddressInOrderPaper.Text = "주문서에 주소";
            this.m_chkboxPrintAddressInOrderPaper.Click += new System.EventHandler(this.m_chkboxPrintAddressInOrderPaper_Click);
            // 
            // m_chkboxPrintAddressUnionType
            // 
            this.m_chkboxPrintAddressUnionType.Location = new System.Drawing.Point(634, 491);
            this.m_chkboxPrintAddressUnionType.Size = new System.Drawing.Size(200, 24);
            this.m_chkboxPrintAddressUnionType.Name = "m_chkboxPrintAddressUnionType";
            this.m_chkboxPrintAddressUnionType.Text = "주소 합쳐서";
            this.m_chkboxPrintAddressUnionType.CheckedChanged += new System.EventHandler(this.m_chkboxPrintAddressUnionType_CheckedChanged);
            // 
            // m_chkboxPrintMemoinDelivery
            // 
            this.m_chkboxPrintMemoinDelivery.Location = new System.Drawing.Point(842, 491);
            this.m_chkboxPrintMemoinDelivery.Size = new System.Drawing.Size(200, 24);
            this.m_chkboxPrintMemoinDelivery.Name = "m_chkboxPrintMemoinDelivery";
            this.m_chkboxPrintMemoinDelivery.Text = "배달지에 메모";
            this.m_chkboxPrintMemoinDelivery.CheckedChanged += new System.EventHandler(this.m_chkboxPrintMemoinDelivery_CheckedChanged);
            // 
            // m_chkboxPrintMemoinOrderPaper
            // 
            this.m_chkboxPrintMemoinOrderPaper.Location = new System.Drawing.Point(10, 523);
            this.m_chkboxPrintMemoinOrderPaper.Size = new System.Drawing.Size(200, 24);
            this.m_chkboxPrintMemoinOrderPaper.Name = "m_chkboxPrintMemoinOrderPaper";
            this.m_chkboxPrintMemoinOrderPaper.Text = "주문서에 메모";
            this.m_chkboxPrintMemoinOrderPaper.Click += new System.EventHandler(this.m_chkboxPrintMemoinOrderPaper_Click);
            // 
            // m_chkboxPrintOrderSequenceInOrderPaper
            // 
            this.m_chkboxPrintOrderSequenceInOrderPaper.Location = new System.Drawing.Point(218, 523);
            this.m_chkboxPrintOrderSequenceInOrderPaper.Size = new System.Drawing.Size(200, 24);
            this.m_chkboxPrintOrderSequenceInOrderPaper.Name = "m_chkboxPrintOrderSequenceInOrderPaper";
            this.m_chkboxPrintOrderSequenceInOrderPaper.Text = "주문서에 순번";
            this.m_chkboxPrintOrderSequenceInOrderPaper.Click += new System.EventHandler(this.m_chkboxPrintOrderSequenceInOrderPaper_Click);
            // 
            // m_chkboxShowTotalOrderCount
            // 
            this.m_chkboxShowTotalOrderCount.Location = new System.Drawing.Point(426, 523);
            this.m_chkboxShowTotalOrderCount.Size = new System.Drawing.Size(200, 24);
            this.m_chkboxShowTotalOrderCount.Name = "m_chkboxShowTotalOrderCount";
            this.m_chkboxShowTotalOrderCount.Text = "총 주문수";
            this.m_chkboxShowTotalOrderCount.Click += new System.EventHandler(this.m_chkboxShowTotalOrderCount_Click);
            // 
            // m_lblPrintbyPayment
            // 
            this.m_lblPrintbyPayment.Location = new System.Drawing.Point(10, 555);
            this.m_lblPrintbyPayment.Size = new System.Drawing.Size(200, 20);
            this.m_lblPrintbyPayment.Name = "m_lblPrintbyPayment";
            this.m_lblPrintbyPayment.Text = "결제별 출력";
            // 
            // chkbxPrintCash
            // 
            this.chkbxPrintCash.Location = new System.Drawing.Point(218, 555);
            this.chkbxPrintCash.Size = new System.Drawing.Size(200, 24);
            this.chkbxPrintCash.Name = "chkbxPrintCash";
            this.chkbxPrintCash.Text = "현금";
            this.chkbxPrintCash.CheckedChanged += new System.EventHandler(this.chkbxPrintCash_CheckedChanged);
            // 
            // chkbxPrintCard
            // 
            this.chkbxPrintCard.Location = new System.Drawing.Point(426, 555);
            this.chkbxPrintCard.Size = new System.Drawing.Size(200, 24);
            this.chkbxPrintCard.Name = "chkbxPrintCard";
            this.chkbxPrintCard.Text = "카드";
            this.chkbxPrintCard.CheckedChanged += new System.EventHandler(this.chkbxPrintCard_CheckedChanged);
            // 
            // chkbxPrintPrepaid
            // 
            this.chkbxPrintPrepaid.Location = new System.Drawing.Point(634, 555);
            this.chkbxPrintPrepaid.Size = new System.Drawing.Size(200, 24);
            this.chkbxPrintPrepaid.Name = "chkbxPrintPrepaid";
            this.chkbxPrintPrepaid.Text = "선결제";
            this.chkbxPrintPrepaid.CheckedChanged += new System.EventHandler(this.chkbxPrintPrepaid_CheckedChanged);
            // 
            // chkRecoveryPlate
            // 
            this.chkRecoveryPlate.Location = new System.Drawing.Point(10, 587);
            this.chkRecoveryPlate.Size = new System.Drawing.Size(200, 24);
            this.chkRecoveryPlate.Name = "chkRecoveryPlate";
            this.chkRecoveryPlate.Text = "그릇 회수 사용";
            this.chkRecoveryPlate.CheckedChanged += new System.EventHandler(this.chkRecoveryPlate_CheckedChanged);
            // 
            // chkRecoveryPlateAlways
            // 
            this.chkRecoveryPlateAlways.Location = new System.Drawing.Point(218, 587);
            this.chkRecoveryPlateAlways.Size = new System.Drawing.Size(200, 24);
            this.chkRecoveryPlateAlways.Name = "chkRecoveryPlateAlways";
            this.chkRecoveryPlateAlways.Text = "항상 그릇 회수";
            this.chkRecoveryPlateAlways.CheckedChanged += new System.EventHandler(this.chkRecoveryPlateAlways_CheckedChanged);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(10, 619);
            this.label29.Size = new System.Drawing.Size(200, 20);
            this.label29.Name = "label29";
            this.label29.Text = "홈 더블클릭";
            this.label29.Click += new System.EventHandler(this.label29_Click);
            // 
            // panelHomeDblClk
            // 
            this.panelHomeDblClk.Controls.Add(this.rdoDelivOption);
            this.panelHomeDblClk.Controls.Add(this.rdoDelivReceipt);
            this.panelHomeDblClk.Location = new System.Drawing.Point(218, 619);
            this.panelHomeDblClk.Size = new System.Drawing.Size(320, 44);
            this.panelHomeDblClk.Name = "panelHomeDblClk";
            // 
            // rdoDelivOption
            // 
            this.rdoDelivOption.Location = new System.Drawing.Point(10, 10);
            this.rdoDelivOption.Size = new System.Drawing.Size(120, 24);
            this.rdoDelivOption.Name = "rdoDelivOption";
            this.rdoDelivOption.Text = "배달 옵션";
            this.rdoDelivOption.CheckedChanged += new System.EventHandler(this.rdoDelivOption_CheckedChanged);
            // 
            // rdoDelivReceipt
            // 
            this.rdoDelivReceipt.Location = new System.Drawing.Point(138, 10);
            this.rdoDelivReceipt.Size = new System.Drawing.Size(120, 24);
            this.rdoDelivReceipt.Name = "rdoDelivReceipt";
            this.rdoDelivReceipt.Text = "영수증";
            this.rdoDelivReceipt.CheckedChanged += new System.EventHandler(this.rdoDelivReceipt_CheckedChanged);
            // 
            // tabPageMgrMyInfo
            // 
            this.tabPageMgrMyInfo.Name = "tabPageMgrMyInfo";
            this.tabPageMgrMyInfo.Text = "매장 정보";
            // 
            // tabPageMgrShopTable
            // 
            this.tabPageMgrShopTable.Name = "tabPageMgrShopTable";
            this.tabPageMgrShopTable.Text = "매장 테이블";
            // 
            // tabPageMgrMode
            // 
            this.tabPageMgrMode.Controls.Add(this.panelMyBellType);
            this.tabPageMgrMode.Controls.Add(this.panelMyBellPosMode);
            this.tabPageMgrMode.Controls.Add(this.pictureBoxMybellMode);
            this.tabPageMgrMode.Controls.Add(this.checkBoxUseFullScreenMaximize);
            this.tabPageMgrMode.Controls.Add(this.labelAddressMode);
            this.tabPageMgrMode.Controls.Add(this.comboBoxAddressMode);
            this.tabPageMgrMode.Controls.Add(this.checkBoxRelayNaverApi);
            this.tabPageMgrMode.Controls.Add(this.m_cbxUseRewardSystem);
            this.tabPageMgrMode.Controls.Add(this.m_panelReward);
            this.tabPageMgrMode.Controls.Add(this.checkBoxUseCustomerScreen);
            this.tabPageMgrMode.Controls.Add(this.labelOrderServer);
            this.tabPageMgrMode.Controls.Add(this.textBoxOrderServer);
            this.tabPageMgrMode.Controls.Add(this.textBoxOrderServerPort);
            this.tabPageMgrMode.Controls.Add(this.buttonOrderServerSave);
            this.tabPageMgrMode.Name = "tabPageMgrMode";
            this.tabPageMgrMode.Text = "모드 / 포인트";
            this.tabPageMgrMode.Click += new System.EventHandler(this.tabPageMgrMode_Click);
            // 
            // panelMyBellType
            // 
            this.panelMyBellType.Controls.Add(this.rdoMybellTypeSmart);
            this.panelMyBellType.Controls.Add(this.rdoMybellTypeSmartPro);
            this.panelMyBellType.Location = new System.Drawing.Point(10, 10);
            this.panelMyBellType.Size = new System.Drawing.Size(320, 44);
            this.panelMyBellType.Name = "panelMyBellType";
            // 
            // rdoMybellTypeSmart
            // 
            this.rdoMybellTypeSmart.Location = new System.Drawing.Point(10, 10);
            this.rdoMybellTypeSmart.Size = new System.Drawing.Size(120, 24);
            this.rdoMybellTypeSmart.Name = "rdoMybellTypeSmart";
            this.rdoMybellTypeSmart.Text = "SMART";
            this.rdoMybellTypeSmart.CheckedChanged += new System.EventHandler(this.rdoMybellTypeSmart_CheckedChanged);
            // 
            // rdoMybellTypeSmartPro
            // 
            this.rdoMybellTypeSmartPro.Location = new System.Drawing.Point(138, 10);
            this.rdoMybellTypeSmartPro.Size = new System.Drawing.Size(120, 24);
            this.rdoMybellTypeSmartPro.Name = "rdoMybellTypeSmartPro";
            this.rdoMybellTypeSmartPro.Text = "SMART PRO";
            this.rdoMybellTypeSmartPro.CheckedChanged += new System.EventHandler(this.rdoMybellTypeSmart_CheckedChanged);
            // 
            // panelMyBellPosMode
            // 
            this.panelMyBellPosMode.Controls.Add(this.radioButtonMybellModeAll);
            this.panelMyBellPosMode.Controls.Add(this.radioButtonMybellModeShop);
            this.panelMyBellPosMode.Controls.Add(this.radioButtonMybellModeDelivery);
            this.panelMyBellPosMode.Controls.Add(this.radioButtonMybellModeTogo);
            this.panelMyBellPosMode.Controls.Add(this.radioButtonMybellModeKiosk);
            this.panelMyBellPosMode.Location = new System.Drawing.Point(338, 10);
            this.panelMyBellPosMode.Size = new System.Drawing.Size(720, 44);
            this.panelMyBellPosMode.Name = "panelMyBellPosMode";
            // 
            // radioButtonMybellModeAll
            // 
            this.radioButtonMybellModeAll.Location = new System.Drawing.Point(10, 10);
            this.radioButtonMybellModeAll.Size = new System.Drawing.Size(120, 24);
            this.radioButtonMybellModeAll.Name = "radioButtonMybellModeAll";
            this.radioButtonMybellModeAll.Text = "전체";
            this.radioButtonMybellModeAll.CheckedChanged += new System.EventHandler(this.radioButtonMybellMode_CheckedChanged);
            // 
            // radioButtonMybellModeShop
            // 
            this.radioButtonMybellModeShop.Location = new System.Drawing.Point(138, 10);
            this.radioButtonMybellModeShop.Size = new System.Drawing.Size(120, 24);
            this.radioButtonMybellModeShop.Name = "radioButtonMybellModeShop";
            this.radioButtonMybellModeShop.Text = "매장";
            this.radioButtonMybellModeShop.CheckedChanged += new System.EventHandler(this.radioButtonMybellMode_CheckedChanged);
            // 
            // radioButtonMybellModeDelivery
            // 
            this.radioButtonMybellModeDelivery.Location = new System.Drawing.Point(266, 10);
            this.radioButtonMybellModeDelivery.Size = new System.Drawing.Size(120, 24);
            this.radioButtonMybellModeDelivery.Name = "radioButtonMybellModeDelivery";
            this.radioButtonMybellModeDelivery.Text = "배달";
            this.radioButtonMybellModeDelivery.CheckedChanged += new System.EventHandler(this.radioButtonMybellMode_CheckedChanged);
            // 
            // radioButtonMybellModeTogo
            // 
            this.radioButtonMybellModeTogo.Location = new System.Drawing.Point(394, 10);
            this.radioButtonMybellModeTogo.Size = new System.Drawing.Size(120, 24);
            this.radioButtonMybellModeTogo.Name = "radioButtonMybellModeTogo";
            this.radioButtonMybellModeTogo.Text = "포장";
            this.radioButtonMybellModeTogo.CheckedChanged += new System.EventHandler(this.radioButtonMybellMode_CheckedChanged);
            // 
            // radioButtonMybellModeKiosk
            // 
            this.radioButtonMybellModeKiosk.Location = new System.Drawing.Point(522, 10);
            this.radioButtonMybellModeKiosk.Size = new System.Drawing.Size(120, 24);
            this.radioButtonMybellModeKiosk.Name = "radioButtonMybellModeKiosk";
            this.radioButtonMybellModeKiosk.Text = "키오스크";
            this.radioButtonMybellModeKiosk.CheckedChanged += new System.EventHandler(this.radioButtonMybellMode_CheckedChanged);
            // 
            // pictureBoxMybellMode
            // 
            this.pictureBoxMybellMode.Location = new System.Drawing.Point(10, 62);
            this.pictureBoxMybellMode.Size = new System.Drawing.Size(300, 180);
            this.pictureBoxMybellMode.Name = "pictureBoxMybellMode";
            this.pictureBoxMybellMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // checkBoxUseFullScreenMaximize
            // 
            this.checkBoxUseFullScreenMaximize.Location = new System.Drawing.Point(10, 250);
            this.checkBoxUseFullScreenMaximize.Size = new System.Drawing.Size(200, 24);
            this.checkBoxUseFullScreenMaximize.Name = "checkBoxUseFullScreenMaximize";
            this.checkBoxUseFullScreenMaximize.Text = "전체 화면";
            this.checkBoxUseFullScreenMaximize.CheckedChanged += new System.EventHandler(this.checkBoxUseFullScreenMaximize_CheckedChanged);
            // 
            // labelAddressMode
            // 
            this.labelAddressMode.Location = new System.Drawing.Point(218, 250);
            this.labelAddressMode.Size = new System.Drawing.Size(200, 20);
            this.labelAddressMode.Name = "labelAddressMode";
            this.labelAddressMode.Text = "주소 입력";
            // 
            // comboBoxAddressMode
            // 
            this.comboBoxAddressMode.Location = new System.Drawing.Point(426, 250);
            this.comboBoxAddressMode.Size = new System.Drawing.Size(180, 21);
            this.comboBoxAddressMode.Name = "comboBoxAddressMode";
            this.comboBoxAddressMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAddressMode.Items.AddRange(new object[] {"지번", "도로명"});
            this.comboBoxAddressMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxAddressMode_SelectedIndexChanged);
            // 
            // checkBoxRelayNaverApi
            // 
            this.checkBoxRelayNaverApi.Location = new System.Drawing.Point(614, 250);
            this.checkBoxRelayNaverApi.Size = new System.Drawing.Size(200, 24);
            this.checkBoxRelayNaverApi.Name = "checkBoxRelayNaverApi";
            this.checkBoxRelayNaverApi.Text = "네이버 API 중계";
            this.checkBoxRelayNaverApi.CheckedChanged += new System.EventHandler(this.checkBoxRelayNaverApi_CheckedChanged);
            // 
            // m_cbxUseRewardSystem
            // 
            this.m_cbxUseRewardSystem.Location = new System.Drawing.Point(10, 282);
            this.m_cbxUseRewardSystem.Size = new System.Drawing.Size(200, 24);
            this.m_cbxUseRewardSystem.Name = "m_cbxUseRewardSystem";
            this.m_cbxUseRewardSystem.Text = "포인트 적립 사용";
            this.m_cbxUseRewardSystem.CheckedChanged += new System.EventHandler(this.m_cbxUseRewardSystem_CheckedChanged);
            // 
            // m_panelReward
            // 
            this.m_panelReward.Controls.Add(this.m_cbxRewardTarget_D);
            this.m_panelReward.Controls.Add(this.m_cbxRewardTarget_S);
            this.m_panelReward.Controls.Add(this.m_cbxRewardTarget2_Cash);
            this.m_panelReward.Controls.Add(this.m_cbxRewardTarget2_Card);
            this.m_panelReward.Controls.Add(this.m_cbxRewardTarget2_Pre);
            this.m_panelReward.Controls.Add(this.labelRewardRatio);
            this.m_panelReward.Controls.Add(this.m_ebxRewardRatio);
            this.m_panelReward.Controls.Add(this.labelRewardMinMoney);
            this.m_panelReward.Controls.Add(this.m_ebxRewardMinMoney);
            this.m_panelReward.Controls.Add(this.labelRewardMinUsePoint);
            this.m_panelReward.Controls.Add(this.m_ebxRewardMinUsePoint);
            this.m_panelReward.Controls.Add(this.labelRewardExpireMonth);
            this.m_panelReward.Controls.Add(this.m_ebxRewardExpireMonth);
            this.m_panelReward.Controls.Add(this.m_btnApplyRewardSystem);
            this.m_panelReward.Location = new System.Drawing.Point(10, 314);
            this.m_panelReward.Size = new System.Drawing.Size(1120, 111);
            this.m_panelReward.Name = "m_panelReward";
            // 
            // m_cbxRewardTarget_D
            // 
            this.m_cbxRewardTarget_D.Location = new System.Drawing.Point(10, 10);
            this.m_cbxRewardTarget_D.Size = new System.Drawing.Size(200, 24);
            this.m_cbxRewardTarget_D.Name = "m_cbxRewardTarget_D";
            this.m_cbxRewardTarget_D.Text = "배달";
            // 
            // m_cbxRewardTarget_S
            // 
            this.m_cbxRewardTarget_S.Location = new System.Drawing.Point(218, 10);
            this.m_cbxRewardTarget_S.Size = new System.Drawing.Size(200, 24);
            this.m_cbxRewardTarget_S.Name = "m_cbxRewardTarget_S";
            this.m_cbxRewardTarget_S.Text = "매장";
            // 
            // m_cbxRewardTarget2_Cash
            // 
            this.m_cbxRewardTarget2_Cash.Location = new System.Drawing.Point(426, 10);
            this.m_cbxRewardTarget2_Cash.Size = new System.Drawing.Size(200, 24);
            this.m_cbxRewardTarget2_Cash.Name = "m_cbxRewardTarget2_Cash";
            this.m_cbxRewardTarget2_Cash.Text = "현금";
            // 
            // m_cbxRewardTarget2_Card
            // 
            this.m_cbxRewardTarget2_Card.Location = new System.Drawing.Point(634, 10);
            this.m_cbxRewardTarget2_Card.Size = new System.Drawing.Size(200, 24);
            this.m_cbxRewardTarget2_Card.Name = "m_cbxRewardTarget2_Card";
            this.m_cbxRewardTarget2_Card.Text = "카드";
            // 
            // m_cbxRewardTarget2_Pre
            // 
            this.m_cbxRewardTarget2_Pre.Location = new System.Drawing.Point(842, 10);
            this.m_cbxRewardTarget2_Pre.Size = new System.Drawing.Size(200, 24);
            this.m_cbxRewardTarget2_Pre.Name = "m_cbxRewardTarget2_Pre";
            this.m_cbxRewardTarget2_Pre.Text = "선결제";
            // 
            // labelRewardRatio
            // 
            this.labelRewardRatio.Location = new System.Drawing.Point(10, 42);
            this.labelRewardRatio.Size = new System.Drawing.Size(200, 20);
            this.labelRewardRatio.Name = "labelRewardRatio";
            this.labelRewardRatio.Text = "적립율";
            // 
            // m_ebxRewardRatio
            // 
            this.m_ebxRewardRatio.Location = new System.Drawing.Point(218, 42);
            this.m_ebxRewardRatio.Size = new System.Drawing.Size(180, 21);
            this.m_ebxRewardRatio.Name = "m_ebxRewardRatio";
            // 
            // labelRewardMinMoney
            // 
            this.labelRewardMinMoney.Location = new System.Drawing.Point(406, 42);
            this.labelRewardMinMoney.Size = new System.Drawing.Size(200, 20);
            this.labelRewardMinMoney.Name = "labelRewardMinMoney";
            this.labelRewardMinMoney.Text = "최소 금액";
            // 
            // m_ebxRewardMinMoney
            // 
            this.m_ebxRewardMinMoney.Location = new System.Drawing.Point(614, 42);
            this.m_ebxRewardMinMoney.Size = new System.Drawing.Size(180, 21);
            this.m_ebxRewardMinMoney.Name = "m_ebxRewardMinMoney";
            // 
            // labelRewardMinUsePoint
            // 
            this.labelRewardMinUsePoint.Location = new System.Drawing.Point(802, 42);
            this.labelRewardMinUsePoint.Size = new System.Drawing.Size(200, 20);
            this.labelRewardMinUsePoint.Name = "labelRewardMinUsePoint";
            this.labelRewardMinUsePoint.Text = "최소 사용 포인트";
            // 
            // m_ebxRewardMinUsePoint
            // 
            this.m_ebxRewardMinUsePoint.Location = new System.Drawing.Point(10, 71);
            this.m_ebxRewardMinUsePoint.Size = new System.Drawing.Size(180, 21);
            this.m_ebxRewardMinUsePoint.Name = "m_ebxRewardMinUsePoint";
            // 
            // labelRewardExpireMonth
            // 
            this.labelRewardExpireMonth.Location = new System.Drawing.Point(198, 71);
            this.labelRewardExpireMonth.Size = new System.Drawing.Size(200, 20);
            this.labelRewardExpireMonth.Name = "labelRewardExpireMonth";
            this.labelRewardExpireMonth.Text = "유효 개월";
            // 
            // m_ebxRewardExpireMonth
            // 
            this.m_ebxRewardExpireMonth.Location = new System.Drawing.Point(406, 71);
            this.m_ebxRewardExpireMonth.Size = new System.Drawing.Size(180, 21);
            this.m_ebxRewardExpireMonth.Name = "m_ebxRewardExpireMonth";
            // 
            // m_btnApplyRewardSystem
            // 
            this.m_btnApplyRewardSystem.Location = new System.Drawing.Point(594, 71);
            this.m_btnApplyRewardSystem.Size = new System.Drawing.Size(140, 30);
            this.m_btnApplyRewardSystem.Name = "m_btnApplyRewardSystem";
            this.m_btnApplyRewardSystem.Text = "적용";
            this.m_btnApplyRewardSystem.Click += new System.EventHandler(this.m_btnApplyRewardSystem_Click);
            // 
            // checkBoxUseCustomerScreen
            // 
            this.checkBoxUseCustomerScreen.Location = new System.Drawing.Point(10, 433);
            this.checkBoxUseCustomerScreen.Size = new System.Drawing.Size(200, 24);
            this.checkBoxUseCustomerScreen.Name = "checkBoxUseCustomerScreen";
            this.checkBoxUseCustomerScreen.Text = "고객 화면 사용";
            this.checkBoxUseCustomerScreen.CheckedChanged += new System.EventHandler(this.checkBoxUseCustomerScreen_CheckedChanged);
            // 
            // labelOrderServer
            // 
            this.labelOrderServer.Location = new System.Drawing.Point(218, 433);
            this.labelOrderServer.Size = new System.Drawing.Size(200, 20);
            this.labelOrderServer.Name = "labelOrderServer";
            this.labelOrderServer.Text = "주문 서버";
            // 
            // textBoxOrderServer
            // 
            this.textBoxOrderServer.Location = new System.Drawing.Point(426, 433);
            this.textBoxOrderServer.Size = new System.Drawing.Size(180, 21);
            this.textBoxOrderServer.Name = "textBoxOrderServer";
            // 
            // textBoxOrderServerPort
            // 
            this.textBoxOrderServerPort.Location = new System.Drawing.Point(614, 433);
            this.textBoxOrderServerPort.Size = new System.Drawing.Size(80, 21);
            this.textBoxOrderServerPort.Name = "textBoxOrderServerPort";
            // 
            // buttonOrderServerSave
            // 
            this.buttonOrderServerSave.Location = new System.Drawing.Point(702, 433);
            this.buttonOrderServerSave.Size = new System.Drawing.Size(140, 30);
            this.buttonOrderServerSave.Name = "buttonOrderServerSave";
            this.buttonOrderServerSave.Text = "저장";
            this.buttonOrderServerSave.Click += new System.EventHandler(this.buttonOrderServerSave_Click);
            // 
            // tabPageMgrOrderCall
            // 
            this.tabPageMgrOrderCall.Controls.Add(this.checkBoxMoveToOrderWhenCall);
            this.tabPageMgrOrderCall.Controls.Add(this.labelInternetCIDTitle);
            this.tabPageMgrOrderCall.Controls.Add(this.labelInternetCIDDescription);
            this.tabPageMgrOrderCall.Controls.Add(this.panelInternetCID);
            this.tabPageMgrOrderCall.Controls.Add(this.labelCIDTitle);
            this.tabPageMgrOrderCall.Controls.Add(this.labelCIDDescription);
            this.tabPageMgrOrderCall.Controls.Add(this.panelCID);
            this.tabPageMgrOrderCall.Controls.Add(this.tabControlCidOpenApi);
            this.tabPageMgrOrderCall.Controls.Add(this.labelVirtualSerialPort);
            this.tabPageMgrOrderCall.Controls.Add(this.comboBoxVirtualSerialPort);
            this.tabPageMgrOrderCall.Controls.Add(this.labelVirtualSerialPortSub);
            this.tabPageMgrOrderCall.Controls.Add(this.comboBoxVirtualSerialPortSub);
            this.tabPageMgrOrderCall.Controls.Add(this.checkBoxVirtualSerialPortPermanent);
            this.tabPageMgrOrderCall.Controls.Add(this.labelAppOrderAnalysisVersion);
            this.tabPageMgrOrderCall.Controls.Add(this.label113);
            this.tabPageMgrOrderCall.Controls.Add(this.buttonAppOrderWmpo);
            this.tabPageMgrOrderCall.Controls.Add(this.checkBoxDeliveryAppWmpoNotificationSound);
            this.tabPageMgrOrderCall.Controls.Add(this.checkBoxDeliveryAppWmpoNotificationSoundLoop);
            this.tabPageMgrOrderCall.Controls.Add(this.buttonLaboratory);
            this.tabPageMgrOrderCall.Controls.Add(this.buttonOrderSheetProcessSetting);
            this.tabPageMgrOrderCall.Controls.Add(this.checkBoxUseBaeminOrder);
            this.tabPageMgrOrderCall.Controls.Add(this.checkBoxUseBaeminOrderDeliveryAgency);
            this.tabPageMgrOrderCall.Controls.Add(this.checkBoxDeliveryAppUseBaemin);
            this.tabPageMgrOrderCall.Controls.Add(this.panelDeliveryAppBaemin);
            this.tabPageMgrOrderCall.Controls.Add(this.checkBoxDeliveryAppUseYogiyo);
            this.tabPageMgrOrderCall.Controls.Add(this.panelDeliveryAppYogiyo);
            this.tabPageMgrOrderCall.Controls.Add(this.checkBoxDeliveryAppUseCoupangEats);
            this.tabPageMgrOrderCall.Controls.Add(this.panelDeliveryAppCoupangEats);
            this.tabPageMgrOrderCall.Controls.Add(this.checkBoxDeliveryAppUseSpecialDelivery);
            this.tabPageMgrOrderCall.Controls.Add(this.panelDeliveryAppSpecialDelivery);
            this.tabPageMgrOrderCall.Controls.Add(this.checkBoxDeliveryAppUseDdangyo);
            this.tabPageMgrOrderCall.Controls.Add(this.panelDeliveryAppDdangyo);
            this.tabPageMgrOrderCall.Name = "tabPageMgrOrderCall";
            this.tabPageMgrOrderCall.Text = "주문 호출";
            // 
            // checkBoxMoveToOrderWhenCall
            // 
            this.checkBoxMoveToOrderWhenCall.Location = new System.Drawing.Point(10, 10);
            this.checkBoxMoveToOrderWhenCall.Size = new System.Drawing.Size(200, 24);
            this.checkBoxMoveToOrderWhenCall.Name = "checkBoxMoveToOrderWhenCall";
            this.checkBoxMoveToOrderWhenCall.Text = "전화 오면 주문 화면으로";
            this.checkBoxMoveToOrderWhenCall.CheckedChanged += new System.EventHandler(this.checkBoxMoveToOrderWhenCall_CheckedChanged);
            // 
            // labelInternetCIDTitle
            // 
            this.labelInternetCIDTitle.Location = new System.Drawing.Point(10, 42);
            this.labelInternetCIDTitle.Size = new System.Drawing.Size(200, 20);
            this.labelInternetCIDTitle.Name = "labelInternetCIDTitle";
            this.labelInternetCIDTitle.Text = "인터넷 전화";
            // 
            // labelInternetCIDDescription
            // 
            this.labelInternetCIDDescription.Location = new System.Drawing.Point(218, 42);
            this.labelInternetCIDDescription.Size = new System.Drawing.Size(200, 20);
            this.labelInternetCIDDescription.Name = "labelInternetCIDDescription";
            // 
            // panelInternetCID
            // 
            this.panelInternetCID.Controls.Add(this.tbPhoneID);
            this.panelInternetCID.Controls.Add(this.tbPhonePW);
            this.panelInternetCID.Location = new System.Drawing.Point(426, 42);
            this.panelInternetCID.Size = new System.Drawing.Size(400, 41);
            this.panelInternetCID.Name = "panelInternetCID";
            // 
            // tbPhoneID
            // 
            this.tbPhoneID.Location = new System.Drawing.Point(10, 10);
            this.tbPhoneID.Size = new System.Drawing.Size(180, 21);
            this.tbPhoneID.Name = "tbPhoneID";
            // 
            // tbPhonePW
            // 
            this.tbPhonePW.Location = new System.Drawing.Point(198, 10);
            this.tbPhonePW.Size = new System.Drawing.Size(180, 21);
            this.tbPhonePW.Name = "tbPhonePW";
            // 
            // labelCIDTitle
            // 
            this.labelCIDTitle.Location = new System.Drawing.Point(10, 91);
            this.labelCIDTitle.Size = new System.Drawing.Size(200, 20);
            this.labelCIDTitle.Name = "labelCIDTitle";
            this.labelCIDTitle.Text = "CID 장치";
            // 
            // labelCIDDescription
            // 
            this.labelCIDDescription.Location = new System.Drawing.Point(218, 91);
            this.labelCIDDescription.Size = new System.Drawing.Size(200, 20);
            this.labelCIDDescription.Name = "labelCIDDescription";
            // 
            // panelCID
            // 
            this.panelCID.Controls.Add(this.labelCIDConnectInfo);
            this.panelCID.Controls.Add(this.buttonConnectCID);
            this.panelCID.Controls.Add(this.buttonConnectCidCallStar);
            this.panelCID.Controls.Add(this.buttonConnectCidSpeedBureumi);
            this.panelCID.Controls.Add(this.buttonConnectCidSunpo);
            this.panelCID.Controls.Add(this.buttonSunpoCIDConnectCheck);
            this.panelCID.Location = new System.Drawing.Point(10, 119);
            this.panelCID.Size = new System.Drawing.Size(1120, 88);
            this.panelCID.Name = "panelCID";
            // 
            // labelCIDConnectInfo
            // 
            this.labelCIDConnectInfo.Location = new System.Drawing.Point(10, 10);
            this.labelCIDConnectInfo.Size = new System.Drawing.Size(400, 20);
            this.labelCIDConnectInfo.Name = "labelCIDConnectInfo";
            // 
            // buttonConnectCID
            // 
            this.buttonConnectCID.Location = new System.Drawing.Point(418, 10);
            this.buttonConnectCID.Size = new System.Drawing.Size(140, 30);
            this.buttonConnectCID.Name = "buttonConnectCID";
            this.buttonConnectCID.Text = "CID 연결";
            this.buttonConnectCID.Click += new System.EventHandler(this.buttonConnectCID_Click);
            // 
            // buttonConnectCidCallStar
            // 
            this.buttonConnectCidCallStar.Location = new System.Drawing.Point(566, 10);
            this.buttonConnectCidCallStar.Size = new System.Drawing.Size(140, 30);
            this.buttonConnectCidCallStar.Name = "buttonConnectCidCallStar";
            this.buttonConnectCidCallStar.Text = "콜스타";
            this.buttonConnectCidCallStar.Click += new System.EventHandler(this.buttonConnectCidCallStar_Click);
            // 
            // buttonConnectCidSpeedBureumi
            // 
            this.buttonConnectCidSpeedBureumi.Location = new System.Drawing.Point(714, 10);
            this.buttonConnectCidSpeedBureumi.Size = new System.Drawing.Size(140, 30);
            this.buttonConnectCidSpeedBureumi.Name = "buttonConnectCidSpeedBureumi";
            this.buttonConnectCidSpeedBureumi.Text = "Speed 부르미";
            this.buttonConnectCidSpeedBureumi.Click += new System.EventHandler(this.buttonConnectCidSpeedBureumi_Click);
            // 
            // buttonConnectCidSunpo
            // 
            this.buttonConnectCidSunpo.Location = new System.Drawing.Point(862, 10);
            this.buttonConnectCidSunpo.Size = new System.Drawing.Size(140, 30);
            this.buttonConnectCidSunpo.Name = "buttonConnectCidSunpo";
            this.buttonConnectCidSunpo.Text = "선포전자";
            this.buttonConnectCidSunpo.Click += new System.EventHandler(this.buttonConnectCidSunpo_Click);
            // 
            // buttonSunpoCIDConnectCheck
            // 
            this.buttonSunpoCIDConnectCheck.Location = new System.Drawing.Point(10, 48);
            this.buttonSunpoCIDConnectCheck.Size = new System.Drawing.Size(140, 30);
            this.buttonSunpoCIDConnectCheck.Name = "buttonSunpoCIDConnectCheck";
            this.buttonSunpoCIDConnectCheck.Text = "선포 연결 확인";
            this.buttonSunpoCIDConnectCheck.Click += new System.EventHandler(this.buttonSunpoCIDConnectCheck_Click);
            // 
            // tabControlCidOpenApi
            // 
            this.tabControlCidOpenApi.Controls.Add(this.tabPageKTOpenApi);
            this.tabControlCidOpenApi.Controls.Add(this.tabPageLGUOpenApi);
            this.tabControlCidOpenApi.Location = new System.Drawing.Point(10, 215);
            this.tabControlCidOpenApi.Size = new System.Drawing.Size(1120, 170);
            this.tabControlCidOpenApi.Name = "tabControlCidOpenApi";
            // 
            // tabPageKTOpenApi
            // 
            this.tabPageKTOpenApi.Controls.Add(this.labelKTCallManagerTitle);
            this.tabPageKTOpenApi.Controls.Add(this.labelKTCallManagerDescription);
            this.tabPageKTOpenApi.Controls.Add(this.panelKTCallManager);
            this.tabPageKTOpenApi.Name = "tabPageKTOpenApi";
            this.tabPageKTOpenApi.Text = "KT OPEN API";
            // 
            // labelKTCallManagerTitle
            // 
            this.labelKTCallManagerTitle.Location = new System.Drawing.Point(10, 10);
            this.labelKTCallManagerTitle.Size = new System.Drawing.Size(200, 20);
            this.labelKTCallManagerTitle.Name = "labelKTCallManagerTitle";
            this.labelKTCallManagerTitle.Text = "KT OPEN API";
            // 
            // labelKTCallManagerDescription
            // 
            this.labelKTCallManagerDescription.Location = new System.Drawing.Point(218, 10);
            this.labelKTCallManagerDescription.Size = new System.Drawing.Size(200, 20);
            this.labelKTCallManagerDescription.Name = "labelKTCallManagerDescription";
            // 
            // panelKTCallManager
            // 
            this.panelKTCallManager.Controls.Add(this.labelKTCallManagerConnectState);
            this.panelKTCallManager.Controls.Add(this.buttonKTCallManagerConnect);
            this.panelKTCallManager.Controls.Add(this.buttonKTCallManagerConfig);
            this.panelKTCallManager.Controls.Add(this.buttonKTCallManagerFindPasswd);
            this.panelKTCallManager.Controls.Add(this.buttonKTCallManagerHelp);
            this.panelKTCallManager.Controls.Add(this.buttonKTCallManagerLineJoin);
            this.panelKTCallManager.Controls.Add(this.buttonKTCallManagerRegisterModule);
            this.panelKTCallManager.Location = new System.Drawing.Point(10, 38);
            this.panelKTCallManager.Size = new System.Drawing.Size(1080, 88);
            this.panelKTCallManager.Name = "panelKTCallManager";
            // 
            // labelKTCallManagerConnectState
            // 
            this.labelKTCallManagerConnectState.Location = new System.Drawing.Point(10, 10);
            this.labelKTCallManagerConnectState.Size = new System.Drawing.Size(400, 20);
            this.labelKTCallManagerConnectState.Name = "labelKTCallManagerConnectState";
            // 
            // buttonKTCallManagerConnect
            // 
            this.buttonKTCallManagerConnect.Location = new System.Drawing.Point(418, 10);
            this.buttonKTCallManagerConnect.Size = new System.Drawing.Size(140, 30);
            this.buttonKTCallManagerConnect.Name = "buttonKTCallManagerConnect";
            this.buttonKTCallManagerConnect.Text = "Connect";
            this.buttonKTCallManagerConnect.Click += new System.EventHandler(this.buttonKTCallManagerConnect_Click);
            // 
            // buttonKTCallManagerConfig
            // 
            this.buttonKTCallManagerConfig.Location = new System.Drawing.Point(566, 10);
            this.buttonKTCallManagerConfig.Size = new System.Drawing.Size(140, 30);
            this.buttonKTCallManagerConfig.Name = "buttonKTCallManagerConfig";
            this.buttonKTCallManagerConfig.Text = "Config";
            this.buttonKTCallManagerConfig.Click += new System.EventHandler(this.buttonKTCallManagerConfig_Click);
            // 
            // buttonKTCallManagerFindPasswd
            // 
            this.buttonKTCallManagerFindPasswd.Location = new System.Drawing.Point(714, 10);
            this.buttonKTCallManagerFindPasswd.Size = new System.Drawing.Size(140, 30);
            this.buttonKTCallManagerFindPasswd.Name = "buttonKTCallManagerFindPasswd";
            this.buttonKTCallManagerFindPasswd.Text = "FindPasswd";
            this.buttonKTCallManagerFindPasswd.Click += new System.EventHandler(this.buttonKTCallManagerFindPasswd_Click);
            // 
            // buttonKTCallManagerHelp
            // 
            this.buttonKTCallManagerHelp.Location = new System.Drawing.Point(862, 10);
            this.buttonKTCallManagerHelp.Size = new System.Drawing.Size(140, 30);
            this.buttonKTCallManagerHelp.Name = "buttonKTCallManagerHelp";
            this.buttonKTCallManagerHelp.Text = "Help";
            this.buttonKTCallManagerHelp.Click += new System.EventHandler(this.buttonKTCallManagerHelp_Click);
            // 
            // buttonKTCallManagerLineJoin
            // 
            this.buttonKTCallManagerLineJoin.Location = new System.Drawing.Point(10, 48);
            this.buttonKTCallManagerLineJoin.Size = new System.Drawing.Size(140, 30);
            this.buttonKTCallManagerLineJoin.Name = "buttonKTCallManagerLineJoin";
            this.buttonKTCallManagerLineJoin.Text = "LineJoin";
            this.buttonKTCallManagerLineJoin.Click += new System.EventHandler(this.buttonKTCallManagerLineJoin_Click);
            // 
            // buttonKTCallManagerRegisterModule
            // 
            this.buttonKTCallManagerRegisterModule.Location = new System.Drawing.Point(158, 48);
            this.buttonKTCallManagerRegisterModule.Size = new System.Drawing.Size(140, 30);
            this.buttonKTCallManagerRegisterModule.Name = "buttonKTCallManagerRegisterModule";
            this.buttonKTCallManagerRegisterModule.Text = "RegisterModule";
            this.buttonKTCallManagerRegisterModule.Click += new System.EventHandler(this.buttonKTCallManagerRegisterModule_Click);
            // 
            // tabPageLGUOpenApi
            // 
            this.tabPageLGUOpenApi.Controls.Add(this.labelLGUOpenApiConnectState);
            this.tabPageLGUOpenApi.Controls.Add(this.buttonLGUOpenApiConnect);
            this.tabPageLGUOpenApi.Name = "tabPageLGUOpenApi";
            this.tabPageLGUOpenApi.Text = "LGU+ OpenAPI";
            // 
            // labelLGUOpenApiConnectState
            // 
            this.labelLGUOpenApiConnectState.Location = new System.Drawing.Point(10, 10);
            this.labelLGUOpenApiConnectState.Size = new System.Drawing.Size(400, 20);
            this.labelLGUOpenApiConnectState.Name = "labelLGUOpenApiConnectState";
            // 
            // buttonLGUOpenApiConnect
            // 
            this.buttonLGUOpenApiConnect.Location = new System.Drawing.Point(418, 10);
            this.buttonLGUOpenApiConnect.Size = new System.Drawing.Size(140, 30);
            this.buttonLGUOpenApiConnect.Name = "buttonLGUOpenApiConnect";
            this.buttonLGUOpenApiConnect.Text = "LGU+ 연결";
            this.buttonLGUOpenApiConnect.Click += new System.EventHandler(this.buttonLGUOpenApiConnect_Click);
            // 
            // labelVirtualSerialPort
            // 
            this.labelVirtualSerialPort.Location = new System.Drawing.Point(10, 393);
            this.labelVirtualSerialPort.Size = new System.Drawing.Size(200, 20);
            this.labelVirtualSerialPort.Name = "labelVirtualSerialPort";
            this.labelVirtualSerialPort.Text = "가상 포트";
            // 
            // comboBoxVirtualSerialPort
            // 
            this.comboBoxVirtualSerialPort.Location = new System.Drawing.Point(218, 393);
            this.comboBoxVirtualSerialPort.Size = new System.Drawing.Size(180, 21);
            this.comboBoxVirtualSerialPort.Name = "comboBoxVirtualSerialPort";
            this.comboBoxVirtualSerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVirtualSerialPort.Items.AddRange(new object[] {"com0com", "FabulaTech"});
            this.comboBoxVirtualSerialPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxVirtualSerialPort_SelectedIndexChanged);
            // 
            // labelVirtualSerialPortSub
            // 
            this.labelVirtualSerialPortSub.Location = new System.Drawing.Point(406, 393);
            this.labelVirtualSerialPortSub.Size = new System.Drawing.Size(200, 20);
            this.labelVirtualSerialPortSub.Name = "labelVirtualSerialPortSub";
            this.labelVirtualSerialPortSub.Text = "보조 포트";
            // 
            // comboBoxVirtualSerialPortSub
            // 
            this.comboBoxVirtualSerialPortSub.Location = new System.Drawing.Point(614, 393);
            this.comboBoxVirtualSerialPortSub.Size = new System.Drawing.Size(180, 21);
            this.comboBoxVirtualSerialPortSub.Name = "comboBoxVirtualSerialPortSub";
            this.comboBoxVirtualSerialPortSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVirtualSerialPortSub.Items.AddRange(new object[] {"사용 안 함", "NF.Daemon.VirtualSerialPort"});
            this.comboBoxVirtualSerialPortSub.SelectedIndexChanged += new System.EventHandler(this.comboBoxVirtualSerialPortSub_SelectedIndexChanged);
            // 
            // checkBoxVirtualSerialPortPermanent
            // 
            this.checkBoxVirtualSerialPortPermanent.Location = new System.Drawing.Point(802, 393);
            this.checkBoxVirtualSerialPortPermanent.Size = new System.Drawing.Size(200, 24);
            this.checkBoxVirtualSerialPortPermanent.Name = "checkBoxVirtualSerialPortPermanent";
            this.checkBoxVirtualSerialPortPermanent.Text = "포트 유지";
            this.checkBoxVirtualSerialPortPermanent.CheckedChanged += new System.EventHandler(this.checkBoxVirtualSerialPortPermanent_CheckedChanged);
            // 
            // labelAppOrderAnalysisVersion
            // 
            this.labelAppOrderAnalysisVersion.Location = new System.Drawing.Point(10, 425);
            this.labelAppOrderAnalysisVersion.Size = new System.Drawing.Size(200, 20);
            this.labelAppOrderAnalysisVersion.Name = "labelAppOrderAnalysisVersion";
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(218, 425);
            this.label113.Size = new System.Drawing.Size(200, 20);
            this.label113.Name = "label113";
            // 
            // buttonAppOrderWmpo
            // 
            this.buttonAppOrderWmpo.Location = new System.Drawing.Point(426, 425);
            this.buttonAppOrderWmpo.Size = new System.Drawing.Size(140, 30);
            this.buttonAppOrderWmpo.Name = "buttonAppOrderWmpo";
            this.buttonAppOrderWmpo.Text = "WMPO";
            // 
            // checkBoxDeliveryAppWmpoNotificationSound
            // 
            this.checkBoxDeliveryAppWmpoNotificationSound.Location = new System.Drawing.Point(574, 425);
            this.checkBoxDeliveryAppWmpoNotificationSound.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppWmpoNotificationSound.Name = "checkBoxDeliveryAppWmpoNotificationSound";
            this.checkBoxDeliveryAppWmpoNotificationSound.Text = "WMPO 알림음";
            // 
            // checkBoxDeliveryAppWmpoNotificationSoundLoop
            // 
            this.checkBoxDeliveryAppWmpoNotificationSoundLoop.Location = new System.Drawing.Point(782, 425);
            this.checkBoxDeliveryAppWmpoNotificationSoundLoop.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppWmpoNotificationSoundLoop.Name = "checkBoxDeliveryAppWmpoNotificationSoundLoop";
            this.checkBoxDeliveryAppWmpoNotificationSoundLoop.Text = "반복";
            // 
            // buttonLaboratory
            // 
            this.buttonLaboratory.Location = new System.Drawing.Point(990, 425);
            this.buttonLaboratory.Size = new System.Drawing.Size(140, 30);
            this.buttonLaboratory.Name = "buttonLaboratory";
            this.buttonLaboratory.Text = "실험실";
            // 
            // buttonOrderSheetProcessSetting
            // 
            this.buttonOrderSheetProcessSetting.Location = new System.Drawing.Point(10, 463);
            this.buttonOrderSheetProcessSetting.Size = new System.Drawing.Size(140, 30);
            this.buttonOrderSheetProcessSetting.Name = "buttonOrderSheetProcessSetting";
            this.buttonOrderSheetProcessSetting.Text = "주문서 처리 설정";
            this.buttonOrderSheetProcessSetting.Click += new System.EventHandler(this.buttonOrderSheetProcessSetting_Click);
            // 
            // checkBoxUseBaeminOrder
            // 
            this.checkBoxUseBaeminOrder.Location = new System.Drawing.Point(158, 463);
            this.checkBoxUseBaeminOrder.Size = new System.Drawing.Size(200, 24);
            this.checkBoxUseBaeminOrder.Name = "checkBoxUseBaeminOrder";
            this.checkBoxUseBaeminOrder.Text = "배민 주문 사용";
            // 
            // checkBoxUseBaeminOrderDeliveryAgency
            // 
            this.checkBoxUseBaeminOrderDeliveryAgency.Location = new System.Drawing.Point(366, 463);
            this.checkBoxUseBaeminOrderDeliveryAgency.Size = new System.Drawing.Size(200, 24);
            this.checkBoxUseBaeminOrderDeliveryAgency.Name = "checkBoxUseBaeminOrderDeliveryAgency";
            this.checkBoxUseBaeminOrderDeliveryAgency.Text = "배민 배달대행";
            // 
            // checkBoxDeliveryAppUseBaemin
            // 
            this.checkBoxDeliveryAppUseBaemin.Location = new System.Drawing.Point(10, 501);
            this.checkBoxDeliveryAppUseBaemin.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppUseBaemin.Name = "checkBoxDeliveryAppUseBaemin";
            this.checkBoxDeliveryAppUseBaemin.Text = "Baemin 사용";
            this.checkBoxDeliveryAppUseBaemin.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppUseBaemin_CheckedChanged);
            // 
            // panelDeliveryAppBaemin
            // 
            this.panelDeliveryAppBaemin.Controls.Add(this.labelDeliveryAppBaeminPortInfo);
            this.panelDeliveryAppBaemin.Controls.Add(this.labelDeliveryAppBaeminConnectGuide);
            this.panelDeliveryAppBaemin.Controls.Add(this.buttonDeliveryAppBaeminPortAuto);
            this.panelDeliveryAppBaemin.Controls.Add(this.checkBoxDeliveryAppBaeminOrderPaperPrint);
            this.panelDeliveryAppBaemin.Controls.Add(this.checkBoxDeliveryAppBaeminOriginalOrderPaperPrint);
            this.panelDeliveryAppBaemin.Controls.Add(this.labelDeliveryAppBaeminOriginalOrderPaperPrintInfo);
            this.panelDeliveryAppBaemin.Controls.Add(this.buttonDeliveryAppBaeminOriginalOrderPaperPrint);
            this.panelDeliveryAppBaemin.Controls.Add(this.checkBoxDeliveryAppBaeminNotificationSound);
            this.panelDeliveryAppBaemin.Controls.Add(this.checkBoxDeliveryAppBaeminUsePhysicalPort);
            this.panelDeliveryAppBaemin.Location = new System.Drawing.Point(10, 533);
            this.panelDeliveryAppBaemin.Size = new System.Drawing.Size(1120, 88);
            this.panelDeliveryAppBaemin.Name = "panelDeliveryAppBaemin";
            this.panelDeliveryAppBaemin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelDeliveryAppBaeminPortInfo
            // 
            this.labelDeliveryAppBaeminPortInfo.Location = new System.Drawing.Point(10, 10);
            this.labelDeliveryAppBaeminPortInfo.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryAppBaeminPortInfo.Name = "labelDeliveryAppBaeminPortInfo";
            // 
            // labelDeliveryAppBaeminConnectGuide
            // 
            this.labelDeliveryAppBaeminConnectGuide.Location = new System.Drawing.Point(218, 10);
            this.labelDeliveryAppBaeminConnectGuide.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryAppBaeminConnectGuide.Name = "labelDeliveryAppBaeminConnectGuide";
            // 
            // buttonDeliveryAppBaeminPortAuto
            // 
            this.buttonDeliveryAppBaeminPortAuto.Location = new System.Drawing.Point(426, 10);
            this.buttonDeliveryAppBaeminPortAuto.Size = new System.Drawing.Size(140, 30);
            this.buttonDeliveryAppBaeminPortAuto.Name = "buttonDeliveryAppBaeminPortAuto";
            this.buttonDeliveryAppBaeminPortAuto.Text = "배달의 민족 연결";
            this.buttonDeliveryAppBaeminPortAuto.Click += new System.EventHandler(this.buttonDeliveryAppBaeminPortAuto_Click);
            // 
            // checkBoxDeliveryAppBaeminOrderPaperPrint
            // 
            this.checkBoxDeliveryAppBaeminOrderPaperPrint.Location = new System.Drawing.Point(574, 10);
            this.checkBoxDeliveryAppBaeminOrderPaperPrint.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppBaeminOrderPaperPrint.Name = "checkBoxDeliveryAppBaeminOrderPaperPrint";
            this.checkBoxDeliveryAppBaeminOrderPaperPrint.Text = "주문서 출력";
            this.checkBoxDeliveryAppBaeminOrderPaperPrint.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppBaeminOrderPaperPrint_CheckedChanged);
            // 
            // checkBoxDeliveryAppBaeminOriginalOrderPaperPrint
            // 
            this.checkBoxDeliveryAppBaeminOriginalOrderPaperPrint.Location = new System.Drawing.Point(782, 10);
            this.checkBoxDeliveryAppBaeminOriginalOrderPaperPrint.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppBaeminOriginalOrderPaperPrint.Name = "checkBoxDeliveryAppBaeminOriginalOrderPaperPrint";
            this.checkBoxDeliveryAppBaeminOriginalOrderPaperPrint.Text = "원본 주문서 출력";
            this.checkBoxDeliveryAppBaeminOriginalOrderPaperPrint.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppBaeminOriginalOrderPaperPrint_CheckedChanged);
            // 
            // labelDeliveryAppBaeminOriginalOrderPaperPrintInfo
            // 
            this.labelDeliveryAppBaeminOriginalOrderPaperPrintInfo.Location = new System.Drawing.Point(10, 48);
            this.labelDeliveryAppBaeminOriginalOrderPaperPrintInfo.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryAppBaeminOriginalOrderPaperPrintInfo.Name = "labelDeliveryAppBaeminOriginalOrderPaperPrintInfo";
            // 
            // buttonDeliveryAppBaeminOriginalOrderPaperPrint
            // 
            this.buttonDeliveryAppBaeminOriginalOrderPaperPrint.Location = new System.Drawing.Point(218, 48);
            this.buttonDeliveryAppBaeminOriginalOrderPaperPrint.Size = new System.Drawing.Size(140, 30);
            this.buttonDeliveryAppBaeminOriginalOrderPaperPrint.Name = "buttonDeliveryAppBaeminOriginalOrderPaperPrint";
            this.buttonDeliveryAppBaeminOriginalOrderPaperPrint.Text = "원본 주문서 프린터";
            this.buttonDeliveryAppBaeminOriginalOrderPaperPrint.Click += new System.EventHandler(this.buttonDeliveryAppBaeminOriginalOrderPaperPrint_Click);
            // 
            // checkBoxDeliveryAppBaeminNotificationSound
            // 
            this.checkBoxDeliveryAppBaeminNotificationSound.Location = new System.Drawing.Point(366, 48);
            this.checkBoxDeliveryAppBaeminNotificationSound.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppBaeminNotificationSound.Name = "checkBoxDeliveryAppBaeminNotificationSound";
            this.checkBoxDeliveryAppBaeminNotificationSound.Text = "알림음";
            this.checkBoxDeliveryAppBaeminNotificationSound.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppBaeminNotificationSound_CheckedChanged);
            // 
            // checkBoxDeliveryAppBaeminUsePhysicalPort
            // 
            this.checkBoxDeliveryAppBaeminUsePhysicalPort.Location = new System.Drawing.Point(574, 48);
            this.checkBoxDeliveryAppBaeminUsePhysicalPort.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppBaeminUsePhysicalPort.Name = "checkBoxDeliveryAppBaeminUsePhysicalPort";
            this.checkBoxDeliveryAppBaeminUsePhysicalPort.Text = "실제 포트 사용";
            this.checkBoxDeliveryAppBaeminUsePhysicalPort.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppBaeminUsePhysicalPort_CheckedChanged);
            // 
            // checkBoxDeliveryAppUseYogiyo
            // 
            this.checkBoxDeliveryAppUseYogiyo.Location = new System.Drawing.Point(10, 629);
            this.checkBoxDeliveryAppUseYogiyo.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppUseYogiyo.Name = "checkBoxDeliveryAppUseYogiyo";
            this.checkBoxDeliveryAppUseYogiyo.Text = "Yogiyo 사용";
            this.checkBoxDeliveryAppUseYogiyo.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppUseYogiyo_CheckedChanged);
            // 
            // panelDeliveryAppYogiyo
            // 
            this.panelDeliveryAppYogiyo.Controls.Add(this.labelDeliveryAppYogiyoPortInfo);
            this.panelDeliveryAppYogiyo.Controls.Add(this.labelDeliveryAppYogiyoConnectGuide);
            this.panelDeliveryAppYogiyo.Controls.Add(this.checkBoxDeliveryAppYogiyoOrderPaperPrint);
            this.panelDeliveryAppYogiyo.Controls.Add(this.checkBoxDeliveryAppYogiyoOriginalOrderPaperPrint);
            this.panelDeliveryAppYogiyo.Controls.Add(this.labelDeliveryAppYogiyoOriginalOrderPaperPrintInfo);
            this.panelDeliveryAppYogiyo.Controls.Add(this.buttonDeliveryAppYogiyoOriginalOrderPaperPrint);
            this.panelDeliveryAppYogiyo.Controls.Add(this.checkBoxDeliveryAppYogiyoNotificationSound);
            this.panelDeliveryAppYogiyo.Controls.Add(this.checkBoxDeliveryAppYogiyoUsePhysicalPort);
            this.panelDeliveryAppYogiyo.Controls.Add(this.checkBoxDeliveryAppYogiyoOrderSMS);
            this.panelDeliveryAppYogiyo.Location = new System.Drawing.Point(10, 661);
            this.panelDeliveryAppYogiyo.Size = new System.Drawing.Size(1120, 82);
            this.panelDeliveryAppYogiyo.Name = "panelDeliveryAppYogiyo";
            this.panelDeliveryAppYogiyo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelDeliveryAppYogiyoPortInfo
            // 
            this.labelDeliveryAppYogiyoPortInfo.Location = new System.Drawing.Point(10, 10);
            this.labelDeliveryAppYogiyoPortInfo.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryAppYogiyoPortInfo.Name = "labelDeliveryAppYogiyoPortInfo";
            // 
            // labelDeliveryAppYogiyoConnectGuide
            // 
            this.labelDeliveryAppYogiyoConnectGuide.Location = new System.Drawing.Point(218, 10);
            this.labelDeliveryAppYogiyoConnectGuide.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryAppYogiyoConnectGuide.Name = "labelDeliveryAppYogiyoConnectGuide";
            // 
            // checkBoxDeliveryAppYogiyoOrderPaperPrint
            // 
            this.checkBoxDeliveryAppYogiyoOrderPaperPrint.Location = new System.Drawing.Point(426, 10);
            this.checkBoxDeliveryAppYogiyoOrderPaperPrint.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppYogiyoOrderPaperPrint.Name = "checkBoxDeliveryAppYogiyoOrderPaperPrint";
            this.checkBoxDeliveryAppYogiyoOrderPaperPrint.Text = "주문서 출력";
            this.checkBoxDeliveryAppYogiyoOrderPaperPrint.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppYogiyoOrderPaperPrint_CheckedChanged);
            // 
            // checkBoxDeliveryAppYogiyoOriginalOrderPaperPrint
            // 
            this.checkBoxDeliveryAppYogiyoOriginalOrderPaperPrint.Location = new System.Drawing.Point(634, 10);
            this.checkBoxDeliveryAppYogiyoOriginalOrderPaperPrint.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppYogiyoOriginalOrderPaperPrint.Name = "checkBoxDeliveryAppYogiyoOriginalOrderPaperPrint";
            this.checkBoxDeliveryAppYogiyoOriginalOrderPaperPrint.Text = "원본 주문서 출력";
            this.checkBoxDeliveryAppYogiyoOriginalOrderPaperPrint.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppYogiyoOriginalOrderPaperPrint_CheckedChanged);
            // 
            // labelDeliveryAppYogiyoOriginalOrderPaperPrintInfo
            // 
            this.labelDeliveryAppYogiyoOriginalOrderPaperPrintInfo.Location = new System.Drawing.Point(842, 10);
            this.labelDeliveryAppYogiyoOriginalOrderPaperPrintInfo.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryAppYogiyoOriginalOrderPaperPrintInfo.Name = "labelDeliveryAppYogiyoOriginalOrderPaperPrintInfo";
            // 
            // buttonDeliveryAppYogiyoOriginalOrderPaperPrint
            // 
            this.buttonDeliveryAppYogiyoOriginalOrderPaperPrint.Location = new System.Drawing.Point(10, 42);
            this.buttonDeliveryAppYogiyoOriginalOrderPaperPrint.Size = new System.Drawing.Size(140, 30);
            this.buttonDeliveryAppYogiyoOriginalOrderPaperPrint.Name = "buttonDeliveryAppYogiyoOriginalOrderPaperPrint";
            this.buttonDeliveryAppYogiyoOriginalOrderPaperPrint.Text = "원본 주문서 프린터";
            this.buttonDeliveryAppYogiyoOriginalOrderPaperPrint.Click += new System.EventHandler(this.buttonDeliveryAppYogiyoOriginalOrderPaperPrint_Click);
            // 
            // checkBoxDeliveryAppYogiyoNotificationSound
            // 
            this.checkBoxDeliveryAppYogiyoNotificationSound.Location = new System.Drawing.Point(158, 42);
            this.checkBoxDeliveryAppYogiyoNotificationSound.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppYogiyoNotificationSound.Name = "checkBoxDeliveryAppYogiyoNotificationSound";
            this.checkBoxDeliveryAppYogiyoNotificationSound.Text = "알림음";
            this.checkBoxDeliveryAppYogiyoNotificationSound.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppYogiyoNotificationSound_CheckedChanged);
            // 
            // checkBoxDeliveryAppYogiyoUsePhysicalPort
            // 
            this.checkBoxDeliveryAppYogiyoUsePhysicalPort.Location = new System.Drawing.Point(366, 42);
            this.checkBoxDeliveryAppYogiyoUsePhysicalPort.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppYogiyoUsePhysicalPort.Name = "checkBoxDeliveryAppYogiyoUsePhysicalPort";
            this.checkBoxDeliveryAppYogiyoUsePhysicalPort.Text = "실제 포트 사용";
            this.checkBoxDeliveryAppYogiyoUsePhysicalPort.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppYogiyoUsePhysicalPort_CheckedChanged);
            // 
            // checkBoxDeliveryAppYogiyoOrderSMS
            // 
            this.checkBoxDeliveryAppYogiyoOrderSMS.Location = new System.Drawing.Point(574, 42);
            this.checkBoxDeliveryAppYogiyoOrderSMS.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppYogiyoOrderSMS.Name = "checkBoxDeliveryAppYogiyoOrderSMS";
            this.checkBoxDeliveryAppYogiyoOrderSMS.Text = "주문 문자 발송";
            this.checkBoxDeliveryAppYogiyoOrderSMS.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppYogiyoOrderSMS_CheckedChanged);
            // 
            // checkBoxDeliveryAppUseCoupangEats
            // 
            this.checkBoxDeliveryAppUseCoupangEats.Location = new System.Drawing.Point(10, 751);
            this.checkBoxDeliveryAppUseCoupangEats.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppUseCoupangEats.Name = "checkBoxDeliveryAppUseCoupangEats";
            this.checkBoxDeliveryAppUseCoupangEats.Text = "CoupangEats 사용";
            this.checkBoxDeliveryAppUseCoupangEats.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppUseCoupangEats_CheckedChanged);
            // 
            // panelDeliveryAppCoupangEats
            // 
            this.panelDeliveryAppCoupangEats.Controls.Add(this.labelDeliveryAppCoupangEatsPortInfo);
            this.panelDeliveryAppCoupangEats.Controls.Add(this.labelDeliveryAppCoupangEatsConnectGuide);
            this.panelDeliveryAppCoupangEats.Controls.Add(this.checkBoxDeliveryAppCoupangEatsOrderPaperPrint);
            this.panelDeliveryAppCoupangEats.Controls.Add(this.checkBoxDeliveryAppCoupangEatsOriginalOrderPaperPrint);
            this.panelDeliveryAppCoupangEats.Controls.Add(this.labelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo);
            this.panelDeliveryAppCoupangEats.Controls.Add(this.buttonDeliveryAppCoupangEatsOriginalOrderPaperPrint);
            this.panelDeliveryAppCoupangEats.Controls.Add(this.checkBoxDeliveryAppCoupangEatsNotificationSound);
            this.panelDeliveryAppCoupangEats.Controls.Add(this.checkBoxDeliveryAppCoupangEatsUsePhysicalPort);
            this.panelDeliveryAppCoupangEats.Location = new System.Drawing.Point(10, 783);
            this.panelDeliveryAppCoupangEats.Size = new System.Drawing.Size(1120, 82);
            this.panelDeliveryAppCoupangEats.Name = "panelDeliveryAppCoupangEats";
            this.panelDeliveryAppCoupangEats.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelDeliveryAppCoupangEatsPortInfo
            // 
            this.labelDeliveryAppCoupangEatsPortInfo.Location = new System.Drawing.Point(10, 10);
            this.labelDeliveryAppCoupangEatsPortInfo.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryAppCoupangEatsPortInfo.Name = "labelDeliveryAppCoupangEatsPortInfo";
            // 
            // labelDeliveryAppCoupangEatsConnectGuide
            // 
            this.labelDeliveryAppCoupangEatsConnectGuide.Location = new System.Drawing.Point(218, 10);
            this.labelDeliveryAppCoupangEatsConnectGuide.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryAppCoupangEatsConnectGuide.Name = "labelDeliveryAppCoupangEatsConnectGuide";
            // 
            // checkBoxDeliveryAppCoupangEatsOrderPaperPrint
            // 
            this.checkBoxDeliveryAppCoupangEatsOrderPaperPrint.Location = new System.Drawing.Point(426, 10);
            this.checkBoxDeliveryAppCoupangEatsOrderPaperPrint.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppCoupangEatsOrderPaperPrint.Name = "checkBoxDeliveryAppCoupangEatsOrderPaperPrint";
            this.checkBoxDeliveryAppCoupangEatsOrderPaperPrint.Text = "주문서 출력";
            this.checkBoxDeliveryAppCoupangEatsOrderPaperPrint.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppCoupangEatsOrderPaperPrint_CheckedChanged);
            // 
            // checkBoxDeliveryAppCoupangEatsOriginalOrderPaperPrint
            // 
            this.checkBoxDeliveryAppCoupangEatsOriginalOrderPaperPrint.Location = new System.Drawing.Point(634, 10);
            this.checkBoxDeliveryAppCoupangEatsOriginalOrderPaperPrint.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppCoupangEatsOriginalOrderPaperPrint.Name = "checkBoxDeliveryAppCoupangEatsOriginalOrderPaperPrint";
            this.checkBoxDeliveryAppCoupangEatsOriginalOrderPaperPrint.Text = "원본 주문서 출력";
            this.checkBoxDeliveryAppCoupangEatsOriginalOrderPaperPrint.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppCoupangEatsOriginalOrderPaperPrint_CheckedChanged);
            // 
            // labelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo
            // 
            this.labelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo.Location = new System.Drawing.Point(842, 10);
            this.labelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo.Name = "labelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo";
            // 
            // buttonDeliveryAppCoupangEatsOriginalOrderPaperPrint
            // 
            this.buttonDeliveryAppCoupangEatsOriginalOrderPaperPrint.Location = new System.Drawing.Point(10, 42);
            this.buttonDeliveryAppCoupangEatsOriginalOrderPaperPrint.Size = new System.Drawing.Size(140, 30);
            this.buttonDeliveryAppCoupangEatsOriginalOrderPaperPrint.Name = "buttonDeliveryAppCoupangEatsOriginalOrderPaperPrint";
            this.buttonDeliveryAppCoupangEatsOriginalOrderPaperPrint.Text = "원본 주문서 프린터";
            this.buttonDeliveryAppCoupangEatsOriginalOrderPaperPrint.Click += new System.EventHandler(this.buttonDeliveryAppCoupangEatsOriginalOrderPaperPrint_Click);
            // 
            // checkBoxDeliveryAppCoupangEatsNotificationSound
            // 
            this.checkBoxDeliveryAppCoupangEatsNotificationSound.Location = new System.Drawing.Point(158, 42);
            this.checkBoxDeliveryAppCoupangEatsNotificationSound.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppCoupangEatsNotificationSound.Name = "checkBoxDeliveryAppCoupangEatsNotificationSound";
            this.checkBoxDeliveryAppCoupangEatsNotificationSound.Text = "알림음";
            this.checkBoxDeliveryAppCoupangEatsNotificationSound.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppCoupangEatsNotificationSound_CheckedChanged);
            // 
            // checkBoxDeliveryAppCoupangEatsUsePhysicalPort
            // 
            this.checkBoxDeliveryAppCoupangEatsUsePhysicalPort.Location = new System.Drawing.Point(366, 42);
            this.checkBoxDeliveryAppCoupangEatsUsePhysicalPort.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppCoupangEatsUsePhysicalPort.Name = "checkBoxDeliveryAppCoupangEatsUsePhysicalPort";
            this.checkBoxDeliveryAppCoupangEatsUsePhysicalPort.Text = "실제 포트 사용";
            this.checkBoxDeliveryAppCoupangEatsUsePhysicalPort.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppCoupangEatsUsePhysicalPort_CheckedChanged);
            // 
            // checkBoxDeliveryAppUseSpecialDelivery
            // 
            this.checkBoxDeliveryAppUseSpecialDelivery.Location = new System.Drawing.Point(10, 873);
            this.checkBoxDeliveryAppUseSpecialDelivery.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppUseSpecialDelivery.Name = "checkBoxDeliveryAppUseSpecialDelivery";
            this.checkBoxDeliveryAppUseSpecialDelivery.Text = "SpecialDelivery 사용";
            this.checkBoxDeliveryAppUseSpecialDelivery.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppUseSpecialDelivery_CheckedChanged);
            // 
            // panelDeliveryAppSpecialDelivery
            // 
            this.panelDeliveryAppSpecialDelivery.Controls.Add(this.labelDeliveryAppSpecialDeliveryPortInfo);
            this.panelDeliveryAppSpecialDelivery.Controls.Add(this.labelDeliveryAppSpecialDeliveryConnectGuide);
            this.panelDeliveryAppSpecialDelivery.Controls.Add(this.checkBoxDeliveryAppSpecialDeliveryOrderPaperPrint);
            this.panelDeliveryAppSpecialDelivery.Controls.Add(this.checkBoxDeliveryAppSpecialDeliveryOriginalOrderPaperPrint);
            this.panelDeliveryAppSpecialDelivery.Controls.Add(this.labelDeliveryAppSpecialDeliveryOriginalOrderPaperPrintInfo);
            this.panelDeliveryAppSpecialDelivery.Controls.Add(this.buttonDeliveryAppSpecialDeliveryOriginalOrderPaperPrint);
            this.panelDeliveryAppSpecialDelivery.Controls.Add(this.checkBoxDeliveryAppSpecialDeliveryNotificationSound);
            this.panelDeliveryAppSpecialDelivery.Controls.Add(this.checkBoxDeliveryAppSpecialDeliveryUsePhysicalPort);
            this.panelDeliveryAppSpecialDelivery.Location = new System.Drawing.Point(10, 905);
            this.panelDeliveryAppSpecialDelivery.Size = new System.Drawing.Size(1120, 82);
            this.panelDeliveryAppSpecialDelivery.Name = "panelDeliveryAppSpecialDelivery";
            this.panelDeliveryAppSpecialDelivery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelDeliveryAppSpecialDeliveryPortInfo
            // 
            this.labelDeliveryAppSpecialDeliveryPortInfo.Location = new System.Drawing.Point(10, 10);
            this.labelDeliveryAppSpecialDeliveryPortInfo.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryAppSpecialDeliveryPortInfo.Name = "labelDeliveryAppSpecialDeliveryPortInfo";
            // 
            // labelDeliveryAppSpecialDeliveryConnectGuide
            // 
            this.labelDeliveryAppSpecialDeliveryConnectGuide.Location = new System.Drawing.Point(218, 10);
            this.labelDeliveryAppSpecialDeliveryConnectGuide.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryAppSpecialDeliveryConnectGuide.Name = "labelDeliveryAppSpecialDeliveryConnectGuide";
            // 
            // checkBoxDeliveryAppSpecialDeliveryOrderPaperPrint
            // 
            this.checkBoxDeliveryAppSpecialDeliveryOrderPaperPrint.Location = new System.Drawing.Point(426, 10);
            this.checkBoxDeliveryAppSpecialDeliveryOrderPaperPrint.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppSpecialDeliveryOrderPaperPrint.Name = "checkBoxDeliveryAppSpecialDeliveryOrderPaperPrint";
            this.checkBoxDeliveryAppSpecialDeliveryOrderPaperPrint.Text = "주문서 출력";
            this.checkBoxDeliveryAppSpecialDeliveryOrderPaperPrint.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppSpecialDeliveryOrderPaperPrint_CheckedChanged);
            // 
            // checkBoxDeliveryAppSpecialDeliveryOriginalOrderPaperPrint
            // 
            this.checkBoxDeliveryAppSpecialDeliveryOriginalOrderPaperPrint.Location = new System.Drawing.Point(634, 10);
            this.checkBoxDeliveryAppSpecialDeliveryOriginalOrderPaperPrint.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppSpecialDeliveryOriginalOrderPaperPrint.Name = "checkBoxDeliveryAppSpecialDeliveryOriginalOrderPaperPrint";
            this.checkBoxDeliveryAppSpecialDeliveryOriginalOrderPaperPrint.Text = "원본 주문서 출력";
            this.checkBoxDeliveryAppSpecialDeliveryOriginalOrderPaperPrint.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppSpecialDeliveryOriginalOrderPaperPrint_CheckedChanged);
            // 
            // labelDeliveryAppSpecialDeliveryOriginalOrderPaperPrintInfo
            // 
            this.labelDeliveryAppSpecialDeliveryOriginalOrderPaperPrintInfo.Location = new System.Drawing.Point(842, 10);
            this.labelDeliveryAppSpecialDeliveryOriginalOrderPaperPrintInfo.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryAppSpecialDeliveryOriginalOrderPaperPrintInfo.Name = "labelDeliveryAppSpecialDeliveryOriginalOrderPaperPrintInfo";
            // 
            // buttonDeliveryAppSpecialDeliveryOriginalOrderPaperPrint
            // 
            this.buttonDeliveryAppSpecialDeliveryOriginalOrderPaperPrint.Location = new System.Drawing.Point(10, 42);
            this.buttonDeliveryAppSpecialDeliveryOriginalOrderPaperPrint.Size = new System.Drawing.Size(140, 30);
            this.buttonDeliveryAppSpecialDeliveryOriginalOrderPaperPrint.Name = "buttonDeliveryAppSpecialDeliveryOriginalOrderPaperPrint";
            this.buttonDeliveryAppSpecialDeliveryOriginalOrderPaperPrint.Text = "원본 주문서 프린터";
            this.buttonDeliveryAppSpecialDeliveryOriginalOrderPaperPrint.Click += new System.EventHandler(this.buttonDeliveryAppSpecialDeliveryOriginalOrderPaperPrint_Click);
            // 
            // checkBoxDeliveryAppSpecialDeliveryNotificationSound
            // 
            this.checkBoxDeliveryAppSpecialDeliveryNotificationSound.Location = new System.Drawing.Point(158, 42);
            this.checkBoxDeliveryAppSpecialDeliveryNotificationSound.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppSpecialDeliveryNotificationSound.Name = "checkBoxDeliveryAppSpecialDeliveryNotificationSound";
            this.checkBoxDeliveryAppSpecialDeliveryNotificationSound.Text = "알림음";
            this.checkBoxDeliveryAppSpecialDeliveryNotificationSound.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppSpecialDeliveryNotificationSound_CheckedChanged);
            // 
            // checkBoxDeliveryAppSpecialDeliveryUsePhysicalPort
            // 
            this.checkBoxDeliveryAppSpecialDeliveryUsePhysicalPort.Location = new System.Drawing.Point(366, 42);
            this.checkBoxDeliveryAppSpecialDeliveryUsePhysicalPort.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppSpecialDeliveryUsePhysicalPort.Name = "checkBoxDeliveryAppSpecialDeliveryUsePhysicalPort";
            this.checkBoxDeliveryAppSpecialDeliveryUsePhysicalPort.Text = "실제 포트 사용";
            this.checkBoxDeliveryAppSpecialDeliveryUsePhysicalPort.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppSpecialDeliveryUsePhysicalPort_CheckedChanged);
            // 
            // checkBoxDeliveryAppUseDdangyo
            // 
            this.checkBoxDeliveryAppUseDdangyo.Location = new System.Drawing.Point(10, 995);
            this.checkBoxDeliveryAppUseDdangyo.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppUseDdangyo.Name = "checkBoxDeliveryAppUseDdangyo";
            this.checkBoxDeliveryAppUseDdangyo.Text = "Ddangyo 사용";
            this.checkBoxDeliveryAppUseDdangyo.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppUseDdangyo_CheckedChanged);
            // 
            // panelDeliveryAppDdangyo
            // 
            this.panelDeliveryAppDdangyo.Controls.Add(this.labelDeliveryAppDdangyoPortInfo);
            this.panelDeliveryAppDdangyo.Controls.Add(this.labelDeliveryAppDdangyoConnectGuide);
            this.panelDeliveryAppDdangyo.Controls.Add(this.checkBoxDeliveryAppDdangyoOrderPaperPrint);
            this.panelDeliveryAppDdangyo.Controls.Add(this.checkBoxDeliveryAppDdangyoOriginalOrderPaperPrint);
            this.panelDeliveryAppDdangyo.Controls.Add(this.labelDeliveryAppDdangyoOriginalOrderPaperPrintInfo);
            this.panelDeliveryAppDdangyo.Controls.Add(this.buttonDeliveryAppDdangyoOriginalOrderPaperPrint);
            this.panelDeliveryAppDdangyo.Controls.Add(this.checkBoxDeliveryAppDdangyoNotificationSound);
            this.panelDeliveryAppDdangyo.Controls.Add(this.checkBoxDeliveryAppDdangyoUsePhysicalPort);
            this.panelDeliveryAppDdangyo.Controls.Add(this.buttonGotoDdangyoHelp);
            this.panelDeliveryAppDdangyo.Location = new System.Drawing.Point(10, 1027);
            this.panelDeliveryAppDdangyo.Size = new System.Drawing.Size(1120, 82);
            this.panelDeliveryAppDdangyo.Name = "panelDeliveryAppDdangyo";
            this.panelDeliveryAppDdangyo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelDeliveryAppDdangyoPortInfo
            // 
            this.labelDeliveryAppDdangyoPortInfo.Location = new System.Drawing.Point(10, 10);
            this.labelDeliveryAppDdangyoPortInfo.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryAppDdangyoPortInfo.Name = "labelDeliveryAppDdangyoPortInfo";
            // 
            // labelDeliveryAppDdangyoConnectGuide
            // 
            this.labelDeliveryAppDdangyoConnectGuide.Location = new System.Drawing.Point(218, 10);
            this.labelDeliveryAppDdangyoConnectGuide.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryAppDdangyoConnectGuide.Name = "labelDeliveryAppDdangyoConnectGuide";
            // 
            // checkBoxDeliveryAppDdangyoOrderPaperPrint
            // 
            this.checkBoxDeliveryAppDdangyoOrderPaperPrint.Location = new System.Drawing.Point(426, 10);
            this.checkBoxDeliveryAppDdangyoOrderPaperPrint.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppDdangyoOrderPaperPrint.Name = "checkBoxDeliveryAppDdangyoOrderPaperPrint";
            this.checkBoxDeliveryAppDdangyoOrderPaperPrint.Text = "주문서 출력";
            this.checkBoxDeliveryAppDdangyoOrderPaperPrint.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppDdangyoOrderPaperPrint_CheckedChanged);
            // 
            // checkBoxDeliveryAppDdangyoOriginalOrderPaperPrint
            // 
            this.checkBoxDeliveryAppDdangyoOriginalOrderPaperPrint.Location = new System.Drawing.Point(634, 10);
            this.checkBoxDeliveryAppDdangyoOriginalOrderPaperPrint.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppDdangyoOriginalOrderPaperPrint.Name = "checkBoxDeliveryAppDdangyoOriginalOrderPaperPrint";
            this.checkBoxDeliveryAppDdangyoOriginalOrderPaperPrint.Text = "원본 주문서 출력";
            this.checkBoxDeliveryAppDdangyoOriginalOrderPaperPrint.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppDdangyoOriginalOrderPaperPrint_CheckedChanged);
            // 
            // labelDeliveryAppDdangyoOriginalOrderPaperPrintInfo
            // 
            this.labelDeliveryAppDdangyoOriginalOrderPaperPrintInfo.Location = new System.Drawing.Point(842, 10);
            this.labelDeliveryAppDdangyoOriginalOrderPaperPrintInfo.Size = new System.Drawing.Size(200, 20);
            this.labelDeliveryAppDdangyoOriginalOrderPaperPrintInfo.Name = "labelDeliveryAppDdangyoOriginalOrderPaperPrintInfo";
            // 
            // buttonDeliveryAppDdangyoOriginalOrderPaperPrint
            // 
            this.buttonDeliveryAppDdangyoOriginalOrderPaperPrint.Location = new System.Drawing.Point(10, 42);
            this.buttonDeliveryAppDdangyoOriginalOrderPaperPrint.Size = new System.Drawing.Size(140, 30);
            this.buttonDeliveryAppDdangyoOriginalOrderPaperPrint.Name = "buttonDeliveryAppDdangyoOriginalOrderPaperPrint";
            this.buttonDeliveryAppDdangyoOriginalOrderPaperPrint.Text = "원본 주문서 프린터";
            this.buttonDeliveryAppDdangyoOriginalOrderPaperPrint.Click += new System.EventHandler(this.buttonDeliveryAppDdangyoOriginalOrderPaperPrint_Click);
            // 
            // checkBoxDeliveryAppDdangyoNotificationSound
            // 
            this.checkBoxDeliveryAppDdangyoNotificationSound.Location = new System.Drawing.Point(158, 42);
            this.checkBoxDeliveryAppDdangyoNotificationSound.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppDdangyoNotificationSound.Name = "checkBoxDeliveryAppDdangyoNotificationSound";
            this.checkBoxDeliveryAppDdangyoNotificationSound.Text = "알림음";
            this.checkBoxDeliveryAppDdangyoNotificationSound.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppDdangyoNotificationSound_CheckedChanged);
            // 
            // checkBoxDeliveryAppDdangyoUsePhysicalPort
            // 
            this.checkBoxDeliveryAppDdangyoUsePhysicalPort.Location = new System.Drawing.Point(366, 42);
            this.checkBoxDeliveryAppDdangyoUsePhysicalPort.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAppDdangyoUsePhysicalPort.Name = "checkBoxDeliveryAppDdangyoUsePhysicalPort";
            this.checkBoxDeliveryAppDdangyoUsePhysicalPort.Text = "실제 포트 사용";
            this.checkBoxDeliveryAppDdangyoUsePhysicalPort.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAppDdangyoUsePhysicalPort_CheckedChanged);
            // 
            // buttonGotoDdangyoHelp
            // 
            this.buttonGotoDdangyoHelp.Location = new System.Drawing.Point(574, 42);
            this.buttonGotoDdangyoHelp.Size = new System.Drawing.Size(140, 30);
            this.buttonGotoDdangyoHelp.Name = "buttonGotoDdangyoHelp";
            this.buttonGotoDdangyoHelp.Text = "도움말";
            this.buttonGotoDdangyoHelp.Click += new System.EventHandler(this.buttonGotoDdangyoHelp_Click);
            // 
            // tabPageMgrDeliveryAgency
            // 
            this.tabPageMgrDeliveryAgency.Controls.Add(this.checkBoxDeliveryAgencyUse);
            this.tabPageMgrDeliveryAgency.Controls.Add(this.panelDeliveryAgency);
            this.tabPageMgrDeliveryAgency.Name = "tabPageMgrDeliveryAgency";
            this.tabPageMgrDeliveryAgency.Text = "배달대행";
            // 
            // checkBoxDeliveryAgencyUse
            // 
            this.checkBoxDeliveryAgencyUse.Location = new System.Drawing.Point(10, 10);
            this.checkBoxDeliveryAgencyUse.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAgencyUse.Name = "checkBoxDeliveryAgencyUse";
            this.checkBoxDeliveryAgencyUse.Text = "배달대행 사용";
            this.checkBoxDeliveryAgencyUse.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAgencyUse_CheckedChanged);
            // 
            // panelDeliveryAgency
            // 
            this.panelDeliveryAgency.Controls.Add(this.labelDeliveryAgencyAccountInformation);
            this.panelDeliveryAgency.Controls.Add(this.buttonDeliveryAgencyConnect);
            this.panelDeliveryAgency.Controls.Add(this.checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete);
            this.panelDeliveryAgency.Controls.Add(this.checkBoxDeliveryAgencyNotificationSound);
            this.panelDeliveryAgency.Controls.Add(this.labelCookingTime);
            this.panelDeliveryAgency.Controls.Add(this.comboBoxDeliveryAgencyOrderDefaultCookingTime);
            this.panelDeliveryAgency.Location = new System.Drawing.Point(10, 42);
            this.panelDeliveryAgency.Size = new System.Drawing.Size(1120, 73);
            this.panelDeliveryAgency.Name = "panelDeliveryAgency";
            // 
            // labelDeliveryAgencyAccountInformation
            // 
            this.labelDeliveryAgencyAccountInformation.Location = new System.Drawing.Point(10, 10);
            this.labelDeliveryAgencyAccountInformation.Size = new System.Drawing.Size(500, 20);
            this.labelDeliveryAgencyAccountInformation.Name = "labelDeliveryAgencyAccountInformation";
            // 
            // buttonDeliveryAgencyConnect
            // 
            this.buttonDeliveryAgencyConnect.Location = new System.Drawing.Point(518, 38);
            this.buttonDeliveryAgencyConnect.Size = new System.Drawing.Size(200, 30);
            this.buttonDeliveryAgencyConnect.Name = "buttonDeliveryAgencyConnect";
            this.buttonDeliveryAgencyConnect.Text = "배달대행 연결하기";
            this.buttonDeliveryAgencyConnect.Click += new System.EventHandler(this.buttonDeliveryAgencyConnect_Click);
            // 
            // checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete
            // 
            this.checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete.Location = new System.Drawing.Point(518, 10);
            this.checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete.Name = "checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete";
            this.checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete.Text = "배달 완료 시 주문 완료";
            this.checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete_CheckedChanged);
            // 
            // checkBoxDeliveryAgencyNotificationSound
            // 
            this.checkBoxDeliveryAgencyNotificationSound.Location = new System.Drawing.Point(726, 10);
            this.checkBoxDeliveryAgencyNotificationSound.Size = new System.Drawing.Size(200, 24);
            this.checkBoxDeliveryAgencyNotificationSound.Name = "checkBoxDeliveryAgencyNotificationSound";
            this.checkBoxDeliveryAgencyNotificationSound.Text = "알림음";
            this.checkBoxDeliveryAgencyNotificationSound.CheckedChanged += new System.EventHandler(this.checkBoxDeliveryAgencyNotificationSound_CheckedChanged);
            // 
            // labelCookingTime
            // 
            this.labelCookingTime.Location = new System.Drawing.Point(10, 42);
            this.labelCookingTime.Size = new System.Drawing.Size(200, 20);
            this.labelCookingTime.Name = "labelCookingTime";
            this.labelCookingTime.Text = "기본 조리시간";
            // 
            // comboBoxDeliveryAgencyOrderDefaultCookingTime
            // 
            this.comboBoxDeliveryAgencyOrderDefaultCookingTime.Location = new System.Drawing.Point(218, 42);
            this.comboBoxDeliveryAgencyOrderDefaultCookingTime.Size = new System.Drawing.Size(180, 21);
            this.comboBoxDeliveryAgencyOrderDefaultCookingTime.Name = "comboBoxDeliveryAgencyOrderDefaultCookingTime";
            this.comboBoxDeliveryAgencyOrderDefaultCookingTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeliveryAgencyOrderDefaultCookingTime.SelectedIndexChanged += new System.EventHandler(this.comboBoxDeliveryAgencyOrderDefaultCookingTime_SelectedIndexChanged);
            this.tabPageMgrGoods.AutoScroll = true;
            this.tabPageMgrDeliveryArea.AutoScroll = true;
            this.tabPageMgrDeliveryBuilding.AutoScroll = true;
            this.tabPageMgrDeliveryMan.AutoScroll = true;
            this.tabPageMgrMemo.AutoScroll = true;
            this.tabPageMgrData.AutoScroll = true;
            this.tabPageMgrSetting.AutoScroll = true;
            this.tabPageMgrMyInfo.AutoScroll = true;
            this.tabPageMgrShopTable.AutoScroll = true;
            this.tabPageMgrMode.AutoScroll = true;
            this.tabPageMgrOrderCall.AutoScroll = true;
            this.tabPageMgrDeliveryAgency.AutoScroll = true;
            this.tabPageMgrGoods.Click += new System.EventHandler(this.tabPageMgrGoods_Click);
            this.tabPageMgrMode.Click += new System.EventHandler(this.tabPageMgrMode_Click);
            // 
            // FormManager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 750);
            this.Controls.Add(this.tabPageMgr);
            this.Controls.Add(this.panelHeaderbar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormManager";
            this.Text = "환경설정";
            this.Load += new System.EventHandler(this.FormManager_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelHeaderbar;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TabControl tabPageMgr;
        private System.Windows.Forms.TabPage tabPageMgrGoods;
        private System.Windows.Forms.TabPage tabPageMgrDeliveryArea;
        private System.Windows.Forms.GroupBox groupBoxJibun;
        private System.Windows.Forms.Button btnDeliveryArea1;
        private System.Windows.Forms.Button btnDeliveryArea2;
        private System.Windows.Forms.Button btnDeliveryArea3;
        private System.Windows.Forms.Button btnDeliveryArea4;
        private System.Windows.Forms.Button btnDeliveryArea5;
        private System.Windows.Forms.Button btnDeliveryArea6;
        private System.Windows.Forms.Button btnDeliveryArea7;
        private System.Windows.Forms.Button btnDeliveryArea8;
        private System.Windows.Forms.Button imgBtnDAPrev;
        private System.Windows.Forms.Label labelPage;
        private System.Windows.Forms.Button imgBtnDANext;
        private System.Windows.Forms.TabPage tabPageMgrDeliveryBuilding;
        private System.Windows.Forms.GroupBox groupBoxArea;
        private System.Windows.Forms.Button btnDeliveryArea1_BD;
        private System.Windows.Forms.Button btnDeliveryArea2_BD;
        private System.Windows.Forms.Button btnDeliveryArea3_BD;
        private System.Windows.Forms.Button btnDeliveryArea4_BD;
        private System.Windows.Forms.Button btnDeliveryArea5_BD;
        private System.Windows.Forms.Button btnDeliveryArea6_BD;
        private System.Windows.Forms.Button btnDeliveryArea7_BD;
        private System.Windows.Forms.Button btnDeliveryArea8_BD;
        private System.Windows.Forms.Button imgBtnDAPrev_BD;
        private System.Windows.Forms.Label labelPage_BD;
        private System.Windows.Forms.Button imgBtnDANext_BD;
        private System.Windows.Forms.TextBox tbAddress1;
        private System.Windows.Forms.Button btnDeliveryAreaRoad;
        private System.Windows.Forms.Button btnAddBuilding;
        private System.Windows.Forms.Label lblApt;
        private System.Windows.Forms.Label lblBlg;
        private System.Windows.Forms.ListView listViewApt;
        private System.Windows.Forms.ListView listViewBld;
        private System.Windows.Forms.TabPage tabPageMgrDeliveryMan;
        private System.Windows.Forms.ComboBox cboSrhCondition;
        private System.Windows.Forms.TextBox txtSrhWord;
        private System.Windows.Forms.Button btnSrh;
        private System.Windows.Forms.Panel panelDMFilter;
        private System.Windows.Forms.RadioButton rdbAll;
        private System.Windows.Forms.RadioButton rdbWorking;
        private System.Windows.Forms.RadioButton rdbQuit;
        private System.Windows.Forms.ListView listViewDeliveryMan;
        private System.Windows.Forms.Label labelDMReg;
        private System.Windows.Forms.TextBox tbDMno;
        private System.Windows.Forms.TextBox tbDMname;
        private System.Windows.Forms.TextBox tbDMContact;
        private System.Windows.Forms.TextBox tbDMmemo;
        private System.Windows.Forms.ComboBox comboBoxDMEmployeeType;
        private System.Windows.Forms.Button btnReg;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Label labelDMMod;
        private System.Windows.Forms.TextBox txtSEQ;
        private System.Windows.Forms.TextBox txtDeliveryManName;
        private System.Windows.Forms.TextBox txtDeliveryManContact;
        private System.Windows.Forms.TextBox txtMemo;
        private System.Windows.Forms.ComboBox comboBoxDeliveryManEmployeeType;
        private System.Windows.Forms.Panel panelDMModState;
        private System.Windows.Forms.RadioButton rdbModWorking;
        private System.Windows.Forms.RadioButton rdbModQuit;
        private System.Windows.Forms.Button btnRegDM;
        private System.Windows.Forms.Button btnMod;
        private System.Windows.Forms.TabPage tabPageMgrMemo;
        private System.Windows.Forms.Button btnMemo1;
        private System.Windows.Forms.TextBox txtMemoText1;
        private System.Windows.Forms.Button btnMemoSave1;
        private System.Windows.Forms.Button btnMemo2;
        private System.Windows.Forms.TextBox txtMemoText2;
        private System.Windows.Forms.Button btnMemoSave2;
        private System.Windows.Forms.Button btnMemo3;
        private System.Windows.Forms.TextBox txtMemoText3;
        private System.Windows.Forms.Button btnMemoSave3;
        private System.Windows.Forms.Button btnMemo4;
        private System.Windows.Forms.TextBox txtMemoText4;
        private System.Windows.Forms.Button btnMemoSave4;
        private System.Windows.Forms.Button btnMemo5;
        private System.Windows.Forms.TextBox txtMemoText5;
        private System.Windows.Forms.Button btnMemoSave5;
        private System.Windows.Forms.Button btnMemo6;
        private System.Windows.Forms.TextBox txtMemoText6;
        private System.Windows.Forms.Button btnMemoSave6;
        private System.Windows.Forms.CheckBox chkboxUseLastMemo;
        private System.Windows.Forms.TabPage tabPageMgrData;
        private System.Windows.Forms.Label labelLocalBackup;
        private System.Windows.Forms.TextBox tbBackupPath;
        private System.Windows.Forms.Button btnBackupFldDlg;
        private System.Windows.Forms.Panel panelBackupMode;
        private System.Windows.Forms.RadioButton rdbAutomatic;
        private System.Windows.Forms.RadioButton rdbManual;
        private System.Windows.Forms.Button btnSaveSetting;
        private System.Windows.Forms.Button btnBackupNow;
        private System.Windows.Forms.ProgressBar pbDataBackup;
        private System.Windows.Forms.Label labelLocalRestore;
        private System.Windows.Forms.TextBox tbRestorePath;
        private System.Windows.Forms.Button btnRestoreFileDlg;
        private System.Windows.Forms.Button btnRestoreNow;
        private System.Windows.Forms.ProgressBar pbDataRestore;
        private System.Windows.Forms.Panel panelVTBar;
        private System.Windows.Forms.Button btnCloudBackupNow;
        private System.Windows.Forms.ProgressBar pbCloudBackup;
        private System.Windows.Forms.Button btnCloudRestoreNow;
        private System.Windows.Forms.Button btnDemoInit;
        private System.Windows.Forms.Panel panelGoodsDataManage;
        private System.Windows.Forms.Label labelGoodsDataManage;
        private System.Windows.Forms.Button buttonExportGoodsInfo;
        private System.Windows.Forms.Button buttonImportGoodsInfo;
        private System.Windows.Forms.TabPage tabPageMgrSetting;
        private System.Windows.Forms.Label labelPrinterNo;
        private System.Windows.Forms.ComboBox cbPrinterNo;
        private System.Windows.Forms.Button m_btnChangePrinterNoName;
        private System.Windows.Forms.ComboBox cbSelectPrinter;
        private System.Windows.Forms.Panel panelSerialPrinter;
        private System.Windows.Forms.ComboBox cbPrinterPort;
        private System.Windows.Forms.ComboBox cbPrinterSpeed;
        private System.Windows.Forms.Panel panelSerialNetworkPrinter;
        private System.Windows.Forms.TextBox textBoxSerialNetworkPrintIP;
        private System.Windows.Forms.TextBox textBoxSerialNetworkPrintPort;
        private System.Windows.Forms.Button btnPrintTest;
        private System.Windows.Forms.Button m_btnCallDeviceManager;
        private System.Windows.Forms.Button m_btnReceiptTail;
        private System.Windows.Forms.Label m_lblShopPrintType;
        private System.Windows.Forms.ComboBox m_cbShopPrintType;
        private System.Windows.Forms.Label m_lblShopCalcPaperPrintCount;
        private System.Windows.Forms.ComboBox m_cbShopCalcPaperPrintCount;
        private System.Windows.Forms.Label m_lblShopCalcPaperPrintSize;
        private System.Windows.Forms.ComboBox m_cbShopCalcPaperPrintSize;
        private System.Windows.Forms.Label m_lblShopOrderPaperPrintType;
        private System.Windows.Forms.ComboBox m_cbShopOrderPaperPrintType;
        private System.Windows.Forms.Label labelKioskPrintType;
        private System.Windows.Forms.ComboBox comboBoxKioskPrintType;
        private System.Windows.Forms.Label labelKioskPrintTypeGuide;
        private System.Windows.Forms.Label labelKioskPrintPaperCount;
        private System.Windows.Forms.ComboBox comboBoxKioskPrintPaperCount;
        private System.Windows.Forms.Label labelKioskPrintSize;
        private System.Windows.Forms.ComboBox comboBoxKioskPrintSize;
        private System.Windows.Forms.Label labelReceiptPrintCnt;
        private System.Windows.Forms.ComboBox cbReceiptPrintCnt;
        private System.Windows.Forms.Label labelReceiptPrintSize;
        private System.Windows.Forms.ComboBox cbReceipt_PrintSize;
        private System.Windows.Forms.Label labelDeliveryPrintCnt;
        private System.Windows.Forms.ComboBox cbDeliveryPrintCnt;
        private System.Windows.Forms.Label labelDeliveryPrintSize;
        private System.Windows.Forms.ComboBox cbDelivery_PrintSize;
        private System.Windows.Forms.Label m_lblPrintOrderInfoPrintCount;
        private System.Windows.Forms.ComboBox m_cbPrintOrderInfoPrintCount;
        private System.Windows.Forms.Label m_lblPrintOrderInfoFontSize;
        private System.Windows.Forms.ComboBox m_cbPrintOrderInfoFontSize;
        private System.Windows.Forms.Label m_lblPrintingMethod;
        private System.Windows.Forms.ComboBox m_cbPrintingMethod;
        private System.Windows.Forms.Label m_lblGoodsOptionFontSize;
        private System.Windows.Forms.ComboBox m_cbxGoodsOptionFontSize;
        private System.Windows.Forms.Label labelPrintPaperCut;
        private System.Windows.Forms.ComboBox m_cbPrintCutType;
        private System.Windows.Forms.Label m_cbxCutPaperAddMargin_label;
        private System.Windows.Forms.ComboBox m_cbxCutPaperAddMargin;
        private System.Windows.Forms.Label m_lblAddOrderPaperStartMargine;
        private System.Windows.Forms.ComboBox m_cbxAddOrderPaperStartMargine;
        private System.Windows.Forms.Label labelMemoPrintPosition;
        private System.Windows.Forms.ComboBox m_cbxMemoPrintPosition;
        private System.Windows.Forms.Label labelPrtNote;
        private System.Windows.Forms.ComboBox cmbPrintNote;
        private System.Windows.Forms.Label labelDeliveryAppPrintOption;
        private System.Windows.Forms.ComboBox m_cboxDeliveryApp_PrintOption;
        private System.Windows.Forms.CheckBox cbCutPaper_DeliveryTail;
        private System.Windows.Forms.CheckBox cbAddOrderList_Delivery;
        private System.Windows.Forms.CheckBox chkbxPrintAllBold;
        private System.Windows.Forms.CheckBox chkbxPrintAllFullAddress;
        private System.Windows.Forms.CheckBox checkBoxUseShortOrderNumber;
        private System.Windows.Forms.CheckBox checkBoxReceiptAddOrderList;
        private System.Windows.Forms.CheckBox checkBoxPrintShopAddress;
        private System.Windows.Forms.CheckBox m_chkBoxPrintDeliveryAppOrderNo;
        private System.Windows.Forms.CheckBox m_chkBoxPrintOrderedShopName;
        private System.Windows.Forms.CheckBox m_chkboxNotPrintOrderNoInDelivery;
        private System.Windows.Forms.CheckBox m_chkboxNotPrintOrderTime;
        private System.Windows.Forms.CheckBox m_chkboxNotPrintPaymentMethod;
        private System.Windows.Forms.CheckBox m_chkboxPrintAddressInOrderPaper;
        private System.Windows.Forms.CheckBox m_chkboxPrintAddressUnionType;
        private System.Windows.Forms.CheckBox m_chkboxPrintMemoinDelivery;
        private System.Windows.Forms.CheckBox m_chkboxPrintMemoinOrderPaper;
        private System.Windows.Forms.CheckBox m_chkboxPrintOrderSequenceInOrderPaper;
        private System.Windows.Forms.CheckBox m_chkboxShowTotalOrderCount;
        private System.Windows.Forms.Label m_lblPrintbyPayment;
        private System.Windows.Forms.CheckBox chkbxPrintCash;
        private System.Windows.Forms.CheckBox chkbxPrintCard;
        private System.Windows.Forms.CheckBox chkbxPrintPrepaid;
        private System.Windows.Forms.CheckBox chkRecoveryPlate;
        private System.Windows.Forms.CheckBox chkRecoveryPlateAlways;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panelHomeDblClk;
        private System.Windows.Forms.RadioButton rdoDelivOption;
        private System.Windows.Forms.RadioButton rdoDelivReceipt;
        private System.Windows.Forms.TabPage tabPageMgrMyInfo;
        private System.Windows.Forms.TabPage tabPageMgrShopTable;
        private System.Windows.Forms.TabPage tabPageMgrMode;
        private System.Windows.Forms.Panel panelMyBellType;
        private System.Windows.Forms.RadioButton rdoMybellTypeSmart;
        private System.Windows.Forms.RadioButton rdoMybellTypeSmartPro;
        private System.Windows.Forms.Panel panelMyBellPosMode;
        private System.Windows.Forms.RadioButton radioButtonMybellModeAll;
        private System.Windows.Forms.RadioButton radioButtonMybellModeShop;
        private System.Windows.Forms.RadioButton radioButtonMybellModeDelivery;
        private System.Windows.Forms.RadioButton radioButtonMybellModeTogo;
        private System.Windows.Forms.RadioButton radioButtonMybellModeKiosk;
        private System.Windows.Forms.PictureBox pictureBoxMybellMode;
        private System.Windows.Forms.CheckBox checkBoxUseFullScreenMaximize;
        private System.Windows.Forms.Label labelAddressMode;
        private System.Windows.Forms.ComboBox comboBoxAddressMode;
        private System.Windows.Forms.CheckBox checkBoxRelayNaverApi;
        private System.Windows.Forms.CheckBox m_cbxUseRewardSystem;
        private System.Windows.Forms.Panel m_panelReward;
        private System.Windows.Forms.CheckBox m_cbxRewardTarget_D;
        private System.Windows.Forms.CheckBox m_cbxRewardTarget_S;
        private System.Windows.Forms.CheckBox m_cbxRewardTarget2_Cash;
        private System.Windows.Forms.CheckBox m_cbxRewardTarget2_Card;
        private System.Windows.Forms.CheckBox m_cbxRewardTarget2_Pre;
        private System.Windows.Forms.Label labelRewardRatio;
        private System.Windows.Forms.TextBox m_ebxRewardRatio;
        private System.Windows.Forms.Label labelRewardMinMoney;
        private System.Windows.Forms.TextBox m_ebxRewardMinMoney;
        private System.Windows.Forms.Label labelRewardMinUsePoint;
        private System.Windows.Forms.TextBox m_ebxRewardMinUsePoint;
        private System.Windows.Forms.Label labelRewardExpireMonth;
        private System.Windows.Forms.TextBox m_ebxRewardExpireMonth;
        private System.Windows.Forms.Button m_btnApplyRewardSystem;
        private System.Windows.Forms.CheckBox checkBoxUseCustomerScreen;
        private System.Windows.Forms.Label labelOrderServer;
        private System.Windows.Forms.TextBox textBoxOrderServer;
        private System.Windows.Forms.TextBox textBoxOrderServerPort;
        private System.Windows.Forms.Button buttonOrderServerSave;
        private System.Windows.Forms.TabPage tabPageMgrOrderCall;
        private System.Windows.Forms.CheckBox checkBoxMoveToOrderWhenCall;
        private System.Windows.Forms.Label labelInternetCIDTitle;
        private System.Windows.Forms.Label labelInternetCIDDescription;
        private System.Windows.Forms.Panel panelInternetCID;
        private System.Windows.Forms.TextBox tbPhoneID;
        private System.Windows.Forms.TextBox tbPhonePW;
        private System.Windows.Forms.Label labelCIDTitle;
        private System.Windows.Forms.Label labelCIDDescription;
        private System.Windows.Forms.Panel panelCID;
        private System.Windows.Forms.Label labelCIDConnectInfo;
        private System.Windows.Forms.Button buttonConnectCID;
        private System.Windows.Forms.Button buttonConnectCidCallStar;
        private System.Windows.Forms.Button buttonConnectCidSpeedBureumi;
        private System.Windows.Forms.Button buttonConnectCidSunpo;
        private System.Windows.Forms.Button buttonSunpoCIDConnectCheck;
        private System.Windows.Forms.TabControl tabControlCidOpenApi;
        private System.Windows.Forms.TabPage tabPageKTOpenApi;
        private System.Windows.Forms.Label labelKTCallManagerTitle;
        private System.Windows.Forms.Label labelKTCallManagerDescription;
        private System.Windows.Forms.Panel panelKTCallManager;
        private System.Windows.Forms.Label labelKTCallManagerConnectState;
        private System.Windows.Forms.Button buttonKTCallManagerConnect;
        private System.Windows.Forms.Button buttonKTCallManagerConfig;
        private System.Windows.Forms.Button buttonKTCallManagerFindPasswd;
        private System.Windows.Forms.Button buttonKTCallManagerHelp;
        private System.Windows.Forms.Button buttonKTCallManagerLineJoin;
        private System.Windows.Forms.Button buttonKTCallManagerRegisterModule;
        private System.Windows.Forms.TabPage tabPageLGUOpenApi;
        private System.Windows.Forms.Label labelLGUOpenApiConnectState;
        private System.Windows.Forms.Button buttonLGUOpenApiConnect;
        private System.Windows.Forms.Label labelVirtualSerialPort;
        private System.Windows.Forms.ComboBox comboBoxVirtualSerialPort;
        private System.Windows.Forms.Label labelVirtualSerialPortSub;
        private System.Windows.Forms.ComboBox comboBoxVirtualSerialPortSub;
        private System.Windows.Forms.CheckBox checkBoxVirtualSerialPortPermanent;
        private System.Windows.Forms.Label labelAppOrderAnalysisVersion;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Button buttonAppOrderWmpo;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppWmpoNotificationSound;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppWmpoNotificationSoundLoop;
        private System.Windows.Forms.Button buttonLaboratory;
        private System.Windows.Forms.Button buttonOrderSheetProcessSetting;
        private System.Windows.Forms.CheckBox checkBoxUseBaeminOrder;
        private System.Windows.Forms.CheckBox checkBoxUseBaeminOrderDeliveryAgency;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppUseBaemin;
        private System.Windows.Forms.Panel panelDeliveryAppBaemin;
        private System.Windows.Forms.Label labelDeliveryAppBaeminPortInfo;
        private System.Windows.Forms.Label labelDeliveryAppBaeminConnectGuide;
        private System.Windows.Forms.Button buttonDeliveryAppBaeminPortAuto;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppBaeminOrderPaperPrint;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppBaeminOriginalOrderPaperPrint;
        private System.Windows.Forms.Label labelDeliveryAppBaeminOriginalOrderPaperPrintInfo;
        private System.Windows.Forms.Button buttonDeliveryAppBaeminOriginalOrderPaperPrint;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppBaeminNotificationSound;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppBaeminUsePhysicalPort;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppUseYogiyo;
        private System.Windows.Forms.Panel panelDeliveryAppYogiyo;
        private System.Windows.Forms.Label labelDeliveryAppYogiyoPortInfo;
        private System.Windows.Forms.Label labelDeliveryAppYogiyoConnectGuide;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppYogiyoOrderPaperPrint;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppYogiyoOriginalOrderPaperPrint;
        private System.Windows.Forms.Label labelDeliveryAppYogiyoOriginalOrderPaperPrintInfo;
        private System.Windows.Forms.Button buttonDeliveryAppYogiyoOriginalOrderPaperPrint;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppYogiyoNotificationSound;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppYogiyoUsePhysicalPort;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppYogiyoOrderSMS;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppUseCoupangEats;
        private System.Windows.Forms.Panel panelDeliveryAppCoupangEats;
        private System.Windows.Forms.Label labelDeliveryAppCoupangEatsPortInfo;
        private System.Windows.Forms.Label labelDeliveryAppCoupangEatsConnectGuide;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppCoupangEatsOrderPaperPrint;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppCoupangEatsOriginalOrderPaperPrint;
        private System.Windows.Forms.Label labelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo;
        private System.Windows.Forms.Button buttonDeliveryAppCoupangEatsOriginalOrderPaperPrint;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppCoupangEatsNotificationSound;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppCoupangEatsUsePhysicalPort;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppUseSpecialDelivery;
        private System.Windows.Forms.Panel panelDeliveryAppSpecialDelivery;
        private System.Windows.Forms.Label labelDeliveryAppSpecialDeliveryPortInfo;
        private System.Windows.Forms.Label labelDeliveryAppSpecialDeliveryConnectGuide;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppSpecialDeliveryOrderPaperPrint;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppSpecialDeliveryOriginalOrderPaperPrint;
        private System.Windows.Forms.Label labelDeliveryAppSpecialDeliveryOriginalOrderPaperPrintInfo;
        private System.Windows.Forms.Button buttonDeliveryAppSpecialDeliveryOriginalOrderPaperPrint;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppSpecialDeliveryNotificationSound;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppSpecialDeliveryUsePhysicalPort;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppUseDdangyo;
        private System.Windows.Forms.Panel panelDeliveryAppDdangyo;
        private System.Windows.Forms.Label labelDeliveryAppDdangyoPortInfo;
        private System.Windows.Forms.Label labelDeliveryAppDdangyoConnectGuide;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppDdangyoOrderPaperPrint;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppDdangyoOriginalOrderPaperPrint;
        private System.Windows.Forms.Label labelDeliveryAppDdangyoOriginalOrderPaperPrintInfo;
        private System.Windows.Forms.Button buttonDeliveryAppDdangyoOriginalOrderPaperPrint;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppDdangyoNotificationSound;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAppDdangyoUsePhysicalPort;
        private System.Windows.Forms.Button buttonGotoDdangyoHelp;
        private System.Windows.Forms.TabPage tabPageMgrDeliveryAgency;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAgencyUse;
        private System.Windows.Forms.Panel panelDeliveryAgency;
        private System.Windows.Forms.Label labelDeliveryAgencyAccountInformation;
        private System.Windows.Forms.Button buttonDeliveryAgencyConnect;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete;
        private System.Windows.Forms.CheckBox checkBoxDeliveryAgencyNotificationSound;
        private System.Windows.Forms.Label labelCookingTime;
        private System.Windows.Forms.ComboBox comboBoxDeliveryAgencyOrderDefaultCookingTime;
    }
}
