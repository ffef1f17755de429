/*
 * Carries delivery-app orders from their raw form to saved records. The first two tests each point
 * XDG_DATA_HOME at a new temp folder and run the migration. Each then follows one order path: it
 * gets a paper from a parsed slip or a converted reading and checks that no history or customer
 * matches it yet. It saves the customer, builds and saves the order with lines from the manager,
 * and records the delivery-app history. Finally it reads back the stored order, its lines and the
 * history found from the same paper. The third test only checks that a delivery sheet's phone
 * survives both conversions into a paper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.OrderSheetProcess;
using QUADARIO.MyCall.App.OrderSheetProcess.Model;
using QUADARIO.MyCall.App.SpecialDelivery;
using QUADARIO.Tests.Parsers;
using Xunit;

namespace QUADARIO.Tests.OrderApps
{
    /// <summary>
    /// A print job fed to a capture port goes through the app's order manager to a saved customer, order and
    /// lines, and the delivery-app history it leaves makes the same app order a duplicate.
    /// </summary>
    public class CaptureToOrderTests
    {
        [Fact]
        public void SpecialDeliveryJobBecomesASavedOrderAndThenADuplicate()
        {
            // The data folder is set to a new temp path before the migration runs, which is why
            // the lookups below can expect to find nothing yet.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-data-" + Guid.NewGuid().ToString("N")));
            Assert.Equal(0, new DBMigration().doMigration());

            // A special-delivery receipt ending in a GS V cut, whose total adds up as 20,000 for
            // the chicken, 1,800 for the cola and a 2,000 tip, giving 23,800.
            byte[] receipt = PrintJob.Slip(
                "영수증 [배달특급] 배달\n상호: 테스트가게\n사업자번호: 123-45-67890\n주문시간: 2024-04-02 20:30:33\n" +
                "주문NO: SD12345\n주문번호: 0042\n연락처: 010-1234-5678\n배달주소: 경기도 수원시 팔달구 인계동 123-4\n\n" +
                "--------------------------------\n메뉴명 수량 금액\n--------------------------------\n" +
                "후라이드 치킨 1 20,000\n- 콜라 1 1,800\n--------------------------------\n배달팁 2,000\n" +
                "================================\n총결제금액 23,800\n", PrintJob.CutGS_V1);
            // Feeding the job through capture port 95 must yield exactly one page; Assert.Single
            // fails on zero pages or on several.
            byte[] page = Assert.Single(PrintJob.Feed(95, 1, receipt));
            bool testPrint, isOrderSheet; string error;
            // testPrint, isOrderSheet and error are not checked here; only the returned paper is
            // used.
            DeliveryAppOrderPaper paper = SpecialDeliveryParser.parser(page, out testPrint, out isOrderSheet, out error);

            SpecialDeliveryOrderManager manager = new SpecialDeliveryOrderManager();
            // Both lookups must be null before anything is saved. The same calls at the end must
            // then find the customer and the history, which is what makes a repeat of this app
            // order a duplicate.
            Assert.Null(manager.findDeliveryAppHistoryByOrderPaper(paper));
            Assert.Null(manager.findMybellCustomer(paper));
            // The customer keeps the paper's land-lot address as CUSTOMER_ADDRESS_2 and a fixed
            // phone number.
            Customer customer = new Customer { CUSTOMER_TEL_NUM = "01012345678", CUSTOMER_ADDRESS_2 = paper.landLotBasedAddress, ADDRESS_GUBUN = "J" };
            Assert.True(manager.saveMybellCustomer(customer, paper.landLotBasedAddress, paper.roadNameAddress) >= 0);

            DaoBaseCRM dao = new DaoBaseCRM();
            Order order = new Order
            {
                ORDER_NO = "20240402-D0001", ORDER_NO_SUB = paper.orderNumber, CUSTOMER_TEL_NUM = customer.CUSTOMER_TEL_NUM,
                ORDER_TYPE = "D", ORDER_FROM = SpecialDeliveryOrderManager.NAME, AMOUNT = paper.amount, PAYMENT = paper.amount,
                ORDER_DATE = DateTime.Now, ORDER_STATUS = "S",
                mLstOrderDetail = manager.getMybellOrderDetail("20240402-D0001", paper)
            };
            Assert.Equal(2, order.mLstOrderDetail.Count);
            // each new menu gets its own goods code in the app's block (the last code was not found, so each took the first)
            Assert.Equal(2, order.mLstOrderDetail.Select(d => d.GOODS_CODE).Distinct().Count());
            Assert.True(dao.SaveOrderInfor(ref order, false));
            foreach (OrderDetail detail in order.mLstOrderDetail)
            {
                dao.SaveOrderDetail(detail);
            }
            // The history is recorded against the saved ORDER_NO and the customer's phone. The
            // paper is wrapped through an as-cast, so customer would be null if the paper were not
            // that model's OrderPaper.
            Assert.True(manager.insertDeliveryAppHistory(order.ORDER_NO, customer.CUSTOMER_TEL_NUM, new QUADARIO.MyCall.App.SpecialDelivery.Model.Order { customer = paper as QUADARIO.MyCall.App.SpecialDelivery.Model.OrderPaper }) >= 0);

            // Round trip: the stored order keeps the slip's order number as ORDER_NO_SUB, and the
            // history found from the paper now points back to this ORDER_NO.
            Assert.Equal(paper.orderNumber, dao.SelectOrderByOrderID(order.ORDER_NO).ORDER_NO_SUB);
            Assert.Equal(2, dao.SelectOrderDetail(order).Count);
            Assert.NotNull(manager.findMybellCustomer(paper));
            Assert.Equal(order.ORDER_NO, manager.findDeliveryAppHistoryByOrderPaper(paper).ORDER_NO_MYBELL);
        }
        [Fact]
        public void OrderSheetTheServerReadBecomesASavedOrderAndThenADuplicate()
        {
            // The main window hands an order sheet to the manager only with the order-sheet server's reading of it
            // (GlobalValue.STOPPED_OSP_SERVER keeps that server off): this is such a reading of a takeout slip.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-data-" + Guid.NewGuid().ToString("N")));
            Assert.Equal(0, new DBMigration().doMigration());
            var company = new OrderCompany { order_co_id = "CO-1", order_co_name = "주문처", order_receipt_count = 1 };
            // One menu: 불고기, 2 × 8,000 = 16,000, plus a 1,000 option, making 17,000 in all, which
            // is the order_amount.
            var sheet = new OrderSheet
            {
                name = "주문앱", prepaid_code = "PP016", order_type = 1, order_type_detail = 1, order_store = "테스트가게",
                order_id = "OS-0001", order_id_2 = "17", order_datetime = "2024-04-02 20:30:33", order_pay = 2, order_amount = 17000,
                order_detail = new List<MainMenu> { new MainMenu { name = "불고기", quantity = 2, price = 8000, amount = 16000,
                    options = new List<OptionMenu> { new OptionMenu { name = "계란추가", quantity = 1, price = 1000 } } } },
                parse_rate = 100,
            };
            // convertDeliveryAppOrder builds the app order, with its paper as customer, from the
            // company, the server's reading and the raw slip.
            DeliveryAppOrder appOrder = OrderSheetOrderManager.convertDeliveryAppOrder(company, sheet, PrintJob.Slip("주문서 OS-0001\n", PrintJob.CutESC_i));
            DeliveryAppOrderPaper paper = appOrder.customer;

            OrderSheetOrderManager manager = new OrderSheetOrderManager(company);
            Assert.Null(manager.findDeliveryAppHistoryByOrderPaper(paper));
            // The takeout sheet sets no customer_phone. As the lookup further down shows,
            // paper.phone comes out as the app's name, so the customer is stored under that name.
            Customer customer = new Customer { CUSTOMER_TEL_NUM = paper.phone, CUSTOMER_ADDRESS_2 = paper.landLotBasedAddress };
            Assert.True(manager.saveMybellCustomer(customer, paper.landLotBasedAddress, paper.roadNameAddress) >= 0);
            DaoBaseCRM dao = new DaoBaseCRM();
            Order order = new Order
            {
                ORDER_NO = "20240402-D0002", ORDER_NO_SUB = paper.orderNumber, CUSTOMER_TEL_NUM = customer.CUSTOMER_TEL_NUM,
                ORDER_TYPE = "D", ORDER_FROM = appOrder.name, AMOUNT = paper.amount, PAYMENT = paper.amount,
                ORDER_DATE = DateTime.Now, ORDER_STATUS = "S",
                mLstOrderDetail = manager.getMybellOrderDetail("20240402-D0002", paper)
            };
            Assert.True(dao.SaveOrderInfor(ref order, false));
            foreach (OrderDetail detail in order.mLstOrderDetail)
            {
                dao.SaveOrderDetail(detail);
            }
            Assert.True(manager.insertDeliveryAppHistory(order.ORDER_NO, customer.CUSTOMER_TEL_NUM, appOrder) >= 0);

            Assert.Equal("OS-0001", dao.SelectOrderByOrderID(order.ORDER_NO).ORDER_NO_SUB);
            // The option does not become a line of its own: the single stored line is the menu,
            // with its quantity of 2.
            OrderDetail line = Assert.Single(dao.SelectOrderDetail(order));
            Assert.Equal(2, line.QTY);
            Assert.Equal("주문앱", Assert.Single(dao.SelectCustomerByCustomerTelNum("주문앱")).CUSTOMER_TEL_NUM);
            Assert.Equal(order.ORDER_NO, manager.findDeliveryAppHistoryByOrderPaper(paper).ORDER_NO_MYBELL);
        }
        [Fact]
        public void DeliveryOrderSheetKeepsTheCustomerPhone()
        {
            var company = new OrderCompany { order_co_id = "CO-1", order_co_name = "주문처" };
            // Unlike the takeout sheet above, this one carries a customer_phone, which both
            // conversion paths must pass through unchanged, dashes included.
            var sheet = new OrderSheet { name = "주문앱", order_type = 1, order_type_detail = 2, order_id = "OS-0003", customer_phone = "010-1234-5678",
                address_jibun = "서울특별시 중구 태평로1가 31", order_amount = 17000 };
            Assert.Equal("010-1234-5678", OrderSheetOrderManager.convertToDeliveryAppOrderPaper(company, sheet, null).phone);
            // the same sheet from the order server
            var placed = new QUADARIO.MyCall.App.Model.orderServer.RequestPlaceOrder { from = "주문처", order = sheet };
            Assert.Equal("010-1234-5678", QUADARIO.MyCall.App.OrderServer.OrderServerOrderManager.convertToDeliveryAppOrderPaper(placed).phone);
        }
    }
}
