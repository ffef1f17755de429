/*
 * A Panel that paints a nine-patch image stretched to its own size as its background, and can act
 * as a drag handle for a window. The background is rebuilt at the current Width and Height
 * whenever the nine-patch is set or the panel is resized.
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
    public class TRNinePatchPanel : Panel
    {
        protected Control m_captionControl;			// 캡션 바로 처리할 컨트롤
        protected bool m_bCaptionBar;				// 컨트롤 자체를 캡션바로 쓸지?
        protected TRNinePatchImage m_NinePatchImage;

        public TRNinePatchPanel()
        {
            // This must come before the BackColor assignment, because WinForms throws an
            // ArgumentException when a transparent back color is set on a control without this
            // style.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DoubleBuffered = true;                      // 더블 버퍼링을 사용한다.
            BackColor = Color.Transparent;
        }

        [Category("Appearance"), Description("Caption Bar로 동작할 Form")]
        public Control CaptionForm
        {
            get { return m_captionControl; }
            set { m_captionControl = value; }
        }

        [Category("Appearance"), Description("Caption Bar 속성")]
        public bool CaptionBar
        {
            get { return m_bCaptionBar; }
            set { m_bCaptionBar = value; }
        }

        [Category("Appearance"), Description("Nine Patch Image")]
        public TRNinePatchImage NinePatchImage
        {
            get { return m_NinePatchImage; }
            set
            {
                m_NinePatchImage = value;
                // The ref argument is the local value, so any object the helper assigns to it is
                // not stored in m_NinePatchImage.
                BackgroundImage = TRControlUtils.getImageFromNinePatch(ref value, Width, Height);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The drag starts on the first move made with the left button held, not on the press
            // itself. The early return skips base, so no MouseMove event is raised for that move.
            if (m_bCaptionBar && Parent != null)
            {
                IntPtr hWnd = (m_captionControl != null) ? m_captionControl.Handle : ((Parent == null) ? IntPtr.Zero : Parent.Handle);
                if (hWnd != IntPtr.Zero)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        // Capture is released first so that the target window can take the mouse.
                        // HTCAPTION makes it handle the press as one on its caption bar, so the
                        // user drags that window.
                        Win32.ReleaseCapture();
                        Win32.SendMessage(hWnd, Constants.WM_NCLBUTTONDOWN, Constants.HTCAPTION, 0);
                        return;
                    }
                }
            }

            base.OnMouseMove(e);
        }

        /// <summary>
        /// This override, the ones after it through OnPaint, and OnTextChanged only forward to the
        /// base class.
        /// </summary>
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
            // The field is passed by ref here, so the helper can replace the stored nine-patch.
            BackgroundImage = TRControlUtils.getImageFromNinePatch(ref m_NinePatchImage, Width, Height);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
        }

        public void setNinePatch(string strNinePatch)
        {
            // This goes through the property setter so the image is rebuilt at the current size.
            // Invalidate then queues a repaint.
            NinePatchImage = TRControlUtils.loadNinePatchImage(strNinePatch);
            Invalidate();
        }
    }
}
