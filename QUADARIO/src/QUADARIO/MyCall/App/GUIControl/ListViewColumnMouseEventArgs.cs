/*
 * Carries a mouse event's button, click count, position and wheel delta, together with the list
 * view item and sub item it hit.
 */
using System.Windows.Forms;


namespace QUADARIO.MyCall.App.GUIControl
{
    public class ListViewColumnMouseEventArgs : MouseEventArgs
    {
        public ListViewColumnMouseEventArgs(MouseEventArgs e, ListViewItem item, ListViewItem.ListViewSubItem subItem)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            Item = item;
            SubItem = subItem;
        }

        public ListViewItem Item
        {
            get;
            private set;
        }

        public ListViewItem.ListViewSubItem SubItem
        {
            get;
            private set;
        }
    }
}
