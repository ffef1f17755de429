/*
 * Five ways owner stats group sales: date, goods, hour, order source and region.
 */
namespace QUADARIO.MyCall.App.OwnerStats
{
    public enum EOwnerStatsDataType
    {
        SALES_DATE      = 0,
        SALES_GOODS     = 1,
        SALES_HOUR      = 2,
        SALES_ORDER_FROM= 3,
        SALES_REGION    = 4
    }
}
