/*
 * Row model for one caller-ID history entry: caller number, linked order number, a note field,
 * call time, amount and order status.
 */
using System;
namespace QUADARIO.MyCall.App.Model
{
    public class CID_History
    {
        public CID_History() { }
        
        public int SEQ { get; set; }
        public string CUSTOMER_TEL_NUM { get; set; }
        public string ORDER_NO { get; set; }
        public string MOMO { get; set; }
        public DateTime CALL_DT { get; set; }
        public int AMOUNT { get; set; }
        public string ORDER_STATUS { get; set; }
    }
}
