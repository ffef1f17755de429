/*
 * Extends RequestBase with one businessRegistrationNumber string and nothing else.
 */
namespace DeliveryAgency.Model
{
    public class RequestFinanceEx : RequestBase
    {
        public string businessRegistrationNumber { get; set; }
    }
}
