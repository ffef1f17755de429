/*
 * Models one ordered goods line of a V2 order and its options, plus a display-menu goods slot.
 * calculate derives a line's amounts from price, quantity and discount, then adds each option's
 * recalculated amounts into the totals. getModifiedOption compares this line's options with a
 * newer list by GOODS_OPTION_ID and returns cloned options whose quantities hold only the
 * difference. Clone gives each copy its own options list, so a copy can be edited and later
 * compared with the original.
 */
using System;
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.V2.Model
{
    /// <summary>
    /// 주문상품 (one ordered goods line of a V2 order, with its options)
    /// </summary>
    public class V2OrderGoods : ICloneable
    {
        public string ORDER_NO { get; set; }
        public string ORDER_ITEM_ID { get; set; }
        public string GOODS_ID { get; set; }
        public int DISPLAY_ORDER { get; set; }
        public string NAME { get; set; }
        public int QUANTITY { get; set; }
        public int PRICE { get; set; }
        public int AMOUNT { get; set; }
        public int TOTAL_AMOUNT { get; set; }
        public bool APPLYDISCOUNT { get; set; }
        public int DISCOUNTRATE { get; set; }
        public int DISCOUNTED_AMOUNT { get; set; }
        public int DISCOUNTED_TOTAL_AMOUNT { get; set; }
        public string ORDER_TYPE_SUB { get; set; }
        public string SUB_MENU_NOTE { get; set; }
        public string RELATION_CODE { get; set; }
        public string ORDER_GOODS_MEMO { get; set; }

        public V2Goods goods { get; set; }
        public List<V2OrderGoodsOption> options { get; set; }
        public bool CheckedChange { get; set; }

        /// <summary>
        /// 금액 계산: APPLYDISCOUNT == true -> DISCOUNTED_AMOUNT = AMOUNT - AMOUNT * DISCOUNTRATE / 100;
        /// the totals add the options' amounts.
        /// </summary>
        public void calculate()
        {
            // Integer arithmetic: PRICE 3000 and QUANTITY 2 give AMOUNT 6000; with DISCOUNTRATE
            // 15, 6000 * 15 / 100 = 900, so DISCOUNTED_AMOUNT is 5100, and any fraction of the
            // discount is truncated.
            AMOUNT = PRICE * QUANTITY;
            DISCOUNTED_AMOUNT = APPLYDISCOUNT ? AMOUNT - AMOUNT * DISCOUNTRATE / 100 : AMOUNT;
            // The totals are reset to the line's own amounts before the options are added, so
            // calling calculate again does not count the options twice.
            TOTAL_AMOUNT = AMOUNT;
            DISCOUNTED_TOTAL_AMOUNT = DISCOUNTED_AMOUNT;
            if (options == null)
                return;
            foreach (V2OrderGoodsOption option in options)
            {
                if (option == null)
                    continue;
                // Each option is recalculated before it is summed, so the totals reflect the
                // options' current PRICE and QUANTITY rather than amounts stored earlier.
                option.calculate();
                TOTAL_AMOUNT += option.AMOUNT;
                DISCOUNTED_TOTAL_AMOUNT += option.DISCOUNTED_AMOUNT;
            }
        }

        /// <summary>
        /// 옵션 메뉴가 있는 상품
        /// </summary>
        public bool HasOptionMenu
        {
            get { return options != null && options.Count > 0; }
        }

        /// <summary>
        /// The same order line (same item id and goods) in another copy of the order.
        /// </summary>
        public bool isSameOrder(V2OrderGoods other)
        {
            // ORDER_NO is not compared, and two null ids count as equal.
            return other != null && ORDER_ITEM_ID == other.ORDER_ITEM_ID && GOODS_ID == other.GOODS_ID;
        }

        /// <summary>
        /// The options that differ between this line's options and the given ones (the line as it
        /// is now): a new option with its quantity, a changed quantity as the difference, a removed
        /// option with its quantity negated.
        /// </summary>
        public List<V2OrderGoodsOption> getModifiedOption(List<V2OrderGoodsOption> currentOptions)
        {
            List<V2OrderGoodsOption> modified = new List<V2OrderGoodsOption>();
            // A null list on either side is treated as empty, so every option on the other side
            // counts as wholly added or removed.
            List<V2OrderGoodsOption> previous = options ?? new List<V2OrderGoodsOption>();
            List<V2OrderGoodsOption> current = currentOptions ?? new List<V2OrderGoodsOption>();

            foreach (V2OrderGoodsOption option in current)
            {
                if (option == null)
                    continue;
                // Options are matched only by GOODS_OPTION_ID, and Find takes the first match when
                // an id repeats.
                V2OrderGoodsOption before = previous.Find(o => o != null && o.GOODS_OPTION_ID == option.GOODS_OPTION_ID);
                // For example, 2 before and 5 now gives a delta of 3; an option with no earlier
                // match gives its full quantity.
                int delta = option.QUANTITY - (before == null ? 0 : before.QUANTITY);
                if (delta == 0)
                    continue;
                // The change is a clone, so the caller's option keeps its quantity; its amounts
                // are recalculated for the delta and turn negative when the quantity fell.
                V2OrderGoodsOption change = (V2OrderGoodsOption)option.Clone();
                change.QUANTITY = delta;
                change.calculate();
                modified.Add(change);
            }
            // This pass picks up only options that vanished from the current list; quantity
            // changes were already handled above.
            foreach (V2OrderGoodsOption option in previous)
            {
                if (option == null || current.Exists(o => o != null && o.GOODS_OPTION_ID == option.GOODS_OPTION_ID))
                    continue;
                V2OrderGoodsOption change = (V2OrderGoodsOption)option.Clone();
                change.QUANTITY = -option.QUANTITY;
                change.calculate();
                modified.Add(change);
            }
            return modified;
        }

        public object Clone()
        {
            // MemberwiseClone leaves goods shared between original and copy; only the options list
            // is rebuilt with cloned options, and null entries stay null.
            V2OrderGoods copy = (V2OrderGoods)MemberwiseClone();
            if (options != null)
                copy.options = options.ConvertAll(o => o == null ? null : (V2OrderGoodsOption)o.Clone());
            return copy;
        }
    }

    /// <summary>
    /// 주문상품 옵션
    /// </summary>
    public class V2OrderGoodsOption : ICloneable
    {
        public string ORDER_NO { get; set; }
        public string ORDER_ITEM_ID { get; set; }
        public string GOODS_ID { get; set; }
        public string GOODS_OPTION_ID { get; set; }
        public int DISPLAY_ORDER { get; set; }
        public int OPTION_DISPLAY_ORDER { get; set; }
        public string NAME { get; set; }
        public int QUANTITY { get; set; }
        public int PRICE { get; set; }
        public int AMOUNT { get; set; }
        public bool APPLYDISCOUNT { get; set; }
        public int DISCOUNTRATE { get; set; }
        public int DISCOUNTED_AMOUNT { get; set; }
        public string RELATION_CODE { get; set; }

        public void calculate()
        {
            AMOUNT = PRICE * QUANTITY;
            DISCOUNTED_AMOUNT = APPLYDISCOUNT ? AMOUNT - AMOUNT * DISCOUNTRATE / 100 : AMOUNT;
        }

        public object Clone()
        {
            // Every field is a string, int or bool, so a memberwise copy can be changed without
            // touching the original.
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// One goods slot of a display-menu category; a slot with no goods keeps only its position.
    /// </summary>
    public class V2OrderDisplayGoods
    {
        /// <summary>
        /// Set only in the constructor, so a slot keeps its position even when it has no goods.
        /// </summary>
        public int Order { get; private set; }

        public V2Goods Goods { get; set; }
        public IList<V2GoodsOption> GoodsOptionList { get; set; }

        public string Name
        {
            get { return (Goods != null) ? Goods.GOODS_NAME : null; }
        }

        public V2OrderDisplayGoods(int Order,
                                   V2Goods Goods = null,
                                   IList<V2GoodsOption> GoodsOptionList = null)
        {
            this.Order = Order;

            this.Goods = Goods;
            this.GoodsOptionList = GoodsOptionList;
        }
    }
}
