/*
 * Extends ResponseBase with one status record, which stays null until assigned.
 */
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseStatus : ResponseBase
    {
        public DeliveryAgencyStatus data { get; set; }
    }
}
