/*
 * Plain data record linking an ORDER_NO to a GEOCODE string, with creation and update times.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
    public class OrderGeocode
    {
        public string ORDER_NO { get; set; }
        public string GEOCODE { get; set; }
        public DateTime CREATE_DATE { get; set; }
        public DateTime UPDATE_DATE { get; set; }
    }
}
