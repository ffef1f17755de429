/*
 * Holds only start and end strings, without the paging fields of RequestDepositList.
 */
namespace DeliveryAgency.Model
{
    public class RequestDepositListCount : RequestBase
    {
        public string start { get; set; }

        public string end { get; set; }
    }
}
