/*
 * Implements ICardTerminal over the static class CKOVAN. Cash, credit card and IC card approvals
 * and cancels are all forwarded with their arguments in the same order, and the results are
 * returned unchanged. Request and reply text flows back through the ref strings. Parsing is split
 * between CKOVAN.ParseApprovalResultData and CKOVAN.ParseCancelResultData, so the caller has to
 * pick the parse method that matches the call that produced rep. The adapter keeps no fields
 * between calls.
 */
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.Helper;
using QUADARIO.MyCall.Log;

namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
    class IKovan_Lc7401S : ICardTerminal
    {
        /// <summary>
        /// strInMsg and strOutMsg are ref parameters, so CKOVAN writes straight into the caller's
        /// variables. Nothing here reads or checks them.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKOVAN.Approval_Cash(iComPort, strDeal_Separation, strAmount, strService, strTax, bOutput_Display, bMulti_Dealer,
                                      strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }
        /// <summary>
        /// strMonth is carried only on the credit card path and reaches CKOVAN unchanged.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKOVAN.Approval_CreditCard(iComPort, strAmount, strMonth, strService, strTax, bOutput_Display, bMulti_Dealer,
                                          strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }
        /// <summary>
        /// IC card approval is forwarded to CKOVAN rather than returning ERROR_DEVICE_TYPE, as
        /// IKicc_TS167N, IKoces_Ktc5700, IKoces_KtcD500 and IKsnet_Ks9050 do.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKOVAN.Approval_ICCard(iComPort, strAmount, strService, strTax, bOutput_Display, bMulti_Dealer, strTerminal_No,
                                      bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }
        /// <summary>
        /// The cash cancel is the only cancel with a reason code, and eCancelReasonCode is passed
        /// to CKOVAN with PD.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            return CKOVAN.Cancel_Cash(iComPort, PD, eCancelReasonCode, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strInMsg, ref strOutMsg);
        }
        public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            return CKOVAN.Cancel_CreditCard(iComPort, PD, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strIn, ref strOutMsg);
        }
        public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // The argument list continues on the next line with ref strOutMsg, in the same order
            // as the other two cancels.
            return CKOVAN.Cancel_ICCard(iComPort, PD, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strInMsg,
                                           ref strOutMsg);
        }
        public bool ConnectionTest(int iPort, Form Parent)
        {
            // Parent is dropped because CKOVAN.ConnectionTest is called with the port only.
            return CKOVAN.ConnectionTest(iPort);
        }
        public ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            // Approval replies go to a parser separate from the cancel parser, so each can change
            // without affecting the other.
            return CKOVAN.ParseApprovalResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }
        public ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            // Cancel replies use CKOVAN.ParseCancelResultData. Passing an approval reply here
            // would send it through the cancel parser.
            return CKOVAN.ParseCancelResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }
    }
}
