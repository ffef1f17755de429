/*
 * Provides the SMT-T263's IC-card approval and cancel entry points on top of CUnsupportedTerminal.
 * Both calls, like the credit-card and cash ones it inherits, return ERROR_DEVICE_TYPE, with the
 * model name appended to the message.
 */
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Driver of the SMT-T263 terminal, a model the program holds no link protocol for (see CUnsupportedTerminal).
    /// </summary>
    class CSMARTRO_SMT_T263 : CUnsupportedTerminal<CSMARTRO_SMT_T263>
    {
        /// <summary>
        /// Read once, through a new instance, by the base class to build s_strModelName for its
        /// error message and connection-test notice.
        /// </summary>
        protected override string ModelName { get { return "SMT-T263"; } }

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
    }
}
