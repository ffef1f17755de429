namespace QUADARIO.MyCall.App.FinTech.Smartcon.model
{
    /// <summary>
    /// Coupon server reply to a voucher coupon use.
    /// </summary>
    public class ResponseAdmitCouponExchange
    {
        public string error_code { get; set; }
        public object data { get; set; }
    }
}
