/*
 * Stores one address for a customer phone number in lot-based and road-name forms. UPDATE_DATE may
 * be null, while CREATE_DATE always holds a value.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
    public class CustomerAddress
    {
        public string CUSTOMER_TEL_NUM { get; set; }
        public string ADDRESS_CATEGORY { get; set; }
        public string LAND_LOT_BASED { get; set; }
        public string ROAD_NAME { get; set; }
        public DateTime CREATE_DATE { get; set; }
        public DateTime? UPDATE_DATE { get; set; }
        
    }
}
