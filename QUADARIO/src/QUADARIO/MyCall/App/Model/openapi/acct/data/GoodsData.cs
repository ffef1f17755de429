/*
 * Holds one goods category: its set and category ids, name, description and image, display order,
 * the items in it, and creation and update dates as strings.
 */
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.Model.openapi.acct.data
{
    public class GoodsData
    {
        public int display_order { get; set; }
        public string goods_set_id { get; set; }
        public string goods_category_description { get; set; }
        public string goods_category_id { get; set; }
        public string goods_category_image { get; set; }
        public string goods_category_name { get; set; }
        public List<GoodsItemData> goods_items { get; set; }
        public string create_date { get; set; }
        public string update_date { get; set; }
    }
}
