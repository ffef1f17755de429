/*
 * Plain data record for an address level: ID, the SI, GU, DONG and RI name parts, ZIPCODE and a
 * numeric TYPE.
 */
using DocumentFormat.OpenXml.Spreadsheet;

namespace QUADARIO.MyCall.App.Model
{
    public class JusoBasic
    {
        public int ID { get; set; }
        public string SI { get; set; }
        public string GU { get; set; }
        public string DONG { get; set; }
        public string RI { get; set; }
        public string ZIPCODE { get; set; }
        public int TYPE { get; set; }
    }
}
