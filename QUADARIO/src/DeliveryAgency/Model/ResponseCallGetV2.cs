/*
 * V2 counterpart of ResponseCallGet, holding the V2 call and V2 store types.
 */
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseCallGetV2 : ResponseBase
    {
        public DataCallV2 call { get; set; }
        public DeliveryAgencyShopInformationV2 store { get; set; }
    }
}
