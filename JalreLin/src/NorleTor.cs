/*
 * A Button that draws its text again in DisableColor after normal painting while it is disabled at
 * run time. This lets the disabled text color be chosen instead of using the default one.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace JalreLin
{
    
    public class NorleTor : Button
    {
        /// <summary>
        /// Gray is the disabled text color until DisableColor is set. The setter stores the value
        /// without repainting.
        /// </summary>
        protected Color m_colorDisabler = Color.Gray;

        public NorleTor()
            : base()
        {
        }

        [Category("Appearance"), Description("Disabled Text Color")]
        public Color DisableColor
        {
            get { return m_colorDisabler; }
            set { m_colorDisabler = value; }
        }

        /// <summary>
        /// The base paints first so the colored text lands on top. In the designer, or while
        /// enabled, only the base painting is shown.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);

            if (!DesignMode && !Enabled)
            {
                // Fills the whole client area with BackColor behind the text, which covers the
                // text the base has already drawn.
                TextRenderer.DrawText(pevent.Graphics, Text, Font, ClientRectangle, DisableColor, BackColor);
            }
        }
    }
}
