namespace QUADARIO.MyCall.App.FinTech.Smartcon.model
{
    /// <summary>
    /// Coupon server reply to a amount coupon use.
    /// </summary>
    public class ResponseAdmitCouponAmount
    {
        public string error_code { get; set; }
        public object data { get; set; }
    }
}
