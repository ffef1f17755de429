namespace QUADARIO.MyCall.App.FinTech.Smartcon.model
{
    /// <summary>
    /// Coupon server login reply; error_code 0 with a data part is a success.
    /// </summary>
    public class ResponseLogin
    {
        public int error_code { get; set; }
        public object data { get; set; }
    }
}
