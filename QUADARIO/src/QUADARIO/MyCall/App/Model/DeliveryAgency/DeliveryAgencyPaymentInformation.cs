/*
 * Holds one payment record attached to a delivery call: type, approval number, amount, time,
 * issuer, acquirer and status. The second class differs only in its nullable amount, which stays
 * null when unset rather than 0.
 */
namespace QUADARIO.MyCall.App.Model.DeliveryAgency
{
    public class DeliveryAgencyPaymentInformation
    {
        public string type { get; set; }
        public string approvalNumber { get; set; }
        public int amount { get; set; }
        public string time { get; set; }
        public string issuer { get; set; }
        public string acquirer { get; set; }
        public string status { get; set; }
    }

    public class DeliveryAgencyPaymentInformationV2
    {
        public string type { get; set; }
        public string approvalNumber { get; set; }
        public int? amount { get; set; }
        public string time { get; set; }
        public string issuer { get; set; }
        public string acquirer { get; set; }
        public string status { get; set; }
    }
}
