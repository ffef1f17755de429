using System;
using System.Windows.Forms;
using System.Drawing;

namespace QUADARIO.MyCall.App.V2.Forms
{
    public partial class FormManagerV2Goods : Form
    {
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnMenuDel17 = new System.Windows.Forms.Button();
            this.tbMenuText17 = new System.Windows.Forms.TextBox();
            this.btnMenuDel02 = new System.Windows.Forms.Button();
            this.tbMenuPrice02 = new System.Windows.Forms.TextBox();
            this.tbMenuText02 = new System.Windows.Forms.TextBox();
            this.btnMenuDel06 = new System.Windows.Forms.Button();
            this.tbMenuPrice06 = new System.Windows.Forms.TextBox();
            this.tbMenuText06 = new System.Windows.Forms.TextBox();
            this.btnMenuDel10 = new System.Windows.Forms.Button();
            this.tbMenuPrice10 = new System.Windows.Forms.TextBox();
            this.tbMenuText10 = new System.Windows.Forms.TextBox();
            this.btnMenuDel14 = new System.Windows.Forms.Button();
            this.tbMenuPrice17 = new System.Windows.Forms.TextBox();
            this.tbMenuPrice14 = new System.Windows.Forms.TextBox();
            this.tbMenuText14 = new System.Windows.Forms.TextBox();
            this.tbMenuPrice18 = new System.Windows.Forms.TextBox();
            this.tbMenuText18 = new System.Windows.Forms.TextBox();
            this.panelMenu15 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods15 = new System.Windows.Forms.Button();
            this.btnMenuDel15 = new System.Windows.Forms.Button();
            this.tbMenuPrice15 = new System.Windows.Forms.TextBox();
            this.tbMenuText15 = new System.Windows.Forms.TextBox();
            this.btnMenuDel18 = new System.Windows.Forms.Button();
            this.labelPage = new System.Windows.Forms.Label();
            this.tbMenuText03 = new System.Windows.Forms.TextBox();
            this.panelMenu11 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods11 = new System.Windows.Forms.Button();
            this.btnMenuDel11 = new System.Windows.Forms.Button();
            this.tbMenuPrice11 = new System.Windows.Forms.TextBox();
            this.tbMenuText11 = new System.Windows.Forms.TextBox();
            this.btnMenuDel03 = new System.Windows.Forms.Button();
            this.tbMenuPrice03 = new System.Windows.Forms.TextBox();
            this.panelMenu19 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods19 = new System.Windows.Forms.Button();
            this.btnMenuDel19 = new System.Windows.Forms.Button();
            this.tbMenuPrice19 = new System.Windows.Forms.TextBox();
            this.tbMenuText19 = new System.Windows.Forms.TextBox();
            this.panelMenu03 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods03 = new System.Windows.Forms.Button();
            this.tbMenuText07 = new System.Windows.Forms.TextBox();
            this.btnMenuDel13 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnMenuDel00 = new System.Windows.Forms.Button();
            this.tbMenuPrice00 = new System.Windows.Forms.TextBox();
            this.tbMenuText00 = new System.Windows.Forms.TextBox();
            this.btnMenuDel04 = new System.Windows.Forms.Button();
            this.tbMenuPrice04 = new System.Windows.Forms.TextBox();
            this.tbMenuText04 = new System.Windows.Forms.TextBox();
            this.btnMenuDel08 = new System.Windows.Forms.Button();
            this.tbMenuPrice08 = new System.Windows.Forms.TextBox();
            this.tbMenuText08 = new System.Windows.Forms.TextBox();
            this.tbMenuText12 = new System.Windows.Forms.TextBox();
            this.btnMenuDel16 = new System.Windows.Forms.Button();
            this.tbMenuPrice16 = new System.Windows.Forms.TextBox();
            this.tbMenuPrice12 = new System.Windows.Forms.TextBox();
            this.tbMenuText16 = new System.Windows.Forms.TextBox();
            this.panelMenu07 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods07 = new System.Windows.Forms.Button();
            this.btnMenuDel07 = new System.Windows.Forms.Button();
            this.tbMenuPrice07 = new System.Windows.Forms.TextBox();
            this.btnMenuDel01 = new System.Windows.Forms.Button();
            this.tbMenuPrice01 = new System.Windows.Forms.TextBox();
            this.tbMenuText01 = new System.Windows.Forms.TextBox();
            this.btnMenuDel05 = new System.Windows.Forms.Button();
            this.tbMenuPrice05 = new System.Windows.Forms.TextBox();
            this.tbMenuText05 = new System.Windows.Forms.TextBox();
            this.btnMenuDel09 = new System.Windows.Forms.Button();
            this.tbMenuPrice09 = new System.Windows.Forms.TextBox();
            this.tbMenuText09 = new System.Windows.Forms.TextBox();
            this.tbMenuText13 = new System.Windows.Forms.TextBox();
            this.btnMenuDel12 = new System.Windows.Forms.Button();
            this.tbMenuPrice13 = new System.Windows.Forms.TextBox();
            this.panelMenu18 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods18 = new System.Windows.Forms.Button();
            this.btnCategorySel02 = new System.Windows.Forms.Button();
            this.panelMenu05 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods05 = new System.Windows.Forms.Button();
            this.panelCategory02 = new System.Windows.Forms.Panel();
            this.buttonMenuCategory02 = new System.Windows.Forms.Button();
            this.btnCategoryDel02 = new System.Windows.Forms.Button();
            this.btnCategoryDel06 = new System.Windows.Forms.Button();
            this.panelMenu01 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods01 = new System.Windows.Forms.Button();
            this.btnCategorySel06 = new System.Windows.Forms.Button();
            this.panelCategory06 = new System.Windows.Forms.Panel();
            this.buttonMenuCategory06 = new System.Windows.Forms.Button();
            this.panelMenu16 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods16 = new System.Windows.Forms.Button();
            this.btnCategorySel03 = new System.Windows.Forms.Button();
            this.btnCategoryDel03 = new System.Windows.Forms.Button();
            this.panelCategory03 = new System.Windows.Forms.Panel();
            this.buttonMenuCategory03 = new System.Windows.Forms.Button();
            this.panelMenu12 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods12 = new System.Windows.Forms.Button();
            this.btnCategorySel07 = new System.Windows.Forms.Button();
            this.btnCategoryDel07 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPageNext = new System.Windows.Forms.Button();
            this.btnPagePrev = new System.Windows.Forms.Button();
            this.groupBoxCategory = new System.Windows.Forms.GroupBox();
            this.btnCatPageNext = new System.Windows.Forms.Button();
            this.btnCatPagePrev = new System.Windows.Forms.Button();
            this.labelCatPage = new System.Windows.Forms.Label();
            this.panelCategory07 = new System.Windows.Forms.Panel();
            this.buttonMenuCategory07 = new System.Windows.Forms.Button();
            this.panelCategory05 = new System.Windows.Forms.Panel();
            this.buttonMenuCategory05 = new System.Windows.Forms.Button();
            this.btnCategorySel05 = new System.Windows.Forms.Button();
            this.btnCategoryDel05 = new System.Windows.Forms.Button();
            this.panelCategory01 = new System.Windows.Forms.Panel();
            this.buttonMenuCategory01 = new System.Windows.Forms.Button();
            this.btnCategorySel01 = new System.Windows.Forms.Button();
            this.btnCategoryDel01 = new System.Windows.Forms.Button();
            this.panelCategory04 = new System.Windows.Forms.Panel();
            this.buttonMenuCategory04 = new System.Windows.Forms.Button();
            this.btnCategorySel04 = new System.Windows.Forms.Button();
            this.btnCategoryDel04 = new System.Windows.Forms.Button();
            this.panelCategory00 = new System.Windows.Forms.Panel();
            this.buttonMenuCategory00 = new System.Windows.Forms.Button();
            this.btnCategorySel00 = new System.Windows.Forms.Button();
            this.btnCategoryDel00 = new System.Windows.Forms.Button();
            this.radioButtonCate8 = new System.Windows.Forms.RadioButton();
            this.radioButtonCate4 = new System.Windows.Forms.RadioButton();
            this.radioButtonCateNone = new System.Windows.Forms.RadioButton();
            this.groupBoxCategoryCnt = new System.Windows.Forms.GroupBox();
            this.panelMenu04 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods04 = new System.Windows.Forms.Button();
            this.panelMenu08 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods08 = new System.Windows.Forms.Button();
            this.panelMenu00 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods00 = new System.Windows.Forms.Button();
            this.panelMenu14 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods14 = new System.Windows.Forms.Button();
            this.groupBoxMenu = new System.Windows.Forms.GroupBox();
            this.panelMenu27 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods27 = new System.Windows.Forms.Button();
            this.btnMenuDel27 = new System.Windows.Forms.Button();
            this.tbMenuPrice27 = new System.Windows.Forms.TextBox();
            this.tbMenuText27 = new System.Windows.Forms.TextBox();
            this.panelMenu23 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods23 = new System.Windows.Forms.Button();
            this.btnMenuDel23 = new System.Windows.Forms.Button();
            this.tbMenuPrice23 = new System.Windows.Forms.TextBox();
            this.tbMenuText23 = new System.Windows.Forms.TextBox();
            this.panelMenu26 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods26 = new System.Windows.Forms.Button();
            this.btnMenuDel26 = new System.Windows.Forms.Button();
            this.tbMenuPrice26 = new System.Windows.Forms.TextBox();
            this.tbMenuText26 = new System.Windows.Forms.TextBox();
            this.panelMenu22 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods22 = new System.Windows.Forms.Button();
            this.btnMenuDel22 = new System.Windows.Forms.Button();
            this.tbMenuPrice22 = new System.Windows.Forms.TextBox();
            this.tbMenuText22 = new System.Windows.Forms.TextBox();
            this.panelMenu10 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods10 = new System.Windows.Forms.Button();
            this.panelMenu06 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods06 = new System.Windows.Forms.Button();
            this.panelMenu02 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods02 = new System.Windows.Forms.Button();
            this.panelMenu25 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods25 = new System.Windows.Forms.Button();
            this.btnMenuDel25 = new System.Windows.Forms.Button();
            this.tbMenuPrice25 = new System.Windows.Forms.TextBox();
            this.tbMenuText25 = new System.Windows.Forms.TextBox();
            this.panelMenu21 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods21 = new System.Windows.Forms.Button();
            this.btnMenuDel21 = new System.Windows.Forms.Button();
            this.tbMenuPrice21 = new System.Windows.Forms.TextBox();
            this.tbMenuText21 = new System.Windows.Forms.TextBox();
            this.panelMenu17 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods17 = new System.Windows.Forms.Button();
            this.panelMenu13 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods13 = new System.Windows.Forms.Button();
            this.panelMenu09 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods09 = new System.Windows.Forms.Button();
            this.panelMenu24 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods24 = new System.Windows.Forms.Button();
            this.btnMenuDel24 = new System.Windows.Forms.Button();
            this.tbMenuPrice24 = new System.Windows.Forms.TextBox();
            this.tbMenuText24 = new System.Windows.Forms.TextBox();
            this.panelMenu20 = new System.Windows.Forms.Panel();
            this.buttonMenuGoods20 = new System.Windows.Forms.Button();
            this.btnMenuDel20 = new System.Windows.Forms.Button();
            this.tbMenuPrice20 = new System.Windows.Forms.TextBox();
            this.tbMenuText20 = new System.Windows.Forms.TextBox();
            this.buttonUpdateFromPosGoods = new System.Windows.Forms.Button();
            this.buttonGoodsCategoryManage = new System.Windows.Forms.Button();
            this.buttonGoodsManage = new System.Windows.Forms.Button();
            this.buttonMenuGoodsClear = new System.Windows.Forms.Button();
            this.buttonApplyOrderScreen = new System.Windows.Forms.Button();
            this.buttonDisplayMenuAutoArrange = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelGoodsCategoryCount = new System.Windows.Forms.Label();
            this.labelGoodsCount = new System.Windows.Forms.Label();
            this.groupBoxGoodsManage = new System.Windows.Forms.GroupBox();
            this.groupBoxOrderDisplayMenu = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panelMenu15.SuspendLayout();
            this.panelMenu11.SuspendLayout();
            this.panelMenu19.SuspendLayout();
            this.panelMenu03.SuspendLayout();
            this.panelMenu07.SuspendLayout();
            this.panelMenu18.SuspendLayout();
            this.panelMenu05.SuspendLayout();
            this.panelCategory02.SuspendLayout();
            this.panelMenu01.SuspendLayout();
            this.panelCategory06.SuspendLayout();
            this.panelMenu16.SuspendLayout();
            this.panelCategory03.SuspendLayout();
            this.panelMenu12.SuspendLayout();
            this.groupBoxCategory.SuspendLayout();
            this.panelCategory07.SuspendLayout();
            this.panelCategory05.SuspendLayout();
            this.panelCategory01.SuspendLayout();
            this.panelCategory04.SuspendLayout();
            this.panelCategory00.SuspendLayout();
            this.groupBoxCategoryCnt.SuspendLayout();
            this.panelMenu04.SuspendLayout();
            this.panelMenu08.SuspendLayout();
            this.panelMenu00.SuspendLayout();
            this.panelMenu14.SuspendLayout();
            this.groupBoxMenu.SuspendLayout();
            this.panelMenu27.SuspendLayout();
            this.panelMenu23.SuspendLayout();
            this.panelMenu26.SuspendLayout();
            this.panelMenu22.SuspendLayout();
            this.panelMenu10.SuspendLayout();
            this.panelMenu06.SuspendLayout();
            this.panelMenu02.SuspendLayout();
            this.panelMenu25.SuspendLayout();
            this.panelMenu21.SuspendLayout();
            this.panelMenu17.SuspendLayout();
            this.panelMenu13.SuspendLayout();
            this.panelMenu09.SuspendLayout();
            this.panelMenu24.SuspendLayout();
            this.panelMenu20.SuspendLayout();
            this.groupBoxGoodsManage.SuspendLayout();
            this.groupBoxOrderDisplayMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnMenuDel17
            // 
            this.btnMenuDel17.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel17.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel17.Name = "btnMenuDel17";
            this.btnMenuDel17.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel17.TabIndex = 0;
            this.btnMenuDel17.Text = "X";
            this.btnMenuDel17.UseVisualStyleBackColor = true;
            this.btnMenuDel17.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuText17
            // 
            this.tbMenuText17.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText17.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText17.Name = "tbMenuText17";
            this.tbMenuText17.ReadOnly = true;
            this.tbMenuText17.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText17.TabIndex = 1;
            this.tbMenuText17.Text = "상품명";
            // 
            // btnMenuDel02
            // 
            this.btnMenuDel02.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel02.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel02.Name = "btnMenuDel02";
            this.btnMenuDel02.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel02.TabIndex = 0;
            this.btnMenuDel02.Text = "X";
            this.btnMenuDel02.UseVisualStyleBackColor = true;
            this.btnMenuDel02.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice02
            // 
            this.tbMenuPrice02.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice02.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice02.MaxLength = 9;
            this.tbMenuPrice02.Name = "tbMenuPrice02";
            this.tbMenuPrice02.ReadOnly = true;
            this.tbMenuPrice02.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice02.TabIndex = 2;
            this.tbMenuPrice02.Text = "가격";
            this.tbMenuPrice02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText02
            // 
            this.tbMenuText02.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText02.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText02.Name = "tbMenuText02";
            this.tbMenuText02.ReadOnly = true;
            this.tbMenuText02.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText02.TabIndex = 1;
            this.tbMenuText02.Text = "상품명";
            // 
            // btnMenuDel06
            // 
            this.btnMenuDel06.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel06.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel06.Name = "btnMenuDel06";
            this.btnMenuDel06.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel06.TabIndex = 0;
            this.btnMenuDel06.Text = "X";
            this.btnMenuDel06.UseVisualStyleBackColor = true;
            this.btnMenuDel06.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice06
            // 
            this.tbMenuPrice06.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice06.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice06.MaxLength = 9;
            this.tbMenuPrice06.Name = "tbMenuPrice06";
            this.tbMenuPrice06.ReadOnly = true;
            this.tbMenuPrice06.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice06.TabIndex = 2;
            this.tbMenuPrice06.Text = "가격";
            this.tbMenuPrice06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText06
            // 
            this.tbMenuText06.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText06.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText06.Name = "tbMenuText06";
            this.tbMenuText06.ReadOnly = true;
            this.tbMenuText06.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText06.TabIndex = 1;
            this.tbMenuText06.Text = "상품명";
            // 
            // btnMenuDel10
            // 
            this.btnMenuDel10.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel10.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel10.Name = "btnMenuDel10";
            this.btnMenuDel10.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel10.TabIndex = 0;
            this.btnMenuDel10.Text = "X";
            this.btnMenuDel10.UseVisualStyleBackColor = true;
            this.btnMenuDel10.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice10
            // 
            this.tbMenuPrice10.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice10.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice10.MaxLength = 9;
            this.tbMenuPrice10.Name = "tbMenuPrice10";
            this.tbMenuPrice10.ReadOnly = true;
            this.tbMenuPrice10.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice10.TabIndex = 2;
            this.tbMenuPrice10.Text = "가격";
            this.tbMenuPrice10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText10
            // 
            this.tbMenuText10.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText10.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText10.Name = "tbMenuText10";
            this.tbMenuText10.ReadOnly = true;
            this.tbMenuText10.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText10.TabIndex = 1;
            this.tbMenuText10.Text = "상품명";
            // 
            // btnMenuDel14
            // 
            this.btnMenuDel14.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel14.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel14.Name = "btnMenuDel14";
            this.btnMenuDel14.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel14.TabIndex = 0;
            this.btnMenuDel14.Text = "X";
            this.btnMenuDel14.UseVisualStyleBackColor = true;
            this.btnMenuDel14.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice17
            // 
            this.tbMenuPrice17.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice17.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice17.MaxLength = 9;
            this.tbMenuPrice17.Name = "tbMenuPrice17";
            this.tbMenuPrice17.ReadOnly = true;
            this.tbMenuPrice17.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice17.TabIndex = 2;
            this.tbMenuPrice17.Text = "가격";
            this.tbMenuPrice17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuPrice14
            // 
            this.tbMenuPrice14.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice14.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice14.MaxLength = 9;
            this.tbMenuPrice14.Name = "tbMenuPrice14";
            this.tbMenuPrice14.ReadOnly = true;
            this.tbMenuPrice14.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice14.TabIndex = 2;
            this.tbMenuPrice14.Text = "가격";
            this.tbMenuPrice14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText14
            // 
            this.tbMenuText14.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText14.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText14.Name = "tbMenuText14";
            this.tbMenuText14.ReadOnly = true;
            this.tbMenuText14.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText14.TabIndex = 1;
            this.tbMenuText14.Text = "상품명";
            // 
            // tbMenuPrice18
            // 
            this.tbMenuPrice18.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice18.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice18.MaxLength = 9;
            this.tbMenuPrice18.Name = "tbMenuPrice18";
            this.tbMenuPrice18.ReadOnly = true;
            this.tbMenuPrice18.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice18.TabIndex = 2;
            this.tbMenuPrice18.Text = "가격";
            this.tbMenuPrice18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText18
            // 
            this.tbMenuText18.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText18.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText18.Name = "tbMenuText18";
            this.tbMenuText18.ReadOnly = true;
            this.tbMenuText18.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText18.TabIndex = 1;
            this.tbMenuText18.Text = "상품명";
            // 
            // panelMenu15
            // 
            this.panelMenu15.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu15.Controls.Add(this.buttonMenuGoods15);
            this.panelMenu15.Controls.Add(this.btnMenuDel15);
            this.panelMenu15.Controls.Add(this.tbMenuPrice15);
            this.panelMenu15.Controls.Add(this.tbMenuText15);
            this.panelMenu15.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu15.Location = new System.Drawing.Point(369, 284);
            this.panelMenu15.Name = "panelMenu15";
            this.panelMenu15.Size = new System.Drawing.Size(118, 82);
            this.panelMenu15.TabIndex = 15;
            // 
            // buttonMenuGoods15
            // 
            this.buttonMenuGoods15.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods15.Name = "buttonMenuGoods15";
            this.buttonMenuGoods15.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods15.TabIndex = 5;
            this.buttonMenuGoods15.Text = "상품 선택";
            this.buttonMenuGoods15.UseVisualStyleBackColor = true;
            this.buttonMenuGoods15.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // btnMenuDel15
            // 
            this.btnMenuDel15.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel15.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel15.Name = "btnMenuDel15";
            this.btnMenuDel15.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel15.TabIndex = 0;
            this.btnMenuDel15.Text = "X";
            this.btnMenuDel15.UseVisualStyleBackColor = true;
            this.btnMenuDel15.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice15
            // 
            this.tbMenuPrice15.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice15.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice15.MaxLength = 9;
            this.tbMenuPrice15.Name = "tbMenuPrice15";
            this.tbMenuPrice15.ReadOnly = true;
            this.tbMenuPrice15.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice15.TabIndex = 2;
            this.tbMenuPrice15.Text = "가격";
            this.tbMenuPrice15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText15
            // 
            this.tbMenuText15.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText15.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText15.Name = "tbMenuText15";
            this.tbMenuText15.ReadOnly = true;
            this.tbMenuText15.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText15.TabIndex = 1;
            this.tbMenuText15.Text = "상품명";
            // 
            // btnMenuDel18
            // 
            this.btnMenuDel18.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel18.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel18.Name = "btnMenuDel18";
            this.btnMenuDel18.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel18.TabIndex = 0;
            this.btnMenuDel18.Text = "X";
            this.btnMenuDel18.UseVisualStyleBackColor = true;
            this.btnMenuDel18.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // labelPage
            // 
            this.labelPage.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelPage.Location = new System.Drawing.Point(924, 62);
            this.labelPage.Name = "labelPage";
            this.labelPage.Size = new System.Drawing.Size(42, 14);
            this.labelPage.TabIndex = 4;
            this.labelPage.Text = "0";
            this.labelPage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbMenuText03
            // 
            this.tbMenuText03.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText03.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText03.Name = "tbMenuText03";
            this.tbMenuText03.ReadOnly = true;
            this.tbMenuText03.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText03.TabIndex = 1;
            this.tbMenuText03.Text = "상품명";
            // 
            // panelMenu11
            // 
            this.panelMenu11.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu11.Controls.Add(this.buttonMenuGoods11);
            this.panelMenu11.Controls.Add(this.btnMenuDel11);
            this.panelMenu11.Controls.Add(this.tbMenuPrice11);
            this.panelMenu11.Controls.Add(this.tbMenuText11);
            this.panelMenu11.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu11.Location = new System.Drawing.Point(249, 284);
            this.panelMenu11.Name = "panelMenu11";
            this.panelMenu11.Size = new System.Drawing.Size(118, 82);
            this.panelMenu11.TabIndex = 11;
            // 
            // buttonMenuGoods11
            // 
            this.buttonMenuGoods11.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods11.Name = "buttonMenuGoods11";
            this.buttonMenuGoods11.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods11.TabIndex = 5;
            this.buttonMenuGoods11.Text = "상품 선택";
            this.buttonMenuGoods11.UseVisualStyleBackColor = true;
            this.buttonMenuGoods11.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // btnMenuDel11
            // 
            this.btnMenuDel11.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel11.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel11.Name = "btnMenuDel11";
            this.btnMenuDel11.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel11.TabIndex = 0;
            this.btnMenuDel11.Text = "X";
            this.btnMenuDel11.UseVisualStyleBackColor = true;
            this.btnMenuDel11.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice11
            // 
            this.tbMenuPrice11.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice11.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice11.MaxLength = 9;
            this.tbMenuPrice11.Name = "tbMenuPrice11";
            this.tbMenuPrice11.ReadOnly = true;
            this.tbMenuPrice11.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice11.TabIndex = 2;
            this.tbMenuPrice11.Text = "가격";
            this.tbMenuPrice11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText11
            // 
            this.tbMenuText11.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText11.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText11.Name = "tbMenuText11";
            this.tbMenuText11.ReadOnly = true;
            this.tbMenuText11.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText11.TabIndex = 1;
            this.tbMenuText11.Text = "상품명";
            // 
            // btnMenuDel03
            // 
            this.btnMenuDel03.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel03.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel03.Name = "btnMenuDel03";
            this.btnMenuDel03.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel03.TabIndex = 0;
            this.btnMenuDel03.Text = "X";
            this.btnMenuDel03.UseVisualStyleBackColor = true;
            this.btnMenuDel03.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice03
            // 
            this.tbMenuPrice03.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice03.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice03.MaxLength = 9;
            this.tbMenuPrice03.Name = "tbMenuPrice03";
            this.tbMenuPrice03.ReadOnly = true;
            this.tbMenuPrice03.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice03.TabIndex = 2;
            this.tbMenuPrice03.Text = "가격";
            this.tbMenuPrice03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelMenu19
            // 
            this.panelMenu19.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu19.Controls.Add(this.buttonMenuGoods19);
            this.panelMenu19.Controls.Add(this.btnMenuDel19);
            this.panelMenu19.Controls.Add(this.tbMenuPrice19);
            this.panelMenu19.Controls.Add(this.tbMenuText19);
            this.panelMenu19.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu19.Location = new System.Drawing.Point(489, 284);
            this.panelMenu19.Name = "panelMenu19";
            this.panelMenu19.Size = new System.Drawing.Size(118, 82);
            this.panelMenu19.TabIndex = 19;
            // 
            // buttonMenuGoods19
            // 
            this.buttonMenuGoods19.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods19.Name = "buttonMenuGoods19";
            this.buttonMenuGoods19.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods19.TabIndex = 5;
            this.buttonMenuGoods19.Text = "상품 선택";
            this.buttonMenuGoods19.UseVisualStyleBackColor = true;
            this.buttonMenuGoods19.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // btnMenuDel19
            // 
            this.btnMenuDel19.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel19.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel19.Name = "btnMenuDel19";
            this.btnMenuDel19.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel19.TabIndex = 0;
            this.btnMenuDel19.Text = "X";
            this.btnMenuDel19.UseVisualStyleBackColor = true;
            this.btnMenuDel19.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice19
            // 
            this.tbMenuPrice19.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice19.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice19.MaxLength = 9;
            this.tbMenuPrice19.Name = "tbMenuPrice19";
            this.tbMenuPrice19.ReadOnly = true;
            this.tbMenuPrice19.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice19.TabIndex = 2;
            this.tbMenuPrice19.Text = "가격";
            this.tbMenuPrice19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText19
            // 
            this.tbMenuText19.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText19.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText19.Name = "tbMenuText19";
            this.tbMenuText19.ReadOnly = true;
            this.tbMenuText19.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText19.TabIndex = 1;
            this.tbMenuText19.Text = "상품명";
            // 
            // panelMenu03
            // 
            this.panelMenu03.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu03.Controls.Add(this.buttonMenuGoods03);
            this.panelMenu03.Controls.Add(this.btnMenuDel03);
            this.panelMenu03.Controls.Add(this.tbMenuPrice03);
            this.panelMenu03.Controls.Add(this.tbMenuText03);
            this.panelMenu03.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu03.Location = new System.Drawing.Point(9, 284);
            this.panelMenu03.Name = "panelMenu03";
            this.panelMenu03.Size = new System.Drawing.Size(118, 82);
            this.panelMenu03.TabIndex = 3;
            // 
            // buttonMenuGoods03
            // 
            this.buttonMenuGoods03.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods03.Name = "buttonMenuGoods03";
            this.buttonMenuGoods03.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods03.TabIndex = 4;
            this.buttonMenuGoods03.Text = "상품 선택";
            this.buttonMenuGoods03.UseVisualStyleBackColor = true;
            this.buttonMenuGoods03.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // tbMenuText07
            // 
            this.tbMenuText07.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText07.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText07.Name = "tbMenuText07";
            this.tbMenuText07.ReadOnly = true;
            this.tbMenuText07.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText07.TabIndex = 1;
            this.tbMenuText07.Text = "상품명";
            // 
            // btnMenuDel13
            // 
            this.btnMenuDel13.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel13.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel13.Name = "btnMenuDel13";
            this.btnMenuDel13.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel13.TabIndex = 0;
            this.btnMenuDel13.Text = "X";
            this.btnMenuDel13.UseVisualStyleBackColor = true;
            this.btnMenuDel13.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(648, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(270, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "※ 메뉴 상품은 카테고리당 최대 280개로 제한됩니다.";
            // 
            // btnMenuDel00
            // 
            this.btnMenuDel00.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel00.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel00.Name = "btnMenuDel00";
            this.btnMenuDel00.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel00.TabIndex = 0;
            this.btnMenuDel00.Text = "X";
            this.btnMenuDel00.UseVisualStyleBackColor = true;
            this.btnMenuDel00.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice00
            // 
            this.tbMenuPrice00.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice00.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice00.MaxLength = 9;
            this.tbMenuPrice00.Name = "tbMenuPrice00";
            this.tbMenuPrice00.ReadOnly = true;
            this.tbMenuPrice00.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice00.TabIndex = 2;
            this.tbMenuPrice00.Text = "가격";
            this.tbMenuPrice00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText00
            // 
            this.tbMenuText00.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText00.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText00.Name = "tbMenuText00";
            this.tbMenuText00.ReadOnly = true;
            this.tbMenuText00.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText00.TabIndex = 1;
            this.tbMenuText00.Text = "상품명";
            // 
            // btnMenuDel04
            // 
            this.btnMenuDel04.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel04.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel04.Name = "btnMenuDel04";
            this.btnMenuDel04.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel04.TabIndex = 0;
            this.btnMenuDel04.Text = "X";
            this.btnMenuDel04.UseVisualStyleBackColor = true;
            this.btnMenuDel04.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice04
            // 
            this.tbMenuPrice04.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice04.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice04.MaxLength = 9;
            this.tbMenuPrice04.Name = "tbMenuPrice04";
            this.tbMenuPrice04.ReadOnly = true;
            this.tbMenuPrice04.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice04.TabIndex = 2;
            this.tbMenuPrice04.Text = "가격";
            this.tbMenuPrice04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText04
            // 
            this.tbMenuText04.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText04.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText04.Name = "tbMenuText04";
            this.tbMenuText04.ReadOnly = true;
            this.tbMenuText04.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText04.TabIndex = 1;
            this.tbMenuText04.Text = "상품명";
            // 
            // btnMenuDel08
            // 
            this.btnMenuDel08.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel08.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel08.Name = "btnMenuDel08";
            this.btnMenuDel08.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel08.TabIndex = 0;
            this.btnMenuDel08.Text = "X";
            this.btnMenuDel08.UseVisualStyleBackColor = true;
            this.btnMenuDel08.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice08
            // 
            this.tbMenuPrice08.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice08.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice08.MaxLength = 9;
            this.tbMenuPrice08.Name = "tbMenuPrice08";
            this.tbMenuPrice08.ReadOnly = true;
            this.tbMenuPrice08.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice08.TabIndex = 2;
            this.tbMenuPrice08.Text = "가격";
            this.tbMenuPrice08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText08
            // 
            this.tbMenuText08.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText08.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText08.Name = "tbMenuText08";
            this.tbMenuText08.ReadOnly = true;
            this.tbMenuText08.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText08.TabIndex = 1;
            this.tbMenuText08.Text = "상품명";
            // 
            // tbMenuText12
            // 
            this.tbMenuText12.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText12.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText12.Name = "tbMenuText12";
            this.tbMenuText12.ReadOnly = true;
            this.tbMenuText12.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText12.TabIndex = 1;
            this.tbMenuText12.Text = "상품명";
            // 
            // btnMenuDel16
            // 
            this.btnMenuDel16.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel16.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel16.Name = "btnMenuDel16";
            this.btnMenuDel16.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel16.TabIndex = 0;
            this.btnMenuDel16.Text = "X";
            this.btnMenuDel16.UseVisualStyleBackColor = true;
            this.btnMenuDel16.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice16
            // 
            this.tbMenuPrice16.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice16.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice16.MaxLength = 9;
            this.tbMenuPrice16.Name = "tbMenuPrice16";
            this.tbMenuPrice16.ReadOnly = true;
            this.tbMenuPrice16.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice16.TabIndex = 2;
            this.tbMenuPrice16.Text = "가격";
            this.tbMenuPrice16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuPrice12
            // 
            this.tbMenuPrice12.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice12.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice12.MaxLength = 9;
            this.tbMenuPrice12.Name = "tbMenuPrice12";
            this.tbMenuPrice12.ReadOnly = true;
            this.tbMenuPrice12.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice12.TabIndex = 2;
            this.tbMenuPrice12.Text = "가격";
            this.tbMenuPrice12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText16
            // 
            this.tbMenuText16.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText16.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText16.Name = "tbMenuText16";
            this.tbMenuText16.ReadOnly = true;
            this.tbMenuText16.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText16.TabIndex = 1;
            this.tbMenuText16.Text = "상품명";
            // 
            // panelMenu07
            // 
            this.panelMenu07.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu07.Controls.Add(this.buttonMenuGoods07);
            this.panelMenu07.Controls.Add(this.btnMenuDel07);
            this.panelMenu07.Controls.Add(this.tbMenuPrice07);
            this.panelMenu07.Controls.Add(this.tbMenuText07);
            this.panelMenu07.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu07.Location = new System.Drawing.Point(129, 284);
            this.panelMenu07.Name = "panelMenu07";
            this.panelMenu07.Size = new System.Drawing.Size(118, 82);
            this.panelMenu07.TabIndex = 7;
            // 
            // buttonMenuGoods07
            // 
            this.buttonMenuGoods07.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods07.Name = "buttonMenuGoods07";
            this.buttonMenuGoods07.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods07.TabIndex = 5;
            this.buttonMenuGoods07.Text = "상품 선택";
            this.buttonMenuGoods07.UseVisualStyleBackColor = true;
            this.buttonMenuGoods07.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // btnMenuDel07
            // 
            this.btnMenuDel07.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel07.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel07.Name = "btnMenuDel07";
            this.btnMenuDel07.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel07.TabIndex = 0;
            this.btnMenuDel07.Text = "X";
            this.btnMenuDel07.UseVisualStyleBackColor = true;
            this.btnMenuDel07.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice07
            // 
            this.tbMenuPrice07.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice07.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice07.MaxLength = 9;
            this.tbMenuPrice07.Name = "tbMenuPrice07";
            this.tbMenuPrice07.ReadOnly = true;
            this.tbMenuPrice07.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice07.TabIndex = 2;
            this.tbMenuPrice07.Text = "가격";
            this.tbMenuPrice07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnMenuDel01
            // 
            this.btnMenuDel01.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel01.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel01.Name = "btnMenuDel01";
            this.btnMenuDel01.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel01.TabIndex = 0;
            this.btnMenuDel01.Text = "X";
            this.btnMenuDel01.UseVisualStyleBackColor = true;
            this.btnMenuDel01.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice01
            // 
            this.tbMenuPrice01.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice01.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice01.MaxLength = 9;
            this.tbMenuPrice01.Name = "tbMenuPrice01";
            this.tbMenuPrice01.ReadOnly = true;
            this.tbMenuPrice01.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice01.TabIndex = 2;
            this.tbMenuPrice01.Text = "가격";
            this.tbMenuPrice01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText01
            // 
            this.tbMenuText01.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText01.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText01.Name = "tbMenuText01";
            this.tbMenuText01.ReadOnly = true;
            this.tbMenuText01.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText01.TabIndex = 1;
            this.tbMenuText01.Text = "상품명";
            // 
            // btnMenuDel05
            // 
            this.btnMenuDel05.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel05.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel05.Name = "btnMenuDel05";
            this.btnMenuDel05.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel05.TabIndex = 0;
            this.btnMenuDel05.Text = "X";
            this.btnMenuDel05.UseVisualStyleBackColor = true;
            this.btnMenuDel05.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice05
            // 
            this.tbMenuPrice05.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice05.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice05.MaxLength = 9;
            this.tbMenuPrice05.Name = "tbMenuPrice05";
            this.tbMenuPrice05.ReadOnly = true;
            this.tbMenuPrice05.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice05.TabIndex = 2;
            this.tbMenuPrice05.Text = "가격";
            this.tbMenuPrice05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText05
            // 
            this.tbMenuText05.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText05.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText05.Name = "tbMenuText05";
            this.tbMenuText05.ReadOnly = true;
            this.tbMenuText05.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText05.TabIndex = 1;
            this.tbMenuText05.Text = "상품명";
            // 
            // btnMenuDel09
            // 
            this.btnMenuDel09.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel09.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel09.Name = "btnMenuDel09";
            this.btnMenuDel09.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel09.TabIndex = 0;
            this.btnMenuDel09.Text = "X";
            this.btnMenuDel09.UseVisualStyleBackColor = true;
            this.btnMenuDel09.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice09
            // 
            this.tbMenuPrice09.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice09.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice09.MaxLength = 9;
            this.tbMenuPrice09.Name = "tbMenuPrice09";
            this.tbMenuPrice09.ReadOnly = true;
            this.tbMenuPrice09.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice09.TabIndex = 2;
            this.tbMenuPrice09.Text = "가격";
            this.tbMenuPrice09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText09
            // 
            this.tbMenuText09.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText09.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText09.Name = "tbMenuText09";
            this.tbMenuText09.ReadOnly = true;
            this.tbMenuText09.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText09.TabIndex = 1;
            this.tbMenuText09.Text = "상품명";
            // 
            // tbMenuText13
            // 
            this.tbMenuText13.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText13.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText13.Name = "tbMenuText13";
            this.tbMenuText13.ReadOnly = true;
            this.tbMenuText13.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText13.TabIndex = 1;
            this.tbMenuText13.Text = "상품명";
            // 
            // btnMenuDel12
            // 
            this.btnMenuDel12.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel12.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel12.Name = "btnMenuDel12";
            this.btnMenuDel12.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel12.TabIndex = 0;
            this.btnMenuDel12.Text = "X";
            this.btnMenuDel12.UseVisualStyleBackColor = true;
            this.btnMenuDel12.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice13
            // 
            this.tbMenuPrice13.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice13.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice13.MaxLength = 9;
            this.tbMenuPrice13.Name = "tbMenuPrice13";
            this.tbMenuPrice13.ReadOnly = true;
            this.tbMenuPrice13.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice13.TabIndex = 2;
            this.tbMenuPrice13.Text = "가격";
            this.tbMenuPrice13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelMenu18
            // 
            this.panelMenu18.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu18.Controls.Add(this.buttonMenuGoods18);
            this.panelMenu18.Controls.Add(this.btnMenuDel18);
            this.panelMenu18.Controls.Add(this.tbMenuPrice18);
            this.panelMenu18.Controls.Add(this.tbMenuText18);
            this.panelMenu18.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu18.Location = new System.Drawing.Point(489, 196);
            this.panelMenu18.Name = "panelMenu18";
            this.panelMenu18.Size = new System.Drawing.Size(118, 82);
            this.panelMenu18.TabIndex = 18;
            // 
            // buttonMenuGoods18
            // 
            this.buttonMenuGoods18.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods18.Name = "buttonMenuGoods18";
            this.buttonMenuGoods18.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods18.TabIndex = 5;
            this.buttonMenuGoods18.Text = "상품 선택";
            this.buttonMenuGoods18.UseVisualStyleBackColor = true;
            this.buttonMenuGoods18.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // btnCategorySel02
            // 
            this.btnCategorySel02.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategorySel02.Location = new System.Drawing.Point(29, 3);
            this.btnCategorySel02.Name = "btnCategorySel02";
            this.btnCategorySel02.Size = new System.Drawing.Size(75, 27);
            this.btnCategorySel02.TabIndex = 1;
            this.btnCategorySel02.Text = "이동 >>";
            this.btnCategorySel02.UseVisualStyleBackColor = true;
            this.btnCategorySel02.Click += new System.EventHandler(this.btnCategorySel_Click);
            // 
            // panelMenu05
            // 
            this.panelMenu05.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu05.Controls.Add(this.buttonMenuGoods05);
            this.panelMenu05.Controls.Add(this.btnMenuDel05);
            this.panelMenu05.Controls.Add(this.tbMenuPrice05);
            this.panelMenu05.Controls.Add(this.tbMenuText05);
            this.panelMenu05.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu05.Location = new System.Drawing.Point(129, 108);
            this.panelMenu05.Name = "panelMenu05";
            this.panelMenu05.Size = new System.Drawing.Size(118, 82);
            this.panelMenu05.TabIndex = 5;
            // 
            // buttonMenuGoods05
            // 
            this.buttonMenuGoods05.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods05.Name = "buttonMenuGoods05";
            this.buttonMenuGoods05.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods05.TabIndex = 5;
            this.buttonMenuGoods05.Text = "상품 선택";
            this.buttonMenuGoods05.UseVisualStyleBackColor = true;
            this.buttonMenuGoods05.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // panelCategory02
            // 
            this.panelCategory02.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panelCategory02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCategory02.Controls.Add(this.buttonMenuCategory02);
            this.panelCategory02.Controls.Add(this.btnCategorySel02);
            this.panelCategory02.Controls.Add(this.btnCategoryDel02);
            this.panelCategory02.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelCategory02.Location = new System.Drawing.Point(6, 216);
            this.panelCategory02.Name = "panelCategory02";
            this.panelCategory02.Size = new System.Drawing.Size(112, 64);
            this.panelCategory02.TabIndex = 1;
            // 
            // buttonMenuCategory02
            // 
            this.buttonMenuCategory02.Location = new System.Drawing.Point(3, 35);
            this.buttonMenuCategory02.Name = "buttonMenuCategory02";
            this.buttonMenuCategory02.Size = new System.Drawing.Size(101, 23);
            this.buttonMenuCategory02.TabIndex = 4;
            this.buttonMenuCategory02.Text = "카테고리";
            this.buttonMenuCategory02.UseVisualStyleBackColor = true;
            this.buttonMenuCategory02.Click += new System.EventHandler(this.buttonMenuCategory_Click);
            // 
            // btnCategoryDel02
            // 
            this.btnCategoryDel02.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategoryDel02.Location = new System.Drawing.Point(3, 3);
            this.btnCategoryDel02.Name = "btnCategoryDel02";
            this.btnCategoryDel02.Size = new System.Drawing.Size(27, 27);
            this.btnCategoryDel02.TabIndex = 0;
            this.btnCategoryDel02.Text = "X";
            this.btnCategoryDel02.UseVisualStyleBackColor = true;
            this.btnCategoryDel02.Click += new System.EventHandler(this.btnCategoryDel_Click);
            // 
            // btnCategoryDel06
            // 
            this.btnCategoryDel06.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategoryDel06.Location = new System.Drawing.Point(3, 3);
            this.btnCategoryDel06.Name = "btnCategoryDel06";
            this.btnCategoryDel06.Size = new System.Drawing.Size(27, 27);
            this.btnCategoryDel06.TabIndex = 0;
            this.btnCategoryDel06.Text = "X";
            this.btnCategoryDel06.UseVisualStyleBackColor = true;
            this.btnCategoryDel06.Click += new System.EventHandler(this.btnCategoryDel_Click);
            // 
            // panelMenu01
            // 
            this.panelMenu01.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu01.Controls.Add(this.buttonMenuGoods01);
            this.panelMenu01.Controls.Add(this.btnMenuDel01);
            this.panelMenu01.Controls.Add(this.tbMenuPrice01);
            this.panelMenu01.Controls.Add(this.tbMenuText01);
            this.panelMenu01.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu01.Location = new System.Drawing.Point(9, 108);
            this.panelMenu01.Name = "panelMenu01";
            this.panelMenu01.Size = new System.Drawing.Size(118, 82);
            this.panelMenu01.TabIndex = 1;
            // 
            // buttonMenuGoods01
            // 
            this.buttonMenuGoods01.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods01.Name = "buttonMenuGoods01";
            this.buttonMenuGoods01.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods01.TabIndex = 4;
            this.buttonMenuGoods01.Text = "상품 선택";
            this.buttonMenuGoods01.UseVisualStyleBackColor = true;
            this.buttonMenuGoods01.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // btnCategorySel06
            // 
            this.btnCategorySel06.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategorySel06.Location = new System.Drawing.Point(29, 3);
            this.btnCategorySel06.Name = "btnCategorySel06";
            this.btnCategorySel06.Size = new System.Drawing.Size(75, 27);
            this.btnCategorySel06.TabIndex = 1;
            this.btnCategorySel06.Text = "이동 >>";
            this.btnCategorySel06.UseVisualStyleBackColor = true;
            this.btnCategorySel06.Click += new System.EventHandler(this.btnCategorySel_Click);
            // 
            // panelCategory06
            // 
            this.panelCategory06.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panelCategory06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCategory06.Controls.Add(this.buttonMenuCategory06);
            this.panelCategory06.Controls.Add(this.btnCategorySel06);
            this.panelCategory06.Controls.Add(this.btnCategoryDel06);
            this.panelCategory06.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelCategory06.Location = new System.Drawing.Point(123, 216);
            this.panelCategory06.Name = "panelCategory06";
            this.panelCategory06.Size = new System.Drawing.Size(112, 64);
            this.panelCategory06.TabIndex = 5;
            // 
            // buttonMenuCategory06
            // 
            this.buttonMenuCategory06.Location = new System.Drawing.Point(3, 35);
            this.buttonMenuCategory06.Name = "buttonMenuCategory06";
            this.buttonMenuCategory06.Size = new System.Drawing.Size(101, 23);
            this.buttonMenuCategory06.TabIndex = 4;
            this.buttonMenuCategory06.Text = "카테고리";
            this.buttonMenuCategory06.UseVisualStyleBackColor = true;
            this.buttonMenuCategory06.Click += new System.EventHandler(this.buttonMenuCategory_Click);
            // 
            // panelMenu16
            // 
            this.panelMenu16.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu16.Controls.Add(this.buttonMenuGoods16);
            this.panelMenu16.Controls.Add(this.btnMenuDel16);
            this.panelMenu16.Controls.Add(this.tbMenuPrice16);
            this.panelMenu16.Controls.Add(this.tbMenuText16);
            this.panelMenu16.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu16.Location = new System.Drawing.Point(489, 20);
            this.panelMenu16.Name = "panelMenu16";
            this.panelMenu16.Size = new System.Drawing.Size(118, 82);
            this.panelMenu16.TabIndex = 16;
            // 
            // buttonMenuGoods16
            // 
            this.buttonMenuGoods16.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods16.Name = "buttonMenuGoods16";
            this.buttonMenuGoods16.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods16.TabIndex = 5;
            this.buttonMenuGoods16.Text = "상품 선택";
            this.buttonMenuGoods16.UseVisualStyleBackColor = true;
            this.buttonMenuGoods16.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // btnCategorySel03
            // 
            this.btnCategorySel03.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategorySel03.Location = new System.Drawing.Point(29, 3);
            this.btnCategorySel03.Name = "btnCategorySel03";
            this.btnCategorySel03.Size = new System.Drawing.Size(75, 27);
            this.btnCategorySel03.TabIndex = 1;
            this.btnCategorySel03.Text = "이동 >>";
            this.btnCategorySel03.UseVisualStyleBackColor = true;
            this.btnCategorySel03.Click += new System.EventHandler(this.btnCategorySel_Click);
            // 
            // btnCategoryDel03
            // 
            this.btnCategoryDel03.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategoryDel03.Location = new System.Drawing.Point(3, 3);
            this.btnCategoryDel03.Name = "btnCategoryDel03";
            this.btnCategoryDel03.Size = new System.Drawing.Size(27, 27);
            this.btnCategoryDel03.TabIndex = 0;
            this.btnCategoryDel03.Text = "X";
            this.btnCategoryDel03.UseVisualStyleBackColor = true;
            this.btnCategoryDel03.Click += new System.EventHandler(this.btnCategoryDel_Click);
            // 
            // panelCategory03
            // 
            this.panelCategory03.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panelCategory03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCategory03.Controls.Add(this.buttonMenuCategory03);
            this.panelCategory03.Controls.Add(this.btnCategorySel03);
            this.panelCategory03.Controls.Add(this.btnCategoryDel03);
            this.panelCategory03.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelCategory03.Location = new System.Drawing.Point(6, 305);
            this.panelCategory03.Name = "panelCategory03";
            this.panelCategory03.Size = new System.Drawing.Size(112, 64);
            this.panelCategory03.TabIndex = 2;
            // 
            // buttonMenuCategory03
            // 
            this.buttonMenuCategory03.Location = new System.Drawing.Point(3, 35);
            this.buttonMenuCategory03.Name = "buttonMenuCategory03";
            this.buttonMenuCategory03.Size = new System.Drawing.Size(101, 23);
            this.buttonMenuCategory03.TabIndex = 4;
            this.buttonMenuCategory03.Text = "카테고리";
            this.buttonMenuCategory03.UseVisualStyleBackColor = true;
            this.buttonMenuCategory03.Click += new System.EventHandler(this.buttonMenuCategory_Click);
            // 
            // panelMenu12
            // 
            this.panelMenu12.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu12.Controls.Add(this.buttonMenuGoods12);
            this.panelMenu12.Controls.Add(this.btnMenuDel12);
            this.panelMenu12.Controls.Add(this.tbMenuPrice12);
            this.panelMenu12.Controls.Add(this.tbMenuText12);
            this.panelMenu12.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu12.Location = new System.Drawing.Point(369, 20);
            this.panelMenu12.Name = "panelMenu12";
            this.panelMenu12.Size = new System.Drawing.Size(118, 82);
            this.panelMenu12.TabIndex = 12;
            // 
            // buttonMenuGoods12
            // 
            this.buttonMenuGoods12.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods12.Name = "buttonMenuGoods12";
            this.buttonMenuGoods12.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods12.TabIndex = 5;
            this.buttonMenuGoods12.Text = "상품 선택";
            this.buttonMenuGoods12.UseVisualStyleBackColor = true;
            this.buttonMenuGoods12.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // btnCategorySel07
            // 
            this.btnCategorySel07.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategorySel07.Location = new System.Drawing.Point(29, 3);
            this.btnCategorySel07.Name = "btnCategorySel07";
            this.btnCategorySel07.Size = new System.Drawing.Size(75, 27);
            this.btnCategorySel07.TabIndex = 1;
            this.btnCategorySel07.Text = "이동 >>";
            this.btnCategorySel07.UseVisualStyleBackColor = true;
            this.btnCategorySel07.Click += new System.EventHandler(this.btnCategorySel_Click);
            // 
            // btnCategoryDel07
            // 
            this.btnCategoryDel07.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategoryDel07.Location = new System.Drawing.Point(3, 3);
            this.btnCategoryDel07.Name = "btnCategoryDel07";
            this.btnCategoryDel07.Size = new System.Drawing.Size(27, 27);
            this.btnCategoryDel07.TabIndex = 0;
            this.btnCategoryDel07.Text = "X";
            this.btnCategoryDel07.UseVisualStyleBackColor = true;
            this.btnCategoryDel07.Click += new System.EventHandler(this.btnCategoryDel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(361, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 14);
            this.label2.TabIndex = 2;
            // 
            // btnPageNext
            // 
            this.btnPageNext.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPageNext.Location = new System.Drawing.Point(855, 187);
            this.btnPageNext.Name = "btnPageNext";
            this.btnPageNext.Size = new System.Drawing.Size(36, 63);
            this.btnPageNext.TabIndex = 29;
            this.btnPageNext.Text = "▼";
            this.btnPageNext.UseVisualStyleBackColor = true;
            this.btnPageNext.Click += new System.EventHandler(this.btnPageNext_Click);
            // 
            // btnPagePrev
            // 
            this.btnPagePrev.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPagePrev.Location = new System.Drawing.Point(855, 118);
            this.btnPagePrev.Name = "btnPagePrev";
            this.btnPagePrev.Size = new System.Drawing.Size(36, 63);
            this.btnPagePrev.TabIndex = 28;
            this.btnPagePrev.Text = "▲";
            this.btnPagePrev.UseVisualStyleBackColor = true;
            this.btnPagePrev.Click += new System.EventHandler(this.btnPagePrev_Click);
            // 
            // groupBoxCategory
            // 
            this.groupBoxCategory.Controls.Add(this.btnCatPageNext);
            this.groupBoxCategory.Controls.Add(this.btnCatPagePrev);
            this.groupBoxCategory.Controls.Add(this.labelCatPage);
            this.groupBoxCategory.Controls.Add(this.panelCategory07);
            this.groupBoxCategory.Controls.Add(this.panelCategory03);
            this.groupBoxCategory.Controls.Add(this.panelCategory06);
            this.groupBoxCategory.Controls.Add(this.panelCategory02);
            this.groupBoxCategory.Controls.Add(this.panelCategory05);
            this.groupBoxCategory.Controls.Add(this.panelCategory01);
            this.groupBoxCategory.Controls.Add(this.panelCategory04);
            this.groupBoxCategory.Controls.Add(this.panelCategory00);
            this.groupBoxCategory.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBoxCategory.Location = new System.Drawing.Point(8, 71);
            this.groupBoxCategory.Name = "groupBoxCategory";
            this.groupBoxCategory.Size = new System.Drawing.Size(282, 384);
            this.groupBoxCategory.TabIndex = 6;
            this.groupBoxCategory.TabStop = false;
            this.groupBoxCategory.Text = "카테고리 진열";
            // 
            // btnCatPageNext
            // 
            this.btnCatPageNext.Location = new System.Drawing.Point(241, 205);
            this.btnCatPageNext.Name = "btnCatPageNext";
            this.btnCatPageNext.Size = new System.Drawing.Size(36, 63);
            this.btnCatPageNext.TabIndex = 8;
            this.btnCatPageNext.Text = "▼";
            this.btnCatPageNext.UseVisualStyleBackColor = true;
            this.btnCatPageNext.Click += new System.EventHandler(this.btnCatPageNext_Click);
            // 
            // btnCatPagePrev
            // 
            this.btnCatPagePrev.Location = new System.Drawing.Point(241, 136);
            this.btnCatPagePrev.Name = "btnCatPagePrev";
            this.btnCatPagePrev.Size = new System.Drawing.Size(36, 63);
            this.btnCatPagePrev.TabIndex = 8;
            this.btnCatPagePrev.Text = "▲";
            this.btnCatPagePrev.UseVisualStyleBackColor = true;
            this.btnCatPagePrev.Click += new System.EventHandler(this.btnCatPagePrev_Click);
            // 
            // labelCatPage
            // 
            this.labelCatPage.AutoSize = true;
            this.labelCatPage.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelCatPage.Location = new System.Drawing.Point(81, 17);
            this.labelCatPage.Name = "labelCatPage";
            this.labelCatPage.Size = new System.Drawing.Size(14, 14);
            this.labelCatPage.TabIndex = 4;
            this.labelCatPage.Text = "0";
            // 
            // panelCategory07
            // 
            this.panelCategory07.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panelCategory07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCategory07.Controls.Add(this.buttonMenuCategory07);
            this.panelCategory07.Controls.Add(this.btnCategorySel07);
            this.panelCategory07.Controls.Add(this.btnCategoryDel07);
            this.panelCategory07.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelCategory07.Location = new System.Drawing.Point(123, 305);
            this.panelCategory07.Name = "panelCategory07";
            this.panelCategory07.Size = new System.Drawing.Size(112, 64);
            this.panelCategory07.TabIndex = 6;
            // 
            // buttonMenuCategory07
            // 
            this.buttonMenuCategory07.Location = new System.Drawing.Point(3, 35);
            this.buttonMenuCategory07.Name = "buttonMenuCategory07";
            this.buttonMenuCategory07.Size = new System.Drawing.Size(101, 23);
            this.buttonMenuCategory07.TabIndex = 4;
            this.buttonMenuCategory07.Text = "카테고리";
            this.buttonMenuCategory07.UseVisualStyleBackColor = true;
            this.buttonMenuCategory07.Click += new System.EventHandler(this.buttonMenuCategory_Click);
            // 
            // panelCategory05
            // 
            this.panelCategory05.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panelCategory05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCategory05.Controls.Add(this.buttonMenuCategory05);
            this.panelCategory05.Controls.Add(this.btnCategorySel05);
            this.panelCategory05.Controls.Add(this.btnCategoryDel05);
            this.panelCategory05.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelCategory05.Location = new System.Drawing.Point(123, 127);
            this.panelCategory05.Name = "panelCategory05";
            this.panelCategory05.Size = new System.Drawing.Size(112, 64);
            this.panelCategory05.TabIndex = 4;
            // 
            // buttonMenuCategory05
            // 
            this.buttonMenuCategory05.Location = new System.Drawing.Point(3, 35);
            this.buttonMenuCategory05.Name = "buttonMenuCategory05";
            this.buttonMenuCategory05.Size = new System.Drawing.Size(101, 23);
            this.buttonMenuCategory05.TabIndex = 4;
            this.buttonMenuCategory05.Text = "카테고리";
            this.buttonMenuCategory05.UseVisualStyleBackColor = true;
            this.buttonMenuCategory05.Click += new System.EventHandler(this.buttonMenuCategory_Click);
            // 
            // btnCategorySel05
            // 
            this.btnCategorySel05.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategorySel05.Location = new System.Drawing.Point(29, 3);
            this.btnCategorySel05.Name = "btnCategorySel05";
            this.btnCategorySel05.Size = new System.Drawing.Size(75, 27);
            this.btnCategorySel05.TabIndex = 1;
            this.btnCategorySel05.Text = "이동 >>";
            this.btnCategorySel05.UseVisualStyleBackColor = true;
            this.btnCategorySel05.Click += new System.EventHandler(this.btnCategorySel_Click);
            // 
            // btnCategoryDel05
            // 
            this.btnCategoryDel05.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategoryDel05.Location = new System.Drawing.Point(3, 3);
            this.btnCategoryDel05.Name = "btnCategoryDel05";
            this.btnCategoryDel05.Size = new System.Drawing.Size(27, 27);
            this.btnCategoryDel05.TabIndex = 0;
            this.btnCategoryDel05.Text = "X";
            this.btnCategoryDel05.UseVisualStyleBackColor = true;
            this.btnCategoryDel05.Click += new System.EventHandler(this.btnCategoryDel_Click);
            // 
            // panelCategory01
            // 
            this.panelCategory01.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panelCategory01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCategory01.Controls.Add(this.buttonMenuCategory01);
            this.panelCategory01.Controls.Add(this.btnCategorySel01);
            this.panelCategory01.Controls.Add(this.btnCategoryDel01);
            this.panelCategory01.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelCategory01.Location = new System.Drawing.Point(6, 127);
            this.panelCategory01.Name = "panelCategory01";
            this.panelCategory01.Size = new System.Drawing.Size(112, 64);
            this.panelCategory01.TabIndex = 1;
            // 
            // buttonMenuCategory01
            // 
            this.buttonMenuCategory01.Location = new System.Drawing.Point(3, 35);
            this.buttonMenuCategory01.Name = "buttonMenuCategory01";
            this.buttonMenuCategory01.Size = new System.Drawing.Size(101, 23);
            this.buttonMenuCategory01.TabIndex = 4;
            this.buttonMenuCategory01.Text = "카테고리";
            this.buttonMenuCategory01.UseVisualStyleBackColor = true;
            this.buttonMenuCategory01.Click += new System.EventHandler(this.buttonMenuCategory_Click);
            // 
            // btnCategorySel01
            // 
            this.btnCategorySel01.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategorySel01.Location = new System.Drawing.Point(29, 3);
            this.btnCategorySel01.Name = "btnCategorySel01";
            this.btnCategorySel01.Size = new System.Drawing.Size(75, 27);
            this.btnCategorySel01.TabIndex = 1;
            this.btnCategorySel01.Text = "이동 >>";
            this.btnCategorySel01.UseVisualStyleBackColor = true;
            this.btnCategorySel01.Click += new System.EventHandler(this.btnCategorySel_Click);
            // 
            // btnCategoryDel01
            // 
            this.btnCategoryDel01.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategoryDel01.Location = new System.Drawing.Point(3, 3);
            this.btnCategoryDel01.Name = "btnCategoryDel01";
            this.btnCategoryDel01.Size = new System.Drawing.Size(27, 27);
            this.btnCategoryDel01.TabIndex = 0;
            this.btnCategoryDel01.Text = "X";
            this.btnCategoryDel01.UseVisualStyleBackColor = true;
            this.btnCategoryDel01.Click += new System.EventHandler(this.btnCategoryDel_Click);
            // 
            // panelCategory04
            // 
            this.panelCategory04.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panelCategory04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCategory04.Controls.Add(this.buttonMenuCategory04);
            this.panelCategory04.Controls.Add(this.btnCategorySel04);
            this.panelCategory04.Controls.Add(this.btnCategoryDel04);
            this.panelCategory04.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelCategory04.Location = new System.Drawing.Point(123, 38);
            this.panelCategory04.Name = "panelCategory04";
            this.panelCategory04.Size = new System.Drawing.Size(112, 64);
            this.panelCategory04.TabIndex = 3;
            // 
            // buttonMenuCategory04
            // 
            this.buttonMenuCategory04.Location = new System.Drawing.Point(3, 35);
            this.buttonMenuCategory04.Name = "buttonMenuCategory04";
            this.buttonMenuCategory04.Size = new System.Drawing.Size(101, 23);
            this.buttonMenuCategory04.TabIndex = 4;
            this.buttonMenuCategory04.Text = "카테고리";
            this.buttonMenuCategory04.UseVisualStyleBackColor = true;
            this.buttonMenuCategory04.Click += new System.EventHandler(this.buttonMenuCategory_Click);
            // 
            // btnCategorySel04
            // 
            this.btnCategorySel04.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategorySel04.Location = new System.Drawing.Point(29, 3);
            this.btnCategorySel04.Name = "btnCategorySel04";
            this.btnCategorySel04.Size = new System.Drawing.Size(75, 27);
            this.btnCategorySel04.TabIndex = 1;
            this.btnCategorySel04.Text = "이동 >>";
            this.btnCategorySel04.UseVisualStyleBackColor = true;
            this.btnCategorySel04.Click += new System.EventHandler(this.btnCategorySel_Click);
            // 
            // btnCategoryDel04
            // 
            this.btnCategoryDel04.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategoryDel04.Location = new System.Drawing.Point(3, 3);
            this.btnCategoryDel04.Name = "btnCategoryDel04";
            this.btnCategoryDel04.Size = new System.Drawing.Size(27, 27);
            this.btnCategoryDel04.TabIndex = 0;
            this.btnCategoryDel04.Text = "X";
            this.btnCategoryDel04.UseVisualStyleBackColor = true;
            this.btnCategoryDel04.Click += new System.EventHandler(this.btnCategoryDel_Click);
            // 
            // panelCategory00
            // 
            this.panelCategory00.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panelCategory00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCategory00.Controls.Add(this.buttonMenuCategory00);
            this.panelCategory00.Controls.Add(this.btnCategorySel00);
            this.panelCategory00.Controls.Add(this.btnCategoryDel00);
            this.panelCategory00.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelCategory00.Location = new System.Drawing.Point(6, 38);
            this.panelCategory00.Name = "panelCategory00";
            this.panelCategory00.Size = new System.Drawing.Size(112, 64);
            this.panelCategory00.TabIndex = 0;
            // 
            // buttonMenuCategory00
            // 
            this.buttonMenuCategory00.Location = new System.Drawing.Point(3, 35);
            this.buttonMenuCategory00.Name = "buttonMenuCategory00";
            this.buttonMenuCategory00.Size = new System.Drawing.Size(101, 23);
            this.buttonMenuCategory00.TabIndex = 3;
            this.buttonMenuCategory00.Text = "카테고리";
            this.buttonMenuCategory00.UseVisualStyleBackColor = true;
            this.buttonMenuCategory00.Click += new System.EventHandler(this.buttonMenuCategory_Click);
            // 
            // btnCategorySel00
            // 
            this.btnCategorySel00.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategorySel00.Location = new System.Drawing.Point(29, 3);
            this.btnCategorySel00.Name = "btnCategorySel00";
            this.btnCategorySel00.Size = new System.Drawing.Size(75, 27);
            this.btnCategorySel00.TabIndex = 1;
            this.btnCategorySel00.Text = "이동 >>";
            this.btnCategorySel00.UseVisualStyleBackColor = true;
            this.btnCategorySel00.Click += new System.EventHandler(this.btnCategorySel_Click);
            // 
            // btnCategoryDel00
            // 
            this.btnCategoryDel00.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategoryDel00.Location = new System.Drawing.Point(3, 3);
            this.btnCategoryDel00.Name = "btnCategoryDel00";
            this.btnCategoryDel00.Size = new System.Drawing.Size(27, 27);
            this.btnCategoryDel00.TabIndex = 0;
            this.btnCategoryDel00.Text = "X";
            this.btnCategoryDel00.UseVisualStyleBackColor = true;
            this.btnCategoryDel00.Click += new System.EventHandler(this.btnCategoryDel_Click);
            // 
            // radioButtonCate8
            // 
            this.radioButtonCate8.AutoSize = true;
            this.radioButtonCate8.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioButtonCate8.Location = new System.Drawing.Point(207, 20);
            this.radioButtonCate8.Name = "radioButtonCate8";
            this.radioButtonCate8.Size = new System.Drawing.Size(68, 18);
            this.radioButtonCate8.TabIndex = 2;
            this.radioButtonCate8.Text = "세로 2줄";
            this.radioButtonCate8.UseVisualStyleBackColor = true;
            this.radioButtonCate8.CheckedChanged += new System.EventHandler(this.radioButtonCategory_CheckedChanged);
            // 
            // radioButtonCate4
            // 
            this.radioButtonCate4.AutoSize = true;
            this.radioButtonCate4.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioButtonCate4.Location = new System.Drawing.Point(106, 20);
            this.radioButtonCate4.Name = "radioButtonCate4";
            this.radioButtonCate4.Size = new System.Drawing.Size(68, 18);
            this.radioButtonCate4.TabIndex = 1;
            this.radioButtonCate4.Text = "세로 1줄";
            this.radioButtonCate4.UseVisualStyleBackColor = true;
            this.radioButtonCate4.CheckedChanged += new System.EventHandler(this.radioButtonCategory_CheckedChanged);
            // 
            // radioButtonCateNone
            // 
            this.radioButtonCateNone.AutoSize = true;
            this.radioButtonCateNone.Checked = true;
            this.radioButtonCateNone.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioButtonCateNone.Location = new System.Drawing.Point(20, 20);
            this.radioButtonCateNone.Name = "radioButtonCateNone";
            this.radioButtonCateNone.Size = new System.Drawing.Size(47, 18);
            this.radioButtonCateNone.TabIndex = 0;
            this.radioButtonCateNone.TabStop = true;
            this.radioButtonCateNone.Text = "숨김";
            this.radioButtonCateNone.UseVisualStyleBackColor = true;
            this.radioButtonCateNone.CheckedChanged += new System.EventHandler(this.radioButtonCategory_CheckedChanged);
            // 
            // groupBoxCategoryCnt
            // 
            this.groupBoxCategoryCnt.Controls.Add(this.radioButtonCate8);
            this.groupBoxCategoryCnt.Controls.Add(this.radioButtonCate4);
            this.groupBoxCategoryCnt.Controls.Add(this.radioButtonCateNone);
            this.groupBoxCategoryCnt.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBoxCategoryCnt.Location = new System.Drawing.Point(8, 20);
            this.groupBoxCategoryCnt.Name = "groupBoxCategoryCnt";
            this.groupBoxCategoryCnt.Size = new System.Drawing.Size(282, 45);
            this.groupBoxCategoryCnt.TabIndex = 1;
            this.groupBoxCategoryCnt.TabStop = false;
            this.groupBoxCategoryCnt.Text = "카테고리 표시";
            // 
            // panelMenu04
            // 
            this.panelMenu04.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu04.Controls.Add(this.buttonMenuGoods04);
            this.panelMenu04.Controls.Add(this.btnMenuDel04);
            this.panelMenu04.Controls.Add(this.tbMenuPrice04);
            this.panelMenu04.Controls.Add(this.tbMenuText04);
            this.panelMenu04.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu04.Location = new System.Drawing.Point(129, 20);
            this.panelMenu04.Name = "panelMenu04";
            this.panelMenu04.Size = new System.Drawing.Size(118, 82);
            this.panelMenu04.TabIndex = 4;
            // 
            // buttonMenuGoods04
            // 
            this.buttonMenuGoods04.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods04.Name = "buttonMenuGoods04";
            this.buttonMenuGoods04.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods04.TabIndex = 5;
            this.buttonMenuGoods04.Text = "상품 선택";
            this.buttonMenuGoods04.UseVisualStyleBackColor = true;
            this.buttonMenuGoods04.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // panelMenu08
            // 
            this.panelMenu08.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu08.Controls.Add(this.buttonMenuGoods08);
            this.panelMenu08.Controls.Add(this.btnMenuDel08);
            this.panelMenu08.Controls.Add(this.tbMenuPrice08);
            this.panelMenu08.Controls.Add(this.tbMenuText08);
            this.panelMenu08.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu08.Location = new System.Drawing.Point(249, 20);
            this.panelMenu08.Name = "panelMenu08";
            this.panelMenu08.Size = new System.Drawing.Size(118, 82);
            this.panelMenu08.TabIndex = 8;
            // 
            // buttonMenuGoods08
            // 
            this.buttonMenuGoods08.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods08.Name = "buttonMenuGoods08";
            this.buttonMenuGoods08.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods08.TabIndex = 5;
            this.buttonMenuGoods08.Text = "상품 선택";
            this.buttonMenuGoods08.UseVisualStyleBackColor = true;
            this.buttonMenuGoods08.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // panelMenu00
            // 
            this.panelMenu00.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu00.Controls.Add(this.buttonMenuGoods00);
            this.panelMenu00.Controls.Add(this.btnMenuDel00);
            this.panelMenu00.Controls.Add(this.tbMenuPrice00);
            this.panelMenu00.Controls.Add(this.tbMenuText00);
            this.panelMenu00.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu00.Location = new System.Drawing.Point(9, 20);
            this.panelMenu00.Name = "panelMenu00";
            this.panelMenu00.Size = new System.Drawing.Size(118, 82);
            this.panelMenu00.TabIndex = 0;
            // 
            // buttonMenuGoods00
            // 
            this.buttonMenuGoods00.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods00.Name = "buttonMenuGoods00";
            this.buttonMenuGoods00.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods00.TabIndex = 3;
            this.buttonMenuGoods00.Text = "상품 선택";
            this.buttonMenuGoods00.UseVisualStyleBackColor = true;
            this.buttonMenuGoods00.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // panelMenu14
            // 
            this.panelMenu14.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu14.Controls.Add(this.buttonMenuGoods14);
            this.panelMenu14.Controls.Add(this.btnMenuDel14);
            this.panelMenu14.Controls.Add(this.tbMenuPrice14);
            this.panelMenu14.Controls.Add(this.tbMenuText14);
            this.panelMenu14.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu14.Location = new System.Drawing.Point(369, 196);
            this.panelMenu14.Name = "panelMenu14";
            this.panelMenu14.Size = new System.Drawing.Size(118, 82);
            this.panelMenu14.TabIndex = 14;
            // 
            // buttonMenuGoods14
            // 
            this.buttonMenuGoods14.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods14.Name = "buttonMenuGoods14";
            this.buttonMenuGoods14.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods14.TabIndex = 5;
            this.buttonMenuGoods14.Text = "상품 선택";
            this.buttonMenuGoods14.UseVisualStyleBackColor = true;
            this.buttonMenuGoods14.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // groupBoxMenu
            // 
            this.groupBoxMenu.Controls.Add(this.panelMenu27);
            this.groupBoxMenu.Controls.Add(this.panelMenu23);
            this.groupBoxMenu.Controls.Add(this.panelMenu19);
            this.groupBoxMenu.Controls.Add(this.panelMenu15);
            this.groupBoxMenu.Controls.Add(this.panelMenu11);
            this.groupBoxMenu.Controls.Add(this.panelMenu07);
            this.groupBoxMenu.Controls.Add(this.panelMenu03);
            this.groupBoxMenu.Controls.Add(this.panelMenu26);
            this.groupBoxMenu.Controls.Add(this.panelMenu22);
            this.groupBoxMenu.Controls.Add(this.panelMenu18);
            this.groupBoxMenu.Controls.Add(this.panelMenu14);
            this.groupBoxMenu.Controls.Add(this.panelMenu10);
            this.groupBoxMenu.Controls.Add(this.panelMenu06);
            this.groupBoxMenu.Controls.Add(this.panelMenu02);
            this.groupBoxMenu.Controls.Add(this.panelMenu25);
            this.groupBoxMenu.Controls.Add(this.panelMenu21);
            this.groupBoxMenu.Controls.Add(this.panelMenu17);
            this.groupBoxMenu.Controls.Add(this.panelMenu13);
            this.groupBoxMenu.Controls.Add(this.panelMenu09);
            this.groupBoxMenu.Controls.Add(this.panelMenu05);
            this.groupBoxMenu.Controls.Add(this.panelMenu01);
            this.groupBoxMenu.Controls.Add(this.panelMenu24);
            this.groupBoxMenu.Controls.Add(this.panelMenu20);
            this.groupBoxMenu.Controls.Add(this.panelMenu16);
            this.groupBoxMenu.Controls.Add(this.panelMenu12);
            this.groupBoxMenu.Controls.Add(this.panelMenu08);
            this.groupBoxMenu.Controls.Add(this.panelMenu04);
            this.groupBoxMenu.Controls.Add(this.panelMenu00);
            this.groupBoxMenu.Controls.Add(this.btnPageNext);
            this.groupBoxMenu.Controls.Add(this.btnPagePrev);
            this.groupBoxMenu.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBoxMenu.Location = new System.Drawing.Point(296, 71);
            this.groupBoxMenu.Name = "groupBoxMenu";
            this.groupBoxMenu.Size = new System.Drawing.Size(900, 384);
            this.groupBoxMenu.TabIndex = 7;
            this.groupBoxMenu.TabStop = false;
            this.groupBoxMenu.Text = "메뉴 상품(카테고리)";
            // 
            // panelMenu27
            // 
            this.panelMenu27.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu27.Controls.Add(this.buttonMenuGoods27);
            this.panelMenu27.Controls.Add(this.btnMenuDel27);
            this.panelMenu27.Controls.Add(this.tbMenuPrice27);
            this.panelMenu27.Controls.Add(this.tbMenuText27);
            this.panelMenu27.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu27.Location = new System.Drawing.Point(729, 284);
            this.panelMenu27.Name = "panelMenu27";
            this.panelMenu27.Size = new System.Drawing.Size(118, 82);
            this.panelMenu27.TabIndex = 27;
            // 
            // buttonMenuGoods27
            // 
            this.buttonMenuGoods27.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods27.Name = "buttonMenuGoods27";
            this.buttonMenuGoods27.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods27.TabIndex = 5;
            this.buttonMenuGoods27.Text = "상품 선택";
            this.buttonMenuGoods27.UseVisualStyleBackColor = true;
            this.buttonMenuGoods27.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // btnMenuDel27
            // 
            this.btnMenuDel27.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel27.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel27.Name = "btnMenuDel27";
            this.btnMenuDel27.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel27.TabIndex = 0;
            this.btnMenuDel27.Text = "X";
            this.btnMenuDel27.UseVisualStyleBackColor = true;
            this.btnMenuDel27.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice27
            // 
            this.tbMenuPrice27.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice27.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice27.MaxLength = 9;
            this.tbMenuPrice27.Name = "tbMenuPrice27";
            this.tbMenuPrice27.ReadOnly = true;
            this.tbMenuPrice27.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice27.TabIndex = 2;
            this.tbMenuPrice27.Text = "가격";
            this.tbMenuPrice27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText27
            // 
            this.tbMenuText27.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText27.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText27.Name = "tbMenuText27";
            this.tbMenuText27.ReadOnly = true;
            this.tbMenuText27.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText27.TabIndex = 1;
            this.tbMenuText27.Text = "상품명";
            // 
            // panelMenu23
            // 
            this.panelMenu23.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu23.Controls.Add(this.buttonMenuGoods23);
            this.panelMenu23.Controls.Add(this.btnMenuDel23);
            this.panelMenu23.Controls.Add(this.tbMenuPrice23);
            this.panelMenu23.Controls.Add(this.tbMenuText23);
            this.panelMenu23.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu23.Location = new System.Drawing.Point(609, 284);
            this.panelMenu23.Name = "panelMenu23";
            this.panelMenu23.Size = new System.Drawing.Size(118, 82);
            this.panelMenu23.TabIndex = 23;
            // 
            // buttonMenuGoods23
            // 
            this.buttonMenuGoods23.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods23.Name = "buttonMenuGoods23";
            this.buttonMenuGoods23.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods23.TabIndex = 5;
            this.buttonMenuGoods23.Text = "상품 선택";
            this.buttonMenuGoods23.UseVisualStyleBackColor = true;
            this.buttonMenuGoods23.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // btnMenuDel23
            // 
            this.btnMenuDel23.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel23.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel23.Name = "btnMenuDel23";
            this.btnMenuDel23.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel23.TabIndex = 0;
            this.btnMenuDel23.Text = "X";
            this.btnMenuDel23.UseVisualStyleBackColor = true;
            this.btnMenuDel23.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice23
            // 
            this.tbMenuPrice23.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice23.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice23.MaxLength = 9;
            this.tbMenuPrice23.Name = "tbMenuPrice23";
            this.tbMenuPrice23.ReadOnly = true;
            this.tbMenuPrice23.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice23.TabIndex = 2;
            this.tbMenuPrice23.Text = "가격";
            this.tbMenuPrice23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText23
            // 
            this.tbMenuText23.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText23.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText23.Name = "tbMenuText23";
            this.tbMenuText23.ReadOnly = true;
            this.tbMenuText23.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText23.TabIndex = 1;
            this.tbMenuText23.Text = "상품명";
            // 
            // panelMenu26
            // 
            this.panelMenu26.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu26.Controls.Add(this.buttonMenuGoods26);
            this.panelMenu26.Controls.Add(this.btnMenuDel26);
            this.panelMenu26.Controls.Add(this.tbMenuPrice26);
            this.panelMenu26.Controls.Add(this.tbMenuText26);
            this.panelMenu26.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu26.Location = new System.Drawing.Point(729, 196);
            this.panelMenu26.Name = "panelMenu26";
            this.panelMenu26.Size = new System.Drawing.Size(118, 82);
            this.panelMenu26.TabIndex = 26;
            // 
            // buttonMenuGoods26
            // 
            this.buttonMenuGoods26.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods26.Name = "buttonMenuGoods26";
            this.buttonMenuGoods26.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods26.TabIndex = 5;
            this.buttonMenuGoods26.Text = "상품 선택";
            this.buttonMenuGoods26.UseVisualStyleBackColor = true;
            this.buttonMenuGoods26.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // btnMenuDel26
            // 
            this.btnMenuDel26.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel26.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel26.Name = "btnMenuDel26";
            this.btnMenuDel26.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel26.TabIndex = 0;
            this.btnMenuDel26.Text = "X";
            this.btnMenuDel26.UseVisualStyleBackColor = true;
            this.btnMenuDel26.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice26
            // 
            this.tbMenuPrice26.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice26.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice26.MaxLength = 9;
            this.tbMenuPrice26.Name = "tbMenuPrice26";
            this.tbMenuPrice26.ReadOnly = true;
            this.tbMenuPrice26.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice26.TabIndex = 2;
            this.tbMenuPrice26.Text = "가격";
            this.tbMenuPrice26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText26
            // 
            this.tbMenuText26.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText26.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText26.Name = "tbMenuText26";
            this.tbMenuText26.ReadOnly = true;
            this.tbMenuText26.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText26.TabIndex = 1;
            this.tbMenuText26.Text = "상품명";
            // 
            // panelMenu22
            // 
            this.panelMenu22.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu22.Controls.Add(this.buttonMenuGoods22);
            this.panelMenu22.Controls.Add(this.btnMenuDel22);
            this.panelMenu22.Controls.Add(this.tbMenuPrice22);
            this.panelMenu22.Controls.Add(this.tbMenuText22);
            this.panelMenu22.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu22.Location = new System.Drawing.Point(609, 196);
            this.panelMenu22.Name = "panelMenu22";
            this.panelMenu22.Size = new System.Drawing.Size(118, 82);
            this.panelMenu22.TabIndex = 22;
            // 
            // buttonMenuGoods22
            // 
            this.buttonMenuGoods22.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods22.Name = "buttonMenuGoods22";
            this.buttonMenuGoods22.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods22.TabIndex = 5;
            this.buttonMenuGoods22.Text = "상품 선택";
            this.buttonMenuGoods22.UseVisualStyleBackColor = true;
            this.buttonMenuGoods22.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // btnMenuDel22
            // 
            this.btnMenuDel22.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel22.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel22.Name = "btnMenuDel22";
            this.btnMenuDel22.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel22.TabIndex = 0;
            this.btnMenuDel22.Text = "X";
            this.btnMenuDel22.UseVisualStyleBackColor = true;
            this.btnMenuDel22.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice22
            // 
            this.tbMenuPrice22.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice22.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice22.MaxLength = 9;
            this.tbMenuPrice22.Name = "tbMenuPrice22";
            this.tbMenuPrice22.ReadOnly = true;
            this.tbMenuPrice22.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice22.TabIndex = 2;
            this.tbMenuPrice22.Text = "가격";
            this.tbMenuPrice22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText22
            // 
            this.tbMenuText22.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText22.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText22.Name = "tbMenuText22";
            this.tbMenuText22.ReadOnly = true;
            this.tbMenuText22.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText22.TabIndex = 1;
            this.tbMenuText22.Text = "상품명";
            // 
            // panelMenu10
            // 
            this.panelMenu10.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu10.Controls.Add(this.buttonMenuGoods10);
            this.panelMenu10.Controls.Add(this.btnMenuDel10);
            this.panelMenu10.Controls.Add(this.tbMenuPrice10);
            this.panelMenu10.Controls.Add(this.tbMenuText10);
            this.panelMenu10.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu10.Location = new System.Drawing.Point(249, 196);
            this.panelMenu10.Name = "panelMenu10";
            this.panelMenu10.Size = new System.Drawing.Size(118, 82);
            this.panelMenu10.TabIndex = 10;
            // 
            // buttonMenuGoods10
            // 
            this.buttonMenuGoods10.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods10.Name = "buttonMenuGoods10";
            this.buttonMenuGoods10.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods10.TabIndex = 5;
            this.buttonMenuGoods10.Text = "상품 선택";
            this.buttonMenuGoods10.UseVisualStyleBackColor = true;
            this.buttonMenuGoods10.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // panelMenu06
            // 
            this.panelMenu06.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu06.Controls.Add(this.buttonMenuGoods06);
            this.panelMenu06.Controls.Add(this.btnMenuDel06);
            this.panelMenu06.Controls.Add(this.tbMenuPrice06);
            this.panelMenu06.Controls.Add(this.tbMenuText06);
            this.panelMenu06.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu06.Location = new System.Drawing.Point(129, 196);
            this.panelMenu06.Name = "panelMenu06";
            this.panelMenu06.Size = new System.Drawing.Size(118, 82);
            this.panelMenu06.TabIndex = 6;
            // 
            // buttonMenuGoods06
            // 
            this.buttonMenuGoods06.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods06.Name = "buttonMenuGoods06";
            this.buttonMenuGoods06.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods06.TabIndex = 5;
            this.buttonMenuGoods06.Text = "상품 선택";
            this.buttonMenuGoods06.UseVisualStyleBackColor = true;
            this.buttonMenuGoods06.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // panelMenu02
            // 
            this.panelMenu02.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu02.Controls.Add(this.buttonMenuGoods02);
            this.panelMenu02.Controls.Add(this.btnMenuDel02);
            this.panelMenu02.Controls.Add(this.tbMenuPrice02);
            this.panelMenu02.Controls.Add(this.tbMenuText02);
            this.panelMenu02.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu02.Location = new System.Drawing.Point(9, 196);
            this.panelMenu02.Name = "panelMenu02";
            this.panelMenu02.Size = new System.Drawing.Size(118, 82);
            this.panelMenu02.TabIndex = 2;
            // 
            // buttonMenuGoods02
            // 
            this.buttonMenuGoods02.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods02.Name = "buttonMenuGoods02";
            this.buttonMenuGoods02.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods02.TabIndex = 4;
            this.buttonMenuGoods02.Text = "상품 선택";
            this.buttonMenuGoods02.UseVisualStyleBackColor = true;
            this.buttonMenuGoods02.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // panelMenu25
            // 
            this.panelMenu25.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu25.Controls.Add(this.buttonMenuGoods25);
            this.panelMenu25.Controls.Add(this.btnMenuDel25);
            this.panelMenu25.Controls.Add(this.tbMenuPrice25);
            this.panelMenu25.Controls.Add(this.tbMenuText25);
            this.panelMenu25.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu25.Location = new System.Drawing.Point(729, 108);
            this.panelMenu25.Name = "panelMenu25";
            this.panelMenu25.Size = new System.Drawing.Size(118, 82);
            this.panelMenu25.TabIndex = 25;
            // 
            // buttonMenuGoods25
            // 
            this.buttonMenuGoods25.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods25.Name = "buttonMenuGoods25";
            this.buttonMenuGoods25.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods25.TabIndex = 5;
            this.buttonMenuGoods25.Text = "상품 선택";
            this.buttonMenuGoods25.UseVisualStyleBackColor = true;
            this.buttonMenuGoods25.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // btnMenuDel25
            // 
            this.btnMenuDel25.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel25.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel25.Name = "btnMenuDel25";
            this.btnMenuDel25.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel25.TabIndex = 0;
            this.btnMenuDel25.Text = "X";
            this.btnMenuDel25.UseVisualStyleBackColor = true;
            this.btnMenuDel25.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice25
            // 
            this.tbMenuPrice25.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice25.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice25.MaxLength = 9;
            this.tbMenuPrice25.Name = "tbMenuPrice25";
            this.tbMenuPrice25.ReadOnly = true;
            this.tbMenuPrice25.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice25.TabIndex = 2;
            this.tbMenuPrice25.Text = "가격";
            this.tbMenuPrice25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText25
            // 
            this.tbMenuText25.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText25.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText25.Name = "tbMenuText25";
            this.tbMenuText25.ReadOnly = true;
            this.tbMenuText25.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText25.TabIndex = 1;
            this.tbMenuText25.Text = "상품명";
            // 
            // panelMenu21
            // 
            this.panelMenu21.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu21.Controls.Add(this.buttonMenuGoods21);
            this.panelMenu21.Controls.Add(this.btnMenuDel21);
            this.panelMenu21.Controls.Add(this.tbMenuPrice21);
            this.panelMenu21.Controls.Add(this.tbMenuText21);
            this.panelMenu21.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu21.Location = new System.Drawing.Point(609, 108);
            this.panelMenu21.Name = "panelMenu21";
            this.panelMenu21.Size = new System.Drawing.Size(118, 82);
            this.panelMenu21.TabIndex = 21;
            // 
            // buttonMenuGoods21
            // 
            this.buttonMenuGoods21.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods21.Name = "buttonMenuGoods21";
            this.buttonMenuGoods21.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods21.TabIndex = 5;
            this.buttonMenuGoods21.Text = "상품 선택";
            this.buttonMenuGoods21.UseVisualStyleBackColor = true;
            this.buttonMenuGoods21.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // btnMenuDel21
            // 
            this.btnMenuDel21.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel21.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel21.Name = "btnMenuDel21";
            this.btnMenuDel21.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel21.TabIndex = 0;
            this.btnMenuDel21.Text = "X";
            this.btnMenuDel21.UseVisualStyleBackColor = true;
            this.btnMenuDel21.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice21
            // 
            this.tbMenuPrice21.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice21.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice21.MaxLength = 9;
            this.tbMenuPrice21.Name = "tbMenuPrice21";
            this.tbMenuPrice21.ReadOnly = true;
            this.tbMenuPrice21.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice21.TabIndex = 2;
            this.tbMenuPrice21.Text = "가격";
            this.tbMenuPrice21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText21
            // 
            this.tbMenuText21.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText21.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText21.Name = "tbMenuText21";
            this.tbMenuText21.ReadOnly = true;
            this.tbMenuText21.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText21.TabIndex = 1;
            this.tbMenuText21.Text = "상품명";
            // 
            // panelMenu17
            // 
            this.panelMenu17.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu17.Controls.Add(this.buttonMenuGoods17);
            this.panelMenu17.Controls.Add(this.btnMenuDel17);
            this.panelMenu17.Controls.Add(this.tbMenuPrice17);
            this.panelMenu17.Controls.Add(this.tbMenuText17);
            this.panelMenu17.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu17.Location = new System.Drawing.Point(489, 108);
            this.panelMenu17.Name = "panelMenu17";
            this.panelMenu17.Size = new System.Drawing.Size(118, 82);
            this.panelMenu17.TabIndex = 17;
            // 
            // buttonMenuGoods17
            // 
            this.buttonMenuGoods17.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods17.Name = "buttonMenuGoods17";
            this.buttonMenuGoods17.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods17.TabIndex = 5;
            this.buttonMenuGoods17.Text = "상품 선택";
            this.buttonMenuGoods17.UseVisualStyleBackColor = true;
            this.buttonMenuGoods17.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // panelMenu13
            // 
            this.panelMenu13.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu13.Controls.Add(this.buttonMenuGoods13);
            this.panelMenu13.Controls.Add(this.btnMenuDel13);
            this.panelMenu13.Controls.Add(this.tbMenuPrice13);
            this.panelMenu13.Controls.Add(this.tbMenuText13);
            this.panelMenu13.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu13.Location = new System.Drawing.Point(369, 108);
            this.panelMenu13.Name = "panelMenu13";
            this.panelMenu13.Size = new System.Drawing.Size(118, 82);
            this.panelMenu13.TabIndex = 13;
            // 
            // buttonMenuGoods13
            // 
            this.buttonMenuGoods13.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods13.Name = "buttonMenuGoods13";
            this.buttonMenuGoods13.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods13.TabIndex = 5;
            this.buttonMenuGoods13.Text = "상품 선택";
            this.buttonMenuGoods13.UseVisualStyleBackColor = true;
            this.buttonMenuGoods13.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // panelMenu09
            // 
            this.panelMenu09.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu09.Controls.Add(this.buttonMenuGoods09);
            this.panelMenu09.Controls.Add(this.btnMenuDel09);
            this.panelMenu09.Controls.Add(this.tbMenuPrice09);
            this.panelMenu09.Controls.Add(this.tbMenuText09);
            this.panelMenu09.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu09.Location = new System.Drawing.Point(249, 108);
            this.panelMenu09.Name = "panelMenu09";
            this.panelMenu09.Size = new System.Drawing.Size(118, 82);
            this.panelMenu09.TabIndex = 9;
            // 
            // buttonMenuGoods09
            // 
            this.buttonMenuGoods09.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods09.Name = "buttonMenuGoods09";
            this.buttonMenuGoods09.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods09.TabIndex = 5;
            this.buttonMenuGoods09.Text = "상품 선택";
            this.buttonMenuGoods09.UseVisualStyleBackColor = true;
            this.buttonMenuGoods09.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // panelMenu24
            // 
            this.panelMenu24.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu24.Controls.Add(this.buttonMenuGoods24);
            this.panelMenu24.Controls.Add(this.btnMenuDel24);
            this.panelMenu24.Controls.Add(this.tbMenuPrice24);
            this.panelMenu24.Controls.Add(this.tbMenuText24);
            this.panelMenu24.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu24.Location = new System.Drawing.Point(729, 20);
            this.panelMenu24.Name = "panelMenu24";
            this.panelMenu24.Size = new System.Drawing.Size(118, 82);
            this.panelMenu24.TabIndex = 24;
            // 
            // buttonMenuGoods24
            // 
            this.buttonMenuGoods24.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods24.Name = "buttonMenuGoods24";
            this.buttonMenuGoods24.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods24.TabIndex = 5;
            this.buttonMenuGoods24.Text = "상품 선택";
            this.buttonMenuGoods24.UseVisualStyleBackColor = true;
            this.buttonMenuGoods24.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // btnMenuDel24
            // 
            this.btnMenuDel24.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel24.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel24.Name = "btnMenuDel24";
            this.btnMenuDel24.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel24.TabIndex = 0;
            this.btnMenuDel24.Text = "X";
            this.btnMenuDel24.UseVisualStyleBackColor = true;
            this.btnMenuDel24.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice24
            // 
            this.tbMenuPrice24.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice24.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice24.MaxLength = 9;
            this.tbMenuPrice24.Name = "tbMenuPrice24";
            this.tbMenuPrice24.ReadOnly = true;
            this.tbMenuPrice24.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice24.TabIndex = 2;
            this.tbMenuPrice24.Text = "가격";
            this.tbMenuPrice24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText24
            // 
            this.tbMenuText24.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText24.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText24.Name = "tbMenuText24";
            this.tbMenuText24.ReadOnly = true;
            this.tbMenuText24.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText24.TabIndex = 1;
            this.tbMenuText24.Text = "상품명";
            // 
            // panelMenu20
            // 
            this.panelMenu20.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu20.Controls.Add(this.buttonMenuGoods20);
            this.panelMenu20.Controls.Add(this.btnMenuDel20);
            this.panelMenu20.Controls.Add(this.tbMenuPrice20);
            this.panelMenu20.Controls.Add(this.tbMenuText20);
            this.panelMenu20.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu20.Location = new System.Drawing.Point(609, 20);
            this.panelMenu20.Name = "panelMenu20";
            this.panelMenu20.Size = new System.Drawing.Size(118, 82);
            this.panelMenu20.TabIndex = 20;
            // 
            // buttonMenuGoods20
            // 
            this.buttonMenuGoods20.Location = new System.Drawing.Point(37, 3);
            this.buttonMenuGoods20.Name = "buttonMenuGoods20";
            this.buttonMenuGoods20.Size = new System.Drawing.Size(76, 23);
            this.buttonMenuGoods20.TabIndex = 5;
            this.buttonMenuGoods20.Text = "상품 선택";
            this.buttonMenuGoods20.UseVisualStyleBackColor = true;
            this.buttonMenuGoods20.Click += new System.EventHandler(this.buttonMenuGoods_Click);
            // 
            // btnMenuDel20
            // 
            this.btnMenuDel20.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel20.Location = new System.Drawing.Point(3, 3);
            this.btnMenuDel20.Name = "btnMenuDel20";
            this.btnMenuDel20.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel20.TabIndex = 0;
            this.btnMenuDel20.Text = "X";
            this.btnMenuDel20.UseVisualStyleBackColor = true;
            this.btnMenuDel20.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice20
            // 
            this.tbMenuPrice20.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice20.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice20.MaxLength = 9;
            this.tbMenuPrice20.Name = "tbMenuPrice20";
            this.tbMenuPrice20.ReadOnly = true;
            this.tbMenuPrice20.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice20.TabIndex = 2;
            this.tbMenuPrice20.Text = "가격";
            this.tbMenuPrice20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMenuText20
            // 
            this.tbMenuText20.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText20.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText20.Name = "tbMenuText20";
            this.tbMenuText20.ReadOnly = true;
            this.tbMenuText20.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText20.TabIndex = 1;
            this.tbMenuText20.Text = "상품명";
            // 
            // buttonUpdateFromPosGoods
            // 
            this.buttonUpdateFromPosGoods.Location = new System.Drawing.Point(503, 20);
            this.buttonUpdateFromPosGoods.Name = "buttonUpdateFromPosGoods";
            this.buttonUpdateFromPosGoods.Size = new System.Drawing.Size(156, 50);
            this.buttonUpdateFromPosGoods.TabIndex = 10;
            this.buttonUpdateFromPosGoods.Text = "POS 상품으로 업데이트";
            this.buttonUpdateFromPosGoods.UseVisualStyleBackColor = true;
            this.buttonUpdateFromPosGoods.Click += new System.EventHandler(this.buttonUpdateFromPosGoods_Click);
            // 
            // buttonGoodsCategoryManage
            // 
            this.buttonGoodsCategoryManage.Location = new System.Drawing.Point(824, 20);
            this.buttonGoodsCategoryManage.Name = "buttonGoodsCategoryManage";
            this.buttonGoodsCategoryManage.Size = new System.Drawing.Size(131, 50);
            this.buttonGoodsCategoryManage.TabIndex = 11;
            this.buttonGoodsCategoryManage.Text = "상품 카테고리 관리";
            this.buttonGoodsCategoryManage.UseVisualStyleBackColor = true;
            this.buttonGoodsCategoryManage.Visible = false;
            this.buttonGoodsCategoryManage.Click += new System.EventHandler(this.buttonGoodsCategoryManage_Click);
            // 
            // buttonGoodsManage
            // 
            this.buttonGoodsManage.Location = new System.Drawing.Point(8, 20);
            this.buttonGoodsManage.Name = "buttonGoodsManage";
            this.buttonGoodsManage.Size = new System.Drawing.Size(121, 50);
            this.buttonGoodsManage.TabIndex = 12;
            this.buttonGoodsManage.Text = "상품 관리";
            this.buttonGoodsManage.UseVisualStyleBackColor = true;
            this.buttonGoodsManage.Click += new System.EventHandler(this.buttonGoodsManage_Click);
            // 
            // buttonMenuGoodsClear
            // 
            this.buttonMenuGoodsClear.Location = new System.Drawing.Point(837, 461);
            this.buttonMenuGoodsClear.Name = "buttonMenuGoodsClear";
            this.buttonMenuGoodsClear.Size = new System.Drawing.Size(129, 50);
            this.buttonMenuGoodsClear.TabIndex = 13;
            this.buttonMenuGoodsClear.Text = "선택된 카테고리\r\n메뉴 상품 모두 지우기";
            this.buttonMenuGoodsClear.UseVisualStyleBackColor = true;
            this.buttonMenuGoodsClear.Click += new System.EventHandler(this.buttonMenuGoodsClear_Click);
            // 
            // buttonApplyOrderScreen
            // 
            this.buttonApplyOrderScreen.Location = new System.Drawing.Point(296, 15);
            this.buttonApplyOrderScreen.Name = "buttonApplyOrderScreen";
            this.buttonApplyOrderScreen.Size = new System.Drawing.Size(121, 50);
            this.buttonApplyOrderScreen.TabIndex = 14;
            this.buttonApplyOrderScreen.Text = "주문화면에 적용";
            this.buttonApplyOrderScreen.UseVisualStyleBackColor = true;
            this.buttonApplyOrderScreen.Click += new System.EventHandler(this.buttonApplyOrderScreen_Click);
            // 
            // buttonDisplayMenuAutoArrange
            // 
            this.buttonDisplayMenuAutoArrange.Location = new System.Drawing.Point(376, 20);
            this.buttonDisplayMenuAutoArrange.Name = "buttonDisplayMenuAutoArrange";
            this.buttonDisplayMenuAutoArrange.Size = new System.Drawing.Size(121, 50);
            this.buttonDisplayMenuAutoArrange.TabIndex = 15;
            this.buttonDisplayMenuAutoArrange.Text = "주문 메뉴 자동 배치";
            this.buttonDisplayMenuAutoArrange.UseVisualStyleBackColor = true;
            this.buttonDisplayMenuAutoArrange.Click += new System.EventHandler(this.buttonDisplayMenuAutoArrange_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(135, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 24);
            this.label1.TabIndex = 16;
            this.label1.Text = "카테고리 :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(173, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 24);
            this.label4.TabIndex = 17;
            this.label4.Text = "상품 :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelGoodsCategoryCount
            // 
            this.labelGoodsCategoryCount.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelGoodsCategoryCount.Location = new System.Drawing.Point(238, 20);
            this.labelGoodsCategoryCount.Name = "labelGoodsCategoryCount";
            this.labelGoodsCategoryCount.Size = new System.Drawing.Size(97, 24);
            this.labelGoodsCategoryCount.TabIndex = 18;
            this.labelGoodsCategoryCount.Text = "0개";
            this.labelGoodsCategoryCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelGoodsCount
            // 
            this.labelGoodsCount.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelGoodsCount.Location = new System.Drawing.Point(238, 46);
            this.labelGoodsCount.Name = "labelGoodsCount";
            this.labelGoodsCount.Size = new System.Drawing.Size(97, 24);
            this.labelGoodsCount.TabIndex = 19;
            this.labelGoodsCount.Text = "0개";
            this.labelGoodsCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxGoodsManage
            // 
            this.groupBoxGoodsManage.Controls.Add(this.buttonGoodsManage);
            this.groupBoxGoodsManage.Controls.Add(this.labelGoodsCount);
            this.groupBoxGoodsManage.Controls.Add(this.buttonGoodsCategoryManage);
            this.groupBoxGoodsManage.Controls.Add(this.labelGoodsCategoryCount);
            this.groupBoxGoodsManage.Controls.Add(this.buttonDisplayMenuAutoArrange);
            this.groupBoxGoodsManage.Controls.Add(this.label4);
            this.groupBoxGoodsManage.Controls.Add(this.label1);
            this.groupBoxGoodsManage.Controls.Add(this.buttonUpdateFromPosGoods);
            this.groupBoxGoodsManage.Location = new System.Drawing.Point(4, 4);
            this.groupBoxGoodsManage.Name = "groupBoxGoodsManage";
            this.groupBoxGoodsManage.Size = new System.Drawing.Size(988, 80);
            this.groupBoxGoodsManage.TabIndex = 20;
            this.groupBoxGoodsManage.TabStop = false;
            this.groupBoxGoodsManage.Text = "상품 - 판매하는 상품을 등록/수정/삭제 합니다.";
            // 
            // groupBoxOrderDisplayMenu
            // 
            this.groupBoxOrderDisplayMenu.Controls.Add(this.label5);
            this.groupBoxOrderDisplayMenu.Controls.Add(this.groupBoxCategoryCnt);
            this.groupBoxOrderDisplayMenu.Controls.Add(this.label3);
            this.groupBoxOrderDisplayMenu.Controls.Add(this.buttonApplyOrderScreen);
            this.groupBoxOrderDisplayMenu.Controls.Add(this.labelPage);
            this.groupBoxOrderDisplayMenu.Controls.Add(this.buttonMenuGoodsClear);
            this.groupBoxOrderDisplayMenu.Controls.Add(this.groupBoxCategory);
            this.groupBoxOrderDisplayMenu.Controls.Add(this.groupBoxMenu);
            this.groupBoxOrderDisplayMenu.Location = new System.Drawing.Point(4, 90);
            this.groupBoxOrderDisplayMenu.Name = "groupBoxOrderDisplayMenu";
            this.groupBoxOrderDisplayMenu.Size = new System.Drawing.Size(988, 522);
            this.groupBoxOrderDisplayMenu.TabIndex = 21;
            this.groupBoxOrderDisplayMenu.TabStop = false;
            this.groupBoxOrderDisplayMenu.Text = "주문메뉴 - 주문화면에 사용할 메뉴를 구성합니다.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(422, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(264, 28);
            this.label5.TabIndex = 15;
            this.label5.Text = "수정한 주문메뉴가 주문화면에 적용이 되지 않는다면\r\n \"주문화면에 적용\" 버튼을 선택 하십시오.\r\n";
            // 
            // FormManagerV2Goods
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1209, 615);
            this.Controls.Add(this.groupBoxOrderDisplayMenu);
            this.Controls.Add(this.groupBoxGoodsManage);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormManagerV2Goods";
            this.Text = "상품관리";
            this.Load += new System.EventHandler(this.FormManagerGoods3_Load);
            this.panelMenu15.ResumeLayout(false);
            this.panelMenu15.PerformLayout();
            this.panelMenu11.ResumeLayout(false);
            this.panelMenu11.PerformLayout();
            this.panelMenu19.ResumeLayout(false);
            this.panelMenu19.PerformLayout();
            this.panelMenu03.ResumeLayout(false);
            this.panelMenu03.PerformLayout();
            this.panelMenu07.ResumeLayout(false);
            this.panelMenu07.PerformLayout();
            this.panelMenu18.ResumeLayout(false);
            this.panelMenu18.PerformLayout();
            this.panelMenu05.ResumeLayout(false);
            this.panelMenu05.PerformLayout();
            this.panelCategory02.ResumeLayout(false);
            this.panelMenu01.ResumeLayout(false);
            this.panelMenu01.PerformLayout();
            this.panelCategory06.ResumeLayout(false);
            this.panelMenu16.ResumeLayout(false);
            this.panelMenu16.PerformLayout();
            this.panelCategory03.ResumeLayout(false);
            this.panelMenu12.ResumeLayout(false);
            this.panelMenu12.PerformLayout();
            this.groupBoxCategory.ResumeLayout(false);
            this.groupBoxCategory.PerformLayout();
            this.panelCategory07.ResumeLayout(false);
            this.panelCategory05.ResumeLayout(false);
            this.panelCategory01.ResumeLayout(false);
            this.panelCategory04.ResumeLayout(false);
            this.panelCategory00.ResumeLayout(false);
            this.groupBoxCategoryCnt.ResumeLayout(false);
            this.groupBoxCategoryCnt.PerformLayout();
            this.panelMenu04.ResumeLayout(false);
            this.panelMenu04.PerformLayout();
            this.panelMenu08.ResumeLayout(false);
            this.panelMenu08.PerformLayout();
            this.panelMenu00.ResumeLayout(false);
            this.panelMenu00.PerformLayout();
            this.panelMenu14.ResumeLayout(false);
            this.panelMenu14.PerformLayout();
            this.groupBoxMenu.ResumeLayout(false);
            this.panelMenu27.ResumeLayout(false);
            this.panelMenu27.PerformLayout();
            this.panelMenu23.ResumeLayout(false);
            this.panelMenu23.PerformLayout();
            this.panelMenu26.ResumeLayout(false);
            this.panelMenu26.PerformLayout();
            this.panelMenu22.ResumeLayout(false);
            this.panelMenu22.PerformLayout();
            this.panelMenu10.ResumeLayout(false);
            this.panelMenu10.PerformLayout();
            this.panelMenu06.ResumeLayout(false);
            this.panelMenu06.PerformLayout();
            this.panelMenu02.ResumeLayout(false);
            this.panelMenu02.PerformLayout();
            this.panelMenu25.ResumeLayout(false);
            this.panelMenu25.PerformLayout();
            this.panelMenu21.ResumeLayout(false);
            this.panelMenu21.PerformLayout();
            this.panelMenu17.ResumeLayout(false);
            this.panelMenu17.PerformLayout();
            this.panelMenu13.ResumeLayout(false);
            this.panelMenu13.PerformLayout();
            this.panelMenu09.ResumeLayout(false);
            this.panelMenu09.PerformLayout();
            this.panelMenu24.ResumeLayout(false);
            this.panelMenu24.PerformLayout();
            this.panelMenu20.ResumeLayout(false);
            this.panelMenu20.PerformLayout();
            this.groupBoxGoodsManage.ResumeLayout(false);
            this.groupBoxGoodsManage.PerformLayout();
            this.groupBoxOrderDisplayMenu.ResumeLayout(false);
            this.groupBoxOrderDisplayMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
