namespace QUADARIO.MyCall.App.GUIControl
{
    partial class OrderSheetProcessItemCard
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// OnItemClick event
        /// </summary>
        [System.ComponentModel.Category("Action")]
        [System.ComponentModel.Description("Item click")]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Browsable(true)]
        public event System.EventHandler OnItemClick;

        /// <summary>
        /// Data
        /// </summary>
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Description("OrderSheetProcessItem data")]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Browsable(true)]
        public virtual QUADARIO.MyCall.App.OrderSheetProcess.Model.OrderSheetProcessItem Item
        {
            get
            {
                return _orderSheetProcessItem;
            }
            set
            {
                _orderSheetProcessItem = value;

                // update data
                updateData();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelLinked = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelLinked
            // 
            this.labelLinked.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLinked.BackColor = System.Drawing.Color.White;
            this.labelLinked.Font = new System.Drawing.Font("NanumBarunGothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelLinked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(21)))), ((int)(((byte)(63)))));
            this.labelLinked.Location = new System.Drawing.Point(166, 11);
            this.labelLinked.Name = "labelLinked";
            this.labelLinked.Size = new System.Drawing.Size(203, 27);
            this.labelLinked.TabIndex = 24;
            this.labelLinked.Text = "연동정보";
            this.labelLinked.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLinked.Click += new System.EventHandler(Item_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStatus.BackColor = System.Drawing.Color.White;
            this.labelStatus.Font = new System.Drawing.Font("NanumBarunGothic", 12F);
            this.labelStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.labelStatus.Location = new System.Drawing.Point(375, 11);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(82, 27);
            this.labelStatus.TabIndex = 23;
            this.labelStatus.Text = "연동안됨";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStatus.Click += new System.EventHandler(Item_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.labelTitle.BackColor = System.Drawing.Color.White;
            this.labelTitle.Font = new System.Drawing.Font("NanumBarunGothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(21)))), ((int)(((byte)(63)))));
            this.labelTitle.Location = new System.Drawing.Point(3, 11);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(157, 27);
            this.labelTitle.TabIndex = 25;
            this.labelTitle.Text = "연동앱";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTitle.Click += new System.EventHandler(Item_Click);
            // 
            // OrderSheetProcessItemCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelLinked);
            this.Controls.Add(this.labelStatus);
            this.Font = new System.Drawing.Font("NanumBarunGothic", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "OrderSheetProcessItemCard";
            this.Size = new System.Drawing.Size(460, 48);
            this.Click += new System.EventHandler(Item_Click);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelLinked;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelTitle;
    }
}
