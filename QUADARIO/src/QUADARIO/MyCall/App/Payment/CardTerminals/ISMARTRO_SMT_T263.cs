/*
 * Puts the terminal driven by CSMARTRO_SMT_T263 behind ICardTerminal. Every member passes its
 * arguments, unchanged and in order, to the static method of the same name on CSMARTRO_SMT_T263
 * and returns its result as is, so all three approval kinds and all three cancel kinds, IC card
 * included, reach the device. The class has no fields, so any port or session state between a
 * payment call and the later parsing of its reply is kept by the helper. Both result parsers share
 * one helper routine.
 */
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
    class ISMARTRO_SMT_T263 : ICardTerminal
    {
        #region ICardTerminal 멤버

        /// <summary>
        /// strInMsg and strOutMsg are passed by ref, so whatever the helper assigns to them
        /// replaces the caller's values on return.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, 
            string strAmount, string strService, string strTax, bool bOutput_Display, 
            bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
            bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CSMARTRO_SMT_T263.Approval_Cash(iComPort, strDeal_Separation, strAmount, strService, strTax, bOutput_Display,
                bMulti_Dealer, strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, 
            string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, 
            string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CSMARTRO_SMT_T263.Approval_CreditCard(iComPort, strAmount, strMonth, strService, strTax, bOutput_Display,
                bMulti_Dealer, strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        /// <summary>
        /// IC card approval is forwarded to the helper here rather than refused with
        /// ERROR_DEVICE_TYPE as some sibling adapters do.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService,
            string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No,
            bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CSMARTRO_SMT_T263.Approval_ICCard(iComPort, strAmount, strService, strTax, bOutput_Display,
                bMulti_Dealer, strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        /// <summary>
        /// Cash cancel is the only cancel that carries an ECANCEL_REASON_CODE_CASH value; it is
        /// forwarded beside the PaymentDetail.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD,
            ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display,
            bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, 
            ref string strInMsg, ref string strOutMsg)
        {
            return CSMARTRO_SMT_T263.Cancel_Cash(iComPort, PD, eCancelReasonCode, bOutput_Display,
                bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strInMsg, ref strOutMsg);
        }

        /// <summary>
        /// The ref parameter is named strIn rather than strInMsg but is forwarded in the same
        /// position.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No,
            bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            return CSMARTRO_SMT_T263.Cancel_CreditCard(iComPort, PD, bOutput_Display,
                bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strIn, ref strOutMsg);
        }

        /// <summary>
        /// IC card cancel also reaches the device, matching IC card approval above.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No,
            bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            return CSMARTRO_SMT_T263.Cancel_ICCard(iComPort, PD, bOutput_Display,
                bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strInMsg, ref strOutMsg);
        }

        /// <summary>
        /// Only iPort is passed to CSMARTRO_SMT_T263.ConnectionTest; its true or false is returned
        /// directly.
        /// </summary>
        public bool ConnectionTest(int iPort, Form Parent)
        {
            return CSMARTRO_SMT_T263.ConnectionTest(iPort);
        }

        /// <summary>
        /// Approval and cancel replies are both parsed by the same
        /// CSMARTRO_SMT_T263.ParseResultData call with identical arguments, so a change in how the
        /// helper reads replies affects both methods; text written to strRefExplain reaches the
        /// caller through ref, and Result is passed straight through.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep,
            CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            return CSMARTRO_SMT_T263.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        public ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep,
            CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            return CSMARTRO_SMT_T263.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }
        #endregion
    }
}
