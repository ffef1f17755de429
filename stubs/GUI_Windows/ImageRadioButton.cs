// Stand-in for the GUI_Windows control library (not available): its ImageRadioButton, an image
// button with a checked state, as the program's forms use it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GUI_Windows.UIControl
{
    /// <summary>
    /// A picture button that shows the checked image while mChecked is set, otherwise the down,
    /// hover or normal image by the mouse state; the caption is drawn centred over the image.
    /// </summary>
    public class ImageRadioButton : PictureBox, IButtonControl
    {
        public bool mChecked;

        private bool hover;
        private bool down;

        public ImageRadioButton()
        {
            SizeMode = PictureBoxSizeMode.StretchImage;
            BackColor = Color.Transparent;
        }

        public Image NormalImage { get; set; }
        public Image DownImage { get; set; }
        public Image HoverImage { get; set; }
        public Image CheckedImage { get; set; }

        public DialogResult DialogResult { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        public void NotifyDefault(bool value)
        {
        }

        public void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hover = false;
            down = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                down = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            down = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            Image image = NormalImage;
            if (mChecked && CheckedImage != null)
                image = CheckedImage;
            else if (down && DownImage != null)
                image = DownImage;
            else if (hover && HoverImage != null)
                image = HoverImage;
            // PictureBox.Image invalidates on every set: set only a change, else painting never ends.
            if (!ReferenceEquals(Image, image)) Image = image;

            base.OnPaint(pe);

            if (!string.IsNullOrEmpty(Text))
            {
                TextRenderer.DrawText(pe.Graphics, Text, Font, ClientRectangle, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
        }
    }
}
