/*
 * Holds a delivery agency's current state: name, phone, status, opening and closing times, extra
 * charge and delivery man status. The second class differs only in its nullable extra charge.
 */
namespace QUADARIO.MyCall.App.Model.DeliveryAgency
{
    public class DeliveryAgencyStatus
    {
        public string name { get; set; }
        public string phone { get; set; }
        public string status { get; set; }
        public string openTime { get; set; }
        public string closeTime { get; set; }
        public int extraCharge { get; set; }
        public string deliveryManStatus { get; set; }
    }

    public class DeliveryAgencyStatusV2
    {
        public string name { get; set; }
        public string phone { get; set; }
        public string status { get; set; }
        public string openTime { get; set; }
        public string closeTime { get; set; }
        public int? extraCharge { get; set; }
        public string deliveryManStatus { get; set; }
    }
}
