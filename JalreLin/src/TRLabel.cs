/*
 * A label with a transparent background that can stretch a nine-patch image behind its text, draw
 * its text in its own color when disabled, and serve as a drag handle for a window. With
 * CaptionBar set, a left-button drag over the label moves CaptionForm, or the parent when
 * CaptionForm is null, as if its title bar were dragged. The nine-patch source is kept in
 * m_NinePatchImage and re-rendered at the label's size whenever it is set or the label resizes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELTETIX.Library.UIControls;
using MELTETIX.Library.BaseUtils;

namespace JalreLin
{
    public class TRLabel : Label
    {
        protected Control m_captionControl;
        protected bool m_bCaptionBar;

        protected TRNinePatchImage m_NinePatchImage;
        /// <summary>
        /// Text color OnPaint uses when the label is disabled; gray by default.
        /// </summary>
        protected Color m_colorDisabler = Color.Gray;

        public TRLabel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DoubleBuffered = true;
            BackColor = Color.Transparent;
        }

        [Category("Appearance"), Description("Disabled Text Color")]
        public Color DisableColor
        {
            get { return m_colorDisabler; }
            set { m_colorDisabler = value; }
        }


        [Category("Appearance"), Description("Caption Bar로 동작할 Form")]
        public  Control CaptionForm
        {
            get {
                return m_captionControl; 
            }
            set { m_captionControl  = value; }
        }

        [Category("Appearance"), Description("Caption Bar 속성")]
        public bool CaptionBar
        {
            get{
                return m_bCaptionBar; 
            }
            set { m_bCaptionBar = value; }
        }

        [Category("Appearance"), Description("Nine Patch Image")]
        public TRNinePatchImage NinePatchImage { 
            get { return m_NinePatchImage; } 
            set { 
                m_NinePatchImage = value;
                this.BackgroundImage = TRControlUtils.getImageFromNinePatch(ref value,this.Width, this.Height);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (m_bCaptionBar && Parent != null)
            {
                // CaptionForm takes priority over the direct parent as the window to move.
                IntPtr hParentWnd = m_captionControl != null ? m_captionControl.Handle : Parent == null ? IntPtr.Zero : Parent.Handle;

                if (hParentWnd != IntPtr.Zero && e.Button == MouseButtons.Left)
                {
                    // Mouse capture is released, then a non-client left-button-down on the caption
                    // area is sent to the target window, which makes the system begin moving that
                    // window.
                    Win32.ReleaseCapture();
                    Win32.SendMessage(hParentWnd, Win32.WM_NCLBUTTONDOWN, Win32.HT_CAPTION, 0);
                }
                else
                {
                    // With no left button or no target handle, normal mouse-move handling runs.
                    base.OnMouseMove(e);
                }
            }
            else
            {
                base.OnMouseMove(e);
            }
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
            // At run time, a disabled label's text is drawn again in DisableColor over what the
            // base class painted.
            if (DesignMode == false && Enabled == false)
            {
                TextRenderer.DrawText(pe.Graphics, Text, Font, ClientRectangle, DisableColor, BackColor);
            }
        }

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
            // Re-renders the stored nine-patch at the new size; the background becomes null when
            // no patch is set.
            this.BackgroundImage = TRControlUtils.getImageFromNinePatch(ref m_NinePatchImage, this.Width,this.Height);
        }

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
        }


        public void setNinePatch(string strNinePatch)
        {
            // A path that fails to load clears the background through the NinePatchImage setter.
            NinePatchImage = TRControlUtils.loadNinePatchImage(strNinePatch);
            this.Invalidate();

        }



    }
}
