/*
 * Implements ICardTerminal over the static class CKICC_TS167N. Cash and credit card approvals and
 * cancels are forwarded with their arguments in the same order. The two IC card methods return
 * ERROR_DEVICE_TYPE without calling CKICC_TS167N. Results and the ref request and reply strings
 * come back as CKICC_TS167N leaves them. Both parse methods go to one
 * CKICC_TS167N.ParseResultData, and the class keeps no state of its own.
 */
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.Helper;
using QUADARIO.MyCall.Log;

namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
    class IKicc_TS167N : ICardTerminal
    {
        /// <summary>
        /// strInMsg and strOutMsg are ref parameters, so CKICC_TS167N fills the caller's variables
        /// directly. Nothing here inspects them.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKICC_TS167N.Approval_Cash(iComPort, strDeal_Separation, strAmount, strService, strTax, bOutput_Display, bMulti_Dealer,
                                      strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }
        /// <summary>
        /// strMonth exists only on this credit card path and is forwarded unchecked.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKICC_TS167N.Approval_CreditCard(iComPort, strAmount, strMonth, strService, strTax, bOutput_Display, bMulti_Dealer,
                                          strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }
        /// <summary>
        /// This adapter sends no IC card approval to CKICC_TS167N. The call returns
        /// ERROR_DEVICE_TYPE and leaves strInMsg and strOutMsg as passed in.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }
        public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // The cash cancel is the only cancel with a reason code, and eCancelReasonCode is
            // forwarded together with PD.
            return CKICC_TS167N.Cancel_Cash(iComPort, PD, eCancelReasonCode, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strInMsg, ref strOutMsg);
        }
        public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            return CKICC_TS167N.Cancel_CreditCard(iComPort, PD, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strIn, ref strOutMsg);
        }
        public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // This mirrors the IC card approval: the port and PD go unused, so cancelling an IC
            // card payment through this adapter always returns ERROR_DEVICE_TYPE.
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }
        public ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            return CKICC_TS167N.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }
        public ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            // This is the same call as the approval parse, with no cancel flag added, so
            // CKICC_TS167N.ParseResultData handles both kinds of reply.
            return CKICC_TS167N.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }
        public bool ConnectionTest(int iPort, Form Parent)
        {
            // Parent is dropped because CKICC_TS167N.ConnectionTest is called with the port only.
            return CKICC_TS167N.ConnectionTest(iPort);
        }
    }
}
