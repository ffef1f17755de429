/*
 * Implements ICardTerminal over the static class CKOCES_D500. Cash and credit card approvals and
 * cancels are forwarded with their arguments in the same order. Both IC card methods return
 * ERROR_DEVICE_TYPE without calling it. Unlike IKoces_Ktc5700, parsing is split: approval replies
 * go to CKOCES_D500.ParseApprovalResultData and cancel replies to
 * CKOCES_D500.ParseCancelResultData. The class has no state.
 */
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.Helper;
using QUADARIO.MyCall.Log;

namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
    class IKoces_KtcD500 : ICardTerminal
    {
        /// <summary>
        /// strInMsg and strOutMsg are ref parameters, so CKOCES_D500's writes reach the caller's
        /// variables directly. This adapter does not inspect them.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKOCES_D500.Approval_Cash(iComPort, strDeal_Separation, strAmount, strService, strTax, bOutput_Display, bMulti_Dealer,
                                      strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }
        /// <summary>
        /// strMonth exists only on the credit card path and is forwarded without any check.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKOCES_D500.Approval_CreditCard(iComPort, strAmount, strMonth, strService, strTax, bOutput_Display, bMulti_Dealer,
                                          strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }
        public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // IC card approval is not sent to CKOCES_D500. The call returns ERROR_DEVICE_TYPE and
            // leaves the ref strings as passed.
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }
        public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // eCancelReasonCode appears only on the cash cancel and is forwarded alongside PD.
            return CKOCES_D500.Cancel_Cash(iComPort, PD, eCancelReasonCode, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strInMsg, ref strOutMsg);
        }
        public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            return CKOCES_D500.Cancel_CreditCard(iComPort, PD, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strIn, ref strOutMsg);
        }
        public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // The IC card cancel also returns ERROR_DEVICE_TYPE, so the port, PD and message
            // strings are left untouched.
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }
        public ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            // Approval replies get their own CKOCES_D500 parser here, so a change to the cancel
            // parser does not alter approval parsing.
            return CKOCES_D500.ParseApprovalResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }
        public ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            // Cancel replies go to CKOCES_D500.ParseCancelResultData. The caller must therefore
            // use the parse method that matches the call that produced rep.
            return CKOCES_D500.ParseCancelResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }
        public bool ConnectionTest(int iPort, Form Parent)
        {
            // Parent is dropped because CKOCES_D500.ConnectionTest is called with the port only.
            return CKOCES_D500.ConnectionTest(iPort);
        }
    }
}
