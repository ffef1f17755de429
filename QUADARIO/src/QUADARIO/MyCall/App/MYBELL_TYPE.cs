/*
 * Product type codes: 0 for none, then SMART and SMART_PRO.
 */
namespace QUADARIO.MyCall.App
{
    public enum MYBELL_TYPE
    {
        NONE        = 0,
        SMART       = 1,
        SMART_PRO   = 2
    }
}
