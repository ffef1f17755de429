/*
 * Minimal per-order dashboard row: order number with its status, type and sub-type, all kept as
 * strings.
 */
namespace QUADARIO.MyCall.App.Model
{
    public class DashboardOrderItemData
    {
        public DashboardOrderItemData() {}

        public string ORDER_NO     { get; set; }
        public string ORDER_STATUS { get; set; }
        public string ORDER_TYPE   { get; set; }
        public string ORDER_TYPE_SUB { get; set; }
    }
}
