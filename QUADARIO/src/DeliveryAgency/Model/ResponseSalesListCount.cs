/*
 * Extends ResponseBase with a plain int count that defaults to 0.
 */
namespace DeliveryAgency.Model
{
    public class ResponseSalesListCount : ResponseBase
    {
        public int count { get; set; }
    }
}
