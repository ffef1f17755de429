/*
 * Implements ICardTerminal over the static class CKOCES. Cash and credit card approvals and
 * cancels are forwarded with their arguments in the same order, and CKOCES's results are returned
 * as is. Both IC card methods return ERROR_DEVICE_TYPE without reaching CKOCES. Approval and
 * cancel replies are parsed by the one CKOCES.ParseResultData. The class keeps no fields, so any
 * state between a payment call and its parse lives in CKOCES or with the caller.
 */
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.Helper;
using QUADARIO.MyCall.Log;

namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
    class IKoces_Ktc5700: ICardTerminal
    {
        /// <summary>
        /// strInMsg and strOutMsg are ref parameters, so whatever CKOCES writes replaces the
        /// caller's values. This adapter does not touch them.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKOCES.Approval_Cash(iComPort, strDeal_Separation, strAmount, strService, strTax, bOutput_Display, bMulti_Dealer,
                                      strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }
        /// <summary>
        /// strMonth is passed only on the credit card path, unchanged and unchecked here.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKOCES.Approval_CreditCard(iComPort, strAmount, strMonth, strService, strTax, bOutput_Display, bMulti_Dealer,
                                          strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }
        public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // IC card approval returns ERROR_DEVICE_TYPE here without contacting the port. The
            // terminal behind IKoces_KtcD500 is handled the same way.
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }
        public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // Only the cash cancel takes eCancelReasonCode, and it is forwarded with PD unchanged.
            return CKOCES.Cancel_Cash(iComPort, PD, eCancelReasonCode, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strInMsg, ref strOutMsg);
        }
        public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            return CKOCES.Cancel_CreditCard(iComPort, PD, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strIn, ref strOutMsg);
        }
        public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // The IC card cancel matches the approval: ERROR_DEVICE_TYPE is returned, and PD and
            // the message strings are left alone.
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }
        public ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            return CKOCES.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }
        public ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            // This is the same call as the approval parse. Nothing here tells
            // CKOCES.ParseResultData that the reply came from a cancel, so a change there affects
            // both paths.
            return CKOCES.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }
        public bool ConnectionTest(int iPort, Form Parent)
        {
            // Parent is dropped because CKOCES.ConnectionTest is called with the port only.
            return CKOCES.ConnectionTest(iPort);
        }
    }
}
