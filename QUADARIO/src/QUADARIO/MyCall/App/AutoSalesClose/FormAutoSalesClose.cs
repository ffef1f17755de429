using System;

using QUADARIO.MyCall.App.DAO;

namespace QUADARIO.MyCall.App.AutoSalesClose
{
    /// <summary>
    /// Asks whether to close the previous business day (the one opened at shopOpen); m_bNPShopOrder:
    /// finish the shop orders that are still unpaid before closing.
    /// </summary>
    public class FormAutoSalesClose : FormAutoSalesCloseBase
    {
        DaoBaseCRM m_Dao = null;

        public FormAutoSalesClose(DaoBaseCRM dao, DateTime shopOpen, bool bAuto)
        {
            m_Dao = dao;

            this.Text = bAuto ? "자동 정산" : "정산";
            labelMessage.Text = string.Format("{0:yyyy-MM-dd HH:mm} 에 시작한 영업일의 정산을 하시겠습니까?", shopOpen);
            checkBoxNPShopOrder.Checked = m_Dao.SalesStatusEx_SelectBeforePaySum(new DateTime(2000, 1, 1), DateTime.Now, "S").CNT > 0;
        }
    }
}
