using System;

using QUADARIO.MyCall.App.DAO;

namespace QUADARIO.MyCall.App.AutoSalesClose
{
    /// <summary>
    /// Normal close prompt for the orders from dtFrom to dtTo; m_bNPShopOrder: finish the shop
    /// orders that are still unpaid before closing.
    /// </summary>
    public class FormAutoSalesClose_Normal : FormAutoSalesCloseBase
    {
        public FormAutoSalesClose_Normal(DaoBaseCRM dao, DateTime dtFrom, DateTime dtTo)
        {
            this.Text = "정산";
            labelMessage.Text = string.Format("{0:yyyy-MM-dd HH:mm} ~ {1:yyyy-MM-dd HH:mm} 의 매출이 정산되지 않았습니다.\n지금 정산 하시겠습니까?", dtFrom, dtTo);
            checkBoxNPShopOrder.Checked = dao.SalesStatusEx_SelectBeforePaySum(dtFrom, dtTo, "S").CNT > 0;
        }
    }
}
