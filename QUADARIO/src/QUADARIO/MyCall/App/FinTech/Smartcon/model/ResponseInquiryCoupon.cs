namespace QUADARIO.MyCall.App.FinTech.Smartcon.model
{
    /// <summary>
    /// Coupon server inquiry reply.
    /// </summary>
    public class ResponseInquiryCoupon
    {
        public string error_code { get; set; }
        public CouponData data { get; set; }
    }
}
