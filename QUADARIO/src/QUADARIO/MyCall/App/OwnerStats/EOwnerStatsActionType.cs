/*
 * Three owner stats actions: today's figures, sales close, or modify/re-close.
 */
namespace QUADARIO.MyCall.App.OwnerStats
{
    public enum EOwnerStatsActionType
    {
        TODAY                   = 0,
        SALES_CLOSE             = 1,
        MODIFY_OR_RESALESCLOSE  = 2
    }
}
