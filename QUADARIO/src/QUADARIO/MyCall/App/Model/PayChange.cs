/*
 * Plain data record for a payment split: method, prepaid company code and the PAYMENT, PAID and
 * UNPAID amounts.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
    public class PayChange
    {
        public string PAYMENT_METHOD { get; set; }
        public string PREPAIDCMPCODE { get; set; }
        public Int32 PAYMENT { get; set; }
        public Int32 PAID { get; set; }
        public Int32 UNPAID { get; set; }
    }
}
