using System;
using System.Windows.Forms;

using QUADARIO.MyCall.App.DAO;

namespace QUADARIO.MyCall.App.AutoSalesClose
{
    /// <summary>
    /// Normal close prompt for the orders from dtFrom to dtTo; m_bNPShopOrder: finish the shop
    /// orders that are still unpaid before closing.
    /// </summary>
    public partial class FormAutoSalesClose_Normal : Form
    {
        public EAutoSalesUserSelect m_eUserSelect = EAutoSalesUserSelect.DO_NOT_SALES_CLOSE;
        public bool m_bNPShopOrder = false;

        public FormAutoSalesClose_Normal(DaoBaseCRM dao, DateTime dtFrom, DateTime dtTo)
        {
            InitializeComponent();

            this.Text = "정산";
            labelMessage.Text = string.Format("{0:yyyy-MM-dd HH:mm} ~ {1:yyyy-MM-dd HH:mm} 의 매출이 정산되지 않았습니다.\n지금 정산 하시겠습니까?", dtFrom, dtTo);
            checkBoxNPShopOrder.Checked = dao.SalesStatusEx_SelectBeforePaySum(dtFrom, dtTo, "S").CNT > 0;
        }

        private void buttonSalesClose_Click(object sender, EventArgs e)
        {
            m_eUserSelect = EAutoSalesUserSelect.DO_SALES_CLOSE;
            m_bNPShopOrder = checkBoxNPShopOrder.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            m_eUserSelect = EAutoSalesUserSelect.DO_NOT_SALES_CLOSE;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
