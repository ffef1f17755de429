/*
 * Records a snapshot of one ordered goods option under a modification number, in parallel with
 * V2OrderGoodsHistory for the goods line. Rows are filled by default construction or by copying a
 * V2OrderGoodsOption through SetData. CREATE_DATE is left for the caller to assign.
 */
using System;

namespace QUADARIO.MyCall.App.V2.Model
{
    /// <summary>
    /// 주문상품 옵션 변경이력 상세
    /// </summary>
    public class V2OrderGoodsOptionHistory
    {
        public string ORDER_NO { get; set; }
        public int MODIFY_NO { get; set; }
        public string ORDER_ITEM_ID { get; set; }
        public string GOODS_ID { get; set; }
        public string GOODS_OPTION_ID { get; set; }
        public int DISPLAY_ORDER { get; set; }
        public int OPTION_DISPLAY_ORDER { get; set; }
        public string NAME { get; set; }
        public int QUANTITY { get; set; }
        public int PRICE { get; set; }
        public int AMOUNT { get; set; }
        public DateTime CREATE_DATE { get; set; }

        /// <summary>
        /// 생성자
        /// </summary>
        public V2OrderGoodsOptionHistory()
        {
            // A blank option history row starts at modification 1. The zero assignments match the
            // type defaults.
            this.MODIFY_NO = 1;
            this.QUANTITY = 0;
            this.PRICE = 0;
            this.AMOUNT = 0;
        }

        /// <summary>
        /// 생성자
        /// </summary>
        public V2OrderGoodsOptionHistory(V2OrderGoodsOption v2OrderGoodsOption, int modifyNo)
        {
            // The SetData result is discarded. Rejected input leaves all fields at their defaults,
            // including MODIFY_NO at 0.
            SetData(v2OrderGoodsOption, modifyNo);
        }

        /// <summary>
        /// 데이터 설정
        /// </summary>
        public bool SetData(V2OrderGoodsOption v2OrderGoodsOption, int modifyNo)
        {
            // Returns false without writing anything on null input or on a modifyNo of zero or
            // less.
            if (v2OrderGoodsOption == null) { return false; }
            if (modifyNo <= 0) { return false; }

            // Copies eleven of the twelve properties. CREATE_DATE is untouched, so on a new
            // instance it is default(DateTime).
            this.ORDER_NO = v2OrderGoodsOption.ORDER_NO;
            this.MODIFY_NO = modifyNo;
            this.ORDER_ITEM_ID = v2OrderGoodsOption.ORDER_ITEM_ID;
            this.GOODS_ID = v2OrderGoodsOption.GOODS_ID;
            this.GOODS_OPTION_ID = v2OrderGoodsOption.GOODS_OPTION_ID;
            this.DISPLAY_ORDER = v2OrderGoodsOption.DISPLAY_ORDER;
            this.OPTION_DISPLAY_ORDER = v2OrderGoodsOption.OPTION_DISPLAY_ORDER;
            this.NAME = v2OrderGoodsOption.NAME;
            this.QUANTITY = v2OrderGoodsOption.QUANTITY;
            this.PRICE = v2OrderGoodsOption.PRICE;
            this.AMOUNT = v2OrderGoodsOption.AMOUNT;
            return true;
        }
    }
}
