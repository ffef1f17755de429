using Newtonsoft.Json;

using TR.CydeNia.App.Model;

namespace TR.CydeNia.App.Ddangyo.Model
{
    /// <summary>
    /// 땡겨요 주문
    /// </summary>
    public class Order : DeliveryAppOrder
    {
        /// <summary>
        /// Every order is tagged with the Ddangyo app name.
        /// </summary>
        public Order() : base(DdangyoOrderParser.NAME)
		{
		}
    }
}
