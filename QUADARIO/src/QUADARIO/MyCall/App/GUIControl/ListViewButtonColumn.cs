using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// A ListView column whose cells are image buttons: the normal image, the hover image under the
    /// mouse and the down image while the left button is held; a click raises Click.
    /// </summary>
    public class ListViewButtonColumn : ListViewColumn
    {
        protected Image m_NormalImage;
        protected Image m_DownImage;
        protected Image m_HoverImage;

        private Rectangle _hot = Rectangle.Empty;

        public ListViewButtonColumn(int columnIndex)
            : base(columnIndex)
        {
        }

        /// <summary>
        /// The user cannot resize a fixed-width column.
        /// </summary>
        public bool FixedWidth { get; set; }

        public override ListViewExtender Extender
        {
            get { return base.Extender; }
            protected internal set
            {
                base.Extender = value;
                if (FixedWidth && value != null)
                {
                    value.ListView.ColumnWidthChanging += OnColumnWidthChanging;
                }
            }
        }

        /// <summary>
        /// Image paths are relative to the program folder, as the other image buttons take them.
        /// </summary>
        public void SetImageButton(string sImagNormal, string sImagPress = "", string sImagHover = "")
        {
            m_NormalImage = LoadImage(sImagNormal);
            m_DownImage = string.IsNullOrEmpty(sImagPress) ? m_NormalImage : LoadImage(sImagPress);
            m_HoverImage = string.IsNullOrEmpty(sImagHover) ? m_NormalImage : LoadImage(sImagHover);
        }

        private static Image LoadImage(string path)
        {
            return Image.FromFile(path);
        }

        protected virtual void OnColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            if (e.ColumnIndex == ColumnIndex)
            {
                e.Cancel = true;
                e.NewWidth = ListView.Columns[e.ColumnIndex].Width;
            }
        }

        public override void Draw(DrawListViewSubItemEventArgs e)
        {
            if (_hot != Rectangle.Empty && _hot != e.Bounds)
            {
                ListView.Invalidate(_hot);
                _hot = Rectangle.Empty;
            }

            using (SolidBrush backBrush = new SolidBrush(e.Item.Selected && Extender != null ? Extender.SelectedBackColor : e.SubItem.BackColor))
            {
                e.Graphics.FillRectangle(backBrush, e.Bounds);
            }

            Image image = m_NormalImage;
            Point mouse = ListView.PointToClient(Control.MousePosition);
            if (ListView.GetItemAt(mouse.X, mouse.Y) == e.Item && e.Item.GetSubItemAt(mouse.X, mouse.Y) == e.SubItem)
            {
                image = (Control.MouseButtons & MouseButtons.Left) != 0 ? m_DownImage : m_HoverImage;
                _hot = e.Bounds;
            }
            if (image == null)
                return;

            // centred in the cell, shrunk when the cell is smaller than the image
            Rectangle rect = e.Bounds;
            int width = Math.Min(image.Width, rect.Width);
            int height = Math.Min(image.Height, rect.Height);
            e.Graphics.DrawImage(image, rect.X + (rect.Width - width) / 2, rect.Y + (rect.Height - height) / 2, width, height);
        }
    }
}
