/*
 * Implements ICardTerminal over the static class CKSNet. Cash and credit card approvals and
 * cancels are forwarded with their arguments in the same order, and CKSNet's result is returned as
 * is. Both IC card methods return ERROR_DEVICE_TYPE without calling CKSNet. Approval and cancel
 * replies both go to one CKSNet.ParseResultData. No fields are kept, so any state between a
 * payment call and its parse lives in CKSNet or with the caller.
 */
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.Helper;
using QUADARIO.MyCall.Log;

namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
    class IKsnet_Ks9050 : ICardTerminal
    {
        /// <summary>
        /// strInMsg and strOutMsg are ref parameters, so CKSNet's writes replace the caller's
        /// values. This method neither reads nor checks them.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKSNet.Approval_Cash(iComPort, strDeal_Separation, strAmount, strService, strTax, bOutput_Display, bMulti_Dealer,
                                      strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }
        /// <summary>
        /// strMonth exists only on the credit card path and is forwarded without a range check.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKSNet.Approval_CreditCard(iComPort, strAmount, strMonth, strService, strTax, bOutput_Display, bMulti_Dealer,
                                          strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }
        public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // IC card approval is not sent to CKSNet. ERROR_DEVICE_TYPE is returned, and the ref
            // strings keep the values the caller passed.
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }
        public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // Of the three cancels, only the cash cancel carries eCancelReasonCode, and it goes to
            // CKSNet along with PD.
            return CKSNet.Cancel_Cash(iComPort, PD, eCancelReasonCode, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strInMsg, ref strOutMsg);
        }
        public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            return CKSNet.Cancel_CreditCard(iComPort, PD, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strIn, ref strOutMsg);
        }
        public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // The IC card cancel matches the approval: ERROR_DEVICE_TYPE is returned, with the
            // port and PD unused.
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }
        public ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            return CKSNet.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }
        public ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            // This is the same call as the approval parse, with no cancel marker added, so a
            // change to CKSNet.ParseResultData alters both paths.
            return CKSNet.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }
        public bool ConnectionTest(int iPort, Form Parent)
        {
            // Parent is dropped because CKSNet.ConnectionTest is called with the port only.
            return CKSNet.ConnectionTest(iPort);
        }
    }
}
