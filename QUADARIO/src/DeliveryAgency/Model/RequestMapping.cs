/*
 * Extends RequestBase with three strings: myBellID, deliveryAgencyID and
 * businessRegistrationNumber, each publicly settable.
 */
namespace DeliveryAgency.Model
{
    public class RequestMapping : RequestBase
    {
        public string myBellID { get; set; }

        public string deliveryAgencyID { get; set; }

        public string businessRegistrationNumber { get; set; }
    }
}
