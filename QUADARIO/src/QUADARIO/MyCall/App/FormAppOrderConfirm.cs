/*
 * Builds the accept/refuse dialog for an app order entirely in code: an order summary, one accept
 * button per estimated time, a refusal reason list and a countdown label. Accept buttons call
 * accept, while the refuse button and the end of the countdown call refuse. Both stop the timer
 * first and then set DialogResult, so the caller reads EstimatedTime after OK and Reason after
 * Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.AppOrder;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Accept or refuse an app order within the seconds the app gives (order.timeout). Accepting
    /// (OK) gives EstimatedTime, the minutes chosen; refusing gives Reason, the refusal code
    /// (AppOrderCommon.CANCEL_REASON). When the time runs out the window closes refused for the
    /// store's reason.
    /// </summary>
    public class FormAppOrderConfirm : Form
    {
        /// <summary>
        /// One button per entry, placed 66 pixels apart from x=12. The sixth button ends at
        /// 12+5*66+60 = 402, inside the 420-wide window, so more entries need a wider layout.
        /// </summary>
        private static readonly int[] EstimatedTimes = { 10, 20, 30, 40, 50, 60 };
        // the refusal reasons' texts, in CANCEL_REASON's order (1..6)
        private static readonly string[] ReasonTexts = { "고객요청", "매장운영사유", "재료소진", "배달불가", "주문오류", "기타" };

        private readonly Timer mTimer = new Timer();
        private readonly Label mLabelTime = new Label();
        private readonly ComboBox mComboReason = new ComboBox();
        private int mLeftSeconds;

        public int EstimatedTime { get; private set; }

        public string Reason { get; private set; }

        public FormAppOrderConfirm(DeliveryAppOrder order)
        {
            Text = string.Format("{0} 주문 접수", order == null ? string.Empty : order.name);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            TopMost = true;
            ClientSize = new Size(420, 300);
            // Set before any control exists, so Reason holds the store's reason even when the
            // window closes without refuse running, for example through the title-bar close box.
            Reason = ((int)AppOrderCommon.CANCEL_REASON.STORE_REASON).ToString();

            // The customer's paper is shown when present, else the store's. The address falls back
            // from road-name to lot-based, and an amount of 12500 shows as 12,500원.
            DeliveryAppOrderPaper paper = order == null ? null : (order.customer ?? order.store);
            Label labelOrder = new Label
            {
                Location = new Point(12, 12),
                Size = new Size(396, 110),
                Text = paper == null ? string.Empty : string.Format("주문번호 : {0}\r\n주소 : {1}\r\n요청사항 : {2}\r\n합계 : {3:#,0}원",
                    paper.orderNumber, string.IsNullOrEmpty(paper.roadNameAddress) ? paper.landLotBasedAddress : paper.roadNameAddress, paper.request, paper.amount)
            };
            Controls.Add(labelOrder);

            Label labelEstimated = new Label { Location = new Point(12, 128), AutoSize = true, Text = "예상 시간(분)을 눌러 접수 하십시오." };
            Controls.Add(labelEstimated);
            for (int i = 0; i < EstimatedTimes.Length; i++)
            {
                // Copied into a local declared inside the loop so that each lambda keeps its own
                // value. Capturing the loop variable i instead would leave every button seeing its
                // final value, 6.
                int minutes = EstimatedTimes[i];
                Button button = new Button { Location = new Point(12 + i * 66, 150), Size = new Size(60, 40), Text = minutes.ToString() };
                button.Click += (s, e) => accept(minutes);
                Controls.Add(button);
            }

            mComboReason.DropDownStyle = ComboBoxStyle.DropDownList;
            mComboReason.Location = new Point(12, 210);
            mComboReason.Size = new Size(270, 24);
            foreach (AppOrderCommon.CANCEL_REASON reason in Enum.GetValues(typeof(AppOrderCommon.CANCEL_REASON)))
            {
                // Enum.GetValues lists values in ascending order, so with values 1..6 the item at
                // index k carries value k+1 and the text ReasonTexts[k]. The default selection
                // below relies on the same mapping.
                mComboReason.Items.Add(new ItemDataInt((int)reason, ReasonTexts[(int)reason - 1]));
            }
            mComboReason.SelectedIndex = (int)AppOrderCommon.CANCEL_REASON.STORE_REASON - 1;
            Controls.Add(mComboReason);

            Button buttonRefuse = new Button { Location = new Point(288, 204), Size = new Size(120, 34), Text = "주문 거부" };
            buttonRefuse.Click += (s, e) => refuse();
            Controls.Add(buttonRefuse);

            mLabelTime.Location = new Point(12, 255);
            mLabelTime.AutoSize = true;
            Controls.Add(mLabelTime);

            // With no order, or a timeout of 0 or less, the timer never starts: the time label
            // stays empty and the dialog waits without limit.
            mLeftSeconds = order == null ? 0 : order.timeout;
            if (mLeftSeconds > 0)
            {
                showLeftTime();
                mTimer.Interval = 1000;
                mTimer.Tick += onTimerTick;
                mTimer.Start();
            }
        }

        private void onTimerTick(object sender, EventArgs e)
        {
            // Example: a timeout of 30 shows 30, then counts down to 0 one second apart. At 0 the
            // order is refused with whatever reason is selected at that moment, which need not be
            // the store's.
            mLeftSeconds--;
            showLeftTime();
            if (mLeftSeconds <= 0)
            {
                mTimer.Stop();
                refuse();
            }
        }

        private void showLeftTime()
        {
            mLabelTime.Text = string.Format("남은 시간 : {0}초", mLeftSeconds);
        }

        private void accept(int minutes)
        {
            mTimer.Stop();
            EstimatedTime = minutes;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void refuse()
        {
            mTimer.Stop();
            if (mComboReason.SelectedItem != null)
            {
                Reason = ((ItemDataInt)mComboReason.SelectedItem).m_nValue.ToString();
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                mTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
