using System;
using System.Text;

namespace QUADARIO.MyCall.App.Payment
{
    partial class CKOCES_D500
    {
        /// <summary>
        /// Size of the buffer TradeCmd writes the terminal's reply into (NUL-terminated).
        /// </summary>
        const int TRADE_DATA_BUFFER_SIZE = 4096;

        /// <summary>
        /// Reads the reply to the request SendTotalCmd sent: strOutMsg gets the reply text.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN TradeData(ref string strOutMsg)
        {
            byte[] byRes = new byte[TRADE_DATA_BUFFER_SIZE];
            int iRet;

            unsafe
            {
                fixed (byte* pRes = byRes)
                {
                    iRet = TradeCmd(pRes);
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
