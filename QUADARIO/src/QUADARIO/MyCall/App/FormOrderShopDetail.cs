namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 매장 주문 상세: the lines of a shop (table) order.
    /// </summary>
    public class FormOrderShopDetail : FormDeliveryDetail
    {
        public FormOrderShopDetail(Model.Order order, string title)
            : base(order)
        {
            this.Text = string.IsNullOrEmpty(title) ? order.ORDER_NO : title;
        }
    }
}
