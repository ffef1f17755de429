/*
 * Checks two rules of the order line model. calculate() derives the line's plain and discounted
 * amounts from price, quantity, rate and options. getModifiedOption compares the line's options
 * with a new list and returns only the differences, leaving the line itself untouched.
 */
using System.Collections.Generic;
using System.Linq;
using QUADARIO.MyCall.App.V2.Model;
using Xunit;

namespace QUADARIO.Tests.OrderEntry
{
    public class OrderLineRulesTests
    {
        /// <summary>
        /// The params options become the line's option list, which is empty when none are passed.
        /// The item and goods ids are fixed.
        /// </summary>
        static V2OrderGoods Line(int price, int quantity, bool discount, int rate, params V2OrderGoodsOption[] options)
        {
            return new V2OrderGoods
            {
                ORDER_ITEM_ID = "item1",
                GOODS_ID = "G1",
                PRICE = price,
                QUANTITY = quantity,
                APPLYDISCOUNT = discount,
                DISCOUNTRATE = rate,
                options = options.ToList()
            };
        }

        static V2OrderGoodsOption Option(string id, int price, int quantity, bool discount = false, int rate = 0)
        {
            return new V2OrderGoodsOption { GOODS_OPTION_ID = id, PRICE = price, QUANTITY = quantity, APPLYDISCOUNT = discount, DISCOUNTRATE = rate };
        }

        [Fact]
        public void LineTotalsFollowQuantityOptionsAndDiscount()
        {
            // Worked case: 9000 × 2 = 18000, and 10% off gives 16200. O1 adds 1000, or 900 after
            // its own 10%. O2 adds 500 × 2 = 1000 with no discount.
            V2OrderGoods line = Line(9000, 2, true, 10, Option("O1", 1000, 1, true, 10), Option("O2", 500, 2));

            line.calculate();

            Assert.Equal(18000, line.AMOUNT);
            Assert.Equal(16200, line.DISCOUNTED_AMOUNT);
            Assert.Equal(18000 + 1000 + 1000, line.TOTAL_AMOUNT);
            Assert.Equal(16200 + 900 + 1000, line.DISCOUNTED_TOTAL_AMOUNT);

            // a quantity change is picked up by the next calculation
            line.QUANTITY = 3;
            line.calculate();
            // Options are not scaled by the line quantity: 9000 × 3 = 27000 plus the same 2000 of
            // options.
            Assert.Equal(27000 + 2000, line.TOTAL_AMOUNT);
        }

        [Fact]
        public void ModifiedOptionsAreTheDifferences()
        {
            V2OrderGoods before = Line(9000, 1, false, 0, Option("O1", 1000, 1), Option("O2", 500, 2), Option("O3", 300, 1));
            List<V2OrderGoodsOption> now = new List<V2OrderGoodsOption> { Option("O1", 1000, 1), Option("O2", 500, 3), Option("O4", 700, 1) };

            // Expected differences: O1 is unchanged and left out. O2 goes from 2 to 3, giving 1.
            // O4 is new with 1. O3 is gone, so it returns negated, with quantity −1 and amount
            // −300.
            List<V2OrderGoodsOption> modified = before.getModifiedOption(now);

            Assert.Equal(3, modified.Count);
            Assert.Equal(1, modified.Single(o => o.GOODS_OPTION_ID == "O2").QUANTITY);
            Assert.Equal(1, modified.Single(o => o.GOODS_OPTION_ID == "O4").QUANTITY);
            V2OrderGoodsOption removed = modified.Single(o => o.GOODS_OPTION_ID == "O3");
            Assert.Equal(-1, removed.QUANTITY);
            Assert.Equal(-300, removed.AMOUNT);
            // the line's own options are left as they were
            Assert.Equal(2, before.options.Single(o => o.GOODS_OPTION_ID == "O2").QUANTITY);
        }
    }
}
