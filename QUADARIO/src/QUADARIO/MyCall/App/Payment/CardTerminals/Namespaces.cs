// The namespace PaymentMgr.cs imports; its types join as the terminal drivers compile.
namespace QUADARIO.MyCall.App.Payment.CardTerminals
{
}
