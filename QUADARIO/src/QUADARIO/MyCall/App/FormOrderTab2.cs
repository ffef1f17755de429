/*
 * Supplies the legacy order forms to the tab host: a delivery form with the caller's number if
 * there is one, and a shop form bound to a table. It also reports the mode either form holds when
 * its tab closes. Each form receives this host through its constructor.
 */
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 주문 탭 of the legacy order forms (FormOrder2, FormShopOrder); the tabs are FormOrderTabBase's.
    /// </summary>
    public class FormOrderTab2 : FormOrderTabBase
    {
        protected override Form NewOrderForm(string sCID)
        {
            FormOrder2 order = new FormOrder2(this);
            // An empty number leaves the form without a caller, as for a new order.
            if (!string.IsNullOrEmpty(sCID))
                order.SetCID(sCID);
            return order;
        }

        protected override Form NewShopOrderForm(Model.ShopTable table)
        {
            FormShopOrder order = new FormShopOrder(this);
            order.Table = table;
            return order;
        }

        protected override MYBELL_MODE? MyBellModeOf(Form form)
        {
            if (form is FormOrder2)
                return ((FormOrder2)form).MyBellMode;
            if (form is FormShopOrder)
                return ((FormShopOrder)form).MyBellMode;
            // Any other form type gives null, which the host passes on as no mode.
            return null;
        }
    }
}
