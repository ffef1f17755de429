/*
 * Holds one diagnostic report in the form Json.NET serializes for upload; the property names
 * become the JSON keys, and requestDiagnose fills every property except SEQ and CREATE_DT.
 */
using System;

namespace QUADARIO.MyBell.App3.Model
{
    public class RequestDiagnose
    {
        public int SEQ { set; get; }
        public string CATEGORY { set; get; }
        public string CATEGORY_SUB { set; get; }
        public string USER_ID { set; get; }
        public byte[] DATA { set; get; }
        public string VERSION_APP { set; get; }
        public string VERSION_MODULE { set; get; }
        public string MAC_ADDR { set; get; }
        public string NOTICE_SET { set; get; }
        public string DESCRIPTION { set; get; }
        public DateTime CREATE_DT { set; get; }
    }
}
