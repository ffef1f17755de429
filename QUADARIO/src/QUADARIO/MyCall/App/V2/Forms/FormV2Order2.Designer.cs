using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Management;
using System.Windows.Forms;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.POS;
using log4net;
using QUADARIO.ValdeVel.Core.Common;





namespace QUADARIO.MyCall.App.V2.Forms
{
    public partial class FormV2Order2 : Form
    {
        /// <summary>
        /// Builds the order screen's fixed layout. Quantity, amount and discount columns are set to
        /// zero width, so order rows show only number, item and unit price. Both address-mode
        /// buttons share one spot and one handler, with the road-name one hidden at start.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewOrder = new System.Windows.Forms.ListView();
            this.columnHeader16 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbAddress2 = new System.Windows.Forms.TextBox();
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
            this.tbTotalMoney = new System.Windows.Forms.TextBox();
            this.tbAddress1 = new System.Windows.Forms.TextBox();
            this.tbDispAddress1 = new System.Windows.Forms.TextBox();
            this.m_lblSelectTelNo = new System.Windows.Forms.Label();
            this.tbMemoText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelDiscount = new System.Windows.Forms.Label();
            this.ReserveNoticeBtn = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.imgBtnOrderPgUp = new JalreLin.TRNinePatchImageButton();
            this.imgBtnOrderPgDn = new JalreLin.TRNinePatchImageButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.imgBtnOrderBlackConsumer = new JalreLin.TRNinePatchImageButton();
            this.imgradioBtnPackage = new JalreLin.TRNinePatchRadioButton();
            this.imgradioBtnMulti = new JalreLin.TRNinePatchRadioButton();
            this.trNinePatchRadioButtonDummy01 = new JalreLin.TRNinePatchRadioButton();
            this.buttonDiscount = new JalreLin.TRNinePatchRadioButton();
            this.chkNeedRecoveryPlate = new JalreLin.TRNinePatchRadioButton();
            this.imgBtnAddressRoad = new JalreLin.TRNinePatchImageButton();
            this.imgBtnAddressBunji = new JalreLin.TRNinePatchImageButton();
            this.picBtnBackSpc = new JalreLin.TRNinePatchImageButton();
            this.picBtnB = new JalreLin.TRNinePatchImageButton();
            this.picBtnNum9 = new JalreLin.TRNinePatchImageButton();
            this.picBtnNum6 = new JalreLin.TRNinePatchImageButton();
            this.picBtnNum3 = new JalreLin.TRNinePatchImageButton();
            this.picBtnNum0 = new JalreLin.TRNinePatchImageButton();
            this.picBtnMinus = new JalreLin.TRNinePatchImageButton();
            this.picBtnNum8 = new JalreLin.TRNinePatchImageButton();
            this.picBtnNum7 = new JalreLin.TRNinePatchImageButton();
            this.picBtnNum5 = new JalreLin.TRNinePatchImageButton();
            this.picBtnNum4 = new JalreLin.TRNinePatchImageButton();
            this.picBtnNum2 = new JalreLin.TRNinePatchImageButton();
            this.picBtnNum1 = new JalreLin.TRNinePatchImageButton();
            this.pictureBoxTitle1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxAddressBack = new System.Windows.Forms.PictureBox();
            this.imgradioBtnPrePaid = new JalreLin.TRNinePatchRadioButton();
            this.imgradioBtnCash = new JalreLin.TRNinePatchRadioButton();
            this.imgradioBtnCard = new JalreLin.TRNinePatchRadioButton();
            this.imgBtnHo = new JalreLin.TRNinePatchImageButton();
            this.imgBtnFlo = new JalreLin.TRNinePatchImageButton();
            this.imgBtnBunzi = new JalreLin.TRNinePatchImageButton();
            this.imgBtnDongNext = new JalreLin.TRNinePatchImageButton();
            this.imgBtnDong8 = new JalreLin.TRNinePatchImageButton();
            this.imgBtnDong6 = new JalreLin.TRNinePatchImageButton();
            this.imgBtnDong4 = new JalreLin.TRNinePatchImageButton();
            this.imgBtnDong2 = new JalreLin.TRNinePatchImageButton();
            this.imgBtnDongPrev = new JalreLin.TRNinePatchImageButton();
            this.imgBtnDong7 = new JalreLin.TRNinePatchImageButton();
            this.imgBtnDong5 = new JalreLin.TRNinePatchImageButton();
            this.imgBtnDong3 = new JalreLin.TRNinePatchImageButton();
            this.imgBtnBuild = new JalreLin.TRNinePatchImageButton();
            this.imgBtnOrderFavorite = new JalreLin.TRNinePatchImageButton();
            this.imgBtnOrderHistory = new JalreLin.TRNinePatchImageButton2();
            this.imgBtnOrderFamily = new JalreLin.TRNinePatchImageButton2();
            this.imgBtnOrderMemo = new JalreLin.TRNinePatchImageButton();
            this.imgBtnDong1 = new JalreLin.TRNinePatchImageButton();
            this.imgBtnOrderComplete = new JalreLin.TRNinePatchImageButton2();
            this.imgBtnCancel = new JalreLin.TRNinePatchImageButton2();
            this.trNinePatchRadioButtonDummy03 = new JalreLin.TRNinePatchRadioButton();
            this.buttonSearchAddress = new JalreLin.TRNinePatchImageButton();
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
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderPgUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderPgDn)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderBlackConsumer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgradioBtnPackage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgradioBtnMulti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trNinePatchRadioButtonDummy01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNeedRecoveryPlate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnAddressRoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnAddressBunji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnBackSpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAddressBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgradioBtnPrePaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgradioBtnCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgradioBtnCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnHo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnFlo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnBunzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDongNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDong8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDong6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDong4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDong2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDongPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDong7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDong5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDong3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnBuild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderFavorite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDong1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trNinePatchRadioButtonDummy03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearchAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // listViewOrder
            // 
            this.listViewOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(80)))), ((int)(((byte)(106)))));
            this.listViewOrder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewOrder.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader16,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.listViewOrder.Font = new System.Drawing.Font("NanumBarunGothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.listViewOrder.FullRowSelect = true;
            this.listViewOrder.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewOrder.HideSelection = false;
            this.listViewOrder.Location = new System.Drawing.Point(1, 1);
            this.listViewOrder.MultiSelect = false;
            this.listViewOrder.Name = "listViewOrder";
            this.listViewOrder.OwnerDraw = true;
            this.listViewOrder.Scrollable = false;
            this.listViewOrder.Size = new System.Drawing.Size(329, 246);
            this.listViewOrder.TabIndex = 0;
            this.listViewOrder.UseCompatibleStateImageBehavior = false;
            this.listViewOrder.View = System.Windows.Forms.View.Details;
            this.listViewOrder.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listViewOrder_DrawItem);
            this.listViewOrder.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listViewOrder_DrawSubItem);
            this.listViewOrder.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewOrder_MouseClick);
            this.listViewOrder.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewOrder_MouseDoubleClick);
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "No";
            this.columnHeader16.Width = 30;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "주문 상품";
            this.columnHeader6.Width = 140;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "단가";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader7.Width = 158;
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(6, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 22);
            this.label4.TabIndex = 0;
            this.label4.Text = "합 계 :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(194, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 22);
            this.label5.TabIndex = 0;
            this.label5.Text = "원";
            // 
            // tbAddress2
            // 
            this.tbAddress2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(95)))), ((int)(((byte)(121)))));
            this.tbAddress2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbAddress2.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbAddress2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tbAddress2.Location = new System.Drawing.Point(478, 285);
            this.tbAddress2.Name = "tbAddress2";
            this.tbAddress2.Size = new System.Drawing.Size(230, 19);
            this.tbAddress2.TabIndex = 2;
            this.tbAddress2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbAddress2_KeyDown);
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
            this.panelMenuBack.TabIndex = 10;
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
            this.BtnMenuRight.Margin = new System.Windows.Forms.Padding(0);
            this.BtnMenuRight.Name = "BtnMenuRight";
            this.BtnMenuRight.Size = new System.Drawing.Size(57, 118);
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
            this.BtnMenuLeft.Location = new System.Drawing.Point(958, 3);
            this.BtnMenuLeft.Margin = new System.Windows.Forms.Padding(0);
            this.BtnMenuLeft.Name = "BtnMenuLeft";
            this.BtnMenuLeft.Size = new System.Drawing.Size(57, 118);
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
            // tbTotalMoney
            // 
            this.tbTotalMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(70)))), ((int)(((byte)(92)))));
            this.tbTotalMoney.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTotalMoney.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbTotalMoney.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(200)))), ((int)(((byte)(0)))));
            this.tbTotalMoney.Location = new System.Drawing.Point(62, 7);
            this.tbTotalMoney.Name = "tbTotalMoney";
            this.tbTotalMoney.ReadOnly = true;
            this.tbTotalMoney.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbTotalMoney.Size = new System.Drawing.Size(129, 22);
            this.tbTotalMoney.TabIndex = 1;
            // 
            // tbAddress1
            // 
            this.tbAddress1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbAddress1.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbAddress1.Location = new System.Drawing.Point(681, 264);
            this.tbAddress1.Name = "tbAddress1";
            this.tbAddress1.ReadOnly = true;
            this.tbAddress1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbAddress1.Size = new System.Drawing.Size(66, 19);
            this.tbAddress1.TabIndex = 1;
            this.tbAddress1.Visible = false;
            // 
            // tbDispAddress1
            // 
            this.tbDispAddress1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(82)))), ((int)(((byte)(106)))));
            this.tbDispAddress1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDispAddress1.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbDispAddress1.ForeColor = System.Drawing.Color.White;
            this.tbDispAddress1.ImeMode = System.Windows.Forms.ImeMode.HangulFull;
            this.tbDispAddress1.Location = new System.Drawing.Point(478, 260);
            this.tbDispAddress1.Name = "tbDispAddress1";
            this.tbDispAddress1.ReadOnly = true;
            this.tbDispAddress1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbDispAddress1.Size = new System.Drawing.Size(230, 19);
            this.tbDispAddress1.TabIndex = 1;
            // 
            // m_lblSelectTelNo
            // 
            this.m_lblSelectTelNo.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.m_lblSelectTelNo.ForeColor = System.Drawing.Color.White;
            this.m_lblSelectTelNo.Location = new System.Drawing.Point(12, 249);
            this.m_lblSelectTelNo.Name = "m_lblSelectTelNo";
            this.m_lblSelectTelNo.Size = new System.Drawing.Size(232, 25);
            this.m_lblSelectTelNo.TabIndex = 21;
            this.m_lblSelectTelNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMemoText
            // 
            this.tbMemoText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(116)))), ((int)(((byte)(143)))));
            this.tbMemoText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMemoText.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMemoText.ForeColor = System.Drawing.Color.White;
            this.tbMemoText.Location = new System.Drawing.Point(59, 7);
            this.tbMemoText.Multiline = true;
            this.tbMemoText.Name = "tbMemoText";
            this.tbMemoText.ReadOnly = true;
            this.tbMemoText.Size = new System.Drawing.Size(327, 18);
            this.tbMemoText.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(5, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "메 모 :";
            // 
            // labelDiscount
            // 
            this.labelDiscount.AutoSize = true;
            this.labelDiscount.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(200)))), ((int)(((byte)(0)))));
            this.labelDiscount.Location = new System.Drawing.Point(220, 10);
            this.labelDiscount.Name = "labelDiscount";
            this.labelDiscount.Size = new System.Drawing.Size(90, 17);
            this.labelDiscount.TabIndex = 0;
            this.labelDiscount.Text = "(포인트 적립)";
            // 
            // ReserveNoticeBtn
            // 
            this.ReserveNoticeBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(135)))), ((int)(((byte)(169)))));
            this.ReserveNoticeBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(163)))), ((int)(((byte)(66)))));
            this.ReserveNoticeBtn.FlatAppearance.BorderSize = 0;
            this.ReserveNoticeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReserveNoticeBtn.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F);
            this.ReserveNoticeBtn.ForeColor = System.Drawing.Color.White;
            this.ReserveNoticeBtn.Location = new System.Drawing.Point(344, 583);
            this.ReserveNoticeBtn.Name = "ReserveNoticeBtn";
            this.ReserveNoticeBtn.Size = new System.Drawing.Size(89, 23);
            this.ReserveNoticeBtn.TabIndex = 24;
            this.ReserveNoticeBtn.Text = "알림 예약";
            this.ReserveNoticeBtn.UseVisualStyleBackColor = false;
            this.ReserveNoticeBtn.Visible = false;
            this.ReserveNoticeBtn.Click += new System.EventHandler(this.ReserveNoticeBtn_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(116)))), ((int)(((byte)(143)))));
            this.panel1.Controls.Add(this.tbMemoText);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(15, 297);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(390, 33);
            this.panel1.TabIndex = 29;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.panel2.Controls.Add(this.listViewOrder);
            this.panel2.Controls.Add(this.imgBtnOrderPgUp);
            this.panel2.Controls.Add(this.imgBtnOrderPgDn);
            this.panel2.Location = new System.Drawing.Point(15, 330);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(390, 248);
            this.panel2.TabIndex = 31;
            // 
            // imgBtnOrderPgUp
            // 
            this.imgBtnOrderPgUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(80)))), ((int)(((byte)(106)))));
            this.imgBtnOrderPgUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnOrderPgUp.DownImage = null;
            this.imgBtnOrderPgUp.HoverImage = null;
            this.imgBtnOrderPgUp.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderPgUp.Location = new System.Drawing.Point(331, 1);
            this.imgBtnOrderPgUp.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderPgUp.Name = "imgBtnOrderPgUp";
            this.imgBtnOrderPgUp.NormalImage = null;
            this.imgBtnOrderPgUp.Size = new System.Drawing.Size(58, 122);
            this.imgBtnOrderPgUp.TabIndex = 2;
            this.imgBtnOrderPgUp.TabStop = false;
            this.imgBtnOrderPgUp.Click += new System.EventHandler(this.imgBtnOrderPgUp_Click);
            // 
            // imgBtnOrderPgDn
            // 
            this.imgBtnOrderPgDn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(80)))), ((int)(((byte)(106)))));
            this.imgBtnOrderPgDn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnOrderPgDn.DownImage = null;
            this.imgBtnOrderPgDn.HoverImage = null;
            this.imgBtnOrderPgDn.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderPgDn.Location = new System.Drawing.Point(331, 124);
            this.imgBtnOrderPgDn.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderPgDn.Name = "imgBtnOrderPgDn";
            this.imgBtnOrderPgDn.NormalImage = null;
            this.imgBtnOrderPgDn.Size = new System.Drawing.Size(58, 123);
            this.imgBtnOrderPgDn.TabIndex = 2;
            this.imgBtnOrderPgDn.TabStop = false;
            this.imgBtnOrderPgDn.Click += new System.EventHandler(this.imgBtnOrderPgDn_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(70)))), ((int)(((byte)(92)))));
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.labelDiscount);
            this.panel3.Controls.Add(this.tbTotalMoney);
            this.panel3.Location = new System.Drawing.Point(15, 579);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(390, 33);
            this.panel3.TabIndex = 3;
            // 
            // imgBtnOrderBlackConsumer
            // 
            this.imgBtnOrderBlackConsumer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnOrderBlackConsumer.DownImage = null;
            this.imgBtnOrderBlackConsumer.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnOrderBlackConsumer.HoverImage = null;
            this.imgBtnOrderBlackConsumer.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderBlackConsumer.Location = new System.Drawing.Point(104, 252);
            this.imgBtnOrderBlackConsumer.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderBlackConsumer.Name = "imgBtnOrderBlackConsumer";
            this.imgBtnOrderBlackConsumer.NormalImage = null;
            this.imgBtnOrderBlackConsumer.Size = new System.Drawing.Size(54, 41);
            this.imgBtnOrderBlackConsumer.TabIndex = 30;
            this.imgBtnOrderBlackConsumer.TabStop = false;
            this.imgBtnOrderBlackConsumer.Visible = false;
            // 
            // imgradioBtnPackage
            // 
            this.imgradioBtnPackage.Checked = false;
            this.imgradioBtnPackage.CheckedImage = null;
            this.imgradioBtnPackage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgradioBtnPackage.DownImage = null;
            this.imgradioBtnPackage.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgradioBtnPackage.ForeColor = System.Drawing.Color.White;
            this.imgradioBtnPackage.HoverImage = null;
            this.imgradioBtnPackage.Location = new System.Drawing.Point(852, 412);
            this.imgradioBtnPackage.Name = "imgradioBtnPackage";
            this.imgradioBtnPackage.NormalImage = null;
            this.imgradioBtnPackage.Size = new System.Drawing.Size(78, 76);
            this.imgradioBtnPackage.TabIndex = 27;
            this.imgradioBtnPackage.TabStop = false;
            this.imgradioBtnPackage.Text = "포장(결제)";
            this.imgradioBtnPackage.TextMarginX = 0;
            this.imgradioBtnPackage.TextMarginY = 0;
            this.imgradioBtnPackage.Click += new System.EventHandler(this.imgradioBtnPackage_Click);
            // 
            // imgradioBtnMulti
            // 
            this.imgradioBtnMulti.Checked = false;
            this.imgradioBtnMulti.CheckedImage = null;
            this.imgradioBtnMulti.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgradioBtnMulti.DownImage = null;
            this.imgradioBtnMulti.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgradioBtnMulti.ForeColor = System.Drawing.Color.White;
            this.imgradioBtnMulti.HoverImage = null;
            this.imgradioBtnMulti.Location = new System.Drawing.Point(934, 492);
            this.imgradioBtnMulti.Name = "imgradioBtnMulti";
            this.imgradioBtnMulti.NormalImage = null;
            this.imgradioBtnMulti.Size = new System.Drawing.Size(78, 76);
            this.imgradioBtnMulti.TabIndex = 26;
            this.imgradioBtnMulti.TabStop = false;
            this.imgradioBtnMulti.Text = "복합결재";
            this.imgradioBtnMulti.TextMarginX = 0;
            this.imgradioBtnMulti.TextMarginY = 0;
            this.imgradioBtnMulti.Click += new System.EventHandler(this.imgradioBtnMulti_Click);
            // 
            // trNinePatchRadioButtonDummy01
            // 
            this.trNinePatchRadioButtonDummy01.Checked = false;
            this.trNinePatchRadioButtonDummy01.CheckedImage = null;
            this.trNinePatchRadioButtonDummy01.DialogResult = System.Windows.Forms.DialogResult.None;
            this.trNinePatchRadioButtonDummy01.DownImage = null;
            this.trNinePatchRadioButtonDummy01.Enabled = false;
            this.trNinePatchRadioButtonDummy01.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.trNinePatchRadioButtonDummy01.ForeColor = System.Drawing.Color.White;
            this.trNinePatchRadioButtonDummy01.HoverImage = null;
            this.trNinePatchRadioButtonDummy01.Location = new System.Drawing.Point(852, 252);
            this.trNinePatchRadioButtonDummy01.Name = "trNinePatchRadioButtonDummy01";
            this.trNinePatchRadioButtonDummy01.NormalImage = null;
            this.trNinePatchRadioButtonDummy01.Size = new System.Drawing.Size(78, 76);
            this.trNinePatchRadioButtonDummy01.TabIndex = 25;
            this.trNinePatchRadioButtonDummy01.TabStop = false;
            this.trNinePatchRadioButtonDummy01.TextMarginX = 0;
            this.trNinePatchRadioButtonDummy01.TextMarginY = 0;
            // 
            // buttonDiscount
            // 
            this.buttonDiscount.Checked = false;
            this.buttonDiscount.CheckedImage = null;
            this.buttonDiscount.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonDiscount.DownImage = null;
            this.buttonDiscount.Font = new System.Drawing.Font("NanumBarunGothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonDiscount.ForeColor = System.Drawing.Color.White;
            this.buttonDiscount.HoverImage = null;
            this.buttonDiscount.Location = new System.Drawing.Point(852, 492);
            this.buttonDiscount.Name = "buttonDiscount";
            this.buttonDiscount.NormalImage = null;
            this.buttonDiscount.Size = new System.Drawing.Size(78, 76);
            this.buttonDiscount.TabIndex = 23;
            this.buttonDiscount.TabStop = false;
            this.buttonDiscount.Text = "할인/포인트";
            this.buttonDiscount.TextMarginX = 0;
            this.buttonDiscount.TextMarginY = 0;
            this.buttonDiscount.Click += new System.EventHandler(this.buttonDiscount_Click);
            // 
            // chkNeedRecoveryPlate
            // 
            this.chkNeedRecoveryPlate.Checked = false;
            this.chkNeedRecoveryPlate.CheckedImage = null;
            this.chkNeedRecoveryPlate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.chkNeedRecoveryPlate.DownImage = null;
            this.chkNeedRecoveryPlate.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkNeedRecoveryPlate.ForeColor = System.Drawing.Color.White;
            this.chkNeedRecoveryPlate.HoverImage = null;
            this.chkNeedRecoveryPlate.Location = new System.Drawing.Point(15, 616);
            this.chkNeedRecoveryPlate.Name = "chkNeedRecoveryPlate";
            this.chkNeedRecoveryPlate.NormalImage = null;
            this.chkNeedRecoveryPlate.Size = new System.Drawing.Size(110, 38);
            this.chkNeedRecoveryPlate.TabIndex = 19;
            this.chkNeedRecoveryPlate.TabStop = false;
            this.chkNeedRecoveryPlate.Text = "그릇 회수";
            this.chkNeedRecoveryPlate.TextMarginX = 0;
            this.chkNeedRecoveryPlate.TextMarginY = 0;
            this.chkNeedRecoveryPlate.Click += new System.EventHandler(this.chkNeedRecoveryPlate_Click);
            // 
            // imgBtnAddressRoad
            // 
            this.imgBtnAddressRoad.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnAddressRoad.DownImage = null;
            this.imgBtnAddressRoad.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnAddressRoad.ForeColor = System.Drawing.Color.White;
            this.imgBtnAddressRoad.HoverImage = null;
            this.imgBtnAddressRoad.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnAddressRoad.Location = new System.Drawing.Point(415, 252);
            this.imgBtnAddressRoad.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnAddressRoad.Name = "imgBtnAddressRoad";
            this.imgBtnAddressRoad.NormalImage = null;
            this.imgBtnAddressRoad.Size = new System.Drawing.Size(56, 58);
            this.imgBtnAddressRoad.TabIndex = 17;
            this.imgBtnAddressRoad.TabStop = false;
            this.imgBtnAddressRoad.Text = "도로명";
            this.imgBtnAddressRoad.Visible = false;
            this.imgBtnAddressRoad.Click += new System.EventHandler(this.imgBtnAddress_Click);
            // 
            // imgBtnAddressBunji
            // 
            this.imgBtnAddressBunji.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnAddressBunji.DownImage = null;
            this.imgBtnAddressBunji.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnAddressBunji.ForeColor = System.Drawing.Color.White;
            this.imgBtnAddressBunji.HoverImage = null;
            this.imgBtnAddressBunji.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnAddressBunji.Location = new System.Drawing.Point(415, 252);
            this.imgBtnAddressBunji.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnAddressBunji.Name = "imgBtnAddressBunji";
            this.imgBtnAddressBunji.NormalImage = null;
            this.imgBtnAddressBunji.Size = new System.Drawing.Size(56, 58);
            this.imgBtnAddressBunji.TabIndex = 16;
            this.imgBtnAddressBunji.TabStop = false;
            this.imgBtnAddressBunji.Text = "지번";
            this.imgBtnAddressBunji.Click += new System.EventHandler(this.imgBtnAddress_Click);
            // 
            // picBtnBackSpc
            // 
            this.picBtnBackSpc.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picBtnBackSpc.DownImage = null;
            this.picBtnBackSpc.HoverImage = null;
            this.picBtnBackSpc.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnBackSpc.Location = new System.Drawing.Point(762, 252);
            this.picBtnBackSpc.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnBackSpc.Name = "picBtnBackSpc";
            this.picBtnBackSpc.NormalImage = null;
            this.picBtnBackSpc.Size = new System.Drawing.Size(38, 58);
            this.picBtnBackSpc.TabIndex = 3;
            this.picBtnBackSpc.TabStop = false;
            this.picBtnBackSpc.Click += new System.EventHandler(this.imgBtnBackSpc_Click);
            // 
            // picBtnB
            // 
            this.picBtnB.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picBtnB.DownImage = null;
            this.picBtnB.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picBtnB.ForeColor = System.Drawing.Color.White;
            this.picBtnB.HoverImage = null;
            this.picBtnB.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnB.Location = new System.Drawing.Point(779, 521);
            this.picBtnB.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnB.Name = "picBtnB";
            this.picBtnB.NormalImage = null;
            this.picBtnB.Size = new System.Drawing.Size(62, 64);
            this.picBtnB.TabIndex = 15;
            this.picBtnB.TabStop = false;
            this.picBtnB.Text = "﹇";
            this.picBtnB.Click += new System.EventHandler(this.picBtnNum_Click);
            // 
            // picBtnNum9
            // 
            this.picBtnNum9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picBtnNum9.DownImage = null;
            this.picBtnNum9.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picBtnNum9.ForeColor = System.Drawing.Color.White;
            this.picBtnNum9.HoverImage = null;
            this.picBtnNum9.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum9.Location = new System.Drawing.Point(779, 453);
            this.picBtnNum9.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum9.Name = "picBtnNum9";
            this.picBtnNum9.NormalImage = null;
            this.picBtnNum9.Size = new System.Drawing.Size(62, 64);
            this.picBtnNum9.TabIndex = 12;
            this.picBtnNum9.TabStop = false;
            this.picBtnNum9.Text = "9";
            this.picBtnNum9.Click += new System.EventHandler(this.picBtnNum_Click);
            // 
            // picBtnNum6
            // 
            this.picBtnNum6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picBtnNum6.DownImage = null;
            this.picBtnNum6.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picBtnNum6.ForeColor = System.Drawing.Color.White;
            this.picBtnNum6.HoverImage = null;
            this.picBtnNum6.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum6.Location = new System.Drawing.Point(779, 385);
            this.picBtnNum6.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum6.Name = "picBtnNum6";
            this.picBtnNum6.NormalImage = null;
            this.picBtnNum6.Size = new System.Drawing.Size(62, 64);
            this.picBtnNum6.TabIndex = 9;
            this.picBtnNum6.TabStop = false;
            this.picBtnNum6.Text = "6";
            this.picBtnNum6.Click += new System.EventHandler(this.picBtnNum_Click);
            // 
            // picBtnNum3
            // 
            this.picBtnNum3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picBtnNum3.DownImage = null;
            this.picBtnNum3.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picBtnNum3.ForeColor = System.Drawing.Color.White;
            this.picBtnNum3.HoverImage = null;
            this.picBtnNum3.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum3.Location = new System.Drawing.Point(779, 317);
            this.picBtnNum3.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum3.Name = "picBtnNum3";
            this.picBtnNum3.NormalImage = null;
            this.picBtnNum3.Size = new System.Drawing.Size(62, 64);
            this.picBtnNum3.TabIndex = 6;
            this.picBtnNum3.TabStop = false;
            this.picBtnNum3.Text = "3";
            this.picBtnNum3.Click += new System.EventHandler(this.picBtnNum_Click);
            // 
            // picBtnNum0
            // 
            this.picBtnNum0.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picBtnNum0.DownImage = null;
            this.picBtnNum0.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picBtnNum0.ForeColor = System.Drawing.Color.White;
            this.picBtnNum0.HoverImage = null;
            this.picBtnNum0.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum0.Location = new System.Drawing.Point(713, 521);
            this.picBtnNum0.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum0.Name = "picBtnNum0";
            this.picBtnNum0.NormalImage = null;
            this.picBtnNum0.Size = new System.Drawing.Size(62, 64);
            this.picBtnNum0.TabIndex = 14;
            this.picBtnNum0.TabStop = false;
            this.picBtnNum0.Text = "0";
            this.picBtnNum0.Click += new System.EventHandler(this.picBtnNum_Click);
            // 
            // picBtnMinus
            // 
            this.picBtnMinus.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picBtnMinus.DownImage = null;
            this.picBtnMinus.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picBtnMinus.ForeColor = System.Drawing.Color.White;
            this.picBtnMinus.HoverImage = null;
            this.picBtnMinus.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnMinus.Location = new System.Drawing.Point(647, 521);
            this.picBtnMinus.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnMinus.Name = "picBtnMinus";
            this.picBtnMinus.NormalImage = null;
            this.picBtnMinus.Size = new System.Drawing.Size(62, 64);
            this.picBtnMinus.TabIndex = 13;
            this.picBtnMinus.TabStop = false;
            this.picBtnMinus.Text = "-";
            this.picBtnMinus.Click += new System.EventHandler(this.picBtnNum_Click);
            // 
            // picBtnNum8
            // 
            this.picBtnNum8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picBtnNum8.DownImage = null;
            this.picBtnNum8.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picBtnNum8.ForeColor = System.Drawing.Color.White;
            this.picBtnNum8.HoverImage = null;
            this.picBtnNum8.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum8.Location = new System.Drawing.Point(713, 453);
            this.picBtnNum8.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum8.Name = "picBtnNum8";
            this.picBtnNum8.NormalImage = null;
            this.picBtnNum8.Size = new System.Drawing.Size(62, 64);
            this.picBtnNum8.TabIndex = 11;
            this.picBtnNum8.TabStop = false;
            this.picBtnNum8.Text = "8";
            this.picBtnNum8.Click += new System.EventHandler(this.picBtnNum_Click);
            // 
            // picBtnNum7
            // 
            this.picBtnNum7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picBtnNum7.DownImage = null;
            this.picBtnNum7.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picBtnNum7.ForeColor = System.Drawing.Color.White;
            this.picBtnNum7.HoverImage = null;
            this.picBtnNum7.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum7.Location = new System.Drawing.Point(647, 453);
            this.picBtnNum7.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum7.Name = "picBtnNum7";
            this.picBtnNum7.NormalImage = null;
            this.picBtnNum7.Size = new System.Drawing.Size(62, 64);
            this.picBtnNum7.TabIndex = 10;
            this.picBtnNum7.TabStop = false;
            this.picBtnNum7.Text = "7";
            this.picBtnNum7.Click += new System.EventHandler(this.picBtnNum_Click);
            // 
            // picBtnNum5
            // 
            this.picBtnNum5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picBtnNum5.DownImage = null;
            this.picBtnNum5.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picBtnNum5.ForeColor = System.Drawing.Color.White;
            this.picBtnNum5.HoverImage = null;
            this.picBtnNum5.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum5.Location = new System.Drawing.Point(713, 385);
            this.picBtnNum5.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum5.Name = "picBtnNum5";
            this.picBtnNum5.NormalImage = null;
            this.picBtnNum5.Size = new System.Drawing.Size(62, 64);
            this.picBtnNum5.TabIndex = 8;
            this.picBtnNum5.TabStop = false;
            this.picBtnNum5.Text = "5";
            this.picBtnNum5.Click += new System.EventHandler(this.picBtnNum_Click);
            // 
            // picBtnNum4
            // 
            this.picBtnNum4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picBtnNum4.DownImage = null;
            this.picBtnNum4.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picBtnNum4.ForeColor = System.Drawing.Color.White;
            this.picBtnNum4.HoverImage = null;
            this.picBtnNum4.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum4.Location = new System.Drawing.Point(647, 385);
            this.picBtnNum4.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum4.Name = "picBtnNum4";
            this.picBtnNum4.NormalImage = null;
            this.picBtnNum4.Size = new System.Drawing.Size(62, 64);
            this.picBtnNum4.TabIndex = 7;
            this.picBtnNum4.TabStop = false;
            this.picBtnNum4.Text = "4";
            this.picBtnNum4.Click += new System.EventHandler(this.picBtnNum_Click);
            // 
            // picBtnNum2
            // 
            this.picBtnNum2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picBtnNum2.DownImage = null;
            this.picBtnNum2.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picBtnNum2.ForeColor = System.Drawing.Color.White;
            this.picBtnNum2.HoverImage = null;
            this.picBtnNum2.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum2.Location = new System.Drawing.Point(713, 317);
            this.picBtnNum2.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum2.Name = "picBtnNum2";
            this.picBtnNum2.NormalImage = null;
            this.picBtnNum2.Size = new System.Drawing.Size(62, 64);
            this.picBtnNum2.TabIndex = 5;
            this.picBtnNum2.TabStop = false;
            this.picBtnNum2.Text = "2";
            this.picBtnNum2.Click += new System.EventHandler(this.picBtnNum_Click);
            // 
            // picBtnNum1
            // 
            this.picBtnNum1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picBtnNum1.DownImage = null;
            this.picBtnNum1.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picBtnNum1.ForeColor = System.Drawing.Color.White;
            this.picBtnNum1.HoverImage = null;
            this.picBtnNum1.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum1.Location = new System.Drawing.Point(647, 317);
            this.picBtnNum1.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBtnNum1.Name = "picBtnNum1";
            this.picBtnNum1.NormalImage = null;
            this.picBtnNum1.Size = new System.Drawing.Size(62, 64);
            this.picBtnNum1.TabIndex = 4;
            this.picBtnNum1.TabStop = false;
            this.picBtnNum1.Text = "1";
            this.picBtnNum1.Click += new System.EventHandler(this.picBtnNum_Click);
            // 
            // pictureBoxTitle1
            // 
            this.pictureBoxTitle1.Location = new System.Drawing.Point(353, 582);
            this.pictureBoxTitle1.Name = "pictureBoxTitle1";
            this.pictureBoxTitle1.Size = new System.Drawing.Size(69, 20);
            this.pictureBoxTitle1.TabIndex = 13;
            this.pictureBoxTitle1.TabStop = false;
            this.pictureBoxTitle1.Visible = false;
            // 
            // pictureBoxAddressBack
            // 
            this.pictureBoxAddressBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(110)))), ((int)(((byte)(138)))));
            this.pictureBoxAddressBack.Location = new System.Drawing.Point(472, 252);
            this.pictureBoxAddressBack.Name = "pictureBoxAddressBack";
            this.pictureBoxAddressBack.Size = new System.Drawing.Size(240, 58);
            this.pictureBoxAddressBack.TabIndex = 12;
            this.pictureBoxAddressBack.TabStop = false;
            // 
            // imgradioBtnPrePaid
            // 
            this.imgradioBtnPrePaid.Checked = false;
            this.imgradioBtnPrePaid.CheckedImage = null;
            this.imgradioBtnPrePaid.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgradioBtnPrePaid.DownImage = null;
            this.imgradioBtnPrePaid.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgradioBtnPrePaid.ForeColor = System.Drawing.Color.White;
            this.imgradioBtnPrePaid.HoverImage = null;
            this.imgradioBtnPrePaid.Location = new System.Drawing.Point(934, 412);
            this.imgradioBtnPrePaid.Name = "imgradioBtnPrePaid";
            this.imgradioBtnPrePaid.NormalImage = null;
            this.imgradioBtnPrePaid.Size = new System.Drawing.Size(78, 76);
            this.imgradioBtnPrePaid.TabIndex = 11;
            this.imgradioBtnPrePaid.TabStop = false;
            this.imgradioBtnPrePaid.Text = "선입금";
            this.imgradioBtnPrePaid.TextMarginX = 0;
            this.imgradioBtnPrePaid.TextMarginY = 0;
            this.imgradioBtnPrePaid.Click += new System.EventHandler(this.imgradioBtnPrePaid_Click);
            // 
            // imgradioBtnCash
            // 
            this.imgradioBtnCash.Checked = false;
            this.imgradioBtnCash.CheckedImage = null;
            this.imgradioBtnCash.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgradioBtnCash.DownImage = null;
            this.imgradioBtnCash.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgradioBtnCash.ForeColor = System.Drawing.Color.White;
            this.imgradioBtnCash.HoverImage = null;
            this.imgradioBtnCash.Location = new System.Drawing.Point(934, 332);
            this.imgradioBtnCash.Name = "imgradioBtnCash";
            this.imgradioBtnCash.NormalImage = null;
            this.imgradioBtnCash.Size = new System.Drawing.Size(78, 76);
            this.imgradioBtnCash.TabIndex = 11;
            this.imgradioBtnCash.TabStop = false;
            this.imgradioBtnCash.Text = "현금";
            this.imgradioBtnCash.TextMarginX = 0;
            this.imgradioBtnCash.TextMarginY = 0;
            this.imgradioBtnCash.Click += new System.EventHandler(this.imgradioBtnCash_Click);
            // 
            // imgradioBtnCard
            // 
            this.imgradioBtnCard.Checked = false;
            this.imgradioBtnCard.CheckedImage = null;
            this.imgradioBtnCard.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgradioBtnCard.DownImage = null;
            this.imgradioBtnCard.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgradioBtnCard.ForeColor = System.Drawing.Color.White;
            this.imgradioBtnCard.HoverImage = null;
            this.imgradioBtnCard.Location = new System.Drawing.Point(934, 252);
            this.imgradioBtnCard.Name = "imgradioBtnCard";
            this.imgradioBtnCard.NormalImage = null;
            this.imgradioBtnCard.Size = new System.Drawing.Size(78, 76);
            this.imgradioBtnCard.TabIndex = 11;
            this.imgradioBtnCard.TabStop = false;
            this.imgradioBtnCard.Text = "카드";
            this.imgradioBtnCard.TextMarginX = 0;
            this.imgradioBtnCard.TextMarginY = 0;
            this.imgradioBtnCard.Click += new System.EventHandler(this.imgradioBtnCard_Click);
            // 
            // imgBtnHo
            // 
            this.imgBtnHo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnHo.DownImage = null;
            this.imgBtnHo.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnHo.ForeColor = System.Drawing.Color.White;
            this.imgBtnHo.HoverImage = null;
            this.imgBtnHo.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnHo.Location = new System.Drawing.Point(779, 589);
            this.imgBtnHo.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnHo.Name = "imgBtnHo";
            this.imgBtnHo.NormalImage = null;
            this.imgBtnHo.Size = new System.Drawing.Size(62, 64);
            this.imgBtnHo.TabIndex = 2;
            this.imgBtnHo.TabStop = false;
            this.imgBtnHo.Text = "호";
            this.imgBtnHo.Click += new System.EventHandler(this.imgBtnNum_Click);
            // 
            // imgBtnFlo
            // 
            this.imgBtnFlo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnFlo.DownImage = null;
            this.imgBtnFlo.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnFlo.ForeColor = System.Drawing.Color.White;
            this.imgBtnFlo.HoverImage = null;
            this.imgBtnFlo.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnFlo.Location = new System.Drawing.Point(713, 589);
            this.imgBtnFlo.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnFlo.Name = "imgBtnFlo";
            this.imgBtnFlo.NormalImage = null;
            this.imgBtnFlo.Size = new System.Drawing.Size(62, 64);
            this.imgBtnFlo.TabIndex = 2;
            this.imgBtnFlo.TabStop = false;
            this.imgBtnFlo.Text = "층";
            this.imgBtnFlo.Click += new System.EventHandler(this.imgBtnNum_Click);
            // 
            // imgBtnBunzi
            // 
            this.imgBtnBunzi.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnBunzi.DownImage = null;
            this.imgBtnBunzi.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnBunzi.ForeColor = System.Drawing.Color.White;
            this.imgBtnBunzi.HoverImage = null;
            this.imgBtnBunzi.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnBunzi.Location = new System.Drawing.Point(647, 589);
            this.imgBtnBunzi.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnBunzi.Name = "imgBtnBunzi";
            this.imgBtnBunzi.NormalImage = null;
            this.imgBtnBunzi.Size = new System.Drawing.Size(62, 64);
            this.imgBtnBunzi.TabIndex = 2;
            this.imgBtnBunzi.TabStop = false;
            this.imgBtnBunzi.Text = "번지";
            this.imgBtnBunzi.Click += new System.EventHandler(this.imgBtnNum_Click);
            // 
            // imgBtnDongNext
            // 
            this.imgBtnDongNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDongNext.DownImage = null;
            this.imgBtnDongNext.HoverImage = null;
            this.imgBtnDongNext.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDongNext.Location = new System.Drawing.Point(531, 589);
            this.imgBtnDongNext.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDongNext.Name = "imgBtnDongNext";
            this.imgBtnDongNext.NormalImage = null;
            this.imgBtnDongNext.Size = new System.Drawing.Size(112, 64);
            this.imgBtnDongNext.TabIndex = 2;
            this.imgBtnDongNext.TabStop = false;
            this.imgBtnDongNext.Click += new System.EventHandler(this.imgBtnDongNext_Click);
            // 
            // imgBtnDong8
            // 
            this.imgBtnDong8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDong8.DownImage = null;
            this.imgBtnDong8.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDong8.HoverImage = null;
            this.imgBtnDong8.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDong8.Location = new System.Drawing.Point(531, 521);
            this.imgBtnDong8.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDong8.Name = "imgBtnDong8";
            this.imgBtnDong8.NormalImage = null;
            this.imgBtnDong8.Size = new System.Drawing.Size(112, 64);
            this.imgBtnDong8.TabIndex = 2;
            this.imgBtnDong8.TabStop = false;
            this.imgBtnDong8.Click += new System.EventHandler(this.imgBtnDong_Click);
            // 
            // imgBtnDong6
            // 
            this.imgBtnDong6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDong6.DownImage = null;
            this.imgBtnDong6.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDong6.HoverImage = null;
            this.imgBtnDong6.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDong6.Location = new System.Drawing.Point(531, 453);
            this.imgBtnDong6.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDong6.Name = "imgBtnDong6";
            this.imgBtnDong6.NormalImage = null;
            this.imgBtnDong6.Size = new System.Drawing.Size(112, 64);
            this.imgBtnDong6.TabIndex = 2;
            this.imgBtnDong6.TabStop = false;
            this.imgBtnDong6.Click += new System.EventHandler(this.imgBtnDong_Click);
            // 
            // imgBtnDong4
            // 
            this.imgBtnDong4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDong4.DownImage = null;
            this.imgBtnDong4.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDong4.HoverImage = null;
            this.imgBtnDong4.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDong4.Location = new System.Drawing.Point(531, 385);
            this.imgBtnDong4.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDong4.Name = "imgBtnDong4";
            this.imgBtnDong4.NormalImage = null;
            this.imgBtnDong4.Size = new System.Drawing.Size(112, 64);
            this.imgBtnDong4.TabIndex = 2;
            this.imgBtnDong4.TabStop = false;
            this.imgBtnDong4.Click += new System.EventHandler(this.imgBtnDong_Click);
            // 
            // imgBtnDong2
            // 
            this.imgBtnDong2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDong2.DownImage = null;
            this.imgBtnDong2.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDong2.HoverImage = null;
            this.imgBtnDong2.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDong2.Location = new System.Drawing.Point(531, 317);
            this.imgBtnDong2.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDong2.Name = "imgBtnDong2";
            this.imgBtnDong2.NormalImage = null;
            this.imgBtnDong2.Size = new System.Drawing.Size(112, 64);
            this.imgBtnDong2.TabIndex = 2;
            this.imgBtnDong2.TabStop = false;
            this.imgBtnDong2.Click += new System.EventHandler(this.imgBtnDong_Click);
            // 
            // imgBtnDongPrev
            // 
            this.imgBtnDongPrev.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDongPrev.DownImage = null;
            this.imgBtnDongPrev.HoverImage = null;
            this.imgBtnDongPrev.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDongPrev.Location = new System.Drawing.Point(415, 589);
            this.imgBtnDongPrev.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDongPrev.Name = "imgBtnDongPrev";
            this.imgBtnDongPrev.NormalImage = null;
            this.imgBtnDongPrev.Size = new System.Drawing.Size(112, 64);
            this.imgBtnDongPrev.TabIndex = 2;
            this.imgBtnDongPrev.TabStop = false;
            this.imgBtnDongPrev.Click += new System.EventHandler(this.imgBtnDongPrev_Click);
            // 
            // imgBtnDong7
            // 
            this.imgBtnDong7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDong7.DownImage = null;
            this.imgBtnDong7.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDong7.HoverImage = null;
            this.imgBtnDong7.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDong7.Location = new System.Drawing.Point(415, 521);
            this.imgBtnDong7.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDong7.Name = "imgBtnDong7";
            this.imgBtnDong7.NormalImage = null;
            this.imgBtnDong7.Size = new System.Drawing.Size(112, 64);
            this.imgBtnDong7.TabIndex = 2;
            this.imgBtnDong7.TabStop = false;
            this.imgBtnDong7.Click += new System.EventHandler(this.imgBtnDong_Click);
            // 
            // imgBtnDong5
            // 
            this.imgBtnDong5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDong5.DownImage = null;
            this.imgBtnDong5.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDong5.HoverImage = null;
            this.imgBtnDong5.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDong5.Location = new System.Drawing.Point(415, 453);
            this.imgBtnDong5.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDong5.Name = "imgBtnDong5";
            this.imgBtnDong5.NormalImage = null;
            this.imgBtnDong5.Size = new System.Drawing.Size(112, 64);
            this.imgBtnDong5.TabIndex = 2;
            this.imgBtnDong5.TabStop = false;
            this.imgBtnDong5.Click += new System.EventHandler(this.imgBtnDong_Click);
            // 
            // imgBtnDong3
            // 
            this.imgBtnDong3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDong3.DownImage = null;
            this.imgBtnDong3.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDong3.HoverImage = null;
            this.imgBtnDong3.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDong3.Location = new System.Drawing.Point(415, 385);
            this.imgBtnDong3.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDong3.Name = "imgBtnDong3";
            this.imgBtnDong3.NormalImage = null;
            this.imgBtnDong3.Size = new System.Drawing.Size(112, 64);
            this.imgBtnDong3.TabIndex = 2;
            this.imgBtnDong3.TabStop = false;
            this.imgBtnDong3.Click += new System.EventHandler(this.imgBtnDong_Click);
            // 
            // imgBtnBuild
            // 
            this.imgBtnBuild.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnBuild.DownImage = null;
            this.imgBtnBuild.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnBuild.HoverImage = null;
            this.imgBtnBuild.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnBuild.Location = new System.Drawing.Point(803, 252);
            this.imgBtnBuild.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnBuild.Name = "imgBtnBuild";
            this.imgBtnBuild.NormalImage = null;
            this.imgBtnBuild.Size = new System.Drawing.Size(38, 58);
            this.imgBtnBuild.TabIndex = 2;
            this.imgBtnBuild.TabStop = false;
            this.imgBtnBuild.Click += new System.EventHandler(this.imgBtnBuild_Click);
            // 
            // imgBtnOrderFavorite
            // 
            this.imgBtnOrderFavorite.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnOrderFavorite.DownImage = null;
            this.imgBtnOrderFavorite.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnOrderFavorite.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(215)))), ((int)(((byte)(58)))));
            this.imgBtnOrderFavorite.HoverImage = null;
            this.imgBtnOrderFavorite.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderFavorite.Location = new System.Drawing.Point(162, 252);
            this.imgBtnOrderFavorite.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderFavorite.Name = "imgBtnOrderFavorite";
            this.imgBtnOrderFavorite.NormalImage = null;
            this.imgBtnOrderFavorite.Size = new System.Drawing.Size(54, 41);
            this.imgBtnOrderFavorite.TabIndex = 20;
            this.imgBtnOrderFavorite.TabStop = false;
            this.imgBtnOrderFavorite.Click += new System.EventHandler(this.imgBtnOrderFavorite_Click);
            // 
            // imgBtnOrderHistory
            // 
            this.imgBtnOrderHistory.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnOrderHistory.DisabledImage = null;
            this.imgBtnOrderHistory.DownImage = null;
            this.imgBtnOrderHistory.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnOrderHistory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(215)))), ((int)(((byte)(58)))));
            this.imgBtnOrderHistory.HoverImage = null;
            this.imgBtnOrderHistory.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderHistory.Location = new System.Drawing.Point(220, 252);
            this.imgBtnOrderHistory.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderHistory.Name = "imgBtnOrderHistory";
            this.imgBtnOrderHistory.NormalImage = null;
            this.imgBtnOrderHistory.Size = new System.Drawing.Size(94, 41);
            this.imgBtnOrderHistory.TabIndex = 2;
            this.imgBtnOrderHistory.TabStop = false;
            this.imgBtnOrderHistory.Text = "0";
            this.imgBtnOrderHistory.TextMarginX = 17;
            this.imgBtnOrderHistory.TextMarginY = 4;
            this.imgBtnOrderHistory.Click += new System.EventHandler(this.imgBtnOrderHistory_Click);
            // 
            // imgBtnOrderFamily
            // 
            this.imgBtnOrderFamily.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnOrderFamily.DisabledImage = null;
            this.imgBtnOrderFamily.DownImage = null;
            this.imgBtnOrderFamily.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnOrderFamily.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(215)))), ((int)(((byte)(58)))));
            this.imgBtnOrderFamily.HoverImage = null;
            this.imgBtnOrderFamily.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderFamily.Location = new System.Drawing.Point(15, 252);
            this.imgBtnOrderFamily.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderFamily.Name = "imgBtnOrderFamily";
            this.imgBtnOrderFamily.NormalImage = null;
            this.imgBtnOrderFamily.Size = new System.Drawing.Size(84, 41);
            this.imgBtnOrderFamily.TabIndex = 2;
            this.imgBtnOrderFamily.TabStop = false;
            this.imgBtnOrderFamily.Text = "0";
            this.imgBtnOrderFamily.TextMarginX = 17;
            this.imgBtnOrderFamily.TextMarginY = 4;
            this.imgBtnOrderFamily.Visible = false;
            this.imgBtnOrderFamily.Click += new System.EventHandler(this.imgBtnOrderFamily_Click);
            // 
            // imgBtnOrderMemo
            // 
            this.imgBtnOrderMemo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnOrderMemo.DownImage = null;
            this.imgBtnOrderMemo.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnOrderMemo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(215)))), ((int)(((byte)(58)))));
            this.imgBtnOrderMemo.HoverImage = null;
            this.imgBtnOrderMemo.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderMemo.Location = new System.Drawing.Point(318, 252);
            this.imgBtnOrderMemo.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderMemo.Name = "imgBtnOrderMemo";
            this.imgBtnOrderMemo.NormalImage = null;
            this.imgBtnOrderMemo.Size = new System.Drawing.Size(54, 41);
            this.imgBtnOrderMemo.TabIndex = 2;
            this.imgBtnOrderMemo.TabStop = false;
            this.imgBtnOrderMemo.Click += new System.EventHandler(this.imgBtnOrderMemo_Click);
            // 
            // imgBtnDong1
            // 
            this.imgBtnDong1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDong1.DownImage = null;
            this.imgBtnDong1.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDong1.HoverImage = null;
            this.imgBtnDong1.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDong1.Location = new System.Drawing.Point(415, 317);
            this.imgBtnDong1.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDong1.Name = "imgBtnDong1";
            this.imgBtnDong1.NormalImage = null;
            this.imgBtnDong1.Size = new System.Drawing.Size(112, 64);
            this.imgBtnDong1.TabIndex = 2;
            this.imgBtnDong1.TabStop = false;
            this.imgBtnDong1.Click += new System.EventHandler(this.imgBtnDong_Click);
            // 
            // imgBtnOrderComplete
            // 
            this.imgBtnOrderComplete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnOrderComplete.DisabledImage = null;
            this.imgBtnOrderComplete.DownImage = null;
            this.imgBtnOrderComplete.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnOrderComplete.ForeColor = System.Drawing.Color.White;
            this.imgBtnOrderComplete.HoverImage = null;
            this.imgBtnOrderComplete.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderComplete.Location = new System.Drawing.Point(915, 572);
            this.imgBtnOrderComplete.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderComplete.Name = "imgBtnOrderComplete";
            this.imgBtnOrderComplete.NormalImage = null;
            this.imgBtnOrderComplete.Size = new System.Drawing.Size(97, 81);
            this.imgBtnOrderComplete.TabIndex = 1;
            this.imgBtnOrderComplete.TabStop = false;
            this.imgBtnOrderComplete.Text = "주문완료";
            this.imgBtnOrderComplete.TextMarginX = 0;
            this.imgBtnOrderComplete.TextMarginY = 0;
            this.imgBtnOrderComplete.Click += new System.EventHandler(this.imgBtnOrderComplete_Click);
            // 
            // imgBtnCancel
            // 
            this.imgBtnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnCancel.DisabledImage = null;
            this.imgBtnCancel.DownImage = null;
            this.imgBtnCancel.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnCancel.ForeColor = System.Drawing.Color.White;
            this.imgBtnCancel.HoverImage = null;
            this.imgBtnCancel.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnCancel.Location = new System.Drawing.Point(852, 572);
            this.imgBtnCancel.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnCancel.Name = "imgBtnCancel";
            this.imgBtnCancel.NormalImage = null;
            this.imgBtnCancel.Size = new System.Drawing.Size(58, 81);
            this.imgBtnCancel.TabIndex = 1;
            this.imgBtnCancel.TabStop = false;
            this.imgBtnCancel.Text = "취소";
            this.imgBtnCancel.TextMarginX = 0;
            this.imgBtnCancel.TextMarginY = 0;
            this.imgBtnCancel.Click += new System.EventHandler(this.imgBtnCancel_Click);
            // 
            // trNinePatchRadioButtonDummy03
            // 
            this.trNinePatchRadioButtonDummy03.Checked = false;
            this.trNinePatchRadioButtonDummy03.CheckedImage = null;
            this.trNinePatchRadioButtonDummy03.DialogResult = System.Windows.Forms.DialogResult.None;
            this.trNinePatchRadioButtonDummy03.DownImage = null;
            this.trNinePatchRadioButtonDummy03.Enabled = false;
            this.trNinePatchRadioButtonDummy03.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.trNinePatchRadioButtonDummy03.ForeColor = System.Drawing.Color.White;
            this.trNinePatchRadioButtonDummy03.HoverImage = null;
            this.trNinePatchRadioButtonDummy03.Location = new System.Drawing.Point(852, 332);
            this.trNinePatchRadioButtonDummy03.Name = "trNinePatchRadioButtonDummy03";
            this.trNinePatchRadioButtonDummy03.NormalImage = null;
            this.trNinePatchRadioButtonDummy03.Size = new System.Drawing.Size(78, 76);
            this.trNinePatchRadioButtonDummy03.TabIndex = 28;
            this.trNinePatchRadioButtonDummy03.TabStop = false;
            this.trNinePatchRadioButtonDummy03.TextMarginX = 0;
            this.trNinePatchRadioButtonDummy03.TextMarginY = 0;
            // 
            // buttonSearchAddress
            // 
            this.buttonSearchAddress.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonSearchAddress.DownImage = null;
            this.buttonSearchAddress.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonSearchAddress.HoverImage = null;
            this.buttonSearchAddress.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSearchAddress.Location = new System.Drawing.Point(716, 252);
            this.buttonSearchAddress.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSearchAddress.Name = "buttonSearchAddress";
            this.buttonSearchAddress.NormalImage = null;
            this.buttonSearchAddress.Size = new System.Drawing.Size(42, 58);
            this.buttonSearchAddress.TabIndex = 33;
            this.buttonSearchAddress.TabStop = false;
            this.buttonSearchAddress.Click += new System.EventHandler(this.buttonSearchAddress_Click);
            // 
            // FormV2Order2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(1024, 669);
            this.Controls.Add(this.buttonSearchAddress);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.imgBtnOrderBlackConsumer);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.imgradioBtnPackage);
            this.Controls.Add(this.imgradioBtnMulti);
            this.Controls.Add(this.trNinePatchRadioButtonDummy01);
            this.Controls.Add(this.ReserveNoticeBtn);
            this.Controls.Add(this.buttonDiscount);
            this.Controls.Add(this.chkNeedRecoveryPlate);
            this.Controls.Add(this.imgBtnAddressRoad);
            this.Controls.Add(this.imgBtnAddressBunji);
            this.Controls.Add(this.picBtnBackSpc);
            this.Controls.Add(this.picBtnB);
            this.Controls.Add(this.picBtnNum9);
            this.Controls.Add(this.picBtnNum6);
            this.Controls.Add(this.picBtnNum3);
            this.Controls.Add(this.picBtnNum0);
            this.Controls.Add(this.picBtnMinus);
            this.Controls.Add(this.picBtnNum8);
            this.Controls.Add(this.picBtnNum7);
            this.Controls.Add(this.picBtnNum5);
            this.Controls.Add(this.picBtnNum4);
            this.Controls.Add(this.picBtnNum2);
            this.Controls.Add(this.picBtnNum1);
            this.Controls.Add(this.pictureBoxTitle1);
            this.Controls.Add(this.tbDispAddress1);
            this.Controls.Add(this.tbAddress2);
            this.Controls.Add(this.pictureBoxAddressBack);
            this.Controls.Add(this.imgradioBtnPrePaid);
            this.Controls.Add(this.imgradioBtnCash);
            this.Controls.Add(this.imgradioBtnCard);
            this.Controls.Add(this.tbAddress1);
            this.Controls.Add(this.imgBtnHo);
            this.Controls.Add(this.imgBtnFlo);
            this.Controls.Add(this.imgBtnBunzi);
            this.Controls.Add(this.imgBtnDongNext);
            this.Controls.Add(this.imgBtnDong8);
            this.Controls.Add(this.imgBtnDong6);
            this.Controls.Add(this.imgBtnDong4);
            this.Controls.Add(this.imgBtnDong2);
            this.Controls.Add(this.imgBtnDongPrev);
            this.Controls.Add(this.imgBtnDong7);
            this.Controls.Add(this.imgBtnDong5);
            this.Controls.Add(this.imgBtnDong3);
            this.Controls.Add(this.imgBtnBuild);
            this.Controls.Add(this.imgBtnOrderFavorite);
            this.Controls.Add(this.imgBtnOrderHistory);
            this.Controls.Add(this.imgBtnOrderFamily);
            this.Controls.Add(this.imgBtnOrderMemo);
            this.Controls.Add(this.imgBtnDong1);
            this.Controls.Add(this.imgBtnOrderComplete);
            this.Controls.Add(this.imgBtnCancel);
            this.Controls.Add(this.panelMenuBack);
            this.Controls.Add(this.m_lblSelectTelNo);
            this.Controls.Add(this.trNinePatchRadioButtonDummy03);
            this.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormV2Order2";
            this.Text = "n";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOrder2_FormClosing);
            this.Load += new System.EventHandler(this.FormOrder2_Load);
            this.Shown += new System.EventHandler(this.FormOrder2_Shown);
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
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderPgUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderPgDn)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderBlackConsumer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgradioBtnPackage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgradioBtnMulti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trNinePatchRadioButtonDummy01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNeedRecoveryPlate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnAddressRoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnAddressBunji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnBackSpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnNum1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAddressBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgradioBtnPrePaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgradioBtnCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgradioBtnCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnHo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnFlo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnBunzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDongNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDong8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDong6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDong4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDong2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDongPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDong7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDong5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDong3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnBuild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderFavorite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDong1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trNinePatchRadioButtonDummy03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearchAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
