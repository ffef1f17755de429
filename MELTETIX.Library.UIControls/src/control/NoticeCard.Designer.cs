namespace MELTETIX.Library.UIControls.control
{
    partial class NoticeCard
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
            this.SuspendLayout();
            // 
            // NoticeCard
            // 
            this.Name = "NoticeCard";
            this.Load += new System.EventHandler(this.NoticeCard_Load);
            this.Click += new System.EventHandler(this.NoticeCard_Click);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
