using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.AppOrder.General.Model
{
    /// <summary>
    /// An app order pushed through the notification channel (order-app notice "newOrder"): the
    /// delivery-app order with its customer/store papers, goods block, prepaid code and the seconds
    /// the shop has to accept it.
    /// </summary>
    public class Order : DeliveryAppOrder
    {
        public Order() : base(null)
        {
        }
    }

    /// <summary>
    /// An order-app notice: its type ("newOrder", "cancelOrder") and payload.
    /// </summary>
    public class DataNotofication<T>
    {
        public string type { get; set; }

        public T data { get; set; }
    }
}
