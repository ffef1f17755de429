using QUADARIO.MyCall.App.DAO;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 배달 주문 상세 (by order number): the order lines view of FormDeliveryDetail, titled with
    /// the courier when there is one.
    /// </summary>
    public class FormOrderDeliveryDetail : FormDeliveryDetail
    {
        public FormOrderDeliveryDetail(string orderNo, string deliveryManName, bool bEditable)
            : base(new DaoBaseCRM().SelectOrderByOrderID(orderNo))
        {
            this.Text = string.IsNullOrEmpty(deliveryManName) ? orderNo : string.Format("{0} - {1}", orderNo, deliveryManName);
        }
    }
}
