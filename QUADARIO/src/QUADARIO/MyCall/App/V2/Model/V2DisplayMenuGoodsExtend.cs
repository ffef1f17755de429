/*
 * Extends V2DisplayMenuGoods with a goods name and an optional, nullable price.
 */
namespace QUADARIO.MyCall.App.V2.Model
{
    public class V2DisplayMenuGoodsExtend : V2DisplayMenuGoods
    {
        public string GOODS_NAME { get; set; }
        public int? GOODS_PRICE { get; set; }
    }
}
