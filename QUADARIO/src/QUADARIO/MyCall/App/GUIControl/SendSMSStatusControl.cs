using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// The SMS sending status icon of the main window's action bar. The tooltip goes on the
    /// inner icon, which covers the control.
    /// </summary>
    public class SendSMSStatusControl : UserControl
    {
        private readonly PictureBox _icon = new PictureBox();

        public SendSMSStatusControl()
        {
            BackColor = Color.Transparent;
            _icon.Dock = DockStyle.Fill;
            _icon.SizeMode = PictureBoxSizeMode.Zoom;
            Controls.Add(_icon);
        }

        public System.Windows.Forms.Control getToolTipControl()
        {
            return _icon;
        }
    }
}
