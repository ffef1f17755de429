using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JalreLin
{
    /// <summary>
    /// The drop shadow of a form: a borderless window kept just behind its owner, offset by
    /// ShadowH/ShadowV, grown by ShadowSpread, with corners rounded by ShadowBlur, filled with
    /// ShadowColor at ShadowOpacity (0-255). It follows the owner's moves, size, visibility and
    /// closing; RefreshShadow re-lays it after the owner changes.
    /// </summary>
    public class TRFormDropShadow : Form
    {
        private readonly Form m_Owner;

        public int ShadowV { get; set; }
        public int ShadowH { get; set; }
        public int ShadowBlur { get; set; }
        public int ShadowSpread { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowOpacity { get; set; }

        public TRFormDropShadow(Form owner)
        {
            m_Owner = owner;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ShadowColor = Color.Black;
            ShadowOpacity = 128;

            owner.LocationChanged += delegate { RefreshShadow(false); };
            owner.VisibleChanged += delegate { RefreshShadow(false); };
            owner.FormClosed += delegate { Close(); };
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                const int WS_EX_TOOLWINDOW = 0x80;
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TOOLWINDOW;
                return cp;
            }
        }

        /// <summary>
        /// Places the shadow behind the owner's current bounds; with bRedraw its shape and colour
        /// are rebuilt too.
        /// </summary>
        public void RefreshShadow(bool bRedraw)
        {
            if (IsDisposed)
            {
                return;
            }
            Rectangle bounds = m_Owner.Bounds;
            bounds.Offset(ShadowH, ShadowV);
            bounds.Inflate(ShadowSpread, ShadowSpread);
            Bounds = bounds;
            if (bRedraw || Region == null)
            {
                BackColor = ShadowColor;
                Opacity = Math.Max(0, Math.Min(255, ShadowOpacity)) / 255d;
                Region = createShape(bounds.Size);
            }
            if (m_Owner.Visible && !Visible)
            {
                Show();
                m_Owner.BringToFront();
            }
            else if (!m_Owner.Visible && Visible)
            {
                Hide();
            }
        }

        private Region createShape(Size size)
        {
            int diameter = Math.Max(1, ShadowBlur * 2);
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddArc(0, 0, diameter, diameter, 180, 90);
                path.AddArc(size.Width - diameter, 0, diameter, diameter, 270, 90);
                path.AddArc(size.Width - diameter, size.Height - diameter, diameter, diameter, 0, 90);
                path.AddArc(0, size.Height - diameter, diameter, diameter, 90, 90);
                path.CloseFigure();
                return new Region(path);
            }
        }
    }
}
