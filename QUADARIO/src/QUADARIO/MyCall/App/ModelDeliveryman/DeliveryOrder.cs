/*
 * Plain data classes for delivery orders. DeliveryOrder carries the order number, customer,
 * addresses, payment amounts, deliverer, pay and timestamps, and DeliveryOrderStatus carries just
 * the sequence, order number and status. Neither class has any behavior, so other code fills and
 * reads the properties.
 */
using System;

namespace QUADARIO.MyCall.App.ModelDeliveryman
{
    public class DeliveryOrder
    {
        public int SEQ { get; set; }

        public string ORDER_NO { get; set; }

        public string CUSTOMER_UID { get; set; }

        public string GROUP_ID { get; set; }

        public string CONSIGNEE { get; set; }

        public string COMP_NAME { get; set; }

        public string COMP_ADDRESS { get; set; }

        public string D_ADDR1 { get; set; }

        public string D_ADDR2 { get; set; }

        public string R_ADDR1 { get; set; }

        public string R_ADDR2 { get; set; }

        /// <summary>
        /// PAYMENT, PAID and UNPAID are long, while DELIVERY_PAY and IN_TIME are int.
        /// </summary>
        public long PAYMENT { get; set; }

        public string PAYMENT_METHOD { get; set; }

        public long PAID { get; set; }

        public long UNPAID { get; set; }

        public int IN_TIME { get; set; }

        public string DELIVERY_MAN { get; set; }

        public int DELIVERY_PAY { get; set; }

        public string STATUS { get; set; }
        

        public DateTime ORDER_DATE { get; set; }

        public DateTime START_DT { get; set; }

        public DateTime CATCH_DT { get; set; }

        public DateTime END_DT { get; set; }
 

        /// <summary>
        /// These strings sit beside the four DateTime properties and are named after them, but
        /// nothing in this class fills one from the other, so each side must be set separately.
        /// </summary>
        public string SORDER_DATE { get; set; }

        public string SSTART_DT { get; set; }

        public string SCATCH_DT { get; set; }

        public string SEND_DT { get; set; }

    }

    public class DeliveryOrderStatus
    {
        public int SEQ { get; set; }

        public string ORDER_NO { get; set; }

        public string STATUS { get; set; }
    }
}
