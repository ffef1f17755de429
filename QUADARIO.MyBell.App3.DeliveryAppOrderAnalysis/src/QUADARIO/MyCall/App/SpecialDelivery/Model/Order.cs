/*
 * Delivery-app order type whose base constructor always receives this app's fixed name.
 */
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.SpecialDelivery.Model
{
    public class Order : DeliveryAppOrder
    {
        public Order() : base("배달특급") { }
    }
}
