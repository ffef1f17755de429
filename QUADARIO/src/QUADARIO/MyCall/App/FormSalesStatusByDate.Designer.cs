namespace QUADARIO.MyCall.App
{
    partial class FormSalesStatusByDate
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
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.listViewSalesStatus = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCount = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAmount = new System.Windows.Forms.ColumnHeader();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("NanumBarunGothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(20, 15);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(360, 30);
            this.labelTitle.TabIndex = 0;
            // 
            // labelDate
            // 
            this.labelDate.Location = new System.Drawing.Point(20, 50);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(360, 20);
            this.labelDate.TabIndex = 1;
            // 
            // listViewSalesStatus
            // 
            this.listViewSalesStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderCount,
            this.columnHeaderAmount});
            this.listViewSalesStatus.FullRowSelect = true;
            this.listViewSalesStatus.Location = new System.Drawing.Point(20, 75);
            this.listViewSalesStatus.Name = "listViewSalesStatus";
            this.listViewSalesStatus.Size = new System.Drawing.Size(360, 170);
            this.listViewSalesStatus.TabIndex = 2;
            this.listViewSalesStatus.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "구분";
            this.columnHeaderName.Width = 120;
            // 
            // columnHeaderCount
            // 
            this.columnHeaderCount.Text = "건수";
            this.columnHeaderCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderCount.Width = 90;
            // 
            // columnHeaderAmount
            // 
            this.columnHeaderAmount.Text = "금액";
            this.columnHeaderAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderAmount.Width = 140;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(145, 255);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(110, 36);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "닫기";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormSalesStatusByDate
            // 
            this.ClientSize = new System.Drawing.Size(400, 305);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.listViewSalesStatus);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSalesStatusByDate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "매출 보고서";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.ListView listViewSalesStatus;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderCount;
        private System.Windows.Forms.ColumnHeader columnHeaderAmount;
        private System.Windows.Forms.Button buttonClose;
    }
}
