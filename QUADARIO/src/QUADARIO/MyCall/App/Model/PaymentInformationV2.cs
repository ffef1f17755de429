/*
 * Same payment fields as PaymentInformation, except amount is a nullable Int32, so a missing value
 * stays null instead of 0.
 */
using System;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.Model
{
    public class PaymentInformationV2
    {
        public String type { get; set; }
        public String approvalNumber { get; set; }
        public Int32? amount { get; set; }
        public String time { get; set; }
        public String issuer { get; set; }
        public String acquirer { get; set; }
        public String status { get; set; }
    }
}
