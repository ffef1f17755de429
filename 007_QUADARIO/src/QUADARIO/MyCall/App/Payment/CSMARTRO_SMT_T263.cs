using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Driver of the SMT-T263 terminal. The program holds no link protocol for this model, so every
    /// request ends in ERROR_DEVICE_TYPE without touching the port and the connection test reports
    /// the model as not connectable; choose a supported device of the vendor instead.
    /// </summary>
    class CSMARTRO_SMT_T263
    {
        static ECOMMON_PAYMENT_RETURN NotSupported(ref string strOutMsg)
        {
            strOutMsg = CPaymentMgr.GetErrorMsg(ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE) + " (SMT-T263)";
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }

        public static ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return NotSupported(ref strOutMsg);
        }

        public static ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer,
            string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            return NotSupported(ref strOutMsg);
        }

        public static ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return NotSupported(ref strOutMsg);
        }

        public static ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display,
            bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            return NotSupported(ref strOutMsg);
        }

        public static ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return NotSupported(ref strOutMsg);
        }

        public static ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer,
            string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            return NotSupported(ref strOutMsg);
        }

        public static ECOMMON_PAYMENT_RETURN ParseResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }

        public static bool ConnectionTest(int iPort)
        {
            MsgBox.Inform("[연결 테스트 실패]\nSMT-T263 단말기는 연결할 수 없습니다. 결제 기기 설정에서 다른 기기를 선택해 주세요.");
            return false;
        }
    }
}
