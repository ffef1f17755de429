/*
 * Exposes the terminal driven by CKSNet_Device_KSCat through ICardTerminal. Cash and credit card
 * approval and cancel, result parsing and the connection test pass their arguments, in order, to
 * the static method of the same name on CKSNet_Device_KSCat and return its result unchanged; the
 * two IC card members return ERROR_DEVICE_TYPE without calling it. The class keeps no fields, so
 * port and session state, if any, live in the helper. This adapter and IKSNet_KsCat use different
 * helper classes, so a change to one helper leaves the other terminal untouched.
 */
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
    class IKSNet_Device_KSCat : ICardTerminal
    {
        #region 카드단말기 인터페이스 메서드

        #region 결제

        /// <summary>
        /// Both message strings are ref, so the helper's assignments come back to the caller; the
        /// wrapper itself reads neither.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount,
            string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No,
            bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKSNet_Device_KSCat.Approval_Cash(iComPort, strDeal_Separation, strAmount, strService, strTax, bOutput_Display,
                bMulti_Dealer, strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth,
            string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No,
            bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKSNet_Device_KSCat.Approval_CreditCard(iComPort, strAmount, strMonth, strService, strTax, bOutput_Display,
                bMulti_Dealer, strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
            bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // Ends with ERROR_DEVICE_TYPE before any device call, so strInMsg and strOutMsg keep
            // the caller's values and must not be read as a device reply.
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }

        #endregion

        #region 결제취소

        public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg,
            ref string strOutMsg)
        {
            return CKSNet_Device_KSCat.Cancel_Cash(iComPort, PD, eCancelReasonCode, bOutput_Display, bMulti_Dealer, strTerminal_No,
                bOutput_Statement, ref strInMsg, ref strOutMsg);
        }

        /// <summary>
        /// The ref parameter is named strIn but takes the same position as strInMsg in the
        /// forwarded call.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display,
            bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            return CKSNet_Device_KSCat.Cancel_CreditCard(iComPort, PD, bOutput_Display, bMulti_Dealer, strTerminal_No,
                bOutput_Statement, ref strIn, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer,
            string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // IC card cancel is refused the same way, returning ERROR_DEVICE_TYPE with both ref
            // strings left as given.
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }

        #endregion

        #region 부가기능
        /// <summary>
        /// Only iPort reaches CKSNet_Device_KSCat.ConnectionTest; its true or false is returned as
        /// is, with no retry.
        /// </summary>
        public bool ConnectionTest(int iPort, Form Parent)
        {
            return CKSNet_Device_KSCat.ConnectionTest(iPort);
        }

        /// <summary>
        /// Approval and cancel replies are both read by the same
        /// CKSNet_Device_KSCat.ParseResultData call, so one change there alters both paths;
        /// strRefExplain comes back through ref and Result is passed straight through.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr,
            ref string strRefExplain, CApprovalResult Result)
        {
            return CKSNet_Device_KSCat.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        public ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr,
            ref string strRefExplain, CApprovalResult Result)
        {
            return CKSNet_Device_KSCat.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        #endregion

        #endregion
    }
}
