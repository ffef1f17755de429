/*
 * Holds one goods record for a shop and category, with its price, tax, discount and display
 * settings, plus two ways to copy it. Clone and CloneWithNewPrice build a new instance and assign
 * every property one by one. Callers can therefore change a copy without touching the original.
 */
using System;

namespace QUADARIO.MyCall.App.V2.Model
{
    public class V2Goods
    {
        public string GOODS_ID { get; set; }
        public string CATEGORY_ID { get; set; }
        public string SHOP_ID { get; set; }
        public string GOODS_NAME { get; set; }
        public bool GOODS_DISCOUNT { get; set; }
        public int GOODS_PRICE { get; set; }
        public string GOODS_PIDS { get; set; }
        public string GOODS_ADD_TAXATION { get; set; }
        public string GOODS_MARKET_PRICE { get; set; }
        public bool GOODS_TOGO_DELIVERY { get; set; }
        public int DISPLAY_ORDER { get; set; }
        public string RELATION_CODE { get; set; }
        public string USE_YN { get; set; }
        public DateTime? CREATE_DATE { get; set; }
        public DateTime? UPDATE_DATE { get; set; }
        public int OPTION_COUNT { get; set; }

        /// <summary>
        /// Assigns all sixteen properties individually. A property added to the class must also be
        /// added here and in CloneWithNewPrice, or copies will carry its default value instead.
        /// </summary>
        public V2Goods Clone()
        {
            return new V2Goods()
            {
                GOODS_ID = this.GOODS_ID,
                CATEGORY_ID = this.CATEGORY_ID,
                SHOP_ID = this.SHOP_ID,
                GOODS_NAME = this.GOODS_NAME,
                GOODS_DISCOUNT = this.GOODS_DISCOUNT,
                GOODS_PRICE = this.GOODS_PRICE,
                GOODS_PIDS = this.GOODS_PIDS,
                GOODS_ADD_TAXATION = this.GOODS_ADD_TAXATION,
                GOODS_MARKET_PRICE = this.GOODS_MARKET_PRICE,
                GOODS_TOGO_DELIVERY = this.GOODS_TOGO_DELIVERY,
                DISPLAY_ORDER = this.DISPLAY_ORDER,
                RELATION_CODE = this.RELATION_CODE,
                USE_YN = this.USE_YN,
                CREATE_DATE = this.CREATE_DATE,
                UPDATE_DATE = this.UPDATE_DATE,
                OPTION_COUNT = this.OPTION_COUNT
            };
        }

        /// <summary>
        /// Builds the same copy as Clone, except that GOODS_PRICE takes the given value. For
        /// example, goods priced 4500 cloned with 5000 yields a copy priced 5000 while the original
        /// keeps 4500. The price is not checked, so zero or negative values pass through.
        /// GOODS_MARKET_PRICE is copied unchanged, so it may no longer match the new price.
        /// </summary>
        public V2Goods CloneWithNewPrice(int price)
        {
            return new V2Goods()
            {
                GOODS_ID = this.GOODS_ID,
                CATEGORY_ID = this.CATEGORY_ID,
                SHOP_ID = this.SHOP_ID,
                GOODS_NAME = this.GOODS_NAME,
                GOODS_DISCOUNT = this.GOODS_DISCOUNT,
                GOODS_PRICE = price,// 변경
                GOODS_PIDS = this.GOODS_PIDS,
                GOODS_ADD_TAXATION = this.GOODS_ADD_TAXATION,
                GOODS_MARKET_PRICE = this.GOODS_MARKET_PRICE,
                GOODS_TOGO_DELIVERY = this.GOODS_TOGO_DELIVERY,
                DISPLAY_ORDER = this.DISPLAY_ORDER,
                RELATION_CODE = this.RELATION_CODE,
                USE_YN = this.USE_YN,
                CREATE_DATE = this.CREATE_DATE,
                UPDATE_DATE = this.UPDATE_DATE,
                OPTION_COUNT = this.OPTION_COUNT
            };
        }
    }
}
