namespace QUADARIO.MyCall.App.AutoSalesClose
{
    partial class FormAutoSalesCloseBase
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
            this.labelMessage = new System.Windows.Forms.Label();
            this.checkBoxNPShopOrder = new System.Windows.Forms.CheckBox();
            this.buttonSalesClose = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(20, 20);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(360, 60);
            this.labelMessage.TabIndex = 0;
            // 
            // checkBoxNPShopOrder
            // 
            this.checkBoxNPShopOrder.Location = new System.Drawing.Point(20, 90);
            this.checkBoxNPShopOrder.Name = "checkBoxNPShopOrder";
            this.checkBoxNPShopOrder.Size = new System.Drawing.Size(360, 24);
            this.checkBoxNPShopOrder.TabIndex = 1;
            this.checkBoxNPShopOrder.Text = "결제되지 않은 매장 주문을 완료 처리";
            // 
            // buttonSalesClose
            // 
            this.buttonSalesClose.Location = new System.Drawing.Point(80, 130);
            this.buttonSalesClose.Name = "buttonSalesClose";
            this.buttonSalesClose.Size = new System.Drawing.Size(110, 36);
            this.buttonSalesClose.TabIndex = 2;
            this.buttonSalesClose.Text = "정산하기";
            this.buttonSalesClose.Click += new System.EventHandler(this.buttonSalesClose_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(210, 130);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(110, 36);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "나중에";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormAutoSalesCloseBase
            // 
            this.ClientSize = new System.Drawing.Size(400, 185);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.checkBoxNPShopOrder);
            this.Controls.Add(this.buttonSalesClose);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAutoSalesCloseBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.Label labelMessage;
        protected System.Windows.Forms.CheckBox checkBoxNPShopOrder;
        protected System.Windows.Forms.Button buttonSalesClose;
        protected System.Windows.Forms.Button buttonCancel;
    }
}
