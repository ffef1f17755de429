/*
 * Same shape as ShopTableInfo: one layout item with sequence, type, subtype, floor, table number,
 * name, width and height.
 */
namespace QUADARIO.MyCall.App.Model
{
    public class ShopTableV4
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
