/*
 * Dashboard counters. Each DashboardOrderCountData holds all, in-process and completed counts.
 * DashboardOrderCount keeps one such set for the total and one per order channel: delivery, table,
 * to-go and kiosk.
 */
namespace QUADARIO.MyCall.App.Model
{
    public class DashboardOrderCountData
    {
        public DashboardOrderCountData() {}

        public int All { get; set; }
        public int InProcess { get; set; }
        public int Completed { get; set; }
    }

    public class DashboardOrderCount
    {
        public DashboardOrderCount() {}

        /// <summary>
        /// These sets stay null until assigned; the constructor creates none of them.
        /// </summary>
        public DashboardOrderCountData All { get; set; }
        public DashboardOrderCountData Delivery { get; set; }
        public DashboardOrderCountData Table { get; set; }
        public DashboardOrderCountData Togo { get; set; }
        public DashboardOrderCountData Kiosk { get; set; }
    }
}
