/*
 * Draws each list view sub item in one of two ways. Columns with a registered ListViewColumn draw
 * themselves. Other columns are owner-drawn here: the background is filled, the text is drawn on
 * one line with an ellipsis, and the cell is outlined. Column 0 takes its text alignment from the
 * constructor argument, while other columns follow their header's TextAlign.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.GUIControl
{
    public class ListViewExtender2 : ListViewExtender
    {
        public ListViewExtender2(ListView listView, bool drawDefault = false, StringAlignment stringAlignment0 = StringAlignment.Center)
            : base(listView, drawDefault)
        {
            _stringAlignment0 = stringAlignment0;
        }
        /// <summary>
        /// The pen is static, so all instances share one 1 pixel outline pen.
        /// </summary>
        private static Pen _outlinePen1 = new Pen(Color.FromArgb(0xCF, 0xD6, 0xDA), 1); 
        private StringAlignment _stringAlignment0;
        
        protected override void OnDrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            ListViewColumn column = GetColumn(e.ColumnIndex);

            if (column == null)
            {
                // Fallback to default rendering
                if (DrawDefault)
                {
                    // With DrawDefault set, a column without a registered column object is painted
                    // by the ListView itself and gets no outline.
                    e.DrawDefault = true;
                    return;
                }

                // The text area is inset 2 pixels on each side and then moved down 5 pixels. For
                // example, bounds (0, 0, 100, 30) become (2, 2, 96, 26) and then (2, 7, 96, 21).
                // The background fill still covers the full bounds.
                Rectangle rect = e.Bounds;
                rect.Inflate(-2, -2);
                rect.Y += 5;
                rect.Height -= 5;

                HorizontalAlignment horizontalAlignment = ListView.Columns[e.ColumnIndex].TextAlign;
                StringAlignment stringAlignment;
                // Column 0 ignores its header's TextAlign and uses the alignment passed to the
                // constructor, which is Center by default.
                if (e.ColumnIndex == 0)
                {
                    stringAlignment = _stringAlignment0;
                }
                else
                {
                    switch (horizontalAlignment)
                    {
                        case HorizontalAlignment.Right:
                            stringAlignment = StringAlignment.Far;
                            break;

                        case HorizontalAlignment.Center:
                            stringAlignment = StringAlignment.Center;
                            break;

                        default:
                            stringAlignment = StringAlignment.Near;
                            break;
                    }
                }

                StringFormat format = new StringFormat()
                {
                    Alignment = stringAlignment,
                    LineAlignment = StringAlignment.Center,
                    Trimming = StringTrimming.EllipsisCharacter,
                    FormatFlags = StringFormatFlags.NoWrap
                };

                // Selected rows use the extender's selection colours; other rows use the sub
                // item's own back and fore colours.
                if (e.Item.Selected)
                {
                    using (SolidBrush backgroundBrush = new SolidBrush(SelectedBackColor))
                    {
                        e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
                    }

                    using (SolidBrush foregroundBrush = new SolidBrush(SelectedForeColor))
                    {
                        e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, foregroundBrush, rect, format);
                    }
                }
                else
                {
                    using (SolidBrush backgroundBrush = new SolidBrush(e.SubItem.BackColor))
                    {
                        e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
                    }
                    using (SolidBrush foregroundBrush = new SolidBrush(e.SubItem.ForeColor))
                    {
                        e.Graphics.DrawString(e.SubItem.Text, e.SubItem.Font, foregroundBrush, rect, format);
                    }
                }
                e.Graphics.DrawRectangle(_outlinePen1, e.Bounds);
            }
            else
            {
                column.Draw(e);
                // The outline is drawn after the column's own drawing, so it stays on top of it.
                e.Graphics.DrawRectangle(_outlinePen1, e.Bounds);
            }
        }
    }
}
