namespace QUADARIO.MyCall.App
{
    partial class FormDeliveryAgencyCall
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // The progress-step icons (pictureBoxProgressStatus01..05) had their images in a .resx that is not there: no image.
            this.panelCaption = new System.Windows.Forms.Panel();
            this.buttonDeliveryManSMSCall = new JalreLin.TRNinePatchImageButtonWithImage();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.buttonAddressChange = new JalreLin.BriviLia();
            this.panelDeliveryRriderStatus = new System.Windows.Forms.Panel();
            this.labelDeliveryRriderStatus = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBoxVerticalLine05 = new System.Windows.Forms.PictureBox();
            this.pictureBoxOrderMenuHorizontalLine01 = new System.Windows.Forms.PictureBox();
            this.labelDeliveryChargeUnit = new System.Windows.Forms.Label();
            this.pictureBoxHorizontalLine09 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine08 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine07 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine06 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine05 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine04 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine03 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine02 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine01 = new System.Windows.Forms.PictureBox();
            this.pictureBoxVerticalLine02 = new System.Windows.Forms.PictureBox();
            this.pictureBoxVerticalLine03 = new System.Windows.Forms.PictureBox();
            this.pictureBoxVerticalLine01 = new System.Windows.Forms.PictureBox();
            this.buttonMap = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonProgressStatus = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonDeliveryAgencyCallModify = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonMemoClear = new JalreLin.TRNinePatchImageButtonWithImage();
            this.textBoxDeliveryCallMemo = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxDeliveryCallPhone = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.labelCookingTimeTitle = new System.Windows.Forms.Label();
            this.labelDeliveryCharge = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonOrderListDown = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonOrderListUp = new JalreLin.TRNinePatchImageButtonWithImage();
            this.label9 = new System.Windows.Forms.Label();
            this.labelPaymentMethod = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelAmount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelPhoneOrder = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelAddress = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelProgressStatus = new System.Windows.Forms.Panel();
            this.pictureBoxHorizontalLine19 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine18 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine17 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine16 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine15 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine14 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine13 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine12 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine11 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizontalLine10 = new System.Windows.Forms.PictureBox();
            this.labelDeliveryCallStatusCancel = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.pictureBoxProgressStatus05 = new System.Windows.Forms.PictureBox();
            this.labelDeliveryCallStatusComplete = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.pictureBoxProgressStatus04 = new System.Windows.Forms.PictureBox();
            this.labelDeliveryCallStatusPickup = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.pictureBoxProgressStatus03 = new System.Windows.Forms.PictureBox();
            this.labelDeliveryCallStatusAssign = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.pictureBoxProgressStatus02 = new System.Windows.Forms.PictureBox();
            this.labelDeliveryCallStatusRegister = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.pictureBoxProgressStatus01 = new System.Windows.Forms.PictureBox();
            this.labelDeliveryManPhone = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.labelDeliveryManName = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.labelDeliveryChargeUnit2 = new System.Windows.Forms.Label();
            this.labelDeliveryCharge2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.labelDeliveryCallNo = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelOrderNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBoxVerticalLine04 = new System.Windows.Forms.PictureBox();
            this.panelMap = new System.Windows.Forms.Panel();
            this.labelMapIENotSupport = new System.Windows.Forms.Label();
            this.webBrowserMap = new System.Windows.Forms.WebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonCookingTimeMin60 = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonCookingTimeMin50 = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonCookingTimeMin45 = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonCookingTimeImmediately = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonCookingTimeMin5 = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonCookingTimeMin10 = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonCookingTimeMin15 = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonCookingTimeMin20 = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonCookingTimeMin25 = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonCookingTimeMin30 = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonCookingTimeMin35 = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonCookingTimeMin40 = new JalreLin.TRNinePatchImageButtonWithImage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonDeliveryAgencyCancel = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonClose = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonDeliveryAgencyCall = new JalreLin.TRNinePatchImageButtonWithImage();
            this.buttonDeliveryAgencyReCall = new JalreLin.TRNinePatchImageButtonWithImage();
            this.listViewOrderMenu = new QUADARIO.MyCall.App.GUIControl.ListViewWithoutScrollBar();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.panelCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonDeliveryManSMSCall)).BeginInit();
            this.panelMain.SuspendLayout();
            this.panelDeliveryRriderStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVerticalLine05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrderMenuHorizontalLine01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVerticalLine02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVerticalLine03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVerticalLine01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonProgressStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonDeliveryAgencyCallModify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonMemoClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonOrderListDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonOrderListUp)).BeginInit();
            this.panelProgressStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgressStatus05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgressStatus04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgressStatus03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgressStatus02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgressStatus01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVerticalLine04)).BeginInit();
            this.panelMap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeImmediately)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin40)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonDeliveryAgencyCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonDeliveryAgencyCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonDeliveryAgencyReCall)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCaption
            // 
            this.panelCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(123)))), ((int)(((byte)(154)))));
            this.panelCaption.Controls.Add(this.buttonDeliveryManSMSCall);
            this.panelCaption.Controls.Add(this.labelTitle);
            this.panelCaption.Location = new System.Drawing.Point(0, 0);
            this.panelCaption.Name = "panelCaption";
            this.panelCaption.Size = new System.Drawing.Size(950, 55);
            this.panelCaption.TabIndex = 0;
            // 
            // buttonDeliveryManSMSCall
            // 
            this.buttonDeliveryManSMSCall.Checked = false;
            this.buttonDeliveryManSMSCall.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonDeliveryManSMSCall.DisabledImage = null;
            this.buttonDeliveryManSMSCall.DownImage = null;
            this.buttonDeliveryManSMSCall.Font = new System.Drawing.Font("NanumBarunGothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonDeliveryManSMSCall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(94)))), ((int)(((byte)(116)))));
            this.buttonDeliveryManSMSCall.HoverImage = null;
            this.buttonDeliveryManSMSCall.ImageButton = null;
            this.buttonDeliveryManSMSCall.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonDeliveryManSMSCall.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDeliveryManSMSCall.InitialBounds = new System.Drawing.Rectangle(784, 9, 155, 38);
            this.buttonDeliveryManSMSCall.Location = new System.Drawing.Point(784, 9);
            this.buttonDeliveryManSMSCall.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDeliveryManSMSCall.Name = "buttonDeliveryManSMSCall";
            this.buttonDeliveryManSMSCall.NormalImage = null;
            this.buttonDeliveryManSMSCall.Size = new System.Drawing.Size(155, 38);
            this.buttonDeliveryManSMSCall.TabIndex = 1;
            this.buttonDeliveryManSMSCall.TabStop = false;
            this.buttonDeliveryManSMSCall.Text = "배달원 문자호출";
            this.buttonDeliveryManSMSCall.TextMarginX = 0;
            this.buttonDeliveryManSMSCall.TextMarginY = 0;
            this.buttonDeliveryManSMSCall.Click += new System.EventHandler(this.buttonDeliveryManSMSCall_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(325, 1);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Windows.Forms.Padding(5);
            this.labelTitle.Size = new System.Drawing.Size(300, 52);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "배달대행 등록/수정";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(241)))));
            this.panelMain.Controls.Add(this.buttonAddressChange);
            this.panelMain.Controls.Add(this.panelDeliveryRriderStatus);
            this.panelMain.Controls.Add(this.pictureBoxVerticalLine05);
            this.panelMain.Controls.Add(this.pictureBoxOrderMenuHorizontalLine01);
            this.panelMain.Controls.Add(this.labelDeliveryChargeUnit);
            this.panelMain.Controls.Add(this.pictureBoxHorizontalLine09);
            this.panelMain.Controls.Add(this.pictureBoxHorizontalLine08);
            this.panelMain.Controls.Add(this.pictureBoxHorizontalLine07);
            this.panelMain.Controls.Add(this.pictureBoxHorizontalLine06);
            this.panelMain.Controls.Add(this.pictureBoxHorizontalLine05);
            this.panelMain.Controls.Add(this.pictureBoxHorizontalLine04);
            this.panelMain.Controls.Add(this.pictureBoxHorizontalLine03);
            this.panelMain.Controls.Add(this.pictureBoxHorizontalLine02);
            this.panelMain.Controls.Add(this.pictureBoxHorizontalLine01);
            this.panelMain.Controls.Add(this.pictureBoxVerticalLine02);
            this.panelMain.Controls.Add(this.pictureBoxVerticalLine03);
            this.panelMain.Controls.Add(this.pictureBoxVerticalLine01);
            this.panelMain.Controls.Add(this.buttonMap);
            this.panelMain.Controls.Add(this.buttonProgressStatus);
            this.panelMain.Controls.Add(this.buttonDeliveryAgencyCallModify);
            this.panelMain.Controls.Add(this.buttonMemoClear);
            this.panelMain.Controls.Add(this.textBoxDeliveryCallMemo);
            this.panelMain.Controls.Add(this.label14);
            this.panelMain.Controls.Add(this.textBoxDeliveryCallPhone);
            this.panelMain.Controls.Add(this.label13);
            this.panelMain.Controls.Add(this.labelCookingTimeTitle);
            this.panelMain.Controls.Add(this.labelDeliveryCharge);
            this.panelMain.Controls.Add(this.label10);
            this.panelMain.Controls.Add(this.buttonOrderListDown);
            this.panelMain.Controls.Add(this.buttonOrderListUp);
            this.panelMain.Controls.Add(this.listViewOrderMenu);
            this.panelMain.Controls.Add(this.label9);
            this.panelMain.Controls.Add(this.labelPaymentMethod);
            this.panelMain.Controls.Add(this.label7);
            this.panelMain.Controls.Add(this.labelAmount);
            this.panelMain.Controls.Add(this.label5);
            this.panelMain.Controls.Add(this.labelPhoneOrder);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.labelAddress);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.panelProgressStatus);
            this.panelMain.Controls.Add(this.panelMap);
            this.panelMain.Controls.Add(this.panel1);
            this.panelMain.Location = new System.Drawing.Point(0, 55);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(950, 424);
            this.panelMain.TabIndex = 1;
            // 
            // buttonAddressChange
            // 
            this.buttonAddressChange.DisableBorderColor = System.Drawing.Color.Transparent;
            this.buttonAddressChange.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.buttonAddressChange.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonAddressChange.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.buttonAddressChange.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.buttonAddressChange.FocusTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.buttonAddressChange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.buttonAddressChange.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.buttonAddressChange.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.buttonAddressChange.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.buttonAddressChange.Location = new System.Drawing.Point(514, 6);
            this.buttonAddressChange.Name = "buttonAddressChange";
            this.buttonAddressChange.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.buttonAddressChange.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(233)))), ((int)(((byte)(236)))));
            this.buttonAddressChange.NormalTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.buttonAddressChange.RoundRadius = new System.Windows.Forms.RoundConer(0);
            this.buttonAddressChange.Selected = false;
            this.buttonAddressChange.Size = new System.Drawing.Size(50, 54);
            this.buttonAddressChange.TabIndex = 60;
            this.buttonAddressChange.Text = "주소\r\n변경";
            this.buttonAddressChange.UseVisualStyleBackColor = true;
            this.buttonAddressChange.Visible = false;
            this.buttonAddressChange.Click += new System.EventHandler(this.buttonAddressChange_Click);
            // 
            // panelDeliveryRriderStatus
            // 
            this.panelDeliveryRriderStatus.Controls.Add(this.labelDeliveryRriderStatus);
            this.panelDeliveryRriderStatus.Controls.Add(this.pictureBox2);
            this.panelDeliveryRriderStatus.Controls.Add(this.pictureBox1);
            this.panelDeliveryRriderStatus.Controls.Add(this.label4);
            this.panelDeliveryRriderStatus.Location = new System.Drawing.Point(234, 235);
            this.panelDeliveryRriderStatus.Name = "panelDeliveryRriderStatus";
            this.panelDeliveryRriderStatus.Size = new System.Drawing.Size(271, 38);
            this.panelDeliveryRriderStatus.TabIndex = 59;
            // 
            // labelDeliveryRriderStatus
            // 
            this.labelDeliveryRriderStatus.AutoEllipsis = true;
            this.labelDeliveryRriderStatus.AutoSize = true;
            this.labelDeliveryRriderStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(241)))));
            this.labelDeliveryRriderStatus.Font = new System.Drawing.Font("NanumBarunGothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelDeliveryRriderStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.labelDeliveryRriderStatus.Location = new System.Drawing.Point(73, 0);
            this.labelDeliveryRriderStatus.MaximumSize = new System.Drawing.Size(198, 38);
            this.labelDeliveryRriderStatus.MinimumSize = new System.Drawing.Size(198, 38);
            this.labelDeliveryRriderStatus.Name = "labelDeliveryRriderStatus";
            this.labelDeliveryRriderStatus.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
            this.labelDeliveryRriderStatus.Size = new System.Drawing.Size(198, 38);
            this.labelDeliveryRriderStatus.TabIndex = 62;
            this.labelDeliveryRriderStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.pictureBox2.Location = new System.Drawing.Point(72, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(1, 38);
            this.pictureBox2.TabIndex = 61;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.pictureBox1.Location = new System.Drawing.Point(1, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1, 38);
            this.pictureBox1.TabIndex = 60;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(112)))), ((int)(((byte)(146)))));
            this.label4.Location = new System.Drawing.Point(2, 0);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.label4.Size = new System.Drawing.Size(69, 38);
            this.label4.TabIndex = 59;
            this.label4.Text = "기사상태";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBoxVerticalLine05
            // 
            this.pictureBoxVerticalLine05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.pictureBoxVerticalLine05.Location = new System.Drawing.Point(448, 131);
            this.pictureBoxVerticalLine05.Name = "pictureBoxVerticalLine05";
            this.pictureBoxVerticalLine05.Size = new System.Drawing.Size(1, 103);
            this.pictureBoxVerticalLine05.TabIndex = 54;
            this.pictureBoxVerticalLine05.TabStop = false;
            // 
            // pictureBoxOrderMenuHorizontalLine01
            // 
            this.pictureBoxOrderMenuHorizontalLine01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.pictureBoxOrderMenuHorizontalLine01.Location = new System.Drawing.Point(449, 182);
            this.pictureBoxOrderMenuHorizontalLine01.Name = "pictureBoxOrderMenuHorizontalLine01";
            this.pictureBoxOrderMenuHorizontalLine01.Size = new System.Drawing.Size(57, 1);
            this.pictureBoxOrderMenuHorizontalLine01.TabIndex = 49;
            this.pictureBoxOrderMenuHorizontalLine01.TabStop = false;
            // 
            // labelDeliveryChargeUnit
            // 
            this.labelDeliveryChargeUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.labelDeliveryChargeUnit.Location = new System.Drawing.Point(181, 235);
            this.labelDeliveryChargeUnit.Name = "labelDeliveryChargeUnit";
            this.labelDeliveryChargeUnit.Size = new System.Drawing.Size(41, 36);
            this.labelDeliveryChargeUnit.TabIndex = 48;
            this.labelDeliveryChargeUnit.Text = "원";
            this.labelDeliveryChargeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxHorizontalLine09
            // 
            this.pictureBoxHorizontalLine09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            this.pictureBoxHorizontalLine09.Location = new System.Drawing.Point(574, 45);
            this.pictureBoxHorizontalLine09.Name = "pictureBoxHorizontalLine09";
            this.pictureBoxHorizontalLine09.Size = new System.Drawing.Size(376, 1);
            this.pictureBoxHorizontalLine09.TabIndex = 47;
            this.pictureBoxHorizontalLine09.TabStop = false;
            // 
            // pictureBoxHorizontalLine08
            // 
            this.pictureBoxHorizontalLine08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.pictureBoxHorizontalLine08.Location = new System.Drawing.Point(0, 423);
            this.pictureBoxHorizontalLine08.Name = "pictureBoxHorizontalLine08";
            this.pictureBoxHorizontalLine08.Size = new System.Drawing.Size(570, 1);
            this.pictureBoxHorizontalLine08.TabIndex = 46;
            this.pictureBoxHorizontalLine08.TabStop = false;
            // 
            // pictureBoxHorizontalLine07
            // 
            this.pictureBoxHorizontalLine07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.pictureBoxHorizontalLine07.Location = new System.Drawing.Point(0, 378);
            this.pictureBoxHorizontalLine07.Name = "pictureBoxHorizontalLine07";
            this.pictureBoxHorizontalLine07.Size = new System.Drawing.Size(505, 1);
            this.pictureBoxHorizontalLine07.TabIndex = 45;
            this.pictureBoxHorizontalLine07.TabStop = false;
            // 
            // pictureBoxHorizontalLine06
            // 
            this.pictureBoxHorizontalLine06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.pictureBoxHorizontalLine06.Location = new System.Drawing.Point(0, 333);
            this.pictureBoxHorizontalLine06.Name = "pictureBoxHorizontalLine06";
            this.pictureBoxHorizontalLine06.Size = new System.Drawing.Size(505, 1);
            this.pictureBoxHorizontalLine06.TabIndex = 44;
            this.pictureBoxHorizontalLine06.TabStop = false;
            // 
            // pictureBoxHorizontalLine05
            // 
            this.pictureBoxHorizontalLine05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.pictureBoxHorizontalLine05.Location = new System.Drawing.Point(0, 273);
            this.pictureBoxHorizontalLine05.Name = "pictureBoxHorizontalLine05";
            this.pictureBoxHorizontalLine05.Size = new System.Drawing.Size(570, 4);
            this.pictureBoxHorizontalLine05.TabIndex = 43;
            this.pictureBoxHorizontalLine05.TabStop = false;
            // 
            // pictureBoxHorizontalLine04
            // 
            this.pictureBoxHorizontalLine04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.pictureBoxHorizontalLine04.Location = new System.Drawing.Point(0, 234);
            this.pictureBoxHorizontalLine04.Name = "pictureBoxHorizontalLine04";
            this.pictureBoxHorizontalLine04.Size = new System.Drawing.Size(505, 1);
            this.pictureBoxHorizontalLine04.TabIndex = 42;
            this.pictureBoxHorizontalLine04.TabStop = false;
            // 
            // pictureBoxHorizontalLine03
            // 
            this.pictureBoxHorizontalLine03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.pictureBoxHorizontalLine03.Location = new System.Drawing.Point(0, 130);
            this.pictureBoxHorizontalLine03.Name = "pictureBoxHorizontalLine03";
            this.pictureBoxHorizontalLine03.Size = new System.Drawing.Size(505, 1);
            this.pictureBoxHorizontalLine03.TabIndex = 41;
            this.pictureBoxHorizontalLine03.TabStop = false;
            // 
            // pictureBoxHorizontalLine02
            // 
            this.pictureBoxHorizontalLine02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.pictureBoxHorizontalLine02.Location = new System.Drawing.Point(0, 91);
            this.pictureBoxHorizontalLine02.Name = "pictureBoxHorizontalLine02";
            this.pictureBoxHorizontalLine02.Size = new System.Drawing.Size(505, 1);
            this.pictureBoxHorizontalLine02.TabIndex = 37;
            this.pictureBoxHorizontalLine02.TabStop = false;
            // 
            // pictureBoxHorizontalLine01
            // 
            this.pictureBoxHorizontalLine01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.pictureBoxHorizontalLine01.Location = new System.Drawing.Point(0, 52);
            this.pictureBoxHorizontalLine01.Name = "pictureBoxHorizontalLine01";
            this.pictureBoxHorizontalLine01.Size = new System.Drawing.Size(505, 1);
            this.pictureBoxHorizontalLine01.TabIndex = 36;
            this.pictureBoxHorizontalLine01.TabStop = false;
            // 
            // pictureBoxVerticalLine02
            // 
            this.pictureBoxVerticalLine02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.pictureBoxVerticalLine02.Location = new System.Drawing.Point(505, 0);
            this.pictureBoxVerticalLine02.Name = "pictureBoxVerticalLine02";
            this.pictureBoxVerticalLine02.Size = new System.Drawing.Size(1, 424);
            this.pictureBoxVerticalLine02.TabIndex = 35;
            this.pictureBoxVerticalLine02.TabStop = false;
            // 
            // pictureBoxVerticalLine03
            // 
            this.pictureBoxVerticalLine03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            this.pictureBoxVerticalLine03.Location = new System.Drawing.Point(570, 0);
            this.pictureBoxVerticalLine03.Name = "pictureBoxVerticalLine03";
            this.pictureBoxVerticalLine03.Size = new System.Drawing.Size(4, 424);
            this.pictureBoxVerticalLine03.TabIndex = 34;
            this.pictureBoxVerticalLine03.TabStop = false;
            // 
            // pictureBoxVerticalLine01
            // 
            this.pictureBoxVerticalLine01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(194)))), ((int)(((byte)(206)))));
            this.pictureBoxVerticalLine01.Location = new System.Drawing.Point(93, 0);
            this.pictureBoxVerticalLine01.Name = "pictureBoxVerticalLine01";
            this.pictureBoxVerticalLine01.Size = new System.Drawing.Size(1, 424);
            this.pictureBoxVerticalLine01.TabIndex = 33;
            this.pictureBoxVerticalLine01.TabStop = false;
            // 
            // buttonMap
            // 
            this.buttonMap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.buttonMap.Checked = false;
            this.buttonMap.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonMap.DisabledImage = null;
            this.buttonMap.DownImage = null;
            this.buttonMap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(134)))), ((int)(((byte)(155)))));
            this.buttonMap.HoverImage = null;
            this.buttonMap.ImageButton = null;
            this.buttonMap.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonMap.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonMap.InitialBounds = new System.Drawing.Rectangle(762, 0, 188, 45);
            this.buttonMap.Location = new System.Drawing.Point(762, 0);
            this.buttonMap.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonMap.Name = "buttonMap";
            this.buttonMap.NormalImage = null;
            this.buttonMap.Size = new System.Drawing.Size(188, 45);
            this.buttonMap.TabIndex = 31;
            this.buttonMap.TabStop = false;
            this.buttonMap.Text = "지도";
            this.buttonMap.TextMarginX = 0;
            this.buttonMap.TextMarginY = 0;
            this.buttonMap.Click += new System.EventHandler(this.buttonMap_Click);
            // 
            // buttonProgressStatus
            // 
            this.buttonProgressStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(229)))), ((int)(((byte)(235)))));
            this.buttonProgressStatus.Checked = false;
            this.buttonProgressStatus.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonProgressStatus.DisabledImage = null;
            this.buttonProgressStatus.DownImage = null;
            this.buttonProgressStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(134)))), ((int)(((byte)(155)))));
            this.buttonProgressStatus.HoverImage = null;
            this.buttonProgressStatus.ImageButton = null;
            this.buttonProgressStatus.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonProgressStatus.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonProgressStatus.InitialBounds = new System.Drawing.Rectangle(574, 0, 188, 45);
            this.buttonProgressStatus.Location = new System.Drawing.Point(574, 0);
            this.buttonProgressStatus.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonProgressStatus.Name = "buttonProgressStatus";
            this.buttonProgressStatus.NormalImage = null;
            this.buttonProgressStatus.Size = new System.Drawing.Size(188, 45);
            this.buttonProgressStatus.TabIndex = 30;
            this.buttonProgressStatus.TabStop = false;
            this.buttonProgressStatus.Text = "진행상태";
            this.buttonProgressStatus.TextMarginX = 0;
            this.buttonProgressStatus.TextMarginY = 0;
            this.buttonProgressStatus.Click += new System.EventHandler(this.buttonProgressStatus_Click);
            // 
            // buttonDeliveryAgencyCallModify
            // 
            this.buttonDeliveryAgencyCallModify.Checked = false;
            this.buttonDeliveryAgencyCallModify.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonDeliveryAgencyCallModify.DisabledImage = null;
            this.buttonDeliveryAgencyCallModify.DownImage = null;
            this.buttonDeliveryAgencyCallModify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(139)))), ((int)(((byte)(150)))));
            this.buttonDeliveryAgencyCallModify.HoverImage = null;
            this.buttonDeliveryAgencyCallModify.ImageButton = null;
            this.buttonDeliveryAgencyCallModify.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonDeliveryAgencyCallModify.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDeliveryAgencyCallModify.InitialBounds = new System.Drawing.Rectangle(512, 322, 52, 57);
            this.buttonDeliveryAgencyCallModify.Location = new System.Drawing.Point(512, 322);
            this.buttonDeliveryAgencyCallModify.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDeliveryAgencyCallModify.Name = "buttonDeliveryAgencyCallModify";
            this.buttonDeliveryAgencyCallModify.NormalImage = null;
            this.buttonDeliveryAgencyCallModify.Size = new System.Drawing.Size(52, 57);
            this.buttonDeliveryAgencyCallModify.TabIndex = 29;
            this.buttonDeliveryAgencyCallModify.TabStop = false;
            this.buttonDeliveryAgencyCallModify.Text = "수정";
            this.buttonDeliveryAgencyCallModify.TextMarginX = 0;
            this.buttonDeliveryAgencyCallModify.TextMarginY = 0;
            this.buttonDeliveryAgencyCallModify.Click += new System.EventHandler(this.buttonDeliveryAgencyCallModify_Click);
            // 
            // buttonMemoClear
            // 
            this.buttonMemoClear.Checked = false;
            this.buttonMemoClear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonMemoClear.DisabledImage = null;
            this.buttonMemoClear.DownImage = null;
            this.buttonMemoClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(123)))), ((int)(((byte)(154)))));
            this.buttonMemoClear.HoverImage = null;
            this.buttonMemoClear.ImageButton = null;
            this.buttonMemoClear.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonMemoClear.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonMemoClear.InitialBounds = new System.Drawing.Rectangle(450, 385, 50, 33);
            this.buttonMemoClear.Location = new System.Drawing.Point(450, 385);
            this.buttonMemoClear.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonMemoClear.Name = "buttonMemoClear";
            this.buttonMemoClear.NormalImage = null;
            this.buttonMemoClear.Size = new System.Drawing.Size(50, 33);
            this.buttonMemoClear.TabIndex = 28;
            this.buttonMemoClear.TabStop = false;
            this.buttonMemoClear.Text = "삭제";
            this.buttonMemoClear.TextMarginX = 0;
            this.buttonMemoClear.TextMarginY = 0;
            this.buttonMemoClear.Click += new System.EventHandler(this.buttonMemoClear_Click);
            // 
            // textBoxDeliveryCallMemo
            // 
            this.textBoxDeliveryCallMemo.Location = new System.Drawing.Point(103, 383);
            this.textBoxDeliveryCallMemo.Multiline = true;
            this.textBoxDeliveryCallMemo.Name = "textBoxDeliveryCallMemo";
            this.textBoxDeliveryCallMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDeliveryCallMemo.Size = new System.Drawing.Size(343, 36);
            this.textBoxDeliveryCallMemo.TabIndex = 27;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(112)))), ((int)(((byte)(146)))));
            this.label14.Location = new System.Drawing.Point(1, 379);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(5);
            this.label14.Size = new System.Drawing.Size(91, 42);
            this.label14.TabIndex = 26;
            this.label14.Text = "특이사항";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxDeliveryCallPhone
            // 
            this.textBoxDeliveryCallPhone.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxDeliveryCallPhone.Location = new System.Drawing.Point(103, 343);
            this.textBoxDeliveryCallPhone.Name = "textBoxDeliveryCallPhone";
            this.textBoxDeliveryCallPhone.Size = new System.Drawing.Size(204, 26);
            this.textBoxDeliveryCallPhone.TabIndex = 25;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(112)))), ((int)(((byte)(146)))));
            this.label13.Location = new System.Drawing.Point(1, 334);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(5);
            this.label13.Size = new System.Drawing.Size(91, 42);
            this.label13.TabIndex = 24;
            this.label13.Text = "배달연락처";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCookingTimeTitle
            // 
            this.labelCookingTimeTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(233)))), ((int)(((byte)(236)))));
            this.labelCookingTimeTitle.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelCookingTimeTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(112)))), ((int)(((byte)(146)))));
            this.labelCookingTimeTitle.Location = new System.Drawing.Point(1, 277);
            this.labelCookingTimeTitle.Name = "labelCookingTimeTitle";
            this.labelCookingTimeTitle.Padding = new System.Windows.Forms.Padding(5);
            this.labelCookingTimeTitle.Size = new System.Drawing.Size(92, 55);
            this.labelCookingTimeTitle.TabIndex = 14;
            this.labelCookingTimeTitle.Text = "조리시간";
            this.labelCookingTimeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDeliveryCharge
            // 
            this.labelDeliveryCharge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(77)))), ((int)(((byte)(30)))));
            this.labelDeliveryCharge.Location = new System.Drawing.Point(94, 235);
            this.labelDeliveryCharge.Name = "labelDeliveryCharge";
            this.labelDeliveryCharge.Size = new System.Drawing.Size(92, 36);
            this.labelDeliveryCharge.TabIndex = 13;
            this.labelDeliveryCharge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(112)))), ((int)(((byte)(146)))));
            this.label10.Location = new System.Drawing.Point(1, 235);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(5);
            this.label10.Size = new System.Drawing.Size(91, 36);
            this.label10.TabIndex = 12;
            this.label10.Text = "배달료";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonOrderListDown
            // 
            this.buttonOrderListDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(233)))), ((int)(((byte)(236)))));
            this.buttonOrderListDown.Checked = false;
            this.buttonOrderListDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOrderListDown.DisabledImage = null;
            this.buttonOrderListDown.DownImage = null;
            this.buttonOrderListDown.HoverImage = null;
            this.buttonOrderListDown.ImageButton = null;
            this.buttonOrderListDown.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonOrderListDown.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonOrderListDown.InitialBounds = new System.Drawing.Rectangle(449, 183, 56, 51);
            this.buttonOrderListDown.Location = new System.Drawing.Point(449, 183);
            this.buttonOrderListDown.Margin = new System.Windows.Forms.Padding(0);
            this.buttonOrderListDown.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonOrderListDown.Name = "buttonOrderListDown";
            this.buttonOrderListDown.NormalImage = null;
            this.buttonOrderListDown.Size = new System.Drawing.Size(56, 51);
            this.buttonOrderListDown.TabIndex = 11;
            this.buttonOrderListDown.TabStop = false;
            this.buttonOrderListDown.Text = "down";
            this.buttonOrderListDown.TextMarginX = 0;
            this.buttonOrderListDown.TextMarginY = 0;
            this.buttonOrderListDown.Click += new System.EventHandler(this.buttonOrderListDown_Click);
            // 
            // buttonOrderListUp
            // 
            this.buttonOrderListUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(233)))), ((int)(((byte)(236)))));
            this.buttonOrderListUp.Checked = false;
            this.buttonOrderListUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOrderListUp.DisabledImage = null;
            this.buttonOrderListUp.DownImage = null;
            this.buttonOrderListUp.HoverImage = null;
            this.buttonOrderListUp.ImageButton = null;
            this.buttonOrderListUp.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonOrderListUp.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonOrderListUp.InitialBounds = new System.Drawing.Rectangle(449, 131, 56, 51);
            this.buttonOrderListUp.Location = new System.Drawing.Point(449, 131);
            this.buttonOrderListUp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonOrderListUp.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonOrderListUp.Name = "buttonOrderListUp";
            this.buttonOrderListUp.NormalImage = null;
            this.buttonOrderListUp.Size = new System.Drawing.Size(56, 51);
            this.buttonOrderListUp.TabIndex = 10;
            this.buttonOrderListUp.TabStop = false;
            this.buttonOrderListUp.Text = "up";
            this.buttonOrderListUp.TextMarginX = 0;
            this.buttonOrderListUp.TextMarginY = 0;
            this.buttonOrderListUp.Click += new System.EventHandler(this.buttonOrderListUp_Click);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(233)))), ((int)(((byte)(236)))));
            this.label9.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(112)))), ((int)(((byte)(146)))));
            this.label9.Location = new System.Drawing.Point(1, 131);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(5);
            this.label9.Size = new System.Drawing.Size(92, 102);
            this.label9.TabIndex = 8;
            this.label9.Text = "주문정보";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPaymentMethod
            // 
            this.labelPaymentMethod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.labelPaymentMethod.Location = new System.Drawing.Point(211, 92);
            this.labelPaymentMethod.Name = "labelPaymentMethod";
            this.labelPaymentMethod.Size = new System.Drawing.Size(288, 36);
            this.labelPaymentMethod.TabIndex = 7;
            this.labelPaymentMethod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.label7.Location = new System.Drawing.Point(181, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 36);
            this.label7.TabIndex = 6;
            this.label7.Text = "원  | ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAmount
            // 
            this.labelAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(77)))), ((int)(((byte)(30)))));
            this.labelAmount.Location = new System.Drawing.Point(94, 92);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(92, 36);
            this.labelAmount.TabIndex = 5;
            this.labelAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(112)))), ((int)(((byte)(146)))));
            this.label5.Location = new System.Drawing.Point(1, 92);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(5);
            this.label5.Size = new System.Drawing.Size(91, 36);
            this.label5.TabIndex = 4;
            this.label5.Text = "결제";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPhoneOrder
            // 
            this.labelPhoneOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(233)))), ((int)(((byte)(236)))));
            this.labelPhoneOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.labelPhoneOrder.Location = new System.Drawing.Point(94, 53);
            this.labelPhoneOrder.Name = "labelPhoneOrder";
            this.labelPhoneOrder.Padding = new System.Windows.Forms.Padding(10);
            this.labelPhoneOrder.Size = new System.Drawing.Size(409, 36);
            this.labelPhoneOrder.TabIndex = 3;
            this.labelPhoneOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(233)))), ((int)(((byte)(236)))));
            this.label3.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(112)))), ((int)(((byte)(146)))));
            this.label3.Location = new System.Drawing.Point(1, 53);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(5);
            this.label3.Size = new System.Drawing.Size(92, 37);
            this.label3.TabIndex = 2;
            this.label3.Text = "연락처";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAddress
            // 
            this.labelAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.labelAddress.Location = new System.Drawing.Point(94, 1);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Padding = new System.Windows.Forms.Padding(10);
            this.labelAddress.Size = new System.Drawing.Size(409, 50);
            this.labelAddress.TabIndex = 1;
            this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(112)))), ((int)(((byte)(146)))));
            this.label1.Location = new System.Drawing.Point(1, 1);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5);
            this.label1.Size = new System.Drawing.Size(91, 50);
            this.label1.TabIndex = 0;
            this.label1.Text = "주소";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelProgressStatus
            // 
            this.panelProgressStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.panelProgressStatus.Controls.Add(this.pictureBoxHorizontalLine19);
            this.panelProgressStatus.Controls.Add(this.pictureBoxHorizontalLine18);
            this.panelProgressStatus.Controls.Add(this.pictureBoxHorizontalLine17);
            this.panelProgressStatus.Controls.Add(this.pictureBoxHorizontalLine16);
            this.panelProgressStatus.Controls.Add(this.pictureBoxHorizontalLine15);
            this.panelProgressStatus.Controls.Add(this.pictureBoxHorizontalLine14);
            this.panelProgressStatus.Controls.Add(this.pictureBoxHorizontalLine13);
            this.panelProgressStatus.Controls.Add(this.pictureBoxHorizontalLine12);
            this.panelProgressStatus.Controls.Add(this.pictureBoxHorizontalLine11);
            this.panelProgressStatus.Controls.Add(this.pictureBoxHorizontalLine10);
            this.panelProgressStatus.Controls.Add(this.labelDeliveryCallStatusCancel);
            this.panelProgressStatus.Controls.Add(this.label32);
            this.panelProgressStatus.Controls.Add(this.pictureBoxProgressStatus05);
            this.panelProgressStatus.Controls.Add(this.labelDeliveryCallStatusComplete);
            this.panelProgressStatus.Controls.Add(this.label30);
            this.panelProgressStatus.Controls.Add(this.pictureBoxProgressStatus04);
            this.panelProgressStatus.Controls.Add(this.labelDeliveryCallStatusPickup);
            this.panelProgressStatus.Controls.Add(this.label28);
            this.panelProgressStatus.Controls.Add(this.pictureBoxProgressStatus03);
            this.panelProgressStatus.Controls.Add(this.labelDeliveryCallStatusAssign);
            this.panelProgressStatus.Controls.Add(this.label26);
            this.panelProgressStatus.Controls.Add(this.pictureBoxProgressStatus02);
            this.panelProgressStatus.Controls.Add(this.labelDeliveryCallStatusRegister);
            this.panelProgressStatus.Controls.Add(this.label23);
            this.panelProgressStatus.Controls.Add(this.pictureBoxProgressStatus01);
            this.panelProgressStatus.Controls.Add(this.labelDeliveryManPhone);
            this.panelProgressStatus.Controls.Add(this.label21);
            this.panelProgressStatus.Controls.Add(this.labelDeliveryManName);
            this.panelProgressStatus.Controls.Add(this.label19);
            this.panelProgressStatus.Controls.Add(this.labelDeliveryChargeUnit2);
            this.panelProgressStatus.Controls.Add(this.labelDeliveryCharge2);
            this.panelProgressStatus.Controls.Add(this.label16);
            this.panelProgressStatus.Controls.Add(this.labelDeliveryCallNo);
            this.panelProgressStatus.Controls.Add(this.label6);
            this.panelProgressStatus.Controls.Add(this.labelOrderNo);
            this.panelProgressStatus.Controls.Add(this.label2);
            this.panelProgressStatus.Controls.Add(this.pictureBoxVerticalLine04);
            this.panelProgressStatus.Location = new System.Drawing.Point(574, 46);
            this.panelProgressStatus.Margin = new System.Windows.Forms.Padding(0);
            this.panelProgressStatus.Name = "panelProgressStatus";
            this.panelProgressStatus.Size = new System.Drawing.Size(377, 378);
            this.panelProgressStatus.TabIndex = 51;
            // 
            // pictureBoxHorizontalLine19
            // 
            this.pictureBoxHorizontalLine19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            this.pictureBoxHorizontalLine19.Location = new System.Drawing.Point(0, 377);
            this.pictureBoxHorizontalLine19.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxHorizontalLine19.Name = "pictureBoxHorizontalLine19";
            this.pictureBoxHorizontalLine19.Size = new System.Drawing.Size(377, 1);
            this.pictureBoxHorizontalLine19.TabIndex = 85;
            this.pictureBoxHorizontalLine19.TabStop = false;
            // 
            // pictureBoxHorizontalLine18
            // 
            this.pictureBoxHorizontalLine18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            this.pictureBoxHorizontalLine18.Location = new System.Drawing.Point(0, 336);
            this.pictureBoxHorizontalLine18.Name = "pictureBoxHorizontalLine18";
            this.pictureBoxHorizontalLine18.Size = new System.Drawing.Size(377, 1);
            this.pictureBoxHorizontalLine18.TabIndex = 84;
            this.pictureBoxHorizontalLine18.TabStop = false;
            // 
            // pictureBoxHorizontalLine17
            // 
            this.pictureBoxHorizontalLine17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            this.pictureBoxHorizontalLine17.Location = new System.Drawing.Point(0, 295);
            this.pictureBoxHorizontalLine17.Name = "pictureBoxHorizontalLine17";
            this.pictureBoxHorizontalLine17.Size = new System.Drawing.Size(377, 1);
            this.pictureBoxHorizontalLine17.TabIndex = 83;
            this.pictureBoxHorizontalLine17.TabStop = false;
            // 
            // pictureBoxHorizontalLine16
            // 
            this.pictureBoxHorizontalLine16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            this.pictureBoxHorizontalLine16.Location = new System.Drawing.Point(0, 254);
            this.pictureBoxHorizontalLine16.Name = "pictureBoxHorizontalLine16";
            this.pictureBoxHorizontalLine16.Size = new System.Drawing.Size(377, 1);
            this.pictureBoxHorizontalLine16.TabIndex = 82;
            this.pictureBoxHorizontalLine16.TabStop = false;
            // 
            // pictureBoxHorizontalLine15
            // 
            this.pictureBoxHorizontalLine15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            this.pictureBoxHorizontalLine15.Location = new System.Drawing.Point(0, 213);
            this.pictureBoxHorizontalLine15.Name = "pictureBoxHorizontalLine15";
            this.pictureBoxHorizontalLine15.Size = new System.Drawing.Size(377, 1);
            this.pictureBoxHorizontalLine15.TabIndex = 81;
            this.pictureBoxHorizontalLine15.TabStop = false;
            // 
            // pictureBoxHorizontalLine14
            // 
            this.pictureBoxHorizontalLine14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            this.pictureBoxHorizontalLine14.Location = new System.Drawing.Point(0, 172);
            this.pictureBoxHorizontalLine14.Name = "pictureBoxHorizontalLine14";
            this.pictureBoxHorizontalLine14.Size = new System.Drawing.Size(377, 4);
            this.pictureBoxHorizontalLine14.TabIndex = 80;
            this.pictureBoxHorizontalLine14.TabStop = false;
            // 
            // pictureBoxHorizontalLine13
            // 
            this.pictureBoxHorizontalLine13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            this.pictureBoxHorizontalLine13.Location = new System.Drawing.Point(0, 135);
            this.pictureBoxHorizontalLine13.Name = "pictureBoxHorizontalLine13";
            this.pictureBoxHorizontalLine13.Size = new System.Drawing.Size(377, 1);
            this.pictureBoxHorizontalLine13.TabIndex = 79;
            this.pictureBoxHorizontalLine13.TabStop = false;
            // 
            // pictureBoxHorizontalLine12
            // 
            this.pictureBoxHorizontalLine12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            this.pictureBoxHorizontalLine12.Location = new System.Drawing.Point(0, 101);
            this.pictureBoxHorizontalLine12.Name = "pictureBoxHorizontalLine12";
            this.pictureBoxHorizontalLine12.Size = new System.Drawing.Size(377, 1);
            this.pictureBoxHorizontalLine12.TabIndex = 78;
            this.pictureBoxHorizontalLine12.TabStop = false;
            // 
            // pictureBoxHorizontalLine11
            // 
            this.pictureBoxHorizontalLine11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            this.pictureBoxHorizontalLine11.Location = new System.Drawing.Point(0, 67);
            this.pictureBoxHorizontalLine11.Name = "pictureBoxHorizontalLine11";
            this.pictureBoxHorizontalLine11.Size = new System.Drawing.Size(377, 1);
            this.pictureBoxHorizontalLine11.TabIndex = 77;
            this.pictureBoxHorizontalLine11.TabStop = false;
            // 
            // pictureBoxHorizontalLine10
            // 
            this.pictureBoxHorizontalLine10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            this.pictureBoxHorizontalLine10.Location = new System.Drawing.Point(0, 33);
            this.pictureBoxHorizontalLine10.Name = "pictureBoxHorizontalLine10";
            this.pictureBoxHorizontalLine10.Size = new System.Drawing.Size(377, 1);
            this.pictureBoxHorizontalLine10.TabIndex = 53;
            this.pictureBoxHorizontalLine10.TabStop = false;
            // 
            // labelDeliveryCallStatusCancel
            // 
            this.labelDeliveryCallStatusCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(241)))));
            this.labelDeliveryCallStatusCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.labelDeliveryCallStatusCancel.Location = new System.Drawing.Point(110, 337);
            this.labelDeliveryCallStatusCancel.Margin = new System.Windows.Forms.Padding(0);
            this.labelDeliveryCallStatusCancel.Name = "labelDeliveryCallStatusCancel";
            this.labelDeliveryCallStatusCancel.Padding = new System.Windows.Forms.Padding(10);
            this.labelDeliveryCallStatusCancel.Size = new System.Drawing.Size(266, 40);
            this.labelDeliveryCallStatusCancel.TabIndex = 76;
            this.labelDeliveryCallStatusCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(96)))), ((int)(((byte)(139)))));
            this.label32.Location = new System.Drawing.Point(49, 337);
            this.label32.Margin = new System.Windows.Forms.Padding(0);
            this.label32.Name = "label32";
            this.label32.Padding = new System.Windows.Forms.Padding(5);
            this.label32.Size = new System.Drawing.Size(47, 40);
            this.label32.TabIndex = 75;
            this.label32.Text = "취소";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxProgressStatus05
            // 
            this.pictureBoxProgressStatus05.Location = new System.Drawing.Point(18, 345);
            this.pictureBoxProgressStatus05.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxProgressStatus05.Name = "pictureBoxProgressStatus05";
            this.pictureBoxProgressStatus05.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxProgressStatus05.TabIndex = 74;
            this.pictureBoxProgressStatus05.TabStop = false;
            // 
            // labelDeliveryCallStatusComplete
            // 
            this.labelDeliveryCallStatusComplete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(241)))));
            this.labelDeliveryCallStatusComplete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.labelDeliveryCallStatusComplete.Location = new System.Drawing.Point(110, 296);
            this.labelDeliveryCallStatusComplete.Margin = new System.Windows.Forms.Padding(0);
            this.labelDeliveryCallStatusComplete.Name = "labelDeliveryCallStatusComplete";
            this.labelDeliveryCallStatusComplete.Padding = new System.Windows.Forms.Padding(10);
            this.labelDeliveryCallStatusComplete.Size = new System.Drawing.Size(266, 40);
            this.labelDeliveryCallStatusComplete.TabIndex = 73;
            this.labelDeliveryCallStatusComplete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(96)))), ((int)(((byte)(139)))));
            this.label30.Location = new System.Drawing.Point(49, 296);
            this.label30.Margin = new System.Windows.Forms.Padding(0);
            this.label30.Name = "label30";
            this.label30.Padding = new System.Windows.Forms.Padding(5);
            this.label30.Size = new System.Drawing.Size(47, 40);
            this.label30.TabIndex = 72;
            this.label30.Text = "완료";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxProgressStatus04
            // 
            this.pictureBoxProgressStatus04.Location = new System.Drawing.Point(18, 304);
            this.pictureBoxProgressStatus04.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxProgressStatus04.Name = "pictureBoxProgressStatus04";
            this.pictureBoxProgressStatus04.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxProgressStatus04.TabIndex = 71;
            this.pictureBoxProgressStatus04.TabStop = false;
            // 
            // labelDeliveryCallStatusPickup
            // 
            this.labelDeliveryCallStatusPickup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(241)))));
            this.labelDeliveryCallStatusPickup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.labelDeliveryCallStatusPickup.Location = new System.Drawing.Point(110, 255);
            this.labelDeliveryCallStatusPickup.Margin = new System.Windows.Forms.Padding(0);
            this.labelDeliveryCallStatusPickup.Name = "labelDeliveryCallStatusPickup";
            this.labelDeliveryCallStatusPickup.Padding = new System.Windows.Forms.Padding(10);
            this.labelDeliveryCallStatusPickup.Size = new System.Drawing.Size(266, 40);
            this.labelDeliveryCallStatusPickup.TabIndex = 70;
            this.labelDeliveryCallStatusPickup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(96)))), ((int)(((byte)(139)))));
            this.label28.Location = new System.Drawing.Point(49, 255);
            this.label28.Margin = new System.Windows.Forms.Padding(0);
            this.label28.Name = "label28";
            this.label28.Padding = new System.Windows.Forms.Padding(5);
            this.label28.Size = new System.Drawing.Size(47, 40);
            this.label28.TabIndex = 69;
            this.label28.Text = "픽업";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxProgressStatus03
            // 
            this.pictureBoxProgressStatus03.Location = new System.Drawing.Point(18, 263);
            this.pictureBoxProgressStatus03.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxProgressStatus03.Name = "pictureBoxProgressStatus03";
            this.pictureBoxProgressStatus03.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxProgressStatus03.TabIndex = 68;
            this.pictureBoxProgressStatus03.TabStop = false;
            // 
            // labelDeliveryCallStatusAssign
            // 
            this.labelDeliveryCallStatusAssign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(241)))));
            this.labelDeliveryCallStatusAssign.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.labelDeliveryCallStatusAssign.Location = new System.Drawing.Point(110, 214);
            this.labelDeliveryCallStatusAssign.Margin = new System.Windows.Forms.Padding(0);
            this.labelDeliveryCallStatusAssign.Name = "labelDeliveryCallStatusAssign";
            this.labelDeliveryCallStatusAssign.Padding = new System.Windows.Forms.Padding(10);
            this.labelDeliveryCallStatusAssign.Size = new System.Drawing.Size(266, 40);
            this.labelDeliveryCallStatusAssign.TabIndex = 67;
            this.labelDeliveryCallStatusAssign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(96)))), ((int)(((byte)(139)))));
            this.label26.Location = new System.Drawing.Point(49, 214);
            this.label26.Margin = new System.Windows.Forms.Padding(0);
            this.label26.Name = "label26";
            this.label26.Padding = new System.Windows.Forms.Padding(5);
            this.label26.Size = new System.Drawing.Size(47, 40);
            this.label26.TabIndex = 66;
            this.label26.Text = "배정";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxProgressStatus02
            // 
            this.pictureBoxProgressStatus02.Location = new System.Drawing.Point(18, 222);
            this.pictureBoxProgressStatus02.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxProgressStatus02.Name = "pictureBoxProgressStatus02";
            this.pictureBoxProgressStatus02.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxProgressStatus02.TabIndex = 65;
            this.pictureBoxProgressStatus02.TabStop = false;
            // 
            // labelDeliveryCallStatusRegister
            // 
            this.labelDeliveryCallStatusRegister.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(241)))));
            this.labelDeliveryCallStatusRegister.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.labelDeliveryCallStatusRegister.Location = new System.Drawing.Point(110, 173);
            this.labelDeliveryCallStatusRegister.Margin = new System.Windows.Forms.Padding(0);
            this.labelDeliveryCallStatusRegister.Name = "labelDeliveryCallStatusRegister";
            this.labelDeliveryCallStatusRegister.Padding = new System.Windows.Forms.Padding(10);
            this.labelDeliveryCallStatusRegister.Size = new System.Drawing.Size(266, 40);
            this.labelDeliveryCallStatusRegister.TabIndex = 64;
            this.labelDeliveryCallStatusRegister.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(96)))), ((int)(((byte)(139)))));
            this.label23.Location = new System.Drawing.Point(49, 173);
            this.label23.Margin = new System.Windows.Forms.Padding(0);
            this.label23.Name = "label23";
            this.label23.Padding = new System.Windows.Forms.Padding(5);
            this.label23.Size = new System.Drawing.Size(47, 40);
            this.label23.TabIndex = 63;
            this.label23.Text = "등록";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxProgressStatus01
            // 
            this.pictureBoxProgressStatus01.Location = new System.Drawing.Point(18, 181);
            this.pictureBoxProgressStatus01.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxProgressStatus01.Name = "pictureBoxProgressStatus01";
            this.pictureBoxProgressStatus01.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxProgressStatus01.TabIndex = 62;
            this.pictureBoxProgressStatus01.TabStop = false;
            // 
            // labelDeliveryManPhone
            // 
            this.labelDeliveryManPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.labelDeliveryManPhone.Location = new System.Drawing.Point(110, 136);
            this.labelDeliveryManPhone.Margin = new System.Windows.Forms.Padding(0);
            this.labelDeliveryManPhone.Name = "labelDeliveryManPhone";
            this.labelDeliveryManPhone.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.labelDeliveryManPhone.Size = new System.Drawing.Size(266, 33);
            this.labelDeliveryManPhone.TabIndex = 61;
            this.labelDeliveryManPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(96)))), ((int)(((byte)(139)))));
            this.label21.Location = new System.Drawing.Point(0, 136);
            this.label21.Margin = new System.Windows.Forms.Padding(0);
            this.label21.Name = "label21";
            this.label21.Padding = new System.Windows.Forms.Padding(5);
            this.label21.Size = new System.Drawing.Size(109, 33);
            this.label21.TabIndex = 60;
            this.label21.Text = "기사 연락처";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDeliveryManName
            // 
            this.labelDeliveryManName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(241)))));
            this.labelDeliveryManName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.labelDeliveryManName.Location = new System.Drawing.Point(110, 102);
            this.labelDeliveryManName.Margin = new System.Windows.Forms.Padding(0);
            this.labelDeliveryManName.Name = "labelDeliveryManName";
            this.labelDeliveryManName.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.labelDeliveryManName.Size = new System.Drawing.Size(266, 33);
            this.labelDeliveryManName.TabIndex = 59;
            this.labelDeliveryManName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(241)))));
            this.label19.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(96)))), ((int)(((byte)(139)))));
            this.label19.Location = new System.Drawing.Point(0, 102);
            this.label19.Margin = new System.Windows.Forms.Padding(0);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(5);
            this.label19.Size = new System.Drawing.Size(109, 33);
            this.label19.TabIndex = 58;
            this.label19.Text = "담당기사";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDeliveryChargeUnit2
            // 
            this.labelDeliveryChargeUnit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.labelDeliveryChargeUnit2.Location = new System.Drawing.Point(210, 68);
            this.labelDeliveryChargeUnit2.Name = "labelDeliveryChargeUnit2";
            this.labelDeliveryChargeUnit2.Size = new System.Drawing.Size(19, 33);
            this.labelDeliveryChargeUnit2.TabIndex = 57;
            this.labelDeliveryChargeUnit2.Text = "원";
            this.labelDeliveryChargeUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDeliveryCharge2
            // 
            this.labelDeliveryCharge2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(77)))), ((int)(((byte)(30)))));
            this.labelDeliveryCharge2.Location = new System.Drawing.Point(110, 68);
            this.labelDeliveryCharge2.Name = "labelDeliveryCharge2";
            this.labelDeliveryCharge2.Size = new System.Drawing.Size(102, 33);
            this.labelDeliveryCharge2.TabIndex = 56;
            this.labelDeliveryCharge2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(96)))), ((int)(((byte)(139)))));
            this.label16.Location = new System.Drawing.Point(0, 68);
            this.label16.Margin = new System.Windows.Forms.Padding(0);
            this.label16.Name = "label16";
            this.label16.Padding = new System.Windows.Forms.Padding(5);
            this.label16.Size = new System.Drawing.Size(109, 33);
            this.label16.TabIndex = 55;
            this.label16.Text = "배달료";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDeliveryCallNo
            // 
            this.labelDeliveryCallNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(241)))));
            this.labelDeliveryCallNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.labelDeliveryCallNo.Location = new System.Drawing.Point(110, 34);
            this.labelDeliveryCallNo.Margin = new System.Windows.Forms.Padding(0);
            this.labelDeliveryCallNo.Name = "labelDeliveryCallNo";
            this.labelDeliveryCallNo.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.labelDeliveryCallNo.Size = new System.Drawing.Size(266, 33);
            this.labelDeliveryCallNo.TabIndex = 54;
            this.labelDeliveryCallNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(241)))));
            this.label6.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(96)))), ((int)(((byte)(139)))));
            this.label6.Location = new System.Drawing.Point(0, 34);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(5);
            this.label6.Size = new System.Drawing.Size(109, 33);
            this.label6.TabIndex = 53;
            this.label6.Text = "콜번호";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOrderNo
            // 
            this.labelOrderNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.labelOrderNo.Location = new System.Drawing.Point(110, 0);
            this.labelOrderNo.Margin = new System.Windows.Forms.Padding(0);
            this.labelOrderNo.Name = "labelOrderNo";
            this.labelOrderNo.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.labelOrderNo.Size = new System.Drawing.Size(266, 33);
            this.labelOrderNo.TabIndex = 52;
            this.labelOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(96)))), ((int)(((byte)(139)))));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(5);
            this.label2.Size = new System.Drawing.Size(109, 33);
            this.label2.TabIndex = 51;
            this.label2.Text = "주문번호";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBoxVerticalLine04
            // 
            this.pictureBoxVerticalLine04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(127)))), ((int)(((byte)(138)))));
            this.pictureBoxVerticalLine04.Location = new System.Drawing.Point(109, 0);
            this.pictureBoxVerticalLine04.Name = "pictureBoxVerticalLine04";
            this.pictureBoxVerticalLine04.Size = new System.Drawing.Size(1, 378);
            this.pictureBoxVerticalLine04.TabIndex = 50;
            this.pictureBoxVerticalLine04.TabStop = false;
            // 
            // panelMap
            // 
            this.panelMap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.panelMap.Controls.Add(this.labelMapIENotSupport);
            this.panelMap.Controls.Add(this.webBrowserMap);
            this.panelMap.Location = new System.Drawing.Point(574, 46);
            this.panelMap.Name = "panelMap";
            this.panelMap.Size = new System.Drawing.Size(377, 377);
            this.panelMap.TabIndex = 52;
            // 
            // labelMapIENotSupport
            // 
            this.labelMapIENotSupport.AutoSize = true;
            this.labelMapIENotSupport.Location = new System.Drawing.Point(40, 160);
            this.labelMapIENotSupport.Name = "labelMapIENotSupport";
            this.labelMapIENotSupport.Size = new System.Drawing.Size(297, 30);
            this.labelMapIENotSupport.TabIndex = 1;
            this.labelMapIENotSupport.Text = "네이버 지도는 Internet Explorer 11부터 지원됩니다.\r\nInternet Explorer 11이상 설치 후 사용하십시오." +
    "";
            this.labelMapIENotSupport.Visible = false;
            // 
            // webBrowserMap
            // 
            this.webBrowserMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserMap.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserMap.Location = new System.Drawing.Point(0, 0);
            this.webBrowserMap.Margin = new System.Windows.Forms.Padding(0);
            this.webBrowserMap.MinimumSize = new System.Drawing.Size(377, 377);
            this.webBrowserMap.Name = "webBrowserMap";
            this.webBrowserMap.ScriptErrorsSuppressed = true;
            this.webBrowserMap.ScrollBarsEnabled = false;
            this.webBrowserMap.Size = new System.Drawing.Size(377, 377);
            this.webBrowserMap.TabIndex = 0;
            this.webBrowserMap.WebBrowserShortcutsEnabled = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(233)))), ((int)(((byte)(236)))));
            this.panel1.Controls.Add(this.buttonCookingTimeMin60);
            this.panel1.Controls.Add(this.buttonCookingTimeMin50);
            this.panel1.Controls.Add(this.buttonCookingTimeMin45);
            this.panel1.Controls.Add(this.buttonCookingTimeImmediately);
            this.panel1.Controls.Add(this.buttonCookingTimeMin5);
            this.panel1.Controls.Add(this.buttonCookingTimeMin10);
            this.panel1.Controls.Add(this.buttonCookingTimeMin15);
            this.panel1.Controls.Add(this.buttonCookingTimeMin20);
            this.panel1.Controls.Add(this.buttonCookingTimeMin25);
            this.panel1.Controls.Add(this.buttonCookingTimeMin30);
            this.panel1.Controls.Add(this.buttonCookingTimeMin35);
            this.panel1.Controls.Add(this.buttonCookingTimeMin40);
            this.panel1.Location = new System.Drawing.Point(94, 277);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(412, 55);
            this.panel1.TabIndex = 53;
            // 
            // buttonCookingTimeMin60
            // 
            this.buttonCookingTimeMin60.BackColor = System.Drawing.Color.White;
            this.buttonCookingTimeMin60.Checked = false;
            this.buttonCookingTimeMin60.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCookingTimeMin60.DisabledImage = null;
            this.buttonCookingTimeMin60.DownImage = null;
            this.buttonCookingTimeMin60.Enabled = false;
            this.buttonCookingTimeMin60.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(119)))), ((int)(((byte)(145)))));
            this.buttonCookingTimeMin60.HoverImage = null;
            this.buttonCookingTimeMin60.ImageButton = null;
            this.buttonCookingTimeMin60.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonCookingTimeMin60.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin60.InitialBounds = new System.Drawing.Rectangle(454, 282, 42, 48);
            this.buttonCookingTimeMin60.Location = new System.Drawing.Point(378, 4);
            this.buttonCookingTimeMin60.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin60.Name = "buttonCookingTimeMin60";
            this.buttonCookingTimeMin60.NormalImage = null;
            this.buttonCookingTimeMin60.Size = new System.Drawing.Size(30, 48);
            this.buttonCookingTimeMin60.TabIndex = 26;
            this.buttonCookingTimeMin60.TabStop = false;
            this.buttonCookingTimeMin60.Tag = 60;
            this.buttonCookingTimeMin60.Text = "60";
            this.buttonCookingTimeMin60.TextMarginX = 0;
            this.buttonCookingTimeMin60.TextMarginY = 0;
            this.buttonCookingTimeMin60.Click += new System.EventHandler(this.buttonCookingTime_Click);
            // 
            // buttonCookingTimeMin50
            // 
            this.buttonCookingTimeMin50.BackColor = System.Drawing.Color.White;
            this.buttonCookingTimeMin50.Checked = false;
            this.buttonCookingTimeMin50.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCookingTimeMin50.DisabledImage = null;
            this.buttonCookingTimeMin50.DownImage = null;
            this.buttonCookingTimeMin50.Enabled = false;
            this.buttonCookingTimeMin50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(119)))), ((int)(((byte)(145)))));
            this.buttonCookingTimeMin50.HoverImage = null;
            this.buttonCookingTimeMin50.ImageButton = null;
            this.buttonCookingTimeMin50.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonCookingTimeMin50.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin50.InitialBounds = new System.Drawing.Rectangle(454, 282, 42, 48);
            this.buttonCookingTimeMin50.Location = new System.Drawing.Point(344, 4);
            this.buttonCookingTimeMin50.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin50.Name = "buttonCookingTimeMin50";
            this.buttonCookingTimeMin50.NormalImage = null;
            this.buttonCookingTimeMin50.Size = new System.Drawing.Size(30, 48);
            this.buttonCookingTimeMin50.TabIndex = 25;
            this.buttonCookingTimeMin50.TabStop = false;
            this.buttonCookingTimeMin50.Tag = 50;
            this.buttonCookingTimeMin50.Text = "50";
            this.buttonCookingTimeMin50.TextMarginX = 0;
            this.buttonCookingTimeMin50.TextMarginY = 0;
            this.buttonCookingTimeMin50.Click += new System.EventHandler(this.buttonCookingTime_Click);
            // 
            // buttonCookingTimeMin45
            // 
            this.buttonCookingTimeMin45.BackColor = System.Drawing.Color.White;
            this.buttonCookingTimeMin45.Checked = false;
            this.buttonCookingTimeMin45.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCookingTimeMin45.DisabledImage = null;
            this.buttonCookingTimeMin45.DownImage = null;
            this.buttonCookingTimeMin45.Enabled = false;
            this.buttonCookingTimeMin45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(119)))), ((int)(((byte)(145)))));
            this.buttonCookingTimeMin45.HoverImage = null;
            this.buttonCookingTimeMin45.ImageButton = null;
            this.buttonCookingTimeMin45.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonCookingTimeMin45.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin45.InitialBounds = new System.Drawing.Rectangle(454, 282, 42, 48);
            this.buttonCookingTimeMin45.Location = new System.Drawing.Point(310, 4);
            this.buttonCookingTimeMin45.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin45.Name = "buttonCookingTimeMin45";
            this.buttonCookingTimeMin45.NormalImage = null;
            this.buttonCookingTimeMin45.Size = new System.Drawing.Size(30, 48);
            this.buttonCookingTimeMin45.TabIndex = 24;
            this.buttonCookingTimeMin45.TabStop = false;
            this.buttonCookingTimeMin45.Tag = 45;
            this.buttonCookingTimeMin45.Text = "45";
            this.buttonCookingTimeMin45.TextMarginX = 0;
            this.buttonCookingTimeMin45.TextMarginY = 0;
            this.buttonCookingTimeMin45.Click += new System.EventHandler(this.buttonCookingTime_Click);
            // 
            // buttonCookingTimeImmediately
            // 
            this.buttonCookingTimeImmediately.BackColor = System.Drawing.Color.White;
            this.buttonCookingTimeImmediately.Checked = false;
            this.buttonCookingTimeImmediately.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCookingTimeImmediately.DisabledImage = null;
            this.buttonCookingTimeImmediately.DownImage = null;
            this.buttonCookingTimeImmediately.Enabled = false;
            this.buttonCookingTimeImmediately.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(119)))), ((int)(((byte)(145)))));
            this.buttonCookingTimeImmediately.HoverImage = null;
            this.buttonCookingTimeImmediately.ImageButton = null;
            this.buttonCookingTimeImmediately.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonCookingTimeImmediately.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeImmediately.InitialBounds = new System.Drawing.Rectangle(102, 282, 42, 48);
            this.buttonCookingTimeImmediately.Location = new System.Drawing.Point(4, 4);
            this.buttonCookingTimeImmediately.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeImmediately.Name = "buttonCookingTimeImmediately";
            this.buttonCookingTimeImmediately.NormalImage = null;
            this.buttonCookingTimeImmediately.Size = new System.Drawing.Size(30, 48);
            this.buttonCookingTimeImmediately.TabIndex = 15;
            this.buttonCookingTimeImmediately.TabStop = false;
            this.buttonCookingTimeImmediately.Tag = 0;
            this.buttonCookingTimeImmediately.Text = "즉시";
            this.buttonCookingTimeImmediately.TextMarginX = 0;
            this.buttonCookingTimeImmediately.TextMarginY = 0;
            this.buttonCookingTimeImmediately.Click += new System.EventHandler(this.buttonCookingTime_Click);
            // 
            // buttonCookingTimeMin5
            // 
            this.buttonCookingTimeMin5.BackColor = System.Drawing.Color.White;
            this.buttonCookingTimeMin5.Checked = false;
            this.buttonCookingTimeMin5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCookingTimeMin5.DisabledImage = null;
            this.buttonCookingTimeMin5.DownImage = null;
            this.buttonCookingTimeMin5.Enabled = false;
            this.buttonCookingTimeMin5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(119)))), ((int)(((byte)(145)))));
            this.buttonCookingTimeMin5.HoverImage = null;
            this.buttonCookingTimeMin5.ImageButton = null;
            this.buttonCookingTimeMin5.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonCookingTimeMin5.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin5.InitialBounds = new System.Drawing.Rectangle(146, 282, 42, 48);
            this.buttonCookingTimeMin5.Location = new System.Drawing.Point(38, 4);
            this.buttonCookingTimeMin5.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin5.Name = "buttonCookingTimeMin5";
            this.buttonCookingTimeMin5.NormalImage = null;
            this.buttonCookingTimeMin5.Size = new System.Drawing.Size(30, 48);
            this.buttonCookingTimeMin5.TabIndex = 16;
            this.buttonCookingTimeMin5.TabStop = false;
            this.buttonCookingTimeMin5.Tag = 5;
            this.buttonCookingTimeMin5.Text = "5";
            this.buttonCookingTimeMin5.TextMarginX = 0;
            this.buttonCookingTimeMin5.TextMarginY = 0;
            this.buttonCookingTimeMin5.Click += new System.EventHandler(this.buttonCookingTime_Click);
            // 
            // buttonCookingTimeMin10
            // 
            this.buttonCookingTimeMin10.BackColor = System.Drawing.Color.White;
            this.buttonCookingTimeMin10.Checked = false;
            this.buttonCookingTimeMin10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCookingTimeMin10.DisabledImage = null;
            this.buttonCookingTimeMin10.DownImage = null;
            this.buttonCookingTimeMin10.Enabled = false;
            this.buttonCookingTimeMin10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(119)))), ((int)(((byte)(145)))));
            this.buttonCookingTimeMin10.HoverImage = null;
            this.buttonCookingTimeMin10.ImageButton = null;
            this.buttonCookingTimeMin10.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonCookingTimeMin10.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin10.InitialBounds = new System.Drawing.Rectangle(190, 282, 42, 48);
            this.buttonCookingTimeMin10.Location = new System.Drawing.Point(72, 4);
            this.buttonCookingTimeMin10.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin10.Name = "buttonCookingTimeMin10";
            this.buttonCookingTimeMin10.NormalImage = null;
            this.buttonCookingTimeMin10.Size = new System.Drawing.Size(30, 48);
            this.buttonCookingTimeMin10.TabIndex = 17;
            this.buttonCookingTimeMin10.TabStop = false;
            this.buttonCookingTimeMin10.Tag = 10;
            this.buttonCookingTimeMin10.Text = "10";
            this.buttonCookingTimeMin10.TextMarginX = 0;
            this.buttonCookingTimeMin10.TextMarginY = 0;
            this.buttonCookingTimeMin10.Click += new System.EventHandler(this.buttonCookingTime_Click);
            // 
            // buttonCookingTimeMin15
            // 
            this.buttonCookingTimeMin15.BackColor = System.Drawing.Color.White;
            this.buttonCookingTimeMin15.Checked = false;
            this.buttonCookingTimeMin15.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCookingTimeMin15.DisabledImage = null;
            this.buttonCookingTimeMin15.DownImage = null;
            this.buttonCookingTimeMin15.Enabled = false;
            this.buttonCookingTimeMin15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(119)))), ((int)(((byte)(145)))));
            this.buttonCookingTimeMin15.HoverImage = null;
            this.buttonCookingTimeMin15.ImageButton = null;
            this.buttonCookingTimeMin15.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonCookingTimeMin15.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin15.InitialBounds = new System.Drawing.Rectangle(234, 282, 42, 48);
            this.buttonCookingTimeMin15.Location = new System.Drawing.Point(106, 4);
            this.buttonCookingTimeMin15.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin15.Name = "buttonCookingTimeMin15";
            this.buttonCookingTimeMin15.NormalImage = null;
            this.buttonCookingTimeMin15.Size = new System.Drawing.Size(30, 48);
            this.buttonCookingTimeMin15.TabIndex = 18;
            this.buttonCookingTimeMin15.TabStop = false;
            this.buttonCookingTimeMin15.Tag = 15;
            this.buttonCookingTimeMin15.Text = "15";
            this.buttonCookingTimeMin15.TextMarginX = 0;
            this.buttonCookingTimeMin15.TextMarginY = 0;
            this.buttonCookingTimeMin15.Click += new System.EventHandler(this.buttonCookingTime_Click);
            // 
            // buttonCookingTimeMin20
            // 
            this.buttonCookingTimeMin20.BackColor = System.Drawing.Color.White;
            this.buttonCookingTimeMin20.Checked = false;
            this.buttonCookingTimeMin20.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCookingTimeMin20.DisabledImage = null;
            this.buttonCookingTimeMin20.DownImage = null;
            this.buttonCookingTimeMin20.Enabled = false;
            this.buttonCookingTimeMin20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(119)))), ((int)(((byte)(145)))));
            this.buttonCookingTimeMin20.HoverImage = null;
            this.buttonCookingTimeMin20.ImageButton = null;
            this.buttonCookingTimeMin20.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonCookingTimeMin20.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin20.InitialBounds = new System.Drawing.Rectangle(278, 282, 42, 48);
            this.buttonCookingTimeMin20.Location = new System.Drawing.Point(140, 4);
            this.buttonCookingTimeMin20.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin20.Name = "buttonCookingTimeMin20";
            this.buttonCookingTimeMin20.NormalImage = null;
            this.buttonCookingTimeMin20.Size = new System.Drawing.Size(30, 48);
            this.buttonCookingTimeMin20.TabIndex = 19;
            this.buttonCookingTimeMin20.TabStop = false;
            this.buttonCookingTimeMin20.Tag = 20;
            this.buttonCookingTimeMin20.Text = "20";
            this.buttonCookingTimeMin20.TextMarginX = 0;
            this.buttonCookingTimeMin20.TextMarginY = 0;
            this.buttonCookingTimeMin20.Click += new System.EventHandler(this.buttonCookingTime_Click);
            // 
            // buttonCookingTimeMin25
            // 
            this.buttonCookingTimeMin25.BackColor = System.Drawing.Color.White;
            this.buttonCookingTimeMin25.Checked = false;
            this.buttonCookingTimeMin25.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCookingTimeMin25.DisabledImage = null;
            this.buttonCookingTimeMin25.DownImage = null;
            this.buttonCookingTimeMin25.Enabled = false;
            this.buttonCookingTimeMin25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(119)))), ((int)(((byte)(145)))));
            this.buttonCookingTimeMin25.HoverImage = null;
            this.buttonCookingTimeMin25.ImageButton = null;
            this.buttonCookingTimeMin25.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonCookingTimeMin25.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin25.InitialBounds = new System.Drawing.Rectangle(322, 282, 42, 48);
            this.buttonCookingTimeMin25.Location = new System.Drawing.Point(174, 4);
            this.buttonCookingTimeMin25.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin25.Name = "buttonCookingTimeMin25";
            this.buttonCookingTimeMin25.NormalImage = null;
            this.buttonCookingTimeMin25.Size = new System.Drawing.Size(30, 48);
            this.buttonCookingTimeMin25.TabIndex = 20;
            this.buttonCookingTimeMin25.TabStop = false;
            this.buttonCookingTimeMin25.Tag = 25;
            this.buttonCookingTimeMin25.Text = "25";
            this.buttonCookingTimeMin25.TextMarginX = 0;
            this.buttonCookingTimeMin25.TextMarginY = 0;
            this.buttonCookingTimeMin25.Click += new System.EventHandler(this.buttonCookingTime_Click);
            // 
            // buttonCookingTimeMin30
            // 
            this.buttonCookingTimeMin30.BackColor = System.Drawing.Color.White;
            this.buttonCookingTimeMin30.Checked = false;
            this.buttonCookingTimeMin30.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCookingTimeMin30.DisabledImage = null;
            this.buttonCookingTimeMin30.DownImage = null;
            this.buttonCookingTimeMin30.Enabled = false;
            this.buttonCookingTimeMin30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(119)))), ((int)(((byte)(145)))));
            this.buttonCookingTimeMin30.HoverImage = null;
            this.buttonCookingTimeMin30.ImageButton = null;
            this.buttonCookingTimeMin30.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonCookingTimeMin30.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin30.InitialBounds = new System.Drawing.Rectangle(366, 282, 42, 48);
            this.buttonCookingTimeMin30.Location = new System.Drawing.Point(208, 4);
            this.buttonCookingTimeMin30.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin30.Name = "buttonCookingTimeMin30";
            this.buttonCookingTimeMin30.NormalImage = null;
            this.buttonCookingTimeMin30.Size = new System.Drawing.Size(30, 48);
            this.buttonCookingTimeMin30.TabIndex = 21;
            this.buttonCookingTimeMin30.TabStop = false;
            this.buttonCookingTimeMin30.Tag = 30;
            this.buttonCookingTimeMin30.Text = "30";
            this.buttonCookingTimeMin30.TextMarginX = 0;
            this.buttonCookingTimeMin30.TextMarginY = 0;
            this.buttonCookingTimeMin30.Click += new System.EventHandler(this.buttonCookingTime_Click);
            // 
            // buttonCookingTimeMin35
            // 
            this.buttonCookingTimeMin35.BackColor = System.Drawing.Color.White;
            this.buttonCookingTimeMin35.Checked = false;
            this.buttonCookingTimeMin35.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCookingTimeMin35.DisabledImage = null;
            this.buttonCookingTimeMin35.DownImage = null;
            this.buttonCookingTimeMin35.Enabled = false;
            this.buttonCookingTimeMin35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(119)))), ((int)(((byte)(145)))));
            this.buttonCookingTimeMin35.HoverImage = null;
            this.buttonCookingTimeMin35.ImageButton = null;
            this.buttonCookingTimeMin35.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonCookingTimeMin35.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin35.InitialBounds = new System.Drawing.Rectangle(410, 282, 42, 48);
            this.buttonCookingTimeMin35.Location = new System.Drawing.Point(242, 4);
            this.buttonCookingTimeMin35.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin35.Name = "buttonCookingTimeMin35";
            this.buttonCookingTimeMin35.NormalImage = null;
            this.buttonCookingTimeMin35.Size = new System.Drawing.Size(30, 48);
            this.buttonCookingTimeMin35.TabIndex = 22;
            this.buttonCookingTimeMin35.TabStop = false;
            this.buttonCookingTimeMin35.Tag = 35;
            this.buttonCookingTimeMin35.Text = "35";
            this.buttonCookingTimeMin35.TextMarginX = 0;
            this.buttonCookingTimeMin35.TextMarginY = 0;
            this.buttonCookingTimeMin35.Click += new System.EventHandler(this.buttonCookingTime_Click);
            // 
            // buttonCookingTimeMin40
            // 
            this.buttonCookingTimeMin40.BackColor = System.Drawing.Color.White;
            this.buttonCookingTimeMin40.Checked = false;
            this.buttonCookingTimeMin40.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCookingTimeMin40.DisabledImage = null;
            this.buttonCookingTimeMin40.DownImage = null;
            this.buttonCookingTimeMin40.Enabled = false;
            this.buttonCookingTimeMin40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(119)))), ((int)(((byte)(145)))));
            this.buttonCookingTimeMin40.HoverImage = null;
            this.buttonCookingTimeMin40.ImageButton = null;
            this.buttonCookingTimeMin40.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonCookingTimeMin40.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin40.InitialBounds = new System.Drawing.Rectangle(454, 282, 42, 48);
            this.buttonCookingTimeMin40.Location = new System.Drawing.Point(276, 4);
            this.buttonCookingTimeMin40.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCookingTimeMin40.Name = "buttonCookingTimeMin40";
            this.buttonCookingTimeMin40.NormalImage = null;
            this.buttonCookingTimeMin40.Size = new System.Drawing.Size(30, 48);
            this.buttonCookingTimeMin40.TabIndex = 23;
            this.buttonCookingTimeMin40.TabStop = false;
            this.buttonCookingTimeMin40.Tag = 40;
            this.buttonCookingTimeMin40.Text = "40";
            this.buttonCookingTimeMin40.TextMarginX = 0;
            this.buttonCookingTimeMin40.TextMarginY = 0;
            this.buttonCookingTimeMin40.Click += new System.EventHandler(this.buttonCookingTime_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.panel2.Controls.Add(this.panelCaption);
            this.panel2.Controls.Add(this.buttonDeliveryAgencyCancel);
            this.panel2.Controls.Add(this.panelMain);
            this.panel2.Controls.Add(this.buttonClose);
            this.panel2.Controls.Add(this.buttonDeliveryAgencyCall);
            this.panel2.Controls.Add(this.buttonDeliveryAgencyReCall);
            this.panel2.Location = new System.Drawing.Point(4, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(950, 533);
            this.panel2.TabIndex = 5;
            // 
            // buttonDeliveryAgencyCancel
            // 
            this.buttonDeliveryAgencyCancel.Checked = false;
            this.buttonDeliveryAgencyCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonDeliveryAgencyCancel.DisabledImage = null;
            this.buttonDeliveryAgencyCancel.DownImage = null;
            this.buttonDeliveryAgencyCancel.ForeColor = System.Drawing.Color.White;
            this.buttonDeliveryAgencyCancel.HoverImage = null;
            this.buttonDeliveryAgencyCancel.ImageButton = null;
            this.buttonDeliveryAgencyCancel.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonDeliveryAgencyCancel.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDeliveryAgencyCancel.InitialBounds = new System.Drawing.Rectangle(287, 483, 93, 47);
            this.buttonDeliveryAgencyCancel.Location = new System.Drawing.Point(289, 482);
            this.buttonDeliveryAgencyCancel.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDeliveryAgencyCancel.Name = "buttonDeliveryAgencyCancel";
            this.buttonDeliveryAgencyCancel.NormalImage = null;
            this.buttonDeliveryAgencyCancel.Size = new System.Drawing.Size(93, 47);
            this.buttonDeliveryAgencyCancel.TabIndex = 4;
            this.buttonDeliveryAgencyCancel.TabStop = false;
            this.buttonDeliveryAgencyCancel.Text = "배달취소";
            this.buttonDeliveryAgencyCancel.TextMarginX = 0;
            this.buttonDeliveryAgencyCancel.TextMarginY = 0;
            this.buttonDeliveryAgencyCancel.Click += new System.EventHandler(this.buttonDeliveryAgencyCancel_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Checked = false;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonClose.DisabledImage = null;
            this.buttonClose.DownImage = null;
            this.buttonClose.ForeColor = System.Drawing.Color.White;
            this.buttonClose.HoverImage = null;
            this.buttonClose.ImageButton = null;
            this.buttonClose.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonClose.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonClose.InitialBounds = new System.Drawing.Rectangle(500, 483, 93, 47);
            this.buttonClose.Location = new System.Drawing.Point(502, 482);
            this.buttonClose.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.NormalImage = null;
            this.buttonClose.Size = new System.Drawing.Size(93, 47);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.TabStop = false;
            this.buttonClose.Text = "닫기";
            this.buttonClose.TextMarginX = 0;
            this.buttonClose.TextMarginY = 0;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonDeliveryAgencyCall
            // 
            this.buttonDeliveryAgencyCall.Checked = false;
            this.buttonDeliveryAgencyCall.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonDeliveryAgencyCall.DisabledImage = null;
            this.buttonDeliveryAgencyCall.DownImage = null;
            this.buttonDeliveryAgencyCall.ForeColor = System.Drawing.Color.White;
            this.buttonDeliveryAgencyCall.HoverImage = null;
            this.buttonDeliveryAgencyCall.ImageButton = null;
            this.buttonDeliveryAgencyCall.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonDeliveryAgencyCall.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDeliveryAgencyCall.InitialBounds = new System.Drawing.Rectangle(395, 483, 93, 47);
            this.buttonDeliveryAgencyCall.Location = new System.Drawing.Point(397, 482);
            this.buttonDeliveryAgencyCall.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDeliveryAgencyCall.Name = "buttonDeliveryAgencyCall";
            this.buttonDeliveryAgencyCall.NormalImage = null;
            this.buttonDeliveryAgencyCall.Size = new System.Drawing.Size(93, 47);
            this.buttonDeliveryAgencyCall.TabIndex = 2;
            this.buttonDeliveryAgencyCall.TabStop = false;
            this.buttonDeliveryAgencyCall.Text = "배달등록";
            this.buttonDeliveryAgencyCall.TextMarginX = 0;
            this.buttonDeliveryAgencyCall.TextMarginY = 0;
            this.buttonDeliveryAgencyCall.Visible = false;
            this.buttonDeliveryAgencyCall.Click += new System.EventHandler(this.buttonDeliveryAgencyCall_Click);
            // 
            // buttonDeliveryAgencyReCall
            // 
            this.buttonDeliveryAgencyReCall.Checked = false;
            this.buttonDeliveryAgencyReCall.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonDeliveryAgencyReCall.DisabledImage = null;
            this.buttonDeliveryAgencyReCall.DownImage = null;
            this.buttonDeliveryAgencyReCall.Enabled = false;
            this.buttonDeliveryAgencyReCall.ForeColor = System.Drawing.Color.White;
            this.buttonDeliveryAgencyReCall.HoverImage = null;
            this.buttonDeliveryAgencyReCall.ImageButton = null;
            this.buttonDeliveryAgencyReCall.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.buttonDeliveryAgencyReCall.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDeliveryAgencyReCall.InitialBounds = new System.Drawing.Rectangle(395, 483, 93, 47);
            this.buttonDeliveryAgencyReCall.Location = new System.Drawing.Point(184, 482);
            this.buttonDeliveryAgencyReCall.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDeliveryAgencyReCall.Name = "buttonDeliveryAgencyReCall";
            this.buttonDeliveryAgencyReCall.NormalImage = null;
            this.buttonDeliveryAgencyReCall.Size = new System.Drawing.Size(93, 47);
            this.buttonDeliveryAgencyReCall.TabIndex = 5;
            this.buttonDeliveryAgencyReCall.TabStop = false;
            this.buttonDeliveryAgencyReCall.Text = "배달다시등록";
            this.buttonDeliveryAgencyReCall.TextMarginX = 0;
            this.buttonDeliveryAgencyReCall.TextMarginY = 0;
            this.buttonDeliveryAgencyReCall.Visible = false;
            this.buttonDeliveryAgencyReCall.Click += new System.EventHandler(this.buttonDeliveryAgencyReCall_Click);
            // 
            // listViewOrderMenu
            // 
            this.listViewOrderMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(233)))), ((int)(((byte)(236)))));
            this.listViewOrderMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewOrderMenu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listViewOrderMenu.Enabled = false;
            this.listViewOrderMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(77)))), ((int)(((byte)(93)))));
            this.listViewOrderMenu.FullRowSelect = true;
            this.listViewOrderMenu.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewOrderMenu.HideSelection = false;
            this.listViewOrderMenu.Location = new System.Drawing.Point(94, 132);
            this.listViewOrderMenu.Margin = new System.Windows.Forms.Padding(0);
            this.listViewOrderMenu.MultiSelect = false;
            this.listViewOrderMenu.Name = "listViewOrderMenu";
            this.listViewOrderMenu.OwnerDraw = true;
            this.listViewOrderMenu.Size = new System.Drawing.Size(354, 101);
            this.listViewOrderMenu.TabIndex = 9;
            this.listViewOrderMenu.UseCompatibleStateImageBehavior = false;
            this.listViewOrderMenu.View = System.Windows.Forms.View.Details;
            this.listViewOrderMenu.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listViewOrderMenu_DrawSubItem);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "메뉴명";
            this.columnHeader1.Width = 198;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "수량";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "금액";
            this.columnHeader3.Width = 96;
            // 
            // FormDeliveryAgencyCall
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(958, 541);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("NanumBarunGothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FormDeliveryAgencyCall";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormDeliveryAgencyCall";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDeliveryAgencyCall_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDeliveryAgencyCall_FormClosed);
            this.Load += new System.EventHandler(this.FormDeliveryAgencyCall_Load);
            this.panelCaption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonDeliveryManSMSCall)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelDeliveryRriderStatus.ResumeLayout(false);
            this.panelDeliveryRriderStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVerticalLine05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrderMenuHorizontalLine01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVerticalLine02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVerticalLine03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVerticalLine01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonProgressStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonDeliveryAgencyCallModify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonMemoClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonOrderListDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonOrderListUp)).EndInit();
            this.panelProgressStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizontalLine10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgressStatus05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgressStatus04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgressStatus03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgressStatus02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgressStatus01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVerticalLine04)).EndInit();
            this.panelMap.ResumeLayout(false);
            this.panelMap.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeImmediately)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCookingTimeMin40)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonDeliveryAgencyCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonDeliveryAgencyCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonDeliveryAgencyReCall)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
