using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.AppOrder.General.Model
{
    /// <summary>
    /// A new order pushed by an order app (the data of a "newOrder" notification): a
    /// DeliveryAppOrder read from JSON, so its name comes from the data.
    /// </summary>
    public class Order : DeliveryAppOrder
    {
        public Order() : base(null)
        {
        }
    }
}
