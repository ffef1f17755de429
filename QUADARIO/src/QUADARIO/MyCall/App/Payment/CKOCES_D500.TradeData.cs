namespace QUADARIO.MyCall.App.Payment
{
    partial class CKOCES_D500
    {
        /// <summary>
        /// Reads the reply to the request SendTotalCmd sent, as CKOCES does, through this DLL's TradeCmd.
        /// </summary>
        public static unsafe ECOMMON_PAYMENT_RETURN TradeData(ref string strOutMsg)
        {
            return CKOCES.TradeData(TradeCmd, ref strOutMsg);
        }
    }
}
