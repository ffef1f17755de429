/*
 * Exposes the terminal driven by CKICC_Deamon through the ICardTerminal interface. Cash and credit
 * card approval, their cancels, result parsing and the connection test each forward their
 * arguments in order to the static method of the same name on CKICC_Deamon and return its result
 * unchanged. The two IC card members never call the helper and return ERROR_DEVICE_TYPE at once.
 * The class keeps no fields, so anything linking a payment call to the later parsing of its reply
 * is held by the helper, not here.
 */
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
    class IKICC_Deamon : ICardTerminal
    {

        /// <summary>
        /// Both message strings go by ref, so the values CKICC_Deamon assigns to them replace the
        /// caller's values when it returns.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation,
               string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer,
               string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKICC_Deamon.Approval_Cash(iComPort, strDeal_Separation, strAmount, strService, strTax, bOutput_Display, bMulti_Dealer,
                strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth,
               string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No,
               bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKICC_Deamon.Approval_CreditCard(iComPort, strAmount, strMonth, strService, strTax, bOutput_Display,
                                                     bMulti_Dealer, strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg,
                                                     ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax,
               bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
               bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // Returns ERROR_DEVICE_TYPE before anything is sent to CKICC_Deamon, so the port is
            // not touched and strInMsg and strOutMsg come back holding exactly what the caller
            // passed in; code that reads them after an IC card attempt must check the return code
            // first.
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }

        public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode,
               bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
               ref string strInMsg, ref string strOutMsg)
        {
            return CKICC_Deamon.Cancel_Cash(iComPort, PD, eCancelReasonCode, bOutput_Display, bMulti_Dealer,
                                             strTerminal_No, bOutput_Statement, ref strInMsg, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display,
               bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            return CKICC_Deamon.Cancel_CreditCard(iComPort, PD, bOutput_Display, bMulti_Dealer, strTerminal_No,
                                                   bOutput_Statement, ref strIn, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display,
               bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
               ref string strInMsg, ref string strOutMsg)
        {
            // Like Approval_ICCard, an IC card cancel ends here with ERROR_DEVICE_TYPE, leaving
            // both ref strings as given.
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }

        /// <summary>
        /// Approval and cancel replies are both parsed by the single CKICC_Deamon.ParseResultData,
        /// so any change to how a reply is read there changes both paths; strRefExplain comes back
        /// through ref.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr,
               ref string strRefExplain, CApprovalResult Result)
        {
            return CKICC_Deamon.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        public ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr,
               ref string strRefExplain, CApprovalResult Result)
        {
            return CKICC_Deamon.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        /// <summary>
        /// Only iPort reaches CKICC_Deamon.ConnectionTest; its boolean is returned as is.
        /// </summary>
        public bool ConnectionTest(int iPort, Form Parent)
        {
            return CKICC_Deamon.ConnectionTest(iPort);
        }

    }
}
