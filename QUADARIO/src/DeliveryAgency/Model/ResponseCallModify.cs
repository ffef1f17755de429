/*
 * Extends ResponseBase with the modified call, its payment information and its store information.
 * Each stays null until set.
 */
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseCallModify : ResponseBase
    {
        public DataCall call { get; set; }
        public DeliveryAgencyPaymentInformation payment { get; set; }
        public DeliveryAgencyShopInformation store { get; set; }
    }
}
