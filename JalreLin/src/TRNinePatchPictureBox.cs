/*
 * A PictureBox whose Image is a nine-patch rendered at the box's current Width and Height. The
 * image is rebuilt whenever the nine-patch is set or the box is resized. It works like
 * TRNinePatchPanel but has no caption-bar dragging, and its other overrides only forward to the
 * base class.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace JalreLin
{
    [DesignerCategory("Code")]
    public class TRNinePatchPictureBox : PictureBox
    {
        protected TRNinePatchImage m_NinePatchImage;

        public TRNinePatchPictureBox()
        {
            // This has to precede setting BackColor to Transparent, which WinForms rejects with an
            // ArgumentException unless this style is on.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DoubleBuffered = true;                      // 더블 버퍼링을 사용한다.
            BackColor = Color.Transparent;
        }

        [Category("Appearance"), Description("Nine Patch Image")]
        public TRNinePatchImage NinePatchImage
        {
            get { return m_NinePatchImage; }
            set
            {
                m_NinePatchImage = value;
                // The result goes to Image, not BackgroundImage, so the box's SizeMode governs how
                // it is drawn. The local value is what is passed by ref.
                Image = TRControlUtils.getImageFromNinePatch(ref value, Width, Height);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
        }

        public override bool PreProcessMessage(ref Message msg)
        {
            return base.PreProcessMessage(ref msg);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The image is rendered again at the new size. Passing the field by ref lets the
            // helper replace the stored nine-patch.
            Image = TRControlUtils.getImageFromNinePatch(ref m_NinePatchImage, Width, Height);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
        }

        public void setNinePatch(string strNinePatch)
        {
            // The property setter renders the loaded nine-patch at the current size, and
            // Invalidate requests a repaint.
            NinePatchImage = TRControlUtils.loadNinePatchImage(strNinePatch);
            Invalidate();
        }
    }
}
