/*
 * Three next steps after a delivery man is picked, numbered 0 to 2.
 */
namespace QUADARIO.MyCall.App
{
    public enum eAFTER_DELIVERYMANPICK
    {
        DELIVERY_PROC = 0,
        DELIVERY_SERVICE = 1,
        RECOVERY_PLATE = 2
    }
}
