using System.Collections.Generic;

namespace DeliveryAgency.Model
{
    /// <summary>
    /// One menu line sent with a delivery call.
    /// </summary>
    public class DataMenu
    {
        public string name { get; set; }
        public int count { get; set; }
        public int price { get; set; }
        public int amount { get; set; }
        public string type { get; set; }
        public string memo { get; set; }
        public List<DataSubMenu> subMenu { get; set; }
    }

    /// <summary>
    /// Option line of a DataMenu.
    /// </summary>
    public class DataSubMenu
    {
    }
}
