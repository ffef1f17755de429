/*
 * Order adds no members and only fixes the app name passed to DeliveryAppOrder to the parser's
 * NAME.
 */
using Newtonsoft.Json;

using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Ddangyo.Model
{
    /// <summary>
    /// 땡겨요 주문
    /// </summary>
    public class Order : DeliveryAppOrder
    {
        public Order() : base(DdangyoOrderParser.NAME)
		{
		}
    }
}
