/*
 * Holds only start and end strings, without the paging fields of RequestSalesList.
 */
namespace DeliveryAgency.Model
{
    public class RequestSalesListCount : RequestBase
    {
        public string start { get; set; }

        public string end { get; set; }
    }
}
