/*
 * Holds one deposit entry of a delivery agency: its time, status, amount and description. In the
 * second class the amount can be null instead of 0.
 */
namespace QUADARIO.MyCall.App.Model.DeliveryAgency
{
    public class DeliveryAgencyDepositInformation
    {
        public string time { get; set; }
        public string status { get; set; }
        public int amount { get; set; }
        public string description { get; set; }
    }

    public class DeliveryAgencyDepositInformationV2
    {
        public string time { get; set; }
        public string status { get; set; }
        public int? amount { get; set; }
        public string description { get; set; }
    }
}
