/*
 * Checks that pending order sheets are collected per company until its receipt count is reached.
 * With a count of 2, the first page leaves the order incomplete and findable, and the second page
 * joins the same order and completes it. The pages are kept in arrival order, and remove then
 * returns 1.
 */
using System.Text;
using QUADARIO.MyCall.App.OrderSheetProcess;
using QUADARIO.MyCall.App.OrderSheetProcess.Model;
using Xunit;

namespace QUADARIO.Tests.OrderApps
{
    public class OrderSheetOrdersTests
    {
        [Fact]
        public void MultiPageOrderSheetKeepsItsFirstPage()
        {
            var company = new OrderCompany { order_co_id = "CO-1", order_co_name = "주문처", order_receipt_count = 2 };
            var pending = new OrderSheetOrders();
            byte[] first = Encoding.UTF8.GetBytes("[고객용] 주문번호 A-1");
            byte[] second = Encoding.UTF8.GetBytes("[매장용] 주문번호 A-1");

            OrderSheetOrder order = pending.add(company, first, OrderSheetOrder.DefaultTimeout);
            Assert.False(order.IsAllReceived);
            Assert.Same(order, pending.find(company));

            Assert.Same(order, pending.add(company, second, OrderSheetOrder.DefaultTimeout));
            Assert.True(order.IsAllReceived);
            Assert.Equal(new[] { first, second }, order.ReceivedPages);
            Assert.Equal(1, pending.remove(company));
        }
    }
}
