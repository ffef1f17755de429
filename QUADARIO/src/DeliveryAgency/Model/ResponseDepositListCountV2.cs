/*
 * Extends ResponseBase with a nullable count, which stays null when no count is given.
 */
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseDepositListCountV2 : ResponseBase
    {
        public int? count { get; set; }
    }
}
