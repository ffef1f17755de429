/*
 * Implements ICardTerminal by handing each call, with its arguments in the same order, to the
 * static class CDA_PcPos and returning what that class returns. Cash, credit card and IC card
 * payments and cancels all go through. Request and reply strings come back to the caller through
 * the ref parameters. Both parse methods pass rep to the one CDA_PcPos.ParseResultData. The class
 * has no fields, so any state between a payment call and its parse call lives in CDA_PcPos or with
 * the caller.
 */
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.Helper;
using QUADARIO.MyCall.Log;

namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
    class IDaou_Sv7500 : ICardTerminal
    {
        /// <summary>
        /// strInMsg and strOutMsg are ref parameters, so whatever CDA_PcPos writes to them lands in
        /// the caller's variables. This method neither reads nor checks them.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CDA_PcPos.Approval_Cash(iComPort, strDeal_Separation, strAmount, strService, strTax, bOutput_Display, bMulti_Dealer,
                                      strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }
        /// <summary>
        /// strMonth appears only on this credit card path and goes to CDA_PcPos without any check
        /// here.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CDA_PcPos.Approval_CreditCard(iComPort, strAmount, strMonth, strService, strTax, bOutput_Display, bMulti_Dealer,
                                          strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }
        /// <summary>
        /// IC card approval is forwarded here, while IKicc_TS167N, IKoces_Ktc5700, IKoces_KtcD500
        /// and IKsnet_Ks9050 answer ERROR_DEVICE_TYPE for the same call.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CDA_PcPos.Approval_ICCard(iComPort, strAmount, strService, strTax, bOutput_Display, bMulti_Dealer, strTerminal_No,
                                      bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }
        /// <summary>
        /// Of the three cancels, only the cash cancel takes eCancelReasonCode. It is passed on
        /// together with PD.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            return CDA_PcPos.Cancel_Cash(iComPort, PD, eCancelReasonCode, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strInMsg, ref strOutMsg);
        }
        public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            return CDA_PcPos.Cancel_CreditCard(iComPort, PD, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strIn, ref strOutMsg);
        }
        public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            return CDA_PcPos.Cancel_ICCard(iComPort, PD, bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strInMsg, ref strOutMsg);
        }
        /// <summary>
        /// Parent is dropped because CDA_PcPos.ConnectionTest is called with the port number only.
        /// </summary>
        public bool ConnectionTest(int iPort, Form Parent)
        {
            return CDA_PcPos.ConnectionTest(iPort);
        }
        public ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            return CDA_PcPos.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }
        /// <summary>
        /// This is the same call ParseApprovalResultData makes, and nothing here marks the reply as
        /// a cancel. A change to CDA_PcPos.ParseResultData therefore alters approval and cancel
        /// parsing alike.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            return CDA_PcPos.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }
    }
}
