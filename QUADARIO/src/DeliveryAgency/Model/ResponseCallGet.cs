/*
 * Extends ResponseBase with one call and the store information returned with it.
 */
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseCallGet : ResponseBase
    {
        public DataCall call { get; set; }
        public DeliveryAgencyShopInformation store { get; set; }
    }
}
