/*
 * Order-paper model whose base class receives the parser's source label.
 */
namespace QUADARIO.MyCall.App.CoupangEats.Model
{
    public class OrderPaper : QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper
    {
        public OrderPaper() : base(CoupangEatsOrderParser.NAME)
        {
        }
    }
}
