/*
 * Collects the raw pages of one incoming order sheet from one company, from the moment it is
 * created until a set timeout. Pages are appended in arrival order, and IsAllReceived compares
 * their count with the company's order_receipt_count. isExpire compares the deadline fixed in the
 * constructor with the current time. getText and getReceivedPage combine all pages, as parsed text
 * lines or as one byte array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QUADARIO.MyCall.App.OrderSheetProcess.Model;
using QUADARIO.MyCall.App.Printer;

namespace QUADARIO.MyCall.App.OrderSheetProcess
{
    /// <summary>
    /// 들어오는 주문서 하나
    /// </summary>
    public class OrderSheetOrder
    {
        /// <summary>
        /// default timeout(ms)
        /// </summary>
        private const int _defaultTimeout = 3000;

        private OrderCompany _company; // 데어터 출처
        private DateTime _dateTime;
        private DateTime _dateTimeExpire;
        /// <summary>
        /// The public field and the ReceivedPages property expose the same list, and a setter call
        /// swaps the list that Count, getText and getReceivedPage read.
        /// </summary>
        public List<byte[]> _receivedPages = new List<byte[]>(); // prse단위로 들어온 데이터(1~n 페이지)

        /// <summary>
        /// Timeout in milliseconds that callers can pass to the constructors; 3000 gives a 3-second
        /// window.
        /// </summary>
        public static int DefaultTimeout
        {
            get {
                return _defaultTimeout;
            }
        }

        /// <summary>
        /// 데이터 출처
        /// </summary>
        public OrderCompany Company
        {
            get
            {
                return _company;
            }
            private set
            {
                _company = value;
            }
        }

        /// <summary>
        /// prse단위로 들어온 데이터(1~n 페이지)
        /// </summary>
        public List<byte[]> ReceivedPages
        {
            get
            {
                return _receivedPages;
            }
            set
            {
                _receivedPages = value;
            }
        }

        /// <summary>
        /// 접수된 페이지 수
        /// </summary>
        public int Count
        {
            get
            {
                return _receivedPages.Count;
            }
        }

        /// <summary>
        /// 업업체 ID
        /// </summary>
        public string ID
        {
            get
            {
                if (_company != null)
                {
                    return _company.order_co_id;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 업업체 이름
        /// </summary>
        public string Name
        {
            get
            {
                if (_company != null)
                {
                    return _company.order_co_name;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 수신해야하는 페이지 수
        /// </summary>
        public int ReceiptCount
        {
            get
            {
                if (_company != null)
                {
                    return _company.order_receipt_count;
                }
                return 0;
            }
        }

        public bool IsAllReceived
        {
            get {
                // Example: with order_receipt_count 2, the order is complete after two pages, not
                // after one. With no company or a count of 0 it is never complete.
                return ReceiptCount > 0 && Count >= ReceiptCount;
            }
        }

        public OrderSheetOrder(OrderCompany company, int timeout)
        {
            _company = company;
            _dateTime = DateTime.Now;
            // Example: a timeout of 3000 sets the deadline 3 seconds after construction.
            _dateTimeExpire = _dateTime.AddMilliseconds(timeout);
        }

        public OrderSheetOrder(OrderCompany company, byte[] receivedPage, int timeout)
        {
            _company = company;
            _dateTime = DateTime.Now;
            _dateTimeExpire = _dateTime.AddMilliseconds(timeout);
            // add ignores a null page, so this constructor can yield an order with zero pages.
            add(receivedPage);
        }

        public bool isMatchCompay(OrderCompany company)
        {
            try
            {
                // Orders match by order_co_id, case-sensitively. A null company on either side
                // throws NullReferenceException, which is logged and yields false.
                return string.Compare(_company.order_co_id, company.order_co_id) == 0;
            }
            catch (Exception ex)
            {
                Log.Error("OrderSheetOrder", ex);
            }
            return false;
        }

        public bool isExpire
        {
            get
            {
                try
                {
                    // The order counts as expired only once the current time is strictly past the
                    // deadline.
                    return _dateTimeExpire < DateTime.Now;
                }
                catch (Exception ex)
                {
                    Log.Error("OrderSheetOrder", ex);
                }
                return true;
            }
        }

        public void add(byte[] receivedPage)
        {
            if (receivedPage == null) return;
            _receivedPages.Add(receivedPage);
        }

        public List<string> getText()
        {
            List<string> listText = new List<string>();
            try
            {
                _receivedPages.ForEach(o => {
                    // Each page is parsed on its own and its lines are appended in page order; if
                    // a parse throws, the lines gathered so far are returned.
                    listText.AddRange(SerialPrintParser.getText(o));
                });
            }
            catch (Exception ex)
            {
                Log.Error("OrderSheetOrder", ex);
            }
            return listText;
        }

        public byte[] getReceivedPage()
        {
            List<byte> listReceivedPage = new List<byte>();
            try
            {
                _receivedPages.ForEach(o => {
                    // Pages are joined byte for byte in arrival order; with no pages the result is
                    // an empty array.
                    listReceivedPage.AddRange(o);
                });
            }
            catch (Exception ex)
            {
                Log.Error("OrderSheetOrder", ex);
            }
            return listReceivedPage.ToArray();
        }
    }
}
