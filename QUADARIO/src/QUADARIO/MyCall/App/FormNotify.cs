/*
 * Shows a one-message dialog whose label fills the form; a timer or a click on the label closes it
 * with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 알림: a message that closes itself after the given milliseconds (or on a click).
    /// </summary>
    public class FormNotify : Form
    {
        private Label labelMessage;
        private Timer timerClose;

        public FormNotify(string sTitle, string sMessage, int nCloseMilliseconds, bool bTopMost)
        {
            InitializeComponent();
            this.Text = sTitle;
            this.labelMessage.Text = sMessage;
            this.TopMost = bTopMost;
            // A zero or negative delay leaves the timer stopped, so the message stays until it is
            // clicked or closed.
            if (nCloseMilliseconds > 0)
            {
                this.timerClose.Interval = nCloseMilliseconds;
                this.timerClose.Start();
            }
        }

        private void InitializeComponent()
        {
            this.labelMessage = new Label();
            this.timerClose = new Timer();
            this.SuspendLayout();
            this.labelMessage.Dock = DockStyle.Fill;
            this.labelMessage.Font = new Font("NanumBarunGothic", 14F);
            this.labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.labelMessage.Click += new EventHandler(this.labelMessage_Click);
            this.timerClose.Tick += new EventHandler(this.timerClose_Tick);
            this.Controls.Add(this.labelMessage);
            this.ClientSize = new Size(360, 140);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FormNotify";
            this.ResumeLayout(false);
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so no second tick calls Close again.
            this.timerClose.Stop();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void labelMessage_Click(object sender, EventArgs e)
        {
            // Stopping the timer keeps it from firing after a click has already closed the form.
            this.timerClose.Stop();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
