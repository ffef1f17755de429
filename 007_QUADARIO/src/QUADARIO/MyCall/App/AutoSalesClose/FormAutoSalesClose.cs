using System;
using System.Windows.Forms;

using QUADARIO.MyCall.App.DAO;

namespace QUADARIO.MyCall.App.AutoSalesClose
{
    /// <summary>
    /// Asks whether to close the previous business day (the one opened at shopOpen); m_bNPShopOrder:
    /// finish the shop orders that are still unpaid before closing.
    /// </summary>
    public partial class FormAutoSalesClose : Form
    {
        public EAutoSalesUserSelect m_eUserSelect = EAutoSalesUserSelect.DO_NOT_SALES_CLOSE;
        public bool m_bNPShopOrder = false;

        DaoBaseCRM m_Dao = null;

        public FormAutoSalesClose(DaoBaseCRM dao, DateTime shopOpen, bool bAuto)
        {
            InitializeComponent();
            m_Dao = dao;

            this.Text = bAuto ? "자동 정산" : "정산";
            labelMessage.Text = string.Format("{0:yyyy-MM-dd HH:mm} 에 시작한 영업일의 정산을 하시겠습니까?", shopOpen);
            checkBoxNPShopOrder.Checked = m_Dao.SalesStatusEx_SelectBeforePaySum(new DateTime(2000, 1, 1), DateTime.Now, "S").CNT > 0;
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
