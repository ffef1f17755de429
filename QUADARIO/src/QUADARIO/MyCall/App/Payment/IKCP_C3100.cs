/*
 * Lets payment code drive the CKCP_C3100 terminal through the ICardTerminal interface, without
 * knowing which terminal class is behind it. Approvals for cash, credit card and IC card take the
 * amount, service and tax as strings plus output flags. Cancels take the PaymentDetail that was
 * stored for the earlier approval. The reply text of either kind is turned into a CApprovalResult
 * by the two Parse methods. Nothing here holds a port or a connection between calls, so any order
 * of calls or port state the terminal needs is kept by CKCP_C3100 itself.
 */
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Adapter that forwards every ICardTerminal call unchanged to the static CKCP_C3100 members.
    /// It keeps no state, so return codes and ref messages come straight from CKCP_C3100.
    /// </summary>
    class IKCP_C3100  :  CardTerminals.ICardTerminal
    {
        /// <summary>
        /// strInMsg and strOutMsg are passed by ref so that CKCP_C3100's request and response text
        /// reach the caller.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // A cash approval carries strDeal_Separation and no instalment months. The terminal
            // number, display and statement flags are passed through as given.
            return CKCP_C3100.Approval_Cash(iComPort, strDeal_Separation, strAmount, strService, strTax, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // A credit card approval is the only approval with strMonth. As a string it reaches
            // CKCP_C3100 exactly as the caller formatted it, with no parsing or range check here.
            return CKCP_C3100.Approval_CreditCard(iComPort, strAmount, strMonth, strService, strTax, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // An IC card approval has neither a deal separation nor instalment months. Otherwise
            // its arguments match the other approvals.
            return CKCP_C3100.Approval_ICCard(iComPort, strAmount, strService, strTax, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, Model.PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // A cash cancel is the only cancel that takes a reason code
            // (ECANCEL_REASON_CODE_CASH). The approval data to reverse comes from the
            // PaymentDetail.
            return CKCP_C3100.Cancel_Cash(iComPort, PD, eCancelReasonCode, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strInMsg, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, Model.PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            // Here the request text parameter is named strIn, but it is still passed by ref, so
            // the caller receives whatever CKCP_C3100 writes to it.
            return CKCP_C3100.Cancel_CreditCard(iComPort, PD, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strIn, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, Model.PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // An IC card cancel has the same shape as a credit card cancel and differs only in the
            // CKCP_C3100 method it reaches.
            return CKCP_C3100.Cancel_ICCard(iComPort, PD, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strInMsg, ref strOutMsg);
        }

        /// <summary>
        /// Approval and cancel results both go to the same CKCP_C3100.ParseResultData, so any
        /// change there affects both paths.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            return CKCP_C3100.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        public ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            // The cancel reply is parsed with the same eType and CApprovalResultMgr that the
            // caller supplies. Nothing here tells an approval reply from a cancel reply.
            return CKCP_C3100.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        /// <summary>
        /// Parent is not used; only the port number reaches CKCP_C3100.ConnectionTest.
        /// </summary>
        public bool ConnectionTest(int iPort , Form Parent)
        {
            return CKCP_C3100.ConnectionTest(iPort);
        }
    }
}
