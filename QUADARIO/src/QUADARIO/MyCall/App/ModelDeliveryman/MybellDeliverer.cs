/*
 * A plain data record for a deliverer: id, name, nickname, two phone numbers, status, and device
 * token and type.
 */
namespace QUADARIO.MyCall.App.ModelDeliveryman
{
    public class MybellDeliverer
    {
        public string DID { get; set; }

        public string NAME { get; set; }

        public string NICKNAME { get; set; }

        public string PHONE1 { get; set; }

        public string PHONE2 { get; set; }

        public string STATUS { get; set; }

        public string DEVICETOKEN { get; set; }

        public string DEVICETYPE { get; set; }
    }
}
