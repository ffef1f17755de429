using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.V2.Forms
{
    /// <summary>
    /// Base of the borderless V2 windows: on load it sets up the controls, then the data; the
    /// caption drags the window; the close button closes it; the window has a one-pixel frame.
    /// Subclasses wire Load/Paint and the caption's MouseMove to these methods.
    /// </summary>
    public class FormV2Base : Form
    {
        private Point _lastCursor = Point.Empty;

        protected virtual void initializeControls()
        {
        }

        protected virtual void initializeData()
        {
        }

        protected virtual void onLoad(object sender, EventArgs e)
        {
            initializeControls();
            initializeData();
        }

        protected virtual void onPaint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.FromArgb(0x8f, 0xa1, 0xae)))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }

        /// <summary>
        /// Moves the window with the mouse while the left button is held on the caption.
        /// </summary>
        protected virtual void onCaptionMouseMove(object sender, MouseEventArgs e)
        {
            Point cursor = Cursor.Position;
            if (e.Button == MouseButtons.Left && _lastCursor != Point.Empty)
            {
                Location = new Point(Location.X + cursor.X - _lastCursor.X, Location.Y + cursor.Y - _lastCursor.Y);
            }
            _lastCursor = cursor;
        }

        protected virtual void onClickClose(object sender, EventArgs e)
        {
            Close();
        }
    }
}
