/*
 * Turns on owner drawing for a ListView and routes its paint and mouse events to per-column
 * handlers. Columns registered with AddColumn are keyed by their ColumnIndex. DrawSubItem,
 * MouseMove and MouseClick look up the column under the cell and hand the work to it. Cells of
 * unregistered columns use the list's default drawing when DrawDefault is set, and otherwise the
 * plain text painting here. Headers are always drawn by the system, and Dispose detaches the
 * handlers the constructor attached.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// Owner-draw helper of a ListView: cells of columns added with AddColumn are drawn and clicked
    /// through their ListViewColumn; the other cells are drawn by the subclass (or by the ListView
    /// when DrawDefault is set).
    /// </summary>
    public class ListViewExtender : IDisposable
    {
        /// <summary>
        /// One column per index; a later AddColumn for the same index replaces the earlier one.
        /// </summary>
        private readonly Dictionary<int, ListViewColumn> _columns = new Dictionary<int, ListViewColumn>();

        public ListViewExtender(ListView listView, bool drawDefault = false)
        {
            if (listView == null)
                throw new ArgumentNullException("listView");

            ListView = listView;
            DrawDefault = drawDefault;
            SelectedBackColor = SystemColors.Highlight;
            SelectedForeColor = SystemColors.HighlightText;

            // OwnerDraw must be on, or the Draw events hooked below are not raised.
            ListView.OwnerDraw = true;
            ListView.DrawColumnHeader += OnDrawColumnHeader;
            ListView.DrawItem += OnDrawItem;
            ListView.DrawSubItem += OnDrawSubItem;
            ListView.MouseMove += OnMouseMove;
            ListView.MouseClick += OnMouseClick;

            // The font is taken once here, so a later change of ListView.Font is not followed.
            Font = ListView.Font;
        }

        public ListView ListView { get; private set; }

        public virtual Font Font { get; set; }

        public bool DrawDefault { get; set; }

        public Color SelectedBackColor { get; set; }

        public Color SelectedForeColor { get; set; }

        public IEnumerable<ListViewColumn> Columns
        {
            get { return _columns.Values; }
        }

        public ListViewColumn GetColumn(int index)
        {
            ListViewColumn column;
            return _columns.TryGetValue(index, out column) ? column : null;
        }

        public void AddColumn(ListViewColumn column)
        {
            if (column == null)
                throw new ArgumentNullException("column");

            // Extender is set before the column is stored. ListViewButtonColumn hooks its width
            // lock in that setter, so its FixedWidth must already be set when it is added.
            column.Extender = this;
            _columns[column.ColumnIndex] = column;
        }

        /// <summary>
        /// The column index is the position of the hit subitem in item.SubItems, where 0 is the
        /// item's own text. item and subItem are still returned when no column is registered there,
        /// which OnMouseMove relies on.
        /// </summary>
        public ListViewColumn GetColumnAt(int x, int y, out ListViewItem item, out ListViewItem.ListViewSubItem subItem)
        {
            subItem = null;
            item = ListView.GetItemAt(x, y);
            if (item == null)
                return null;

            subItem = item.GetSubItemAt(x, y);
            if (subItem == null)
                return null;

            for (int i = 0; i < item.SubItems.Count; i++)
            {
                if (item.SubItems[i] == subItem)
                    return GetColumn(i);
            }
            return null;
        }

        protected virtual void OnDrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        protected virtual void OnDrawItem(object sender, DrawListViewItemEventArgs e)
        {
        }

        protected virtual void OnDrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            // A registered column is tried first, then DrawDefault, then the text painting below;
            // so a registered column draws its cell even when DrawDefault is set.
            ListViewColumn column = GetColumn(e.ColumnIndex);
            if (column != null)
            {
                column.Draw(e);
                return;
            }

            if (DrawDefault)
            {
                e.DrawDefault = true;
                return;
            }

            // Selected rows use SelectedBackColor and SelectedForeColor. The text stays on one
            // line, vertically centred and cut with an ellipsis.
            bool selected = e.Item != null && e.Item.Selected;
            using (SolidBrush backBrush = new SolidBrush(selected ? SelectedBackColor : e.SubItem.BackColor))
            {
                e.Graphics.FillRectangle(backBrush, e.Bounds);
            }
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, e.SubItem.Font, e.Bounds,
                selected ? SelectedForeColor : e.SubItem.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
        }

        protected virtual void OnMouseMove(object sender, MouseEventArgs e)
        {
            ListViewItem item;
            ListViewItem.ListViewSubItem subItem;
            ListViewColumn column = GetColumnAt(e.X, e.Y, out item, out subItem);
            if (column != null)
            {
                column.Invalidate(item, subItem);
                return;
            }
            // Over an ordinary cell the whole row is repainted, so a button cell the mouse has
            // left in that row is redrawn without its hover image.
            if (item != null)
            {
                ListView.Invalidate(item.Bounds);
            }
        }

        /// <summary>
        /// Clicks outside registered columns are not handled here.
        /// </summary>
        protected virtual void OnMouseClick(object sender, MouseEventArgs e)
        {
            ListViewItem item;
            ListViewItem.ListViewSubItem subItem;
            ListViewColumn column = GetColumnAt(e.X, e.Y, out item, out subItem);
            if (column != null)
            {
                column.MouseClick(e, item, subItem);
            }
        }

        /// <summary>
        /// Only detaches the handlers; OwnerDraw stays on and the registered columns are kept.
        /// </summary>
        public void Dispose()
        {
            ListView.DrawColumnHeader -= OnDrawColumnHeader;
            ListView.DrawItem -= OnDrawItem;
            ListView.DrawSubItem -= OnDrawSubItem;
            ListView.MouseMove -= OnMouseMove;
            ListView.MouseClick -= OnMouseClick;
        }
    }
}
