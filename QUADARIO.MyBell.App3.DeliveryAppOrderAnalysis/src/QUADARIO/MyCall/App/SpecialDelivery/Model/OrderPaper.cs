/*
 * Order paper fixed to this app's name, with one constructor that also forwards a sub value to the
 * base.
 */
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.SpecialDelivery.Model
{
    public class OrderPaper : DeliveryAppOrderPaper
    {
        public OrderPaper() : base("배달특급") { }
        public OrderPaper(string sub) : base("배달특급", sub) { }
    }
}
