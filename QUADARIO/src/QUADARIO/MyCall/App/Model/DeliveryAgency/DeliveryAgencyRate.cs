/*
 * Holds one rate entry: a distance with its charge, extra charge and description. The second class
 * makes the three numbers nullable.
 */
namespace QUADARIO.MyCall.App.Model.DeliveryAgency
{
    public class DeliveryAgencyRate
    {
        public int distance { get; set; }
        public int charge { get; set; }
        public int extraCharge { get; set; }
        public string description { get; set; }
    }

    public class DeliveryAgencyRateV2
    {
        public int? distance { get; set; }
        public int? charge { get; set; }
        public int? extraCharge { get; set; }
        public string description { get; set; }
    }
}
