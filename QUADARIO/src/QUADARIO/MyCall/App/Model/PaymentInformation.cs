/*
 * Plain data record for one payment: type, approval number, integer amount, time, issuer, acquirer
 * and status, all text except amount.
 */
using System;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.Model
{
    public class PaymentInformation
    {
        public String type { get; set; }
        public String approvalNumber { get; set; }
        public int amount { get; set; }
        public String time { get; set; }
        public String issuer { get; set; }
        public String acquirer { get; set; }
        public String status { get; set; }
    }
}
