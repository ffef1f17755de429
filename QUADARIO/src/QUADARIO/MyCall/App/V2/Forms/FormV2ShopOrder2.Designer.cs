namespace QUADARIO.MyCall.App.V2.Forms
{
    partial class FormV2ShopOrder2
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBoxTitle2 = new System.Windows.Forms.PictureBox();
            this.tbTotalMoney = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelOrderList = new System.Windows.Forms.Panel();
            this.buttonRemoveAllOrderGoods = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.labelOrderGoodsItemCount = new System.Windows.Forms.Label();
            this.m_btnCancelOrder4 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.m_btnCancelOrder3 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.m_btnCancelOrder2 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.m_btnCancelOrder1 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.m_btnCancelOrder0 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.imgBtnOrderPgUp = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnOrderPgDn = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.panelOrderListFooter = new System.Windows.Forms.Panel();
            this.tbPrePaymentMoney = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tbDiscountPrice = new System.Windows.Forms.TextBox();
            this.labelDiscountType = new System.Windows.Forms.Label();
            this.tbOrderPrice = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panelOrderListHeader = new System.Windows.Forms.Panel();
            this.labelOrderGoodsItemPage = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.listViewOrder = new QUADARIO.MyCall.App.GUIControl.TRListView();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.panelDoOrder = new System.Windows.Forms.Panel();
            this.buttonOrderCancel = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDoOrder = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.m_imgBtnSplitPayment = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.m_btnPrint = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnCancel = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnPayComplete = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.panelMenuBack = new System.Windows.Forms.Panel();
            this.imgBtnMenu41 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu47 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu37 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu42 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu27 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu17 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu31 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu46 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu36 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu32 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu26 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu16 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu21 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu44 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu45 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu22 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu34 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu35 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu11 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu24 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu12 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu43 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu25 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu33 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu14 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu23 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu15 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.imgBtnMenu13 = new QUADARIO.MyCall.App.GUIControl.Line2TextImgButton();
            this.btnCatMenu8 = new System.Windows.Forms.Button();
            this.btnCatMenu4 = new System.Windows.Forms.Button();
            this.btnCatMenuNext = new System.Windows.Forms.Button();
            this.BtnMenuRight = new System.Windows.Forms.Button();
            this.BtnMenuLeft = new System.Windows.Forms.Button();
            this.btnCatMenuPrev = new System.Windows.Forms.Button();
            this.btnCatMenu7 = new System.Windows.Forms.Button();
            this.btnCatMenu6 = new System.Windows.Forms.Button();
            this.btnCatMenu3 = new System.Windows.Forms.Button();
            this.btnCatMenu5 = new System.Windows.Forms.Button();
            this.btnCatMenu2 = new System.Windows.Forms.Button();
            this.btnCatMenu1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle2)).BeginInit();
            this.panelOrderList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonRemoveAllOrderGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnCancelOrder4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnCancelOrder3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnCancelOrder2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnCancelOrder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnCancelOrder0)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderPgUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderPgDn)).BeginInit();
            this.panelOrderListFooter.SuspendLayout();
            this.panelOrderListHeader.SuspendLayout();
            this.panelDoOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonOrderCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDoOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_imgBtnSplitPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnPayComplete)).BeginInit();
            this.panelMenuBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu13)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxTitle2
            // 
            this.pictureBoxTitle2.Location = new System.Drawing.Point(51, 71);
            this.pictureBoxTitle2.Name = "pictureBoxTitle2";
            this.pictureBoxTitle2.Size = new System.Drawing.Size(84, 20);
            this.pictureBoxTitle2.TabIndex = 19;
            this.pictureBoxTitle2.TabStop = false;
            // 
            // tbTotalMoney
            // 
            this.tbTotalMoney.BackColor = System.Drawing.SystemColors.Window;
            this.tbTotalMoney.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTotalMoney.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbTotalMoney.ForeColor = System.Drawing.Color.Orange;
            this.tbTotalMoney.Location = new System.Drawing.Point(461, 37);
            this.tbTotalMoney.Name = "tbTotalMoney";
            this.tbTotalMoney.ReadOnly = true;
            this.tbTotalMoney.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbTotalMoney.Size = new System.Drawing.Size(154, 25);
            this.tbTotalMoney.TabIndex = 23;
            this.tbTotalMoney.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(620, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 24);
            this.label5.TabIndex = 21;
            this.label5.Text = "원";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(358, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 24);
            this.label4.TabIndex = 22;
            this.label4.Text = "받을 금액:";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelOrderList
            // 
            this.panelOrderList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(88)))), ((int)(((byte)(114)))));
            this.panelOrderList.Controls.Add(this.buttonRemoveAllOrderGoods);
            this.panelOrderList.Controls.Add(this.labelOrderGoodsItemCount);
            this.panelOrderList.Controls.Add(this.m_btnCancelOrder4);
            this.panelOrderList.Controls.Add(this.m_btnCancelOrder3);
            this.panelOrderList.Controls.Add(this.m_btnCancelOrder2);
            this.panelOrderList.Controls.Add(this.m_btnCancelOrder1);
            this.panelOrderList.Controls.Add(this.m_btnCancelOrder0);
            this.panelOrderList.Controls.Add(this.panel1);
            this.panelOrderList.Controls.Add(this.panelOrderListFooter);
            this.panelOrderList.Controls.Add(this.panelOrderListHeader);
            this.panelOrderList.Controls.Add(this.listViewOrder);
            this.panelOrderList.Location = new System.Drawing.Point(1, 244);
            this.panelOrderList.Name = "panelOrderList";
            this.panelOrderList.Size = new System.Drawing.Size(825, 420);
            this.panelOrderList.TabIndex = 28;
            // 
            // buttonRemoveAllOrderGoods
            // 
            this.buttonRemoveAllOrderGoods.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonRemoveAllOrderGoods.DownImage = null;
            this.buttonRemoveAllOrderGoods.HoverImage = null;
            this.buttonRemoveAllOrderGoods.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonRemoveAllOrderGoods.Location = new System.Drawing.Point(6, 29);
            this.buttonRemoveAllOrderGoods.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonRemoveAllOrderGoods.Name = "buttonRemoveAllOrderGoods";
            this.buttonRemoveAllOrderGoods.NormalImage = null;
            this.buttonRemoveAllOrderGoods.Size = new System.Drawing.Size(45, 45);
            this.buttonRemoveAllOrderGoods.TabIndex = 116;
            this.buttonRemoveAllOrderGoods.TabStop = false;
            this.buttonRemoveAllOrderGoods.Click += new System.EventHandler(this.buttonRemoveAllOrderGoods_Click);
            // 
            // labelOrderGoodsItemCount
            // 
            this.labelOrderGoodsItemCount.Font = new System.Drawing.Font("NanumBarunGothic", 12F);
            this.labelOrderGoodsItemCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(193)))), ((int)(((byte)(217)))));
            this.labelOrderGoodsItemCount.Location = new System.Drawing.Point(703, 11);
            this.labelOrderGoodsItemCount.Margin = new System.Windows.Forms.Padding(0);
            this.labelOrderGoodsItemCount.Name = "labelOrderGoodsItemCount";
            this.labelOrderGoodsItemCount.Size = new System.Drawing.Size(77, 20);
            this.labelOrderGoodsItemCount.TabIndex = 115;
            this.labelOrderGoodsItemCount.Text = "0 개";
            this.labelOrderGoodsItemCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOrderGoodsItemCount.Visible = false;
            // 
            // m_btnCancelOrder4
            // 
            this.m_btnCancelOrder4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.m_btnCancelOrder4.DownImage = null;
            this.m_btnCancelOrder4.HoverImage = null;
            this.m_btnCancelOrder4.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_btnCancelOrder4.Location = new System.Drawing.Point(6, 282);
            this.m_btnCancelOrder4.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_btnCancelOrder4.Name = "m_btnCancelOrder4";
            this.m_btnCancelOrder4.NormalImage = null;
            this.m_btnCancelOrder4.Size = new System.Drawing.Size(45, 45);
            this.m_btnCancelOrder4.TabIndex = 33;
            this.m_btnCancelOrder4.TabStop = false;
            this.m_btnCancelOrder4.Click += new System.EventHandler(this.m_btnCancelOrder0_Click);
            // 
            // m_btnCancelOrder3
            // 
            this.m_btnCancelOrder3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.m_btnCancelOrder3.DownImage = null;
            this.m_btnCancelOrder3.HoverImage = null;
            this.m_btnCancelOrder3.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_btnCancelOrder3.Location = new System.Drawing.Point(6, 231);
            this.m_btnCancelOrder3.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_btnCancelOrder3.Name = "m_btnCancelOrder3";
            this.m_btnCancelOrder3.NormalImage = null;
            this.m_btnCancelOrder3.Size = new System.Drawing.Size(45, 45);
            this.m_btnCancelOrder3.TabIndex = 32;
            this.m_btnCancelOrder3.TabStop = false;
            this.m_btnCancelOrder3.Click += new System.EventHandler(this.m_btnCancelOrder0_Click);
            // 
            // m_btnCancelOrder2
            // 
            this.m_btnCancelOrder2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.m_btnCancelOrder2.DownImage = null;
            this.m_btnCancelOrder2.HoverImage = null;
            this.m_btnCancelOrder2.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_btnCancelOrder2.Location = new System.Drawing.Point(6, 180);
            this.m_btnCancelOrder2.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_btnCancelOrder2.Name = "m_btnCancelOrder2";
            this.m_btnCancelOrder2.NormalImage = null;
            this.m_btnCancelOrder2.Size = new System.Drawing.Size(45, 45);
            this.m_btnCancelOrder2.TabIndex = 31;
            this.m_btnCancelOrder2.TabStop = false;
            this.m_btnCancelOrder2.Click += new System.EventHandler(this.m_btnCancelOrder0_Click);
            // 
            // m_btnCancelOrder1
            // 
            this.m_btnCancelOrder1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.m_btnCancelOrder1.DownImage = null;
            this.m_btnCancelOrder1.HoverImage = null;
            this.m_btnCancelOrder1.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_btnCancelOrder1.Location = new System.Drawing.Point(6, 129);
            this.m_btnCancelOrder1.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_btnCancelOrder1.Name = "m_btnCancelOrder1";
            this.m_btnCancelOrder1.NormalImage = null;
            this.m_btnCancelOrder1.Size = new System.Drawing.Size(45, 45);
            this.m_btnCancelOrder1.TabIndex = 30;
            this.m_btnCancelOrder1.TabStop = false;
            this.m_btnCancelOrder1.Click += new System.EventHandler(this.m_btnCancelOrder0_Click);
            // 
            // m_btnCancelOrder0
            // 
            this.m_btnCancelOrder0.DialogResult = System.Windows.Forms.DialogResult.None;
            this.m_btnCancelOrder0.DownImage = null;
            this.m_btnCancelOrder0.HoverImage = null;
            this.m_btnCancelOrder0.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_btnCancelOrder0.Location = new System.Drawing.Point(6, 78);
            this.m_btnCancelOrder0.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_btnCancelOrder0.Name = "m_btnCancelOrder0";
            this.m_btnCancelOrder0.NormalImage = null;
            this.m_btnCancelOrder0.Size = new System.Drawing.Size(45, 45);
            this.m_btnCancelOrder0.TabIndex = 29;
            this.m_btnCancelOrder0.TabStop = false;
            this.m_btnCancelOrder0.Click += new System.EventHandler(this.m_btnCancelOrder0_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.imgBtnOrderPgUp);
            this.panel1.Controls.Add(this.imgBtnOrderPgDn);
            this.panel1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.Location = new System.Drawing.Point(693, 74);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(87, 260);
            this.panel1.TabIndex = 28;
            // 
            // imgBtnOrderPgUp
            // 
            this.imgBtnOrderPgUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnOrderPgUp.DownImage = null;
            this.imgBtnOrderPgUp.HoverImage = null;
            this.imgBtnOrderPgUp.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderPgUp.Location = new System.Drawing.Point(9, 49);
            this.imgBtnOrderPgUp.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderPgUp.Name = "imgBtnOrderPgUp";
            this.imgBtnOrderPgUp.NormalImage = null;
            this.imgBtnOrderPgUp.Size = new System.Drawing.Size(69, 81);
            this.imgBtnOrderPgUp.TabIndex = 26;
            this.imgBtnOrderPgUp.TabStop = false;
            this.imgBtnOrderPgUp.Click += new System.EventHandler(this.imgBtnOrderPgUp_Click);
            // 
            // imgBtnOrderPgDn
            // 
            this.imgBtnOrderPgDn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnOrderPgDn.DownImage = null;
            this.imgBtnOrderPgDn.HoverImage = null;
            this.imgBtnOrderPgDn.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderPgDn.Location = new System.Drawing.Point(9, 136);
            this.imgBtnOrderPgDn.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderPgDn.Name = "imgBtnOrderPgDn";
            this.imgBtnOrderPgDn.NormalImage = null;
            this.imgBtnOrderPgDn.Size = new System.Drawing.Size(69, 81);
            this.imgBtnOrderPgDn.TabIndex = 24;
            this.imgBtnOrderPgDn.TabStop = false;
            this.imgBtnOrderPgDn.Click += new System.EventHandler(this.imgBtnOrderPgDn_Click);
            // 
            // panelOrderListFooter
            // 
            this.panelOrderListFooter.Controls.Add(this.tbPrePaymentMoney);
            this.panelOrderListFooter.Controls.Add(this.label11);
            this.panelOrderListFooter.Controls.Add(this.label12);
            this.panelOrderListFooter.Controls.Add(this.tbDiscountPrice);
            this.panelOrderListFooter.Controls.Add(this.labelDiscountType);
            this.panelOrderListFooter.Controls.Add(this.tbOrderPrice);
            this.panelOrderListFooter.Controls.Add(this.label9);
            this.panelOrderListFooter.Controls.Add(this.label10);
            this.panelOrderListFooter.Controls.Add(this.tbTotalMoney);
            this.panelOrderListFooter.Controls.Add(this.label8);
            this.panelOrderListFooter.Controls.Add(this.label5);
            this.panelOrderListFooter.Controls.Add(this.label4);
            this.panelOrderListFooter.Location = new System.Drawing.Point(51, 334);
            this.panelOrderListFooter.Name = "panelOrderListFooter";
            this.panelOrderListFooter.Size = new System.Drawing.Size(729, 74);
            this.panelOrderListFooter.TabIndex = 27;
            // 
            // tbPrePaymentMoney
            // 
            this.tbPrePaymentMoney.BackColor = System.Drawing.SystemColors.Window;
            this.tbPrePaymentMoney.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbPrePaymentMoney.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbPrePaymentMoney.ForeColor = System.Drawing.SystemColors.Window;
            this.tbPrePaymentMoney.Location = new System.Drawing.Point(461, 7);
            this.tbPrePaymentMoney.Name = "tbPrePaymentMoney";
            this.tbPrePaymentMoney.ReadOnly = true;
            this.tbPrePaymentMoney.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbPrePaymentMoney.Size = new System.Drawing.Size(154, 25);
            this.tbPrePaymentMoney.TabIndex = 26;
            this.tbPrePaymentMoney.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(620, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 24);
            this.label11.TabIndex = 24;
            this.label11.Text = "원";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(358, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(97, 24);
            this.label12.TabIndex = 25;
            this.label12.Text = "받은 금액:";
            // 
            // tbDiscountPrice
            // 
            this.tbDiscountPrice.BackColor = System.Drawing.SystemColors.Window;
            this.tbDiscountPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDiscountPrice.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F);
            this.tbDiscountPrice.ForeColor = System.Drawing.SystemColors.Window;
            this.tbDiscountPrice.Location = new System.Drawing.Point(110, 39);
            this.tbDiscountPrice.Name = "tbDiscountPrice";
            this.tbDiscountPrice.ReadOnly = true;
            this.tbDiscountPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDiscountPrice.Size = new System.Drawing.Size(154, 25);
            this.tbDiscountPrice.TabIndex = 23;
            this.tbDiscountPrice.Text = "0";
            // 
            // labelDiscountType
            // 
            this.labelDiscountType.AutoSize = true;
            this.labelDiscountType.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F);
            this.labelDiscountType.ForeColor = System.Drawing.Color.White;
            this.labelDiscountType.Location = new System.Drawing.Point(270, 38);
            this.labelDiscountType.Name = "labelDiscountType";
            this.labelDiscountType.Size = new System.Drawing.Size(29, 24);
            this.labelDiscountType.TabIndex = 21;
            this.labelDiscountType.Text = "원";
            // 
            // tbOrderPrice
            // 
            this.tbOrderPrice.BackColor = System.Drawing.SystemColors.Window;
            this.tbOrderPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbOrderPrice.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbOrderPrice.ForeColor = System.Drawing.SystemColors.Window;
            this.tbOrderPrice.Location = new System.Drawing.Point(110, 6);
            this.tbOrderPrice.Name = "tbOrderPrice";
            this.tbOrderPrice.ReadOnly = true;
            this.tbOrderPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbOrderPrice.Size = new System.Drawing.Size(154, 25);
            this.tbOrderPrice.TabIndex = 23;
            this.tbOrderPrice.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(270, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 24);
            this.label9.TabIndex = 21;
            this.label9.Text = "원";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F);
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(2, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(102, 24);
            this.label10.TabIndex = 22;
            this.label10.Text = "할인 금액 :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(21, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 24);
            this.label8.TabIndex = 22;
            this.label8.Text = "총 금액 :";
            // 
            // panelOrderListHeader
            // 
            this.panelOrderListHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(88)))), ((int)(((byte)(114)))));
            this.panelOrderListHeader.Controls.Add(this.labelOrderGoodsItemPage);
            this.panelOrderListHeader.Controls.Add(this.label7);
            this.panelOrderListHeader.Controls.Add(this.label6);
            this.panelOrderListHeader.Controls.Add(this.label3);
            this.panelOrderListHeader.Controls.Add(this.label2);
            this.panelOrderListHeader.Controls.Add(this.label1);
            this.panelOrderListHeader.Location = new System.Drawing.Point(51, 34);
            this.panelOrderListHeader.Name = "panelOrderListHeader";
            this.panelOrderListHeader.Size = new System.Drawing.Size(729, 40);
            this.panelOrderListHeader.TabIndex = 27;
            // 
            // labelOrderGoodsItemPage
            // 
            this.labelOrderGoodsItemPage.Font = new System.Drawing.Font("NanumBarunGothic", 12F);
            this.labelOrderGoodsItemPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(193)))), ((int)(((byte)(217)))));
            this.labelOrderGoodsItemPage.Location = new System.Drawing.Point(666, 9);
            this.labelOrderGoodsItemPage.Margin = new System.Windows.Forms.Padding(0);
            this.labelOrderGoodsItemPage.Name = "labelOrderGoodsItemPage";
            this.labelOrderGoodsItemPage.Size = new System.Drawing.Size(55, 20);
            this.labelOrderGoodsItemPage.TabIndex = 118;
            this.labelOrderGoodsItemPage.Text = "0/0";
            this.labelOrderGoodsItemPage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOrderGoodsItemPage.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(193)))), ((int)(((byte)(217)))));
            this.label7.Location = new System.Drawing.Point(583, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 19);
            this.label7.TabIndex = 22;
            this.label7.Text = "금액";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(193)))), ((int)(((byte)(217)))));
            this.label6.Location = new System.Drawing.Point(465, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 19);
            this.label6.TabIndex = 22;
            this.label6.Text = "수량";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(193)))), ((int)(((byte)(217)))));
            this.label3.Location = new System.Drawing.Point(372, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 19);
            this.label3.TabIndex = 22;
            this.label3.Text = "단가";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(193)))), ((int)(((byte)(217)))));
            this.label2.Location = new System.Drawing.Point(45, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 19);
            this.label2.TabIndex = 22;
            this.label2.Text = "주문항목";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(193)))), ((int)(((byte)(217)))));
            this.label1.Location = new System.Drawing.Point(4, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 19);
            this.label1.TabIndex = 22;
            this.label1.Text = "번호";
            // 
            // listViewOrder
            // 
            this.listViewOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(88)))), ((int)(((byte)(114)))));
            this.listViewOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewOrder.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader16,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.listViewOrder.Font = new System.Drawing.Font("NanumBarunGothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.listViewOrder.ForeColor = System.Drawing.Color.White;
            this.listViewOrder.FullRowSelect = true;
            this.listViewOrder.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewOrder.HideSelection = false;
            this.listViewOrder.Location = new System.Drawing.Point(51, 74);
            this.listViewOrder.MultiSelect = false;
            this.listViewOrder.Name = "listViewOrder";
            this.listViewOrder.OwnerDraw = true;
            this.listViewOrder.Scrollable = false;
            this.listViewOrder.Size = new System.Drawing.Size(642, 260);
            this.listViewOrder.TabIndex = 20;
            this.listViewOrder.UseCompatibleStateImageBehavior = false;
            this.listViewOrder.View = System.Windows.Forms.View.Details;
            this.listViewOrder.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listViewOrder_DrawItem);
            this.listViewOrder.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listViewOrder_DrawSubItem);
            this.listViewOrder.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewOrder_MouseClick);
            this.listViewOrder.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewOrder_MouseDoubleClick);
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "번호";
            this.columnHeader16.Width = 40;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "주문 상품";
            this.columnHeader6.Width = 260;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "단가";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader7.Width = 339;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "수량";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 0;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "금액";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader9.Width = 0;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "할인금액";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader10.Width = 0;
            // 
            // panelDoOrder
            // 
            this.panelDoOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(88)))), ((int)(((byte)(114)))));
            this.panelDoOrder.Controls.Add(this.buttonOrderCancel);
            this.panelDoOrder.Controls.Add(this.imgBtnDoOrder);
            this.panelDoOrder.Controls.Add(this.m_imgBtnSplitPayment);
            this.panelDoOrder.Controls.Add(this.m_btnPrint);
            this.panelDoOrder.Controls.Add(this.pictureBoxTitle2);
            this.panelDoOrder.Controls.Add(this.imgBtnCancel);
            this.panelDoOrder.Controls.Add(this.imgBtnPayComplete);
            this.panelDoOrder.Location = new System.Drawing.Point(828, 244);
            this.panelDoOrder.Name = "panelDoOrder";
            this.panelDoOrder.Size = new System.Drawing.Size(196, 420);
            this.panelDoOrder.TabIndex = 29;
            // 
            // buttonOrderCancel
            // 
            this.buttonOrderCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOrderCancel.DownImage = null;
            this.buttonOrderCancel.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonOrderCancel.HoverImage = null;
            this.buttonOrderCancel.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonOrderCancel.Location = new System.Drawing.Point(99, 3);
            this.buttonOrderCancel.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonOrderCancel.Name = "buttonOrderCancel";
            this.buttonOrderCancel.NormalImage = null;
            this.buttonOrderCancel.Size = new System.Drawing.Size(80, 65);
            this.buttonOrderCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.buttonOrderCancel.TabIndex = 28;
            this.buttonOrderCancel.TabStop = false;
            this.buttonOrderCancel.Click += new System.EventHandler(this.buttonOrderCancel_Click);
            // 
            // imgBtnDoOrder
            // 
            this.imgBtnDoOrder.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDoOrder.DownImage = null;
            this.imgBtnDoOrder.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDoOrder.HoverImage = null;
            this.imgBtnDoOrder.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDoOrder.Location = new System.Drawing.Point(42, 97);
            this.imgBtnDoOrder.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDoOrder.Name = "imgBtnDoOrder";
            this.imgBtnDoOrder.NormalImage = null;
            this.imgBtnDoOrder.Size = new System.Drawing.Size(104, 105);
            this.imgBtnDoOrder.TabIndex = 25;
            this.imgBtnDoOrder.TabStop = false;
            this.imgBtnDoOrder.Click += new System.EventHandler(this.imgBtnDoOrder_Click);
            // 
            // m_imgBtnSplitPayment
            // 
            this.m_imgBtnSplitPayment.DialogResult = System.Windows.Forms.DialogResult.None;
            this.m_imgBtnSplitPayment.DownImage = null;
            this.m_imgBtnSplitPayment.HoverImage = null;
            this.m_imgBtnSplitPayment.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_imgBtnSplitPayment.Location = new System.Drawing.Point(42, 205);
            this.m_imgBtnSplitPayment.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_imgBtnSplitPayment.Name = "m_imgBtnSplitPayment";
            this.m_imgBtnSplitPayment.NormalImage = null;
            this.m_imgBtnSplitPayment.Size = new System.Drawing.Size(104, 105);
            this.m_imgBtnSplitPayment.TabIndex = 27;
            this.m_imgBtnSplitPayment.TabStop = false;
            this.m_imgBtnSplitPayment.Click += new System.EventHandler(this.m_imgBtnSplitPayment_Click);
            // 
            // m_btnPrint
            // 
            this.m_btnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.m_btnPrint.DownImage = null;
            this.m_btnPrint.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.m_btnPrint.HoverImage = null;
            this.m_btnPrint.ImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_btnPrint.Location = new System.Drawing.Point(13, 3);
            this.m_btnPrint.mImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_btnPrint.Name = "m_btnPrint";
            this.m_btnPrint.NormalImage = null;
            this.m_btnPrint.Size = new System.Drawing.Size(80, 65);
            this.m_btnPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_btnPrint.TabIndex = 26;
            this.m_btnPrint.TabStop = false;
            this.m_btnPrint.Click += new System.EventHandler(this.m_btnPrint_Click);
            // 
            // imgBtnCancel
            // 
            this.imgBtnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnCancel.DownImage = null;
            this.imgBtnCancel.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnCancel.HoverImage = null;
            this.imgBtnCancel.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnCancel.Location = new System.Drawing.Point(159, 227);
            this.imgBtnCancel.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnCancel.Name = "imgBtnCancel";
            this.imgBtnCancel.NormalImage = null;
            this.imgBtnCancel.Size = new System.Drawing.Size(104, 65);
            this.imgBtnCancel.TabIndex = 25;
            this.imgBtnCancel.TabStop = false;
            this.imgBtnCancel.Visible = false;
            // 
            // imgBtnPayComplete
            // 
            this.imgBtnPayComplete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnPayComplete.DownImage = null;
            this.imgBtnPayComplete.HoverImage = null;
            this.imgBtnPayComplete.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnPayComplete.Location = new System.Drawing.Point(42, 313);
            this.imgBtnPayComplete.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnPayComplete.Name = "imgBtnPayComplete";
            this.imgBtnPayComplete.NormalImage = null;
            this.imgBtnPayComplete.Size = new System.Drawing.Size(104, 105);
            this.imgBtnPayComplete.TabIndex = 14;
            this.imgBtnPayComplete.TabStop = false;
            this.imgBtnPayComplete.Click += new System.EventHandler(this.imgBtnPayComplete_Click);
            // 
            // panelMenuBack
            // 
            this.panelMenuBack.BackColor = System.Drawing.Color.White;
            this.panelMenuBack.Controls.Add(this.imgBtnMenu41);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu47);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu37);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu42);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu27);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu17);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu31);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu46);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu36);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu32);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu26);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu16);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu21);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu44);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu45);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu22);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu34);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu35);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu11);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu24);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu12);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu43);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu25);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu33);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu14);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu23);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu15);
            this.panelMenuBack.Controls.Add(this.imgBtnMenu13);
            this.panelMenuBack.Controls.Add(this.btnCatMenu8);
            this.panelMenuBack.Controls.Add(this.btnCatMenu4);
            this.panelMenuBack.Controls.Add(this.btnCatMenuNext);
            this.panelMenuBack.Controls.Add(this.BtnMenuRight);
            this.panelMenuBack.Controls.Add(this.BtnMenuLeft);
            this.panelMenuBack.Controls.Add(this.btnCatMenuPrev);
            this.panelMenuBack.Controls.Add(this.btnCatMenu7);
            this.panelMenuBack.Controls.Add(this.btnCatMenu6);
            this.panelMenuBack.Controls.Add(this.btnCatMenu3);
            this.panelMenuBack.Controls.Add(this.btnCatMenu5);
            this.panelMenuBack.Controls.Add(this.btnCatMenu2);
            this.panelMenuBack.Controls.Add(this.btnCatMenu1);
            this.panelMenuBack.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenuBack.Location = new System.Drawing.Point(0, 0);
            this.panelMenuBack.Name = "panelMenuBack";
            this.panelMenuBack.Size = new System.Drawing.Size(1024, 244);
            this.panelMenuBack.TabIndex = 30;
            // 
            // imgBtnMenu41
            // 
            this.imgBtnMenu41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu41.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu41.DownImage = null;
            this.imgBtnMenu41.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu41.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu41.HoverImage = null;
            this.imgBtnMenu41.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu41.Location = new System.Drawing.Point(62, 182);
            this.imgBtnMenu41.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu41.mTag = null;
            this.imgBtnMenu41.Name = "imgBtnMenu41";
            this.imgBtnMenu41.NormalImage = null;
            this.imgBtnMenu41.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu41.TabIndex = 22;
            this.imgBtnMenu41.TabStop = false;
            this.imgBtnMenu41.Text1 = null;
            this.imgBtnMenu41.Text2 = null;
            this.imgBtnMenu41.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu47
            // 
            this.imgBtnMenu47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu47.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu47.DownImage = null;
            this.imgBtnMenu47.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu47.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu47.HoverImage = null;
            this.imgBtnMenu47.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu47.Location = new System.Drawing.Point(830, 182);
            this.imgBtnMenu47.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu47.mTag = null;
            this.imgBtnMenu47.Name = "imgBtnMenu47";
            this.imgBtnMenu47.NormalImage = null;
            this.imgBtnMenu47.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu47.TabIndex = 21;
            this.imgBtnMenu47.TabStop = false;
            this.imgBtnMenu47.Text1 = null;
            this.imgBtnMenu47.Text2 = null;
            this.imgBtnMenu47.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu37
            // 
            this.imgBtnMenu37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu37.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu37.DownImage = null;
            this.imgBtnMenu37.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu37.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu37.HoverImage = null;
            this.imgBtnMenu37.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu37.Location = new System.Drawing.Point(830, 122);
            this.imgBtnMenu37.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu37.mTag = null;
            this.imgBtnMenu37.Name = "imgBtnMenu37";
            this.imgBtnMenu37.NormalImage = null;
            this.imgBtnMenu37.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu37.TabIndex = 21;
            this.imgBtnMenu37.TabStop = false;
            this.imgBtnMenu37.Text1 = null;
            this.imgBtnMenu37.Text2 = null;
            this.imgBtnMenu37.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu42
            // 
            this.imgBtnMenu42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu42.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu42.DownImage = null;
            this.imgBtnMenu42.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu42.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu42.HoverImage = null;
            this.imgBtnMenu42.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu42.Location = new System.Drawing.Point(190, 182);
            this.imgBtnMenu42.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu42.mTag = null;
            this.imgBtnMenu42.Name = "imgBtnMenu42";
            this.imgBtnMenu42.NormalImage = null;
            this.imgBtnMenu42.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu42.TabIndex = 23;
            this.imgBtnMenu42.TabStop = false;
            this.imgBtnMenu42.Text1 = null;
            this.imgBtnMenu42.Text2 = null;
            this.imgBtnMenu42.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu27
            // 
            this.imgBtnMenu27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu27.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu27.DownImage = null;
            this.imgBtnMenu27.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu27.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu27.HoverImage = null;
            this.imgBtnMenu27.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu27.Location = new System.Drawing.Point(830, 62);
            this.imgBtnMenu27.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu27.mTag = null;
            this.imgBtnMenu27.Name = "imgBtnMenu27";
            this.imgBtnMenu27.NormalImage = null;
            this.imgBtnMenu27.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu27.TabIndex = 21;
            this.imgBtnMenu27.TabStop = false;
            this.imgBtnMenu27.Text1 = null;
            this.imgBtnMenu27.Text2 = null;
            this.imgBtnMenu27.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu17
            // 
            this.imgBtnMenu17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu17.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu17.DownImage = null;
            this.imgBtnMenu17.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu17.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu17.HoverImage = null;
            this.imgBtnMenu17.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu17.Location = new System.Drawing.Point(830, 2);
            this.imgBtnMenu17.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu17.mTag = null;
            this.imgBtnMenu17.Name = "imgBtnMenu17";
            this.imgBtnMenu17.NormalImage = null;
            this.imgBtnMenu17.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu17.TabIndex = 21;
            this.imgBtnMenu17.TabStop = false;
            this.imgBtnMenu17.Text1 = null;
            this.imgBtnMenu17.Text2 = null;
            this.imgBtnMenu17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu31
            // 
            this.imgBtnMenu31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu31.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu31.DownImage = null;
            this.imgBtnMenu31.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu31.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu31.HoverImage = null;
            this.imgBtnMenu31.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu31.Location = new System.Drawing.Point(62, 122);
            this.imgBtnMenu31.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu31.mTag = null;
            this.imgBtnMenu31.Name = "imgBtnMenu31";
            this.imgBtnMenu31.NormalImage = null;
            this.imgBtnMenu31.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu31.TabIndex = 24;
            this.imgBtnMenu31.TabStop = false;
            this.imgBtnMenu31.Text1 = null;
            this.imgBtnMenu31.Text2 = null;
            this.imgBtnMenu31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu46
            // 
            this.imgBtnMenu46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu46.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu46.DownImage = null;
            this.imgBtnMenu46.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu46.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu46.HoverImage = null;
            this.imgBtnMenu46.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu46.Location = new System.Drawing.Point(702, 182);
            this.imgBtnMenu46.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu46.mTag = null;
            this.imgBtnMenu46.Name = "imgBtnMenu46";
            this.imgBtnMenu46.NormalImage = null;
            this.imgBtnMenu46.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu46.TabIndex = 21;
            this.imgBtnMenu46.TabStop = false;
            this.imgBtnMenu46.Text1 = null;
            this.imgBtnMenu46.Text2 = null;
            this.imgBtnMenu46.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu36
            // 
            this.imgBtnMenu36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu36.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu36.DownImage = null;
            this.imgBtnMenu36.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu36.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu36.HoverImage = null;
            this.imgBtnMenu36.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu36.Location = new System.Drawing.Point(702, 122);
            this.imgBtnMenu36.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu36.mTag = null;
            this.imgBtnMenu36.Name = "imgBtnMenu36";
            this.imgBtnMenu36.NormalImage = null;
            this.imgBtnMenu36.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu36.TabIndex = 21;
            this.imgBtnMenu36.TabStop = false;
            this.imgBtnMenu36.Text1 = null;
            this.imgBtnMenu36.Text2 = null;
            this.imgBtnMenu36.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu32
            // 
            this.imgBtnMenu32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu32.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu32.DownImage = null;
            this.imgBtnMenu32.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu32.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu32.HoverImage = null;
            this.imgBtnMenu32.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu32.Location = new System.Drawing.Point(190, 122);
            this.imgBtnMenu32.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu32.mTag = null;
            this.imgBtnMenu32.Name = "imgBtnMenu32";
            this.imgBtnMenu32.NormalImage = null;
            this.imgBtnMenu32.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu32.TabIndex = 25;
            this.imgBtnMenu32.TabStop = false;
            this.imgBtnMenu32.Text1 = null;
            this.imgBtnMenu32.Text2 = null;
            this.imgBtnMenu32.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu26
            // 
            this.imgBtnMenu26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu26.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu26.DownImage = null;
            this.imgBtnMenu26.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu26.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu26.HoverImage = null;
            this.imgBtnMenu26.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu26.Location = new System.Drawing.Point(702, 62);
            this.imgBtnMenu26.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu26.mTag = null;
            this.imgBtnMenu26.Name = "imgBtnMenu26";
            this.imgBtnMenu26.NormalImage = null;
            this.imgBtnMenu26.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu26.TabIndex = 21;
            this.imgBtnMenu26.TabStop = false;
            this.imgBtnMenu26.Text1 = null;
            this.imgBtnMenu26.Text2 = null;
            this.imgBtnMenu26.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu16
            // 
            this.imgBtnMenu16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu16.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu16.DownImage = null;
            this.imgBtnMenu16.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu16.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu16.HoverImage = null;
            this.imgBtnMenu16.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu16.Location = new System.Drawing.Point(702, 2);
            this.imgBtnMenu16.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu16.mTag = null;
            this.imgBtnMenu16.Name = "imgBtnMenu16";
            this.imgBtnMenu16.NormalImage = null;
            this.imgBtnMenu16.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu16.TabIndex = 21;
            this.imgBtnMenu16.TabStop = false;
            this.imgBtnMenu16.Text1 = null;
            this.imgBtnMenu16.Text2 = null;
            this.imgBtnMenu16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu21
            // 
            this.imgBtnMenu21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu21.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu21.DownImage = null;
            this.imgBtnMenu21.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu21.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu21.HoverImage = null;
            this.imgBtnMenu21.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu21.Location = new System.Drawing.Point(62, 62);
            this.imgBtnMenu21.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu21.mTag = null;
            this.imgBtnMenu21.Name = "imgBtnMenu21";
            this.imgBtnMenu21.NormalImage = null;
            this.imgBtnMenu21.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu21.TabIndex = 26;
            this.imgBtnMenu21.TabStop = false;
            this.imgBtnMenu21.Text1 = null;
            this.imgBtnMenu21.Text2 = null;
            this.imgBtnMenu21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu44
            // 
            this.imgBtnMenu44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu44.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu44.DownImage = null;
            this.imgBtnMenu44.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu44.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu44.HoverImage = null;
            this.imgBtnMenu44.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu44.Location = new System.Drawing.Point(446, 182);
            this.imgBtnMenu44.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu44.mTag = null;
            this.imgBtnMenu44.Name = "imgBtnMenu44";
            this.imgBtnMenu44.NormalImage = null;
            this.imgBtnMenu44.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu44.TabIndex = 21;
            this.imgBtnMenu44.TabStop = false;
            this.imgBtnMenu44.Text1 = null;
            this.imgBtnMenu44.Text2 = null;
            this.imgBtnMenu44.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu45
            // 
            this.imgBtnMenu45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu45.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu45.DownImage = null;
            this.imgBtnMenu45.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu45.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu45.HoverImage = null;
            this.imgBtnMenu45.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu45.Location = new System.Drawing.Point(574, 182);
            this.imgBtnMenu45.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu45.mTag = null;
            this.imgBtnMenu45.Name = "imgBtnMenu45";
            this.imgBtnMenu45.NormalImage = null;
            this.imgBtnMenu45.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu45.TabIndex = 21;
            this.imgBtnMenu45.TabStop = false;
            this.imgBtnMenu45.Text1 = null;
            this.imgBtnMenu45.Text2 = null;
            this.imgBtnMenu45.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu22
            // 
            this.imgBtnMenu22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu22.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu22.DownImage = null;
            this.imgBtnMenu22.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu22.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu22.HoverImage = null;
            this.imgBtnMenu22.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu22.Location = new System.Drawing.Point(190, 62);
            this.imgBtnMenu22.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu22.mTag = null;
            this.imgBtnMenu22.Name = "imgBtnMenu22";
            this.imgBtnMenu22.NormalImage = null;
            this.imgBtnMenu22.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu22.TabIndex = 27;
            this.imgBtnMenu22.TabStop = false;
            this.imgBtnMenu22.Text1 = null;
            this.imgBtnMenu22.Text2 = null;
            this.imgBtnMenu22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu34
            // 
            this.imgBtnMenu34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu34.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu34.DownImage = null;
            this.imgBtnMenu34.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu34.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu34.HoverImage = null;
            this.imgBtnMenu34.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu34.Location = new System.Drawing.Point(446, 122);
            this.imgBtnMenu34.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu34.mTag = null;
            this.imgBtnMenu34.Name = "imgBtnMenu34";
            this.imgBtnMenu34.NormalImage = null;
            this.imgBtnMenu34.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu34.TabIndex = 21;
            this.imgBtnMenu34.TabStop = false;
            this.imgBtnMenu34.Text1 = null;
            this.imgBtnMenu34.Text2 = null;
            this.imgBtnMenu34.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu35
            // 
            this.imgBtnMenu35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu35.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu35.DownImage = null;
            this.imgBtnMenu35.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu35.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu35.HoverImage = null;
            this.imgBtnMenu35.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu35.Location = new System.Drawing.Point(574, 122);
            this.imgBtnMenu35.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu35.mTag = null;
            this.imgBtnMenu35.Name = "imgBtnMenu35";
            this.imgBtnMenu35.NormalImage = null;
            this.imgBtnMenu35.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu35.TabIndex = 21;
            this.imgBtnMenu35.TabStop = false;
            this.imgBtnMenu35.Text1 = null;
            this.imgBtnMenu35.Text2 = null;
            this.imgBtnMenu35.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu11
            // 
            this.imgBtnMenu11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu11.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu11.DownImage = null;
            this.imgBtnMenu11.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu11.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu11.HoverImage = null;
            this.imgBtnMenu11.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu11.Location = new System.Drawing.Point(62, 2);
            this.imgBtnMenu11.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu11.mTag = null;
            this.imgBtnMenu11.Name = "imgBtnMenu11";
            this.imgBtnMenu11.NormalImage = null;
            this.imgBtnMenu11.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu11.TabIndex = 28;
            this.imgBtnMenu11.TabStop = false;
            this.imgBtnMenu11.Text1 = null;
            this.imgBtnMenu11.Text2 = null;
            this.imgBtnMenu11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu24
            // 
            this.imgBtnMenu24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu24.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu24.DownImage = null;
            this.imgBtnMenu24.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu24.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu24.HoverImage = null;
            this.imgBtnMenu24.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu24.Location = new System.Drawing.Point(446, 62);
            this.imgBtnMenu24.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu24.mTag = null;
            this.imgBtnMenu24.Name = "imgBtnMenu24";
            this.imgBtnMenu24.NormalImage = null;
            this.imgBtnMenu24.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu24.TabIndex = 21;
            this.imgBtnMenu24.TabStop = false;
            this.imgBtnMenu24.Text1 = null;
            this.imgBtnMenu24.Text2 = null;
            this.imgBtnMenu24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu12
            // 
            this.imgBtnMenu12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu12.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu12.DownImage = null;
            this.imgBtnMenu12.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu12.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu12.HoverImage = null;
            this.imgBtnMenu12.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu12.Location = new System.Drawing.Point(190, 2);
            this.imgBtnMenu12.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu12.mTag = null;
            this.imgBtnMenu12.Name = "imgBtnMenu12";
            this.imgBtnMenu12.NormalImage = null;
            this.imgBtnMenu12.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu12.TabIndex = 29;
            this.imgBtnMenu12.TabStop = false;
            this.imgBtnMenu12.Text1 = null;
            this.imgBtnMenu12.Text2 = null;
            this.imgBtnMenu12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu43
            // 
            this.imgBtnMenu43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu43.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu43.DownImage = null;
            this.imgBtnMenu43.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu43.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu43.HoverImage = null;
            this.imgBtnMenu43.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu43.Location = new System.Drawing.Point(318, 182);
            this.imgBtnMenu43.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu43.mTag = null;
            this.imgBtnMenu43.Name = "imgBtnMenu43";
            this.imgBtnMenu43.NormalImage = null;
            this.imgBtnMenu43.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu43.TabIndex = 21;
            this.imgBtnMenu43.TabStop = false;
            this.imgBtnMenu43.Text1 = null;
            this.imgBtnMenu43.Text2 = null;
            this.imgBtnMenu43.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu25
            // 
            this.imgBtnMenu25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu25.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu25.DownImage = null;
            this.imgBtnMenu25.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu25.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu25.HoverImage = null;
            this.imgBtnMenu25.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu25.Location = new System.Drawing.Point(574, 62);
            this.imgBtnMenu25.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu25.mTag = null;
            this.imgBtnMenu25.Name = "imgBtnMenu25";
            this.imgBtnMenu25.NormalImage = null;
            this.imgBtnMenu25.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu25.TabIndex = 21;
            this.imgBtnMenu25.TabStop = false;
            this.imgBtnMenu25.Text1 = null;
            this.imgBtnMenu25.Text2 = null;
            this.imgBtnMenu25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu33
            // 
            this.imgBtnMenu33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu33.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu33.DownImage = null;
            this.imgBtnMenu33.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu33.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu33.HoverImage = null;
            this.imgBtnMenu33.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu33.Location = new System.Drawing.Point(318, 122);
            this.imgBtnMenu33.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu33.mTag = null;
            this.imgBtnMenu33.Name = "imgBtnMenu33";
            this.imgBtnMenu33.NormalImage = null;
            this.imgBtnMenu33.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu33.TabIndex = 21;
            this.imgBtnMenu33.TabStop = false;
            this.imgBtnMenu33.Text1 = null;
            this.imgBtnMenu33.Text2 = null;
            this.imgBtnMenu33.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu14
            // 
            this.imgBtnMenu14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu14.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu14.DownImage = null;
            this.imgBtnMenu14.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu14.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu14.HoverImage = null;
            this.imgBtnMenu14.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu14.Location = new System.Drawing.Point(446, 2);
            this.imgBtnMenu14.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu14.mTag = null;
            this.imgBtnMenu14.Name = "imgBtnMenu14";
            this.imgBtnMenu14.NormalImage = null;
            this.imgBtnMenu14.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu14.TabIndex = 21;
            this.imgBtnMenu14.TabStop = false;
            this.imgBtnMenu14.Text1 = null;
            this.imgBtnMenu14.Text2 = null;
            this.imgBtnMenu14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu23
            // 
            this.imgBtnMenu23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu23.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu23.DownImage = null;
            this.imgBtnMenu23.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu23.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu23.HoverImage = null;
            this.imgBtnMenu23.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu23.Location = new System.Drawing.Point(318, 62);
            this.imgBtnMenu23.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu23.mTag = null;
            this.imgBtnMenu23.Name = "imgBtnMenu23";
            this.imgBtnMenu23.NormalImage = null;
            this.imgBtnMenu23.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu23.TabIndex = 21;
            this.imgBtnMenu23.TabStop = false;
            this.imgBtnMenu23.Text1 = null;
            this.imgBtnMenu23.Text2 = null;
            this.imgBtnMenu23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu15
            // 
            this.imgBtnMenu15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu15.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu15.DownImage = null;
            this.imgBtnMenu15.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu15.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu15.HoverImage = null;
            this.imgBtnMenu15.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu15.Location = new System.Drawing.Point(574, 2);
            this.imgBtnMenu15.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu15.mTag = null;
            this.imgBtnMenu15.Name = "imgBtnMenu15";
            this.imgBtnMenu15.NormalImage = null;
            this.imgBtnMenu15.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu15.TabIndex = 21;
            this.imgBtnMenu15.TabStop = false;
            this.imgBtnMenu15.Text1 = null;
            this.imgBtnMenu15.Text2 = null;
            this.imgBtnMenu15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // imgBtnMenu13
            // 
            this.imgBtnMenu13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBtnMenu13.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnMenu13.DownImage = null;
            this.imgBtnMenu13.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnMenu13.ForeColor2 = System.Drawing.Color.Empty;
            this.imgBtnMenu13.HoverImage = null;
            this.imgBtnMenu13.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu13.Location = new System.Drawing.Point(318, 2);
            this.imgBtnMenu13.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnMenu13.mTag = null;
            this.imgBtnMenu13.Name = "imgBtnMenu13";
            this.imgBtnMenu13.NormalImage = null;
            this.imgBtnMenu13.Size = new System.Drawing.Size(127, 59);
            this.imgBtnMenu13.TabIndex = 21;
            this.imgBtnMenu13.TabStop = false;
            this.imgBtnMenu13.Text1 = null;
            this.imgBtnMenu13.Text2 = null;
            this.imgBtnMenu13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgBtnMenu_MouseDown);
            // 
            // btnCatMenu8
            // 
            this.btnCatMenu8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(111)))), ((int)(((byte)(134)))));
            this.btnCatMenu8.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(89)))), ((int)(((byte)(123)))));
            this.btnCatMenu8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCatMenu8.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnCatMenu8.ForeColor = System.Drawing.Color.White;
            this.btnCatMenu8.Location = new System.Drawing.Point(131, 182);
            this.btnCatMenu8.Name = "btnCatMenu8";
            this.btnCatMenu8.Size = new System.Drawing.Size(128, 59);
            this.btnCatMenu8.TabIndex = 20;
            this.btnCatMenu8.UseVisualStyleBackColor = false;
            this.btnCatMenu8.Click += new System.EventHandler(this.imgBtnCatMenu_Click);
            // 
            // btnCatMenu4
            // 
            this.btnCatMenu4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(111)))), ((int)(((byte)(134)))));
            this.btnCatMenu4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(89)))), ((int)(((byte)(123)))));
            this.btnCatMenu4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCatMenu4.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCatMenu4.ForeColor = System.Drawing.Color.White;
            this.btnCatMenu4.Location = new System.Drawing.Point(2, 182);
            this.btnCatMenu4.Name = "btnCatMenu4";
            this.btnCatMenu4.Size = new System.Drawing.Size(128, 59);
            this.btnCatMenu4.TabIndex = 20;
            this.btnCatMenu4.UseVisualStyleBackColor = false;
            this.btnCatMenu4.Click += new System.EventHandler(this.imgBtnCatMenu_Click);
            // 
            // btnCatMenuNext
            // 
            this.btnCatMenuNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(89)))), ((int)(((byte)(105)))));
            this.btnCatMenuNext.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(89)))), ((int)(((byte)(123)))));
            this.btnCatMenuNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCatMenuNext.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCatMenuNext.ForeColor = System.Drawing.Color.White;
            this.btnCatMenuNext.Location = new System.Drawing.Point(260, 122);
            this.btnCatMenuNext.Name = "btnCatMenuNext";
            this.btnCatMenuNext.Size = new System.Drawing.Size(58, 119);
            this.btnCatMenuNext.TabIndex = 20;
            this.btnCatMenuNext.UseVisualStyleBackColor = false;
            this.btnCatMenuNext.Click += new System.EventHandler(this.btnCatMenuNext_Click);
            // 
            // BtnMenuRight
            // 
            this.BtnMenuRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(184)))), ((int)(((byte)(37)))));
            this.BtnMenuRight.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(184)))), ((int)(((byte)(37)))));
            this.BtnMenuRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMenuRight.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnMenuRight.ForeColor = System.Drawing.Color.White;
            this.BtnMenuRight.Location = new System.Drawing.Point(958, 122);
            this.BtnMenuRight.Name = "BtnMenuRight";
            this.BtnMenuRight.Size = new System.Drawing.Size(57, 119);
            this.BtnMenuRight.TabIndex = 20;
            this.BtnMenuRight.UseVisualStyleBackColor = false;
            this.BtnMenuRight.Click += new System.EventHandler(this.imgBtnMenuRight_Click);
            // 
            // BtnMenuLeft
            // 
            this.BtnMenuLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(184)))), ((int)(((byte)(37)))));
            this.BtnMenuLeft.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(184)))), ((int)(((byte)(37)))));
            this.BtnMenuLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMenuLeft.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnMenuLeft.ForeColor = System.Drawing.Color.White;
            this.BtnMenuLeft.Location = new System.Drawing.Point(958, 2);
            this.BtnMenuLeft.Name = "BtnMenuLeft";
            this.BtnMenuLeft.Size = new System.Drawing.Size(57, 119);
            this.BtnMenuLeft.TabIndex = 20;
            this.BtnMenuLeft.UseVisualStyleBackColor = false;
            this.BtnMenuLeft.Click += new System.EventHandler(this.imgBtnMenuLeft_Click);
            // 
            // btnCatMenuPrev
            // 
            this.btnCatMenuPrev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(89)))), ((int)(((byte)(105)))));
            this.btnCatMenuPrev.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(89)))), ((int)(((byte)(123)))));
            this.btnCatMenuPrev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCatMenuPrev.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCatMenuPrev.ForeColor = System.Drawing.Color.White;
            this.btnCatMenuPrev.Location = new System.Drawing.Point(260, 2);
            this.btnCatMenuPrev.Name = "btnCatMenuPrev";
            this.btnCatMenuPrev.Size = new System.Drawing.Size(58, 119);
            this.btnCatMenuPrev.TabIndex = 20;
            this.btnCatMenuPrev.UseVisualStyleBackColor = false;
            this.btnCatMenuPrev.Click += new System.EventHandler(this.btnCatMenuPrev_Click);
            // 
            // btnCatMenu7
            // 
            this.btnCatMenu7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(89)))), ((int)(((byte)(105)))));
            this.btnCatMenu7.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(89)))), ((int)(((byte)(123)))));
            this.btnCatMenu7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCatMenu7.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnCatMenu7.ForeColor = System.Drawing.Color.White;
            this.btnCatMenu7.Location = new System.Drawing.Point(131, 122);
            this.btnCatMenu7.Name = "btnCatMenu7";
            this.btnCatMenu7.Size = new System.Drawing.Size(128, 59);
            this.btnCatMenu7.TabIndex = 20;
            this.btnCatMenu7.UseVisualStyleBackColor = false;
            this.btnCatMenu7.Click += new System.EventHandler(this.imgBtnCatMenu_Click);
            // 
            // btnCatMenu6
            // 
            this.btnCatMenu6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(111)))), ((int)(((byte)(134)))));
            this.btnCatMenu6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(89)))), ((int)(((byte)(123)))));
            this.btnCatMenu6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCatMenu6.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnCatMenu6.ForeColor = System.Drawing.Color.White;
            this.btnCatMenu6.Location = new System.Drawing.Point(131, 62);
            this.btnCatMenu6.Name = "btnCatMenu6";
            this.btnCatMenu6.Size = new System.Drawing.Size(128, 59);
            this.btnCatMenu6.TabIndex = 20;
            this.btnCatMenu6.UseVisualStyleBackColor = false;
            this.btnCatMenu6.Click += new System.EventHandler(this.imgBtnCatMenu_Click);
            // 
            // btnCatMenu3
            // 
            this.btnCatMenu3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(89)))), ((int)(((byte)(105)))));
            this.btnCatMenu3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(89)))), ((int)(((byte)(123)))));
            this.btnCatMenu3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCatMenu3.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCatMenu3.ForeColor = System.Drawing.Color.White;
            this.btnCatMenu3.Location = new System.Drawing.Point(2, 122);
            this.btnCatMenu3.Name = "btnCatMenu3";
            this.btnCatMenu3.Size = new System.Drawing.Size(128, 59);
            this.btnCatMenu3.TabIndex = 20;
            this.btnCatMenu3.UseVisualStyleBackColor = false;
            this.btnCatMenu3.Click += new System.EventHandler(this.imgBtnCatMenu_Click);
            // 
            // btnCatMenu5
            // 
            this.btnCatMenu5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(89)))), ((int)(((byte)(105)))));
            this.btnCatMenu5.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(89)))), ((int)(((byte)(123)))));
            this.btnCatMenu5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCatMenu5.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnCatMenu5.ForeColor = System.Drawing.Color.White;
            this.btnCatMenu5.Location = new System.Drawing.Point(131, 2);
            this.btnCatMenu5.Name = "btnCatMenu5";
            this.btnCatMenu5.Size = new System.Drawing.Size(128, 59);
            this.btnCatMenu5.TabIndex = 20;
            this.btnCatMenu5.UseVisualStyleBackColor = false;
            this.btnCatMenu5.Click += new System.EventHandler(this.imgBtnCatMenu_Click);
            // 
            // btnCatMenu2
            // 
            this.btnCatMenu2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(111)))), ((int)(((byte)(134)))));
            this.btnCatMenu2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(89)))), ((int)(((byte)(123)))));
            this.btnCatMenu2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCatMenu2.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCatMenu2.ForeColor = System.Drawing.Color.White;
            this.btnCatMenu2.Location = new System.Drawing.Point(2, 62);
            this.btnCatMenu2.Name = "btnCatMenu2";
            this.btnCatMenu2.Size = new System.Drawing.Size(128, 59);
            this.btnCatMenu2.TabIndex = 20;
            this.btnCatMenu2.UseVisualStyleBackColor = false;
            this.btnCatMenu2.Click += new System.EventHandler(this.imgBtnCatMenu_Click);
            // 
            // btnCatMenu1
            // 
            this.btnCatMenu1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(89)))), ((int)(((byte)(105)))));
            this.btnCatMenu1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(89)))), ((int)(((byte)(123)))));
            this.btnCatMenu1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCatMenu1.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCatMenu1.ForeColor = System.Drawing.Color.White;
            this.btnCatMenu1.Location = new System.Drawing.Point(2, 2);
            this.btnCatMenu1.Name = "btnCatMenu1";
            this.btnCatMenu1.Size = new System.Drawing.Size(128, 59);
            this.btnCatMenu1.TabIndex = 20;
            this.btnCatMenu1.UseVisualStyleBackColor = false;
            this.btnCatMenu1.Click += new System.EventHandler(this.imgBtnCatMenu_Click);
            // 
            // FormV2ShopOrder2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(1024, 669);
            this.Controls.Add(this.panelMenuBack);
            this.Controls.Add(this.panelDoOrder);
            this.Controls.Add(this.panelOrderList);
            this.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormV2ShopOrder2";
            this.Text = "FormV2ShopOrder2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormV2ShopOrder2_FormClosing);
            this.Load += new System.EventHandler(this.FormV2ShopOrder2_Load);
            this.Shown += new System.EventHandler(this.FormV2ShopOrder2_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle2)).EndInit();
            this.panelOrderList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonRemoveAllOrderGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnCancelOrder4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnCancelOrder3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnCancelOrder2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnCancelOrder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnCancelOrder0)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderPgUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderPgDn)).EndInit();
            this.panelOrderListFooter.ResumeLayout(false);
            this.panelOrderListFooter.PerformLayout();
            this.panelOrderListHeader.ResumeLayout(false);
            this.panelOrderListHeader.PerformLayout();
            this.panelDoOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonOrderCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDoOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_imgBtnSplitPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnPayComplete)).EndInit();
            this.panelMenuBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnMenu13)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxTitle2;
        private System.Windows.Forms.TextBox tbTotalMoney;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panelOrderList;
        private System.Windows.Forms.Panel panelMenuBack;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelDoOrder;
        private System.Windows.Forms.Panel panelOrderListFooter;
        private System.Windows.Forms.Panel panelOrderListHeader;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private GUIControl.TRListView listViewOrder;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private GUIControl.ImageButton buttonOrderCancel;
        private GUIControl.ImageButton imgBtnPayComplete;
        private System.Windows.Forms.Label labelPrePaymentCash0;
        private System.Windows.Forms.Label labelPrePaymentCard0;
        private System.Windows.Forms.Label labelPrePaySeparator0;
        private System.Windows.Forms.Label labelChangeMoney;
        private System.Windows.Forms.Label labelPrePaymentCash;
        private System.Windows.Forms.Label labelPrePaymentCard;
        private System.Windows.Forms.Label labelPrePaySeparator;
        private System.Windows.Forms.Label labelChangeMoney0;
        private System.Windows.Forms.Label labelPrePaySeparator2;
        private System.Windows.Forms.Label labelPrePaymentCash2;
        private System.Windows.Forms.Label labelPrePaymentCard2;
        private System.Windows.Forms.Label labelPrePaySeparator1;
        private System.Windows.Forms.Label labelChangeMoney2;
        private GUIControl.ImageButton imgBtnDoOrder;
        private GUIControl.ImageButton imgBtnCancel;
        private System.Windows.Forms.TextBox tbPrePaymentMoney;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbOrderPrice;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbDiscountPrice;
        private System.Windows.Forms.Label labelDiscountType;
        private System.Windows.Forms.Label label10;
        private GUIControl.ImageButton imgBtnDiscountType;
        private GUIControl.ImageButton m_imgBtnSplitPayment;
        private GUIControl.ImageButton m_btnCancelOrder0;
        private GUIControl.ImageButton m_btnCancelOrder1;
        private GUIControl.ImageButton m_btnCancelOrder2;
        private GUIControl.ImageButton m_btnCancelOrder3;
        private GUIControl.ImageButton m_btnCancelOrder4;
        private GUIControl.ImageButton imgBtnOrderPgDn;
        private GUIControl.ImageButton imgBtnOrderPgUp;
        private System.Windows.Forms.Label labelOrderGoodsItemCount;
        private GUIControl.ImageButton m_btnPrint;
        private GUIControl.ImageButton buttonRemoveAllOrderGoods;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Label labelOrderGoodsItemPage;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label m_labelOrderSequenceNo;
        private GUIControl.Line2TextImgButton imgBtnMenu47;
        private GUIControl.Line2TextImgButton imgBtnMenu37;
        private GUIControl.Line2TextImgButton imgBtnMenu27;
        private GUIControl.Line2TextImgButton imgBtnMenu17;
        private GUIControl.Line2TextImgButton imgBtnMenu46;
        private GUIControl.Line2TextImgButton imgBtnMenu36;
        private GUIControl.Line2TextImgButton imgBtnMenu26;
        private GUIControl.Line2TextImgButton imgBtnMenu16;
        private GUIControl.Line2TextImgButton imgBtnMenu44;
        private GUIControl.Line2TextImgButton imgBtnMenu45;
        private GUIControl.Line2TextImgButton imgBtnMenu34;
        private GUIControl.Line2TextImgButton imgBtnMenu35;
        private GUIControl.Line2TextImgButton imgBtnMenu24;
        private GUIControl.Line2TextImgButton imgBtnMenu43;
        private GUIControl.Line2TextImgButton imgBtnMenu25;
        private GUIControl.Line2TextImgButton imgBtnMenu33;
        private GUIControl.Line2TextImgButton imgBtnMenu14;
        private GUIControl.Line2TextImgButton imgBtnMenu23;
        private GUIControl.Line2TextImgButton imgBtnMenu15;
        private GUIControl.Line2TextImgButton imgBtnMenu13;
        private System.Windows.Forms.Button btnCatMenu8;
        private System.Windows.Forms.Button btnCatMenu4;
        private System.Windows.Forms.Button btnCatMenu7;
        private System.Windows.Forms.Button btnCatMenu6;
        private System.Windows.Forms.Button btnCatMenu3;
        private System.Windows.Forms.Button btnCatMenu5;
        private System.Windows.Forms.Button btnCatMenu2;
        private System.Windows.Forms.Button btnCatMenu1;
        private GUIControl.Line2TextImgButton imgBtnMenu41;
        private GUIControl.Line2TextImgButton imgBtnMenu42;
        private GUIControl.Line2TextImgButton imgBtnMenu31;
        private GUIControl.Line2TextImgButton imgBtnMenu32;
        private GUIControl.Line2TextImgButton imgBtnMenu21;
        private GUIControl.Line2TextImgButton imgBtnMenu22;
        private GUIControl.Line2TextImgButton imgBtnMenu11;
        private GUIControl.Line2TextImgButton imgBtnMenu12;
        private System.Windows.Forms.Button btnCatMenuNext;
        private System.Windows.Forms.Button BtnMenuRight;
        private System.Windows.Forms.Button BtnMenuLeft;
        private System.Windows.Forms.Button btnCatMenuPrev;
        private System.Windows.Forms.Label m_labelOrderSequenceNo2;
    }
}
