/*
 * Extends ResponseBase with a charge-check result and store information. Both stay null until
 * assigned.
 */
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseCheckCharge : ResponseBase
    {
        public DeliveryAgencyRateCheck data { get; set; }
        public DeliveryAgencyShopInformation store { get; set; }
    }
}
