using System;
using System.Text;

namespace QUADARIO.MyCall.App.Payment
{
    partial class CKOCES
    {
        /// <summary>
        /// Size of the buffer TradeCmd writes the terminal's reply into (NUL-terminated).
        /// </summary>
        const int TRADE_DATA_BUFFER_SIZE = 4096;

        /// <summary>
        /// TradeCmd of a KOCES terminal DLL (Term.dll here, Term_D500.dll for CKOCES_D500).
        /// </summary>
        internal unsafe delegate int TradeCmdFunc(byte* pReq);

        /// <summary>
        /// Reads the reply to the request SendTotalCmd sent: strOutMsg gets the reply text.
        /// </summary>
        public static unsafe ECOMMON_PAYMENT_RETURN TradeData(ref string strOutMsg)
        {
            return TradeData(TradeCmd, ref strOutMsg);
        }

        /// <summary>
        /// Reads the reply through fnTradeCmd into strOutMsg.
        /// </summary>
        internal static ECOMMON_PAYMENT_RETURN TradeData(TradeCmdFunc fnTradeCmd, ref string strOutMsg)
        {
            byte[] byRes = new byte[TRADE_DATA_BUFFER_SIZE];
            int iRet;

            unsafe
            {
                fixed (byte* pRes = byRes)
                {
                    iRet = fnTradeCmd(pRes);
                }
            }

            if (iRet < 0)
            {
                return ECOMMON_PAYMENT_RETURN.TERMINAL_READ_ERROR;
            }

            int iLen = Array.IndexOf(byRes, (byte)0);

            if (iLen < 0)
            {
                iLen = byRes.Length;
            }

            if (iLen == 0)
            {
                return ECOMMON_PAYMENT_RETURN.RECEIVED_EMPTY_DATA;
            }

            strOutMsg = Encoding.Default.GetString(byRes, 0, iLen);

            return ECOMMON_PAYMENT_RETURN.SUCCESS;
        }
    }
}
