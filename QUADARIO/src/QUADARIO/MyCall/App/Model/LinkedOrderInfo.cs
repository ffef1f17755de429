namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// 또다른 기사(연결된 주문) 정보
    /// </summary>
    public class LinkedOrderInfo
    {
        /// <summary>
        /// 배달료
        /// </summary>
        public int? deliveryFee { get; set; }
        
        /// <summary>
        /// 배달료(기본료)
        /// </summary>
        public int? deliveryBaseFee { get; set; }

        /// <summary>
        /// 배달료(추가료)
        /// </summary>
        public int? deliveryExtraFee { get; set; }

        /// <summary>
        /// 할인료
        /// </summary>
        public int? deliveryFeeDiscount { get; set; }
    }
}
