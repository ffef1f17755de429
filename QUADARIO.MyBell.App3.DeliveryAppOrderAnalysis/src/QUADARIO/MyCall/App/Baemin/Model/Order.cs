/*
 * Delivery-app order whose constructor passes a fixed app name to the shared base order.
 */
namespace QUADARIO.MyCall.App.Baemin.Model
{
    public class Order : QUADARIO.MyCall.App.Model.DeliveryAppOrder
    {
        public Order() : base("배달의 민족")
        {

        }
    }
}
