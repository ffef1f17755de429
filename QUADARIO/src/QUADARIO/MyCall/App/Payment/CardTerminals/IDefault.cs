/*
 * Stands in as an ICardTerminal that contacts no device. Each payment and cancel call answers
 * ERROR_DEVICE_TYPE, both parse calls answer UNKNOWN_ERROR, and the connection test answers true.
 * No argument is read or written, so ref strings such as strInMsg, strOutMsg and strRefExplain
 * come back exactly as the caller passed them. The class holds no state.
 */
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.Helper;
using QUADARIO.MyCall.Log;

namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
    class IDefault:ICardTerminal
    {
        /// <summary>
        /// The method returns at once and iComPort is never opened. Callers get ERROR_DEVICE_TYPE
        /// in place of any terminal reply.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }
        public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }
        public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }
        /// <summary>
        /// The cash cancel also ignores PD and eCancelReasonCode, so no payment record is looked at
        /// or changed.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }
        public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }
        public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }
        /// <summary>
        /// Parsing answers UNKNOWN_ERROR, not ERROR_DEVICE_TYPE. A caller testing for
        /// ERROR_DEVICE_TYPE after a parse will therefore not match here, and Result stays as the
        /// caller built it.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }
        public ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }
        /// <summary>
        /// Returns true without using iPort or Parent. A connection check on this terminal
        /// therefore passes, while every payment and cancel call on it still returns
        /// ERROR_DEVICE_TYPE.
        /// </summary>
        public bool ConnectionTest(int iPort, Form Parent)
        {
            return true;
        }
    }
}
