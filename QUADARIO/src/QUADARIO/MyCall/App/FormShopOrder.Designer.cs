using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using MELTETIX.Library.UIControls;

using Newtonsoft.Json;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.GUIControl;

namespace QUADARIO.MyCall.App
{
    public partial class FormShopOrder : Form
    {
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pictureBoxTitle2 = new System.Windows.Forms.PictureBox();
            tbTotalMoney = new System.Windows.Forms.TextBox();
            listViewOrder = new System.Windows.Forms.ListView();
            columnHeader16 = new System.Windows.Forms.ColumnHeader();
            columnHeader6 = new System.Windows.Forms.ColumnHeader();
            columnHeader7 = new System.Windows.Forms.ColumnHeader();
            columnHeader8 = new System.Windows.Forms.ColumnHeader();
            columnHeader9 = new System.Windows.Forms.ColumnHeader();
            columnHeader10 = new System.Windows.Forms.ColumnHeader();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            imageList1 = new System.Windows.Forms.ImageList(components);
            panelOrderList = new System.Windows.Forms.Panel();
            m_btnCancelOrder4 = new GUIControl.ImageButton();
            buttonRemoveAllOrderGoods = new GUIControl.ImageButton();
            labelOrderGoodsItemCount = new System.Windows.Forms.Label();
            m_btnCancelOrder3 = new GUIControl.ImageButton();
            m_btnCancelOrder2 = new GUIControl.ImageButton();
            m_btnCancelOrder1 = new GUIControl.ImageButton();
            m_btnCancelOrder0 = new GUIControl.ImageButton();
            panel1 = new System.Windows.Forms.Panel();
            imgBtnOrderPgUp = new GUIControl.ImageButton();
            imgBtnOrderPgDn = new GUIControl.ImageButton();
            panelOrderListFooter = new System.Windows.Forms.Panel();
            tbPrePaymentMoney = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            tbDiscountPrice = new System.Windows.Forms.TextBox();
            labelDiscountType = new System.Windows.Forms.Label();
            tbOrderPrice = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            panelOrderListHeader = new System.Windows.Forms.Panel();
            labelOrderGoodsItemPage = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panelDoOrder = new System.Windows.Forms.Panel();
            buttonOrderCancel = new GUIControl.ImageButton();
            imgBtnDoOrder = new GUIControl.ImageButton();
            m_imgBtnSplitPayment = new GUIControl.ImageButton();
            m_btnPrint = new GUIControl.ImageButton();
            imgBtnCancel = new GUIControl.ImageButton();
            imgBtnPayComplete = new GUIControl.ImageButton();
            panelMenuBack = new System.Windows.Forms.Panel();
            imgBtnMenu41 = new GUIControl.Line2TextImgButton();
            imgBtnMenu47 = new GUIControl.Line2TextImgButton();
            imgBtnMenu37 = new GUIControl.Line2TextImgButton();
            imgBtnMenu42 = new GUIControl.Line2TextImgButton();
            imgBtnMenu27 = new GUIControl.Line2TextImgButton();
            imgBtnMenu17 = new GUIControl.Line2TextImgButton();
            imgBtnMenu31 = new GUIControl.Line2TextImgButton();
            imgBtnMenu46 = new GUIControl.Line2TextImgButton();
            imgBtnMenu36 = new GUIControl.Line2TextImgButton();
            imgBtnMenu32 = new GUIControl.Line2TextImgButton();
            imgBtnMenu26 = new GUIControl.Line2TextImgButton();
            imgBtnMenu16 = new GUIControl.Line2TextImgButton();
            imgBtnMenu21 = new GUIControl.Line2TextImgButton();
            imgBtnMenu44 = new GUIControl.Line2TextImgButton();
            imgBtnMenu45 = new GUIControl.Line2TextImgButton();
            imgBtnMenu22 = new GUIControl.Line2TextImgButton();
            imgBtnMenu34 = new GUIControl.Line2TextImgButton();
            imgBtnMenu35 = new GUIControl.Line2TextImgButton();
            imgBtnMenu11 = new GUIControl.Line2TextImgButton();
            imgBtnMenu24 = new GUIControl.Line2TextImgButton();
            imgBtnMenu12 = new GUIControl.Line2TextImgButton();
            imgBtnMenu43 = new GUIControl.Line2TextImgButton();
            imgBtnMenu25 = new GUIControl.Line2TextImgButton();
            imgBtnMenu33 = new GUIControl.Line2TextImgButton();
            imgBtnMenu14 = new GUIControl.Line2TextImgButton();
            imgBtnMenu23 = new GUIControl.Line2TextImgButton();
            imgBtnMenu15 = new GUIControl.Line2TextImgButton();
            imgBtnMenu13 = new GUIControl.Line2TextImgButton();
            btnCatMenu8 = new System.Windows.Forms.Button();
            btnCatMenu4 = new System.Windows.Forms.Button();
            btnCatMenuNext = new System.Windows.Forms.Button();
            BtnMenuRight = new System.Windows.Forms.Button();
            BtnMenuLeft = new System.Windows.Forms.Button();
            btnCatMenuPrev = new System.Windows.Forms.Button();
            btnCatMenu7 = new System.Windows.Forms.Button();
            btnCatMenu6 = new System.Windows.Forms.Button();
            btnCatMenu3 = new System.Windows.Forms.Button();
            btnCatMenu5 = new System.Windows.Forms.Button();
            btnCatMenu2 = new System.Windows.Forms.Button();
            btnCatMenu1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)pictureBoxTitle2).BeginInit();
            panelOrderList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_btnCancelOrder4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)buttonRemoveAllOrderGoods).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_btnCancelOrder3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_btnCancelOrder2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_btnCancelOrder1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_btnCancelOrder0).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imgBtnOrderPgUp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnOrderPgDn).BeginInit();
            panelOrderListFooter.SuspendLayout();
            panelOrderListHeader.SuspendLayout();
            panelDoOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)buttonOrderCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnDoOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_imgBtnSplitPayment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_btnPrint).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnPayComplete).BeginInit();
            panelMenuBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu41).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu47).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu37).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu42).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu46).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu36).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu44).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu45).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu34).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu35).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu43).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu13).BeginInit();
            SuspendLayout();
            // 
            // pictureBoxTitle2
            // 
            pictureBoxTitle2.Location = new System.Drawing.Point(58, 76);
            pictureBoxTitle2.Name = "pictureBoxTitle2";
            pictureBoxTitle2.Size = new System.Drawing.Size(84, 20);
            pictureBoxTitle2.TabIndex = 19;
            pictureBoxTitle2.TabStop = false;
            // 
            // tbTotalMoney
            // 
            tbTotalMoney.BackColor = System.Drawing.SystemColors.Window;
            tbTotalMoney.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbTotalMoney.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            tbTotalMoney.ForeColor = System.Drawing.Color.Orange;
            tbTotalMoney.Location = new System.Drawing.Point(461, 35);
            tbTotalMoney.Name = "tbTotalMoney";
            tbTotalMoney.ReadOnly = true;
            tbTotalMoney.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tbTotalMoney.Size = new System.Drawing.Size(154, 25);
            tbTotalMoney.TabIndex = 23;
            tbTotalMoney.Text = "0";
            // 
            // listViewOrder
            // 
            listViewOrder.BackColor = System.Drawing.SystemColors.Window;
            listViewOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            listViewOrder.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {columnHeader16,columnHeader6,
            columnHeader7,columnHeader8,columnHeader9,columnHeader10});
            listViewOrder.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            listViewOrder.FullRowSelect = true;
            listViewOrder.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewOrder.HideSelection = false;
            listViewOrder.Location = new System.Drawing.Point(51, 74);
            listViewOrder.MultiSelect = false;
            listViewOrder.Name = "listViewOrder";
            listViewOrder.OwnerDraw = true;
            listViewOrder.Scrollable = false;
            listViewOrder.Size = new System.Drawing.Size(642, 260);
            listViewOrder.TabIndex = 20;
            listViewOrder.UseCompatibleStateImageBehavior = false;
            listViewOrder.View = System.Windows.Forms.View.Details;
            listViewOrder.DrawItem += listViewOrder_DrawItem;
            listViewOrder.DrawSubItem += listViewOrder_DrawSubItem;
            listViewOrder.MouseClick += listViewOrder_MouseClick;
            listViewOrder.MouseDoubleClick += listViewOrder_MouseDoubleClick;
            // 
            // columnHeader16
            // 
            columnHeader16.Text = "번호";
            columnHeader16.Width = 40;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "주문 상품";
            columnHeader6.Width = 260;
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "단가";
            columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            columnHeader7.Width = 100;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "수량";
            columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnHeader8.Width = 80;
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "금액";
            columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            columnHeader9.Width = 160;
            // 
            // columnHeader10
            // 
            columnHeader10.Text = "할인금액";
            columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            columnHeader10.Width = 0;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            label5.ForeColor = System.Drawing.Color.White;
            label5.Location = new System.Drawing.Point(620, 35);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(29, 24);
            label5.TabIndex = 21;
            label5.Text = "원";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            label4.ForeColor = System.Drawing.Color.White;
            label4.Location = new System.Drawing.Point(339, 37);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(116, 24);
            label4.TabIndex = 22;
            label4.Text = "결제할 금액:";
            // 
            // imageList1
            // 
            imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            imageList1.ImageSize = new System.Drawing.Size(16, 16);
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelOrderList
            // 
            panelOrderList.Controls.Add(m_btnCancelOrder4);
            panelOrderList.Controls.Add(buttonRemoveAllOrderGoods);
            panelOrderList.Controls.Add(labelOrderGoodsItemCount);
            panelOrderList.Controls.Add(m_btnCancelOrder3);
            panelOrderList.Controls.Add(m_btnCancelOrder2);
            panelOrderList.Controls.Add(m_btnCancelOrder1);
            panelOrderList.Controls.Add(m_btnCancelOrder0);
            panelOrderList.Controls.Add(panel1);
            panelOrderList.Controls.Add(panelOrderListFooter);
            panelOrderList.Controls.Add(panelOrderListHeader);
            panelOrderList.Controls.Add(listViewOrder);
            panelOrderList.Location = new System.Drawing.Point(1, 244);
            panelOrderList.Name = "panelOrderList";
            panelOrderList.Size = new System.Drawing.Size(825, 420);
            panelOrderList.TabIndex = 28;
            // 
            // m_btnCancelOrder4
            // 
            m_btnCancelOrder4.DialogResult = System.Windows.Forms.DialogResult.None;
            m_btnCancelOrder4.DownImage = null;
            m_btnCancelOrder4.HoverImage = null;
            m_btnCancelOrder4.ImageLayout = System.Windows.Forms.ImageLayout.None;
            m_btnCancelOrder4.Location = new System.Drawing.Point(4, 282);
            m_btnCancelOrder4.mImageLayout = System.Windows.Forms.ImageLayout.None;
            m_btnCancelOrder4.Name = "m_btnCancelOrder4";
            m_btnCancelOrder4.NormalImage = null;
            m_btnCancelOrder4.Size = new System.Drawing.Size(45, 45);
            m_btnCancelOrder4.TabIndex = 33;
            m_btnCancelOrder4.TabStop = false;
            m_btnCancelOrder4.Click += m_btnCancelOrder0_Click;
            // 
            // buttonRemoveAllOrderGoods
            // 
            buttonRemoveAllOrderGoods.DialogResult = System.Windows.Forms.DialogResult.None;
            buttonRemoveAllOrderGoods.DownImage = null;
            buttonRemoveAllOrderGoods.HoverImage = null;
            buttonRemoveAllOrderGoods.ImageLayout = System.Windows.Forms.ImageLayout.None;
            buttonRemoveAllOrderGoods.Location = new System.Drawing.Point(6, 29);
            buttonRemoveAllOrderGoods.mImageLayout = System.Windows.Forms.ImageLayout.None;
            buttonRemoveAllOrderGoods.Name = "buttonRemoveAllOrderGoods";
            buttonRemoveAllOrderGoods.NormalImage = null;
            buttonRemoveAllOrderGoods.Size = new System.Drawing.Size(45, 45);
            buttonRemoveAllOrderGoods.TabIndex = 120;
            buttonRemoveAllOrderGoods.TabStop = false;
            buttonRemoveAllOrderGoods.Click += buttonRemoveAllOrderGoods_Click;
            // 
            // labelOrderGoodsItemCount
            // 
            labelOrderGoodsItemCount.Font = new System.Drawing.Font("NanumBarunGothic", 12F);
            labelOrderGoodsItemCount.ForeColor = System.Drawing.Color.FromArgb(169, 193, 217);
            labelOrderGoodsItemCount.Location = new System.Drawing.Point(703, 11);
            labelOrderGoodsItemCount.Margin = new System.Windows.Forms.Padding(0);
            labelOrderGoodsItemCount.Name = "labelOrderGoodsItemCount";
            labelOrderGoodsItemCount.Size = new System.Drawing.Size(77, 20);
            labelOrderGoodsItemCount.TabIndex = 119;
            labelOrderGoodsItemCount.Text = "0 개";
            labelOrderGoodsItemCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelOrderGoodsItemCount.Visible = false;
            // 
            // m_btnCancelOrder3
            // 
            m_btnCancelOrder3.DialogResult = System.Windows.Forms.DialogResult.None;
            m_btnCancelOrder3.DownImage = null;
            m_btnCancelOrder3.HoverImage = null;
            m_btnCancelOrder3.ImageLayout = System.Windows.Forms.ImageLayout.None;
            m_btnCancelOrder3.Location = new System.Drawing.Point(5, 231);
            m_btnCancelOrder3.mImageLayout = System.Windows.Forms.ImageLayout.None;
            m_btnCancelOrder3.Name = "m_btnCancelOrder3";
            m_btnCancelOrder3.NormalImage = null;
            m_btnCancelOrder3.Size = new System.Drawing.Size(45, 45);
            m_btnCancelOrder3.TabIndex = 32;
            m_btnCancelOrder3.TabStop = false;
            m_btnCancelOrder3.Click += m_btnCancelOrder0_Click;
            // 
            // m_btnCancelOrder2
            // 
            m_btnCancelOrder2.DialogResult = System.Windows.Forms.DialogResult.None;
            m_btnCancelOrder2.DownImage = null;
            m_btnCancelOrder2.HoverImage = null;
            m_btnCancelOrder2.ImageLayout = System.Windows.Forms.ImageLayout.None;
            m_btnCancelOrder2.Location = new System.Drawing.Point(5, 180);
            m_btnCancelOrder2.mImageLayout = System.Windows.Forms.ImageLayout.None;
            m_btnCancelOrder2.Name = "m_btnCancelOrder2";
            m_btnCancelOrder2.NormalImage = null;
            m_btnCancelOrder2.Size = new System.Drawing.Size(45, 45);
            m_btnCancelOrder2.TabIndex = 31;
            m_btnCancelOrder2.TabStop = false;
            m_btnCancelOrder2.Click += m_btnCancelOrder0_Click;
            // 
            // m_btnCancelOrder1
            // 
            m_btnCancelOrder1.DialogResult = System.Windows.Forms.DialogResult.None;
            m_btnCancelOrder1.DownImage = null;
            m_btnCancelOrder1.HoverImage = null;
            m_btnCancelOrder1.ImageLayout = System.Windows.Forms.ImageLayout.None;
            m_btnCancelOrder1.Location = new System.Drawing.Point(5, 129);
            m_btnCancelOrder1.mImageLayout = System.Windows.Forms.ImageLayout.None;
            m_btnCancelOrder1.Name = "m_btnCancelOrder1";
            m_btnCancelOrder1.NormalImage = null;
            m_btnCancelOrder1.Size = new System.Drawing.Size(45, 45);
            m_btnCancelOrder1.TabIndex = 30;
            m_btnCancelOrder1.TabStop = false;
            m_btnCancelOrder1.Click += m_btnCancelOrder0_Click;
            // 
            // m_btnCancelOrder0
            // 
            m_btnCancelOrder0.DialogResult = System.Windows.Forms.DialogResult.None;
            m_btnCancelOrder0.DownImage = null;
            m_btnCancelOrder0.HoverImage = null;
            m_btnCancelOrder0.ImageLayout = System.Windows.Forms.ImageLayout.None;
            m_btnCancelOrder0.Location = new System.Drawing.Point(5, 78);
            m_btnCancelOrder0.mImageLayout = System.Windows.Forms.ImageLayout.None;
            m_btnCancelOrder0.Name = "m_btnCancelOrder0";
            m_btnCancelOrder0.NormalImage = null;
            m_btnCancelOrder0.Size = new System.Drawing.Size(45, 45);
            m_btnCancelOrder0.TabIndex = 29;
            m_btnCancelOrder0.TabStop = false;
            m_btnCancelOrder0.Click += m_btnCancelOrder0_Click;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(imgBtnOrderPgUp);
            panel1.Controls.Add(imgBtnOrderPgDn);
            panel1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            panel1.Location = new System.Drawing.Point(693, 74);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(87, 260);
            panel1.TabIndex = 28;
            // 
            // imgBtnOrderPgUp
            // 
            imgBtnOrderPgUp.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnOrderPgUp.DownImage = null;
            imgBtnOrderPgUp.HoverImage = null;
            imgBtnOrderPgUp.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnOrderPgUp.Location = new System.Drawing.Point(9, 49);
            imgBtnOrderPgUp.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnOrderPgUp.Name = "imgBtnOrderPgUp";
            imgBtnOrderPgUp.NormalImage = null;
            imgBtnOrderPgUp.Size = new System.Drawing.Size(69, 81);
            imgBtnOrderPgUp.TabIndex = 26;
            imgBtnOrderPgUp.TabStop = false;
            imgBtnOrderPgUp.Click += imgBtnOrderPgUp_Click;
            // 
            // imgBtnOrderPgDn
            // 
            imgBtnOrderPgDn.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnOrderPgDn.DownImage = null;
            imgBtnOrderPgDn.HoverImage = null;
            imgBtnOrderPgDn.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnOrderPgDn.Location = new System.Drawing.Point(9, 136);
            imgBtnOrderPgDn.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnOrderPgDn.Name = "imgBtnOrderPgDn";
            imgBtnOrderPgDn.NormalImage = null;
            imgBtnOrderPgDn.Size = new System.Drawing.Size(69, 81);
            imgBtnOrderPgDn.TabIndex = 24;
            imgBtnOrderPgDn.TabStop = false;
            imgBtnOrderPgDn.Click += imgBtnOrderPgDn_Click;
            // 
            // panelOrderListFooter
            // 
            panelOrderListFooter.Controls.Add(tbPrePaymentMoney);
            panelOrderListFooter.Controls.Add(label11);
            panelOrderListFooter.Controls.Add(label12);
            panelOrderListFooter.Controls.Add(tbDiscountPrice);
            panelOrderListFooter.Controls.Add(labelDiscountType);
            panelOrderListFooter.Controls.Add(tbOrderPrice);
            panelOrderListFooter.Controls.Add(label9);
            panelOrderListFooter.Controls.Add(label10);
            panelOrderListFooter.Controls.Add(tbTotalMoney);
            panelOrderListFooter.Controls.Add(label8);
            panelOrderListFooter.Controls.Add(label5);
            panelOrderListFooter.Controls.Add(label4);
            panelOrderListFooter.Location = new System.Drawing.Point(51, 334);
            panelOrderListFooter.Name = "panelOrderListFooter";
            panelOrderListFooter.Size = new System.Drawing.Size(729, 74);
            panelOrderListFooter.TabIndex = 27;
            // 
            // tbPrePaymentMoney
            // 
            tbPrePaymentMoney.BackColor = System.Drawing.SystemColors.Window;
            tbPrePaymentMoney.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbPrePaymentMoney.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            tbPrePaymentMoney.ForeColor = System.Drawing.Color.Orange;
            tbPrePaymentMoney.Location = new System.Drawing.Point(461, 5);
            tbPrePaymentMoney.Name = "tbPrePaymentMoney";
            tbPrePaymentMoney.ReadOnly = true;
            tbPrePaymentMoney.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tbPrePaymentMoney.Size = new System.Drawing.Size(154, 25);
            tbPrePaymentMoney.TabIndex = 26;
            tbPrePaymentMoney.Text = "0";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            label11.ForeColor = System.Drawing.Color.White;
            label11.Location = new System.Drawing.Point(620, 5);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(29, 24);
            label11.TabIndex = 24;
            label11.Text = "원";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            label12.ForeColor = System.Drawing.Color.White;
            label12.Location = new System.Drawing.Point(339, 7);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(116, 24);
            label12.TabIndex = 25;
            label12.Text = "선결제 금액:";
            // 
            // tbDiscountPrice
            // 
            tbDiscountPrice.BackColor = System.Drawing.SystemColors.Window;
            tbDiscountPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbDiscountPrice.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            tbDiscountPrice.ForeColor = System.Drawing.SystemColors.Window;
            tbDiscountPrice.Location = new System.Drawing.Point(110, 39);
            tbDiscountPrice.Name = "tbDiscountPrice";
            tbDiscountPrice.ReadOnly = true;
            tbDiscountPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tbDiscountPrice.Size = new System.Drawing.Size(154, 22);
            tbDiscountPrice.TabIndex = 23;
            tbDiscountPrice.Text = "0";
            // 
            // labelDiscountType
            // 
            labelDiscountType.AutoSize = true;
            labelDiscountType.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            labelDiscountType.ForeColor = System.Drawing.Color.White;
            labelDiscountType.Location = new System.Drawing.Point(272, 39);
            labelDiscountType.Name = "labelDiscountType";
            labelDiscountType.Size = new System.Drawing.Size(27, 22);
            labelDiscountType.TabIndex = 21;
            labelDiscountType.Text = "원";
            // 
            // tbOrderPrice
            // 
            tbOrderPrice.BackColor = System.Drawing.SystemColors.Window;
            tbOrderPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbOrderPrice.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            tbOrderPrice.ForeColor = System.Drawing.SystemColors.Window;
            tbOrderPrice.Location = new System.Drawing.Point(110, 6);
            tbOrderPrice.Name = "tbOrderPrice";
            tbOrderPrice.ReadOnly = true;
            tbOrderPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tbOrderPrice.Size = new System.Drawing.Size(154, 25);
            tbOrderPrice.TabIndex = 23;
            tbOrderPrice.Text = "0";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            label9.ForeColor = System.Drawing.Color.White;
            label9.Location = new System.Drawing.Point(270, 6);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(29, 24);
            label9.TabIndex = 21;
            label9.Text = "원";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            label10.ForeColor = System.Drawing.Color.White;
            label10.Location = new System.Drawing.Point(50, 39);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(54, 22);
            label10.TabIndex = 22;
            label10.Text = "할인 :";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            label8.ForeColor = System.Drawing.Color.White;
            label8.Location = new System.Drawing.Point(6, 6);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(97, 24);
            label8.TabIndex = 22;
            label8.Text = "주문합계 :";
            // 
            // panelOrderListHeader
            // 
            panelOrderListHeader.Controls.Add(labelOrderGoodsItemPage);
            panelOrderListHeader.Controls.Add(label7);
            panelOrderListHeader.Controls.Add(label6);
            panelOrderListHeader.Controls.Add(label3);
            panelOrderListHeader.Controls.Add(label2);
            panelOrderListHeader.Controls.Add(label1);
            panelOrderListHeader.Location = new System.Drawing.Point(51, 34);
            panelOrderListHeader.Name = "panelOrderListHeader";
            panelOrderListHeader.Size = new System.Drawing.Size(729, 40);
            panelOrderListHeader.TabIndex = 27;
            // 
            // labelOrderGoodsItemPage
            // 
            labelOrderGoodsItemPage.Font = new System.Drawing.Font("NanumBarunGothic", 12F);
            labelOrderGoodsItemPage.ForeColor = System.Drawing.Color.FromArgb(169, 193, 217);
            labelOrderGoodsItemPage.Location = new System.Drawing.Point(666, 9);
            labelOrderGoodsItemPage.Margin = new System.Windows.Forms.Padding(0);
            labelOrderGoodsItemPage.Name = "labelOrderGoodsItemPage";
            labelOrderGoodsItemPage.Size = new System.Drawing.Size(55, 20);
            labelOrderGoodsItemPage.TabIndex = 121;
            labelOrderGoodsItemPage.Text = "0/0";
            labelOrderGoodsItemPage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelOrderGoodsItemPage.Visible = false;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            label7.ForeColor = System.Drawing.Color.FromArgb(169, 193, 217);
            label7.Location = new System.Drawing.Point(583, 10);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(37, 19);
            label7.TabIndex = 22;
            label7.Text = "금액";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            label6.ForeColor = System.Drawing.Color.FromArgb(169, 193, 217);
            label6.Location = new System.Drawing.Point(465, 10);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(37, 19);
            label6.TabIndex = 22;
            label6.Text = "수량";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            label3.ForeColor = System.Drawing.Color.FromArgb(169, 193, 217);
            label3.Location = new System.Drawing.Point(372, 10);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(37, 19);
            label3.TabIndex = 22;
            label3.Text = "단가";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            label2.ForeColor = System.Drawing.Color.FromArgb(169, 193, 217);
            label2.Location = new System.Drawing.Point(45, 10);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(65, 19);
            label2.TabIndex = 22;
            label2.Text = "주문항목";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            label1.ForeColor = System.Drawing.Color.FromArgb(169, 193, 217);
            label1.Location = new System.Drawing.Point(4, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(37, 19);
            label1.TabIndex = 22;
            label1.Text = "번호";
            // 
            // panelDoOrder
            // 
            panelDoOrder.Controls.Add(buttonOrderCancel);
            panelDoOrder.Controls.Add(imgBtnDoOrder);
            panelDoOrder.Controls.Add(m_imgBtnSplitPayment);
            panelDoOrder.Controls.Add(m_btnPrint);
            panelDoOrder.Controls.Add(pictureBoxTitle2);
            panelDoOrder.Controls.Add(imgBtnCancel);
            panelDoOrder.Controls.Add(imgBtnPayComplete);
            panelDoOrder.Location = new System.Drawing.Point(828, 244);
            panelDoOrder.Name = "panelDoOrder";
            panelDoOrder.Size = new System.Drawing.Size(196, 420);
            panelDoOrder.TabIndex = 29;
            // 
            // buttonOrderCancel
            // 
            buttonOrderCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            buttonOrderCancel.DownImage = null;
            buttonOrderCancel.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            buttonOrderCancel.HoverImage = null;
            buttonOrderCancel.ImageLayout = System.Windows.Forms.ImageLayout.None;
            buttonOrderCancel.Location = new System.Drawing.Point(99, 3);
            buttonOrderCancel.mImageLayout = System.Windows.Forms.ImageLayout.None;
            buttonOrderCancel.Name = "buttonOrderCancel";
            buttonOrderCancel.NormalImage = null;
            buttonOrderCancel.Size = new System.Drawing.Size(80, 65);
            buttonOrderCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            buttonOrderCancel.TabIndex = 29;
            buttonOrderCancel.TabStop = false;
            buttonOrderCancel.Click += buttonOrderCancel_Click;
            // 
            // imgBtnDoOrder
            // 
            imgBtnDoOrder.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnDoOrder.DownImage = null;
            imgBtnDoOrder.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnDoOrder.HoverImage = null;
            imgBtnDoOrder.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnDoOrder.Location = new System.Drawing.Point(49, 102);
            imgBtnDoOrder.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnDoOrder.Name = "imgBtnDoOrder";
            imgBtnDoOrder.NormalImage = null;
            imgBtnDoOrder.Size = new System.Drawing.Size(104, 105);
            imgBtnDoOrder.TabIndex = 25;
            imgBtnDoOrder.TabStop = false;
            imgBtnDoOrder.Click += imgBtnDoOrder_Click;
            // 
            // m_imgBtnSplitPayment
            // 
            m_imgBtnSplitPayment.DialogResult = System.Windows.Forms.DialogResult.None;
            m_imgBtnSplitPayment.DownImage = null;
            m_imgBtnSplitPayment.HoverImage = null;
            m_imgBtnSplitPayment.ImageLayout = System.Windows.Forms.ImageLayout.None;
            m_imgBtnSplitPayment.Location = new System.Drawing.Point(49, 210);
            m_imgBtnSplitPayment.mImageLayout = System.Windows.Forms.ImageLayout.None;
            m_imgBtnSplitPayment.Name = "m_imgBtnSplitPayment";
            m_imgBtnSplitPayment.NormalImage = null;
            m_imgBtnSplitPayment.Size = new System.Drawing.Size(104, 105);
            m_imgBtnSplitPayment.TabIndex = 27;
            m_imgBtnSplitPayment.TabStop = false;
            m_imgBtnSplitPayment.Click += m_imgBtnSplitPayment_Click;
            // 
            // m_btnPrint
            // 
            m_btnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            m_btnPrint.DownImage = null;
            m_btnPrint.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            m_btnPrint.HoverImage = null;
            m_btnPrint.ImageLayout = System.Windows.Forms.ImageLayout.None;
            m_btnPrint.Location = new System.Drawing.Point(13, 3);
            m_btnPrint.mImageLayout = System.Windows.Forms.ImageLayout.None;
            m_btnPrint.Name = "m_btnPrint";
            m_btnPrint.NormalImage = null;
            m_btnPrint.Size = new System.Drawing.Size(80, 65);
            m_btnPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            m_btnPrint.TabIndex = 26;
            m_btnPrint.TabStop = false;
            m_btnPrint.Click += m_btnPrint_Click;
            // 
            // imgBtnCancel
            // 
            imgBtnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnCancel.DownImage = null;
            imgBtnCancel.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnCancel.HoverImage = null;
            imgBtnCancel.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnCancel.Location = new System.Drawing.Point(159, 262);
            imgBtnCancel.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnCancel.Name = "imgBtnCancel";
            imgBtnCancel.NormalImage = null;
            imgBtnCancel.Size = new System.Drawing.Size(104, 65);
            imgBtnCancel.TabIndex = 25;
            imgBtnCancel.TabStop = false;
            imgBtnCancel.Visible = false;
            // 
            // imgBtnPayComplete
            // 
            imgBtnPayComplete.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnPayComplete.DownImage = null;
            imgBtnPayComplete.HoverImage = null;
            imgBtnPayComplete.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnPayComplete.Location = new System.Drawing.Point(49, 318);
            imgBtnPayComplete.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnPayComplete.Name = "imgBtnPayComplete";
            imgBtnPayComplete.NormalImage = null;
            imgBtnPayComplete.Size = new System.Drawing.Size(104, 105);
            imgBtnPayComplete.TabIndex = 14;
            imgBtnPayComplete.TabStop = false;
            imgBtnPayComplete.Click += imgBtnPayComplete_Click;
            // 
            // panelMenuBack
            // 
            panelMenuBack.BackColor = System.Drawing.Color.White;
            panelMenuBack.Controls.Add(imgBtnMenu41);
            panelMenuBack.Controls.Add(imgBtnMenu47);
            panelMenuBack.Controls.Add(imgBtnMenu37);
            panelMenuBack.Controls.Add(imgBtnMenu42);
            panelMenuBack.Controls.Add(imgBtnMenu27);
            panelMenuBack.Controls.Add(imgBtnMenu17);
            panelMenuBack.Controls.Add(imgBtnMenu31);
            panelMenuBack.Controls.Add(imgBtnMenu46);
            panelMenuBack.Controls.Add(imgBtnMenu36);
            panelMenuBack.Controls.Add(imgBtnMenu32);
            panelMenuBack.Controls.Add(imgBtnMenu26);
            panelMenuBack.Controls.Add(imgBtnMenu16);
            panelMenuBack.Controls.Add(imgBtnMenu21);
            panelMenuBack.Controls.Add(imgBtnMenu44);
            panelMenuBack.Controls.Add(imgBtnMenu45);
            panelMenuBack.Controls.Add(imgBtnMenu22);
            panelMenuBack.Controls.Add(imgBtnMenu34);
            panelMenuBack.Controls.Add(imgBtnMenu35);
            panelMenuBack.Controls.Add(imgBtnMenu11);
            panelMenuBack.Controls.Add(imgBtnMenu24);
            panelMenuBack.Controls.Add(imgBtnMenu12);
            panelMenuBack.Controls.Add(imgBtnMenu43);
            panelMenuBack.Controls.Add(imgBtnMenu25);
            panelMenuBack.Controls.Add(imgBtnMenu33);
            panelMenuBack.Controls.Add(imgBtnMenu14);
            panelMenuBack.Controls.Add(imgBtnMenu23);
            panelMenuBack.Controls.Add(imgBtnMenu15);
            panelMenuBack.Controls.Add(imgBtnMenu13);
            panelMenuBack.Controls.Add(btnCatMenu8);
            panelMenuBack.Controls.Add(btnCatMenu4);
            panelMenuBack.Controls.Add(btnCatMenuNext);
            panelMenuBack.Controls.Add(BtnMenuRight);
            panelMenuBack.Controls.Add(BtnMenuLeft);
            panelMenuBack.Controls.Add(btnCatMenuPrev);
            panelMenuBack.Controls.Add(btnCatMenu7);
            panelMenuBack.Controls.Add(btnCatMenu6);
            panelMenuBack.Controls.Add(btnCatMenu3);
            panelMenuBack.Controls.Add(btnCatMenu5);
            panelMenuBack.Controls.Add(btnCatMenu2);
            panelMenuBack.Controls.Add(btnCatMenu1);
            panelMenuBack.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            panelMenuBack.Location = new System.Drawing.Point(0, 0);
            panelMenuBack.Name = "panelMenuBack";
            panelMenuBack.Size = new System.Drawing.Size(1024, 244);
            panelMenuBack.TabIndex = 30;
            // 
            // imgBtnMenu41
            // 
            imgBtnMenu41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu41.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu41.DownImage = null;
            imgBtnMenu41.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu41.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu41.HoverImage = null;
            imgBtnMenu41.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu41.Location = new System.Drawing.Point(62, 182);
            imgBtnMenu41.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu41.mTag = null;
            imgBtnMenu41.Name = "imgBtnMenu41";
            imgBtnMenu41.NormalImage = null;
            imgBtnMenu41.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu41.TabIndex = 22;
            imgBtnMenu41.TabStop = false;
            imgBtnMenu41.Text1 = null;
            imgBtnMenu41.Text2 = null;
            imgBtnMenu41.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu47
            // 
            imgBtnMenu47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu47.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu47.DownImage = null;
            imgBtnMenu47.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu47.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu47.HoverImage = null;
            imgBtnMenu47.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu47.Location = new System.Drawing.Point(830, 182);
            imgBtnMenu47.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu47.mTag = null;
            imgBtnMenu47.Name = "imgBtnMenu47";
            imgBtnMenu47.NormalImage = null;
            imgBtnMenu47.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu47.TabIndex = 21;
            imgBtnMenu47.TabStop = false;
            imgBtnMenu47.Text1 = null;
            imgBtnMenu47.Text2 = null;
            imgBtnMenu47.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu37
            // 
            imgBtnMenu37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu37.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu37.DownImage = null;
            imgBtnMenu37.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu37.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu37.HoverImage = null;
            imgBtnMenu37.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu37.Location = new System.Drawing.Point(830, 122);
            imgBtnMenu37.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu37.mTag = null;
            imgBtnMenu37.Name = "imgBtnMenu37";
            imgBtnMenu37.NormalImage = null;
            imgBtnMenu37.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu37.TabIndex = 21;
            imgBtnMenu37.TabStop = false;
            imgBtnMenu37.Text1 = null;
            imgBtnMenu37.Text2 = null;
            imgBtnMenu37.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu42
            // 
            imgBtnMenu42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu42.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu42.DownImage = null;
            imgBtnMenu42.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu42.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu42.HoverImage = null;
            imgBtnMenu42.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu42.Location = new System.Drawing.Point(190, 182);
            imgBtnMenu42.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu42.mTag = null;
            imgBtnMenu42.Name = "imgBtnMenu42";
            imgBtnMenu42.NormalImage = null;
            imgBtnMenu42.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu42.TabIndex = 23;
            imgBtnMenu42.TabStop = false;
            imgBtnMenu42.Text1 = null;
            imgBtnMenu42.Text2 = null;
            imgBtnMenu42.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu27
            // 
            imgBtnMenu27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu27.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu27.DownImage = null;
            imgBtnMenu27.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu27.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu27.HoverImage = null;
            imgBtnMenu27.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu27.Location = new System.Drawing.Point(830, 62);
            imgBtnMenu27.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu27.mTag = null;
            imgBtnMenu27.Name = "imgBtnMenu27";
            imgBtnMenu27.NormalImage = null;
            imgBtnMenu27.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu27.TabIndex = 21;
            imgBtnMenu27.TabStop = false;
            imgBtnMenu27.Text1 = null;
            imgBtnMenu27.Text2 = null;
            imgBtnMenu27.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu17
            // 
            imgBtnMenu17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu17.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu17.DownImage = null;
            imgBtnMenu17.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu17.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu17.HoverImage = null;
            imgBtnMenu17.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu17.Location = new System.Drawing.Point(830, 2);
            imgBtnMenu17.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu17.mTag = null;
            imgBtnMenu17.Name = "imgBtnMenu17";
            imgBtnMenu17.NormalImage = null;
            imgBtnMenu17.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu17.TabIndex = 21;
            imgBtnMenu17.TabStop = false;
            imgBtnMenu17.Text1 = null;
            imgBtnMenu17.Text2 = null;
            imgBtnMenu17.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu31
            // 
            imgBtnMenu31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu31.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu31.DownImage = null;
            imgBtnMenu31.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu31.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu31.HoverImage = null;
            imgBtnMenu31.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu31.Location = new System.Drawing.Point(62, 122);
            imgBtnMenu31.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu31.mTag = null;
            imgBtnMenu31.Name = "imgBtnMenu31";
            imgBtnMenu31.NormalImage = null;
            imgBtnMenu31.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu31.TabIndex = 24;
            imgBtnMenu31.TabStop = false;
            imgBtnMenu31.Text1 = null;
            imgBtnMenu31.Text2 = null;
            imgBtnMenu31.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu46
            // 
            imgBtnMenu46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu46.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu46.DownImage = null;
            imgBtnMenu46.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu46.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu46.HoverImage = null;
            imgBtnMenu46.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu46.Location = new System.Drawing.Point(702, 182);
            imgBtnMenu46.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu46.mTag = null;
            imgBtnMenu46.Name = "imgBtnMenu46";
            imgBtnMenu46.NormalImage = null;
            imgBtnMenu46.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu46.TabIndex = 21;
            imgBtnMenu46.TabStop = false;
            imgBtnMenu46.Text1 = null;
            imgBtnMenu46.Text2 = null;
            imgBtnMenu46.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu36
            // 
            imgBtnMenu36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu36.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu36.DownImage = null;
            imgBtnMenu36.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu36.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu36.HoverImage = null;
            imgBtnMenu36.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu36.Location = new System.Drawing.Point(702, 122);
            imgBtnMenu36.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu36.mTag = null;
            imgBtnMenu36.Name = "imgBtnMenu36";
            imgBtnMenu36.NormalImage = null;
            imgBtnMenu36.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu36.TabIndex = 21;
            imgBtnMenu36.TabStop = false;
            imgBtnMenu36.Text1 = null;
            imgBtnMenu36.Text2 = null;
            imgBtnMenu36.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu32
            // 
            imgBtnMenu32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu32.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu32.DownImage = null;
            imgBtnMenu32.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu32.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu32.HoverImage = null;
            imgBtnMenu32.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu32.Location = new System.Drawing.Point(190, 122);
            imgBtnMenu32.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu32.mTag = null;
            imgBtnMenu32.Name = "imgBtnMenu32";
            imgBtnMenu32.NormalImage = null;
            imgBtnMenu32.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu32.TabIndex = 25;
            imgBtnMenu32.TabStop = false;
            imgBtnMenu32.Text1 = null;
            imgBtnMenu32.Text2 = null;
            imgBtnMenu32.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu26
            // 
            imgBtnMenu26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu26.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu26.DownImage = null;
            imgBtnMenu26.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu26.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu26.HoverImage = null;
            imgBtnMenu26.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu26.Location = new System.Drawing.Point(702, 62);
            imgBtnMenu26.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu26.mTag = null;
            imgBtnMenu26.Name = "imgBtnMenu26";
            imgBtnMenu26.NormalImage = null;
            imgBtnMenu26.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu26.TabIndex = 21;
            imgBtnMenu26.TabStop = false;
            imgBtnMenu26.Text1 = null;
            imgBtnMenu26.Text2 = null;
            imgBtnMenu26.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu16
            // 
            imgBtnMenu16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu16.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu16.DownImage = null;
            imgBtnMenu16.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu16.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu16.HoverImage = null;
            imgBtnMenu16.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu16.Location = new System.Drawing.Point(702, 2);
            imgBtnMenu16.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu16.mTag = null;
            imgBtnMenu16.Name = "imgBtnMenu16";
            imgBtnMenu16.NormalImage = null;
            imgBtnMenu16.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu16.TabIndex = 21;
            imgBtnMenu16.TabStop = false;
            imgBtnMenu16.Text1 = null;
            imgBtnMenu16.Text2 = null;
            imgBtnMenu16.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu21
            // 
            imgBtnMenu21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu21.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu21.DownImage = null;
            imgBtnMenu21.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu21.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu21.HoverImage = null;
            imgBtnMenu21.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu21.Location = new System.Drawing.Point(62, 62);
            imgBtnMenu21.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu21.mTag = null;
            imgBtnMenu21.Name = "imgBtnMenu21";
            imgBtnMenu21.NormalImage = null;
            imgBtnMenu21.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu21.TabIndex = 26;
            imgBtnMenu21.TabStop = false;
            imgBtnMenu21.Text1 = null;
            imgBtnMenu21.Text2 = null;
            imgBtnMenu21.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu44
            // 
            imgBtnMenu44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu44.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu44.DownImage = null;
            imgBtnMenu44.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu44.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu44.HoverImage = null;
            imgBtnMenu44.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu44.Location = new System.Drawing.Point(446, 182);
            imgBtnMenu44.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu44.mTag = null;
            imgBtnMenu44.Name = "imgBtnMenu44";
            imgBtnMenu44.NormalImage = null;
            imgBtnMenu44.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu44.TabIndex = 21;
            imgBtnMenu44.TabStop = false;
            imgBtnMenu44.Text1 = null;
            imgBtnMenu44.Text2 = null;
            imgBtnMenu44.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu45
            // 
            imgBtnMenu45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu45.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu45.DownImage = null;
            imgBtnMenu45.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu45.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu45.HoverImage = null;
            imgBtnMenu45.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu45.Location = new System.Drawing.Point(574, 182);
            imgBtnMenu45.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu45.mTag = null;
            imgBtnMenu45.Name = "imgBtnMenu45";
            imgBtnMenu45.NormalImage = null;
            imgBtnMenu45.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu45.TabIndex = 21;
            imgBtnMenu45.TabStop = false;
            imgBtnMenu45.Text1 = null;
            imgBtnMenu45.Text2 = null;
            imgBtnMenu45.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu22
            // 
            imgBtnMenu22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu22.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu22.DownImage = null;
            imgBtnMenu22.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu22.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu22.HoverImage = null;
            imgBtnMenu22.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu22.Location = new System.Drawing.Point(190, 62);
            imgBtnMenu22.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu22.mTag = null;
            imgBtnMenu22.Name = "imgBtnMenu22";
            imgBtnMenu22.NormalImage = null;
            imgBtnMenu22.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu22.TabIndex = 27;
            imgBtnMenu22.TabStop = false;
            imgBtnMenu22.Text1 = null;
            imgBtnMenu22.Text2 = null;
            imgBtnMenu22.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu34
            // 
            imgBtnMenu34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu34.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu34.DownImage = null;
            imgBtnMenu34.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu34.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu34.HoverImage = null;
            imgBtnMenu34.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu34.Location = new System.Drawing.Point(446, 122);
            imgBtnMenu34.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu34.mTag = null;
            imgBtnMenu34.Name = "imgBtnMenu34";
            imgBtnMenu34.NormalImage = null;
            imgBtnMenu34.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu34.TabIndex = 21;
            imgBtnMenu34.TabStop = false;
            imgBtnMenu34.Text1 = null;
            imgBtnMenu34.Text2 = null;
            imgBtnMenu34.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu35
            // 
            imgBtnMenu35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu35.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu35.DownImage = null;
            imgBtnMenu35.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu35.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu35.HoverImage = null;
            imgBtnMenu35.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu35.Location = new System.Drawing.Point(574, 122);
            imgBtnMenu35.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu35.mTag = null;
            imgBtnMenu35.Name = "imgBtnMenu35";
            imgBtnMenu35.NormalImage = null;
            imgBtnMenu35.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu35.TabIndex = 21;
            imgBtnMenu35.TabStop = false;
            imgBtnMenu35.Text1 = null;
            imgBtnMenu35.Text2 = null;
            imgBtnMenu35.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu11
            // 
            imgBtnMenu11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu11.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu11.DownImage = null;
            imgBtnMenu11.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu11.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu11.HoverImage = null;
            imgBtnMenu11.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu11.Location = new System.Drawing.Point(62, 2);
            imgBtnMenu11.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu11.mTag = null;
            imgBtnMenu11.Name = "imgBtnMenu11";
            imgBtnMenu11.NormalImage = null;
            imgBtnMenu11.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu11.TabIndex = 28;
            imgBtnMenu11.TabStop = false;
            imgBtnMenu11.Text1 = null;
            imgBtnMenu11.Text2 = null;
            imgBtnMenu11.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu24
            // 
            imgBtnMenu24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu24.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu24.DownImage = null;
            imgBtnMenu24.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu24.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu24.HoverImage = null;
            imgBtnMenu24.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu24.Location = new System.Drawing.Point(446, 62);
            imgBtnMenu24.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu24.mTag = null;
            imgBtnMenu24.Name = "imgBtnMenu24";
            imgBtnMenu24.NormalImage = null;
            imgBtnMenu24.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu24.TabIndex = 21;
            imgBtnMenu24.TabStop = false;
            imgBtnMenu24.Text1 = null;
            imgBtnMenu24.Text2 = null;
            imgBtnMenu24.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu12
            // 
            imgBtnMenu12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu12.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu12.DownImage = null;
            imgBtnMenu12.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu12.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu12.HoverImage = null;
            imgBtnMenu12.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu12.Location = new System.Drawing.Point(190, 2);
            imgBtnMenu12.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu12.mTag = null;
            imgBtnMenu12.Name = "imgBtnMenu12";
            imgBtnMenu12.NormalImage = null;
            imgBtnMenu12.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu12.TabIndex = 29;
            imgBtnMenu12.TabStop = false;
            imgBtnMenu12.Text1 = null;
            imgBtnMenu12.Text2 = null;
            imgBtnMenu12.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu43
            // 
            imgBtnMenu43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu43.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu43.DownImage = null;
            imgBtnMenu43.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu43.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu43.HoverImage = null;
            imgBtnMenu43.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu43.Location = new System.Drawing.Point(318, 182);
            imgBtnMenu43.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu43.mTag = null;
            imgBtnMenu43.Name = "imgBtnMenu43";
            imgBtnMenu43.NormalImage = null;
            imgBtnMenu43.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu43.TabIndex = 21;
            imgBtnMenu43.TabStop = false;
            imgBtnMenu43.Text1 = null;
            imgBtnMenu43.Text2 = null;
            imgBtnMenu43.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu25
            // 
            imgBtnMenu25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu25.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu25.DownImage = null;
            imgBtnMenu25.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu25.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu25.HoverImage = null;
            imgBtnMenu25.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu25.Location = new System.Drawing.Point(574, 62);
            imgBtnMenu25.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu25.mTag = null;
            imgBtnMenu25.Name = "imgBtnMenu25";
            imgBtnMenu25.NormalImage = null;
            imgBtnMenu25.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu25.TabIndex = 21;
            imgBtnMenu25.TabStop = false;
            imgBtnMenu25.Text1 = null;
            imgBtnMenu25.Text2 = null;
            imgBtnMenu25.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu33
            // 
            imgBtnMenu33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu33.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu33.DownImage = null;
            imgBtnMenu33.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu33.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu33.HoverImage = null;
            imgBtnMenu33.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu33.Location = new System.Drawing.Point(318, 122);
            imgBtnMenu33.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu33.mTag = null;
            imgBtnMenu33.Name = "imgBtnMenu33";
            imgBtnMenu33.NormalImage = null;
            imgBtnMenu33.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu33.TabIndex = 21;
            imgBtnMenu33.TabStop = false;
            imgBtnMenu33.Text1 = null;
            imgBtnMenu33.Text2 = null;
            imgBtnMenu33.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu14
            // 
            imgBtnMenu14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu14.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu14.DownImage = null;
            imgBtnMenu14.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu14.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu14.HoverImage = null;
            imgBtnMenu14.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu14.Location = new System.Drawing.Point(446, 2);
            imgBtnMenu14.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu14.mTag = null;
            imgBtnMenu14.Name = "imgBtnMenu14";
            imgBtnMenu14.NormalImage = null;
            imgBtnMenu14.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu14.TabIndex = 21;
            imgBtnMenu14.TabStop = false;
            imgBtnMenu14.Text1 = null;
            imgBtnMenu14.Text2 = null;
            imgBtnMenu14.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu23
            // 
            imgBtnMenu23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu23.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu23.DownImage = null;
            imgBtnMenu23.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu23.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu23.HoverImage = null;
            imgBtnMenu23.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu23.Location = new System.Drawing.Point(318, 62);
            imgBtnMenu23.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu23.mTag = null;
            imgBtnMenu23.Name = "imgBtnMenu23";
            imgBtnMenu23.NormalImage = null;
            imgBtnMenu23.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu23.TabIndex = 21;
            imgBtnMenu23.TabStop = false;
            imgBtnMenu23.Text1 = null;
            imgBtnMenu23.Text2 = null;
            imgBtnMenu23.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu15
            // 
            imgBtnMenu15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu15.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu15.DownImage = null;
            imgBtnMenu15.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu15.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu15.HoverImage = null;
            imgBtnMenu15.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu15.Location = new System.Drawing.Point(574, 2);
            imgBtnMenu15.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu15.mTag = null;
            imgBtnMenu15.Name = "imgBtnMenu15";
            imgBtnMenu15.NormalImage = null;
            imgBtnMenu15.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu15.TabIndex = 21;
            imgBtnMenu15.TabStop = false;
            imgBtnMenu15.Text1 = null;
            imgBtnMenu15.Text2 = null;
            imgBtnMenu15.Click += imgBtnMenu_Click;
            // 
            // imgBtnMenu13
            // 
            imgBtnMenu13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imgBtnMenu13.DialogResult = System.Windows.Forms.DialogResult.None;
            imgBtnMenu13.DownImage = null;
            imgBtnMenu13.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            imgBtnMenu13.ForeColor2 = System.Drawing.Color.Empty;
            imgBtnMenu13.HoverImage = null;
            imgBtnMenu13.ImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu13.Location = new System.Drawing.Point(318, 2);
            imgBtnMenu13.mImageLayout = System.Windows.Forms.ImageLayout.None;
            imgBtnMenu13.mTag = null;
            imgBtnMenu13.Name = "imgBtnMenu13";
            imgBtnMenu13.NormalImage = null;
            imgBtnMenu13.Size = new System.Drawing.Size(127, 59);
            imgBtnMenu13.TabIndex = 21;
            imgBtnMenu13.TabStop = false;
            imgBtnMenu13.Text1 = null;
            imgBtnMenu13.Text2 = null;
            imgBtnMenu13.Click += imgBtnMenu_Click;
            // 
            // btnCatMenu8
            // 
            btnCatMenu8.BackColor = System.Drawing.Color.FromArgb(84, 111, 134);
            btnCatMenu8.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(80, 89, 123);
            btnCatMenu8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCatMenu8.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold);
            btnCatMenu8.ForeColor = System.Drawing.Color.White;
            btnCatMenu8.Location = new System.Drawing.Point(131, 182);
            btnCatMenu8.Name = "btnCatMenu8";
            btnCatMenu8.Size = new System.Drawing.Size(128, 59);
            btnCatMenu8.TabIndex = 20;
            btnCatMenu8.UseVisualStyleBackColor = false;
            btnCatMenu8.Click += imgBtnCatMenu_Click;
            // 
            // btnCatMenu4
            // 
            btnCatMenu4.BackColor = System.Drawing.Color.FromArgb(84, 111, 134);
            btnCatMenu4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(80, 89, 123);
            btnCatMenu4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCatMenu4.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            btnCatMenu4.ForeColor = System.Drawing.Color.White;
            btnCatMenu4.Location = new System.Drawing.Point(2, 182);
            btnCatMenu4.Name = "btnCatMenu4";
            btnCatMenu4.Size = new System.Drawing.Size(128, 59);
            btnCatMenu4.TabIndex = 20;
            btnCatMenu4.UseVisualStyleBackColor = false;
            btnCatMenu4.Click += imgBtnCatMenu_Click;
            // 
            // btnCatMenuNext
            // 
            btnCatMenuNext.BackColor = System.Drawing.Color.FromArgb(67, 89, 105);
            btnCatMenuNext.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(80, 89, 123);
            btnCatMenuNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCatMenuNext.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            btnCatMenuNext.ForeColor = System.Drawing.Color.White;
            btnCatMenuNext.Location = new System.Drawing.Point(260, 122);
            btnCatMenuNext.Name = "btnCatMenuNext";
            btnCatMenuNext.Size = new System.Drawing.Size(58, 119);
            btnCatMenuNext.TabIndex = 20;
            btnCatMenuNext.UseVisualStyleBackColor = false;
            btnCatMenuNext.Click += btnCatMenuNext_Click;
            // 
            // BtnMenuRight
            // 
            BtnMenuRight.BackColor = System.Drawing.Color.FromArgb(213, 184, 37);
            BtnMenuRight.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(213, 184, 37);
            BtnMenuRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtnMenuRight.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            BtnMenuRight.ForeColor = System.Drawing.Color.White;
            BtnMenuRight.Location = new System.Drawing.Point(958, 122);
            BtnMenuRight.Name = "BtnMenuRight";
            BtnMenuRight.Size = new System.Drawing.Size(57, 119);
            BtnMenuRight.TabIndex = 20;
            BtnMenuRight.UseVisualStyleBackColor = false;
            BtnMenuRight.Click += imgBtnMenuRight_Click;
            // 
            // BtnMenuLeft
            // 
            BtnMenuLeft.BackColor = System.Drawing.Color.FromArgb(213, 184, 37);
            BtnMenuLeft.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(213, 184, 37);
            BtnMenuLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtnMenuLeft.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            BtnMenuLeft.ForeColor = System.Drawing.Color.White;
            BtnMenuLeft.Location = new System.Drawing.Point(958, 2);
            BtnMenuLeft.Name = "BtnMenuLeft";
            BtnMenuLeft.Size = new System.Drawing.Size(57, 119);
            BtnMenuLeft.TabIndex = 20;
            BtnMenuLeft.UseVisualStyleBackColor = false;
            BtnMenuLeft.Click += imgBtnMenuLeft_Click;
            // 
            // btnCatMenuPrev
            // 
            btnCatMenuPrev.BackColor = System.Drawing.Color.FromArgb(67, 89, 105);
            btnCatMenuPrev.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(80, 89, 123);
            btnCatMenuPrev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCatMenuPrev.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            btnCatMenuPrev.ForeColor = System.Drawing.Color.White;
            btnCatMenuPrev.Location = new System.Drawing.Point(260, 2);
            btnCatMenuPrev.Name = "btnCatMenuPrev";
            btnCatMenuPrev.Size = new System.Drawing.Size(58, 119);
            btnCatMenuPrev.TabIndex = 20;
            btnCatMenuPrev.UseVisualStyleBackColor = false;
            btnCatMenuPrev.Click += btnCatMenuPrev_Click;
            // 
            // btnCatMenu7
            // 
            btnCatMenu7.BackColor = System.Drawing.Color.FromArgb(67, 89, 105);
            btnCatMenu7.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(80, 89, 123);
            btnCatMenu7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCatMenu7.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold);
            btnCatMenu7.ForeColor = System.Drawing.Color.White;
            btnCatMenu7.Location = new System.Drawing.Point(131, 122);
            btnCatMenu7.Name = "btnCatMenu7";
            btnCatMenu7.Size = new System.Drawing.Size(128, 59);
            btnCatMenu7.TabIndex = 20;
            btnCatMenu7.UseVisualStyleBackColor = false;
            btnCatMenu7.Click += imgBtnCatMenu_Click;
            // 
            // btnCatMenu6
            // 
            btnCatMenu6.BackColor = System.Drawing.Color.FromArgb(84, 111, 134);
            btnCatMenu6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(80, 89, 123);
            btnCatMenu6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCatMenu6.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold);
            btnCatMenu6.ForeColor = System.Drawing.Color.White;
            btnCatMenu6.Location = new System.Drawing.Point(131, 62);
            btnCatMenu6.Name = "btnCatMenu6";
            btnCatMenu6.Size = new System.Drawing.Size(128, 59);
            btnCatMenu6.TabIndex = 20;
            btnCatMenu6.UseVisualStyleBackColor = false;
            btnCatMenu6.Click += imgBtnCatMenu_Click;
            // 
            // btnCatMenu3
            // 
            btnCatMenu3.BackColor = System.Drawing.Color.FromArgb(67, 89, 105);
            btnCatMenu3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(80, 89, 123);
            btnCatMenu3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCatMenu3.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            btnCatMenu3.ForeColor = System.Drawing.Color.White;
            btnCatMenu3.Location = new System.Drawing.Point(2, 122);
            btnCatMenu3.Name = "btnCatMenu3";
            btnCatMenu3.Size = new System.Drawing.Size(128, 59);
            btnCatMenu3.TabIndex = 20;
            btnCatMenu3.UseVisualStyleBackColor = false;
            btnCatMenu3.Click += imgBtnCatMenu_Click;
            // 
            // btnCatMenu5
            // 
            btnCatMenu5.BackColor = System.Drawing.Color.FromArgb(67, 89, 105);
            btnCatMenu5.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(80, 89, 123);
            btnCatMenu5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCatMenu5.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold);
            btnCatMenu5.ForeColor = System.Drawing.Color.White;
            btnCatMenu5.Location = new System.Drawing.Point(131, 2);
            btnCatMenu5.Name = "btnCatMenu5";
            btnCatMenu5.Size = new System.Drawing.Size(128, 59);
            btnCatMenu5.TabIndex = 20;
            btnCatMenu5.UseVisualStyleBackColor = false;
            btnCatMenu5.Click += imgBtnCatMenu_Click;
            // 
            // btnCatMenu2
            // 
            btnCatMenu2.BackColor = System.Drawing.Color.FromArgb(84, 111, 134);
            btnCatMenu2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(80, 89, 123);
            btnCatMenu2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCatMenu2.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            btnCatMenu2.ForeColor = System.Drawing.Color.White;
            btnCatMenu2.Location = new System.Drawing.Point(2, 62);
            btnCatMenu2.Name = "btnCatMenu2";
            btnCatMenu2.Size = new System.Drawing.Size(128, 59);
            btnCatMenu2.TabIndex = 20;
            btnCatMenu2.UseVisualStyleBackColor = false;
            btnCatMenu2.Click += imgBtnCatMenu_Click;
            // 
            // btnCatMenu1
            // 
            btnCatMenu1.BackColor = System.Drawing.Color.FromArgb(67, 89, 105);
            btnCatMenu1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(80, 89, 123);
            btnCatMenu1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCatMenu1.Font = new System.Drawing.Font("NanumBarunGothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            btnCatMenu1.ForeColor = System.Drawing.Color.White;
            btnCatMenu1.Location = new System.Drawing.Point(2, 2);
            btnCatMenu1.Name = "btnCatMenu1";
            btnCatMenu1.Size = new System.Drawing.Size(128, 59);
            btnCatMenu1.TabIndex = 20;
            btnCatMenu1.UseVisualStyleBackColor = false;
            btnCatMenu1.Click += imgBtnCatMenu_Click;
            // 
            // FormShopOrder
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.ActiveBorder;
            ClientSize = new System.Drawing.Size(1024, 669);
            Controls.Add(panelMenuBack);
            Controls.Add(panelDoOrder);
            Controls.Add(panelOrderList);
            Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "FormShopOrder";
            Text = "FormShopOrder";
            FormClosing += FormShopOrder_FormClosing;
            Load += FormShopOrder_Load;
            Shown += FormShopOrder_Shown;
            ((System.ComponentModel.ISupportInitialize)pictureBoxTitle2).EndInit();
            panelOrderList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_btnCancelOrder4).EndInit();
            ((System.ComponentModel.ISupportInitialize)buttonRemoveAllOrderGoods).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_btnCancelOrder3).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_btnCancelOrder2).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_btnCancelOrder1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_btnCancelOrder0).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)imgBtnOrderPgUp).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnOrderPgDn).EndInit();
            panelOrderListFooter.ResumeLayout(false);
            panelOrderListFooter.PerformLayout();
            panelOrderListHeader.ResumeLayout(false);
            panelOrderListHeader.PerformLayout();
            panelDoOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)buttonOrderCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnDoOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_imgBtnSplitPayment).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_btnPrint).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnPayComplete).EndInit();
            panelMenuBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu41).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu47).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu37).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu42).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu27).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu17).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu31).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu46).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu36).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu32).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu26).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu16).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu21).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu44).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu45).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu22).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu34).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu35).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu11).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu24).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu12).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu43).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu25).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu33).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu14).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu23).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu15).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgBtnMenu13).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
