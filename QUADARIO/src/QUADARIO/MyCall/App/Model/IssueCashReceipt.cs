/*
 * Row model for a cash receipt, keyed by order number. It holds approval status and numbers,
 * total, sale and tax amounts, and the raw approval and cancellation data as byte arrays, with
 * their times kept as strings.
 */
using System;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace QUADARIO.MyCall.App.Model
{
    ///
    /// 현금영수증 정보
    ///
    public class IssueCashReceipt
    {
        public IssueCashReceipt() { }

        ///
        /// 현금영수증 정보 PK
        /// 
        public string ORDER_NO { get; set; }
        public int    PAYMENT_NO { get; set; }
        public string APPROVAL_STATUS { get; set; }
        public string APPROVAL_NO { get; set; }
        public string APPROVAL_CANCEL_NO { get; set; }
        public string APPROVAL_ID_NO { get; set; }
        public string APPROVAL_DEAL_SEPARATION { get; set; }
        public int    APPROVAL_TOTAL_AMOUNT { get; set; }
        public int    APPROVAL_SALE_AMOUNT { get; set; }
        public int    APPROVAL_TAX { get; set; }
        public byte[] APPROVAL_RAW_DATA { get; set; }
        public byte[] APPROVAL_CANCEL_RAW_DATA { get; set; }
        /// <summary>
        /// Approval times are strings, while CREATE_DATE and UPDATE_DATE are nullable DateTime
        /// values, so comparing the two requires parsing.
        /// </summary>
        public string APPROVAL_DATETIME  { get; set; }
        public string APPROVAL_CANCEL_DATETIME  { get; set; }
        public DateTime? CREATE_DATE  { get; set; }
        public DateTime? UPDATE_DATE  { get; set; }

    }
}
