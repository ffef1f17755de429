namespace QUADARIO.MyCall.App.FinTech.Forms
{
    /// <summary>
    /// A fintech (coupon) payment handed to IFinTechPayment.Use.
    /// </summary>
    public class FinTechPayment
    {
    }
}
