/*
 * Contract for receiving a FinTech payment, with a close flag.
 */
namespace QUADARIO.MyCall.App.FinTech.Forms
{
    public interface IFinTechPayment
    {
        void Use(FinTechPayment finTechPayment, bool close);
    }
}
