using System;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 신규 공지사항: the notice button lists the notices sent to the shop (FormNoticeList); the icon is
    /// updated with the count after it closes.
    /// </summary>
    public partial class FrmMain
    {
        private void buttonBoardNotice_Click(object sender, EventArgs e)
        {
            using (FormNoticeList form = new FormNoticeList())
            {
                form.ShowDialog(this);
            }
            ShowNoticeWindows(true);
        }
    }
}
