/*
 * Puts the terminal driven by CKIS_Pos_Agent behind ICardTerminal, forwarding every member's
 * arguments, in order, to the static method of the same name on CKIS_Pos_Agent and returning its
 * result unchanged. All three approval kinds and all three cancel kinds, IC card included, reach
 * the helper, so no member here answers ERROR_DEVICE_TYPE by itself. It is the only adapter in
 * this set whose connection test passes the parent Form on to the helper. The class has no fields;
 * any state between a payment call and the later parsing of its reply is held by CKIS_Pos_Agent.
 */
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
    class IKIS_Pos_Agent : ICardTerminal
    {
        #region 카드단말기 인터페이스 메서드

        #region 결제

        /// <summary>
        /// strInMsg and strOutMsg are ref, so whatever CKIS_Pos_Agent assigns to them is what the
        /// caller sees after the return.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService,
                    string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
            bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return CKIS_Pos_Agent.Approval_Cash(iComPort, strDeal_Separation, strAmount, strService, strTax, bOutput_Display, 
                bMulti_Dealer,
                strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free,
            ref string strInMsg, ref string strOutMsg)
        {
            return CKIS_Pos_Agent.Approval_CreditCard(iComPort, strAmount, strMonth, strService, strTax,
                bOutput_Display, bMulti_Dealer, strTerminal_No, bOutput_Statement, bTax_free,
                ref strInMsg, ref strOutMsg);
        }

        /// <summary>
        /// IC card approval is forwarded here, whereas the KIS_3410 adapter refuses it; code that
        /// picks a terminal type decides whether IC card payment is possible.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free,
            ref string strInMsg, ref string strOutMsg)
        {
            return CKIS_Pos_Agent.Approval_ICCard(iComPort, strAmount, strService, strTax, bOutput_Display, bMulti_Dealer,
                strTerminal_No, bOutput_Statement, bTax_free, ref strInMsg, ref strOutMsg);
        }


        #endregion

        #region 결제취소

        /// <summary>
        /// Cash cancel forwards the ECANCEL_REASON_CODE_CASH value with the PaymentDetail; the card
        /// cancels carry no reason code.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode,
        bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg,
            ref string strOutMsg)
        {
            return CKIS_Pos_Agent.Cancel_Cash(iComPort, PD, eCancelReasonCode, bOutput_Display, bMulti_Dealer,
                strTerminal_No, bOutput_Statement, ref strInMsg, ref strOutMsg);
        }

        /// <summary>
        /// The ref parameter is named strIn here but is forwarded in the same position as strInMsg
        /// elsewhere.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display,
            bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            return CKIS_Pos_Agent.Cancel_CreditCard(iComPort, PD, bOutput_Display, bMulti_Dealer,
                strTerminal_No, bOutput_Statement, ref strIn, ref strOutMsg);
        }

        public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer,
            string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            return CKIS_Pos_Agent.Cancel_ICCard(iComPort, PD, bOutput_Display, bMulti_Dealer,
                strTerminal_No, bOutput_Statement, ref strInMsg, ref strOutMsg);
        }

        #endregion

        #region 부가기능

        /// <summary>
        /// Both parsers make the same CKIS_Pos_Agent.ParseResultData call, so a change there
        /// affects approval and cancel replies alike; strRefExplain is filled through ref.
        /// </summary>
        public ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr,
            ref string strRefExplain, CApprovalResult Result)
        {
            return CKIS_Pos_Agent.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        public ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr,
            ref string strRefExplain, CApprovalResult Result)
        {
            return CKIS_Pos_Agent.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        /// <summary>
        /// Both the port and the parent Form are handed on to CKIS_Pos_Agent.ConnectionTest, and
        /// its boolean is returned directly.
        /// </summary>
        public bool ConnectionTest(int iPort, Form Parent)
        {
            return CKIS_Pos_Agent.ConnectionTest(iPort, Parent);
        }
        #endregion

        #endregion
    }
}
