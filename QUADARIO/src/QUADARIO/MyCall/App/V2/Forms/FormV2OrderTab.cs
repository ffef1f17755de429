/*
 * Builds the order forms for the tab: a FormV2Order2, given the CID when there is one, or a
 * FormV2ShopOrder2 for a table. It also reads the MyBell mode back from either kind of form.
 */
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.V2.Forms
{
    /// <summary>
    /// 주문 탭 of the V2 order forms (FormV2Order2, FormV2ShopOrder2); the tabs are FormOrderTabBase's.
    /// </summary>
    public class FormV2OrderTab : FormOrderTabBase
    {
        protected override Form NewOrderForm(string sCID)
        {
            FormV2Order2 order = new FormV2Order2(this);
            if (!string.IsNullOrEmpty(sCID))
                order.SetCID(sCID);
            return order;
        }

        protected override Form NewShopOrderForm(App.Model.ShopTable table)
        {
            FormV2ShopOrder2 order = new FormV2ShopOrder2(this);
            order.Table = table;
            return order;
        }

        /// <summary>
        /// Any other kind of form has no mode here, so null is returned.
        /// </summary>
        protected override MYBELL_MODE? MyBellModeOf(Form form)
        {
            if (form is FormV2Order2)
                return ((FormV2Order2)form).MyBellMode;
            if (form is FormV2ShopOrder2)
                return ((FormV2ShopOrder2)form).MyBellMode;
            return null;
        }
    }
}
