/*
 * OrderPaper is the slip type that parser returns. Both constructors pass the parser's NAME to
 * DeliveryAppOrderPaper, and the second also forwards sub.
 */
using Newtonsoft.Json;

using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Ddangyo.Model
{
    /// <summary>
    /// 땡겨요 주문내역
    /// </summary>
    public class OrderPaper : DeliveryAppOrderPaper
    {
        public OrderPaper() : base(DdangyoOrderParser.NAME)
		{
		}

        public OrderPaper(string sub) : base(DdangyoOrderParser.NAME, sub)
		{
		}
    }
}
