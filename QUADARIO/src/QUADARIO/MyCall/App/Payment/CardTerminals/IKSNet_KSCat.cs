/*
 * Adapts the terminal driven by CKSNet_KSCat to ICardTerminal: each supported member forwards its
 * arguments, in order, to the static method of the same name and returns its result unchanged,
 * while the two IC card members return ERROR_DEVICE_TYPE without calling the helper. Its helper is
 * CKSNet_KSCat, not the CKSNet_Device_KSCat used by the sibling adapter, so the two terminal types
 * can change independently. No fields are held; any state lives in the helper.
 */
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
    class IKSNet_KsCat : ICardTerminal
    {
        #region ICardTerminal 멤버

        /// <summary>
        /// The ref message strings let CKSNet_KSCat hand its values back to the caller; nothing
        /// here reads or changes them.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount,
            string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No,
            bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKSNet_KSCat.Approval_Cash(iComPort, strDeal_Separation, strAmount, strService, strTax, bOutput_Display,
                bMulti_Dealer, strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth,
            string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No,
            bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKSNet_KSCat.Approval_CreditCard(iComPort, strAmount, strMonth, strService, strTax, bOutput_Display,
                bMulti_Dealer, strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
            bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // Returns ERROR_DEVICE_TYPE without touching the device, so both ref strings stay as
            // the caller passed them and the result code must be checked before they are read.
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }

        public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg,
            ref string strOutMsg)
        {
            return CKSNet_KSCat.Cancel_Cash(iComPort, PD, eCancelReasonCode, bOutput_Display, bMulti_Dealer, strTerminal_No,
                bOutput_Statement, ref strInMsg, ref strOutMsg);
        }

        /// <summary>
        /// The ref parameter is named strIn here but is forwarded in the same position as strInMsg
        /// in the other cancels.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display,
            bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            return CKSNet_KSCat.Cancel_CreditCard(iComPort, PD, bOutput_Display, bMulti_Dealer, strTerminal_No,
                bOutput_Statement, ref strIn, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer,
            string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // IC card cancel is refused the same way, with ERROR_DEVICE_TYPE and no helper call.
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }

        /// <summary>
        /// Approval and cancel replies go through the one CKSNet_KSCat.ParseResultData, so both
        /// methods behave the same for a given eType and reply string; strRefExplain returns
        /// through ref.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr,
            ref string strRefExplain, CApprovalResult Result)
        {
            return CKSNet_KSCat.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        public ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr,
            ref string strRefExplain, CApprovalResult Result)
        {
            return CKSNet_KSCat.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        /// <summary>
        /// Only iPort is passed to CKSNet_KSCat.ConnectionTest, and its boolean is the result.
        /// </summary>
        public bool ConnectionTest(int iPort, Form Parent)
        {
            return CKSNet_KSCat.ConnectionTest(iPort);
        }

        #endregion
    }
}
