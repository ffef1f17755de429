/*
 * Puts the card terminal driven by CDA_PcPos_New behind the ICardTerminal contract, so payment
 * code can use it through the interface without naming the device class. Every member passes its
 * arguments, unchanged and in the same order, to the static method of the same name on
 * CDA_PcPos_New and returns that method's result as is. The class has no fields, so any port,
 * connection or session state lives in the helper, and the order in which calls may be made is
 * whatever the helper requires. All three approval kinds and all three cancel kinds reach the
 * device, and both result parsers share one helper routine.
 */
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
    class IDaou_DK9300 : ICardTerminal
    {
        #region 카드단말기 인터페이스 메서드

        #region 결제

        /// <summary>
        /// strInMsg and strOutMsg are passed by ref, so whatever the helper assigns to them is what
        /// the caller holds after the return; the wrapper reads neither string.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService,
            string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
            bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CDA_PcPos_New.Approval_Cash(iComPort, strDeal_Separation, strAmount, strService, strTax, bOutput_Display,
               bMulti_Dealer, strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService,
            string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
            bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CDA_PcPos_New.Approval_CreditCard(iComPort, strAmount, strMonth, strService, strTax, bOutput_Display,
                 bMulti_Dealer, strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        /// <summary>
        /// Unlike several sibling adapters, IC card approval is forwarded to the device rather than
        /// refused with ERROR_DEVICE_TYPE.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free,
            ref string strInMsg, ref string strOutMsg)
        {
            return CDA_PcPos_New.Approval_ICCard(iComPort, strAmount, strService, strTax, bOutput_Display,
                 bMulti_Dealer, strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        #endregion

        #region 결제취소

        /// <summary>
        /// Cash cancel is the only cancel that also carries an ECANCEL_REASON_CODE_CASH value; it
        /// goes to the helper beside the PaymentDetail.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
            ref string strInMsg, ref string strOutMsg)
        {
            return CDA_PcPos_New.Cancel_Cash(iComPort, PD, eCancelReasonCode, bOutput_Display,
                 bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strInMsg, ref strOutMsg);
        }

        /// <summary>
        /// The ref parameter is named strIn here, but it sits in the same position as strInMsg in
        /// the other cancel calls and is forwarded the same way.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer,
            string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            return CDA_PcPos_New.Cancel_CreditCard(iComPort, PD, bOutput_Display,
                 bMulti_Dealer, strTerminal_No, bOutput_Statement, ref strIn, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer,
            string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            return CDA_PcPos_New.Cancel_ICCard(iComPort, PD, bOutput_Display, bMulti_Dealer,
                 strTerminal_No, bOutput_Statement, ref strInMsg, ref strOutMsg);
        }

        #endregion

        #region 부가기능
        /// <summary>
        /// Only the port number goes to CDA_PcPos_New.ConnectionTest, and its true or false is
        /// returned directly with no retry.
        /// </summary>
        public bool ConnectionTest(int iPort, Form Parent)
        {
            return CDA_PcPos_New.ConnectionTest(iPort);
        }

        /// <summary>
        /// Approval replies and cancel replies go through the same ParseResultData call with the
        /// same arguments, so for a given eType and reply string both methods give the same result;
        /// a change in how a reply is read, made in the helper, affects both. Any text the helper
        /// writes to strRefExplain reaches the caller through ref, and Result is passed straight
        /// through.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr,
            ref string strRefExplain, CApprovalResult Result)
        {
            return CDA_PcPos_New.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        public ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr,
            ref string strRefExplain, CApprovalResult Result)
        {
            return CDA_PcPos_New.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        #endregion

        #endregion
    }
}
