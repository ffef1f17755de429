using System;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.AutoSalesClose
{
    /// <summary>
    /// Auto close found unpaid shop orders: finish them (as cash) and close, or change to normal
    /// closing.
    /// </summary>
    public class FormAutoSalesClose_Process : FormAutoSalesCloseBase
    {
        public FormAutoSalesClose_Process()
        {
            this.Text = "자동 정산";
            labelMessage.Text = "결제되지 않은 매장 주문이 있습니다.\n완료 처리 후 자동 정산 하시겠습니까?\n(아니오 : 일반 정산으로 변경)";
            checkBoxNPShopOrder.Visible = false;
            buttonCancel.Text = "일반 정산으로";
        }

        protected override void buttonCancel_Click(object sender, EventArgs e)
        {
            m_eUserSelect = EAutoSalesUserSelect.CHANGE_TO_NORMAL;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
