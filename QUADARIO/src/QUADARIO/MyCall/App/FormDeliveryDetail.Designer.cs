namespace QUADARIO.MyCall.App
{
    partial class FormDeliveryDetail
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
            this.listViewOrderDetail = new System.Windows.Forms.ListView();
            this.columnHeader = new System.Windows.Forms.ColumnHeader();
            this.chNo = new System.Windows.Forms.ColumnHeader();
            this.chOrderItems = new System.Windows.Forms.ColumnHeader();
            this.chOrderItemCnt = new System.Windows.Forms.ColumnHeader();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.imgBtnOrderlistPgDn = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.imgBtnOrderlistPgUp = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.pictureBoxTitle = new System.Windows.Forms.PictureBox();
            this.imgBtnClose = new QUADARIO.MyCall.App.GUIControl.ImageButton();
            this.panelScroll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderlistPgDn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderlistPgUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // listViewOrderDetail
            // 
            this.listViewOrderDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewOrderDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader,
            this.chNo,
            this.chOrderItems,
            this.chOrderItemCnt});
            this.listViewOrderDetail.FullRowSelect = true;
            this.listViewOrderDetail.HideSelection = false;
            this.listViewOrderDetail.Location = new System.Drawing.Point(15, 87);
            this.listViewOrderDetail.MultiSelect = false;
            this.listViewOrderDetail.Name = "listViewOrderDetail";
            this.listViewOrderDetail.Scrollable = false;
            this.listViewOrderDetail.Size = new System.Drawing.Size(529, 230);
            this.listViewOrderDetail.TabIndex = 9;
            this.listViewOrderDetail.UseCompatibleStateImageBehavior = false;
            this.listViewOrderDetail.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader
            // 
            this.columnHeader.Width = 0;
            // 
            // chNo
            // 
            this.chNo.Text = "No";
            this.chNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chNo.Width = 70;
            // 
            // chOrderItems
            // 
            this.chOrderItems.Text = "주문";
            this.chOrderItems.Width = 310;
            // 
            // chOrderItemCnt
            // 
            this.chOrderItemCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(15, 28);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(529, 23);
            this.labelTitle.TabIndex = 25;
            this.labelTitle.Text = "주문내역";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelScroll
            // 
            this.panelScroll.Controls.Add(this.imgBtnOrderlistPgDn);
            this.panelScroll.Controls.Add(this.imgBtnOrderlistPgUp);
            this.panelScroll.Location = new System.Drawing.Point(463, 109);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(81, 208);
            this.panelScroll.TabIndex = 43;
            // 
            // imgBtnOrderlistPgDn
            // 
            this.imgBtnOrderlistPgDn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnOrderlistPgDn.DownImage = null;
            this.imgBtnOrderlistPgDn.HoverImage = null;
            this.imgBtnOrderlistPgDn.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderlistPgDn.Location = new System.Drawing.Point(6, 106);
            this.imgBtnOrderlistPgDn.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderlistPgDn.Name = "imgBtnOrderlistPgDn";
            this.imgBtnOrderlistPgDn.NormalImage = null;
            this.imgBtnOrderlistPgDn.Size = new System.Drawing.Size(69, 81);
            this.imgBtnOrderlistPgDn.TabIndex = 136;
            this.imgBtnOrderlistPgDn.TabStop = false;
            this.imgBtnOrderlistPgDn.Click += new System.EventHandler(this.imgBtnOrderDeliveryPgDn_Click);
            // 
            // imgBtnOrderlistPgUp
            // 
            this.imgBtnOrderlistPgUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnOrderlistPgUp.DownImage = null;
            this.imgBtnOrderlistPgUp.HoverImage = null;
            this.imgBtnOrderlistPgUp.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderlistPgUp.Location = new System.Drawing.Point(6, 19);
            this.imgBtnOrderlistPgUp.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnOrderlistPgUp.Name = "imgBtnOrderlistPgUp";
            this.imgBtnOrderlistPgUp.NormalImage = null;
            this.imgBtnOrderlistPgUp.Size = new System.Drawing.Size(69, 81);
            this.imgBtnOrderlistPgUp.TabIndex = 135;
            this.imgBtnOrderlistPgUp.TabStop = false;
            this.imgBtnOrderlistPgUp.Click += new System.EventHandler(this.imgBtnOrderDeliveryPgUp_Click);
            // 
            // pictureBoxTitle
            // 
            this.pictureBoxTitle.Location = new System.Drawing.Point(15, 69);
            this.pictureBoxTitle.Name = "pictureBoxTitle";
            this.pictureBoxTitle.Size = new System.Drawing.Size(529, 43);
            this.pictureBoxTitle.TabIndex = 44;
            this.pictureBoxTitle.TabStop = false;
            // 
            // imgBtnClose
            // 
            this.imgBtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgBtnClose.DownImage = null;
            this.imgBtnClose.HoverImage = null;
            this.imgBtnClose.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnClose.Location = new System.Drawing.Point(232, 333);
            this.imgBtnClose.mImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgBtnClose.Name = "imgBtnClose";
            this.imgBtnClose.NormalImage = null;
            this.imgBtnClose.Size = new System.Drawing.Size(104, 64);
            this.imgBtnClose.TabIndex = 45;
            this.imgBtnClose.TabStop = false;
            this.imgBtnClose.Click += new System.EventHandler(this.imgBtnClose_Click);
            // 
            // FormDeliveryDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.imgBtnClose);
            this.Controls.Add(this.pictureBoxTitle);
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.listViewOrderDetail);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("NanumBarunGothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormDeliveryDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "주문내역 보기";
            this.Load += new System.EventHandler(this.FormDeliveryDetail_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormDeliveryDetail_Paint);
            this.panelScroll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderlistPgDn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnOrderlistPgUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtnClose)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView listViewOrderDetail;
        private System.Windows.Forms.ColumnHeader chNo;
        private System.Windows.Forms.ColumnHeader chOrderItems;
        private System.Windows.Forms.Label labelTitle;
        private QUADARIO.MyCall.App.GUIControl.ImageButton imgBtnOrderlistPgDn;
        private QUADARIO.MyCall.App.GUIControl.ImageButton imgBtnOrderlistPgUp;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.PictureBox pictureBoxTitle;
        private QUADARIO.MyCall.App.GUIControl.ImageButton imgBtnClose;
        private System.Windows.Forms.ColumnHeader columnHeader;
        private System.Windows.Forms.ColumnHeader chOrderItemCnt;
    }
}
