/*
 * Extends ResponseBase with a plain int count that defaults to 0.
 */
using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    public class ResponseBoardListCount : ResponseBase
    {
        public int count { get; set; }
    }
}
