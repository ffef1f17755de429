namespace QUADARIO.MyCall.App
{
    partial class FormOrderDeliveryStatus
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelHeaderbar = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBoxBgTable = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelListHeader = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panelListFooter = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.imgBtnOrderDeliveryPgDn = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnOrderDeliveryPgUp = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.listViewOrderDelivery = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chOrderNo = new System.Windows.Forms.ColumnHeader();
            this.chOrder = new System.Windows.Forms.ColumnHeader();
            this.chdeliveryAddr = new System.Windows.Forms.ColumnHeader();
            this.chPayment = new System.Windows.Forms.ColumnHeader();
            this.chStarHour = new System.Windows.Forms.ColumnHeader();
            this.chStatus = new System.Windows.Forms.ColumnHeader();
            this.chTime = new System.Windows.Forms.ColumnHeader();
            this.panelListTitle = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelListStatus = new System.Windows.Forms.Panel();
            this.lblWait = new System.Windows.Forms.Label();
            this.lblDeliveryMan = new System.Windows.Forms.Label();
            this.lblIng = new System.Windows.Forms.Label();
            this.lblFin = new System.Windows.Forms.Label();
            this.lblViewDate = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbViewDay = new System.Windows.Forms.TextBox();
            this.tbViewYearMonth = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.pictureBoxLine1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLine2 = new System.Windows.Forms.PictureBox();
            this.panelDeliveryMan = new System.Windows.Forms.Panel();
            this.imgBtnDelMan1 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan2 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan3 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDeliveryManPgDn = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan4 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDeliveryManPgUp = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan5 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan10 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan6 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imageRadioBtnFin = new GUI_Windows.UIControl.ImageRadioButton();
            this.imgBtnDelMan9 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imageRadioBtnIng = new GUI_Windows.UIControl.ImageRadioButton();
            this.imgBtnDelMan7 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imageRadioBtnAll = new GUI_Windows.UIControl.ImageRadioButton();
            this.imgBtnDelMan8 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.labelType = new System.Windows.Forms.Label();
            this.pictureBoxLine3 = new System.Windows.Forms.PictureBox();
            this.panelOrderDeliveryData = new System.Windows.Forms.Panel();
            this.panelOrderShopData = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panelShopOrderDataTitle = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panelShopOrderDataStatus = new System.Windows.Forms.Panel();
            this.labelOrderTotalCount = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.labelOrderTotalPaid = new System.Windows.Forms.Label();
            this.labelOrderPaidedCount = new System.Windows.Forms.Label();
            this.labelOrderShopDataViewDate = new System.Windows.Forms.Label();
            this.panelShopOrderDataScroll = new System.Windows.Forms.Panel();
            this.imageButtonOrderShopPagegDown = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imageButtonOrderShopPagegUp = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.panelShopOrderDataFooter = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panelShopOrderDataHeader = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.listViewOrderShop = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.imageListOrder = new System.Windows.Forms.ImageList(this.components);
            this.imageListOrderShop = new System.Windows.Forms.ImageList(this.components);
            this.labelDeliveryStat = new System.Windows.Forms.Label();
            this.m_panelSearchApprovalNum = new System.Windows.Forms.Panel();
            this.m_ctrlCancelPaymentOnAnotherDevice = new JalreLin.BriviLia();
            this.label5 = new System.Windows.Forms.Label();
            this.m_imtbApprovalNum = new QUADARIO.MyCall.App.GUIControl.InputMoneyTextBox();
            this.m_imgBtnSearchApprovalNum = new JalreLin.TRNinePatchImageButtonWithImage();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonFilterOrderAll = new JalreLin.BriviLia();
            this.buttonYearMonthUp = new JalreLin.BriviLia();
            this.panelYearMonth = new System.Windows.Forms.Panel();
            this.buttonYearMonthDn = new JalreLin.BriviLia();
            this.panelDay = new System.Windows.Forms.Panel();
            this.buttonDayDn = new JalreLin.BriviLia();
            this.buttonDayUp = new JalreLin.BriviLia();
            this.buttonFilterOrderShop = new JalreLin.BriviLia();
            this.buttonFilterOrderDelivery = new JalreLin.BriviLia();
            this.buttonFilterOrderTogo = new JalreLin.BriviLia();
            this.buttonFilterOrderKiosk = new JalreLin.BriviLia();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBgTable)).BeginInit();
            this.panelListHeader.SuspendLayout();
            this.panelListFooter.SuspendLayout();
            this.panelScroll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderDeliveryPgDn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderDeliveryPgUp)).BeginInit();
            this.panelListTitle.SuspendLayout();
            this.panelListStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLine2)).BeginInit();
            this.panelDeliveryMan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDeliveryManPgDn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDeliveryManPgUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageRadioBtnFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageRadioBtnIng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageRadioBtnAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLine3)).BeginInit();
            this.panelOrderDeliveryData.SuspendLayout();
            this.panelOrderShopData.SuspendLayout();
            this.panelShopOrderDataTitle.SuspendLayout();
            this.panelShopOrderDataStatus.SuspendLayout();
            this.panelShopOrderDataScroll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonOrderShopPagegDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonOrderShopPagegUp)).BeginInit();
            this.panelShopOrderDataFooter.SuspendLayout();
            this.panelShopOrderDataHeader.SuspendLayout();
            this.m_panelSearchApprovalNum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_imgBtnSearchApprovalNum)).BeginInit();
            this.panelYearMonth.SuspendLayout();
            this.panelDay.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHeaderbar
            // 
            this.panelHeaderbar.Location = new System.Drawing.Point(1, 0);
            this.panelHeaderbar.Name = "panelHeaderbar";
            this.panelHeaderbar.Size = new System.Drawing.Size(1024, 5);
            this.panelHeaderbar.TabIndex = 41;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(1, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 665);
            this.panel3.TabIndex = 211;
            // 
            // pictureBoxBgTable
            // 
            this.pictureBoxBgTable.Location = new System.Drawing.Point(0, 133);
            this.pictureBoxBgTable.Name = "pictureBoxBgTable";
            this.pictureBoxBgTable.Size = new System.Drawing.Size(284, 254);
            this.pictureBoxBgTable.TabIndex = 191;
            this.pictureBoxBgTable.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(5, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 19);
            this.label3.TabIndex = 174;
            this.label3.Text = "배달원 배달 현황";
            // 
            // panelListHeader
            // 
            this.panelListHeader.Controls.Add(this.label8);
            this.panelListHeader.Controls.Add(this.label18);
            this.panelListHeader.Controls.Add(this.label19);
            this.panelListHeader.Controls.Add(this.label4);
            this.panelListHeader.Controls.Add(this.label21);
            this.panelListHeader.Controls.Add(this.label22);
            this.panelListHeader.Location = new System.Drawing.Point(2, 71);
            this.panelListHeader.Name = "panelListHeader";
            this.panelListHeader.Size = new System.Drawing.Size(694, 42);
            this.panelListHeader.TabIndex = 188;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(447, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 19);
            this.label8.TabIndex = 1;
            this.label8.Text = "결제";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(576, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(37, 19);
            this.label18.TabIndex = 0;
            this.label18.Text = "상태";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(126, 15);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(51, 19);
            this.label19.TabIndex = 0;
            this.label19.Text = "주문자";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(11, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 19);
            this.label4.TabIndex = 0;
            this.label4.Text = "주문번호";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(511, 15);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(37, 19);
            this.label21.TabIndex = 0;
            this.label21.Text = "금액";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(297, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(51, 19);
            this.label22.TabIndex = 0;
            this.label22.Text = "배달지";
            // 
            // panelListFooter
            // 
            this.panelListFooter.Controls.Add(this.label9);
            this.panelListFooter.Location = new System.Drawing.Point(1, 639);
            this.panelListFooter.Name = "panelListFooter";
            this.panelListFooter.Size = new System.Drawing.Size(695, 26);
            this.panelListFooter.TabIndex = 189;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label9.Location = new System.Drawing.Point(16, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(318, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "예약 알림 되어 있는 주문은 파란색으로 표시 됩니다.";
            // 
            // panelScroll
            // 
            this.panelScroll.Controls.Add(this.imgBtnOrderDeliveryPgDn);
            this.panelScroll.Controls.Add(this.imgBtnOrderDeliveryPgUp);
            this.panelScroll.Location = new System.Drawing.Point(627, 113);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(69, 526);
            this.panelScroll.TabIndex = 187;
            // 
            // imgBtnOrderDeliveryPgDn
            // 
            this.imgBtnOrderDeliveryPgDn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnOrderDeliveryPgDn.DownImage = null;
            this.imgBtnOrderDeliveryPgDn.HoverImage = null;
            this.imgBtnOrderDeliveryPgDn.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderDeliveryPgDn.Location = new System.Drawing.Point(0, 232);
            this.imgBtnOrderDeliveryPgDn.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderDeliveryPgDn.Name = "imgBtnOrderDeliveryPgDn";
            this.imgBtnOrderDeliveryPgDn.NormalImage = null;
            this.imgBtnOrderDeliveryPgDn.Size = new System.Drawing.Size(69, 81);
            this.imgBtnOrderDeliveryPgDn.TabIndex = 136;
            this.imgBtnOrderDeliveryPgDn.TabStop = false;
            this.imgBtnOrderDeliveryPgDn.Click += new System.EventHandler(this.imgBtnOrderDeliveryPgDn_Click);
            // 
            // imgBtnOrderDeliveryPgUp
            // 
            this.imgBtnOrderDeliveryPgUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnOrderDeliveryPgUp.DownImage = null;
            this.imgBtnOrderDeliveryPgUp.HoverImage = null;
            this.imgBtnOrderDeliveryPgUp.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderDeliveryPgUp.Location = new System.Drawing.Point(0, 145);
            this.imgBtnOrderDeliveryPgUp.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderDeliveryPgUp.Name = "imgBtnOrderDeliveryPgUp";
            this.imgBtnOrderDeliveryPgUp.NormalImage = null;
            this.imgBtnOrderDeliveryPgUp.Size = new System.Drawing.Size(69, 81);
            this.imgBtnOrderDeliveryPgUp.TabIndex = 135;
            this.imgBtnOrderDeliveryPgUp.TabStop = false;
            this.imgBtnOrderDeliveryPgUp.Click += new System.EventHandler(this.imgBtnOrderDeliveryPgUp_Click);
            // 
            // listViewOrderDelivery
            // 
            this.listViewOrderDelivery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewOrderDelivery.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.chOrderNo,
            this.chOrder,
            this.chdeliveryAddr,
            this.chPayment,
            this.chStarHour,
            this.chStatus,
            this.chTime});
            this.listViewOrderDelivery.Font = new System.Drawing.Font("NanumBarunGothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.listViewOrderDelivery.FullRowSelect = true;
            this.listViewOrderDelivery.GridLines = true;
            this.listViewOrderDelivery.HideSelection = false;
            this.listViewOrderDelivery.Location = new System.Drawing.Point(1, 89);
            this.listViewOrderDelivery.MultiSelect = false;
            this.listViewOrderDelivery.Name = "listViewOrderDelivery";
            this.listViewOrderDelivery.Scrollable = false;
            this.listViewOrderDelivery.Size = new System.Drawing.Size(639, 551);
            this.listViewOrderDelivery.TabIndex = 190;
            this.listViewOrderDelivery.UseCompatibleStateImageBehavior = false;
            this.listViewOrderDelivery.View = System.Windows.Forms.View.Details;
            this.listViewOrderDelivery.DoubleClick += new System.EventHandler(this.listViewOrderDelivery_DoubleClick);
            this.listViewOrderDelivery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewOrderDelivery_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No";
            this.columnHeader1.Width = 0;
            // 
            // chOrderNo
            // 
            this.chOrderNo.Text = "주문번호";
            this.chOrderNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chOrderNo.Width = 95;
            // 
            // chOrder
            // 
            this.chOrder.Text = "주문자";
            this.chOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chOrder.Width = 120;
            // 
            // chdeliveryAddr
            // 
            this.chdeliveryAddr.Text = "배달지";
            this.chdeliveryAddr.Width = 220;
            // 
            // chPayment
            // 
            this.chPayment.Text = "결제";
            this.chPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chStarHour
            // 
            this.chStarHour.Text = "출발일시";
            this.chStarHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chStarHour.Width = 65;
            // 
            // chStatus
            // 
            this.chStatus.Text = "상태";
            this.chStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chStatus.Width = 65;
            // 
            // chTime
            // 
            this.chTime.Text = "소요시간";
            this.chTime.Width = 0;
            // 
            // panelListTitle
            // 
            this.panelListTitle.Controls.Add(this.panel2);
            this.panelListTitle.Controls.Add(this.panel1);
            this.panelListTitle.Controls.Add(this.panelListStatus);
            this.panelListTitle.Controls.Add(this.lblViewDate);
            this.panelListTitle.Location = new System.Drawing.Point(2, 2);
            this.panelListTitle.Name = "panelListTitle";
            this.panelListTitle.Size = new System.Drawing.Size(694, 70);
            this.panelListTitle.TabIndex = 186;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(487, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1, 40);
            this.panel2.TabIndex = 138;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(230, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 40);
            this.panel1.TabIndex = 137;
            // 
            // panelListStatus
            // 
            this.panelListStatus.Controls.Add(this.lblWait);
            this.panelListStatus.Controls.Add(this.lblDeliveryMan);
            this.panelListStatus.Controls.Add(this.lblIng);
            this.panelListStatus.Controls.Add(this.lblFin);
            this.panelListStatus.Location = new System.Drawing.Point(0, 29);
            this.panelListStatus.Name = "panelListStatus";
            this.panelListStatus.Size = new System.Drawing.Size(694, 40);
            this.panelListStatus.TabIndex = 187;
            // 
            // lblWait
            // 
            this.lblWait.AutoSize = true;
            this.lblWait.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblWait.ForeColor = System.Drawing.Color.White;
            this.lblWait.Location = new System.Drawing.Point(70, 13);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(98, 19);
            this.lblWait.TabIndex = 36;
            this.lblWait.Text = "배달대기 : XX";
            // 
            // lblDeliveryMan
            // 
            this.lblDeliveryMan.AutoSize = true;
            this.lblDeliveryMan.Font = new System.Drawing.Font("NanumBarunGothic", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDeliveryMan.ForeColor = System.Drawing.Color.White;
            this.lblDeliveryMan.Location = new System.Drawing.Point(20, 11);
            this.lblDeliveryMan.Name = "lblDeliveryMan";
            this.lblDeliveryMan.Size = new System.Drawing.Size(188, 19);
            this.lblDeliveryMan.TabIndex = 35;
            this.lblDeliveryMan.Text = "배달원 XXX-XXXX-XXXX";
            this.lblDeliveryMan.Visible = false;
            // 
            // lblIng
            // 
            this.lblIng.AutoSize = true;
            this.lblIng.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblIng.ForeColor = System.Drawing.Color.White;
            this.lblIng.Location = new System.Drawing.Point(553, 13);
            this.lblIng.Name = "lblIng";
            this.lblIng.Size = new System.Drawing.Size(84, 19);
            this.lblIng.TabIndex = 34;
            this.lblIng.Text = "배달중 : XX";
            // 
            // lblFin
            // 
            this.lblFin.AutoSize = true;
            this.lblFin.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblFin.ForeColor = System.Drawing.Color.White;
            this.lblFin.Location = new System.Drawing.Point(313, 13);
            this.lblFin.Name = "lblFin";
            this.lblFin.Size = new System.Drawing.Size(98, 19);
            this.lblFin.TabIndex = 33;
            this.lblFin.Text = "배달완료 : XX";
            // 
            // lblViewDate
            // 
            this.lblViewDate.AutoSize = true;
            this.lblViewDate.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblViewDate.ForeColor = System.Drawing.Color.White;
            this.lblViewDate.Location = new System.Drawing.Point(284, 6);
            this.lblViewDate.Name = "lblViewDate";
            this.lblViewDate.Size = new System.Drawing.Size(151, 19);
            this.lblViewDate.TabIndex = 28;
            this.lblViewDate.Text = "YYYY년 MM월 DD일";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 19);
            this.label2.TabIndex = 182;
            this.label2.Text = "주문 배달 현황";
            // 
            // tbViewDay
            // 
            this.tbViewDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(97)))), ((int)(((byte)(127)))));
            this.tbViewDay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbViewDay.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbViewDay.ForeColor = System.Drawing.Color.White;
            this.tbViewDay.Location = new System.Drawing.Point(9, 11);
            this.tbViewDay.Multiline = true;
            this.tbViewDay.Name = "tbViewDay";
            this.tbViewDay.ReadOnly = true;
            this.tbViewDay.Size = new System.Drawing.Size(122, 23);
            this.tbViewDay.TabIndex = 180;
            this.tbViewDay.Text = "1일";
            this.tbViewDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbViewYearMonth
            // 
            this.tbViewYearMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(97)))), ((int)(((byte)(127)))));
            this.tbViewYearMonth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbViewYearMonth.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbViewYearMonth.ForeColor = System.Drawing.Color.White;
            this.tbViewYearMonth.Location = new System.Drawing.Point(9, 11);
            this.tbViewYearMonth.Multiline = true;
            this.tbViewYearMonth.Name = "tbViewYearMonth";
            this.tbViewYearMonth.ReadOnly = true;
            this.tbViewYearMonth.Size = new System.Drawing.Size(122, 23);
            this.tbViewYearMonth.TabIndex = 181;
            this.tbViewYearMonth.Text = "2015 년 1월";
            this.tbViewYearMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(16, 148);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(69, 19);
            this.label20.TabIndex = 175;
            this.label20.Text = "날짜 선택";
            // 
            // pictureBoxLine1
            // 
            this.pictureBoxLine1.Location = new System.Drawing.Point(-1, 270);
            this.pictureBoxLine1.Name = "pictureBoxLine1";
            this.pictureBoxLine1.Size = new System.Drawing.Size(311, 2);
            this.pictureBoxLine1.TabIndex = 212;
            this.pictureBoxLine1.TabStop = false;
            // 
            // pictureBoxLine2
            // 
            this.pictureBoxLine2.Location = new System.Drawing.Point(3, 99);
            this.pictureBoxLine2.Name = "pictureBoxLine2";
            this.pictureBoxLine2.Size = new System.Drawing.Size(279, 2);
            this.pictureBoxLine2.TabIndex = 213;
            this.pictureBoxLine2.TabStop = false;
            // 
            // panelDeliveryMan
            // 
            this.panelDeliveryMan.Controls.Add(this.pictureBoxLine2);
            this.panelDeliveryMan.Controls.Add(this.label3);
            this.panelDeliveryMan.Controls.Add(this.imgBtnDelMan1);
            this.panelDeliveryMan.Controls.Add(this.imgBtnDelMan2);
            this.panelDeliveryMan.Controls.Add(this.imgBtnDelMan3);
            this.panelDeliveryMan.Controls.Add(this.imgBtnDeliveryManPgDn);
            this.panelDeliveryMan.Controls.Add(this.imgBtnDelMan4);
            this.panelDeliveryMan.Controls.Add(this.imgBtnDeliveryManPgUp);
            this.panelDeliveryMan.Controls.Add(this.imgBtnDelMan5);
            this.panelDeliveryMan.Controls.Add(this.imgBtnDelMan10);
            this.panelDeliveryMan.Controls.Add(this.imgBtnDelMan6);
            this.panelDeliveryMan.Controls.Add(this.imageRadioBtnFin);
            this.panelDeliveryMan.Controls.Add(this.imgBtnDelMan9);
            this.panelDeliveryMan.Controls.Add(this.imageRadioBtnIng);
            this.panelDeliveryMan.Controls.Add(this.imgBtnDelMan7);
            this.panelDeliveryMan.Controls.Add(this.imageRadioBtnAll);
            this.panelDeliveryMan.Controls.Add(this.imgBtnDelMan8);
            this.panelDeliveryMan.Controls.Add(this.label2);
            this.panelDeliveryMan.Controls.Add(this.pictureBoxBgTable);
            this.panelDeliveryMan.Location = new System.Drawing.Point(11, 278);
            this.panelDeliveryMan.Name = "panelDeliveryMan";
            this.panelDeliveryMan.Size = new System.Drawing.Size(293, 390);
            this.panelDeliveryMan.TabIndex = 0;
            // 
            // imgBtnDelMan1
            // 
            this.imgBtnDelMan1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan1.DownImage = null;
            this.imgBtnDelMan1.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan1.HoverImage = null;
            this.imgBtnDelMan1.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan1.Location = new System.Drawing.Point(2, 135);
            this.imgBtnDelMan1.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan1.Name = "imgBtnDelMan1";
            this.imgBtnDelMan1.NormalImage = null;
            this.imgBtnDelMan1.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan1.TabIndex = 194;
            this.imgBtnDelMan1.TabStop = false;
            this.imgBtnDelMan1.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan2
            // 
            this.imgBtnDelMan2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan2.DownImage = null;
            this.imgBtnDelMan2.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan2.HoverImage = null;
            this.imgBtnDelMan2.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan2.Location = new System.Drawing.Point(108, 135);
            this.imgBtnDelMan2.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan2.Name = "imgBtnDelMan2";
            this.imgBtnDelMan2.NormalImage = null;
            this.imgBtnDelMan2.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan2.TabIndex = 195;
            this.imgBtnDelMan2.TabStop = false;
            this.imgBtnDelMan2.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan3
            // 
            this.imgBtnDelMan3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan3.DownImage = null;
            this.imgBtnDelMan3.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan3.HoverImage = null;
            this.imgBtnDelMan3.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan3.Location = new System.Drawing.Point(2, 185);
            this.imgBtnDelMan3.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan3.Name = "imgBtnDelMan3";
            this.imgBtnDelMan3.NormalImage = null;
            this.imgBtnDelMan3.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan3.TabIndex = 196;
            this.imgBtnDelMan3.TabStop = false;
            this.imgBtnDelMan3.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDeliveryManPgDn
            // 
            this.imgBtnDeliveryManPgDn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDeliveryManPgDn.DownImage = null;
            this.imgBtnDeliveryManPgDn.HoverImage = null;
            this.imgBtnDeliveryManPgDn.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDeliveryManPgDn.Location = new System.Drawing.Point(219, 264);
            this.imgBtnDeliveryManPgDn.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDeliveryManPgDn.Name = "imgBtnDeliveryManPgDn";
            this.imgBtnDeliveryManPgDn.NormalImage = null;
            this.imgBtnDeliveryManPgDn.Size = new System.Drawing.Size(59, 81);
            this.imgBtnDeliveryManPgDn.TabIndex = 207;
            this.imgBtnDeliveryManPgDn.TabStop = false;
            this.imgBtnDeliveryManPgDn.Click += new System.EventHandler(this.imgBtnDeliveryManPgDn_Click);
            // 
            // imgBtnDelMan4
            // 
            this.imgBtnDelMan4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan4.DownImage = null;
            this.imgBtnDelMan4.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan4.HoverImage = null;
            this.imgBtnDelMan4.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan4.Location = new System.Drawing.Point(108, 185);
            this.imgBtnDelMan4.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan4.Name = "imgBtnDelMan4";
            this.imgBtnDelMan4.NormalImage = null;
            this.imgBtnDelMan4.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan4.TabIndex = 197;
            this.imgBtnDelMan4.TabStop = false;
            this.imgBtnDelMan4.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDeliveryManPgUp
            // 
            this.imgBtnDeliveryManPgUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDeliveryManPgUp.DownImage = null;
            this.imgBtnDeliveryManPgUp.HoverImage = null;
            this.imgBtnDeliveryManPgUp.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDeliveryManPgUp.Location = new System.Drawing.Point(219, 174);
            this.imgBtnDeliveryManPgUp.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDeliveryManPgUp.Name = "imgBtnDeliveryManPgUp";
            this.imgBtnDeliveryManPgUp.NormalImage = null;
            this.imgBtnDeliveryManPgUp.Size = new System.Drawing.Size(59, 81);
            this.imgBtnDeliveryManPgUp.TabIndex = 206;
            this.imgBtnDeliveryManPgUp.TabStop = false;
            this.imgBtnDeliveryManPgUp.Click += new System.EventHandler(this.imgBtnDeliveryManPgUp_Click);
            // 
            // imgBtnDelMan5
            // 
            this.imgBtnDelMan5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan5.DownImage = null;
            this.imgBtnDelMan5.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan5.HoverImage = null;
            this.imgBtnDelMan5.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan5.Location = new System.Drawing.Point(2, 235);
            this.imgBtnDelMan5.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan5.Name = "imgBtnDelMan5";
            this.imgBtnDelMan5.NormalImage = null;
            this.imgBtnDelMan5.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan5.TabIndex = 198;
            this.imgBtnDelMan5.TabStop = false;
            this.imgBtnDelMan5.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan10
            // 
            this.imgBtnDelMan10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan10.DownImage = null;
            this.imgBtnDelMan10.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan10.HoverImage = null;
            this.imgBtnDelMan10.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan10.Location = new System.Drawing.Point(108, 335);
            this.imgBtnDelMan10.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan10.Name = "imgBtnDelMan10";
            this.imgBtnDelMan10.NormalImage = null;
            this.imgBtnDelMan10.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan10.TabIndex = 203;
            this.imgBtnDelMan10.TabStop = false;
            this.imgBtnDelMan10.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan6
            // 
            this.imgBtnDelMan6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan6.DownImage = null;
            this.imgBtnDelMan6.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan6.HoverImage = null;
            this.imgBtnDelMan6.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan6.Location = new System.Drawing.Point(108, 235);
            this.imgBtnDelMan6.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan6.Name = "imgBtnDelMan6";
            this.imgBtnDelMan6.NormalImage = null;
            this.imgBtnDelMan6.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan6.TabIndex = 199;
            this.imgBtnDelMan6.TabStop = false;
            this.imgBtnDelMan6.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imageRadioBtnFin
            // 
            this.imageRadioBtnFin.CheckedImage = null;
            this.imageRadioBtnFin.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageRadioBtnFin.DownImage = null;
            this.imageRadioBtnFin.HoverImage = null;
            this.imageRadioBtnFin.Location = new System.Drawing.Point(197, 26);
            this.imageRadioBtnFin.Name = "imageRadioBtnFin";
            this.imageRadioBtnFin.NormalImage = null;
            this.imageRadioBtnFin.Size = new System.Drawing.Size(93, 57);
            this.imageRadioBtnFin.TabIndex = 185;
            this.imageRadioBtnFin.TabStop = false;
            this.imageRadioBtnFin.Click += new System.EventHandler(this.imageRadioBtnFin_Click);
            // 
            // imgBtnDelMan9
            // 
            this.imgBtnDelMan9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan9.DownImage = null;
            this.imgBtnDelMan9.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan9.HoverImage = null;
            this.imgBtnDelMan9.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan9.Location = new System.Drawing.Point(2, 335);
            this.imgBtnDelMan9.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan9.Name = "imgBtnDelMan9";
            this.imgBtnDelMan9.NormalImage = null;
            this.imgBtnDelMan9.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan9.TabIndex = 202;
            this.imgBtnDelMan9.TabStop = false;
            this.imgBtnDelMan9.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imageRadioBtnIng
            // 
            this.imageRadioBtnIng.CheckedImage = null;
            this.imageRadioBtnIng.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageRadioBtnIng.DownImage = null;
            this.imageRadioBtnIng.HoverImage = null;
            this.imageRadioBtnIng.Location = new System.Drawing.Point(100, 26);
            this.imageRadioBtnIng.Name = "imageRadioBtnIng";
            this.imageRadioBtnIng.NormalImage = null;
            this.imageRadioBtnIng.Size = new System.Drawing.Size(93, 57);
            this.imageRadioBtnIng.TabIndex = 184;
            this.imageRadioBtnIng.TabStop = false;
            this.imageRadioBtnIng.Click += new System.EventHandler(this.imageRadioBtnIng_Click);
            // 
            // imgBtnDelMan7
            // 
            this.imgBtnDelMan7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan7.DownImage = null;
            this.imgBtnDelMan7.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan7.HoverImage = null;
            this.imgBtnDelMan7.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan7.Location = new System.Drawing.Point(2, 286);
            this.imgBtnDelMan7.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan7.Name = "imgBtnDelMan7";
            this.imgBtnDelMan7.NormalImage = null;
            this.imgBtnDelMan7.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan7.TabIndex = 200;
            this.imgBtnDelMan7.TabStop = false;
            this.imgBtnDelMan7.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imageRadioBtnAll
            // 
            this.imageRadioBtnAll.CheckedImage = null;
            this.imageRadioBtnAll.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageRadioBtnAll.DownImage = null;
            this.imageRadioBtnAll.HoverImage = null;
            this.imageRadioBtnAll.Location = new System.Drawing.Point(3, 26);
            this.imageRadioBtnAll.Name = "imageRadioBtnAll";
            this.imageRadioBtnAll.NormalImage = null;
            this.imageRadioBtnAll.Size = new System.Drawing.Size(93, 57);
            this.imageRadioBtnAll.TabIndex = 183;
            this.imageRadioBtnAll.TabStop = false;
            this.imageRadioBtnAll.Click += new System.EventHandler(this.imageRadioBtnAll_Click);
            // 
            // imgBtnDelMan8
            // 
            this.imgBtnDelMan8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan8.DownImage = null;
            this.imgBtnDelMan8.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan8.HoverImage = null;
            this.imgBtnDelMan8.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan8.Location = new System.Drawing.Point(108, 286);
            this.imgBtnDelMan8.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan8.Name = "imgBtnDelMan8";
            this.imgBtnDelMan8.NormalImage = null;
            this.imgBtnDelMan8.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan8.TabIndex = 201;
            this.imgBtnDelMan8.TabStop = false;
            this.imgBtnDelMan8.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelType.ForeColor = System.Drawing.Color.White;
            this.labelType.Location = new System.Drawing.Point(16, 11);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(69, 19);
            this.labelType.TabIndex = 214;
            this.labelType.Text = "주문 종류";
            // 
            // pictureBoxLine3
            // 
            this.pictureBoxLine3.Location = new System.Drawing.Point(1, 137);
            this.pictureBoxLine3.Name = "pictureBoxLine3";
            this.pictureBoxLine3.Size = new System.Drawing.Size(311, 2);
            this.pictureBoxLine3.TabIndex = 218;
            this.pictureBoxLine3.TabStop = false;
            // 
            // panelOrderDeliveryData
            // 
            this.panelOrderDeliveryData.Controls.Add(this.panel3);
            this.panelOrderDeliveryData.Controls.Add(this.panelListTitle);
            this.panelOrderDeliveryData.Controls.Add(this.panelScroll);
            this.panelOrderDeliveryData.Controls.Add(this.panelListFooter);
            this.panelOrderDeliveryData.Controls.Add(this.panelListHeader);
            this.panelOrderDeliveryData.Controls.Add(this.listViewOrderDelivery);
            this.panelOrderDeliveryData.Location = new System.Drawing.Point(309, 5);
            this.panelOrderDeliveryData.Name = "panelOrderDeliveryData";
            this.panelOrderDeliveryData.Size = new System.Drawing.Size(716, 664);
            this.panelOrderDeliveryData.TabIndex = 220;
            // 
            // panelOrderShopData
            // 
            this.panelOrderShopData.Controls.Add(this.panel5);
            this.panelOrderShopData.Controls.Add(this.panelShopOrderDataTitle);
            this.panelOrderShopData.Controls.Add(this.panelShopOrderDataScroll);
            this.panelOrderShopData.Controls.Add(this.panelShopOrderDataFooter);
            this.panelOrderShopData.Controls.Add(this.panelShopOrderDataHeader);
            this.panelOrderShopData.Controls.Add(this.listViewOrderShop);
            this.panelOrderShopData.Location = new System.Drawing.Point(309, 5);
            this.panelOrderShopData.Name = "panelOrderShopData";
            this.panelOrderShopData.Size = new System.Drawing.Size(716, 664);
            this.panelOrderShopData.TabIndex = 221;
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(1, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1, 665);
            this.panel5.TabIndex = 211;
            // 
            // panelShopOrderDataTitle
            // 
            this.panelShopOrderDataTitle.Controls.Add(this.panel7);
            this.panelShopOrderDataTitle.Controls.Add(this.panelShopOrderDataStatus);
            this.panelShopOrderDataTitle.Controls.Add(this.labelOrderShopDataViewDate);
            this.panelShopOrderDataTitle.Location = new System.Drawing.Point(2, 2);
            this.panelShopOrderDataTitle.Name = "panelShopOrderDataTitle";
            this.panelShopOrderDataTitle.Size = new System.Drawing.Size(715, 70);
            this.panelShopOrderDataTitle.TabIndex = 186;
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(487, 29);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 40);
            this.panel7.TabIndex = 138;
            // 
            // panelShopOrderDataStatus
            // 
            this.panelShopOrderDataStatus.Controls.Add(this.labelOrderTotalCount);
            this.panelShopOrderDataStatus.Controls.Add(this.panel8);
            this.panelShopOrderDataStatus.Controls.Add(this.labelOrderTotalPaid);
            this.panelShopOrderDataStatus.Controls.Add(this.labelOrderPaidedCount);
            this.panelShopOrderDataStatus.Location = new System.Drawing.Point(0, 29);
            this.panelShopOrderDataStatus.Name = "panelShopOrderDataStatus";
            this.panelShopOrderDataStatus.Size = new System.Drawing.Size(714, 40);
            this.panelShopOrderDataStatus.TabIndex = 187;
            // 
            // labelOrderTotalCount
            // 
            this.labelOrderTotalCount.AutoSize = true;
            this.labelOrderTotalCount.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelOrderTotalCount.ForeColor = System.Drawing.Color.White;
            this.labelOrderTotalCount.Location = new System.Drawing.Point(70, 13);
            this.labelOrderTotalCount.Name = "labelOrderTotalCount";
            this.labelOrderTotalCount.Size = new System.Drawing.Size(70, 19);
            this.labelOrderTotalCount.TabIndex = 36;
            this.labelOrderTotalCount.Text = "주문 : XX";
            // 
            // panel8
            // 
            this.panel8.Location = new System.Drawing.Point(230, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1, 40);
            this.panel8.TabIndex = 137;
            // 
            // labelOrderTotalPaid
            // 
            this.labelOrderTotalPaid.AutoSize = true;
            this.labelOrderTotalPaid.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelOrderTotalPaid.ForeColor = System.Drawing.Color.White;
            this.labelOrderTotalPaid.Location = new System.Drawing.Point(536, 13);
            this.labelOrderTotalPaid.Name = "labelOrderTotalPaid";
            this.labelOrderTotalPaid.Size = new System.Drawing.Size(70, 19);
            this.labelOrderTotalPaid.TabIndex = 33;
            this.labelOrderTotalPaid.Text = "결제 : XX";
            // 
            // labelOrderPaidedCount
            // 
            this.labelOrderPaidedCount.AutoSize = true;
            this.labelOrderPaidedCount.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelOrderPaidedCount.ForeColor = System.Drawing.Color.White;
            this.labelOrderPaidedCount.Location = new System.Drawing.Point(313, 13);
            this.labelOrderPaidedCount.Name = "labelOrderPaidedCount";
            this.labelOrderPaidedCount.Size = new System.Drawing.Size(98, 19);
            this.labelOrderPaidedCount.TabIndex = 33;
            this.labelOrderPaidedCount.Text = "결제완료 : XX";
            // 
            // labelOrderShopDataViewDate
            // 
            this.labelOrderShopDataViewDate.AutoSize = true;
            this.labelOrderShopDataViewDate.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelOrderShopDataViewDate.ForeColor = System.Drawing.Color.White;
            this.labelOrderShopDataViewDate.Location = new System.Drawing.Point(284, 6);
            this.labelOrderShopDataViewDate.Name = "labelOrderShopDataViewDate";
            this.labelOrderShopDataViewDate.Size = new System.Drawing.Size(151, 19);
            this.labelOrderShopDataViewDate.TabIndex = 28;
            this.labelOrderShopDataViewDate.Text = "YYYY년 MM월 DD일";
            // 
            // panelShopOrderDataScroll
            // 
            this.panelShopOrderDataScroll.Controls.Add(this.imageButtonOrderShopPagegDown);
            this.panelShopOrderDataScroll.Controls.Add(this.imageButtonOrderShopPagegUp);
            this.panelShopOrderDataScroll.Location = new System.Drawing.Point(627, 113);
            this.panelShopOrderDataScroll.Name = "panelShopOrderDataScroll";
            this.panelShopOrderDataScroll.Size = new System.Drawing.Size(90, 526);
            this.panelShopOrderDataScroll.TabIndex = 187;
            // 
            // imageButtonOrderShopPagegDown
            // 
            this.imageButtonOrderShopPagegDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButtonOrderShopPagegDown.DownImage = null;
            this.imageButtonOrderShopPagegDown.HoverImage = null;
            this.imageButtonOrderShopPagegDown.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imageButtonOrderShopPagegDown.Location = new System.Drawing.Point(0, 232);
            this.imageButtonOrderShopPagegDown.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imageButtonOrderShopPagegDown.Name = "imageButtonOrderShopPagegDown";
            this.imageButtonOrderShopPagegDown.NormalImage = null;
            this.imageButtonOrderShopPagegDown.Size = new System.Drawing.Size(69, 81);
            this.imageButtonOrderShopPagegDown.TabIndex = 136;
            this.imageButtonOrderShopPagegDown.TabStop = false;
            this.imageButtonOrderShopPagegDown.Click += new System.EventHandler(this.imageButtonOrderShopPagegDown_Click);
            // 
            // imageButtonOrderShopPagegUp
            // 
            this.imageButtonOrderShopPagegUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButtonOrderShopPagegUp.DownImage = null;
            this.imageButtonOrderShopPagegUp.HoverImage = null;
            this.imageButtonOrderShopPagegUp.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imageButtonOrderShopPagegUp.Location = new System.Drawing.Point(0, 145);
            this.imageButtonOrderShopPagegUp.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imageButtonOrderShopPagegUp.Name = "imageButtonOrderShopPagegUp";
            this.imageButtonOrderShopPagegUp.NormalImage = null;
            this.imageButtonOrderShopPagegUp.Size = new System.Drawing.Size(69, 81);
            this.imageButtonOrderShopPagegUp.TabIndex = 135;
            this.imageButtonOrderShopPagegUp.TabStop = false;
            this.imageButtonOrderShopPagegUp.Click += new System.EventHandler(this.imageButtonOrderShopPagegUp_Click);
            // 
            // panelShopOrderDataFooter
            // 
            this.panelShopOrderDataFooter.Controls.Add(this.label7);
            this.panelShopOrderDataFooter.Location = new System.Drawing.Point(1, 639);
            this.panelShopOrderDataFooter.Name = "panelShopOrderDataFooter";
            this.panelShopOrderDataFooter.Size = new System.Drawing.Size(716, 26);
            this.panelShopOrderDataFooter.TabIndex = 189;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("NanumBarunGothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(3, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(410, 15);
            this.label7.TabIndex = 0;
            this.label7.Text = "항목을 더블 클릭 하면 주문 관리 및 인쇄를 할 수 있는 상세 정보창이 뜹니다.";
            // 
            // panelShopOrderDataHeader
            // 
            this.panelShopOrderDataHeader.Controls.Add(this.label6);
            this.panelShopOrderDataHeader.Controls.Add(this.label11);
            this.panelShopOrderDataHeader.Controls.Add(this.label12);
            this.panelShopOrderDataHeader.Controls.Add(this.label13);
            this.panelShopOrderDataHeader.Controls.Add(this.label14);
            this.panelShopOrderDataHeader.Controls.Add(this.label15);
            this.panelShopOrderDataHeader.Location = new System.Drawing.Point(2, 71);
            this.panelShopOrderDataHeader.Name = "panelShopOrderDataHeader";
            this.panelShopOrderDataHeader.Size = new System.Drawing.Size(715, 42);
            this.panelShopOrderDataHeader.TabIndex = 188;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(20, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 19);
            this.label6.TabIndex = 1;
            this.label6.Text = "종류";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(556, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 19);
            this.label11.TabIndex = 0;
            this.label11.Text = "상태";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(235, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 19);
            this.label12.TabIndex = 0;
            this.label12.Text = "주문자";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(93, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 19);
            this.label13.TabIndex = 0;
            this.label13.Text = "주문번호";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(478, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 19);
            this.label14.TabIndex = 0;
            this.label14.Text = "결제";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(388, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(37, 19);
            this.label15.TabIndex = 0;
            this.label15.Text = "금액";
            // 
            // listViewOrderShop
            // 
            this.listViewOrderShop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewOrderShop.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.listViewOrderShop.Font = new System.Drawing.Font("NanumBarunGothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.listViewOrderShop.FullRowSelect = true;
            this.listViewOrderShop.GridLines = true;
            this.listViewOrderShop.HideSelection = false;
            this.listViewOrderShop.Location = new System.Drawing.Point(1, 89);
            this.listViewOrderShop.MultiSelect = false;
            this.listViewOrderShop.Name = "listViewOrderShop";
            this.listViewOrderShop.OwnerDraw = true;
            this.listViewOrderShop.Scrollable = false;
            this.listViewOrderShop.Size = new System.Drawing.Size(630, 551);
            this.listViewOrderShop.SmallImageList = this.imageListOrder;
            this.listViewOrderShop.TabIndex = 190;
            this.listViewOrderShop.UseCompatibleStateImageBehavior = false;
            this.listViewOrderShop.View = System.Windows.Forms.View.Details;
            this.listViewOrderShop.DoubleClick += new System.EventHandler(this.listViewOrderShop_DoubleClick);
            this.listViewOrderShop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewOrderShop_KeyDown);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "종류";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 75;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "주문번호";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "주문자";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 130;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "금액";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 125;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "결제";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "상태";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 100;
            // 
            // imageListOrder
            // 
            this.imageListOrder.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListOrder.ImageSize = new System.Drawing.Size(30, 52);
            this.imageListOrder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListOrderShop
            // 
            this.imageListOrderShop.Images.Add(System.Drawing.Image.FromFile("./images/order_delivery.png"));
            this.imageListOrderShop.Images.Add(System.Drawing.Image.FromFile("./images/order_shop.png"));
            this.imageListOrderShop.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListOrderShop.Images.SetKeyName(0, "order_delivery.png");
            this.imageListOrderShop.Images.SetKeyName(1, "order_shop.png");
            // 
            // labelDeliveryStat
            // 
            this.labelDeliveryStat.AutoSize = true;
            this.labelDeliveryStat.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelDeliveryStat.ForeColor = System.Drawing.Color.White;
            this.labelDeliveryStat.Location = new System.Drawing.Point(37, 32);
            this.labelDeliveryStat.Name = "labelDeliveryStat";
            this.labelDeliveryStat.Size = new System.Drawing.Size(120, 22);
            this.labelDeliveryStat.TabIndex = 214;
            this.labelDeliveryStat.Text = "배달 주문 내역";
            this.labelDeliveryStat.Visible = false;
            // 
            // m_panelSearchApprovalNum
            // 
            this.m_panelSearchApprovalNum.Controls.Add(this.m_ctrlCancelPaymentOnAnotherDevice);
            this.m_panelSearchApprovalNum.Controls.Add(this.label5);
            this.m_panelSearchApprovalNum.Controls.Add(this.m_imtbApprovalNum);
            this.m_panelSearchApprovalNum.Controls.Add(this.m_imgBtnSearchApprovalNum);
            this.m_panelSearchApprovalNum.Controls.Add(this.label1);
            this.m_panelSearchApprovalNum.Location = new System.Drawing.Point(6, 282);
            this.m_panelSearchApprovalNum.Name = "m_panelSearchApprovalNum";
            this.m_panelSearchApprovalNum.Size = new System.Drawing.Size(293, 379);
            this.m_panelSearchApprovalNum.TabIndex = 212;
            // 
            // m_ctrlCancelPaymentOnAnotherDevice
            // 
            this.m_ctrlCancelPaymentOnAnotherDevice.DisableBorderColor = System.Drawing.Color.Transparent;
            this.m_ctrlCancelPaymentOnAnotherDevice.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.m_ctrlCancelPaymentOnAnotherDevice.DisableTextColor = System.Drawing.Color.White;
            this.m_ctrlCancelPaymentOnAnotherDevice.FocusBorderColor = System.Drawing.Color.Transparent;
            this.m_ctrlCancelPaymentOnAnotherDevice.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(151)))), ((int)(((byte)(40)))));
            this.m_ctrlCancelPaymentOnAnotherDevice.FocusTextColor = System.Drawing.Color.White;
            this.m_ctrlCancelPaymentOnAnotherDevice.Font = new System.Drawing.Font("NanumBarunGothic", 12F);
            this.m_ctrlCancelPaymentOnAnotherDevice.HoverBorderColor = System.Drawing.Color.Transparent;
            this.m_ctrlCancelPaymentOnAnotherDevice.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(182)))), ((int)(((byte)(202)))));
            this.m_ctrlCancelPaymentOnAnotherDevice.HoverTextColor = System.Drawing.Color.White;
            this.m_ctrlCancelPaymentOnAnotherDevice.Location = new System.Drawing.Point(10, 331);
            this.m_ctrlCancelPaymentOnAnotherDevice.Name = "m_ctrlCancelPaymentOnAnotherDevice";
            this.m_ctrlCancelPaymentOnAnotherDevice.NormalBorderColor = System.Drawing.Color.Transparent;
            this.m_ctrlCancelPaymentOnAnotherDevice.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(150)))), ((int)(((byte)(181)))));
            this.m_ctrlCancelPaymentOnAnotherDevice.NormalTextColor = System.Drawing.Color.White;
            this.m_ctrlCancelPaymentOnAnotherDevice.Selected = false;
            this.m_ctrlCancelPaymentOnAnotherDevice.Size = new System.Drawing.Size(273, 42);
            this.m_ctrlCancelPaymentOnAnotherDevice.TabIndex = 230;
            this.m_ctrlCancelPaymentOnAnotherDevice.Text = "다른 기기에서 승인된 카드결제 취소";
            this.m_ctrlCancelPaymentOnAnotherDevice.UseVisualStyleBackColor = true;
            this.m_ctrlCancelPaymentOnAnotherDevice.Visible = false;
            this.m_ctrlCancelPaymentOnAnotherDevice.Click += new System.EventHandler(this.m_ctrlCancelPaymentOnAnotherDevice_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(10, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 19);
            this.label5.TabIndex = 4;
            this.label5.Text = "승인 번호 :";
            // 
            // m_imtbApprovalNum
            // 
            this.m_imtbApprovalNum.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.m_imtbApprovalNum.Location = new System.Drawing.Point(94, 40);
            this.m_imtbApprovalNum.MaxLength = 12;
            this.m_imtbApprovalNum.Name = "m_imtbApprovalNum";
            this.m_imtbApprovalNum.Size = new System.Drawing.Size(193, 26);
            this.m_imtbApprovalNum.TabIndex = 3;
            // 
            // m_imgBtnSearchApprovalNum
            // 
            this.m_imgBtnSearchApprovalNum.Checked = false;
            this.m_imgBtnSearchApprovalNum.DialogResult = System.Windows.Forms.DialogResult.None;
            this.m_imgBtnSearchApprovalNum.DisabledImage = null;
            this.m_imgBtnSearchApprovalNum.DownImage = null;
            this.m_imgBtnSearchApprovalNum.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.m_imgBtnSearchApprovalNum.ForeColor = System.Drawing.Color.White;
            this.m_imgBtnSearchApprovalNum.HoverImage = null;
            this.m_imgBtnSearchApprovalNum.ImageButton = null;
            this.m_imgBtnSearchApprovalNum.ImageButtonBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.m_imgBtnSearchApprovalNum.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_imgBtnSearchApprovalNum.InitialBounds = new System.Drawing.Rectangle(123, 103, 164, 55);
            this.m_imgBtnSearchApprovalNum.Location = new System.Drawing.Point(123, 72);
            this.m_imgBtnSearchApprovalNum.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_imgBtnSearchApprovalNum.Name = "m_imgBtnSearchApprovalNum";
            this.m_imgBtnSearchApprovalNum.NormalImage = null;
            this.m_imgBtnSearchApprovalNum.Size = new System.Drawing.Size(164, 55);
            this.m_imgBtnSearchApprovalNum.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.m_imgBtnSearchApprovalNum.TabIndex = 2;
            this.m_imgBtnSearchApprovalNum.TabStop = false;
            this.m_imgBtnSearchApprovalNum.Text = "승인번호 검색";
            this.m_imgBtnSearchApprovalNum.TextMarginX = 0;
            this.m_imgBtnSearchApprovalNum.TextMarginY = 0;
            this.m_imgBtnSearchApprovalNum.Click += new System.EventHandler(this.m_imgBtnSearchApprovalNum_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(4, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "결제 내역 검색";
            // 
            // buttonFilterOrderAll
            // 
            this.buttonFilterOrderAll.DisableBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderAll.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.buttonFilterOrderAll.DisableTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderAll.FocusBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderAll.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(151)))), ((int)(((byte)(40)))));
            this.buttonFilterOrderAll.FocusTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderAll.Font = new System.Drawing.Font("NanumBarunGothic", 12F);
            this.buttonFilterOrderAll.HoverBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderAll.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(182)))), ((int)(((byte)(202)))));
            this.buttonFilterOrderAll.HoverTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderAll.Location = new System.Drawing.Point(11, 35);
            this.buttonFilterOrderAll.Name = "buttonFilterOrderAll";
            this.buttonFilterOrderAll.NormalBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderAll.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(150)))), ((int)(((byte)(181)))));
            this.buttonFilterOrderAll.NormalTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderAll.Selected = false;
            this.buttonFilterOrderAll.Size = new System.Drawing.Size(92, 42);
            this.buttonFilterOrderAll.TabIndex = 222;
            this.buttonFilterOrderAll.Text = "전체";
            this.buttonFilterOrderAll.UseVisualStyleBackColor = true;
            this.buttonFilterOrderAll.Click += new System.EventHandler(this.buttonFilterOrderAll_Click);
            // 
            // buttonYearMonthUp
            // 
            this.buttonYearMonthUp.DisableBorderColor = System.Drawing.Color.Transparent;
            this.buttonYearMonthUp.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.buttonYearMonthUp.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonYearMonthUp.FocusBorderColor = System.Drawing.Color.Transparent;
            this.buttonYearMonthUp.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(151)))), ((int)(((byte)(40)))));
            this.buttonYearMonthUp.FocusTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(193)))), ((int)(((byte)(100)))));
            this.buttonYearMonthUp.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonYearMonthUp.HoverBorderColor = System.Drawing.Color.Transparent;
            this.buttonYearMonthUp.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(134)))), ((int)(((byte)(172)))));
            this.buttonYearMonthUp.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(158)))), ((int)(((byte)(194)))));
            this.buttonYearMonthUp.Location = new System.Drawing.Point(142, 3);
            this.buttonYearMonthUp.Name = "buttonYearMonthUp";
            this.buttonYearMonthUp.NormalBorderColor = System.Drawing.Color.Transparent;
            this.buttonYearMonthUp.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(119)))), ((int)(((byte)(155)))));
            this.buttonYearMonthUp.NormalTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(158)))), ((int)(((byte)(194)))));
            this.buttonYearMonthUp.Selected = false;
            this.buttonYearMonthUp.Size = new System.Drawing.Size(69, 34);
            this.buttonYearMonthUp.TabIndex = 223;
            this.buttonYearMonthUp.Text = "▲";
            this.buttonYearMonthUp.UseVisualStyleBackColor = true;
            this.buttonYearMonthUp.Click += new System.EventHandler(this.imgBtnYearMonthUp_Click);
            // 
            // panelYearMonth
            // 
            this.panelYearMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(97)))), ((int)(((byte)(127)))));
            this.panelYearMonth.Controls.Add(this.buttonYearMonthDn);
            this.panelYearMonth.Controls.Add(this.tbViewYearMonth);
            this.panelYearMonth.Controls.Add(this.buttonYearMonthUp);
            this.panelYearMonth.Location = new System.Drawing.Point(16, 175);
            this.panelYearMonth.Name = "panelYearMonth";
            this.panelYearMonth.Size = new System.Drawing.Size(286, 40);
            this.panelYearMonth.TabIndex = 224;
            // 
            // buttonYearMonthDn
            // 
            this.buttonYearMonthDn.DisableBorderColor = System.Drawing.Color.Transparent;
            this.buttonYearMonthDn.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.buttonYearMonthDn.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonYearMonthDn.FocusBorderColor = System.Drawing.Color.Transparent;
            this.buttonYearMonthDn.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(151)))), ((int)(((byte)(40)))));
            this.buttonYearMonthDn.FocusTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(193)))), ((int)(((byte)(100)))));
            this.buttonYearMonthDn.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonYearMonthDn.HoverBorderColor = System.Drawing.Color.Transparent;
            this.buttonYearMonthDn.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(134)))), ((int)(((byte)(172)))));
            this.buttonYearMonthDn.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(158)))), ((int)(((byte)(194)))));
            this.buttonYearMonthDn.Location = new System.Drawing.Point(214, 3);
            this.buttonYearMonthDn.Name = "buttonYearMonthDn";
            this.buttonYearMonthDn.NormalBorderColor = System.Drawing.Color.Transparent;
            this.buttonYearMonthDn.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(119)))), ((int)(((byte)(155)))));
            this.buttonYearMonthDn.NormalTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(158)))), ((int)(((byte)(194)))));
            this.buttonYearMonthDn.Selected = false;
            this.buttonYearMonthDn.Size = new System.Drawing.Size(69, 34);
            this.buttonYearMonthDn.TabIndex = 224;
            this.buttonYearMonthDn.Text = "▼";
            this.buttonYearMonthDn.UseVisualStyleBackColor = true;
            this.buttonYearMonthDn.Click += new System.EventHandler(this.imgBtnYearMonthDn_Click);
            // 
            // panelDay
            // 
            this.panelDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(97)))), ((int)(((byte)(127)))));
            this.panelDay.Controls.Add(this.buttonDayDn);
            this.panelDay.Controls.Add(this.buttonDayUp);
            this.panelDay.Controls.Add(this.tbViewDay);
            this.panelDay.Location = new System.Drawing.Point(16, 222);
            this.panelDay.Name = "panelDay";
            this.panelDay.Size = new System.Drawing.Size(286, 40);
            this.panelDay.TabIndex = 225;
            // 
            // buttonDayDn
            // 
            this.buttonDayDn.DisableBorderColor = System.Drawing.Color.Transparent;
            this.buttonDayDn.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.buttonDayDn.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonDayDn.FocusBorderColor = System.Drawing.Color.Transparent;
            this.buttonDayDn.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(151)))), ((int)(((byte)(40)))));
            this.buttonDayDn.FocusTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(193)))), ((int)(((byte)(100)))));
            this.buttonDayDn.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonDayDn.HoverBorderColor = System.Drawing.Color.Transparent;
            this.buttonDayDn.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(134)))), ((int)(((byte)(172)))));
            this.buttonDayDn.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(158)))), ((int)(((byte)(194)))));
            this.buttonDayDn.Location = new System.Drawing.Point(214, 3);
            this.buttonDayDn.Name = "buttonDayDn";
            this.buttonDayDn.NormalBorderColor = System.Drawing.Color.Transparent;
            this.buttonDayDn.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(119)))), ((int)(((byte)(155)))));
            this.buttonDayDn.NormalTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(158)))), ((int)(((byte)(194)))));
            this.buttonDayDn.Selected = false;
            this.buttonDayDn.Size = new System.Drawing.Size(69, 34);
            this.buttonDayDn.TabIndex = 226;
            this.buttonDayDn.Text = "▼";
            this.buttonDayDn.UseVisualStyleBackColor = true;
            this.buttonDayDn.Click += new System.EventHandler(this.imgBtnDayDn_Click);
            // 
            // buttonDayUp
            // 
            this.buttonDayUp.DisableBorderColor = System.Drawing.Color.Transparent;
            this.buttonDayUp.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.buttonDayUp.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonDayUp.FocusBorderColor = System.Drawing.Color.Transparent;
            this.buttonDayUp.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(151)))), ((int)(((byte)(40)))));
            this.buttonDayUp.FocusTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(193)))), ((int)(((byte)(100)))));
            this.buttonDayUp.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonDayUp.HoverBorderColor = System.Drawing.Color.Transparent;
            this.buttonDayUp.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(134)))), ((int)(((byte)(172)))));
            this.buttonDayUp.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(158)))), ((int)(((byte)(194)))));
            this.buttonDayUp.Location = new System.Drawing.Point(142, 3);
            this.buttonDayUp.Name = "buttonDayUp";
            this.buttonDayUp.NormalBorderColor = System.Drawing.Color.Transparent;
            this.buttonDayUp.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(119)))), ((int)(((byte)(155)))));
            this.buttonDayUp.NormalTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(158)))), ((int)(((byte)(194)))));
            this.buttonDayUp.Selected = false;
            this.buttonDayUp.Size = new System.Drawing.Size(69, 34);
            this.buttonDayUp.TabIndex = 225;
            this.buttonDayUp.Text = "▲";
            this.buttonDayUp.UseVisualStyleBackColor = true;
            this.buttonDayUp.Click += new System.EventHandler(this.imgBtnDayUp_Click);
            // 
            // buttonFilterOrderShop
            // 
            this.buttonFilterOrderShop.DisableBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderShop.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.buttonFilterOrderShop.DisableTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderShop.FocusBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderShop.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(151)))), ((int)(((byte)(40)))));
            this.buttonFilterOrderShop.FocusTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderShop.Font = new System.Drawing.Font("NanumBarunGothic", 12F);
            this.buttonFilterOrderShop.HoverBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderShop.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(182)))), ((int)(((byte)(202)))));
            this.buttonFilterOrderShop.HoverTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderShop.Location = new System.Drawing.Point(109, 35);
            this.buttonFilterOrderShop.Name = "buttonFilterOrderShop";
            this.buttonFilterOrderShop.NormalBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderShop.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(150)))), ((int)(((byte)(181)))));
            this.buttonFilterOrderShop.NormalTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderShop.Selected = false;
            this.buttonFilterOrderShop.Size = new System.Drawing.Size(92, 42);
            this.buttonFilterOrderShop.TabIndex = 226;
            this.buttonFilterOrderShop.Text = "매장";
            this.buttonFilterOrderShop.UseVisualStyleBackColor = true;
            this.buttonFilterOrderShop.Click += new System.EventHandler(this.buttonFilterOrderShop_Click);
            // 
            // buttonFilterOrderDelivery
            // 
            this.buttonFilterOrderDelivery.DisableBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderDelivery.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.buttonFilterOrderDelivery.DisableTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderDelivery.FocusBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderDelivery.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(151)))), ((int)(((byte)(40)))));
            this.buttonFilterOrderDelivery.FocusTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderDelivery.Font = new System.Drawing.Font("NanumBarunGothic", 12F);
            this.buttonFilterOrderDelivery.HoverBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderDelivery.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(182)))), ((int)(((byte)(202)))));
            this.buttonFilterOrderDelivery.HoverTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderDelivery.Location = new System.Drawing.Point(207, 35);
            this.buttonFilterOrderDelivery.Name = "buttonFilterOrderDelivery";
            this.buttonFilterOrderDelivery.NormalBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderDelivery.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(150)))), ((int)(((byte)(181)))));
            this.buttonFilterOrderDelivery.NormalTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderDelivery.Selected = false;
            this.buttonFilterOrderDelivery.Size = new System.Drawing.Size(92, 42);
            this.buttonFilterOrderDelivery.TabIndex = 227;
            this.buttonFilterOrderDelivery.Text = "배달";
            this.buttonFilterOrderDelivery.UseVisualStyleBackColor = true;
            this.buttonFilterOrderDelivery.Click += new System.EventHandler(this.buttonFilterOrderDelivery_Click);
            // 
            // buttonFilterOrderTogo
            // 
            this.buttonFilterOrderTogo.DisableBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderTogo.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.buttonFilterOrderTogo.DisableTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderTogo.FocusBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderTogo.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(151)))), ((int)(((byte)(40)))));
            this.buttonFilterOrderTogo.FocusTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderTogo.Font = new System.Drawing.Font("NanumBarunGothic", 12F);
            this.buttonFilterOrderTogo.HoverBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderTogo.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(182)))), ((int)(((byte)(202)))));
            this.buttonFilterOrderTogo.HoverTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderTogo.Location = new System.Drawing.Point(12, 83);
            this.buttonFilterOrderTogo.Name = "buttonFilterOrderTogo";
            this.buttonFilterOrderTogo.NormalBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderTogo.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(150)))), ((int)(((byte)(181)))));
            this.buttonFilterOrderTogo.NormalTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderTogo.Selected = false;
            this.buttonFilterOrderTogo.Size = new System.Drawing.Size(92, 42);
            this.buttonFilterOrderTogo.TabIndex = 228;
            this.buttonFilterOrderTogo.Text = "포장";
            this.buttonFilterOrderTogo.UseVisualStyleBackColor = true;
            this.buttonFilterOrderTogo.Click += new System.EventHandler(this.buttonFilterOrderTogo_Click);
            // 
            // buttonFilterOrderKiosk
            // 
            this.buttonFilterOrderKiosk.DisableBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderKiosk.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.buttonFilterOrderKiosk.DisableTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderKiosk.FocusBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderKiosk.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(151)))), ((int)(((byte)(40)))));
            this.buttonFilterOrderKiosk.FocusTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderKiosk.Font = new System.Drawing.Font("NanumBarunGothic", 12F);
            this.buttonFilterOrderKiosk.HoverBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderKiosk.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(182)))), ((int)(((byte)(202)))));
            this.buttonFilterOrderKiosk.HoverTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderKiosk.Location = new System.Drawing.Point(110, 83);
            this.buttonFilterOrderKiosk.Name = "buttonFilterOrderKiosk";
            this.buttonFilterOrderKiosk.NormalBorderColor = System.Drawing.Color.Transparent;
            this.buttonFilterOrderKiosk.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(150)))), ((int)(((byte)(181)))));
            this.buttonFilterOrderKiosk.NormalTextColor = System.Drawing.Color.White;
            this.buttonFilterOrderKiosk.Selected = false;
            this.buttonFilterOrderKiosk.Size = new System.Drawing.Size(92, 42);
            this.buttonFilterOrderKiosk.TabIndex = 229;
            this.buttonFilterOrderKiosk.Text = "KIOSK";
            this.buttonFilterOrderKiosk.UseVisualStyleBackColor = true;
            this.buttonFilterOrderKiosk.Click += new System.EventHandler(this.buttonFilterOrderKiosk_Click);
            // 
            // FormOrderDeliveryStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 673);
            this.AutoScroll = true;
            this.Controls.Add(this.buttonFilterOrderKiosk);
            this.Controls.Add(this.buttonFilterOrderTogo);
            this.Controls.Add(this.buttonFilterOrderDelivery);
            this.Controls.Add(this.buttonFilterOrderShop);
            this.Controls.Add(this.panelDay);
            this.Controls.Add(this.panelYearMonth);
            this.Controls.Add(this.buttonFilterOrderAll);
            this.Controls.Add(this.panelOrderDeliveryData);
            this.Controls.Add(this.m_panelSearchApprovalNum);
            this.Controls.Add(this.panelOrderShopData);
            this.Controls.Add(this.pictureBoxLine3);
            this.Controls.Add(this.pictureBoxLine1);
            this.Controls.Add(this.labelDeliveryStat);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.panelHeaderbar);
            this.Controls.Add(this.panelDeliveryMan);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormOrderDeliveryStatus";
            this.Text = "FormOrderDeliveryStatus";
            this.Load += new System.EventHandler(this.FormOrderDeliveryStatus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBgTable)).EndInit();
            this.panelListHeader.ResumeLayout(false);
            this.panelListHeader.PerformLayout();
            this.panelListFooter.ResumeLayout(false);
            this.panelListFooter.PerformLayout();
            this.panelScroll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderDeliveryPgDn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderDeliveryPgUp)).EndInit();
            this.panelListTitle.ResumeLayout(false);
            this.panelListTitle.PerformLayout();
            this.panelListStatus.ResumeLayout(false);
            this.panelListStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLine2)).EndInit();
            this.panelDeliveryMan.ResumeLayout(false);
            this.panelDeliveryMan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDeliveryManPgDn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDeliveryManPgUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageRadioBtnFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageRadioBtnIng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageRadioBtnAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLine3)).EndInit();
            this.panelOrderDeliveryData.ResumeLayout(false);
            this.panelOrderShopData.ResumeLayout(false);
            this.panelShopOrderDataTitle.ResumeLayout(false);
            this.panelShopOrderDataTitle.PerformLayout();
            this.panelShopOrderDataStatus.ResumeLayout(false);
            this.panelShopOrderDataStatus.PerformLayout();
            this.panelShopOrderDataScroll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonOrderShopPagegDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonOrderShopPagegUp)).EndInit();
            this.panelShopOrderDataFooter.ResumeLayout(false);
            this.panelShopOrderDataFooter.PerformLayout();
            this.panelShopOrderDataHeader.ResumeLayout(false);
            this.panelShopOrderDataHeader.PerformLayout();
            this.m_panelSearchApprovalNum.ResumeLayout(false);
            this.m_panelSearchApprovalNum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_imgBtnSearchApprovalNum)).EndInit();
            this.panelYearMonth.ResumeLayout(false);
            this.panelYearMonth.PerformLayout();
            this.panelDay.ResumeLayout(false);
            this.panelDay.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelHeaderbar;
        private GUIControl.ImageButton imgBtnDelMan10;
        private GUIControl.ImageButton imgBtnDelMan9;
        private GUIControl.ImageButton imgBtnDelMan8;
        private GUIControl.ImageButton imgBtnDelMan7;
        private GUIControl.ImageButton imgBtnDelMan6;
        private GUIControl.ImageButton imgBtnDelMan5;
        private GUIControl.ImageButton imgBtnDelMan4;
        private GUIControl.ImageButton imgBtnDelMan3;
        private GUIControl.ImageButton imgBtnDelMan2;
        private GUIControl.ImageButton imgBtnDelMan1;
        private System.Windows.Forms.PictureBox pictureBoxBgTable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelListHeader;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panelListFooter;
        private System.Windows.Forms.Panel panelScroll;
        private GUIControl.ImageButton imgBtnOrderDeliveryPgDn;
        private GUIControl.ImageButton imgBtnOrderDeliveryPgUp;
        private System.Windows.Forms.ListView listViewOrderDelivery;
        private System.Windows.Forms.ColumnHeader chOrderNo;
        private System.Windows.Forms.ColumnHeader chOrder;
        private System.Windows.Forms.ColumnHeader chdeliveryAddr;
        private System.Windows.Forms.ColumnHeader chStarHour;
        private System.Windows.Forms.ColumnHeader chTime;
        private System.Windows.Forms.Panel panelListTitle;
        private System.Windows.Forms.Label lblViewDate;
        private GUI_Windows.UIControl.ImageRadioButton imageRadioBtnFin;
        private GUI_Windows.UIControl.ImageRadioButton imageRadioBtnIng;
        private GUI_Windows.UIControl.ImageRadioButton imageRadioBtnAll;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbViewDay;
        private System.Windows.Forms.TextBox tbViewYearMonth;
        private System.Windows.Forms.Label label20;
        private GUIControl.ImageButton imgBtnDeliveryManPgDn;
        private GUIControl.ImageButton imgBtnDeliveryManPgUp;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader chStatus;
        private System.Windows.Forms.Panel panelListStatus;
        private System.Windows.Forms.Label lblWait;
        private System.Windows.Forms.Label lblDeliveryMan;
        private System.Windows.Forms.Label lblIng;
        private System.Windows.Forms.Label lblFin;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBoxLine1;
        private System.Windows.Forms.PictureBox pictureBoxLine2;
        private System.Windows.Forms.Panel panelDeliveryMan;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.PictureBox pictureBoxLine3;
        private System.Windows.Forms.Panel panelOrderDeliveryData;
        private System.Windows.Forms.Panel panelOrderShopData;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panelShopOrderDataTitle;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panelShopOrderDataStatus;
        private System.Windows.Forms.Label labelOrderTotalCount;
        private System.Windows.Forms.Label labelOrderPaidedCount;
        private System.Windows.Forms.Label labelOrderShopDataViewDate;
        private System.Windows.Forms.Panel panelShopOrderDataScroll;
        private GUIControl.ImageButton imageButtonOrderShopPagegDown;
        private GUIControl.ImageButton imageButtonOrderShopPagegUp;
        private System.Windows.Forms.Panel panelShopOrderDataFooter;
        private System.Windows.Forms.Panel panelShopOrderDataHeader;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ListView listViewOrderShop;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ImageList imageListOrderShop;
        private System.Windows.Forms.Label labelDeliveryStat;
        private System.Windows.Forms.Panel m_panelSearchApprovalNum;
        private System.Windows.Forms.Label label1;
        private JalreLin.TRNinePatchImageButtonWithImage m_imgBtnSearchApprovalNum;
        private GUIControl.InputMoneyTextBox m_imtbApprovalNum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ColumnHeader chPayment;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelOrderTotalPaid;
        private System.Windows.Forms.Label label9;
        private JalreLin.BriviLia buttonFilterOrderAll;
        private JalreLin.BriviLia buttonYearMonthUp;
        private System.Windows.Forms.Panel panelYearMonth;
        private JalreLin.BriviLia buttonYearMonthDn;
        private System.Windows.Forms.Panel panelDay;
        private JalreLin.BriviLia buttonDayDn;
        private JalreLin.BriviLia buttonDayUp;
        private JalreLin.BriviLia buttonFilterOrderShop;
        private JalreLin.BriviLia buttonFilterOrderDelivery;
        private JalreLin.BriviLia buttonFilterOrderTogo;
        private JalreLin.BriviLia buttonFilterOrderKiosk;
        private System.Windows.Forms.ImageList imageListOrder;
        private JalreLin.BriviLia m_ctrlCancelPaymentOnAnotherDevice;
    }
}
