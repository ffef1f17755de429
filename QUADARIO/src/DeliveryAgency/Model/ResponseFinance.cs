/*
 * Extends ResponseBase with one finance record, which stays null until assigned.
 */
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseFinance : ResponseBase
    {
        public DeliveryAgencyFinance data { get; set; }
    }
}
