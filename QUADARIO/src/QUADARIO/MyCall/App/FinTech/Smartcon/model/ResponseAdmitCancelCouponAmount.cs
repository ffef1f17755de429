namespace QUADARIO.MyCall.App.FinTech.Smartcon.model
{
    /// <summary>
    /// Coupon server reply to a amount coupon use cancel.
    /// </summary>
    public class ResponseAdmitCancelCouponAmount
    {
        public string error_code { get; set; }
        public object data { get; set; }
    }
}
