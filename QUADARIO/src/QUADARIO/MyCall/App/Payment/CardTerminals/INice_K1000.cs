/*
 * Adapts the NICE terminal to ICardTerminal by forwarding each member to a static CNice method of
 * the same purpose. The adapter holds no state, so each call depends only on its arguments and on
 * whatever state CNice keeps. The ref message strings are passed straight through, so whatever
 * CNice writes into them reaches the original caller. Approval and cancel parsing both go through
 * the same CNice.ParseResultData, with the PAYMENT_TYPE argument as the only hint of which request
 * produced the reply.
 */
using System.Windows.Forms;


namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
    /// <summary>
    /// Created by CardTerminalFactory when the saved company is NICE. No device-name check is made
    /// for this company.
    /// </summary>
    class INice_K1000 : ICardTerminal
    {
        /// <summary>
        /// 원 현금결제 승인
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation
                                                   , string strAmount, string strService, string strTax
                                                   , bool bOutput_Display, bool bMulti_Dealer
                                                   , string strTerminal_No, bool bOutput_Statement, bool bTax_free
                                                   , ref string strInMsg, ref string strOutMsg)
        {
            // The arguments are forwarded unchanged and in the same order. The return code comes
            // straight from CNice.
            return CNice.Approval_Cash(iComPort, strDeal_Separation
                                                   , strAmount, strService, strTax
                                                   , bOutput_Display, bMulti_Dealer
                                                   , strTerminal_No, bOutput_Statement, bTax_free
                                                   , ref strInMsg, ref  strOutMsg);

        }

        /// <summary>
        /// 원 신용승인
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort
                                                        , string strAmount, string strMonth, string strService, string strTax
                                                        , bool bOutput_Display, bool bMulti_Dealer
                                                        , string strTerminal_No, bool bOutput_Statement, bool bTax_free
                                                        , ref string strInMsg, ref string strOutMsg)
        {
            // The instalment month string is passed as given. Any checks on it or on the amount
            // happen inside CNice, not here.
            return CNice.Approval_CreditCard(iComPort
                                                        , strAmount, strMonth, strService, strTax
                                                        , bOutput_Display, bMulti_Dealer
                                                        , strTerminal_No, bOutput_Statement, bTax_free
                                                        , ref strInMsg, ref strOutMsg);
        }

        /// <summary>
        /// IC카드 승인 
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort
                                                    , string strAmount, string strService, string strTax
                                                    , bool bOutput_Display, bool bMulti_Dealer
                                                    , string strTerminal_No, bool bOutput_Statement, bool bTax_free
                                                    , ref string strInMsg, ref string strOutMsg)
        {
            // The IC card path takes the same arguments as credit approval, minus the month.
            return CNice.Approval_ICCard(iComPort
                                                    , strAmount, strService, strTax
                                                    , bOutput_Display, bMulti_Dealer
                                                    , strTerminal_No, bOutput_Statement, bTax_free
                                                    , ref strInMsg, ref strOutMsg);
        }

        /// <summary>
        /// 현금결제 취소
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort
                                                    , QUADARIO.MyCall.App.Model.PaymentDetail PD
                                                    , ECANCEL_REASON_CODE_CASH eCancelReasonCode
                                                    , bool bOutput_Display, bool bMulti_Dealer
                                                    , string strTerminal_No, bool bOutput_Statement
                                                    , ref string strInMsg, ref string strOutMsg)
        {
            // The original payment record PD and the cash cancel reason code are handed to CNice.
            // The cancel request is built there from those values.
            return CNice.Cancel_Cash(iComPort
                                                    , PD, eCancelReasonCode
                                                    , bOutput_Display, bMulti_Dealer
                                                    , strTerminal_No, bOutput_Statement
                                                    ,ref strInMsg, ref strOutMsg);
        }

        /// <summary>
        /// 신용카드 승인취소
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort
                                                    , QUADARIO.MyCall.App.Model.PaymentDetail PD
                                                    , bool bOutput_Display, bool bMulti_Dealer
                                                    , string strTerminal_No, bool bOutput_Statement
                                                    , ref string strIn, ref string strOutMsg)
        {
            // The input message parameter is named strIn here, unlike the other members. It is
            // still forwarded by ref, so CNice's changes to it are returned to the caller.
            return CNice.Cancel_CreditCard(iComPort
                                                        , PD
                                                        , bOutput_Display, bMulti_Dealer
                                                        , strTerminal_No, bOutput_Statement
                                                        , ref strIn, ref strOutMsg);
        }

        /// <summary>
        /// IC카드 승인취소
        /// </summary>
        public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort
                                                    , QUADARIO.MyCall.App.Model.PaymentDetail PD
                                                    , bool bOutput_Display, bool bMulti_Dealer
                                                    , string strTerminal_No, bool bOutput_Statement
                                                    , ref string strInMsg, ref string strOutMsg)
        {
            // The IC card cancel uses the same argument shape as the credit card cancel, with PD
            // carrying the original approval.
            return CNice.Cancel_ICCard(iComPort
                                                        , PD
                                                        , bOutput_Display, bMulti_Dealer
                                                        , strTerminal_No, bOutput_Statement
                                                        , ref strInMsg, ref strOutMsg);
        }

        /// <summary>
        /// 결제결과 파싱
        /// </summary>
        public ECOMMON_PAYMENT_RETURN ParseApprovalResultData(PAYMENT_TYPE eType, string rep
                                                            , QUADARIO.MyCall.App.Payment.CApprovalResultMgr RMgr, ref string strRefExplain
                                                            , QUADARIO.MyCall.App.Payment.CApprovalResult Result)
        {
            // Parsing fills Result and strRefExplain through CNice. The adapter adds no handling
            // of its own.
            return CNice.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        /// <summary>
        /// 결제취소 결과 파싱
        /// </summary>
        public ECOMMON_PAYMENT_RETURN ParseCancelResultData(PAYMENT_TYPE eType, string rep
                                                 , QUADARIO.MyCall.App.Payment.CApprovalResultMgr RMgr, ref string strRefExplain
                                                 , QUADARIO.MyCall.App.Payment.CApprovalResult Result)
        {
            // The cancel reply goes through the same parser as an approval reply. Any difference
            // in handling has to come from eType inside CNice.ParseResultData.
            return CNice.ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        public bool ConnectionTest(int iPort,Form Parent)
        {
            // Only the port is used. The Parent form is accepted to fit the interface but is never
            // passed on.
            return CNice.ConnectionTest(iPort);
        }
    }
}
