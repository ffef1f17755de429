/*
 * Holds one option attached to a goods record, keyed by shop, category and goods IDs. Its price,
 * discount, tax and display fields mirror those of V2Goods. Note that the required flag is a
 * string here, while the discount flag is a bool.
 */
using System;

namespace QUADARIO.MyCall.App.V2.Model
{
    public class V2GoodsOption
    {
        public string GOODS_OPTION_ID { get; set; }
        public string SHOP_ID { get; set; }
        public string CATEGORY_ID { get; set; }
        public string GOODS_ID { get; set; }
        public string GOODS_OPTION_NAME { get; set; }
        public string GOODS_OPTION_REQUIRED { get; set; }
        public bool GOODS_OPTION_DISCOUNT { get; set; }
        /// <summary>
        /// An integer amount, whereas GOODS_OPTION_MARKET_PRICE below is kept as a string.
        /// </summary>
        public int GOODS_OPTION_PRICE { get; set; }
        public string GOODS_OPTION_PIDS { get; set; }
        public string GOODS_OPTION_ADD_TAXATION { get; set; }
        public string GOODS_OPTION_MARKET_PRICE { get; set; }
        public int DISPLAY_ORDER { get; set; }
        public string RELATION_CODE { get; set; }
        public string USE_YN { get; set; }
        public DateTime? CREATE_DATE { get; set; }
        public DateTime? UPDATE_DATE { get; set; }
    }
}
