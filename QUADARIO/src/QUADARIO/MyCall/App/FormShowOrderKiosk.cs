namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 키오스크 주문 상세: the lines of a kiosk order.
    /// </summary>
    public class FormShowOrderKiosk : FormDeliveryDetail
    {
        public FormShowOrderKiosk(Model.Order order)
            : base(order)
        {
            this.Text = order.ORDER_NO;
        }
    }
}
