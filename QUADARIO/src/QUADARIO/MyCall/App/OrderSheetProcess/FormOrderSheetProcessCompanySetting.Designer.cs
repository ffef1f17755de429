namespace QUADARIO.MyCall.App.OrderSheetProcess
{
    partial class FormOrderSheetProcessCompanySetting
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

        private void InitializeComponent()
        {
            this.panelCaption = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panelBody = new System.Windows.Forms.Panel();
            this.panelContent = new System.Windows.Forms.Panel();
            this.labelInformation = new System.Windows.Forms.Label();
            this.panelUseDeliveryAgency = new JalreLin.RoundPanel();
            this.switchUseDeliveryAgency = new JalreLin.OnOffSwitch();
            this.labelUseDeliveryAgency = new System.Windows.Forms.Label();
            this.panelUsePhysicalSerialPort = new JalreLin.RoundPanel();
            this.switchUsePhysicalSerialPort = new JalreLin.OnOffSwitch();
            this.labelUsePhysicalSerialPort = new System.Windows.Forms.Label();
            this.panelUseSound = new JalreLin.RoundPanel();
            this.switchSound = new JalreLin.OnOffSwitch();
            this.labelUseSound = new System.Windows.Forms.Label();
            this.panelUsePrintOrignal = new JalreLin.RoundPanel();
            this.labelUsePrintOrignalLinked = new System.Windows.Forms.Label();
            this.buttonSettingPrintOrignal = new JalreLin.BriviLia();
            this.switchUsePrintOrignal = new JalreLin.OnOffSwitch();
            this.labelUsePrintOrignal = new System.Windows.Forms.Label();
            this.panelUsePrint = new JalreLin.RoundPanel();
            this.switchPrint = new JalreLin.OnOffSwitch();
            this.labelUsePrint = new System.Windows.Forms.Label();
            this.panelUse = new JalreLin.RoundPanel();
            this.switchUse = new JalreLin.OnOffSwitch();
            this.labelUseTitle = new System.Windows.Forms.Label();
            this.buttonClose = new JalreLin.BriviLia();
            this.panelCaption.SuspendLayout();
            this.panelBody.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.panelUseDeliveryAgency.SuspendLayout();
            this.panelUsePhysicalSerialPort.SuspendLayout();
            this.panelUseSound.SuspendLayout();
            this.panelUsePrintOrignal.SuspendLayout();
            this.panelUsePrint.SuspendLayout();
            this.panelUse.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCaption
            // 
            this.panelCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(123)))), ((int)(((byte)(154)))));
            this.panelCaption.Controls.Add(this.labelTitle);
            this.panelCaption.ForeColor = System.Drawing.Color.White;
            this.panelCaption.Location = new System.Drawing.Point(0, 0);
            this.panelCaption.Name = "panelCaption";
            this.panelCaption.Size = new System.Drawing.Size(690, 55);
            this.panelCaption.TabIndex = 1;
            this.panelCaption.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelCaption_MouseMove);
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F);
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(262, 10);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Windows.Forms.Padding(5);
            this.labelTitle.Size = new System.Drawing.Size(166, 34);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "주문앱 이름";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelTitle_MouseMove);
            // 
            // panelBody
            // 
            this.panelBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBody.Controls.Add(this.panelContent);
            this.panelBody.Controls.Add(this.panelUse);
            this.panelBody.Location = new System.Drawing.Point(1, 55);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(688, 549);
            this.panelBody.TabIndex = 2;
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.labelInformation);
            this.panelContent.Controls.Add(this.panelUseDeliveryAgency);
            this.panelContent.Controls.Add(this.panelUsePhysicalSerialPort);
            this.panelContent.Controls.Add(this.panelUseSound);
            this.panelContent.Controls.Add(this.panelUsePrintOrignal);
            this.panelContent.Controls.Add(this.panelUsePrint);
            this.panelContent.Location = new System.Drawing.Point(12, 79);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(665, 467);
            this.panelContent.TabIndex = 11;
            // 
            // labelInformation
            // 
            this.labelInformation.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelInformation.Location = new System.Drawing.Point(12, 409);
            this.labelInformation.Name = "labelInformation";
            this.labelInformation.Size = new System.Drawing.Size(650, 49);
            this.labelInformation.TabIndex = 16;
            this.labelInformation.Text = "\"주문앱\" 프로그램을 실행 하신 후 인쇄설정에서  Port는 \"{0}\", BaudRate는 \"{1}\"로 설정 하십시오.";
            // 
            // panelUseDeliveryAgency
            // 
            this.panelUseDeliveryAgency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUseDeliveryAgency.Controls.Add(this.switchUseDeliveryAgency);
            this.panelUseDeliveryAgency.Controls.Add(this.labelUseDeliveryAgency);
            this.panelUseDeliveryAgency.DisabledFillColor = System.Drawing.Color.White;
            this.panelUseDeliveryAgency.DisabledRoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(179)))), ((int)(((byte)(191)))));
            this.panelUseDeliveryAgency.FillColor = System.Drawing.Color.White;
            this.panelUseDeliveryAgency.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.panelUseDeliveryAgency.Location = new System.Drawing.Point(12, 276);
            this.panelUseDeliveryAgency.Name = "panelUseDeliveryAgency";
            this.panelUseDeliveryAgency.RoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(179)))), ((int)(((byte)(191)))));
            this.panelUseDeliveryAgency.RoundRadius = 2;
            this.panelUseDeliveryAgency.Size = new System.Drawing.Size(651, 60);
            this.panelUseDeliveryAgency.TabIndex = 15;
            this.panelUseDeliveryAgency.Visible = false;
            // 
            // switchUseDeliveryAgency
            // 
            this.switchUseDeliveryAgency.BackColor = System.Drawing.Color.Transparent;
            this.switchUseDeliveryAgency.DisableOffColor = System.Drawing.Color.LightGray;
            this.switchUseDeliveryAgency.DisableOnColor = System.Drawing.Color.Gray;
            this.switchUseDeliveryAgency.FillMode = JalreLin.OnOffSwitch.DrawFillMode.Fill;
            this.switchUseDeliveryAgency.Location = new System.Drawing.Point(585, 15);
            this.switchUseDeliveryAgency.Name = "switchUseDeliveryAgency";
            this.switchUseDeliveryAgency.OffColor = System.Drawing.Color.White;
            this.switchUseDeliveryAgency.OffText = "";
            this.switchUseDeliveryAgency.On = false;
            this.switchUseDeliveryAgency.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.switchUseDeliveryAgency.OnText = "";
            this.switchUseDeliveryAgency.Size = new System.Drawing.Size(50, 30);
            this.switchUseDeliveryAgency.TabIndex = 1;
            this.switchUseDeliveryAgency.OnOffChanged += new System.EventHandler(this.switchUseDeliveryAgency_OnOffChanged);
            // 
            // labelUseDeliveryAgency
            // 
            this.labelUseDeliveryAgency.AutoSize = true;
            this.labelUseDeliveryAgency.BackColor = System.Drawing.Color.Transparent;
            this.labelUseDeliveryAgency.Location = new System.Drawing.Point(24, 16);
            this.labelUseDeliveryAgency.Name = "labelUseDeliveryAgency";
            this.labelUseDeliveryAgency.Size = new System.Drawing.Size(175, 22);
            this.labelUseDeliveryAgency.TabIndex = 0;
            this.labelUseDeliveryAgency.Text = "배달 대행사 호출 사용";
            // 
            // panelUsePhysicalSerialPort
            // 
            this.panelUsePhysicalSerialPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUsePhysicalSerialPort.Controls.Add(this.switchUsePhysicalSerialPort);
            this.panelUsePhysicalSerialPort.Controls.Add(this.labelUsePhysicalSerialPort);
            this.panelUsePhysicalSerialPort.DisabledFillColor = System.Drawing.Color.White;
            this.panelUsePhysicalSerialPort.DisabledRoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(179)))), ((int)(((byte)(191)))));
            this.panelUsePhysicalSerialPort.FillColor = System.Drawing.Color.White;
            this.panelUsePhysicalSerialPort.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.panelUsePhysicalSerialPort.Location = new System.Drawing.Point(12, 210);
            this.panelUsePhysicalSerialPort.Name = "panelUsePhysicalSerialPort";
            this.panelUsePhysicalSerialPort.RoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(179)))), ((int)(((byte)(191)))));
            this.panelUsePhysicalSerialPort.RoundRadius = 2;
            this.panelUsePhysicalSerialPort.Size = new System.Drawing.Size(651, 60);
            this.panelUsePhysicalSerialPort.TabIndex = 15;
            // 
            // switchUsePhysicalSerialPort
            // 
            this.switchUsePhysicalSerialPort.BackColor = System.Drawing.Color.Transparent;
            this.switchUsePhysicalSerialPort.DisableOffColor = System.Drawing.Color.LightGray;
            this.switchUsePhysicalSerialPort.DisableOnColor = System.Drawing.Color.Gray;
            this.switchUsePhysicalSerialPort.FillMode = JalreLin.OnOffSwitch.DrawFillMode.Fill;
            this.switchUsePhysicalSerialPort.Location = new System.Drawing.Point(585, 15);
            this.switchUsePhysicalSerialPort.Name = "switchUsePhysicalSerialPort";
            this.switchUsePhysicalSerialPort.OffColor = System.Drawing.Color.White;
            this.switchUsePhysicalSerialPort.OffText = "";
            this.switchUsePhysicalSerialPort.On = false;
            this.switchUsePhysicalSerialPort.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.switchUsePhysicalSerialPort.OnText = "";
            this.switchUsePhysicalSerialPort.Size = new System.Drawing.Size(50, 30);
            this.switchUsePhysicalSerialPort.TabIndex = 1;
            this.switchUsePhysicalSerialPort.OnOffChanged += new System.EventHandler(this.switchUsePhysicalSerialPort_OnOffChanged);
            // 
            // labelUsePhysicalSerialPort
            // 
            this.labelUsePhysicalSerialPort.AutoSize = true;
            this.labelUsePhysicalSerialPort.BackColor = System.Drawing.Color.Transparent;
            this.labelUsePhysicalSerialPort.Location = new System.Drawing.Point(24, 16);
            this.labelUsePhysicalSerialPort.Name = "labelUsePhysicalSerialPort";
            this.labelUsePhysicalSerialPort.Size = new System.Drawing.Size(209, 22);
            this.labelUsePhysicalSerialPort.TabIndex = 0;
            this.labelUsePhysicalSerialPort.Text = "실제 시리얼 포트 사용하기";
            // 
            // panelUseSound
            // 
            this.panelUseSound.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUseSound.Controls.Add(this.switchSound);
            this.panelUseSound.Controls.Add(this.labelUseSound);
            this.panelUseSound.DisabledFillColor = System.Drawing.Color.White;
            this.panelUseSound.DisabledRoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(179)))), ((int)(((byte)(191)))));
            this.panelUseSound.FillColor = System.Drawing.Color.White;
            this.panelUseSound.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.panelUseSound.Location = new System.Drawing.Point(12, 144);
            this.panelUseSound.Name = "panelUseSound";
            this.panelUseSound.RoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(179)))), ((int)(((byte)(191)))));
            this.panelUseSound.RoundRadius = 2;
            this.panelUseSound.Size = new System.Drawing.Size(651, 60);
            this.panelUseSound.TabIndex = 14;
            // 
            // switchSound
            // 
            this.switchSound.BackColor = System.Drawing.Color.Transparent;
            this.switchSound.DisableOffColor = System.Drawing.Color.LightGray;
            this.switchSound.DisableOnColor = System.Drawing.Color.Gray;
            this.switchSound.FillMode = JalreLin.OnOffSwitch.DrawFillMode.Fill;
            this.switchSound.Location = new System.Drawing.Point(585, 15);
            this.switchSound.Name = "switchSound";
            this.switchSound.OffColor = System.Drawing.Color.White;
            this.switchSound.OffText = "";
            this.switchSound.On = false;
            this.switchSound.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.switchSound.OnText = "";
            this.switchSound.Size = new System.Drawing.Size(50, 30);
            this.switchSound.TabIndex = 1;
            this.switchSound.OnOffChanged += new System.EventHandler(this.switchSound_OnOffChanged);
            // 
            // labelUseSound
            // 
            this.labelUseSound.AutoSize = true;
            this.labelUseSound.BackColor = System.Drawing.Color.Transparent;
            this.labelUseSound.Location = new System.Drawing.Point(24, 16);
            this.labelUseSound.Name = "labelUseSound";
            this.labelUseSound.Size = new System.Drawing.Size(120, 22);
            this.labelUseSound.TabIndex = 0;
            this.labelUseSound.Text = "알림 소리 켜기";
            // 
            // panelUsePrintOrignal
            // 
            this.panelUsePrintOrignal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUsePrintOrignal.Controls.Add(this.labelUsePrintOrignalLinked);
            this.panelUsePrintOrignal.Controls.Add(this.buttonSettingPrintOrignal);
            this.panelUsePrintOrignal.Controls.Add(this.switchUsePrintOrignal);
            this.panelUsePrintOrignal.Controls.Add(this.labelUsePrintOrignal);
            this.panelUsePrintOrignal.DisabledFillColor = System.Drawing.Color.White;
            this.panelUsePrintOrignal.DisabledRoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(179)))), ((int)(((byte)(191)))));
            this.panelUsePrintOrignal.FillColor = System.Drawing.Color.White;
            this.panelUsePrintOrignal.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.panelUsePrintOrignal.Location = new System.Drawing.Point(12, 78);
            this.panelUsePrintOrignal.Name = "panelUsePrintOrignal";
            this.panelUsePrintOrignal.RoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(179)))), ((int)(((byte)(191)))));
            this.panelUsePrintOrignal.RoundRadius = 2;
            this.panelUsePrintOrignal.Size = new System.Drawing.Size(651, 60);
            this.panelUsePrintOrignal.TabIndex = 13;
            // 
            // labelUsePrintOrignalLinked
            // 
            this.labelUsePrintOrignalLinked.BackColor = System.Drawing.Color.White;
            this.labelUsePrintOrignalLinked.Font = new System.Drawing.Font("KoPubWorldDotum Medium", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelUsePrintOrignalLinked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(21)))), ((int)(((byte)(63)))));
            this.labelUsePrintOrignalLinked.Location = new System.Drawing.Point(422, 17);
            this.labelUsePrintOrignalLinked.Name = "labelUsePrintOrignalLinked";
            this.labelUsePrintOrignalLinked.Size = new System.Drawing.Size(109, 27);
            this.labelUsePrintOrignalLinked.TabIndex = 26;
            this.labelUsePrintOrignalLinked.Text = "연동정보";
            this.labelUsePrintOrignalLinked.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonSettingPrintOrignal
            // 
            this.buttonSettingPrintOrignal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSettingPrintOrignal.DisableBorderColor = System.Drawing.Color.Transparent;
            this.buttonSettingPrintOrignal.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.buttonSettingPrintOrignal.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonSettingPrintOrignal.FocusBorderColor = System.Drawing.Color.Transparent;
            this.buttonSettingPrintOrignal.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(126)))), ((int)(((byte)(247)))));
            this.buttonSettingPrintOrignal.FocusTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonSettingPrintOrignal.Font = new System.Drawing.Font("NanumBarunGothic", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonSettingPrintOrignal.ForeColor = System.Drawing.Color.White;
            this.buttonSettingPrintOrignal.HoverBorderColor = System.Drawing.Color.Transparent;
            this.buttonSettingPrintOrignal.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(21)))), ((int)(((byte)(63)))));
            this.buttonSettingPrintOrignal.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonSettingPrintOrignal.Location = new System.Drawing.Point(266, 11);
            this.buttonSettingPrintOrignal.Name = "buttonSettingPrintOrignal";
            this.buttonSettingPrintOrignal.NormalBorderColor = System.Drawing.Color.Transparent;
            this.buttonSettingPrintOrignal.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(126)))), ((int)(((byte)(247)))));
            this.buttonSettingPrintOrignal.NormalTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonSettingPrintOrignal.RoundRadius = new System.Windows.Forms.RoundConer(0);
            this.buttonSettingPrintOrignal.Selected = false;
            this.buttonSettingPrintOrignal.Size = new System.Drawing.Size(137, 40);
            this.buttonSettingPrintOrignal.TabIndex = 5;
            this.buttonSettingPrintOrignal.TabStop = false;
            this.buttonSettingPrintOrignal.Text = "프린터 설정";
            this.buttonSettingPrintOrignal.Click += new System.EventHandler(this.buttonSettingPrintOrignal_Click);
            // 
            // switchUsePrintOrignal
            // 
            this.switchUsePrintOrignal.BackColor = System.Drawing.Color.Transparent;
            this.switchUsePrintOrignal.DisableOffColor = System.Drawing.Color.LightGray;
            this.switchUsePrintOrignal.DisableOnColor = System.Drawing.Color.Gray;
            this.switchUsePrintOrignal.FillMode = JalreLin.OnOffSwitch.DrawFillMode.Fill;
            this.switchUsePrintOrignal.Location = new System.Drawing.Point(585, 15);
            this.switchUsePrintOrignal.Name = "switchUsePrintOrignal";
            this.switchUsePrintOrignal.OffColor = System.Drawing.Color.White;
            this.switchUsePrintOrignal.OffText = "";
            this.switchUsePrintOrignal.On = false;
            this.switchUsePrintOrignal.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.switchUsePrintOrignal.OnText = "";
            this.switchUsePrintOrignal.Size = new System.Drawing.Size(50, 30);
            this.switchUsePrintOrignal.TabIndex = 1;
            this.switchUsePrintOrignal.OnOffChanged += new System.EventHandler(this.switchUsePrintOrignal_OnOffChanged);
            // 
            // labelUsePrintOrignal
            // 
            this.labelUsePrintOrignal.AutoSize = true;
            this.labelUsePrintOrignal.BackColor = System.Drawing.Color.Transparent;
            this.labelUsePrintOrignal.Location = new System.Drawing.Point(24, 16);
            this.labelUsePrintOrignal.Name = "labelUsePrintOrignal";
            this.labelUsePrintOrignal.Size = new System.Drawing.Size(175, 22);
            this.labelUsePrintOrignal.TabIndex = 0;
            this.labelUsePrintOrignal.Text = "주문지 원본 출력 하기";
            // 
            // panelUsePrint
            // 
            this.panelUsePrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUsePrint.Controls.Add(this.switchPrint);
            this.panelUsePrint.Controls.Add(this.labelUsePrint);
            this.panelUsePrint.DisabledFillColor = System.Drawing.Color.White;
            this.panelUsePrint.DisabledRoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(179)))), ((int)(((byte)(191)))));
            this.panelUsePrint.FillColor = System.Drawing.Color.White;
            this.panelUsePrint.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.panelUsePrint.Location = new System.Drawing.Point(12, 12);
            this.panelUsePrint.Name = "panelUsePrint";
            this.panelUsePrint.RoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(179)))), ((int)(((byte)(191)))));
            this.panelUsePrint.RoundRadius = 2;
            this.panelUsePrint.Size = new System.Drawing.Size(651, 60);
            this.panelUsePrint.TabIndex = 12;
            // 
            // switchPrint
            // 
            this.switchPrint.BackColor = System.Drawing.Color.Transparent;
            this.switchPrint.DisableOffColor = System.Drawing.Color.LightGray;
            this.switchPrint.DisableOnColor = System.Drawing.Color.Gray;
            this.switchPrint.FillMode = JalreLin.OnOffSwitch.DrawFillMode.Fill;
            this.switchPrint.Location = new System.Drawing.Point(585, 15);
            this.switchPrint.Name = "switchPrint";
            this.switchPrint.OffColor = System.Drawing.Color.White;
            this.switchPrint.OffText = "";
            this.switchPrint.On = false;
            this.switchPrint.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.switchPrint.OnText = "";
            this.switchPrint.Size = new System.Drawing.Size(50, 30);
            this.switchPrint.TabIndex = 1;
            this.switchPrint.OnOffChanged += new System.EventHandler(this.switchPrint_OnOffChanged);
            // 
            // labelUsePrint
            // 
            this.labelUsePrint.AutoSize = true;
            this.labelUsePrint.BackColor = System.Drawing.Color.Transparent;
            this.labelUsePrint.Location = new System.Drawing.Point(24, 16);
            this.labelUsePrint.Name = "labelUsePrint";
            this.labelUsePrint.Size = new System.Drawing.Size(490, 22);
            this.labelUsePrint.TabIndex = 0;
            this.labelUsePrint.Text = "주문지 출력(\"설정 관리 -> 프린터 설정\" 값에 따라 출력 됩니다.)";
            // 
            // panelUse
            // 
            this.panelUse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUse.Controls.Add(this.switchUse);
            this.panelUse.Controls.Add(this.labelUseTitle);
            this.panelUse.DisabledFillColor = System.Drawing.Color.White;
            this.panelUse.DisabledRoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(179)))), ((int)(((byte)(191)))));
            this.panelUse.FillColor = System.Drawing.Color.White;
            this.panelUse.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.panelUse.Location = new System.Drawing.Point(11, 12);
            this.panelUse.Name = "panelUse";
            this.panelUse.RoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(179)))), ((int)(((byte)(191)))));
            this.panelUse.RoundRadius = 2;
            this.panelUse.Size = new System.Drawing.Size(664, 60);
            this.panelUse.TabIndex = 10;
            // 
            // switchUse
            // 
            this.switchUse.BackColor = System.Drawing.Color.Transparent;
            this.switchUse.DisableOffColor = System.Drawing.Color.LightGray;
            this.switchUse.DisableOnColor = System.Drawing.Color.Gray;
            this.switchUse.FillMode = JalreLin.OnOffSwitch.DrawFillMode.Fill;
            this.switchUse.Location = new System.Drawing.Point(598, 15);
            this.switchUse.Name = "switchUse";
            this.switchUse.OffColor = System.Drawing.Color.White;
            this.switchUse.OffText = "";
            this.switchUse.On = false;
            this.switchUse.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.switchUse.OnText = "";
            this.switchUse.Size = new System.Drawing.Size(50, 30);
            this.switchUse.TabIndex = 1;
            this.switchUse.OnOffChanged += new System.EventHandler(this.switchUse_OnOffChanged);
            // 
            // labelUseTitle
            // 
            this.labelUseTitle.AutoSize = true;
            this.labelUseTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelUseTitle.Location = new System.Drawing.Point(24, 16);
            this.labelUseTitle.Name = "labelUseTitle";
            this.labelUseTitle.Size = new System.Drawing.Size(133, 22);
            this.labelUseTitle.TabIndex = 0;
            this.labelUseTitle.Text = "주문앱 사용하기";
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DisableBorderColor = System.Drawing.Color.Transparent;
            this.buttonClose.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.buttonClose.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonClose.FocusBorderColor = System.Drawing.Color.Transparent;
            this.buttonClose.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(126)))), ((int)(((byte)(247)))));
            this.buttonClose.FocusTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonClose.ForeColor = System.Drawing.Color.White;
            this.buttonClose.HoverBorderColor = System.Drawing.Color.Transparent;
            this.buttonClose.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(21)))), ((int)(((byte)(63)))));
            this.buttonClose.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonClose.Location = new System.Drawing.Point(585, 614);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.NormalBorderColor = System.Drawing.Color.Transparent;
            this.buttonClose.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(126)))), ((int)(((byte)(247)))));
            this.buttonClose.NormalTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonClose.RoundRadius = new System.Windows.Forms.RoundConer(0);
            this.buttonClose.Selected = false;
            this.buttonClose.Size = new System.Drawing.Size(93, 47);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.TabStop = false;
            this.buttonClose.Text = "닫기";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormOrderSheetProcessCompanySetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(690, 673);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.panelCaption);
            this.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(21)))), ((int)(((byte)(63)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormOrderSheetProcessCompanySetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormOrderAppSettingBaemin";
            this.panelCaption.ResumeLayout(false);
            this.panelBody.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.panelUseDeliveryAgency.ResumeLayout(false);
            this.panelUseDeliveryAgency.PerformLayout();
            this.panelUsePhysicalSerialPort.ResumeLayout(false);
            this.panelUsePhysicalSerialPort.PerformLayout();
            this.panelUseSound.ResumeLayout(false);
            this.panelUseSound.PerformLayout();
            this.panelUsePrintOrignal.ResumeLayout(false);
            this.panelUsePrintOrignal.PerformLayout();
            this.panelUsePrint.ResumeLayout(false);
            this.panelUsePrint.PerformLayout();
            this.panelUse.ResumeLayout(false);
            this.panelUse.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelCaption;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panelBody;
        private JalreLin.BriviLia buttonClose;
        private System.Windows.Forms.Panel panelContent;
        private JalreLin.RoundPanel panelUse;
        private JalreLin.OnOffSwitch switchUse;
        private System.Windows.Forms.Label labelUseTitle;
        private System.Windows.Forms.Label labelInformation;
        private JalreLin.RoundPanel panelUseDeliveryAgency;
        private JalreLin.OnOffSwitch switchUseDeliveryAgency;
        private System.Windows.Forms.Label labelUseDeliveryAgency;
        private JalreLin.RoundPanel panelUsePhysicalSerialPort;
        private JalreLin.OnOffSwitch switchUsePhysicalSerialPort;
        private System.Windows.Forms.Label labelUsePhysicalSerialPort;
        private JalreLin.RoundPanel panelUseSound;
        private JalreLin.OnOffSwitch switchSound;
        private System.Windows.Forms.Label labelUseSound;
        private JalreLin.RoundPanel panelUsePrintOrignal;
        private JalreLin.OnOffSwitch switchUsePrintOrignal;
        private System.Windows.Forms.Label labelUsePrintOrignal;
        private JalreLin.RoundPanel panelUsePrint;
        private JalreLin.OnOffSwitch switchPrint;
        private System.Windows.Forms.Label labelUsePrint;
        private JalreLin.BriviLia buttonSettingPrintOrignal;
        private System.Windows.Forms.Label labelUsePrintOrignalLinked;
    }
}
