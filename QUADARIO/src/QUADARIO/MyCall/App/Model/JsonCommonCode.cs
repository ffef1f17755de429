/*
 * Wraps a list of CommonCode entries together with a JsonResult in one object.
 */
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.Model
{
    public class JsonCommonCode
    {
        public List<CommonCode> data { get; set; }
        public JsonResult ret { get; set; }

        public JsonCommonCode() { }
    }
}
