/*
 * Goods property indexes; MAX_COUNT 3 equals the count of real entries.
 */
namespace QUADARIO.MyCall.App.GoodsProperty
{
    public enum E_GOODS_PROP
    {
        TAX                 = 0,
        PRICE_QUOTATION     = 1,
        PRINT_ORDER_PAPER   = 2,
        MAX_COUNT           = 3
    }
}
