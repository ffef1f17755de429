/*
 * Keeps pending OrderSheetOrder objects and groups incoming pages by company. add looks up an
 * order by order_co_id and appends the page to it, or creates and stores a new order. remove drops
 * every order for a company. Expiry is not checked here, so callers decide when an order is
 * finished or stale.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using QUADARIO.MyCall.App.OrderSheetProcess.Model;

namespace QUADARIO.MyCall.App.OrderSheetProcess
{
    public class OrderSheetOrders
    {
        private List<OrderSheetOrder> _orders = new List<OrderSheetOrder>();

        public List<OrderSheetOrder> Orders
        {
            get
            {
                return _orders;
            }
            private set
            {
                _orders = value;
            }
        }

        public OrderSheetOrder find(OrderCompany company)
        {
            try
            {
                // The first order whose company ID matches is returned; null means none or an
                // exception.
                return _orders.Where(o => o.isMatchCompay(company)).FirstOrDefault();
            }
            catch (Exception ex)
            {
                Log.Error("OrderSheetOrder", ex);
            }
            return null;
        }

        public int remove(OrderCompany company)
        {
            try
            {
                // Returns the number of orders removed, 0 on ArgumentNullException and -99 after
                // any other exception is logged.
                return _orders.RemoveAll(o => o.isMatchCompay(company));
            }
            catch (ArgumentNullException)
            {
                return 0;
            }
            catch (Exception ex)
            {
                Log.Error("OrderSheetOrder", ex);
            }
            return -99;
        }

        public OrderSheetOrder add(OrderCompany company, byte[] receivedPage, int timeout)
        {
            try
            {
                // Any stored order for the company takes the page, even if it has already expired.
                // The order used is returned, or null if an exception occurred.
                OrderSheetOrder order = find(company);
                if (order == null)
                {
                    // A newly made order is kept, so the company's later pages join it.
                    order = new OrderSheetOrder(company, receivedPage, timeout);
                    _orders.Add(order);
                }
                else
                {
                    order.add(receivedPage);
                }
                return order;
            }
            catch (Exception ex)
            {
                Log.Error("OrderSheetOrder", ex);
            }
            return null;
        }
    }
}
