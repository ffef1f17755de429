using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Driver of a terminal model the program holds no link protocol for: every request ends in
    /// ERROR_DEVICE_TYPE without touching the port and the connection test reports the model as not
    /// connectable; choose a supported device of the vendor instead. T names the model (ModelName).
    /// </summary>
    abstract class CUnsupportedTerminal<T> where T : CUnsupportedTerminal<T>, new()
    {
        /// <summary>The model as the messages name it.</summary>
        protected abstract string ModelName { get; }

        static readonly string s_strModelName = new T().ModelName;

        protected static ECOMMON_PAYMENT_RETURN NotSupported(ref string strOutMsg)
        {
            strOutMsg = CPaymentMgr.GetErrorMsg(ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE) + " (" + s_strModelName + ")";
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

        public static ECOMMON_PAYMENT_RETURN ParseResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
        }

        public static bool ConnectionTest(int iPort)
        {
            MsgBox.Inform("[연결 테스트 실패]\n" + s_strModelName + " 단말기는 연결할 수 없습니다. 결제 기기 설정에서 다른 기기를 선택해 주세요.");
            return false;
        }
    }
}
