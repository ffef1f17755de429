using System;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Accept or refuse a new app order that asks for a confirm. Accepting (OK) takes the estimated
    /// time in minutes chosen from the list; refusing (Cancel) takes the reason typed in. When the
    /// order's timeout (seconds) runs out before an answer, the window closes as a refusal.
    /// </summary>
    public class FormAppOrderConfirm : Form
    {
        private static readonly int[] ESTIMATED_TIMES = { 10, 20, 30, 40, 50, 60, 90 };

        private readonly ComboBox mComboEstimatedTime = new ComboBox();
        private readonly TextBox mTextReason = new TextBox();
        private readonly Timer mTimer = new Timer();

        public string Reason { get; private set; }
        public int EstimatedTime { get; private set; }

        public FormAppOrderConfirm(DeliveryAppOrder order)
        {
            DeliveryAppOrderPaper paper = order == null ? null : (order.customer ?? order.store);

            Text = string.Format("{0} 주문 확인", order == null ? string.Empty : order.name);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            TopMost = true;
            ClientSize = new Size(360, 190);

            Label labelOrder = new Label() { AutoSize = false, Location = new Point(12, 12), Size = new Size(336, 40) };
            labelOrder.Text = paper == null ? string.Empty : string.Format("주문번호 : {0}\r\n주소 : {1}", paper.orderNumber,
                string.IsNullOrEmpty(paper.roadNameAddress) ? paper.landLotBasedAddress : paper.roadNameAddress);

            Label labelTime = new Label() { AutoSize = true, Location = new Point(12, 62), Text = "예상 시간(분)" };
            mComboEstimatedTime.DropDownStyle = ComboBoxStyle.DropDownList;
            mComboEstimatedTime.Location = new Point(120, 58);
            foreach (int minutes in ESTIMATED_TIMES)
            {
                mComboEstimatedTime.Items.Add(minutes);
            }
            mComboEstimatedTime.SelectedIndex = 2;

            Label labelReason = new Label() { AutoSize = true, Location = new Point(12, 98), Text = "거부 사유" };
            mTextReason.Location = new Point(120, 94);
            mTextReason.Width = 228;

            Button buttonAccept = new Button() { Text = "접수", Location = new Point(172, 140), Size = new Size(84, 34) };
            Button buttonRefuse = new Button() { Text = "거부", Location = new Point(264, 140), Size = new Size(84, 34) };
            buttonAccept.Click += (s, e) => close(DialogResult.OK);
            buttonRefuse.Click += (s, e) => close(DialogResult.Cancel);

            Controls.AddRange(new Control[] { labelOrder, labelTime, mComboEstimatedTime, labelReason, mTextReason, buttonAccept, buttonRefuse });
            AcceptButton = buttonAccept;

            if (order != null && order.timeout > 0)
            {
                mTimer.Interval = order.timeout * 1000;
                mTimer.Tick += (s, e) => close(DialogResult.Cancel);
                mTimer.Start();
            }
        }

        private void close(DialogResult result)
        {
            mTimer.Stop();
            EstimatedTime = (int)mComboEstimatedTime.SelectedItem;
            Reason = mTextReason.Text;
            DialogResult = result;
            Close();
        }
    }
}
