/*
 * Plain aggregate row: an hour label string with sales amount and count.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
    public class SalesHour
    {
        public String SALES_HOUR { get; set; }
        public int SALES_AMOUNT { get; set; }
        public int SALES_COUNT { get; set; }
    }
}
