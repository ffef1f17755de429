/*
 * Server reply shape deserialized from JSON: result code, message and string map.
 */
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.DataManage
{
    public class CDMResponse
    {
        public string resCode { get; set; }
        public string msg { get; set; }
        public Dictionary<string, string> data { get; set; }
    }
}
