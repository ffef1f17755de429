/*
 * Order model whose base class is built with the parser's source label.
 */
namespace QUADARIO.MyCall.App.CoupangEats.Model
{
    public class Order : QUADARIO.MyCall.App.Model.DeliveryAppOrder
    {
        public Order() : base(CoupangEatsOrderParser.NAME)
        {
        }
    }
}
