using System;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    public partial class FormManager : Form, IMainFormChildFrm
    {
        /// <summary>
        /// The delivery-app tab's "주문서 처리 설정" button opens the order-sheet companies' settings.
        /// </summary>
        private void buttonOrderSheetProcessSetting_Click(object sender, EventArgs e)
        {
            using (OrderSheetProcess.FormOrderSheetProcessSetting form = new OrderSheetProcess.FormOrderSheetProcessSetting())
            {
                form.ShowDialog(this);
            }
        }
    }
}
