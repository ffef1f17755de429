/*
 * Adds its own caption drawing to the nine-patch button base. drawText draws the text only for the
 * right-aligned and multiline layouts, and its return value reports whether it drew. The
 * three-image setImage passes null as the checked image. TRNinePatchImageButton2 adds nothing to
 * its base.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalreLin
{
    /// <summary>
    /// The nine-patch state button of TRNinePatchImageButtonWithImage, with its own caption
    /// layouts: centred (DEFAULT), right-aligned, or wrapped over several centred lines.
    /// </summary>
    [DesignerCategory("Code")]
    public class TRNinePatchImageButton : TRNinePatchImageButtonWithImage
    {
        public new enum E_DrawTextType
        {
            DEFAULT,
            DRAW_STRING_ALIGN_RIGHT,
            eDRAW_MULTILINE,
        }

        /// <summary>
        /// new hides the base member of the same name, and drawText reads only this field.
        /// </summary>
        public new E_DrawTextType m_eDrawTextType;

        /// <summary>
        /// Normal, pressed and hover images, without a checked image.
        /// </summary>
        public void setImage(TRNinePatchImage nineNormal, TRNinePatchImage nineDown, TRNinePatchImage nineHover)
        {
            setImage(nineNormal, nineDown, nineHover, null);
        }

        protected override bool drawText(PaintEventArgs pe, Color color)
        {
            if (m_eDrawTextType == E_DrawTextType.DEFAULT)
            {
                return false;
            }
            using (SolidBrush brush = new SolidBrush(color))
            using (StringFormat format = new StringFormat())
            {
                format.LineAlignment = StringAlignment.Center;
                if (m_eDrawTextType == E_DrawTextType.DRAW_STRING_ALIGN_RIGHT)
                {
                    format.Alignment = StringAlignment.Far;
                    // NoWrap keeps the right-aligned caption on one line, while the multiline
                    // layout leaves wrapping on.
                    format.FormatFlags = StringFormatFlags.NoWrap;
                }
                else
                {
                    format.Alignment = StringAlignment.Center;
                }
                // The text box is the client area less Padding and twice TextMarginX/Y. For
                // example, width 100 with padding 5 per side and margin 4 leaves 100-10-8 = 82.
                Rectangle bounds = new Rectangle(Padding.Left + TextMarginX, Padding.Top + TextMarginY,
                                                 Width - Padding.Horizontal - TextMarginX * 2, Height - Padding.Vertical - TextMarginY * 2);
                pe.Graphics.DrawString(Text, Font, brush, bounds, format);
            }
            return true;
        }
    }

    /// <summary>
    /// The order-screen button name of TRNinePatchImageButtonWithImage.
    /// </summary>
    [DesignerCategory("Code")]
    public class TRNinePatchImageButton2 : TRNinePatchImageButtonWithImage
    {
    }
}
