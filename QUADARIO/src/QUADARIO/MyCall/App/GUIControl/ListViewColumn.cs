/*
 * Abstract base for a custom-drawn list view column. It is bound to one column index and, once
 * attached, to a ListViewExtender, through which it reaches the ListView and its font. Subclasses
 * supply Draw. A mouse click is passed on as the Click event, with the hit item and sub item
 * attached.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace QUADARIO.MyCall.App.GUIControl
{
    public abstract class ListViewColumn
    {
        public virtual ListViewExtender Extender { get; protected internal set; }

        public int ColumnIndex { get; private set; }

        public virtual Font Font
        {
            get
            {
                // Font and ListView return null until an extender is attached.
                if (Extender != null)
                {
                    return Extender.Font;
                }
                return null;
            }
        }

        public ListView ListView
        {
            get
            {
                if (Extender != null)
                {
                    return Extender.ListView;
                }
                return null;
            }
        }

        protected ListViewColumn(int columnIndex)
        {
            // A negative index is rejected with ArgumentException; the index cannot change after
            // construction.
            if (columnIndex < 0)
            {
                throw new ArgumentException(null, "columnIndex");
            }

            ColumnIndex = columnIndex;
        }

        public abstract void Draw(DrawListViewSubItemEventArgs e);

        public event EventHandler<ListViewColumnMouseEventArgs> Click;

        public virtual void MouseClick(MouseEventArgs e, ListViewItem item, ListViewItem.ListViewSubItem subItem)
        {
            if (Click != null)
            {
                Click(this, new ListViewColumnMouseEventArgs(e, item, subItem));
            }
        }

        public virtual void Invalidate(ListViewItem item, ListViewItem.ListViewSubItem subItem)
        {
            if (Extender != null)
            {
                // Only the given sub item's bounds are repainted, not the whole list; with no
                // extender attached, nothing happens.
                Extender.ListView.Invalidate(subItem.Bounds);
            }
        }
    }
}
