namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 영수증 보기: the lines of a delivery order, as its receipt lists them.
    /// </summary>
    public class FormShowReceipt : FormDeliveryDetail
    {
        public FormShowReceipt(Model.Order order)
            : base(order)
        {
            this.Text = order.ORDER_NO;
        }
    }
}
