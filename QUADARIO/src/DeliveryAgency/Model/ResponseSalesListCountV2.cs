/*
 * Extends ResponseBase with a nullable count, which stays null when no count is given.
 */
namespace DeliveryAgency.Model
{
    public class ResponseSalesListCountV2 : ResponseBase
    {
        public int? count { get; set; }
    }
}
