/*
 * Holds one day's sales totals by payment kind (cash, card, prepay and total) with the date as a
 * string. The second class makes the amounts nullable.
 */
namespace QUADARIO.MyCall.App.Model.DeliveryAgency
{
    public class DeliveryAgencySalesInformation
    {
        public string date { get; set; }
        public int cash { get; set; }
        public int card { get; set; }
        public int prepay { get; set; }
        public int total { get; set; }
    }

    public class DeliveryAgencySalesInformationV2
    {
        public string date { get; set; }
        public int? cash { get; set; }
        public int? card { get; set; }
        public int? prepay { get; set; }
        public int? total { get; set; }
    }
}
