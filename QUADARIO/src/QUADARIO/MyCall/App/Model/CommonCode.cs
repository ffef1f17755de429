/*
 * Plain data record for a grouped code entry: sequence number, code, display name, group and
 * description.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
    public class CommonCode
    {
        public int SEQ_NO { get; set; }
        public String CODE { get; set; }
        public String CODE_NAME { get; set; }
        public String CODE_GROUP { get; set; }
        public String CODE_DESC { get; set; }
    }
}
