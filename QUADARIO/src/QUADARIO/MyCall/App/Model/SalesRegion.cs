/*
 * Plain aggregate row: region and date labels as strings, with sales amount, count and payment
 * totals.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
    public class SalesRegion
    {
        public String SALES_REGION { get; set; }
        public String SALES_DATE { get; set; }
        public int SALES_AMOUNT { get; set; }
        public int SALES_COUNT { get; set; }
        public int SALES_PAYMENT { get; set; }
    }
}
