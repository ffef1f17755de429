/*
 * Extends ResponseBase with one V2 status record, which may be null.
 */
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseStatusV2 : ResponseBase
    {
        public DeliveryAgencyStatusV2 data { get; set; }
    }
}
