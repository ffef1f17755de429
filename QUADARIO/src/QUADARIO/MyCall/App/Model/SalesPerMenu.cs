/*
 * Plain aggregate row: a menu code and name with its sales amount and count.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
    public class SalesPerMenu
    {
        public String CODE { get; set; }
        public String NAME { get; set; }
        public int SALES_AMOUNT { get; set; }
        public int SALES_COUNT { get; set; }
    }
}
