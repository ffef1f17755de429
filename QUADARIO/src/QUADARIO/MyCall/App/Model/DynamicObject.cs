/*
 * A general-purpose holder with three integer slots, three string slots and one string value; it
 * has only auto-properties and no logic.
 */
namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// 다목적Object
    /// </summary>
    public class DynamicObject
    {
        public int INT1 { get; set; }
        public int INT2 { get; set; }
        public int INT3 { get; set; }
        public string STR1 { get; set; }
        public string STR2 { get; set; }
        public string STR3 { get; set; }
        public string VALUE { get; set; }
    }
}
