using System.Windows.Forms;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Hidden window whose handle goes to CATAsyncOpen; the terminal library posts its replies to
    /// it as window messages, which are handed to CKSNet.CallBack_WndProc.
    /// </summary>
    class FormKSNetCallBack : Form
    {
        public FormKSNetCallBack()
        {
            this.ShowInTaskbar = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Opacity = 0;
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == 0x4c8 || m.Msg == 0x4c9 || m.Msg == 0x469 || m.Msg == 0x473)
            {
                CKSNet.CallBack_WndProc(ref m);
            }

            base.WndProc(ref m);
        }
    }
}
