/*
 * Same shape as RequestDepositList: start and end strings plus page and countPerPage integers.
 */
namespace DeliveryAgency.Model
{
    public class RequestSalesList : RequestBase
    {
        public string start { get; set; }

        public string end { get; set; }

        public int page { get; set; }

        public int countPerPage { get; set; }
    }
}
