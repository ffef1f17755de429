/*
 * Holds three list-view pieces. ListViewExtenderWithIcon owner-draws each sub-item: cells of
 * columns registered with the base extender are handed to that column's Draw, column 0 of an item
 * whose ImageIndex points into its own image list gets a centred icon, and every other cell gets a
 * background and aligned text in selected or normal colours, optionally underlined by a grid pen.
 * ListViewWithoutScrollBar clears the scroll-bar window styles through user32 before the default
 * handling of one message, choosing 32- or 64-bit entry points to match the process. TRListView
 * only switches on double buffering.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.GUIControl
{
    public class ListViewExtenderWithIcon : ListViewExtender
    {
        /// <summary>
        /// Icons indexed by each item's ImageIndex and drawn only in column 0. This list is
        /// separate from the ListView's own ImageList.
        /// </summary>
        List<Image> mImages;
        /// <summary>
        /// Optional. When it is null, no horizontal grid lines are drawn.
        /// </summary>
        Pen _gridPen;
        /// <summary>
        /// Copied into each text cell's StringFormat. The default NoWrap keeps every cell on one
        /// line, and EllipsisWord trims the overflow.
        /// </summary>
        StringFormatFlags _stringFormatFlags = StringFormatFlags.NoWrap;

        public ListViewExtenderWithIcon(ListView listView, bool drawDefault = false, List<Image> images = null, StringFormatFlags stringFormatFlags = StringFormatFlags.NoWrap, Pen gridPen = null)
            : base(listView, drawDefault)
        {
            mImages = images;
            _stringFormatFlags = stringFormatFlags;
            _gridPen = gridPen;
        }

        /// <summary>
        /// Maps Left to Near, Right to Far and Center to Center. Any other value falls through to
        /// Center.
        /// </summary>
        StringAlignment getStringAlignment(HorizontalAlignment horizontalAlignment)
        {
            try
            {
                switch (horizontalAlignment)
                {
                    case HorizontalAlignment.Center: return StringAlignment.Center;
                    case HorizontalAlignment.Left: return StringAlignment.Near;
                    case HorizontalAlignment.Right: return StringAlignment.Far;
                }
            }
            catch (System.Exception exception)
            {
            }
            return StringAlignment.Center;
        }

        public void setImages(List<Image> images)
        {
            mImages = images;
        }

        /// <summary>
        /// Creates the list on first use and appends, so the new image's index for ImageIndex is
        /// Count - 1. It returns 0 on success and -99 if adding throws.
        /// </summary>
        public int addImage(Image image)
        {
            try
            {
                if (mImages == null)
                {
                    mImages = new List<Image>();
                }
                mImages.Add(image);
            }
            catch (Exception exception)
            {
                return -99;
            }
            return 0;
        }

        /// <summary>
        /// A missing or unreadable file makes Image.FromFile throw, which yields -99. Otherwise the
        /// result of the other overload is returned.
        /// </summary>
        public int addImage(string imageFilePathName)
        {
            try
            {
                return this.addImage(Image.FromFile(imageFilePathName));
            }
            catch (Exception exception)
            {
                return -99;
            }
        }

        public void setSelectedBackColor(System.Drawing.Color color)
        {
            this.SelectedBackColor = color;
        }

        public void setSelectedForeColor(System.Drawing.Color color)
        {
            this.SelectedForeColor = color;
        }

        /// <summary>
        /// base.GetColumn returns null for columns without a registered ListViewColumn. Those cells
        /// are painted here, and registered ones draw themselves.
        /// </summary>
        protected override void OnDrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            ListViewColumn column = base.GetColumn(e.ColumnIndex);

            if (column == null)
            {
                Rectangle bounds;
                StringFormat format;
                // The icon path needs column 0 and an ImageIndex inside mImages. ImageIndex is -1
                // when an item has no image, so such items fall through to the text path.
                if (e.ColumnIndex == 0 && mImages != null && e.Item.ImageIndex >= 0 && mImages.Count > e.Item.ImageIndex)
                {
                    try
                    {
                        Image image;
                        if (e.Item.Selected)
                        {
                            using (SolidBrush solidBrush = new SolidBrush(this.SelectedBackColor))
                            {
                                e.Graphics.FillRectangle(solidBrush, e.Bounds);
                            }
                        }
                        else
                        {
                            using (SolidBrush solidBrush = new SolidBrush(e.SubItem.BackColor))
                            {
                                e.Graphics.FillRectangle(solidBrush, e.Bounds);
                            }
                        }

                        image = mImages.ElementAt(e.Item.ImageIndex);
                        if (image != null)
                        {
                            // The image is centred at its own size. For example, a 100x30 cell and
                            // a 24x24 image give start 38 and padding 3.
                            int start = (e.Bounds.Width - image.Width) / 2;
                            int padding = (e.Bounds.Height - image.Height) / 2;
                            e.Graphics.DrawImage(image, e.Bounds.X + start, e.Bounds.Y + padding, image.Width, image.Height);
                        }
                    }
                    catch (Exception exception)
                    {

                    }
                    // Icon cells return here, so they never get the grid line. Drawing errors are
                    // swallowed after the background fill.
                    return;
                }
                // Text bounds shrink 2 pixels per side, then lose 5 more at the top. For example,
                // a 100x30 cell at (0,0) becomes (2,2,96,26) and then (2,7,96,21).
                bounds = e.Bounds;
                bounds.Inflate(-2, -2);
                bounds.Y += 5;
                bounds.Height -= 5;
                format = new StringFormat();
                // Horizontal alignment follows the column header's TextAlign through
                // getStringAlignment.
                format.Alignment = this.getStringAlignment(this.ListView.Columns[e.ColumnIndex].TextAlign);
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisWord;
                format.FormatFlags = this._stringFormatFlags;
                if (e.Item.Selected)
                {
                    using (SolidBrush solidBrush = new SolidBrush(this.SelectedBackColor))
                    {
                        e.Graphics.FillRectangle(solidBrush, e.Bounds);
                    }

                    using (SolidBrush solidBrush = new SolidBrush(this.SelectedForeColor))
                    {
                        e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, solidBrush, (RectangleF)bounds, format);
                    }
                }
                else
                {
                    using (SolidBrush solidBrush = new SolidBrush(e.SubItem.BackColor))
                    {
                        e.Graphics.FillRectangle(solidBrush, e.Bounds);
                    }

                    using (SolidBrush solidBrush = new SolidBrush(e.SubItem.ForeColor))
                    {
                        e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, solidBrush, (RectangleF)bounds, format);
                    }
                }
                // 그리드라인 가로선 그리기
                if (_gridPen != null)
                {
                    // The line sits on the cell's last pixel row, Bottom - 1, so it stays inside
                    // the area being painted.
                    e.Graphics.DrawLine(_gridPen, e.Bounds.X, e.Bounds.Bottom - 1, e.Bounds.Right, e.Bounds.Bottom - 1);
                }
            }
            else
            {
                // A registered column paints the whole cell. Only the optional grid line is added
                // afterwards.
                column.Draw(e);

                // 그리드라인 가로선 그리기
                if (_gridPen != null)
                {
                    e.Graphics.DrawLine(_gridPen, e.Bounds.X, e.Bounds.Bottom - 1, e.Bounds.Right, e.Bounds.Bottom - 1);
                }
            }
        }
    }

    /// <summary>
    /// A ListView whose horizontal and vertical scroll bars are switched off by removing their
    /// window-style bits.
    /// </summary>
    public class ListViewWithoutScrollBar : ListView
    {
        /// <summary>
        /// GWL_STYLE is the GetWindowLong index of the window style, and WS_HSCROLL and WS_VSCROLL
        /// are its scroll-bar bits.
        /// </summary>
        const int GWL_STYLE = -16;
        const int WS_HSCROLL = 0x100000;
        const int WS_VSCROLL = 0x200000;

        /// <summary>
        /// GetWindowLongPtr and SetWindowLongPtr are exported only by 64-bit user32, so the helpers
        /// below pick the plain or Ptr entry point from IntPtr.Size.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowLong", CharSet = CharSet.Auto) ]
        public static extern IntPtr GetWindowLong32(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "GetWindowLongPtr", CharSet = CharSet.Auto)]
        public static extern IntPtr GetWindowLongPtr64(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLongPtr32(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", EntryPoint = "SetWindowLongPtr", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLongPtr64(IntPtr hWnd, int nIndex, int dwNewLong);

        protected override void WndProc(ref Message m)
        {
            // For message 131 only, both scroll-bar bits are cleared before the default handler
            // runs, so that handler sees the reduced style.
            if (m.Msg == 131)
            {
                try
                {
                int style = ListViewWithoutScrollBar.GetWindowLong(base.Handle, GWL_STYLE);

                if ((style & WS_HSCROLL) == WS_HSCROLL)
                {
                    // The style is updated here so the second SetWindowLong below keeps
                    // WS_HSCROLL cleared.
                    style &= ~WS_HSCROLL;
                    ListViewWithoutScrollBar.SetWindowLong(base.Handle, GWL_STYLE, style);
                }

                if ((style & WS_VSCROLL) == WS_VSCROLL)
                {
                    // This write uses the style with WS_HSCROLL already removed. When both bits
                    // were set, this gives two writes that end with neither bit.
                    ListViewWithoutScrollBar.SetWindowLong(base.Handle, GWL_STYLE, style & ~WS_VSCROLL);
                }
                }
                catch (EntryPointNotFoundException)
                {
                    // No user32 window styles (Mono): the bars stay. Escaping the window procedure,
                    // the error would end the program (Application.Exit with no ThreadException handler).
                }

                // The base handler runs whether or not the style calls succeeded.
                base.WndProc(ref m);
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        #region Helper SetWindowLong and GetWindowLon method

        /// <summary>
        /// helper  class to get Windows Long for x32 or x64
        /// </summary>
        public static int GetWindowLong(IntPtr hWnd, int nIndex)
        {
            // On 64-bit the pointer-sized result is cut to its low 32 bits. The style bits tested
            // here lie in that range.
            if (IntPtr.Size == 4)
                return (int)ListViewWithoutScrollBar.GetWindowLong32(hWnd, nIndex);
            else
                return (int)(long)ListViewWithoutScrollBar.GetWindowLongPtr64(hWnd, nIndex);

        }

        /// <summary>
        /// helper  class to set Windows Long for x32 or x64
        /// </summary>
        public static int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong)
        {
            // Returns the previous value of the slot, narrowed to int in the same way as
            // GetWindowLong.
            if (IntPtr.Size == 4)
                return (int)ListViewWithoutScrollBar.SetWindowLongPtr32(hWnd, nIndex, dwNewLong);
            else
                return (int)(long)ListViewWithoutScrollBar.SetWindowLongPtr64(hWnd, nIndex, dwNewLong);

        }

        # endregion
    }

    public class TRListView : ListView
    {
        public TRListView()
            : base()
        {
            // Paints into an off-screen buffer first, which reduces flicker when items are
            // redrawn.
            this.DoubleBuffered = true;
        }
    }
}
