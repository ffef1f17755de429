namespace QUADARIO.MyCall.App.Utils
{
    /// <summary>
    /// Sales report kinds: a day's closing, a month's, a year's.
    /// </summary>
    public class Report_SalesStatus
    {
        public enum REPORT_TYPE
        {
            eDaily,
            eMonthly,
            eYearly
        }
    }
}
