/*
 * V2 counterpart of ResponseCallModify, using the V2 call, payment and store types. Each stays
 * null until set.
 */
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseCallModifyV2 : ResponseBase
    {
        public DataCallV2 call { get; set; }
        public DeliveryAgencyPaymentInformationV2 payment { get; set; }
        public DeliveryAgencyShopInformationV2 store { get; set; }
    }
}
