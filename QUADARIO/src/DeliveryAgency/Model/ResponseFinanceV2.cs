/*
 * Extends ResponseBase with one V2 finance record, which may be null.
 */
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseFinanceV2 : ResponseBase
    {
        public DeliveryAgencyFinanceV2 data { get; set; }
    }
}
