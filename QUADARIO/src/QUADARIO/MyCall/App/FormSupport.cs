using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Provision;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// The support screen (main menu): the shop's account and program version, and the support
    /// and remote-support pages of the provisioning data, opened in the browser.
    /// </summary>
    public class FormSupport : Form, IMainFormChildFrm
    {
        private Panel mParentPanel;
        private FrmMain mMainFrame;

        public FormSupport()
        {
            Name = "FormSupport";
            Text = "고객지원";
            BackColor = Color.White;
            SuspendLayout();
            Label labelTitle = new Label() { Text = "고객지원", Location = new Point(16, 12), Size = new Size(300, 28), Font = new Font(Font.FontFamily, 14F, FontStyle.Bold) };
            Label labelInfo = new Label() { Location = new Point(16, 52), Size = new Size(560, 60) };
            labelInfo.Text = string.Format("가맹점 : {0} ({1})\r\n프로그램 버전 : {2}",
                Program.gMyInfo == null ? string.Empty : Program.gMyInfo.COMP_NAME,
                Program.gMyInfo == null ? string.Empty : Program.gMyInfo.UID, Program.gVersionApp);
            Button buttonSupport = new Button() { Text = "고객센터", Location = new Point(16, 120), Size = new Size(140, 40) };
            buttonSupport.Click += (s, e) => browse(ProvisionManager.Provision.support);
            Button buttonRemote = new Button() { Text = "원격지원", Location = new Point(166, 120), Size = new Size(140, 40) };
            buttonRemote.Click += (s, e) => browse(ProvisionManager.Provision.remote);
            Button buttonHome = new Button() { Text = "닫기", Location = new Point(316, 120), Size = new Size(140, 40) };
            buttonHome.Click += (s, e) => onClickHome();
            Controls.AddRange(new Control[] { labelTitle, labelInfo, buttonSupport, buttonRemote, buttonHome });
            ResumeLayout(false);
        }

        public void SetParentPanel(Panel panel)
        {
            mParentPanel = panel;
        }

        public void SetMainFrame(FrmMain mainFrame)
        {
            mMainFrame = mainFrame;
        }

        public void onClickHome()
        {
            Close();
            new ShowHidePanel(mMainFrame.ShowHidePanel).Invoke(mParentPanel, false);
        }

        public void onUpdateLocationMenuTitle(string locationMenu)
        {
        }

        private void browse(string url)
        {
            if (string.IsNullOrEmpty(url)) return;
            try
            {
                Process.Start(url + (Program.gMyInfo == null ? string.Empty : "?uid=" + Uri.EscapeDataString(Program.gMyInfo.UID ?? string.Empty)));
            }
            catch (Exception ex)
            {
                Log.Error("FormSupport", ex);
                ToastsManager.toastsError("웹 브라우저를 열 수 없습니다.\r\n" + url, 10000);
            }
        }
    }
}
