/*
 * Extends ResponseBase with one store's information, which may be null.
 */
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseShop : ResponseBase
    {
        public DeliveryAgencyShopInformation store { get; set; }
    }
}
