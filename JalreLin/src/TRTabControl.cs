/*
 * Paints a TabControl entirely itself in fixed dark colours: a solid background over the whole
 * client area, then each tab header filled according to whether it is selected, with its caption
 * centred in white. It also intercepts the native request for the page display rectangle and
 * enlarges that rectangle before the base handles it, which shrinks the border around the pages.
 * The constructor's control styles make OnPaint the only painter and double-buffer it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace JalreLin
{
    public class TRTabControl : TabControl
    {
        #region member-private
        private System.ComponentModel.Container components;
        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }
        private const int TCM_ADJUSTRECT = 0x1328;
        /// <summary>
        /// Fixed brushes built once and reused on every paint; the selected tab uses the focus
        /// brush, the others the normal one.
        /// </summary>
        private SolidBrush m_brushBackground = new SolidBrush(Color.FromArgb(255, 31, 37, 61));
        private SolidBrush m_brushNormalTab = new SolidBrush(Color.FromArgb(255, 80, 89, 123));
        private SolidBrush m_brushFocusTab = new SolidBrush(Color.FromArgb(255, 57, 66, 100));
        private SolidBrush m_brushNormalTabText = new SolidBrush(Color.White);
        private SolidBrush m_brushFocusTabText = new SolidBrush(Color.White);
        /// <summary>
        /// Centres each caption both ways inside its tab rectangle; set up in the constructor.
        /// </summary>
        private StringFormat m_stringFormatTab = new StringFormat();
        #endregion

        #region function-public

        public TRTabControl()
        {
            // 这个调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
            // UserPaint hands all drawing to OnPaint. AllPaintingInWmPaint and DoubleBuffer paint
            // in one buffered pass without a separate background erase, and ResizeRedraw repaints
            // the whole control after any resize.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.m_stringFormatTab.Alignment = StringAlignment.Center;
            this.m_stringFormatTab.LineAlignment = StringAlignment.Center;
        }

        #endregion function-public

        #region function-system-override-x-WndProc
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == TCM_ADJUSTRECT)
            {
                // The rectangle arrives through a pointer in LParam; it is copied out, changed and
                // written back into the same buffer, so base.WndProc passes the adjusted values
                // on. With Margin.Left and Margin.Top both 3, an incoming Left 10 and Top 30
                // become Left 6 and Top 28.
                RECT lpRect = (RECT)(m.GetLParam(typeof(RECT)));
                // Left and Top are moved from the incoming rectangle by the control's margins.
                // Right and Bottom grow by 4 pixels, which shrinks the border around the pages.
                lpRect.Left = lpRect.Left - this.Margin.Left - 1;
                lpRect.Right += 4;
                lpRect.Top = lpRect.Top - this.Margin.Top + 1;
                lpRect.Bottom += 4;
                Marshal.StructureToPtr(lpRect, m.LParam, true);
            }
            base.WndProc(ref m);
        }
        #endregion function-system-override-x-WndProc

        #region function-system-override-x-OnPaint
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            try
            {
                // The background is filled after the base paint and covers the whole client area,
                // so only the tab headers drawn next stay visible; the pages are child controls
                // and paint themselves. Errors are written to the console so that a failed paint
                // does not throw.
                pe.Graphics.FillRectangle(this.m_brushBackground, base.ClientRectangle);
                for (int i = 0; i < base.TabCount; i++)
                {
                    this.DrawTab(pe.Graphics, base.TabPages[i], i);
                }
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
            }
        }
        #endregion function-system-override-x-OnPaint

        #region function-private-x-DrawTab

        /// <summary>
        /// Fills the tab's header rectangle with the selected or normal brush and draws its caption
        /// centred in the same rectangle. Any failure is logged to the console, and the remaining
        /// tabs still draw.
        /// </summary>
        internal void DrawTab(Graphics graphics, TabPage tabPage, int nIndex)
        {
            try
            {
                Rectangle recTab = base.GetTabRect(nIndex);
                RectangleF recTabText = base.GetTabRect(nIndex);
                SolidBrush brushTab = (this.SelectedIndex == nIndex ? m_brushFocusTab : m_brushNormalTab);
                graphics.FillRectangle(brushTab, recTab);
                graphics.DrawString(tabPage.Text, this.Font, m_brushNormalTabText, recTabText, m_stringFormatTab);
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
            }
        }

        #endregion function-private-x-DrawTab

        #region inner-windows framework
        /// <summary>
        /// Only forwards to the base; the tab headers themselves are drawn by DrawTab from OnPaint.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion inner-windows framework
    }
}
