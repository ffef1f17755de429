/*
 * Records a snapshot of one ordered goods line under a modification number, so an order's edits
 * can be kept as numbered versions. A history row is filled either by the parameterless
 * constructor with defaults or by copying a V2OrderGoods through SetData. CREATE_DATE is never set
 * by this class, so the caller must assign it.
 */
using System;

namespace QUADARIO.MyCall.App.V2.Model
{
    /// <summary>
    /// 주문상품 변경이력 상세
    /// </summary>
    public class V2OrderGoodsHistory
    {
        public string ORDER_NO { get; set; }
        public int MODIFY_NO { get; set; }
        public string ORDER_ITEM_ID { get; set; }
        public int DISPLAY_ORDER { get; set; }
        public string GOODS_ID { get; set; }
        public string ORDER_TYPE_SUB { get; set; }
        public string NAME { get; set; }
        public int QUANTITY { get; set; }
        public int PRICE { get; set; }
        public int AMOUNT { get; set; }
        public int TOTAL_AMOUNT { get; set; }
        public bool APPLYDISCOUNT { get; set; }
        public int DISCOUNTRATE { get; set; }
        public string SUB_MENU_NOTE { get; set; }
        public string ORDER_GOODS_MEMO { get; set; }
        public DateTime CREATE_DATE { get; set; }

        /// <summary>
        /// 생성자
        /// </summary>
        public V2OrderGoodsHistory()
        {
            // Only MODIFY_NO differs from the type defaults here, so a blank history row starts at
            // modification 1.
            this.MODIFY_NO = 1;
            this.QUANTITY = 0;
            this.PRICE = 0;
            this.AMOUNT = 0;
            this.TOTAL_AMOUNT = 0;
            this.APPLYDISCOUNT = false;
            this.SUB_MENU_NOTE = null;
            this.ORDER_GOODS_MEMO = null;
        }

        /// <summary>
        /// 생성자
        /// </summary>
        public V2OrderGoodsHistory(V2OrderGoods v2OrderGoods, int modifyNo)
        {
            // The result of SetData is ignored. On null input or a modifyNo of zero or less, every
            // field keeps its type default, so MODIFY_NO is 0 rather than the 1 set by the
            // parameterless constructor.
            SetData(v2OrderGoods, modifyNo);
        }

        /// <summary>
        /// 데이터 설정
        /// </summary>
        public bool SetData(V2OrderGoods v2OrderGoods, int modifyNo)
        {
            // Each rejected input returns false before any field is written, so the object is left
            // exactly as it was.
            if (v2OrderGoods == null) { return false; }
            // Modification numbers start at 1; for example, 0 or -1 is refused.
            if (modifyNo <= 0) { return false; }

            // Copies fifteen of the sixteen properties. CREATE_DATE stays as it was, which is
            // default(DateTime) on a new instance.
            this.ORDER_NO = v2OrderGoods.ORDER_NO;
            this.MODIFY_NO = modifyNo;
            this.ORDER_ITEM_ID = v2OrderGoods.ORDER_ITEM_ID;
            this.DISPLAY_ORDER = v2OrderGoods.DISPLAY_ORDER;
            this.GOODS_ID = v2OrderGoods.GOODS_ID;
            this.ORDER_TYPE_SUB = v2OrderGoods.ORDER_TYPE_SUB;
            this.NAME = v2OrderGoods.NAME;
            this.QUANTITY = v2OrderGoods.QUANTITY;
            this.PRICE = v2OrderGoods.PRICE;
            this.AMOUNT = v2OrderGoods.AMOUNT;
            this.TOTAL_AMOUNT = v2OrderGoods.TOTAL_AMOUNT;
            this.APPLYDISCOUNT = v2OrderGoods.APPLYDISCOUNT;
            this.DISCOUNTRATE = v2OrderGoods.DISCOUNTRATE;
            this.SUB_MENU_NOTE = v2OrderGoods.SUB_MENU_NOTE;
            this.ORDER_GOODS_MEMO = v2OrderGoods.ORDER_GOODS_MEMO;
            return true;
        }
    }



}
