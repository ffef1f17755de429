/*
 * Holds one item of a shop's table layout: sequence, item type and subtype, floor and table
 * numbers, name, width and height.
 */
namespace QUADARIO.MyCall.App.Model
{
    public class ShopTableInfo
    {
        public int seq { get; set; }
        public string item_type { get; set; }
        public int floor_num { get; set; }
        public int table_num { get; set; }
        public string item_name { get; set; }
        public int item_width { get; set; }
        public int item_height { get; set; }
        public string item_subtype {get; set;}
    }
}
