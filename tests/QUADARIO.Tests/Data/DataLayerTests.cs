/*
 * Exercises the sql maps directly: each test gives the program a fresh data folder, runs the
 * schema migration, builds an ISqlMapper from SqlMap.config and points it at the migrated database
 * file. The first test covers parameter binding and result mapping, the second the queries a sales
 * close sums with, and the third an order with its lines plus the row count an update answers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;
using Xunit;

namespace QUADARIO.Tests.DataLayer
{
    /// <summary>The program's schema (DBMigration) and sql maps, run through the IBatisNet stand-in on a temp database.</summary>
    public class DataLayerTests
    {
        static ISqlMapper NewMapper()
        {
            // The contents folder (CommonUtil) lives under the local application data folder: point it at a temp dir.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-data-" + Guid.NewGuid().ToString("N")));
            // The migration must run after the data folder moves, so the database file it creates
            // lands in the temporary directory; 0 is its success code.
            Assert.Equal(0, new DBMigration().doMigration());
            ISqlMapper mapper = new DomSqlMapBuilder().Configure("./SqlMap.config");
            // The connection string from the config is replaced with one for the migrated file, in
            // the SQLite Version=3 form.
            mapper.DataSource.ConnectionString = "Data Source=" + CommonUtil.GetMyBellMainDBPath() + ";Version=3;";
            return mapper;
        }

        [Fact]
        public void ParametersBindFromHashtableAndObject_RowsMapToResultClass()
        {
            ISqlMapper mapper = NewMapper();
            // The name mixes single and double quotes, so reading it back whole shows the quotes
            // survive binding.
            Hashtable customer = new Hashtable { { "CUSTOMER_TEL_NUM", "01012345678" }, { "CUSTOMER_NAME", "O'Brien \"Kim\"" } };
            mapper.Insert("Order.InsertCustomer", customer); // CURRPOINT missing: bound as NULL, stored as 0
            IList<Customer> found = mapper.QueryForList<Customer>("Order.SelectCustomerByCustomerTelNum", new Hashtable { { "CUSTOMER_TEL_NUM", "01012345678" } });
            Assert.Single(found);
            Assert.Equal("O'Brien \"Kim\"", found[0].CUSTOMER_NAME);
            Assert.Equal(0, found[0].CURRPOINT);
            // The order managers run the update id through Insert as well.
            customer["CUSTOMER_NAME"] = "Lee";
            // The update statement runs through Insert here and still changes the row, as the read
            // below checks.
            mapper.Insert("Order.UpdateCustomer", customer);
            Assert.Equal("Lee", mapper.QueryForObject<Customer>("Order.SelectCustomerByCustomerTelNum", customer).CUSTOMER_NAME);

            // An object parameter binds its properties by name.
            mapper.Insert("Order.InsertOrderDetailItem", new OrderDetail { ORDER_NO = "20260101-D0001", NO = 1, GOODS_CODE = "001", QTY = 2, AMOUNT = 9000, SUB_MENU_NOTE = "no 'onion'" });
            IList<OrderDetail> lines = mapper.QueryForList<OrderDetail>("Order.SelectOrderDetail", new Hashtable { { "ORDER_NO", "20260101-D0001" } });
            Assert.Equal("no 'onion'", lines[0].SUB_MENU_NOTE);
            Assert.Equal(2, lines[0].QTY);
            // The exact name wins where two differ only in case (Order.DISCOUNT and the computed Order.Discount).
            mapper.Insert("Order.InsertOrder", new Order { ORDER_NO = "20260101-D0002", ORDER_TYPE = "D", ORDER_STATUS = "S", AMOUNT = 20000, DISCOUNT = 10, DISCOUNT_TYPE = "%", ORDER_DATE = new DateTime(2026, 1, 1) });
            Assert.Equal(10L, Convert.ToInt64(mapper.QueryForList<Hashtable>("Order.SelectOrderByOrderID", new Hashtable { { "ORDER_NO", "20260101-D0002" } })[0]["DISCOUNT"]));

            // <dynamic prepend="WHERE">: the condition's own prepend gives way to WHERE, and a missing key drops it.
            mapper.Insert("Manager.InsertDeliveryArea", new Hashtable { { "DELIVERY_AREA_TITLE", "A" }, { "DELIVERY_AREA_GUBUN", "D" } });
            mapper.Insert("Manager.InsertDeliveryArea", new Hashtable { { "DELIVERY_AREA_TITLE", "B" }, { "DELIVERY_AREA_GUBUN", "R" } });
            // Filtering on R returns only area B; an empty Hashtable drops the condition and
            // returns both areas.
            Assert.Equal("B", mapper.QueryForList<DeliveryArea>("Manager.SelectDeliveryAreas", new Hashtable { { "DELIVERY_AREA_GUBUN", "R" } })[0].DELIVERY_AREA_TITLE);
            Assert.Equal(2, mapper.QueryForList<DeliveryArea>("Manager.SelectDeliveryAreas", new Hashtable()).Count);

            // The other map configs are only loaded, to show that each one parses.
            foreach (string config in new[] { "SqlMapZipcode.config", "SqlMapJusoBasic.config", "SqlMapDoroCode.config", "SqlMapV2GoodsImport.config" })
                Assert.NotNull(new DomSqlMapBuilder().Configure("./" + config));
        }

        [Fact]
        public void SalesCloseSums_CoverOrdersBetweenClosings_SplitPaymentsCountPerMethod()
        {
            ISqlMapper mapper = NewMapper();
            // Every order is placed at 10:00 between the two closings below, and MPAIDCARD is the
            // payment minus the cash part.
            Action<string, string, int, int, string> order = (no, method, payment, paidCash, status) => mapper.Insert("Order.InsertOrder", new Hashtable {
                { "ORDER_NO", no }, { "ORDER_TYPE", "D" }, { "ORDER_STATUS", status }, { "PAYMENT", payment }, { "PAYMENT_METHOD", method },
                { "MPAIDCASH", paidCash }, { "MPAIDCARD", payment - paidCash }, { "ORDER_DATE", new DateTime(2026, 1, 2, 10, 0, 0) } });
            order("20260102-D0001", "S", 10000, 0, "F");
            order("20260102-D0002", "M", 30000, 12000, "F");
            order("20260102-D0003", "S", 5000, 0, "C");   // cancelled: never counted
            // The earlier closing's creation time becomes the range start and the later one the
            // range end.
            mapper.Insert("SalesClose.InsertSalesClose", new Hashtable { { "SALES_CLOSE_DATE", "20260101" }, { "CREATE_DATE", "2026-01-02 00:00:00" } });
            mapper.Insert("SalesClose.InsertSalesClose", new Hashtable { { "SALES_CLOSE_DATE", "20260102" }, { "CREATE_DATE", "2026-01-02 23:00:00" } });

            SalesCloseEx last = mapper.QueryForObject<SalesCloseEx>("SalesClose.Select_LAST_CREATE_DATE", null);
            // The previous-closing query takes the last creation time and is expected to return
            // the one before it.
            SalesCloseEx prev = mapper.QueryForObject<SalesCloseEx>("SalesClose.Select_PREV_CREATE_DATE", new Hashtable { { "LAST_CREATE_DATE", last.LAST_CREATE_DATE } });
            Assert.Equal("2026-01-02 00:00:00", prev.PREV_CREATE_DATE);
            Hashtable range = new Hashtable { { "LAST_CREATE_DATE", last.LAST_CREATE_DATE }, { "PREV_CREATE_DATE", prev.PREV_CREATE_DATE } };
            SalesCloseEx total = mapper.QueryForObject<SalesCloseEx>("SalesClose.Select_TOTAL_SALES", range);
            SalesCloseEx cash = mapper.QueryForObject<SalesCloseEx>("SalesClose.Select_PAYMENT_CASH", range);
            SalesCloseEx card = mapper.QueryForObject<SalesCloseEx>("SalesClose.Select_PAYMENT_CARD", range);
            // The cancelled order is left out: 10000 + 30000 over two orders. Cash counts both,
            // 10000 + 12000, while card counts only the split order's 18000, although the cash
            // order also carries MPAIDCARD 10000 from the subtraction above.
            Assert.Equal(new[] { 2, 40000 }, new[] { total.TOTAL_COUNT, total.TOTAL_SALES });
            Assert.Equal(new[] { 2, 22000 }, new[] { cash.PAYMENT_CASH_COUNT, cash.PAYMENT_CASH });
            Assert.Equal(new[] { 1, 18000 }, new[] { card.PAYMENT_CARD_COUNT, card.PAYMENT_CARD });
        }

        [Fact]
        public void OrderWithDetails_IsSavedAndReadBack_UpdateIdAnswersRowCount()
        {
            ISqlMapper mapper = NewMapper();
            string orderNo = "20260101-D0007";
            mapper.Insert("Order.InsertOrder", new Hashtable {
                { "ORDER_NO", orderNo }, { "CUSTOMER_TEL_NUM", "0212345678" }, { "ORDER_TYPE", "D" }, { "ORDER_STATUS", "S" },
                { "AMOUNT", 21000 }, { "PAYMENT", 21000 }, { "PAYMENT_METHOD", "C" }, { "ORDER_DATE", new DateTime(2026, 1, 1, 12, 30, 0) } });
            for (int no = 1; no <= 2; no++)
                mapper.Insert("Order.InsertOrderDetailItem", new Hashtable { { "ORDER_NO", orderNo }, { "NO", no }, { "GOODS_CODE", "00" + no }, { "QTY", no }, { "AMOUNT", 7000 * no } });

            // Read as a Hashtable, values come back in the provider's own types, so they are
            // converted before comparing.
            Hashtable header = mapper.QueryForList<Hashtable>("Order.SelectOrderByOrderID", new Hashtable { { "ORDER_NO", orderNo } })[0];
            Assert.Equal(21000L, Convert.ToInt64(header["PAYMENT"]));
            Assert.Equal(new DateTime(2026, 1, 1, 12, 30, 0), Convert.ToDateTime(header["ORDER_DATE"]));
            IList<OrderDetail> lines = mapper.QueryForList<OrderDetail>("Order.SelectOrderDetail", new Hashtable { { "ORDER_NO", orderNo } });
            Assert.Equal(new[] { 7000L, 14000L }, new[] { lines[0].AMOUNT, lines[1].AMOUNT });

            // The day's largest order number is expected as 7, from the D0007 suffix of the only
            // order.
            IList<Hashtable> max = mapper.QueryForList<Hashtable>("Order.SelectTodayMaxOrderNo", new Hashtable { { "ORDER_DATE_S", "2026-01-01 00:00:00" }, { "ORDER_DATE_E", "2026-01-01 23:59:59" } });
            Assert.Equal(7, Convert.ToInt32(max[0]["MAXORDER_NO"]));

            // DaoBase.UpdateData runs update ids as QueryForObject<int>: they answer the number of rows changed.
            Assert.Equal(1, mapper.QueryForObject<int>("Order.UpdateOrderStatus", new Hashtable { { "ORDER_NO", orderNo }, { "ORDER_STATUS", "F" } }));
            // An order number with no row answers 0.
            Assert.Equal(0, mapper.QueryForObject<int>("Order.UpdateOrderStatus", new Hashtable { { "ORDER_NO", "none" }, { "ORDER_STATUS", "F" } }));
        }
    }
}
