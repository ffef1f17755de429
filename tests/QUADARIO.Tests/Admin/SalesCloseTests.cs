/*
 * Runs FormSalesCloseMain's static closing and reclosing on orders inserted straight into a
 * temporary database, then reads the stored closing back through the data access object. Both
 * return 0 on success, and a reclosing with no closing before it returns 1.
 */
using System;
using System.Collections;
using System.IO;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using Xunit;

namespace QUADARIO.Tests.Admin
{
    /// <summary>Sales close (FormSalesCloseMain) of a day's orders on a temp database, and re-closing after a cancel.</summary>
    public class SalesCloseTests
    {
        static DaoBaseCRM NewDao()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-admin-" + Guid.NewGuid().ToString("N")));
            return new DaoBaseCRM();
        }

        /// <summary>
        /// MPAIDCARD holds the rest of a split payment and is zero for every other method.
        /// </summary>
        static void Order(DaoBaseCRM dao, string no, string method, int payment, int cash, string status, DateTime date)
        {
            dao.mSqlMapper.Insert("Order.InsertOrder", new Hashtable {
                { "ORDER_NO", no }, { "ORDER_TYPE", "D" }, { "ORDER_STATUS", status }, { "AMOUNT", payment }, { "PAYMENT", payment },
                { "PAYMENT_METHOD", method }, { "MPAIDCASH", cash }, { "MPAIDCARD", method == "M" ? payment - cash : 0 }, { "ORDER_DATE", date } });
        }

        [Fact]
        public void ClosingSumsTheDaysOrdersByPaymentType_AndReclosingDropsACancelledOne()
        {
            DaoBaseCRM dao = NewDao();
            DateTime hourAgo = DateTime.Now.AddHours(-1);
            Order(dao, "T-0001", "S", 10000, 0, "F", hourAgo);      // cash
            Order(dao, "T-0002", "C", 20000, 0, "F", hourAgo);      // card
            Order(dao, "T-0003", "M", 30000, 12000, "F", hourAgo);  // split: 12000 cash + 18000 card
            Order(dao, "T-0004", "S", 5000, 0, "C", hourAgo);       // cancelled before closing

            Assert.Equal(0, FormSalesCloseMain.doClosing(dao, true, DateTime.Now.ToString("yyyyMMdd")));
            SalesClose sc = dao.SelectLastClosingData("");
            // Cancelled T-0004 is left out: 10000 + 20000 + 30000 over three orders. Cash counts
            // the cash and split orders, 10000 + 12000; card counts the card and split orders,
            // 20000 + 18000.
            Assert.Equal(new[] { 3, 60000 }, new[] { sc.SALES_COUNT, sc.SALES_AMOUNT });
            Assert.Equal(new[] { 2, 22000 }, new[] { sc.SALES_CASH_COUNT, sc.SALES_CASH_AMOUNT });
            Assert.Equal(new[] { 2, 38000 }, new[] { sc.SALES_CARD_COUNT, sc.SALES_CARD_AMOUNT });
            // SelectLastClosingDT is expected to answer the creation time of the closing just
            // made.
            Assert.Equal(sc.CREATE_DATE, FormSalesCloseMain.SelectLastClosingDT(dao, ""));

            // The card order is cancelled after the closing: the closing that holds it is made again.
            dao.UpdateData("Order.UpdateOrderStatus", new Hashtable { { "ORDER_NO", "T-0002" }, { "ORDER_STATUS", "C" } });
            // Reclosing at the orders' time rebuilds the closing that covers them without T-0002:
            // 40000 over two orders, and card holds only the split part, 18000.
            Assert.Equal(0, FormSalesCloseMain.DoReclosing(dao, hourAgo, false));
            sc = dao.SelectLastClosingData("");
            Assert.Equal(new[] { 2, 40000 }, new[] { sc.SALES_COUNT, sc.SALES_AMOUNT });
            Assert.Equal(new[] { 1, 18000 }, new[] { sc.SALES_CARD_COUNT, sc.SALES_CARD_AMOUNT });
        }

        [Fact]
        public void ANewClosingCountsOnlyOrdersAfterThePreviousOne_AndAnOrderBeforeAnyClosingIsNotReclosed()
        {
            DaoBaseCRM dao = NewDao();
            // On an empty database there is no closing to rebuild, so the result is 1.
            Assert.Equal(1, FormSalesCloseMain.DoReclosing(dao, DateTime.Now.AddHours(-1), false));
            Order(dao, "T-0001", "S", 10000, 0, "F", DateTime.Now.AddHours(-2));
            Assert.Equal(0, FormSalesCloseMain.doClosing(dao, true, "20261201"));
            // Sleeping past a second puts the second order after the first closing and before the
            // second, so the second closing counts only that one order of 7000. The closing-date
            // argument is stored as SALES_CLOSE_DATE and does not choose the orders.
            System.Threading.Thread.Sleep(1100);
            Order(dao, "T-0002", "S", 7000, 0, "F", DateTime.Now);
            System.Threading.Thread.Sleep(1100);
            Assert.Equal(0, FormSalesCloseMain.doClosing(dao, true, "20261202"));
            SalesClose sc = dao.SelectLastClosingData("");
            Assert.Equal("20261202", sc.SALES_CLOSE_DATE);
            Assert.Equal(new[] { 1, 7000 }, new[] { sc.SALES_COUNT, sc.SALES_AMOUNT });
        }
    }
}
