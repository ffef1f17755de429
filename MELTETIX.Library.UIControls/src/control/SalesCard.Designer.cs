namespace MELTETIX.Library.UIControls.control
{
    partial class SalesCard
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.roundPanel = new RoundPanel();
            this.labelDeliverySalesCount = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelSalesAmount = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelTogoSalesCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelTableSalesCount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.roundPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundPanel
            // 
            this.roundPanel.Controls.Add(this.labelDeliverySalesCount);
            this.roundPanel.Controls.Add(this.label4);
            this.roundPanel.Controls.Add(this.label9);
            this.roundPanel.Controls.Add(this.labelSalesAmount);
            this.roundPanel.Controls.Add(this.label11);
            this.roundPanel.Controls.Add(this.label7);
            this.roundPanel.Controls.Add(this.labelTogoSalesCount);
            this.roundPanel.Controls.Add(this.label5);
            this.roundPanel.Controls.Add(this.labelTableSalesCount);
            this.roundPanel.Controls.Add(this.label2);
            this.roundPanel.Controls.Add(this.labelTitle);
            this.roundPanel.DisabledFillColor = System.Drawing.Color.White;
            this.roundPanel.DisabledRoundColor = System.Drawing.Color.FromArgb(217, 219, 227);
            this.roundPanel.FillColor = System.Drawing.Color.White;
            this.roundPanel.Location = new System.Drawing.Point(0, 0);
            this.roundPanel.Name = "roundPanel";
            this.roundPanel.RoundBorderWidth = 1;
            this.roundPanel.RoundColor = System.Drawing.Color.FromArgb(217, 219, 227);
            this.roundPanel.RoundRadius = 2;
            this.roundPanel.Size = new System.Drawing.Size(366, 67);
            this.roundPanel.TabIndex = 11;
            this.roundPanel.Click += new System.EventHandler(this.onClick);
            // 
            // labelDeliverySalesCount
            // 
            this.labelDeliverySalesCount.BackColor = System.Drawing.Color.Transparent;
            this.labelDeliverySalesCount.Font = new System.Drawing.Font("KoPubWorldDotum Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelDeliverySalesCount.ForeColor = System.Drawing.Color.FromArgb(0, 121, 224);
            this.labelDeliverySalesCount.Location = new System.Drawing.Point(206, 13);
            this.labelDeliverySalesCount.Name = "labelDeliverySalesCount";
            this.labelDeliverySalesCount.Size = new System.Drawing.Size(40, 19);
            this.labelDeliverySalesCount.TabIndex = 15;
            this.labelDeliverySalesCount.Text = "0";
            this.labelDeliverySalesCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDeliverySalesCount.Click += new System.EventHandler(this.onClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("KoPubWorldDotum Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label4.Location = new System.Drawing.Point(155, 13);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 19);
            this.label4.TabIndex = 14;
            this.label4.Text = "건 | 배달 :";
            this.label4.Click += new System.EventHandler(this.onClick);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("KoPubWorldDotum Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label9.Location = new System.Drawing.Point(240, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 19);
            this.label9.TabIndex = 21;
            this.label9.Text = "원";
            this.label9.Click += new System.EventHandler(this.onClick);
            // 
            // labelSalesAmount
            // 
            this.labelSalesAmount.BackColor = System.Drawing.Color.Transparent;
            this.labelSalesAmount.Font = new System.Drawing.Font("KoPubWorldDotum Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelSalesAmount.ForeColor = System.Drawing.Color.FromArgb(255, 77, 79);
            this.labelSalesAmount.Location = new System.Drawing.Point(151, 35);
            this.labelSalesAmount.Name = "labelSalesAmount";
            this.labelSalesAmount.Size = new System.Drawing.Size(95, 19);
            this.labelSalesAmount.TabIndex = 20;
            this.labelSalesAmount.Text = "0";
            this.labelSalesAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSalesAmount.Click += new System.EventHandler(this.onClick);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("KoPubWorldDotum Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label11.Location = new System.Drawing.Point(89, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 19);
            this.label11.TabIndex = 19;
            this.label11.Text = "매출합계 :";
            this.label11.Click += new System.EventHandler(this.onClick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("KoPubWorldDotum Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label7.Location = new System.Drawing.Point(329, 13);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 19);
            this.label7.TabIndex = 18;
            this.label7.Text = "건";
            this.label7.Click += new System.EventHandler(this.onClick);
            // 
            // labelTogoSalesCount
            // 
            this.labelTogoSalesCount.BackColor = System.Drawing.Color.Transparent;
            this.labelTogoSalesCount.Font = new System.Drawing.Font("KoPubWorldDotum Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelTogoSalesCount.ForeColor = System.Drawing.Color.FromArgb(0, 121, 224);
            this.labelTogoSalesCount.Location = new System.Drawing.Point(293, 13);
            this.labelTogoSalesCount.Name = "labelTogoSalesCount";
            this.labelTogoSalesCount.Size = new System.Drawing.Size(40, 19);
            this.labelTogoSalesCount.TabIndex = 17;
            this.labelTogoSalesCount.Text = "0";
            this.labelTogoSalesCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTogoSalesCount.Click += new System.EventHandler(this.onClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("KoPubWorldDotum Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label5.Location = new System.Drawing.Point(242, 13);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 19);
            this.label5.TabIndex = 16;
            this.label5.Text = "건 | 포장 :";
            this.label5.Click += new System.EventHandler(this.onClick);
            // 
            // labelTableSalesCount
            // 
            this.labelTableSalesCount.BackColor = System.Drawing.Color.Transparent;
            this.labelTableSalesCount.Font = new System.Drawing.Font("KoPubWorldDotum Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelTableSalesCount.ForeColor = System.Drawing.Color.FromArgb(0, 121, 224);
            this.labelTableSalesCount.Location = new System.Drawing.Point(119, 13);
            this.labelTableSalesCount.Name = "labelTableSalesCount";
            this.labelTableSalesCount.Size = new System.Drawing.Size(40, 19);
            this.labelTableSalesCount.TabIndex = 13;
            this.labelTableSalesCount.Text = "0";
            this.labelTableSalesCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTableSalesCount.Click += new System.EventHandler(this.onClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("KoPubWorldDotum Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.Location = new System.Drawing.Point(89, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 19);
            this.label2.TabIndex = 12;
            this.label2.Text = "매장 :";
            this.label2.Click += new System.EventHandler(this.onClick);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("KoPubWorldDotum Bold", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelTitle.Location = new System.Drawing.Point(14, 22);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(49, 23);
            this.labelTitle.TabIndex = 11;
            this.labelTitle.Text = "타이틀";
            this.labelTitle.Click += new System.EventHandler(this.onClick);
            // 
            // SalesCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.roundPanel);
            this.Font = new System.Drawing.Font("KoPubWorldDotum Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(14, 21, 63);
            this.Name = "SalesCard";
            this.Size = new System.Drawing.Size(366, 67);
            this.roundPanel.ResumeLayout(false);
            this.roundPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private RoundPanel roundPanel;
        private System.Windows.Forms.Label labelDeliverySalesCount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelSalesAmount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelTogoSalesCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelTableSalesCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelTitle;
    }
}
