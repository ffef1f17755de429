/*
 * Checks that one click on a goods item card's up button in DetailOrderGoodsList raises the
 * option's quantity, recalculates its order line and reports the new quantity through
 * OnItemCountUpClick. The click is made by reading the card's private button field and invoking
 * the protected Control.OnClick through reflection, without showing any form.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.V2.Model;
using Xunit;

namespace QUADARIO.Tests.OrderEntry
{
    public class DetailOrderGoodsListTests
    {
        [Fact]
        public void OptionCountUpRecalculatesTheLineAndIsReportedByTheList()
        {
            V2OrderGoodsOption option = new V2OrderGoodsOption { GOODS_OPTION_ID = "O1", NAME = "치즈", PRICE = 1000, QUANTITY = 1 };
            V2OrderGoods line = new V2OrderGoods { ORDER_ITEM_ID = "i1", GOODS_ID = "G1", NAME = "피자", PRICE = 9000, QUANTITY = 1, options = new List<V2OrderGoodsOption> { option } };
            line.calculate();

            DetailOrderGoodsList list = new DetailOrderGoodsList();
            int reported = -1;
            list.OnItemCountUpClick += (s, e) => reported = e.Quantity;
            DetailOrderGoodsItemCard card = list.addOrderItem(line, option);
            Assert.Same(card, list.findOrderItemByGoodsOptionId("O1"));

            // a click on the card's + button
            Button up = (Button)typeof(DetailOrderGoodsItemCard).GetField("btnCountUp", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(card);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(up, new object[] { System.EventArgs.Empty });

            Assert.Equal(2, reported);
            Assert.Equal(2, option.QUANTITY);
            // The goods are 9000 at quantity 1, plus the option's 1000 times its new quantity 2,
            // which gives 11000.
            Assert.Equal(9000 + 2000, line.TOTAL_AMOUNT);
            Assert.Null(list.findOrderItemByGoodsOptionId("O2"));
        }
    }
}
