namespace QUADARIO.MyCall.App
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.panelActionBar = new System.Windows.Forms.Panel();
            this.buttonLogo = new JalreLin.TRNinePatchImageButtonWithImage();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.pictureBoxHome = new System.Windows.Forms.PictureBox();
            this.buttonGoGroup = new System.Windows.Forms.Button();
            this.labelLocationMenu = new System.Windows.Forms.Label();
            this.labelDateTimeNow = new System.Windows.Forms.Label();
            this.labelVersionType = new System.Windows.Forms.Label();
            this.labelBankAccount1 = new System.Windows.Forms.Label();
            this.labelBankAccount2 = new System.Windows.Forms.Label();
            this.labelDeliveryAgencyWait = new System.Windows.Forms.Label();
            this.labelDeliveryExtraCharge = new System.Windows.Forms.Label();
            this.labelDeliveryAgencyDeposit = new System.Windows.Forms.Label();
            this.buttonBoardNotice = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.picLan = new System.Windows.Forms.PictureBox();
            this.picPrinter = new System.Windows.Forms.PictureBox();
            this.pictureBoxStatusServerConnect = new System.Windows.Forms.PictureBox();
            this.pictureBoxStatusDeliveryAgency = new System.Windows.Forms.PictureBox();
            this.controlSendSMSStatus = new QUADARIO.MyCall.App.GUIControl.SendSMSStatusControl();
            this.m_pboxPhoneIcon = new System.Windows.Forms.PictureBox();
            this.m_pboxDeliveryAppIcon = new System.Windows.Forms.PictureBox();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.btnOrder = new System.Windows.Forms.Button();
            this.btnDelivery = new System.Windows.Forms.Button();
            this.btnDeliveryManStat = new System.Windows.Forms.Button();
            this.btnOrderStat = new System.Windows.Forms.Button();
            this.btnCustomInfo = new System.Windows.Forms.Button();
            this.btnCustomer = new System.Windows.Forms.Button();
            this.btnManager = new System.Windows.Forms.Button();
            this.btnSupport = new System.Windows.Forms.Button();
            this.pictureBoxAD = new System.Windows.Forms.PictureBox();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelChildFrm = new System.Windows.Forms.Panel();
            this.axMulticid1 = new AxMULTICIDLib.AxMulticid();
            this.timer1min = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerAutoBackup = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerAutoPointExpire = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.axMulticid1)).BeginInit();
            this.panelActionBar.SuspendLayout();
            this.panelMenu.SuspendLayout();
            this.SuspendLayout();
            //
            // panelActionBar
            //
            this.panelActionBar.BackColor = System.Drawing.Color.FromArgb(60, 111, 140);
            this.panelActionBar.Controls.Add(this.buttonLogo);
            this.panelActionBar.Controls.Add(this.pictureBoxHome);
            this.panelActionBar.Controls.Add(this.buttonGoGroup);
            this.panelActionBar.Controls.Add(this.labelLocationMenu);
            this.panelActionBar.Controls.Add(this.labelBankAccount1);
            this.panelActionBar.Controls.Add(this.labelBankAccount2);
            this.panelActionBar.Controls.Add(this.labelDeliveryAgencyWait);
            this.panelActionBar.Controls.Add(this.labelDeliveryExtraCharge);
            this.panelActionBar.Controls.Add(this.labelDeliveryAgencyDeposit);
            this.panelActionBar.Controls.Add(this.m_pboxPhoneIcon);
            this.panelActionBar.Controls.Add(this.m_pboxDeliveryAppIcon);
            this.panelActionBar.Controls.Add(this.buttonBoardNotice);
            this.panelActionBar.Controls.Add(this.controlSendSMSStatus);
            this.panelActionBar.Controls.Add(this.pictureBoxStatusDeliveryAgency);
            this.panelActionBar.Controls.Add(this.pictureBoxStatusServerConnect);
            this.panelActionBar.Controls.Add(this.picPrinter);
            this.panelActionBar.Controls.Add(this.picLan);
            this.panelActionBar.Controls.Add(this.labelVersionType);
            this.panelActionBar.Controls.Add(this.labelDateTimeNow);
            this.panelActionBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelActionBar.Location = new System.Drawing.Point(0, 0);
            this.panelActionBar.Name = "panelActionBar";
            this.panelActionBar.Size = new System.Drawing.Size(1024, 60);
            this.panelActionBar.TabIndex = 0;
            //
            // buttonLogo
            //
            this.buttonLogo.BackColor = System.Drawing.Color.Transparent;
            this.buttonLogo.Location = new System.Drawing.Point(8, 6);
            this.buttonLogo.Name = "buttonLogo";
            this.buttonLogo.Size = new System.Drawing.Size(150, 48);
            this.buttonLogo.TabIndex = 0;
            this.buttonLogo.Click += new System.EventHandler(this.pictureBoxLogo_Click);
            this.buttonLogo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLogo_MouseDoubleClick);
            //
            // pictureBoxLogo
            //
            this.pictureBoxLogo.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(0, 0);
            this.pictureBoxLogo.Visible = false;
            this.pictureBoxLogo.Click += new System.EventHandler(this.pictureBoxLogo_Click);
            this.pictureBoxLogo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLogo_MouseDoubleClick);
            //
            // pictureBoxHome
            //
            this.pictureBoxHome.Location = new System.Drawing.Point(164, 14);
            this.pictureBoxHome.Name = "pictureBoxHome";
            this.pictureBoxHome.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHome.Click += new System.EventHandler(this.pictureBoxHome_Click);
            //
            // buttonGoGroup
            //
            this.buttonGoGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGoGroup.ForeColor = System.Drawing.Color.White;
            this.buttonGoGroup.Location = new System.Drawing.Point(202, 14);
            this.buttonGoGroup.Name = "buttonGoGroup";
            this.buttonGoGroup.Size = new System.Drawing.Size(120, 32);
            this.buttonGoGroup.TabIndex = 1;
            this.buttonGoGroup.Text = "그룹";
            this.buttonGoGroup.Click += new System.EventHandler(this.buttonGoGroup_Click);
            //
            // labelLocationMenu
            //
            this.labelLocationMenu.ForeColor = System.Drawing.Color.White;
            this.labelLocationMenu.Location = new System.Drawing.Point(328, 8);
            this.labelLocationMenu.Name = "labelLocationMenu";
            this.labelLocationMenu.Size = new System.Drawing.Size(160, 20);
            //
            // labelBankAccount1
            //
            this.labelBankAccount1.ForeColor = System.Drawing.Color.White;
            this.labelBankAccount1.Location = new System.Drawing.Point(328, 30);
            this.labelBankAccount1.Name = "labelBankAccount1";
            this.labelBankAccount1.Size = new System.Drawing.Size(160, 20);
            //
            // labelBankAccount2
            //
            this.labelBankAccount2.ForeColor = System.Drawing.Color.White;
            this.labelBankAccount2.Location = new System.Drawing.Point(490, 30);
            this.labelBankAccount2.Name = "labelBankAccount2";
            this.labelBankAccount2.Size = new System.Drawing.Size(130, 20);
            //
            // labelDeliveryAgencyWait
            //
            this.labelDeliveryAgencyWait.ForeColor = System.Drawing.Color.White;
            this.labelDeliveryAgencyWait.Location = new System.Drawing.Point(490, 8);
            this.labelDeliveryAgencyWait.Name = "labelDeliveryAgencyWait";
            this.labelDeliveryAgencyWait.Size = new System.Drawing.Size(60, 20);
            //
            // labelDeliveryExtraCharge
            //
            this.labelDeliveryExtraCharge.ForeColor = System.Drawing.Color.White;
            this.labelDeliveryExtraCharge.Location = new System.Drawing.Point(552, 8);
            this.labelDeliveryExtraCharge.Name = "labelDeliveryExtraCharge";
            this.labelDeliveryExtraCharge.Size = new System.Drawing.Size(68, 20);
            //
            // labelDeliveryAgencyDeposit
            //
            this.labelDeliveryAgencyDeposit.ForeColor = System.Drawing.Color.White;
            this.labelDeliveryAgencyDeposit.Location = new System.Drawing.Point(622, 8);
            this.labelDeliveryAgencyDeposit.Name = "labelDeliveryAgencyDeposit";
            this.labelDeliveryAgencyDeposit.Size = new System.Drawing.Size(90, 20);
            //
            // m_pboxPhoneIcon
            //
            this.m_pboxPhoneIcon.Location = new System.Drawing.Point(716, 14);
            this.m_pboxPhoneIcon.Name = "m_pboxPhoneIcon";
            this.m_pboxPhoneIcon.Size = new System.Drawing.Size(32, 32);
            this.m_pboxPhoneIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            //
            // m_pboxDeliveryAppIcon
            //
            this.m_pboxDeliveryAppIcon.Location = new System.Drawing.Point(750, 14);
            this.m_pboxDeliveryAppIcon.Name = "m_pboxDeliveryAppIcon";
            this.m_pboxDeliveryAppIcon.Size = new System.Drawing.Size(32, 32);
            this.m_pboxDeliveryAppIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            //
            // buttonBoardNotice
            //
            this.buttonBoardNotice.Location = new System.Drawing.Point(784, 14);
            this.buttonBoardNotice.Name = "buttonBoardNotice";
            this.buttonBoardNotice.Size = new System.Drawing.Size(32, 32);
            this.buttonBoardNotice.TabIndex = 2;
            //
            // controlSendSMSStatus
            //
            this.controlSendSMSStatus.Location = new System.Drawing.Point(818, 14);
            this.controlSendSMSStatus.Name = "controlSendSMSStatus";
            this.controlSendSMSStatus.Size = new System.Drawing.Size(24, 32);
            //
            // pictureBoxStatusDeliveryAgency
            //
            this.pictureBoxStatusDeliveryAgency.Location = new System.Drawing.Point(844, 18);
            this.pictureBoxStatusDeliveryAgency.Name = "pictureBoxStatusDeliveryAgency";
            this.pictureBoxStatusDeliveryAgency.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxStatusDeliveryAgency.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            //
            // pictureBoxStatusServerConnect
            //
            this.pictureBoxStatusServerConnect.Location = new System.Drawing.Point(870, 18);
            this.pictureBoxStatusServerConnect.Name = "pictureBoxStatusServerConnect";
            this.pictureBoxStatusServerConnect.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxStatusServerConnect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            //
            // picPrinter
            //
            this.picPrinter.Location = new System.Drawing.Point(896, 18);
            this.picPrinter.Name = "picPrinter";
            this.picPrinter.Size = new System.Drawing.Size(24, 24);
            this.picPrinter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            //
            // picLan
            //
            this.picLan.Location = new System.Drawing.Point(922, 18);
            this.picLan.Name = "picLan";
            this.picLan.Size = new System.Drawing.Size(24, 24);
            this.picLan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            //
            // labelVersionType
            //
            this.labelVersionType.ForeColor = System.Drawing.Color.White;
            this.labelVersionType.Location = new System.Drawing.Point(948, 8);
            this.labelVersionType.Name = "labelVersionType";
            this.labelVersionType.Size = new System.Drawing.Size(72, 20);
            //
            // labelDateTimeNow
            //
            this.labelDateTimeNow.ForeColor = System.Drawing.Color.White;
            this.labelDateTimeNow.Location = new System.Drawing.Point(870, 42);
            this.labelDateTimeNow.Name = "labelDateTimeNow";
            this.labelDateTimeNow.Size = new System.Drawing.Size(150, 16);
            this.labelDateTimeNow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // panelMenu
            //
            this.panelMenu.BackColor = System.Drawing.Color.FromArgb(71, 89, 110);
            this.panelMenu.Controls.Add(this.pictureBoxAD);
            this.panelMenu.Controls.Add(this.btnSupport);
            this.panelMenu.Controls.Add(this.btnManager);
            this.panelMenu.Controls.Add(this.btnCustomer);
            this.panelMenu.Controls.Add(this.btnCustomInfo);
            this.panelMenu.Controls.Add(this.btnOrderStat);
            this.panelMenu.Controls.Add(this.btnDeliveryManStat);
            this.panelMenu.Controls.Add(this.btnDelivery);
            this.panelMenu.Controls.Add(this.btnOrder);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMenu.Location = new System.Drawing.Point(0, 60);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(130, 708);
            this.panelMenu.TabIndex = 1;
            //
            // menu buttons
            //
            this.btnOrder.Location = new System.Drawing.Point(5, 8);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(120, 56);
            this.btnOrder.TabIndex = 0;
            this.btnOrder.Text = "주문접수";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            this.btnDelivery.Location = new System.Drawing.Point(5, 70);
            this.btnDelivery.Name = "btnDelivery";
            this.btnDelivery.Size = new System.Drawing.Size(120, 56);
            this.btnDelivery.TabIndex = 1;
            this.btnDelivery.Text = "배달출발";
            this.btnDelivery.Click += new System.EventHandler(this.btnDelivery_Click);
            this.btnDeliveryManStat.Location = new System.Drawing.Point(5, 132);
            this.btnDeliveryManStat.Name = "btnDeliveryManStat";
            this.btnDeliveryManStat.Size = new System.Drawing.Size(120, 56);
            this.btnDeliveryManStat.TabIndex = 2;
            this.btnDeliveryManStat.Text = "주문현황";
            this.btnDeliveryManStat.Click += new System.EventHandler(this.btnDeliveryManStat_Click);
            this.btnOrderStat.Location = new System.Drawing.Point(5, 194);
            this.btnOrderStat.Name = "btnOrderStat";
            this.btnOrderStat.Size = new System.Drawing.Size(120, 56);
            this.btnOrderStat.TabIndex = 3;
            this.btnOrderStat.Text = "매출현황";
            this.btnOrderStat.Visible = false;
            this.btnOrderStat.Click += new System.EventHandler(this.btnOrderStat_Click);
            this.btnCustomInfo.Location = new System.Drawing.Point(5, 194);
            this.btnCustomInfo.Name = "btnCustomInfo";
            this.btnCustomInfo.Size = new System.Drawing.Size(120, 56);
            this.btnCustomInfo.TabIndex = 4;
            this.btnCustomInfo.Text = "고객관리";
            this.btnCustomInfo.Click += new System.EventHandler(this.btnCustomInfo_Click);
            this.btnCustomer.Location = new System.Drawing.Point(5, 256);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(120, 56);
            this.btnCustomer.TabIndex = 5;
            this.btnCustomer.Text = "그룹";
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            this.btnManager.Location = new System.Drawing.Point(5, 318);
            this.btnManager.Name = "btnManager";
            this.btnManager.Size = new System.Drawing.Size(120, 56);
            this.btnManager.TabIndex = 6;
            this.btnManager.Text = "환경설정";
            this.btnManager.Click += new System.EventHandler(this.btnManager_Click);
            this.btnSupport.Location = new System.Drawing.Point(5, 380);
            this.btnSupport.Name = "btnSupport";
            this.btnSupport.Size = new System.Drawing.Size(120, 56);
            this.btnSupport.TabIndex = 7;
            this.btnSupport.Text = "고객지원";
            this.btnSupport.Click += new System.EventHandler(this.btnSupport_Click);
            //
            // pictureBoxAD
            //
            this.pictureBoxAD.Location = new System.Drawing.Point(5, 450);
            this.pictureBoxAD.Name = "pictureBoxAD";
            this.pictureBoxAD.Size = new System.Drawing.Size(120, 240);
            this.pictureBoxAD.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxAD_Paint);
            //
            // panelMain
            //
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(130, 60);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(894, 708);
            this.panelMain.TabIndex = 2;
            //
            // panelChildFrm
            //
            this.panelChildFrm.Location = new System.Drawing.Point(130, 60);
            this.panelChildFrm.Name = "panelChildFrm";
            this.panelChildFrm.Size = new System.Drawing.Size(894, 708);
            this.panelChildFrm.TabIndex = 3;
            this.panelChildFrm.Visible = false;
            //
            // axMulticid1
            //
            this.axMulticid1.Location = new System.Drawing.Point(0, 0);
            this.axMulticid1.Name = "axMulticid1";
            this.axMulticid1.Size = new System.Drawing.Size(0, 0);
            this.axMulticid1.Visible = false;
            this.axMulticid1.displayDbgMessage += new AxMULTICIDLib._DMulticidEvents_displayDbgMessageEventHandler(this.sunpoCidDisplayDbgMessage);
            this.axMulticid1.CidMsgRx += new AxMULTICIDLib._DMulticidEvents_CidMsgRxEventHandler(this.sunpoCidCidMsgRx);
            this.axMulticid1.DeviceChange += new System.EventHandler(this.sunpoCidDeviceChange);
            this.axMulticid1.HookStateChange += new AxMULTICIDLib._DMulticidEvents_HookStateChangeEventHandler(this.sunpoCidHookStateChange);
            this.axMulticid1.RingEvent += new AxMULTICIDLib._DMulticidEvents_RingEventEventHandler(this.sunpoCidRingEvent);
            //
            // timer1min
            //
            this.timer1min.Interval = 60000;
            this.timer1min.Tick += new System.EventHandler(this.timer1min_Tick);
            //
            // backgroundWorkerAutoBackup
            //
            this.backgroundWorkerAutoBackup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerAutoBackup_RunWorkerCompleted);
            //
            // backgroundWorkerAutoPointExpire
            //
            this.backgroundWorkerAutoPointExpire.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerAutoPointExpire_DoWork);
            this.backgroundWorkerAutoPointExpire.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerAutoPointExpire_RunWorkerCompleted);
            //
            // FrmMain
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(235, 239, 242);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panelChildFrm);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelMenu);
            this.Controls.Add(this.panelActionBar);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.axMulticid1);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "스마트포스 마이벨";
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.Move += new System.EventHandler(this.FrmMain_Move);
            ((System.ComponentModel.ISupportInitialize)(this.axMulticid1)).EndInit();
            this.panelActionBar.ResumeLayout(false);
            this.panelMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelActionBar;
        private JalreLin.TRNinePatchImageButtonWithImage buttonLogo;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.PictureBox pictureBoxHome;
        private System.Windows.Forms.Button buttonGoGroup;
        private System.Windows.Forms.Label labelLocationMenu;
        private System.Windows.Forms.Label labelDateTimeNow;
        private System.Windows.Forms.Label labelVersionType;
        private System.Windows.Forms.Label labelBankAccount1;
        private System.Windows.Forms.Label labelBankAccount2;
        private System.Windows.Forms.Label labelDeliveryAgencyWait;
        private System.Windows.Forms.Label labelDeliveryExtraCharge;
        private System.Windows.Forms.Label labelDeliveryAgencyDeposit;
        private QUADARIO.MyCall.App.GUIControl.ImageButton buttonBoardNotice;
        private System.Windows.Forms.PictureBox picLan;
        private System.Windows.Forms.PictureBox picPrinter;
        private System.Windows.Forms.PictureBox pictureBoxStatusServerConnect;
        private System.Windows.Forms.PictureBox pictureBoxStatusDeliveryAgency;
        private QUADARIO.MyCall.App.GUIControl.SendSMSStatusControl controlSendSMSStatus;
        private System.Windows.Forms.PictureBox m_pboxPhoneIcon;
        private System.Windows.Forms.PictureBox m_pboxDeliveryAppIcon;
        private System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.Button btnOrder;
        private System.Windows.Forms.Button btnDelivery;
        private System.Windows.Forms.Button btnDeliveryManStat;
        private System.Windows.Forms.Button btnOrderStat;
        private System.Windows.Forms.Button btnCustomInfo;
        private System.Windows.Forms.Button btnCustomer;
        private System.Windows.Forms.Button btnManager;
        private System.Windows.Forms.Button btnSupport;
        private System.Windows.Forms.PictureBox pictureBoxAD;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelChildFrm;
        private AxMULTICIDLib.AxMulticid axMulticid1;
        private System.Windows.Forms.Timer timer1min;
        private System.ComponentModel.BackgroundWorker backgroundWorkerAutoBackup;
        private System.ComponentModel.BackgroundWorker backgroundWorkerAutoPointExpire;
    }
}
