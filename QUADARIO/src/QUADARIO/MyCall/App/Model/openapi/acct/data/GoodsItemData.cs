namespace QUADARIO.MyCall.App.Model.openapi.acct.data
{
    /// <summary> One goods item of a category (GoodsData.goods_items); the account API's fields are not read. </summary>
    public class GoodsItemData
    {
    }
}
