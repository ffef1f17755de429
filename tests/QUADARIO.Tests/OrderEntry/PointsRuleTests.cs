/*
 * Checks that reward points are granted or withheld by the real order-form save and payment code
 * and by MypointMgr. Both tests switch on the reward settings in Settings.Default and put back the
 * values they saved in a finally block, so later tests see the settings unchanged. The first test
 * drives FormShopOrder and FormOrder2, with a UI timer answering the modal dialogs those forms
 * open. The second test calls MypointMgr directly to show that re-charging a modified order can
 * take points back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.PackageOrder;
using QUADARIO.MyCall.App.Payment;
using QUADARIO.MyCall.App.Properties;
using Xunit;
using static QUADARIO.Tests.OrderEntry.OrderJobsTests;

namespace QUADARIO.Tests.OrderEntry
{
    /// <summary>
    /// Reward points through the order forms' own save and payment code: they land only on a real
    /// customer (not on a shop order's table number) and only once the payment is taken.
    /// </summary>
    public class PointsRuleTests
    {
        /// <summary>
        /// Fills a delivery form for the fixed caller 01012345678 with one 7000 item, runs the
        /// named payment radio handler (form as sender), saves, and returns the new order number.
        /// Every call uses the same caller, so orders it saves all belong to one customer.
        /// </summary>
        static string SaveDeliveryOrder(string strClick)
        {
            using (FormOrder2 form = new FormOrder2(null))
            {
                form.SetCID("01012345678");
                Field<TextBox>(form, "tbAddress1").Text = "Seoul Gangnam Yeoksam";
                Field<TextBox>(form, "tbAddress2").Text = "101";
                Field<TextBox>(form, "tbDispAddress1").Text = "Yeoksam";
                Call(form, "DoAddOrderMenu", new Goods { GOODS_CODE = "001001001", GOODS_NAME = "짜장면", GOODS_AMOUNT = 7000 });
                Call(form, strClick, form, EventArgs.Empty);
                Assert.True((bool)Call(form, "SaveOrderInfo"));
                return Field<Order>(form, "mNewOrder").ORDER_NO;
            }
        }

        [Fact]
        public void PointsLandOnlyOnACustomerWithACompletedPayment()
        {
            DaoBaseCRM dao = NewDao();
            Settings s = Settings.Default;
            // Slot order here must match the restore in the finally block, where saved[0] to
            // saved[3] go back to the same four settings.
            bool[] saved = { s.RD_USE_REWARD_SYSTEM, s.RD_REWARD_TARGET_D, s.RD_REWARD_TARGET2_CASH, s.RD_REWARD_TARGET2_CARD };
            uint minMoney = s.RD_REWARD_MIN_MONEY;
            // The chained assignment sets all four flags to true; a minimum of 1000 sits below the
            // 7000 orders, so only customer and payment decide the outcome.
            s.RD_USE_REWARD_SYSTEM = s.RD_REWARD_TARGET_D = s.RD_REWARD_TARGET2_CASH = s.RD_REWARD_TARGET2_CARD = true;
            s.RD_REWARD_MIN_MONEY = 1000;
            // 결제: [아니오] (cash) in the question box; the card payment dialog is closed without paying
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                // ToList takes a snapshot because closing a form changes Application.OpenForms
                // while it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f is FormOrderPayment) f.Close();
                    else f.DialogResult = DialogResult.No;
                }
            };
            timer.Start();
            try
            {
                // Called before any order form is built.
                CommonResources.initialize();

                // a takeout order paid in cash: no customer, its CUSTOMER_TEL_NUM is the table number
                Order shop;
                using (FormShopOrder form = new FormShopOrder(null))
                {
                    // A table number above TABLE_VIRTUAL_START_ID makes this order a takeout order
                    // rather than one for a real table.
                    form.Table = new ShopTable { TABLE_NUMBER = PackageOrderDefine.TABLE_VIRTUAL_START_ID + 1, TABLE_NAME = "포장1" };
                    Call(form, "DoAddOrderMenu", new Goods { GOODS_CODE = "001001001", GOODS_NAME = "짜장면", GOODS_AMOUNT = 7000 });
                    Assert.True((bool)Call(form, "SaveOrderInfo"));
                    shop = Field<Order>(form, "mNewOrder");
                    Assert.True(FormShopOrder.PayAndFinish(form, dao, shop, false));
                }
                // Payment method and status go into a single assertion, so a failure reports both
                // values together.
                Assert.Equal(new[] { "S", "F" }, new[] { dao.SelectOrderByOrderID(shop.ORDER_NO).PAYMENT_METHOD, dao.SelectOrderByOrderID(shop.ORDER_NO).ORDER_STATUS });
                // The order is finished and paid, yet it earns nothing because no customer is
                // attached to it.
                Assert.Null(dao.GetRewardPoint(shop.ORDER_NO));

                // a customer's card order whose card was not taken: no points
                string card = SaveDeliveryOrder("imgradioBtnCard_Click");
                // The payment dialog was closed without paying, so nothing counts as paid, and the
                // order earns no points.
                Assert.Equal(0, dao.SelectOrderByOrderID(card).PAID);
                Assert.Null(dao.GetRewardPoint(card));

                // the same customer's cash order earns them: 5% of 7000
                string cash = SaveDeliveryOrder("imgradioBtnCash_Click");
                RewardPoint point = dao.GetRewardPoint(cash);
                Assert.Equal(new object[] { "01012345678", 350 }, new object[] { point.CUSTOMER_TEL_NUM, point.CHARG });
            }
            finally
            {
                timer.Dispose();
                s.RD_USE_REWARD_SYSTEM = saved[0]; s.RD_REWARD_TARGET_D = saved[1]; s.RD_REWARD_TARGET2_CASH = saved[2]; s.RD_REWARD_TARGET2_CARD = saved[3];
                s.RD_REWARD_MIN_MONEY = minMoney;
            }
        }

        [Fact]
        public void OrderModifiedBelowTheMinimumLosesThePointsItEarned()
        {
            DaoBaseCRM dao = NewDao();
            Settings s = Settings.Default;
            bool use = s.RD_USE_REWARD_SYSTEM, cash = s.RD_REWARD_TARGET2_CASH;
            double ratio = s.RD_REWARD_RATIO;
            uint minMoney = s.RD_REWARD_MIN_MONEY;
            s.RD_USE_REWARD_SYSTEM = true; s.RD_REWARD_TARGET2_CASH = true; s.RD_REWARD_RATIO = 10; s.RD_REWARD_MIN_MONEY = 10000;
            try
            {
                // Used without any form, so the test depends only on the order fields it sets.
                MypointMgr points = new MypointMgr(dao);
                Order order = new Order { ORDER_NO = "20261213-D0001", CUSTOMER_TEL_NUM = "01012345678", PAYMENT = 20000, PAYMENT_METHOD = "S" };
                Assert.True(points.ChargeMyPoint(order, false));
                // With a ratio of 10, 20000 earns 2000 points, and 20000 clears the 10000 minimum.
                Assert.Equal(2000, MypointMgr.SUM_RewardPoint(dao, "01012345678"));

                // the order is modified down to 5000, below the minimum: it earns nothing any more
                order.PAYMENT = 5000;
                // Passing true marks this as a re-charge of a modified order. At 5000, below the
                // 10000 minimum, it returns false and removes the points it granted earlier, so
                // the customer's total drops back to 0.
                Assert.False(points.ChargeMyPoint(order, true));
                Assert.Null(dao.GetRewardPoint(order.ORDER_NO));
                Assert.Equal(0, MypointMgr.SUM_RewardPoint(dao, "01012345678"));
            }
            finally
            {
                s.RD_USE_REWARD_SYSTEM = use; s.RD_REWARD_TARGET2_CASH = cash; s.RD_REWARD_RATIO = ratio; s.RD_REWARD_MIN_MONEY = minMoney;
            }
        }
    }
}
