/*
 * Makes the terminal driven by CKIS_3410 usable through ICardTerminal by passing each call's
 * arguments, in order, to the static method of the same name on CKIS_3410 and returning its result
 * untouched. Cash and credit card approval and cancel, both result parsers and the connection test
 * reach the helper, while the two IC card members answer ERROR_DEVICE_TYPE without calling it. No
 * fields are kept, so any state between calls, such as an open port, belongs to CKIS_3410.
 */
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
    class IKIS_3410 : ICardTerminal
    {
        #region ICardTerminal 멤버

        /// <summary>
        /// Cash approval is the only approval that carries strDeal_Separation; credit approval
        /// carries strMonth in its place, and IC card approval carries neither. Both message
        /// strings are ref, so the helper's assignments to them are visible to the caller.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation,
                                                      string strAmount, string strService, string strTax,
                                                      bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No,
                                                      bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKIS_3410.Approval_Cash(iComPort, strDeal_Separation, strAmount, strService, strTax, bOutput_Display, bMulti_Dealer,
                strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, 
            string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
            bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKIS_3410.Approval_CreditCard(iComPort, strAmount, strMonth, strService, strTax, bOutput_Display, bMulti_Dealer,
                strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax, 
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
            bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // IC card approval stops here with ERROR_DEVICE_TYPE: CKIS_3410 is never called,
            // nothing reaches the port, and strInMsg and strOutMsg keep the caller's values.
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }

        public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg,
            ref string strOutMsg)
        {
            return CKIS_3410.Cancel_Cash(iComPort, PD, eCancelReasonCode, bOutput_Display, bMulti_Dealer, strTerminal_No,
                bOutput_Statement, ref strInMsg, ref strOutMsg);
        }

        /// <summary>
        /// The ref parameter is named strIn rather than strInMsg, but it takes the same place in
        /// the forwarded call.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display,
            bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            return CKIS_3410.Cancel_CreditCard(iComPort, PD, bOutput_Display, bMulti_Dealer, strTerminal_No,
                bOutput_Statement, ref strIn, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer,
            string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // An IC card cancel is refused the same way, with ERROR_DEVICE_TYPE and both ref
            // strings left as given.
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }

        /// <summary>
        /// Approval and cancel replies share the one CKIS_3410.ParseResultData, so both methods
        /// give the same result for the same eType and reply string, and strRefExplain returns
        /// through ref.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr,
            ref string strRefExplain, CApprovalResult Result)
        {
            return CKIS_3410.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        public ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr,
            ref string strRefExplain, CApprovalResult Result)
        {
            return CKIS_3410.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        /// <summary>
        /// Only iPort is passed on; the helper's true or false is the result.
        /// </summary>
        public bool ConnectionTest(int iPort, Form Parent)
        {
            return CKIS_3410.ConnectionTest(iPort);
        }

        #endregion
    }
}
