/*
 * Order paper that passes a fixed app name to its base class, and with the second constructor also
 * forwards the caller's sub value.
 */
namespace QUADARIO.MyCall.App.Baemin.Model
{
    public class OrderPaper : QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper
    {

        public OrderPaper() : base("배달의 민족")
        {

        }

        public OrderPaper(string sub) : base("배달의 민족", sub)
        {

        }
    }
}
