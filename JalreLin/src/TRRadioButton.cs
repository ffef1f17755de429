/*
 * A radio button that, when disabled outside the designer, repaints its caption in a configurable
 * colour instead of the system's disabled look. The text area is the client area minus the radio
 * glyph's width, measured afresh each time it is read.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace JalreLin
{
    public class TRRadioButton : RadioButton
    {
        Rectangle textRectangleValue;
        public TRRadioButton()
            : base()
        {
        }
        /// <summary>
        /// Caption colour used only while disabled at run time; gray by default.
        /// </summary>
        protected Color m_colorDisabler = System.Drawing.Color.Gray;
        [Category("Appearance"), Description("Disabled Text Color")]
        public Color DisableColor
        {
            get { return this.m_colorDisabler; }
            set { this.m_colorDisabler = value; }
        }

        /// <summary>
        /// Starts right after the radio glyph and spans the rest of the client width and the full
        /// height. For a 100-pixel-wide control with a 13-pixel glyph, it is X 13, width 87. A
        /// Graphics is created and disposed on each read to measure the glyph.
        /// </summary>
        public Rectangle TextRectangle
        {
            get
            {
                using (Graphics gr = CreateGraphics())
                {
                    textRectangleValue.X = ClientRectangle.X + RadioButtonRenderer.GetGlyphSize(gr, System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedNormal).Width;
                    textRectangleValue.Y = ClientRectangle.Y;
                    textRectangleValue.Width = ClientRectangle.Width - RadioButtonRenderer.GetGlyphSize(gr, System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedNormal).Width;
                    textRectangleValue.Height = ClientRectangle.Height;
                }
                return textRectangleValue;
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            // True only when the control is disabled and not in the designer. The background fill
            // covers the caption the base drew, and the caption is then drawn again in
            // DisableColor, left-aligned and vertically centred.
            if (!(this.DesignMode || this.Enabled))
            {
                Rectangle textRect = TextRectangle;
                using (SolidBrush backBrush = new SolidBrush(this.BackColor))
                {
                    pevent.Graphics.FillRectangle(backBrush, textRect);
                }
                TextRenderer.DrawText(pevent.Graphics, this.Text, this.Font, textRect, this.DisableColor, this.BackColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
