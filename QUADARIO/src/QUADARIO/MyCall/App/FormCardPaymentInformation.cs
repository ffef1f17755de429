using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// A delivery agency's card payment notice (a courier's card approval): the approval shown
    /// in a small window that closes itself after the given time.
    /// </summary>
    public class FormCardPaymentInformation : Form
    {
        private readonly Timer mCloseTimer;

        public FormCardPaymentInformation(DeliveryAgency.Model.DataNotificationPayment payment, int showMilliseconds)
        {
            Label labelTitle = new Label() { Text = "배달대행 카드 결제", Location = new Point(16, 12), Size = new Size(328, 26), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            Label labelInfo = new Label() { Location = new Point(16, 44), Size = new Size(328, 120) };
            labelInfo.Text = string.Format("금액 : {0:#,##0}원\r\n승인번호 : {1}\r\n카드사 : {2} / {3}\r\n승인시각 : {4}\r\n상태 : {5}",
                payment.amount, payment.approvalNumber, payment.issuer, payment.acquirer, payment.time, payment.status);
            Button buttonClose = new Button() { Text = "확인", Location = new Point(246, 170), Size = new Size(98, 32), DialogResult = DialogResult.OK };
            buttonClose.Click += (s, e) => Close();
            Controls.Add(labelTitle);
            Controls.Add(labelInfo);
            Controls.Add(buttonClose);
            ClientSize = new Size(360, 214);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            Text = "마이벨";

            // A Windows Forms timer rejects an interval of zero or less, so the delay is kept at
            // least 1 ms.
            mCloseTimer = new Timer() { Interval = Math.Max(1, showMilliseconds) };
            // The timer is stopped first so it cannot tick again while the form is closing.
            mCloseTimer.Tick += (s, e) => { mCloseTimer.Stop(); Close(); };
            // Starting on Shown makes the delay count from when the window appears, not from
            // construction.
            Shown += (s, e) => mCloseTimer.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Closing with the button and closing on the timer both pass through here, so the
            // timer is disposed either way.
            mCloseTimer.Dispose();
            base.OnFormClosed(e);
        }
    }
}
