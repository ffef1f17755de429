using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Timed "new app order" window: the app, order number, address, menu lines and amount of an
    /// order just registered, shown in the screen's lower right corner without taking the focus.
    /// It closes when its time is up or on a click; a click first runs the given handler.
    /// </summary>
    public class FormDeliveryAppOrderInfomation : Form
    {
        private readonly Label mLabel = new Label();
        private readonly Timer mTimer = new Timer();

        /// <param name="order">the registered order (customer copy first, else store copy)</param>
        /// <param name="timeout">time shown in milliseconds; 0 or less keeps it until clicked</param>
        /// <param name="clickHandler">run when the window is clicked; may be null</param>
        public FormDeliveryAppOrderInfomation(DeliveryAppOrder order, long timeout, EventHandler clickHandler)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            Text = string.Format("{0} 주문", order == null ? string.Empty : order.name);
            BackColor = Color.White;
            Padding = new Padding(14);

            mLabel.AutoSize = true;
            mLabel.MaximumSize = new Size(380, 0);
            mLabel.Font = new Font(SystemFonts.MessageBoxFont.FontFamily, 10f);
            mLabel.Location = new Point(Padding.Left, Padding.Top);
            mLabel.Text = getText(order);
            Controls.Add(mLabel);
            ClientSize = new Size(Math.Max(mLabel.PreferredSize.Width, 260) + Padding.Horizontal, mLabel.PreferredSize.Height + Padding.Vertical);

            EventHandler click = (s, e) =>
            {
                if (clickHandler != null)
                {
                    clickHandler(this, e);
                }
                Close();
            };
            mLabel.Click += click;
            Click += click;

            if (timeout > 0)
            {
                mTimer.Interval = (int)Math.Min(timeout, int.MaxValue);
                mTimer.Tick += (s, e) => Close();
                mTimer.Start();
            }
        }

        /// <summary>
        /// The lines shown for an order.
        /// </summary>
        private static string getText(DeliveryAppOrder order)
        {
            DeliveryAppOrderPaper paper = order == null ? null : (order.customer ?? order.store);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("{0} 새 주문이 등록되었습니다.", order == null ? string.Empty : order.name));
            if (paper == null)
            {
                return sb.ToString().TrimEnd();
            }
            sb.AppendLine(string.Format("주문번호 : {0}", paper.orderNumber));
            string address = string.IsNullOrEmpty(paper.roadNameAddress) ? paper.landLotBasedAddress : paper.roadNameAddress;
            if (!string.IsNullOrEmpty(address))
            {
                sb.AppendLine(string.Format("주소 : {0}", address));
            }
            if (paper.listMenu != null)
            {
                foreach (DeliveryAppMenu menu in paper.listMenu)
                {
                    if (menu != null)
                    {
                        sb.AppendLine(string.Format("  {0} x {1}", menu.name, menu.quantity));
                    }
                }
            }
            sb.Append(string.Format("합계 : {0:#,0}원", paper.amount));
            return sb.ToString();
        }

        protected override void OnLoad(EventArgs e)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);
            base.OnLoad(e);
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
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
