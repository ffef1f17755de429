/*
 * Cash cancel reason codes from 1 to 3: deal, error and other.
 */
namespace QUADARIO.MyCall.App.Payment
{
    public enum ECANCEL_REASON_CODE_CASH
    {
        DEAL = 1,
        ERROR = 2,
        ETC = 3
    }
}
