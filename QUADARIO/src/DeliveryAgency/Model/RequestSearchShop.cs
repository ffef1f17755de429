/*
 * Adds the same single businessRegistrationNumber string as RequestFinanceEx on top of
 * RequestBase.
 */
namespace DeliveryAgency.Model
{
    public class RequestSearchShop: RequestBase
    {
        public string businessRegistrationNumber { get; set; }
    }
}
