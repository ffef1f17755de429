/*
 * V2 counterpart of ResponseCheckCharge, holding the V2 rate-check and V2 store types.
 */
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseCheckChargeV2 : ResponseBase
    {
        public DeliveryAgencyRateCheckV2 data { get; set; }
        public DeliveryAgencyShopInformationV2 store { get; set; }
    }
}
