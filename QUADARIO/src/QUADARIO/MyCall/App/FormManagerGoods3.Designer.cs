namespace QUADARIO.MyCall.App
{
    partial class FormManagerGoods3
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnMenuDel18 = new System.Windows.Forms.Button();
            this.btnMenuDel03 = new System.Windows.Forms.Button();
            this.tbMenuPrice03 = new System.Windows.Forms.TextBox();
            this.btnMenuDel07 = new System.Windows.Forms.Button();
            this.tbMenuPrice07 = new System.Windows.Forms.TextBox();
            this.btnMenuDel11 = new System.Windows.Forms.Button();
            this.tbMenuPrice11 = new System.Windows.Forms.TextBox();
            this.btnMenuDel15 = new System.Windows.Forms.Button();
            this.tbMenuPrice18 = new System.Windows.Forms.TextBox();
            this.tbMenuPrice15 = new System.Windows.Forms.TextBox();
            this.tbMenuPrice19 = new System.Windows.Forms.TextBox();
            this.panelMenu16 = new System.Windows.Forms.Panel();
            this.btnMenuDel16 = new System.Windows.Forms.Button();
            this.tbMenuPrice16 = new System.Windows.Forms.TextBox();
            this.btnMenuDel19 = new System.Windows.Forms.Button();
            this.labelPage = new System.Windows.Forms.Label();
            this.panelMenu12 = new System.Windows.Forms.Panel();
            this.btnMenuDel12 = new System.Windows.Forms.Button();
            this.tbMenuPrice12 = new System.Windows.Forms.TextBox();
            this.btnMenuDel04 = new System.Windows.Forms.Button();
            this.tbMenuPrice04 = new System.Windows.Forms.TextBox();
            this.panelMenu20 = new System.Windows.Forms.Panel();
            this.btnMenuDel20 = new System.Windows.Forms.Button();
            this.tbMenuPrice20 = new System.Windows.Forms.TextBox();
            this.panelMenu04 = new System.Windows.Forms.Panel();
            this.btnMenuDel14 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnMenuDel01 = new System.Windows.Forms.Button();
            this.tbMenuPrice01 = new System.Windows.Forms.TextBox();
            this.btnMenuDel05 = new System.Windows.Forms.Button();
            this.tbMenuPrice05 = new System.Windows.Forms.TextBox();
            this.btnMenuDel09 = new System.Windows.Forms.Button();
            this.tbMenuPrice09 = new System.Windows.Forms.TextBox();
            this.btnMenuDel17 = new System.Windows.Forms.Button();
            this.tbMenuPrice17 = new System.Windows.Forms.TextBox();
            this.tbMenuPrice13 = new System.Windows.Forms.TextBox();
            this.panelMenu08 = new System.Windows.Forms.Panel();
            this.btnMenuDel08 = new System.Windows.Forms.Button();
            this.tbMenuPrice08 = new System.Windows.Forms.TextBox();
            this.btnMenuDel02 = new System.Windows.Forms.Button();
            this.tbMenuPrice02 = new System.Windows.Forms.TextBox();
            this.btnMenuDel06 = new System.Windows.Forms.Button();
            this.tbMenuPrice06 = new System.Windows.Forms.TextBox();
            this.btnMenuDel10 = new System.Windows.Forms.Button();
            this.tbMenuPrice10 = new System.Windows.Forms.TextBox();
            this.btnMenuDel13 = new System.Windows.Forms.Button();
            this.tbMenuPrice14 = new System.Windows.Forms.TextBox();
            this.panelMenu19 = new System.Windows.Forms.Panel();
            this.btnCategorySel03 = new System.Windows.Forms.Button();
            this.panelMenu06 = new System.Windows.Forms.Panel();
            this.panelCategory03 = new System.Windows.Forms.Panel();
            this.btnCategoryDel03 = new System.Windows.Forms.Button();
            this.btnCategoryDel07 = new System.Windows.Forms.Button();
            this.panelMenu02 = new System.Windows.Forms.Panel();
            this.btnCategorySel07 = new System.Windows.Forms.Button();
            this.panelCategory07 = new System.Windows.Forms.Panel();
            this.panelMenu17 = new System.Windows.Forms.Panel();
            this.btnCategorySel04 = new System.Windows.Forms.Button();
            this.btnCategoryDel04 = new System.Windows.Forms.Button();
            this.panelCategory04 = new System.Windows.Forms.Panel();
            this.panelMenu13 = new System.Windows.Forms.Panel();
            this.btnCategorySel08 = new System.Windows.Forms.Button();
            this.btnCategoryDel08 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPageNext = new System.Windows.Forms.Button();
            this.btnPagePrev = new System.Windows.Forms.Button();
            this.groupBoxCategory = new System.Windows.Forms.GroupBox();
            this.btnCatPageNext = new System.Windows.Forms.Button();
            this.btnCatPagePrev = new System.Windows.Forms.Button();
            this.labelCatPage = new System.Windows.Forms.Label();
            this.panelCategory08 = new System.Windows.Forms.Panel();
            this.panelCategory06 = new System.Windows.Forms.Panel();
            this.btnCategorySel06 = new System.Windows.Forms.Button();
            this.btnCategoryDel06 = new System.Windows.Forms.Button();
            this.panelCategory02 = new System.Windows.Forms.Panel();
            this.btnCategorySel02 = new System.Windows.Forms.Button();
            this.btnCategoryDel02 = new System.Windows.Forms.Button();
            this.panelCategory05 = new System.Windows.Forms.Panel();
            this.btnCategorySel05 = new System.Windows.Forms.Button();
            this.btnCategoryDel05 = new System.Windows.Forms.Button();
            this.panelCategory01 = new System.Windows.Forms.Panel();
            this.btnCategorySel01 = new System.Windows.Forms.Button();
            this.btnCategoryDel01 = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.radioButtonCate8 = new System.Windows.Forms.RadioButton();
            this.btnApply = new System.Windows.Forms.Button();
            this.m_lblTopTitle = new System.Windows.Forms.Label();
            this.radioButtonCate4 = new System.Windows.Forms.RadioButton();
            this.radioButtonCateNone = new System.Windows.Forms.RadioButton();
            this.groupBoxCategoryCnt = new System.Windows.Forms.GroupBox();
            this.panelMenu05 = new System.Windows.Forms.Panel();
            this.panelMenu09 = new System.Windows.Forms.Panel();
            this.panelMenu01 = new System.Windows.Forms.Panel();
            this.panelMenu15 = new System.Windows.Forms.Panel();
            this.groupBoxMenu = new System.Windows.Forms.GroupBox();
            this.panelMenu28 = new System.Windows.Forms.Panel();
            this.btnMenuDel28 = new System.Windows.Forms.Button();
            this.tbMenuPrice28 = new System.Windows.Forms.TextBox();
            this.panelMenu24 = new System.Windows.Forms.Panel();
            this.btnMenuDel24 = new System.Windows.Forms.Button();
            this.tbMenuPrice24 = new System.Windows.Forms.TextBox();
            this.panelMenu27 = new System.Windows.Forms.Panel();
            this.btnMenuDel27 = new System.Windows.Forms.Button();
            this.tbMenuPrice27 = new System.Windows.Forms.TextBox();
            this.panelMenu23 = new System.Windows.Forms.Panel();
            this.btnMenuDel23 = new System.Windows.Forms.Button();
            this.tbMenuPrice23 = new System.Windows.Forms.TextBox();
            this.panelMenu11 = new System.Windows.Forms.Panel();
            this.panelMenu07 = new System.Windows.Forms.Panel();
            this.panelMenu03 = new System.Windows.Forms.Panel();
            this.panelMenu26 = new System.Windows.Forms.Panel();
            this.btnMenuDel26 = new System.Windows.Forms.Button();
            this.tbMenuPrice26 = new System.Windows.Forms.TextBox();
            this.panelMenu22 = new System.Windows.Forms.Panel();
            this.btnMenuDel22 = new System.Windows.Forms.Button();
            this.tbMenuPrice22 = new System.Windows.Forms.TextBox();
            this.panelMenu18 = new System.Windows.Forms.Panel();
            this.panelMenu14 = new System.Windows.Forms.Panel();
            this.panelMenu10 = new System.Windows.Forms.Panel();
            this.panelMenu25 = new System.Windows.Forms.Panel();
            this.btnMenuDel25 = new System.Windows.Forms.Button();
            this.tbMenuPrice25 = new System.Windows.Forms.TextBox();
            this.panelMenu21 = new System.Windows.Forms.Panel();
            this.btnMenuDel21 = new System.Windows.Forms.Button();
            this.tbMenuPrice21 = new System.Windows.Forms.TextBox();
            this.m_btnGoodsPropMgr = new System.Windows.Forms.Button();
            this.buttonUpdateFromPosGoods = new System.Windows.Forms.Button();
            this.buttonGoodsUpgrade = new System.Windows.Forms.Button();
            this.tbMenuText28 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText24 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText20 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText16 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText12 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText08 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText04 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText27 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText23 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText19 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText15 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText11 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText07 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText03 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText26 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText22 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText18 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText14 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText10 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText06 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText02 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText25 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText21 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText17 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText13 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText09 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText05 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbMenuText01 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbCategory08 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbCategory04 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbCategory07 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbCategory03 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbCategory06 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbCategory02 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbCategory05 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.tbCategory01 = new QUADARIO.MyCall.App.GUIControl.TRTextBox();
            this.panelMenu16.SuspendLayout();
            this.panelMenu12.SuspendLayout();
            this.panelMenu20.SuspendLayout();
            this.panelMenu04.SuspendLayout();
            this.panelMenu08.SuspendLayout();
            this.panelMenu19.SuspendLayout();
            this.panelMenu06.SuspendLayout();
            this.panelCategory03.SuspendLayout();
            this.panelMenu02.SuspendLayout();
            this.panelCategory07.SuspendLayout();
            this.panelMenu17.SuspendLayout();
            this.panelCategory04.SuspendLayout();
            this.panelMenu13.SuspendLayout();
            this.groupBoxCategory.SuspendLayout();
            this.panelCategory08.SuspendLayout();
            this.panelCategory06.SuspendLayout();
            this.panelCategory02.SuspendLayout();
            this.panelCategory05.SuspendLayout();
            this.panelCategory01.SuspendLayout();
            this.groupBoxCategoryCnt.SuspendLayout();
            this.panelMenu05.SuspendLayout();
            this.panelMenu09.SuspendLayout();
            this.panelMenu01.SuspendLayout();
            this.panelMenu15.SuspendLayout();
            this.groupBoxMenu.SuspendLayout();
            this.panelMenu28.SuspendLayout();
            this.panelMenu24.SuspendLayout();
            this.panelMenu27.SuspendLayout();
            this.panelMenu23.SuspendLayout();
            this.panelMenu11.SuspendLayout();
            this.panelMenu07.SuspendLayout();
            this.panelMenu03.SuspendLayout();
            this.panelMenu26.SuspendLayout();
            this.panelMenu22.SuspendLayout();
            this.panelMenu18.SuspendLayout();
            this.panelMenu14.SuspendLayout();
            this.panelMenu10.SuspendLayout();
            this.panelMenu25.SuspendLayout();
            this.panelMenu21.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnMenuDel18
            // 
            this.btnMenuDel18.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel18.Location = new System.Drawing.Point(73, 3);
            this.btnMenuDel18.Name = "btnMenuDel18";
            this.btnMenuDel18.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel18.TabIndex = 0;
            this.btnMenuDel18.Text = "X";
            this.btnMenuDel18.UseVisualStyleBackColor = true;
            this.btnMenuDel18.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // btnMenuDel03
            // 
            this.btnMenuDel03.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel03.Location = new System.Drawing.Point(75, 3);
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
            this.tbMenuPrice03.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice03.TabIndex = 2;
            this.tbMenuPrice03.Text = STR_PRICE;
            this.tbMenuPrice03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice03.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice03.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // btnMenuDel07
            // 
            this.btnMenuDel07.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel07.Location = new System.Drawing.Point(73, 3);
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
            this.tbMenuPrice07.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice07.TabIndex = 2;
            this.tbMenuPrice07.Text = STR_PRICE;
            this.tbMenuPrice07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice07.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice07.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // btnMenuDel11
            // 
            this.btnMenuDel11.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel11.Location = new System.Drawing.Point(73, 3);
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
            this.tbMenuPrice11.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice11.TabIndex = 2;
            this.tbMenuPrice11.Text = STR_PRICE;
            this.tbMenuPrice11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice11.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice11.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // btnMenuDel15
            // 
            this.btnMenuDel15.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel15.Location = new System.Drawing.Point(75, 3);
            this.btnMenuDel15.Name = "btnMenuDel15";
            this.btnMenuDel15.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel15.TabIndex = 0;
            this.btnMenuDel15.Text = "X";
            this.btnMenuDel15.UseVisualStyleBackColor = true;
            this.btnMenuDel15.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice18
            // 
            this.tbMenuPrice18.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice18.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice18.MaxLength = 9;
            this.tbMenuPrice18.Name = "tbMenuPrice18";
            this.tbMenuPrice18.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice18.TabIndex = 2;
            this.tbMenuPrice18.Text = STR_PRICE;
            this.tbMenuPrice18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice18.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice18.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // tbMenuPrice15
            // 
            this.tbMenuPrice15.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice15.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice15.MaxLength = 9;
            this.tbMenuPrice15.Name = "tbMenuPrice15";
            this.tbMenuPrice15.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice15.TabIndex = 2;
            this.tbMenuPrice15.Text = STR_PRICE;
            this.tbMenuPrice15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice15.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice15.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // tbMenuPrice19
            // 
            this.tbMenuPrice19.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice19.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice19.MaxLength = 9;
            this.tbMenuPrice19.Name = "tbMenuPrice19";
            this.tbMenuPrice19.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice19.TabIndex = 2;
            this.tbMenuPrice19.Text = STR_PRICE;
            this.tbMenuPrice19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice19.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice19.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // panelMenu16
            // 
            this.panelMenu16.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu16.Controls.Add(this.btnMenuDel16);
            this.panelMenu16.Controls.Add(this.tbMenuPrice16);
            this.panelMenu16.Controls.Add(this.tbMenuText16);
            this.panelMenu16.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu16.Location = new System.Drawing.Point(369, 284);
            this.panelMenu16.Name = "panelMenu16";
            this.panelMenu16.Size = new System.Drawing.Size(118, 82);
            this.panelMenu16.TabIndex = 15;
            // 
            // btnMenuDel16
            // 
            this.btnMenuDel16.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel16.Location = new System.Drawing.Point(75, 3);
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
            this.tbMenuPrice16.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice16.TabIndex = 2;
            this.tbMenuPrice16.Text = STR_PRICE;
            this.tbMenuPrice16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice16.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice16.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // btnMenuDel19
            // 
            this.btnMenuDel19.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel19.Location = new System.Drawing.Point(73, 3);
            this.btnMenuDel19.Name = "btnMenuDel19";
            this.btnMenuDel19.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel19.TabIndex = 0;
            this.btnMenuDel19.Text = "X";
            this.btnMenuDel19.UseVisualStyleBackColor = true;
            this.btnMenuDel19.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // labelPage
            // 
            this.labelPage.AutoSize = true;
            this.labelPage.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelPage.Location = new System.Drawing.Point(892, 102);
            this.labelPage.Name = "labelPage";
            this.labelPage.Size = new System.Drawing.Size(14, 14);
            this.labelPage.TabIndex = 4;
            this.labelPage.Text = "0";
            // 
            // panelMenu12
            // 
            this.panelMenu12.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu12.Controls.Add(this.btnMenuDel12);
            this.panelMenu12.Controls.Add(this.tbMenuPrice12);
            this.panelMenu12.Controls.Add(this.tbMenuText12);
            this.panelMenu12.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu12.Location = new System.Drawing.Point(249, 284);
            this.panelMenu12.Name = "panelMenu12";
            this.panelMenu12.Size = new System.Drawing.Size(118, 82);
            this.panelMenu12.TabIndex = 11;
            // 
            // btnMenuDel12
            // 
            this.btnMenuDel12.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel12.Location = new System.Drawing.Point(73, 3);
            this.btnMenuDel12.Name = "btnMenuDel12";
            this.btnMenuDel12.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel12.TabIndex = 0;
            this.btnMenuDel12.Text = "X";
            this.btnMenuDel12.UseVisualStyleBackColor = true;
            this.btnMenuDel12.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice12
            // 
            this.tbMenuPrice12.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice12.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice12.MaxLength = 9;
            this.tbMenuPrice12.Name = "tbMenuPrice12";
            this.tbMenuPrice12.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice12.TabIndex = 2;
            this.tbMenuPrice12.Text = STR_PRICE;
            this.tbMenuPrice12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice12.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice12.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // btnMenuDel04
            // 
            this.btnMenuDel04.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel04.Location = new System.Drawing.Point(75, 3);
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
            this.tbMenuPrice04.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice04.TabIndex = 2;
            this.tbMenuPrice04.Text = STR_PRICE;
            this.tbMenuPrice04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice04.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice04.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // panelMenu20
            // 
            this.panelMenu20.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu20.Controls.Add(this.btnMenuDel20);
            this.panelMenu20.Controls.Add(this.tbMenuPrice20);
            this.panelMenu20.Controls.Add(this.tbMenuText20);
            this.panelMenu20.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu20.Location = new System.Drawing.Point(489, 284);
            this.panelMenu20.Name = "panelMenu20";
            this.panelMenu20.Size = new System.Drawing.Size(118, 82);
            this.panelMenu20.TabIndex = 19;
            // 
            // btnMenuDel20
            // 
            this.btnMenuDel20.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel20.Location = new System.Drawing.Point(73, 3);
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
            this.tbMenuPrice20.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice20.TabIndex = 2;
            this.tbMenuPrice20.Text = STR_PRICE;
            this.tbMenuPrice20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice20.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice20.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // panelMenu04
            // 
            this.panelMenu04.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu04.Controls.Add(this.btnMenuDel04);
            this.panelMenu04.Controls.Add(this.tbMenuPrice04);
            this.panelMenu04.Controls.Add(this.tbMenuText04);
            this.panelMenu04.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu04.Location = new System.Drawing.Point(9, 284);
            this.panelMenu04.Name = "panelMenu04";
            this.panelMenu04.Size = new System.Drawing.Size(118, 82);
            this.panelMenu04.TabIndex = 3;
            // 
            // btnMenuDel14
            // 
            this.btnMenuDel14.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel14.Location = new System.Drawing.Point(75, 3);
            this.btnMenuDel14.Name = "btnMenuDel14";
            this.btnMenuDel14.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel14.TabIndex = 0;
            this.btnMenuDel14.Text = "X";
            this.btnMenuDel14.UseVisualStyleBackColor = true;
            this.btnMenuDel14.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(596, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(270, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "※ 진열 상품은 카테고리당 최대 280개로 제한됩니다.";
            // 
            // btnMenuDel01
            // 
            this.btnMenuDel01.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel01.Location = new System.Drawing.Point(75, 3);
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
            this.tbMenuPrice01.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice01.TabIndex = 2;
            this.tbMenuPrice01.Text = STR_PRICE;
            this.tbMenuPrice01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice01.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice01.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // btnMenuDel05
            // 
            this.btnMenuDel05.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel05.Location = new System.Drawing.Point(77, 3);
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
            this.tbMenuPrice05.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice05.TabIndex = 2;
            this.tbMenuPrice05.Text = STR_PRICE;
            this.tbMenuPrice05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice05.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice05.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // btnMenuDel09
            // 
            this.btnMenuDel09.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel09.Location = new System.Drawing.Point(73, 3);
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
            this.tbMenuPrice09.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice09.TabIndex = 2;
            this.tbMenuPrice09.Text = STR_PRICE;
            this.tbMenuPrice09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice09.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice09.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // btnMenuDel17
            // 
            this.btnMenuDel17.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel17.Location = new System.Drawing.Point(73, 3);
            this.btnMenuDel17.Name = "btnMenuDel17";
            this.btnMenuDel17.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel17.TabIndex = 0;
            this.btnMenuDel17.Text = "X";
            this.btnMenuDel17.UseVisualStyleBackColor = true;
            this.btnMenuDel17.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice17
            // 
            this.tbMenuPrice17.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice17.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice17.MaxLength = 9;
            this.tbMenuPrice17.Name = "tbMenuPrice17";
            this.tbMenuPrice17.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice17.TabIndex = 2;
            this.tbMenuPrice17.Text = STR_PRICE;
            this.tbMenuPrice17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice17.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice17.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // tbMenuPrice13
            // 
            this.tbMenuPrice13.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice13.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice13.MaxLength = 9;
            this.tbMenuPrice13.Name = "tbMenuPrice13";
            this.tbMenuPrice13.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice13.TabIndex = 2;
            this.tbMenuPrice13.Text = STR_PRICE;
            this.tbMenuPrice13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice13.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice13.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // panelMenu08
            // 
            this.panelMenu08.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu08.Controls.Add(this.btnMenuDel08);
            this.panelMenu08.Controls.Add(this.tbMenuPrice08);
            this.panelMenu08.Controls.Add(this.tbMenuText08);
            this.panelMenu08.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu08.Location = new System.Drawing.Point(129, 284);
            this.panelMenu08.Name = "panelMenu08";
            this.panelMenu08.Size = new System.Drawing.Size(118, 82);
            this.panelMenu08.TabIndex = 7;
            // 
            // btnMenuDel08
            // 
            this.btnMenuDel08.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel08.Location = new System.Drawing.Point(73, 3);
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
            this.tbMenuPrice08.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice08.TabIndex = 2;
            this.tbMenuPrice08.Text = STR_PRICE;
            this.tbMenuPrice08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice08.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice08.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // btnMenuDel02
            // 
            this.btnMenuDel02.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel02.Location = new System.Drawing.Point(75, 3);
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
            this.tbMenuPrice02.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice02.TabIndex = 2;
            this.tbMenuPrice02.Text = STR_PRICE;
            this.tbMenuPrice02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice02.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice02.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // btnMenuDel06
            // 
            this.btnMenuDel06.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel06.Location = new System.Drawing.Point(73, 3);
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
            this.tbMenuPrice06.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice06.TabIndex = 2;
            this.tbMenuPrice06.Text = STR_PRICE;
            this.tbMenuPrice06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice06.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice06.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // btnMenuDel10
            // 
            this.btnMenuDel10.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel10.Location = new System.Drawing.Point(73, 3);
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
            this.tbMenuPrice10.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice10.TabIndex = 2;
            this.tbMenuPrice10.Text = STR_PRICE;
            this.tbMenuPrice10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice10.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice10.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // btnMenuDel13
            // 
            this.btnMenuDel13.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel13.Location = new System.Drawing.Point(75, 3);
            this.btnMenuDel13.Name = "btnMenuDel13";
            this.btnMenuDel13.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel13.TabIndex = 0;
            this.btnMenuDel13.Text = "X";
            this.btnMenuDel13.UseVisualStyleBackColor = true;
            this.btnMenuDel13.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice14
            // 
            this.tbMenuPrice14.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice14.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice14.MaxLength = 9;
            this.tbMenuPrice14.Name = "tbMenuPrice14";
            this.tbMenuPrice14.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice14.TabIndex = 2;
            this.tbMenuPrice14.Text = STR_PRICE;
            this.tbMenuPrice14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice14.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice14.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // panelMenu19
            // 
            this.panelMenu19.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu19.Controls.Add(this.btnMenuDel19);
            this.panelMenu19.Controls.Add(this.tbMenuPrice19);
            this.panelMenu19.Controls.Add(this.tbMenuText19);
            this.panelMenu19.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu19.Location = new System.Drawing.Point(489, 196);
            this.panelMenu19.Name = "panelMenu19";
            this.panelMenu19.Size = new System.Drawing.Size(118, 82);
            this.panelMenu19.TabIndex = 18;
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
            // panelMenu06
            // 
            this.panelMenu06.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu06.Controls.Add(this.btnMenuDel06);
            this.panelMenu06.Controls.Add(this.tbMenuPrice06);
            this.panelMenu06.Controls.Add(this.tbMenuText06);
            this.panelMenu06.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu06.Location = new System.Drawing.Point(129, 108);
            this.panelMenu06.Name = "panelMenu06";
            this.panelMenu06.Size = new System.Drawing.Size(118, 82);
            this.panelMenu06.TabIndex = 5;
            // 
            // panelCategory03
            // 
            this.panelCategory03.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panelCategory03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCategory03.Controls.Add(this.btnCategorySel03);
            this.panelCategory03.Controls.Add(this.btnCategoryDel03);
            this.panelCategory03.Controls.Add(this.tbCategory03);
            this.panelCategory03.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelCategory03.Location = new System.Drawing.Point(6, 196);
            this.panelCategory03.Name = "panelCategory03";
            this.panelCategory03.Size = new System.Drawing.Size(112, 64);
            this.panelCategory03.TabIndex = 1;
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
            // panelMenu02
            // 
            this.panelMenu02.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu02.Controls.Add(this.btnMenuDel02);
            this.panelMenu02.Controls.Add(this.tbMenuPrice02);
            this.panelMenu02.Controls.Add(this.tbMenuText02);
            this.panelMenu02.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu02.Location = new System.Drawing.Point(9, 108);
            this.panelMenu02.Name = "panelMenu02";
            this.panelMenu02.Size = new System.Drawing.Size(118, 82);
            this.panelMenu02.TabIndex = 1;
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
            // panelCategory07
            // 
            this.panelCategory07.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panelCategory07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCategory07.Controls.Add(this.btnCategorySel07);
            this.panelCategory07.Controls.Add(this.btnCategoryDel07);
            this.panelCategory07.Controls.Add(this.tbCategory07);
            this.panelCategory07.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelCategory07.Location = new System.Drawing.Point(123, 196);
            this.panelCategory07.Name = "panelCategory07";
            this.panelCategory07.Size = new System.Drawing.Size(112, 64);
            this.panelCategory07.TabIndex = 5;
            // 
            // panelMenu17
            // 
            this.panelMenu17.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu17.Controls.Add(this.btnMenuDel17);
            this.panelMenu17.Controls.Add(this.tbMenuPrice17);
            this.panelMenu17.Controls.Add(this.tbMenuText17);
            this.panelMenu17.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu17.Location = new System.Drawing.Point(489, 20);
            this.panelMenu17.Name = "panelMenu17";
            this.panelMenu17.Size = new System.Drawing.Size(118, 82);
            this.panelMenu17.TabIndex = 16;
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
            // panelCategory04
            // 
            this.panelCategory04.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panelCategory04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCategory04.Controls.Add(this.btnCategorySel04);
            this.panelCategory04.Controls.Add(this.btnCategoryDel04);
            this.panelCategory04.Controls.Add(this.tbCategory04);
            this.panelCategory04.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelCategory04.Location = new System.Drawing.Point(6, 275);
            this.panelCategory04.Name = "panelCategory04";
            this.panelCategory04.Size = new System.Drawing.Size(112, 64);
            this.panelCategory04.TabIndex = 2;
            // 
            // panelMenu13
            // 
            this.panelMenu13.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu13.Controls.Add(this.btnMenuDel13);
            this.panelMenu13.Controls.Add(this.tbMenuPrice13);
            this.panelMenu13.Controls.Add(this.tbMenuText13);
            this.panelMenu13.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu13.Location = new System.Drawing.Point(369, 20);
            this.panelMenu13.Name = "panelMenu13";
            this.panelMenu13.Size = new System.Drawing.Size(118, 82);
            this.panelMenu13.TabIndex = 12;
            // 
            // btnCategorySel08
            // 
            this.btnCategorySel08.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategorySel08.Location = new System.Drawing.Point(29, 3);
            this.btnCategorySel08.Name = "btnCategorySel08";
            this.btnCategorySel08.Size = new System.Drawing.Size(75, 27);
            this.btnCategorySel08.TabIndex = 1;
            this.btnCategorySel08.Text = "이동 >>";
            this.btnCategorySel08.UseVisualStyleBackColor = true;
            this.btnCategorySel08.Click += new System.EventHandler(this.btnCategorySel_Click);
            // 
            // btnCategoryDel08
            // 
            this.btnCategoryDel08.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCategoryDel08.Location = new System.Drawing.Point(3, 3);
            this.btnCategoryDel08.Name = "btnCategoryDel08";
            this.btnCategoryDel08.Size = new System.Drawing.Size(27, 27);
            this.btnCategoryDel08.TabIndex = 0;
            this.btnCategoryDel08.Text = "X";
            this.btnCategoryDel08.UseVisualStyleBackColor = true;
            this.btnCategoryDel08.Click += new System.EventHandler(this.btnCategoryDel_Click);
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
            this.groupBoxCategory.Controls.Add(this.panelCategory08);
            this.groupBoxCategory.Controls.Add(this.panelCategory04);
            this.groupBoxCategory.Controls.Add(this.panelCategory07);
            this.groupBoxCategory.Controls.Add(this.panelCategory03);
            this.groupBoxCategory.Controls.Add(this.panelCategory06);
            this.groupBoxCategory.Controls.Add(this.panelCategory02);
            this.groupBoxCategory.Controls.Add(this.panelCategory05);
            this.groupBoxCategory.Controls.Add(this.panelCategory01);
            this.groupBoxCategory.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBoxCategory.Location = new System.Drawing.Point(13, 116);
            this.groupBoxCategory.Name = "groupBoxCategory";
            this.groupBoxCategory.Size = new System.Drawing.Size(282, 384);
            this.groupBoxCategory.TabIndex = 6;
            this.groupBoxCategory.TabStop = false;
            this.groupBoxCategory.Text = "카테고리";
            // 
            // btnCatPageNext
            // 
            this.btnCatPageNext.Location = new System.Drawing.Point(241, 190);
            this.btnCatPageNext.Name = "btnCatPageNext";
            this.btnCatPageNext.Size = new System.Drawing.Size(36, 63);
            this.btnCatPageNext.TabIndex = 8;
            this.btnCatPageNext.Text = "▼";
            this.btnCatPageNext.UseVisualStyleBackColor = true;
            this.btnCatPageNext.Click += new System.EventHandler(this.btnCatPageNext_Click);
            // 
            // btnCatPagePrev
            // 
            this.btnCatPagePrev.Location = new System.Drawing.Point(241, 121);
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
            // panelCategory08
            // 
            this.panelCategory08.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panelCategory08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCategory08.Controls.Add(this.btnCategorySel08);
            this.panelCategory08.Controls.Add(this.btnCategoryDel08);
            this.panelCategory08.Controls.Add(this.tbCategory08);
            this.panelCategory08.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelCategory08.Location = new System.Drawing.Point(123, 275);
            this.panelCategory08.Name = "panelCategory08";
            this.panelCategory08.Size = new System.Drawing.Size(112, 64);
            this.panelCategory08.TabIndex = 6;
            // 
            // panelCategory06
            // 
            this.panelCategory06.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panelCategory06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCategory06.Controls.Add(this.btnCategorySel06);
            this.panelCategory06.Controls.Add(this.btnCategoryDel06);
            this.panelCategory06.Controls.Add(this.tbCategory06);
            this.panelCategory06.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelCategory06.Location = new System.Drawing.Point(123, 117);
            this.panelCategory06.Name = "panelCategory06";
            this.panelCategory06.Size = new System.Drawing.Size(112, 64);
            this.panelCategory06.TabIndex = 4;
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
            // panelCategory02
            // 
            this.panelCategory02.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panelCategory02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCategory02.Controls.Add(this.btnCategorySel02);
            this.panelCategory02.Controls.Add(this.btnCategoryDel02);
            this.panelCategory02.Controls.Add(this.tbCategory02);
            this.panelCategory02.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelCategory02.Location = new System.Drawing.Point(6, 117);
            this.panelCategory02.Name = "panelCategory02";
            this.panelCategory02.Size = new System.Drawing.Size(112, 64);
            this.panelCategory02.TabIndex = 1;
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
            // panelCategory05
            // 
            this.panelCategory05.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panelCategory05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCategory05.Controls.Add(this.btnCategorySel05);
            this.panelCategory05.Controls.Add(this.btnCategoryDel05);
            this.panelCategory05.Controls.Add(this.tbCategory05);
            this.panelCategory05.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelCategory05.Location = new System.Drawing.Point(123, 38);
            this.panelCategory05.Name = "panelCategory05";
            this.panelCategory05.Size = new System.Drawing.Size(112, 64);
            this.panelCategory05.TabIndex = 3;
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
            this.panelCategory01.Controls.Add(this.btnCategorySel01);
            this.panelCategory01.Controls.Add(this.btnCategoryDel01);
            this.panelCategory01.Controls.Add(this.tbCategory01);
            this.panelCategory01.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelCategory01.Location = new System.Drawing.Point(6, 38);
            this.panelCategory01.Name = "panelCategory01";
            this.panelCategory01.Size = new System.Drawing.Size(112, 64);
            this.panelCategory01.TabIndex = 0;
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
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.Location = new System.Drawing.Point(624, 506);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 50);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // radioButtonCate8
            // 
            this.radioButtonCate8.AutoSize = true;
            this.radioButtonCate8.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioButtonCate8.Location = new System.Drawing.Point(224, 26);
            this.radioButtonCate8.Name = "radioButtonCate8";
            this.radioButtonCate8.Size = new System.Drawing.Size(68, 18);
            this.radioButtonCate8.TabIndex = 2;
            this.radioButtonCate8.Text = "세로 2줄";
            this.radioButtonCate8.UseVisualStyleBackColor = true;
            this.radioButtonCate8.CheckedChanged += new System.EventHandler(this.radioButtonCategory_CheckedChanged);
            // 
            // btnApply
            // 
            this.btnApply.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnApply.Location = new System.Drawing.Point(518, 506);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(100, 50);
            this.btnApply.TabIndex = 8;
            this.btnApply.Text = "저장";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // m_lblTopTitle
            // 
            this.m_lblTopTitle.AutoSize = true;
            this.m_lblTopTitle.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.m_lblTopTitle.Location = new System.Drawing.Point(12, 12);
            this.m_lblTopTitle.Name = "m_lblTopTitle";
            this.m_lblTopTitle.Size = new System.Drawing.Size(188, 14);
            this.m_lblTopTitle.TabIndex = 0;
            this.m_lblTopTitle.Text = "주문 화면을 위한 상품을 구성합니다.";
            // 
            // radioButtonCate4
            // 
            this.radioButtonCate4.AutoSize = true;
            this.radioButtonCate4.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioButtonCate4.Location = new System.Drawing.Point(115, 26);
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
            this.radioButtonCateNone.Location = new System.Drawing.Point(21, 26);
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
            this.groupBoxCategoryCnt.Location = new System.Drawing.Point(13, 44);
            this.groupBoxCategoryCnt.Name = "groupBoxCategoryCnt";
            this.groupBoxCategoryCnt.Size = new System.Drawing.Size(335, 57);
            this.groupBoxCategoryCnt.TabIndex = 1;
            this.groupBoxCategoryCnt.TabStop = false;
            this.groupBoxCategoryCnt.Text = "카테고리 표시";
            // 
            // panelMenu05
            // 
            this.panelMenu05.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu05.Controls.Add(this.btnMenuDel05);
            this.panelMenu05.Controls.Add(this.tbMenuPrice05);
            this.panelMenu05.Controls.Add(this.tbMenuText05);
            this.panelMenu05.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu05.Location = new System.Drawing.Point(129, 20);
            this.panelMenu05.Name = "panelMenu05";
            this.panelMenu05.Size = new System.Drawing.Size(118, 82);
            this.panelMenu05.TabIndex = 4;
            // 
            // panelMenu09
            // 
            this.panelMenu09.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu09.Controls.Add(this.btnMenuDel09);
            this.panelMenu09.Controls.Add(this.tbMenuPrice09);
            this.panelMenu09.Controls.Add(this.tbMenuText09);
            this.panelMenu09.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu09.Location = new System.Drawing.Point(249, 20);
            this.panelMenu09.Name = "panelMenu09";
            this.panelMenu09.Size = new System.Drawing.Size(118, 82);
            this.panelMenu09.TabIndex = 8;
            // 
            // panelMenu01
            // 
            this.panelMenu01.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu01.Controls.Add(this.btnMenuDel01);
            this.panelMenu01.Controls.Add(this.tbMenuPrice01);
            this.panelMenu01.Controls.Add(this.tbMenuText01);
            this.panelMenu01.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu01.Location = new System.Drawing.Point(9, 20);
            this.panelMenu01.Name = "panelMenu01";
            this.panelMenu01.Size = new System.Drawing.Size(118, 82);
            this.panelMenu01.TabIndex = 0;
            // 
            // panelMenu15
            // 
            this.panelMenu15.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu15.Controls.Add(this.btnMenuDel15);
            this.panelMenu15.Controls.Add(this.tbMenuPrice15);
            this.panelMenu15.Controls.Add(this.tbMenuText15);
            this.panelMenu15.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu15.Location = new System.Drawing.Point(369, 196);
            this.panelMenu15.Name = "panelMenu15";
            this.panelMenu15.Size = new System.Drawing.Size(118, 82);
            this.panelMenu15.TabIndex = 14;
            // 
            // groupBoxMenu
            // 
            this.groupBoxMenu.Controls.Add(this.panelMenu28);
            this.groupBoxMenu.Controls.Add(this.panelMenu24);
            this.groupBoxMenu.Controls.Add(this.panelMenu20);
            this.groupBoxMenu.Controls.Add(this.panelMenu16);
            this.groupBoxMenu.Controls.Add(this.panelMenu12);
            this.groupBoxMenu.Controls.Add(this.panelMenu08);
            this.groupBoxMenu.Controls.Add(this.panelMenu04);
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
            this.groupBoxMenu.Controls.Add(this.btnPageNext);
            this.groupBoxMenu.Controls.Add(this.btnPagePrev);
            this.groupBoxMenu.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBoxMenu.Location = new System.Drawing.Point(301, 116);
            this.groupBoxMenu.Name = "groupBoxMenu";
            this.groupBoxMenu.Size = new System.Drawing.Size(900, 384);
            this.groupBoxMenu.TabIndex = 7;
            this.groupBoxMenu.TabStop = false;
            this.groupBoxMenu.Text = "상품 진열";
            // 
            // panelMenu28
            // 
            this.panelMenu28.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu28.Controls.Add(this.btnMenuDel28);
            this.panelMenu28.Controls.Add(this.tbMenuPrice28);
            this.panelMenu28.Controls.Add(this.tbMenuText28);
            this.panelMenu28.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu28.Location = new System.Drawing.Point(729, 284);
            this.panelMenu28.Name = "panelMenu28";
            this.panelMenu28.Size = new System.Drawing.Size(118, 82);
            this.panelMenu28.TabIndex = 27;
            // 
            // btnMenuDel28
            // 
            this.btnMenuDel28.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel28.Location = new System.Drawing.Point(73, 3);
            this.btnMenuDel28.Name = "btnMenuDel28";
            this.btnMenuDel28.Size = new System.Drawing.Size(28, 23);
            this.btnMenuDel28.TabIndex = 0;
            this.btnMenuDel28.Text = "X";
            this.btnMenuDel28.UseVisualStyleBackColor = true;
            this.btnMenuDel28.Click += new System.EventHandler(this.btnMenuDel_Click);
            // 
            // tbMenuPrice28
            // 
            this.tbMenuPrice28.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuPrice28.Location = new System.Drawing.Point(3, 53);
            this.tbMenuPrice28.MaxLength = 9;
            this.tbMenuPrice28.Name = "tbMenuPrice28";
            this.tbMenuPrice28.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice28.TabIndex = 2;
            this.tbMenuPrice28.Text = STR_PRICE;
            this.tbMenuPrice28.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice28.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice28.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // panelMenu24
            // 
            this.panelMenu24.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu24.Controls.Add(this.btnMenuDel24);
            this.panelMenu24.Controls.Add(this.tbMenuPrice24);
            this.panelMenu24.Controls.Add(this.tbMenuText24);
            this.panelMenu24.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu24.Location = new System.Drawing.Point(609, 284);
            this.panelMenu24.Name = "panelMenu24";
            this.panelMenu24.Size = new System.Drawing.Size(118, 82);
            this.panelMenu24.TabIndex = 23;
            // 
            // btnMenuDel24
            // 
            this.btnMenuDel24.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel24.Location = new System.Drawing.Point(73, 3);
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
            this.tbMenuPrice24.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice24.TabIndex = 2;
            this.tbMenuPrice24.Text = STR_PRICE;
            this.tbMenuPrice24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice24.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice24.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // panelMenu27
            // 
            this.panelMenu27.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu27.Controls.Add(this.btnMenuDel27);
            this.panelMenu27.Controls.Add(this.tbMenuPrice27);
            this.panelMenu27.Controls.Add(this.tbMenuText27);
            this.panelMenu27.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu27.Location = new System.Drawing.Point(729, 196);
            this.panelMenu27.Name = "panelMenu27";
            this.panelMenu27.Size = new System.Drawing.Size(118, 82);
            this.panelMenu27.TabIndex = 26;
            // 
            // btnMenuDel27
            // 
            this.btnMenuDel27.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel27.Location = new System.Drawing.Point(73, 3);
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
            this.tbMenuPrice27.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice27.TabIndex = 2;
            this.tbMenuPrice27.Text = STR_PRICE;
            this.tbMenuPrice27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice27.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice27.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // panelMenu23
            // 
            this.panelMenu23.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu23.Controls.Add(this.btnMenuDel23);
            this.panelMenu23.Controls.Add(this.tbMenuPrice23);
            this.panelMenu23.Controls.Add(this.tbMenuText23);
            this.panelMenu23.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu23.Location = new System.Drawing.Point(609, 196);
            this.panelMenu23.Name = "panelMenu23";
            this.panelMenu23.Size = new System.Drawing.Size(118, 82);
            this.panelMenu23.TabIndex = 22;
            // 
            // btnMenuDel23
            // 
            this.btnMenuDel23.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel23.Location = new System.Drawing.Point(73, 3);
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
            this.tbMenuPrice23.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice23.TabIndex = 2;
            this.tbMenuPrice23.Text = STR_PRICE;
            this.tbMenuPrice23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice23.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice23.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // panelMenu11
            // 
            this.panelMenu11.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu11.Controls.Add(this.btnMenuDel11);
            this.panelMenu11.Controls.Add(this.tbMenuPrice11);
            this.panelMenu11.Controls.Add(this.tbMenuText11);
            this.panelMenu11.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu11.Location = new System.Drawing.Point(249, 196);
            this.panelMenu11.Name = "panelMenu11";
            this.panelMenu11.Size = new System.Drawing.Size(118, 82);
            this.panelMenu11.TabIndex = 10;
            // 
            // panelMenu07
            // 
            this.panelMenu07.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu07.Controls.Add(this.btnMenuDel07);
            this.panelMenu07.Controls.Add(this.tbMenuPrice07);
            this.panelMenu07.Controls.Add(this.tbMenuText07);
            this.panelMenu07.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu07.Location = new System.Drawing.Point(129, 196);
            this.panelMenu07.Name = "panelMenu07";
            this.panelMenu07.Size = new System.Drawing.Size(118, 82);
            this.panelMenu07.TabIndex = 6;
            // 
            // panelMenu03
            // 
            this.panelMenu03.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu03.Controls.Add(this.btnMenuDel03);
            this.panelMenu03.Controls.Add(this.tbMenuPrice03);
            this.panelMenu03.Controls.Add(this.tbMenuText03);
            this.panelMenu03.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu03.Location = new System.Drawing.Point(9, 196);
            this.panelMenu03.Name = "panelMenu03";
            this.panelMenu03.Size = new System.Drawing.Size(118, 82);
            this.panelMenu03.TabIndex = 2;
            // 
            // panelMenu26
            // 
            this.panelMenu26.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu26.Controls.Add(this.btnMenuDel26);
            this.panelMenu26.Controls.Add(this.tbMenuPrice26);
            this.panelMenu26.Controls.Add(this.tbMenuText26);
            this.panelMenu26.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu26.Location = new System.Drawing.Point(729, 108);
            this.panelMenu26.Name = "panelMenu26";
            this.panelMenu26.Size = new System.Drawing.Size(118, 82);
            this.panelMenu26.TabIndex = 25;
            // 
            // btnMenuDel26
            // 
            this.btnMenuDel26.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel26.Location = new System.Drawing.Point(73, 3);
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
            this.tbMenuPrice26.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice26.TabIndex = 2;
            this.tbMenuPrice26.Text = STR_PRICE;
            this.tbMenuPrice26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice26.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice26.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // panelMenu22
            // 
            this.panelMenu22.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu22.Controls.Add(this.btnMenuDel22);
            this.panelMenu22.Controls.Add(this.tbMenuPrice22);
            this.panelMenu22.Controls.Add(this.tbMenuText22);
            this.panelMenu22.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu22.Location = new System.Drawing.Point(609, 108);
            this.panelMenu22.Name = "panelMenu22";
            this.panelMenu22.Size = new System.Drawing.Size(118, 82);
            this.panelMenu22.TabIndex = 21;
            // 
            // btnMenuDel22
            // 
            this.btnMenuDel22.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel22.Location = new System.Drawing.Point(73, 3);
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
            this.tbMenuPrice22.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice22.TabIndex = 2;
            this.tbMenuPrice22.Text = STR_PRICE;
            this.tbMenuPrice22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice22.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice22.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // panelMenu18
            // 
            this.panelMenu18.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu18.Controls.Add(this.btnMenuDel18);
            this.panelMenu18.Controls.Add(this.tbMenuPrice18);
            this.panelMenu18.Controls.Add(this.tbMenuText18);
            this.panelMenu18.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu18.Location = new System.Drawing.Point(489, 108);
            this.panelMenu18.Name = "panelMenu18";
            this.panelMenu18.Size = new System.Drawing.Size(118, 82);
            this.panelMenu18.TabIndex = 17;
            // 
            // panelMenu14
            // 
            this.panelMenu14.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu14.Controls.Add(this.btnMenuDel14);
            this.panelMenu14.Controls.Add(this.tbMenuPrice14);
            this.panelMenu14.Controls.Add(this.tbMenuText14);
            this.panelMenu14.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu14.Location = new System.Drawing.Point(369, 108);
            this.panelMenu14.Name = "panelMenu14";
            this.panelMenu14.Size = new System.Drawing.Size(118, 82);
            this.panelMenu14.TabIndex = 13;
            // 
            // panelMenu10
            // 
            this.panelMenu10.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu10.Controls.Add(this.btnMenuDel10);
            this.panelMenu10.Controls.Add(this.tbMenuPrice10);
            this.panelMenu10.Controls.Add(this.tbMenuText10);
            this.panelMenu10.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu10.Location = new System.Drawing.Point(249, 108);
            this.panelMenu10.Name = "panelMenu10";
            this.panelMenu10.Size = new System.Drawing.Size(118, 82);
            this.panelMenu10.TabIndex = 9;
            // 
            // panelMenu25
            // 
            this.panelMenu25.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu25.Controls.Add(this.btnMenuDel25);
            this.panelMenu25.Controls.Add(this.tbMenuPrice25);
            this.panelMenu25.Controls.Add(this.tbMenuText25);
            this.panelMenu25.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu25.Location = new System.Drawing.Point(729, 20);
            this.panelMenu25.Name = "panelMenu25";
            this.panelMenu25.Size = new System.Drawing.Size(118, 82);
            this.panelMenu25.TabIndex = 24;
            // 
            // btnMenuDel25
            // 
            this.btnMenuDel25.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel25.Location = new System.Drawing.Point(73, 3);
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
            this.tbMenuPrice25.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice25.TabIndex = 2;
            this.tbMenuPrice25.Text = STR_PRICE;
            this.tbMenuPrice25.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice25.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice25.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // panelMenu21
            // 
            this.panelMenu21.BackColor = System.Drawing.Color.Khaki;
            this.panelMenu21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenu21.Controls.Add(this.btnMenuDel21);
            this.panelMenu21.Controls.Add(this.tbMenuPrice21);
            this.panelMenu21.Controls.Add(this.tbMenuText21);
            this.panelMenu21.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panelMenu21.Location = new System.Drawing.Point(609, 20);
            this.panelMenu21.Name = "panelMenu21";
            this.panelMenu21.Size = new System.Drawing.Size(118, 82);
            this.panelMenu21.TabIndex = 20;
            // 
            // btnMenuDel21
            // 
            this.btnMenuDel21.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenuDel21.Location = new System.Drawing.Point(73, 3);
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
            this.tbMenuPrice21.Size = new System.Drawing.Size(110, 21);
            this.tbMenuPrice21.TabIndex = 2;
            this.tbMenuPrice21.Text = STR_PRICE;
            this.tbMenuPrice21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMenuPrice21.Enter += new System.EventHandler(this.tbMenuPrice_Enter);
            this.tbMenuPrice21.Leave += new System.EventHandler(this.tbMenuPrice_Leave);
            // 
            // m_btnGoodsPropMgr
            // 
            this.m_btnGoodsPropMgr.Location = new System.Drawing.Point(13, 506);
            this.m_btnGoodsPropMgr.Name = "m_btnGoodsPropMgr";
            this.m_btnGoodsPropMgr.Size = new System.Drawing.Size(120, 50);
            this.m_btnGoodsPropMgr.TabIndex = 9;
            this.m_btnGoodsPropMgr.Text = "상품 속성 관리";
            this.m_btnGoodsPropMgr.UseVisualStyleBackColor = true;
            this.m_btnGoodsPropMgr.Click += new System.EventHandler(this.m_btnGoodsPropMgr_Click);
            // 
            // buttonUpdateFromPosGoods
            // 
            this.buttonUpdateFromPosGoods.Location = new System.Drawing.Point(139, 506);
            this.buttonUpdateFromPosGoods.Name = "buttonUpdateFromPosGoods";
            this.buttonUpdateFromPosGoods.Size = new System.Drawing.Size(156, 50);
            this.buttonUpdateFromPosGoods.TabIndex = 10;
            this.buttonUpdateFromPosGoods.Text = "POS 상품으로 업데이트";
            this.buttonUpdateFromPosGoods.UseVisualStyleBackColor = true;
            this.buttonUpdateFromPosGoods.Click += new System.EventHandler(this.buttonUpdateFromPosGoods_Click);
            // 
            // buttonGoodsUpgrade
            // 
            this.buttonGoodsUpgrade.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonGoodsUpgrade.Location = new System.Drawing.Point(837, 506);
            this.buttonGoodsUpgrade.Name = "buttonGoodsUpgrade";
            this.buttonGoodsUpgrade.Size = new System.Drawing.Size(129, 50);
            this.buttonGoodsUpgrade.TabIndex = 11;
            this.buttonGoodsUpgrade.Text = "새로운 상품구성\r\n사용하기";
            this.buttonGoodsUpgrade.UseVisualStyleBackColor = true;
            this.buttonGoodsUpgrade.Visible = false;
            this.buttonGoodsUpgrade.Click += new System.EventHandler(this.buttonGoodsUpgrade_Click);
            // 
            // tbMenuText28
            // 
            this.tbMenuText28.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText28.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText28.Name = "tbMenuText28";
            this.tbMenuText28.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText28.TabIndex = 1;
            this.tbMenuText28.Text = STR_PRODUCT;
            this.tbMenuText28.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText28.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText24
            // 
            this.tbMenuText24.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText24.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText24.Name = "tbMenuText24";
            this.tbMenuText24.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText24.TabIndex = 1;
            this.tbMenuText24.Text = STR_PRODUCT;
            this.tbMenuText24.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText24.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText20
            // 
            this.tbMenuText20.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText20.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText20.Name = "tbMenuText20";
            this.tbMenuText20.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText20.TabIndex = 1;
            this.tbMenuText20.Text = STR_PRODUCT;
            this.tbMenuText20.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText20.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText16
            // 
            this.tbMenuText16.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText16.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText16.Name = "tbMenuText16";
            this.tbMenuText16.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText16.TabIndex = 1;
            this.tbMenuText16.Text = STR_PRODUCT;
            this.tbMenuText16.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText16.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText12
            // 
            this.tbMenuText12.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText12.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText12.Name = "tbMenuText12";
            this.tbMenuText12.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText12.TabIndex = 1;
            this.tbMenuText12.Text = STR_PRODUCT;
            this.tbMenuText12.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText12.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText08
            // 
            this.tbMenuText08.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText08.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText08.Name = "tbMenuText08";
            this.tbMenuText08.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText08.TabIndex = 1;
            this.tbMenuText08.Text = STR_PRODUCT;
            this.tbMenuText08.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText08.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText04
            // 
            this.tbMenuText04.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText04.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText04.Name = "tbMenuText04";
            this.tbMenuText04.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText04.TabIndex = 1;
            this.tbMenuText04.Text = STR_PRODUCT;
            this.tbMenuText04.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText04.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText27
            // 
            this.tbMenuText27.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText27.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText27.Name = "tbMenuText27";
            this.tbMenuText27.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText27.TabIndex = 1;
            this.tbMenuText27.Text = STR_PRODUCT;
            this.tbMenuText27.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText27.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText23
            // 
            this.tbMenuText23.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText23.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText23.Name = "tbMenuText23";
            this.tbMenuText23.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText23.TabIndex = 1;
            this.tbMenuText23.Text = STR_PRODUCT;
            this.tbMenuText23.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText23.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText19
            // 
            this.tbMenuText19.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText19.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText19.Name = "tbMenuText19";
            this.tbMenuText19.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText19.TabIndex = 1;
            this.tbMenuText19.Text = STR_PRODUCT;
            this.tbMenuText19.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText19.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText15
            // 
            this.tbMenuText15.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText15.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText15.Name = "tbMenuText15";
            this.tbMenuText15.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText15.TabIndex = 1;
            this.tbMenuText15.Text = STR_PRODUCT;
            this.tbMenuText15.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText15.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText11
            // 
            this.tbMenuText11.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText11.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText11.Name = "tbMenuText11";
            this.tbMenuText11.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText11.TabIndex = 1;
            this.tbMenuText11.Text = STR_PRODUCT;
            this.tbMenuText11.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText11.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText07
            // 
            this.tbMenuText07.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText07.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText07.Name = "tbMenuText07";
            this.tbMenuText07.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText07.TabIndex = 1;
            this.tbMenuText07.Text = STR_PRODUCT;
            this.tbMenuText07.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText07.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText03
            // 
            this.tbMenuText03.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText03.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText03.Name = "tbMenuText03";
            this.tbMenuText03.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText03.TabIndex = 1;
            this.tbMenuText03.Text = STR_PRODUCT;
            this.tbMenuText03.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText03.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText26
            // 
            this.tbMenuText26.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText26.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText26.Name = "tbMenuText26";
            this.tbMenuText26.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText26.TabIndex = 1;
            this.tbMenuText26.Text = STR_PRODUCT;
            this.tbMenuText26.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText26.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText22
            // 
            this.tbMenuText22.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText22.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText22.Name = "tbMenuText22";
            this.tbMenuText22.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText22.TabIndex = 1;
            this.tbMenuText22.Text = STR_PRODUCT;
            this.tbMenuText22.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText22.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText18
            // 
            this.tbMenuText18.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText18.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText18.Name = "tbMenuText18";
            this.tbMenuText18.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText18.TabIndex = 1;
            this.tbMenuText18.Text = STR_PRODUCT;
            this.tbMenuText18.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText18.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText14
            // 
            this.tbMenuText14.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText14.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText14.Name = "tbMenuText14";
            this.tbMenuText14.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText14.TabIndex = 1;
            this.tbMenuText14.Text = STR_PRODUCT;
            this.tbMenuText14.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText14.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText10
            // 
            this.tbMenuText10.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText10.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText10.Name = "tbMenuText10";
            this.tbMenuText10.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText10.TabIndex = 1;
            this.tbMenuText10.Text = STR_PRODUCT;
            this.tbMenuText10.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText10.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText06
            // 
            this.tbMenuText06.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText06.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText06.Name = "tbMenuText06";
            this.tbMenuText06.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText06.TabIndex = 1;
            this.tbMenuText06.Text = STR_PRODUCT;
            this.tbMenuText06.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText06.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText02
            // 
            this.tbMenuText02.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText02.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText02.Name = "tbMenuText02";
            this.tbMenuText02.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText02.TabIndex = 1;
            this.tbMenuText02.Text = STR_PRODUCT;
            this.tbMenuText02.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText02.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText25
            // 
            this.tbMenuText25.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText25.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText25.Name = "tbMenuText25";
            this.tbMenuText25.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText25.TabIndex = 1;
            this.tbMenuText25.Text = STR_PRODUCT;
            this.tbMenuText25.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText25.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText21
            // 
            this.tbMenuText21.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText21.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText21.Name = "tbMenuText21";
            this.tbMenuText21.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText21.TabIndex = 1;
            this.tbMenuText21.Text = STR_PRODUCT;
            this.tbMenuText21.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText21.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText17
            // 
            this.tbMenuText17.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText17.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText17.Name = "tbMenuText17";
            this.tbMenuText17.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText17.TabIndex = 1;
            this.tbMenuText17.Text = STR_PRODUCT;
            this.tbMenuText17.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText17.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText13
            // 
            this.tbMenuText13.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText13.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText13.Name = "tbMenuText13";
            this.tbMenuText13.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText13.TabIndex = 1;
            this.tbMenuText13.Text = STR_PRODUCT;
            this.tbMenuText13.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText13.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText09
            // 
            this.tbMenuText09.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText09.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText09.Name = "tbMenuText09";
            this.tbMenuText09.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText09.TabIndex = 1;
            this.tbMenuText09.Text = STR_PRODUCT;
            this.tbMenuText09.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText09.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText05
            // 
            this.tbMenuText05.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText05.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText05.Name = "tbMenuText05";
            this.tbMenuText05.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText05.TabIndex = 1;
            this.tbMenuText05.Text = STR_PRODUCT;
            this.tbMenuText05.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText05.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbMenuText01
            // 
            this.tbMenuText01.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMenuText01.Location = new System.Drawing.Point(3, 28);
            this.tbMenuText01.Name = "tbMenuText01";
            this.tbMenuText01.Size = new System.Drawing.Size(110, 21);
            this.tbMenuText01.TabIndex = 1;
            this.tbMenuText01.Text = STR_PRODUCT;
            this.tbMenuText01.Enter += new System.EventHandler(this.tbMenuText_Enter);
            this.tbMenuText01.Leave += new System.EventHandler(this.tbMenuText_Leave);
            // 
            // tbCategory08
            // 
            this.tbCategory08.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbCategory08.Location = new System.Drawing.Point(3, 35);
            this.tbCategory08.Name = "tbCategory08";
            this.tbCategory08.Size = new System.Drawing.Size(100, 21);
            this.tbCategory08.TabIndex = 2;
            this.tbCategory08.Text = STR_CATEGORY;
            this.tbCategory08.Enter += new System.EventHandler(this.tbCategory_Enter);
            this.tbCategory08.Leave += new System.EventHandler(this.tbCategory_Leave);
            // 
            // tbCategory04
            // 
            this.tbCategory04.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbCategory04.Location = new System.Drawing.Point(3, 35);
            this.tbCategory04.Name = "tbCategory04";
            this.tbCategory04.Size = new System.Drawing.Size(100, 21);
            this.tbCategory04.TabIndex = 2;
            this.tbCategory04.Text = STR_CATEGORY;
            this.tbCategory04.Enter += new System.EventHandler(this.tbCategory_Enter);
            this.tbCategory04.Leave += new System.EventHandler(this.tbCategory_Leave);
            // 
            // tbCategory07
            // 
            this.tbCategory07.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbCategory07.Location = new System.Drawing.Point(3, 35);
            this.tbCategory07.Name = "tbCategory07";
            this.tbCategory07.Size = new System.Drawing.Size(100, 21);
            this.tbCategory07.TabIndex = 2;
            this.tbCategory07.Text = STR_CATEGORY;
            this.tbCategory07.Enter += new System.EventHandler(this.tbCategory_Enter);
            this.tbCategory07.Leave += new System.EventHandler(this.tbCategory_Leave);
            // 
            // tbCategory03
            // 
            this.tbCategory03.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbCategory03.Location = new System.Drawing.Point(3, 35);
            this.tbCategory03.Name = "tbCategory03";
            this.tbCategory03.Size = new System.Drawing.Size(100, 21);
            this.tbCategory03.TabIndex = 2;
            this.tbCategory03.Text = STR_CATEGORY;
            this.tbCategory03.Enter += new System.EventHandler(this.tbCategory_Enter);
            this.tbCategory03.Leave += new System.EventHandler(this.tbCategory_Leave);
            // 
            // tbCategory06
            // 
            this.tbCategory06.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbCategory06.Location = new System.Drawing.Point(3, 35);
            this.tbCategory06.Name = "tbCategory06";
            this.tbCategory06.Size = new System.Drawing.Size(100, 21);
            this.tbCategory06.TabIndex = 2;
            this.tbCategory06.Text = STR_CATEGORY;
            this.tbCategory06.Enter += new System.EventHandler(this.tbCategory_Enter);
            this.tbCategory06.Leave += new System.EventHandler(this.tbCategory_Leave);
            // 
            // tbCategory02
            // 
            this.tbCategory02.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbCategory02.Location = new System.Drawing.Point(3, 35);
            this.tbCategory02.Name = "tbCategory02";
            this.tbCategory02.Size = new System.Drawing.Size(100, 21);
            this.tbCategory02.TabIndex = 2;
            this.tbCategory02.Text = STR_CATEGORY;
            this.tbCategory02.Enter += new System.EventHandler(this.tbCategory_Enter);
            this.tbCategory02.Leave += new System.EventHandler(this.tbCategory_Leave);
            // 
            // tbCategory05
            // 
            this.tbCategory05.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbCategory05.Location = new System.Drawing.Point(3, 35);
            this.tbCategory05.Name = "tbCategory05";
            this.tbCategory05.Size = new System.Drawing.Size(100, 21);
            this.tbCategory05.TabIndex = 2;
            this.tbCategory05.Text = STR_CATEGORY;
            this.tbCategory05.Enter += new System.EventHandler(this.tbCategory_Enter);
            this.tbCategory05.Leave += new System.EventHandler(this.tbCategory_Leave);
            // 
            // tbCategory01
            // 
            this.tbCategory01.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbCategory01.Location = new System.Drawing.Point(3, 35);
            this.tbCategory01.Name = "tbCategory01";
            this.tbCategory01.Size = new System.Drawing.Size(100, 21);
            this.tbCategory01.TabIndex = 2;
            this.tbCategory01.Text = STR_CATEGORY;
            this.tbCategory01.Enter += new System.EventHandler(this.tbCategory_Enter);
            this.tbCategory01.Leave += new System.EventHandler(this.tbCategory_Leave);
            // 
            // FormManagerGoods3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1209, 559);
            this.Controls.Add(this.buttonGoodsUpgrade);
            this.Controls.Add(this.buttonUpdateFromPosGoods);
            this.Controls.Add(this.m_btnGoodsPropMgr);
            this.Controls.Add(this.groupBoxMenu);
            this.Controls.Add(this.groupBoxCategory);
            this.Controls.Add(this.labelPage);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.m_lblTopTitle);
            this.Controls.Add(this.groupBoxCategoryCnt);
            this.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "FormManagerGoods3";
            this.Text = "FormManagerGoods3";
            this.Load += new System.EventHandler(this.FormManagerGoods3_Load);
            this.panelMenu16.ResumeLayout(false);
            this.panelMenu16.PerformLayout();
            this.panelMenu12.ResumeLayout(false);
            this.panelMenu12.PerformLayout();
            this.panelMenu20.ResumeLayout(false);
            this.panelMenu20.PerformLayout();
            this.panelMenu04.ResumeLayout(false);
            this.panelMenu04.PerformLayout();
            this.panelMenu08.ResumeLayout(false);
            this.panelMenu08.PerformLayout();
            this.panelMenu19.ResumeLayout(false);
            this.panelMenu19.PerformLayout();
            this.panelMenu06.ResumeLayout(false);
            this.panelMenu06.PerformLayout();
            this.panelCategory03.ResumeLayout(false);
            this.panelCategory03.PerformLayout();
            this.panelMenu02.ResumeLayout(false);
            this.panelMenu02.PerformLayout();
            this.panelCategory07.ResumeLayout(false);
            this.panelCategory07.PerformLayout();
            this.panelMenu17.ResumeLayout(false);
            this.panelMenu17.PerformLayout();
            this.panelCategory04.ResumeLayout(false);
            this.panelCategory04.PerformLayout();
            this.panelMenu13.ResumeLayout(false);
            this.panelMenu13.PerformLayout();
            this.groupBoxCategory.ResumeLayout(false);
            this.groupBoxCategory.PerformLayout();
            this.panelCategory08.ResumeLayout(false);
            this.panelCategory08.PerformLayout();
            this.panelCategory06.ResumeLayout(false);
            this.panelCategory06.PerformLayout();
            this.panelCategory02.ResumeLayout(false);
            this.panelCategory02.PerformLayout();
            this.panelCategory05.ResumeLayout(false);
            this.panelCategory05.PerformLayout();
            this.panelCategory01.ResumeLayout(false);
            this.panelCategory01.PerformLayout();
            this.groupBoxCategoryCnt.ResumeLayout(false);
            this.groupBoxCategoryCnt.PerformLayout();
            this.panelMenu05.ResumeLayout(false);
            this.panelMenu05.PerformLayout();
            this.panelMenu09.ResumeLayout(false);
            this.panelMenu09.PerformLayout();
            this.panelMenu01.ResumeLayout(false);
            this.panelMenu01.PerformLayout();
            this.panelMenu15.ResumeLayout(false);
            this.panelMenu15.PerformLayout();
            this.groupBoxMenu.ResumeLayout(false);
            this.panelMenu28.ResumeLayout(false);
            this.panelMenu28.PerformLayout();
            this.panelMenu24.ResumeLayout(false);
            this.panelMenu24.PerformLayout();
            this.panelMenu27.ResumeLayout(false);
            this.panelMenu27.PerformLayout();
            this.panelMenu23.ResumeLayout(false);
            this.panelMenu23.PerformLayout();
            this.panelMenu11.ResumeLayout(false);
            this.panelMenu11.PerformLayout();
            this.panelMenu07.ResumeLayout(false);
            this.panelMenu07.PerformLayout();
            this.panelMenu03.ResumeLayout(false);
            this.panelMenu03.PerformLayout();
            this.panelMenu26.ResumeLayout(false);
            this.panelMenu26.PerformLayout();
            this.panelMenu22.ResumeLayout(false);
            this.panelMenu22.PerformLayout();
            this.panelMenu18.ResumeLayout(false);
            this.panelMenu18.PerformLayout();
            this.panelMenu14.ResumeLayout(false);
            this.panelMenu14.PerformLayout();
            this.panelMenu10.ResumeLayout(false);
            this.panelMenu10.PerformLayout();
            this.panelMenu25.ResumeLayout(false);
            this.panelMenu25.PerformLayout();
            this.panelMenu21.ResumeLayout(false);
            this.panelMenu21.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GUIControl.TRTextBox tbMenuText28;
        private GUIControl.TRTextBox tbMenuText24;
        private GUIControl.TRTextBox tbMenuText20;
        private GUIControl.TRTextBox tbMenuText16;
        private GUIControl.TRTextBox tbMenuText12;
        private GUIControl.TRTextBox tbMenuText08;
        private GUIControl.TRTextBox tbMenuText04;
        private System.Windows.Forms.Button btnMenuDel18;
        private GUIControl.TRTextBox tbMenuText27;
        private System.Windows.Forms.Button btnMenuDel03;
        private GUIControl.TRTextBox tbMenuText23;
        private System.Windows.Forms.TextBox tbMenuPrice03;
        private GUIControl.TRTextBox tbMenuText19;
        private GUIControl.TRTextBox tbMenuText15;
        private System.Windows.Forms.Button btnMenuDel07;
        private GUIControl.TRTextBox tbMenuText11;
        private System.Windows.Forms.TextBox tbMenuPrice07;
        private GUIControl.TRTextBox tbMenuText07;
        private System.Windows.Forms.Button btnMenuDel11;
        private GUIControl.TRTextBox tbMenuText03;
        private GUIControl.TRTextBox tbMenuText26;
        private System.Windows.Forms.TextBox tbMenuPrice11;
        private System.Windows.Forms.Button btnMenuDel15;
        private GUIControl.TRTextBox tbMenuText22;
        private System.Windows.Forms.TextBox tbMenuPrice18;
        private System.Windows.Forms.TextBox tbMenuPrice15;
        private GUIControl.TRTextBox tbMenuText18;
        private System.Windows.Forms.TextBox tbMenuPrice19;
        private System.Windows.Forms.Panel panelMenu16;
        private System.Windows.Forms.Button btnMenuDel16;
        private System.Windows.Forms.TextBox tbMenuPrice16;
        private System.Windows.Forms.Button btnMenuDel19;
        private GUIControl.TRTextBox tbMenuText14;
        private System.Windows.Forms.Label labelPage;
        private System.Windows.Forms.Panel panelMenu12;
        private System.Windows.Forms.Button btnMenuDel12;
        private System.Windows.Forms.TextBox tbMenuPrice12;
        private GUIControl.TRTextBox tbMenuText10;
        private System.Windows.Forms.Button btnMenuDel04;
        private GUIControl.TRTextBox tbMenuText06;
        private System.Windows.Forms.TextBox tbMenuPrice04;
        private System.Windows.Forms.Panel panelMenu20;
        private System.Windows.Forms.Button btnMenuDel20;
        private System.Windows.Forms.TextBox tbMenuPrice20;
        private System.Windows.Forms.Panel panelMenu04;
        private System.Windows.Forms.Button btnMenuDel14;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnMenuDel01;
        private GUIControl.TRTextBox tbMenuText01;
        private System.Windows.Forms.TextBox tbMenuPrice01;
        private System.Windows.Forms.Button btnMenuDel05;
        private GUIControl.TRTextBox tbMenuText05;
        private System.Windows.Forms.TextBox tbMenuPrice05;
        private System.Windows.Forms.Button btnMenuDel09;
        private GUIControl.TRTextBox tbMenuText09;
        private System.Windows.Forms.TextBox tbMenuPrice09;
        private GUIControl.TRTextBox tbMenuText25;
        private System.Windows.Forms.Button btnMenuDel17;
        private GUIControl.TRTextBox tbMenuText21;
        private System.Windows.Forms.TextBox tbMenuPrice17;
        private GUIControl.TRTextBox tbMenuText17;
        private System.Windows.Forms.TextBox tbMenuPrice13;
        private System.Windows.Forms.Panel panelMenu08;
        private System.Windows.Forms.Button btnMenuDel08;
        private System.Windows.Forms.TextBox tbMenuPrice08;
        private GUIControl.TRTextBox tbMenuText02;
        private GUIControl.TRTextBox tbMenuText13;
        private System.Windows.Forms.Button btnMenuDel02;
        private System.Windows.Forms.TextBox tbMenuPrice02;
        private System.Windows.Forms.Button btnMenuDel06;
        private System.Windows.Forms.TextBox tbMenuPrice06;
        private System.Windows.Forms.Button btnMenuDel10;
        private System.Windows.Forms.TextBox tbMenuPrice10;
        private System.Windows.Forms.Button btnMenuDel13;
        private System.Windows.Forms.TextBox tbMenuPrice14;
        private System.Windows.Forms.Panel panelMenu19;
        private System.Windows.Forms.Button btnCategorySel03;
        private System.Windows.Forms.Panel panelMenu06;
        private System.Windows.Forms.Panel panelCategory03;
        private GUIControl.TRTextBox tbCategory08;
        private GUIControl.TRTextBox tbCategory04;
        private System.Windows.Forms.Label labelCatPage;
        private GUIControl.TRTextBox tbCategory07;
        private System.Windows.Forms.Button btnCategoryDel03;
        private System.Windows.Forms.Button btnCategoryDel07;
        private GUIControl.TRTextBox tbCategory03;
        private System.Windows.Forms.Panel panelMenu02;
        private System.Windows.Forms.Button btnCategorySel07;
        private System.Windows.Forms.Panel panelCategory07;
        private GUIControl.TRTextBox tbCategory06;
        private GUIControl.TRTextBox tbCategory02;
        private System.Windows.Forms.Panel panelMenu17;
        private System.Windows.Forms.Button btnCategorySel04;
        private System.Windows.Forms.Button btnCategoryDel04;
        private System.Windows.Forms.Panel panelCategory04;
        private GUIControl.TRTextBox tbCategory05;
        private System.Windows.Forms.Panel panelMenu13;
        private System.Windows.Forms.Button btnCategorySel08;
        private System.Windows.Forms.Button btnCategoryDel08;
        private GUIControl.TRTextBox tbCategory01;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnPageNext;
        private System.Windows.Forms.Button btnPagePrev;
        private System.Windows.Forms.GroupBox groupBoxCategory;
        private System.Windows.Forms.Button btnCatPageNext;
        private System.Windows.Forms.Button btnCatPagePrev;
        private System.Windows.Forms.Panel panelCategory08;
        private System.Windows.Forms.Panel panelCategory06;
        private System.Windows.Forms.Button btnCategorySel06;
        private System.Windows.Forms.Button btnCategoryDel06;
        private System.Windows.Forms.Panel panelCategory02;
        private System.Windows.Forms.Button btnCategorySel02;
        private System.Windows.Forms.Button btnCategoryDel02;
        private System.Windows.Forms.Panel panelCategory05;
        private System.Windows.Forms.Button btnCategorySel05;
        private System.Windows.Forms.Button btnCategoryDel05;
        private System.Windows.Forms.Panel panelCategory01;
        private System.Windows.Forms.Button btnCategorySel01;
        private System.Windows.Forms.Button btnCategoryDel01;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton radioButtonCate8;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label m_lblTopTitle;
        private System.Windows.Forms.RadioButton radioButtonCate4;
        private System.Windows.Forms.RadioButton radioButtonCateNone;
        private System.Windows.Forms.GroupBox groupBoxCategoryCnt;
        private System.Windows.Forms.Panel panelMenu05;
        private System.Windows.Forms.Panel panelMenu09;
        private System.Windows.Forms.Panel panelMenu01;
        private System.Windows.Forms.Panel panelMenu15;
        private System.Windows.Forms.GroupBox groupBoxMenu;
        private System.Windows.Forms.Panel panelMenu28;
        private System.Windows.Forms.Button btnMenuDel28;
        private System.Windows.Forms.TextBox tbMenuPrice28;
        private System.Windows.Forms.Panel panelMenu24;
        private System.Windows.Forms.Button btnMenuDel24;
        private System.Windows.Forms.TextBox tbMenuPrice24;
        private System.Windows.Forms.Panel panelMenu27;
        private System.Windows.Forms.Button btnMenuDel27;
        private System.Windows.Forms.TextBox tbMenuPrice27;
        private System.Windows.Forms.Panel panelMenu23;
        private System.Windows.Forms.Button btnMenuDel23;
        private System.Windows.Forms.TextBox tbMenuPrice23;
        private System.Windows.Forms.Panel panelMenu11;
        private System.Windows.Forms.Panel panelMenu07;
        private System.Windows.Forms.Panel panelMenu03;
        private System.Windows.Forms.Panel panelMenu26;
        private System.Windows.Forms.Button btnMenuDel26;
        private System.Windows.Forms.TextBox tbMenuPrice26;
        private System.Windows.Forms.Panel panelMenu22;
        private System.Windows.Forms.Button btnMenuDel22;
        private System.Windows.Forms.TextBox tbMenuPrice22;
        private System.Windows.Forms.Panel panelMenu18;
        private System.Windows.Forms.Panel panelMenu14;
        private System.Windows.Forms.Panel panelMenu10;
        private System.Windows.Forms.Panel panelMenu25;
        private System.Windows.Forms.Button btnMenuDel25;
        private System.Windows.Forms.TextBox tbMenuPrice25;
        private System.Windows.Forms.Panel panelMenu21;
        private System.Windows.Forms.Button btnMenuDel21;
        private System.Windows.Forms.TextBox tbMenuPrice21;
        private System.Windows.Forms.Button m_btnGoodsPropMgr;
        private System.Windows.Forms.Button buttonUpdateFromPosGoods;
        private System.Windows.Forms.Button buttonGoodsUpgrade;
    }
}
