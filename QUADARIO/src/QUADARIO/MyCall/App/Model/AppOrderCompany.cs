/*
 * Describes an order-source company as plain data: display fields, API endpoints, a raw SETTINGS
 * string beside a parsed settings object, and an attached mapper. The only logic is the disabled
 * check.
 */
using QUADARIO.MyCall.App.Utils;
namespace QUADARIO.MyCall.App.Model
{
    public class AppOrderCompanySetting
    {
        public AppOrderCompanySetting() { }

        public bool? disabled { get; set; }

        /// <summary>
        /// A null disabled flag counts as false, so the company is treated as enabled unless the
        /// flag is explicitly true.
        /// </summary>
        public bool isDisabled() { return disabled.GetValueOrDefault(); }
    }

    public class AppOrderCompany
    {
        public AppOrderCompany() { }

        public string ID { get; set; }
        public string ORDER_FROM { get; set; }
        public string COMPANY { get; set; }
        public string BRAND { get; set; }
        public string NAME { get; set; }
        public string CODE { get; set; }
        public string LOGO { get; set; }
        public string API_URL { get; set; }
        public string API_URL_MYBELL { get; set; }
        public string MODE { get; set; }
        /// <summary>
        /// SETTINGS and settings are separate properties; nothing here keeps them in step, so
        /// whoever fills one must fill the other.
        /// </summary>
        public string SETTINGS { get; set; }
        public string INSTANCE { get; set; }
        public AppOrderCompanySetting settings { get; set; }
        public IAppOrderAPIMapper AppOrderAPIMapper { get; set; }
    }
}
