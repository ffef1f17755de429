/*
 * Extends Order with preformatted display strings and source information for one order list row.
 * Rows are built from nothing, from a plain Order, or from another row; the first two start with
 * an empty source name, UNKNOWN source and the Normal order sub-type.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
    public class OrderListViewItem : Order
    {
        // displayOrderFrom 필드는 더이상 사용되지 않는다. displayOrderFromName 필드를 사용하면 된다.
        public int displayOrderFrom { get; set; }
        public string displayOrderer { get; set; }
        public string displayOrderTime { get; set; }
        public string displayAmount { get; set; }
        public string displayPayment { get; set; }
        public string displayStatus { get; set; }
        public string displayAddress { get; set; }
        public string displayOrderMenuSummary { get; set; }
        /// <summary>
        /// Despite the display prefix this is a bool, not preformatted text.
        /// </summary>
        public bool displayOrderNumber { get; set; }

        public string displayOrderFromName { get; set; }
        /// <summary>
        /// The empty and Order constructors start it at OrderFrom.UNKNOWN (-1).
        /// </summary>
        public int orderFrom { get; set; }

        public DeliveryAppOrderPaper.OrderTypeSub orderTypeSub { get; set; }

        public DeliveryAgencyCall deliveryAgencyCall { get; set; }

        public OrderListViewItem() : base() {
            this.displayOrderFromName = String.Empty;
            this.orderFrom = OrderFrom.UNKNOWN;
            this.orderTypeSub = DeliveryAppOrderPaper.OrderTypeSub.Normal;
        }

        public OrderListViewItem(Order order) : base(order) {
            this.displayOrderFromName = String.Empty;
            this.orderFrom = OrderFrom.UNKNOWN;
            this.orderTypeSub = DeliveryAppOrderPaper.OrderTypeSub.Normal;
        }

        /// <summary>
        /// Copies the Order part through the base constructor, then only some row fields:
        /// displayOrderFrom, displayPayment, displayOrderMenuSummary and displayOrderNumber are not
        /// copied and keep their defaults.
        /// </summary>
        public OrderListViewItem(OrderListViewItem orderListViewItem) : base((Order)orderListViewItem)
        {
            this.displayOrderer = orderListViewItem.displayOrderer;
            this.displayOrderTime = orderListViewItem.displayOrderTime;
            this.displayAmount = orderListViewItem.displayAmount;
            this.displayStatus = orderListViewItem.displayStatus;
            this.displayAddress = orderListViewItem.displayAddress;
            this.deliveryAgencyCall = orderListViewItem.deliveryAgencyCall;

            this.displayOrderFromName = orderListViewItem.displayOrderFromName;
            this.orderFrom = orderListViewItem.orderFrom;
            this.orderTypeSub = orderListViewItem.orderTypeSub;
        }
    }
}
