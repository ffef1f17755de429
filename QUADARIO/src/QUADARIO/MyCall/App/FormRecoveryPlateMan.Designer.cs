using QUADARIO.MyCall.App.GUIControl;

namespace QUADARIO.MyCall.App
{
    partial class FormRecoveryPlateMan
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.listViewDeliveryMan = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.btnSel = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.imgBtnCancel = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.pictureBoxBgTable = new System.Windows.Forms.PictureBox();
            this.imgBtnDeliveryManPgDn = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDeliveryManPgUp = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan1 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan2 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan3 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan6 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan5 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan4 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan12 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan11 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan10 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan9 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan8 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan7 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan18 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan17 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan16 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan15 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan14 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnDelMan13 = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBgTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDeliveryManPgDn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDeliveryManPgUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan13)).BeginInit();
            this.SuspendLayout();
            // 
            // listViewDeliveryMan
            // 
            this.listViewDeliveryMan.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listViewDeliveryMan.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.listViewDeliveryMan.FullRowSelect = true;
            this.listViewDeliveryMan.HideSelection = false;
            this.listViewDeliveryMan.Location = new System.Drawing.Point(355, 26);
            this.listViewDeliveryMan.MultiSelect = false;
            this.listViewDeliveryMan.Name = "listViewDeliveryMan";
            this.listViewDeliveryMan.Size = new System.Drawing.Size(20, 20);
            this.listViewDeliveryMan.TabIndex = 1;
            this.listViewDeliveryMan.UseCompatibleStateImageBehavior = false;
            this.listViewDeliveryMan.View = System.Windows.Forms.View.Details;
            this.listViewDeliveryMan.Visible = false;
            this.listViewDeliveryMan.SelectedIndexChanged += new System.EventHandler(this.listViewDeliveryMan_SelectedIndexChanged);
            this.listViewDeliveryMan.DoubleClick += new System.EventHandler(this.listViewDeliveryMan_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "배달원";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "연락처";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 180;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "배달사원번호";
            this.columnHeader4.Width = 0;
            // 
            // btnSel
            // 
            this.btnSel.Location = new System.Drawing.Point(391, 26);
            this.btnSel.Name = "btnSel";
            this.btnSel.Size = new System.Drawing.Size(20, 20);
            this.btnSel.TabIndex = 2;
            this.btnSel.Text = "확인";
            this.btnSel.UseVisualStyleBackColor = true;
            this.btnSel.Visible = false;
            this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(427, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(20, 20);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(12, 26);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(536, 23);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "배달원 이름을 선택하세요.";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imgBtnCancel
            // 
            this.imgBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.imgBtnCancel.DownImage = null;
            this.imgBtnCancel.HoverImage = null;
            this.imgBtnCancel.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnCancel.Location = new System.Drawing.Point(221, 422);
            this.imgBtnCancel.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnCancel.Name = "imgBtnCancel";
            this.imgBtnCancel.NormalImage = null;
            this.imgBtnCancel.Size = new System.Drawing.Size(104, 64);
            this.imgBtnCancel.TabIndex = 40;
            this.imgBtnCancel.TabStop = false;
            this.imgBtnCancel.Click += new System.EventHandler(this.imgBtnCancel_Click);
            // 
            // pictureBoxBgTable
            // 
            this.pictureBoxBgTable.Location = new System.Drawing.Point(85, 66);
            this.pictureBoxBgTable.Name = "pictureBoxBgTable";
            this.pictureBoxBgTable.Size = new System.Drawing.Size(389, 302);
            this.pictureBoxBgTable.TabIndex = 41;
            this.pictureBoxBgTable.TabStop = false;
            // 
            // imgBtnDeliveryManPgDn
            // 
            this.imgBtnDeliveryManPgDn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDeliveryManPgDn.DownImage = null;
            this.imgBtnDeliveryManPgDn.HoverImage = null;
            this.imgBtnDeliveryManPgDn.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDeliveryManPgDn.Location = new System.Drawing.Point(408, 221);
            this.imgBtnDeliveryManPgDn.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDeliveryManPgDn.Name = "imgBtnDeliveryManPgDn";
            this.imgBtnDeliveryManPgDn.NormalImage = null;
            this.imgBtnDeliveryManPgDn.Size = new System.Drawing.Size(59, 81);
            this.imgBtnDeliveryManPgDn.TabIndex = 140;
            this.imgBtnDeliveryManPgDn.TabStop = false;
            this.imgBtnDeliveryManPgDn.Click += new System.EventHandler(this.imgBtnDeliveryManPgDn_Click);
            // 
            // imgBtnDeliveryManPgUp
            // 
            this.imgBtnDeliveryManPgUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDeliveryManPgUp.DownImage = null;
            this.imgBtnDeliveryManPgUp.HoverImage = null;
            this.imgBtnDeliveryManPgUp.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDeliveryManPgUp.Location = new System.Drawing.Point(408, 131);
            this.imgBtnDeliveryManPgUp.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDeliveryManPgUp.Name = "imgBtnDeliveryManPgUp";
            this.imgBtnDeliveryManPgUp.NormalImage = null;
            this.imgBtnDeliveryManPgUp.Size = new System.Drawing.Size(59, 81);
            this.imgBtnDeliveryManPgUp.TabIndex = 139;
            this.imgBtnDeliveryManPgUp.TabStop = false;
            this.imgBtnDeliveryManPgUp.Click += new System.EventHandler(this.imgBtnDeliveryManPgUp_Click);
            // 
            // imgBtnDelMan1
            // 
            this.imgBtnDelMan1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan1.DownImage = null;
            this.imgBtnDelMan1.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan1.HoverImage = null;
            this.imgBtnDelMan1.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan1.Location = new System.Drawing.Point(87, 68);
            this.imgBtnDelMan1.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan1.Name = "imgBtnDelMan1";
            this.imgBtnDelMan1.NormalImage = null;
            this.imgBtnDelMan1.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan1.TabIndex = 141;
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
            this.imgBtnDelMan2.Location = new System.Drawing.Point(193, 68);
            this.imgBtnDelMan2.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan2.Name = "imgBtnDelMan2";
            this.imgBtnDelMan2.NormalImage = null;
            this.imgBtnDelMan2.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan2.TabIndex = 142;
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
            this.imgBtnDelMan3.Location = new System.Drawing.Point(299, 68);
            this.imgBtnDelMan3.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan3.Name = "imgBtnDelMan3";
            this.imgBtnDelMan3.NormalImage = null;
            this.imgBtnDelMan3.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan3.TabIndex = 143;
            this.imgBtnDelMan3.TabStop = false;
            this.imgBtnDelMan3.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan6
            // 
            this.imgBtnDelMan6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan6.DownImage = null;
            this.imgBtnDelMan6.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan6.HoverImage = null;
            this.imgBtnDelMan6.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan6.Location = new System.Drawing.Point(299, 118);
            this.imgBtnDelMan6.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan6.Name = "imgBtnDelMan6";
            this.imgBtnDelMan6.NormalImage = null;
            this.imgBtnDelMan6.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan6.TabIndex = 146;
            this.imgBtnDelMan6.TabStop = false;
            this.imgBtnDelMan6.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan5
            // 
            this.imgBtnDelMan5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan5.DownImage = null;
            this.imgBtnDelMan5.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan5.HoverImage = null;
            this.imgBtnDelMan5.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan5.Location = new System.Drawing.Point(193, 118);
            this.imgBtnDelMan5.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan5.Name = "imgBtnDelMan5";
            this.imgBtnDelMan5.NormalImage = null;
            this.imgBtnDelMan5.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan5.TabIndex = 145;
            this.imgBtnDelMan5.TabStop = false;
            this.imgBtnDelMan5.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan4
            // 
            this.imgBtnDelMan4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan4.DownImage = null;
            this.imgBtnDelMan4.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan4.HoverImage = null;
            this.imgBtnDelMan4.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan4.Location = new System.Drawing.Point(87, 118);
            this.imgBtnDelMan4.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan4.Name = "imgBtnDelMan4";
            this.imgBtnDelMan4.NormalImage = null;
            this.imgBtnDelMan4.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan4.TabIndex = 144;
            this.imgBtnDelMan4.TabStop = false;
            this.imgBtnDelMan4.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan12
            // 
            this.imgBtnDelMan12.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan12.DownImage = null;
            this.imgBtnDelMan12.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan12.HoverImage = null;
            this.imgBtnDelMan12.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan12.Location = new System.Drawing.Point(299, 219);
            this.imgBtnDelMan12.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan12.Name = "imgBtnDelMan12";
            this.imgBtnDelMan12.NormalImage = null;
            this.imgBtnDelMan12.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan12.TabIndex = 152;
            this.imgBtnDelMan12.TabStop = false;
            this.imgBtnDelMan12.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan11
            // 
            this.imgBtnDelMan11.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan11.DownImage = null;
            this.imgBtnDelMan11.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan11.HoverImage = null;
            this.imgBtnDelMan11.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan11.Location = new System.Drawing.Point(193, 219);
            this.imgBtnDelMan11.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan11.Name = "imgBtnDelMan11";
            this.imgBtnDelMan11.NormalImage = null;
            this.imgBtnDelMan11.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan11.TabIndex = 151;
            this.imgBtnDelMan11.TabStop = false;
            this.imgBtnDelMan11.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan10
            // 
            this.imgBtnDelMan10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan10.DownImage = null;
            this.imgBtnDelMan10.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan10.HoverImage = null;
            this.imgBtnDelMan10.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan10.Location = new System.Drawing.Point(87, 219);
            this.imgBtnDelMan10.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan10.Name = "imgBtnDelMan10";
            this.imgBtnDelMan10.NormalImage = null;
            this.imgBtnDelMan10.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan10.TabIndex = 150;
            this.imgBtnDelMan10.TabStop = false;
            this.imgBtnDelMan10.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan9
            // 
            this.imgBtnDelMan9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan9.DownImage = null;
            this.imgBtnDelMan9.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan9.HoverImage = null;
            this.imgBtnDelMan9.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan9.Location = new System.Drawing.Point(299, 168);
            this.imgBtnDelMan9.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan9.Name = "imgBtnDelMan9";
            this.imgBtnDelMan9.NormalImage = null;
            this.imgBtnDelMan9.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan9.TabIndex = 149;
            this.imgBtnDelMan9.TabStop = false;
            this.imgBtnDelMan9.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan8
            // 
            this.imgBtnDelMan8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan8.DownImage = null;
            this.imgBtnDelMan8.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan8.HoverImage = null;
            this.imgBtnDelMan8.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan8.Location = new System.Drawing.Point(193, 168);
            this.imgBtnDelMan8.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan8.Name = "imgBtnDelMan8";
            this.imgBtnDelMan8.NormalImage = null;
            this.imgBtnDelMan8.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan8.TabIndex = 148;
            this.imgBtnDelMan8.TabStop = false;
            this.imgBtnDelMan8.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan7
            // 
            this.imgBtnDelMan7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan7.DownImage = null;
            this.imgBtnDelMan7.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan7.HoverImage = null;
            this.imgBtnDelMan7.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan7.Location = new System.Drawing.Point(87, 168);
            this.imgBtnDelMan7.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan7.Name = "imgBtnDelMan7";
            this.imgBtnDelMan7.NormalImage = null;
            this.imgBtnDelMan7.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan7.TabIndex = 147;
            this.imgBtnDelMan7.TabStop = false;
            this.imgBtnDelMan7.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan18
            // 
            this.imgBtnDelMan18.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan18.DownImage = null;
            this.imgBtnDelMan18.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan18.HoverImage = null;
            this.imgBtnDelMan18.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan18.Location = new System.Drawing.Point(299, 318);
            this.imgBtnDelMan18.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan18.Name = "imgBtnDelMan18";
            this.imgBtnDelMan18.NormalImage = null;
            this.imgBtnDelMan18.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan18.TabIndex = 158;
            this.imgBtnDelMan18.TabStop = false;
            this.imgBtnDelMan18.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan17
            // 
            this.imgBtnDelMan17.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan17.DownImage = null;
            this.imgBtnDelMan17.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan17.HoverImage = null;
            this.imgBtnDelMan17.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan17.Location = new System.Drawing.Point(193, 318);
            this.imgBtnDelMan17.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan17.Name = "imgBtnDelMan17";
            this.imgBtnDelMan17.NormalImage = null;
            this.imgBtnDelMan17.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan17.TabIndex = 157;
            this.imgBtnDelMan17.TabStop = false;
            this.imgBtnDelMan17.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan16
            // 
            this.imgBtnDelMan16.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan16.DownImage = null;
            this.imgBtnDelMan16.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan16.HoverImage = null;
            this.imgBtnDelMan16.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan16.Location = new System.Drawing.Point(87, 318);
            this.imgBtnDelMan16.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan16.Name = "imgBtnDelMan16";
            this.imgBtnDelMan16.NormalImage = null;
            this.imgBtnDelMan16.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan16.TabIndex = 156;
            this.imgBtnDelMan16.TabStop = false;
            this.imgBtnDelMan16.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan15
            // 
            this.imgBtnDelMan15.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan15.DownImage = null;
            this.imgBtnDelMan15.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan15.HoverImage = null;
            this.imgBtnDelMan15.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan15.Location = new System.Drawing.Point(299, 268);
            this.imgBtnDelMan15.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan15.Name = "imgBtnDelMan15";
            this.imgBtnDelMan15.NormalImage = null;
            this.imgBtnDelMan15.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan15.TabIndex = 155;
            this.imgBtnDelMan15.TabStop = false;
            this.imgBtnDelMan15.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan14
            // 
            this.imgBtnDelMan14.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan14.DownImage = null;
            this.imgBtnDelMan14.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan14.HoverImage = null;
            this.imgBtnDelMan14.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan14.Location = new System.Drawing.Point(193, 268);
            this.imgBtnDelMan14.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan14.Name = "imgBtnDelMan14";
            this.imgBtnDelMan14.NormalImage = null;
            this.imgBtnDelMan14.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan14.TabIndex = 154;
            this.imgBtnDelMan14.TabStop = false;
            this.imgBtnDelMan14.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // imgBtnDelMan13
            // 
            this.imgBtnDelMan13.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnDelMan13.DownImage = null;
            this.imgBtnDelMan13.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.imgBtnDelMan13.HoverImage = null;
            this.imgBtnDelMan13.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan13.Location = new System.Drawing.Point(87, 268);
            this.imgBtnDelMan13.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnDelMan13.Name = "imgBtnDelMan13";
            this.imgBtnDelMan13.NormalImage = null;
            this.imgBtnDelMan13.Size = new System.Drawing.Size(104, 48);
            this.imgBtnDelMan13.TabIndex = 153;
            this.imgBtnDelMan13.TabStop = false;
            this.imgBtnDelMan13.Click += new System.EventHandler(this.imgBtnDelMan_Click);
            // 
            // FormRecoveryPlateMan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.imgBtnCancel;
            this.ClientSize = new System.Drawing.Size(560, 502);
            this.Controls.Add(this.imgBtnDelMan18);
            this.Controls.Add(this.imgBtnDelMan17);
            this.Controls.Add(this.imgBtnDelMan16);
            this.Controls.Add(this.imgBtnDelMan15);
            this.Controls.Add(this.imgBtnDelMan14);
            this.Controls.Add(this.imgBtnDelMan13);
            this.Controls.Add(this.imgBtnDelMan12);
            this.Controls.Add(this.imgBtnDelMan11);
            this.Controls.Add(this.imgBtnDelMan10);
            this.Controls.Add(this.imgBtnDelMan9);
            this.Controls.Add(this.imgBtnDelMan8);
            this.Controls.Add(this.imgBtnDelMan7);
            this.Controls.Add(this.imgBtnDelMan6);
            this.Controls.Add(this.imgBtnDelMan5);
            this.Controls.Add(this.imgBtnDelMan4);
            this.Controls.Add(this.imgBtnDelMan3);
            this.Controls.Add(this.imgBtnDelMan2);
            this.Controls.Add(this.imgBtnDelMan1);
            this.Controls.Add(this.imgBtnDeliveryManPgDn);
            this.Controls.Add(this.imgBtnDeliveryManPgUp);
            this.Controls.Add(this.pictureBoxBgTable);
            this.Controls.Add(this.imgBtnCancel);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.btnSel);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.listViewDeliveryMan);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormRecoveryPlateMan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "배달원 선택";
            this.Load += new System.EventHandler(this.FormPickDeliveryMan_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormPickDeliveryMan_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBgTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDeliveryManPgDn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDeliveryManPgUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnDelMan13)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listViewDeliveryMan;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnSel;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label labelTitle;
        private ImageButton imgBtnCancel;
        private System.Windows.Forms.PictureBox pictureBoxBgTable;
        private ImageButton imgBtnDeliveryManPgDn;
        private ImageButton imgBtnDeliveryManPgUp;
        private ImageButton imgBtnDelMan1;
        private ImageButton imgBtnDelMan2;
        private ImageButton imgBtnDelMan3;
        private ImageButton imgBtnDelMan6;
        private ImageButton imgBtnDelMan5;
        private ImageButton imgBtnDelMan4;
        private ImageButton imgBtnDelMan12;
        private ImageButton imgBtnDelMan11;
        private ImageButton imgBtnDelMan10;
        private ImageButton imgBtnDelMan9;
        private ImageButton imgBtnDelMan8;
        private ImageButton imgBtnDelMan7;
        private ImageButton imgBtnDelMan18;
        private ImageButton imgBtnDelMan17;
        private ImageButton imgBtnDelMan16;
        private ImageButton imgBtnDelMan15;
        private ImageButton imgBtnDelMan14;
        private ImageButton imgBtnDelMan13;
    }
}
