/*
 * Extends ResponseBase with one V2 store's information, which may be null.
 */
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseShopV2 : ResponseBase
    {
        public DeliveryAgencyShopInformationV2 store { get; set; }
    }
}
