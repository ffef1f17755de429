namespace QUADARIO.MyCall.App.FinTech.Smartcon.model
{
    /// <summary>
    /// Coupon part of the coupon server's inquiry reply; auth_no_type tells a voucher coupon from
    /// an amount coupon (see SmartconCommon).
    /// </summary>
    public class CouponData
    {
        public string auth_no_type { get; set; }
    }
}
