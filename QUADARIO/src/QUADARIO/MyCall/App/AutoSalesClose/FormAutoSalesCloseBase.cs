using System;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.AutoSalesClose
{
    /// <summary>
    /// The sales-close prompt the three close dialogs share: a message, "finish unpaid shop
    /// orders", close now or not; m_eUserSelect and m_bNPShopOrder hold the answer.
    /// </summary>
    public partial class FormAutoSalesCloseBase : Form
    {
        public EAutoSalesUserSelect m_eUserSelect = EAutoSalesUserSelect.DO_NOT_SALES_CLOSE;
        public bool m_bNPShopOrder = false;

        public FormAutoSalesCloseBase()
        {
            InitializeComponent();
        }

        protected virtual void buttonSalesClose_Click(object sender, EventArgs e)
        {
            m_eUserSelect = EAutoSalesUserSelect.DO_SALES_CLOSE;
            m_bNPShopOrder = checkBoxNPShopOrder.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        protected virtual void buttonCancel_Click(object sender, EventArgs e)
        {
            m_eUserSelect = EAutoSalesUserSelect.DO_NOT_SALES_CLOSE;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
