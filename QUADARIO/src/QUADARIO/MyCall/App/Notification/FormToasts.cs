using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.Notification
{
    /// <summary>
    /// One pop-up message (toast) in the corner of the main window: a borderless window with
    /// the text on the colour of its type, closed by a click or when its time is up.
    /// </summary>
    public class FormToasts : Form
    {
        public enum ToastsType
        {
            Information,
            Notice,
            Warning,
            Error
        }

        private readonly Label mLabel = new Label();
        private readonly Timer mTimer = new Timer();

        /// <param name="type">colour of the toast</param>
        /// <param name="message">text shown</param>
        /// <param name="milliseconds">time shown; 0 or less keeps it until clicked</param>
        public FormToasts(ToastsType type, string message, int milliseconds)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            Padding = new Padding(12);
            BackColor = getBackColor(type);

            mLabel.AutoSize = true;
            mLabel.MaximumSize = new Size(360, 0);
            mLabel.ForeColor = Color.White;
            mLabel.Font = new Font(SystemFonts.MessageBoxFont.FontFamily, 10f);
            mLabel.Text = message;
            mLabel.Location = new Point(Padding.Left, Padding.Top);
            Controls.Add(mLabel);
            ClientSize = new Size(Math.Max(mLabel.PreferredSize.Width, 200) + Padding.Horizontal, mLabel.PreferredSize.Height + Padding.Vertical);

            mLabel.Click += (s, e) => Close();
            Click += (s, e) => Close();

            if (milliseconds > 0)
            {
                mTimer.Interval = milliseconds;
                mTimer.Tick += (s, e) => Close();
                mTimer.Start();
            }
        }

        /// <summary>Shown without taking the focus from the window the user works in.</summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            mTimer.Stop();
            mTimer.Dispose();
            base.OnFormClosed(e);
        }

        private static Color getBackColor(ToastsType type)
        {
            switch (type)
            {
                case ToastsType.Error: return Color.FromArgb(0xd9, 0x3f, 0x3f);
                case ToastsType.Warning: return Color.FromArgb(0xe8, 0x82, 0x09);
                case ToastsType.Notice: return Color.FromArgb(0x3c, 0x6f, 0x8c);
                default: return Color.FromArgb(0x4c, 0x5f, 0x8b);
            }
        }
    }
}
