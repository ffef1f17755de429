/*
 * Holds start and end strings plus page and countPerPage integers for one paged request.
 */
namespace DeliveryAgency.Model
{
    public class RequestDepositList : RequestBase
    {
        public string start { get; set; }

        public string end { get; set; }

        public int page { get; set; }

        public int countPerPage { get; set; }
    }
}
