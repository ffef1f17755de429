using System.Collections.Generic;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 시가 입력 (legacy goods): the V2 price and quantity pad over a line made from the goods;
    /// mPrice / mAmount are the entered price and quantity.
    /// </summary>
    public class FormInputPrice : V2.Forms.FormV2InputPrice
    {
        public int mPrice
        {
            get { return Price; }
        }

        public int mAmount
        {
            get { return Quantity; }
        }

        public FormInputPrice(Goods goods)
            : base(ToOrderGoods(goods, 1))
        {
        }

        /// <summary>
        /// lstGoods: the order's units of the goods (one entry a unit).
        /// </summary>
        public FormInputPrice(Goods goods, List<Goods> lstGoods)
            : base(ToOrderGoods(goods, lstGoods == null || lstGoods.Count < 1 ? 1 : lstGoods.Count))
        {
        }

        public FormInputPrice(Goods goods, OrderDetail orderDetail)
            : base(ToOrderGoods(goods, orderDetail == null || orderDetail.QTY < 1 ? 1 : orderDetail.QTY))
        {
        }

        private static V2OrderGoods ToOrderGoods(Goods goods, int quantity)
        {
            return new V2OrderGoods
            {
                GOODS_ID = goods.GOODS_CODE,
                NAME = goods.GOODS_NAME,
                PRICE = (int)goods.GOODS_AMOUNT,
                QUANTITY = quantity
            };
        }
    }
}
