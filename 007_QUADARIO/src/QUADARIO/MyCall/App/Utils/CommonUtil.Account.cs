using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;
using System.Xml;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Provision;

namespace QUADARIO.MyCall.App.Utils
{
    /// <summary>
    /// The CommonUtil members that read the logged-in account (Program.gMyInfo) and the
    /// program's globals: the paid check, POS and delivery-agency availability, the updater,
    /// automatic point expiry, the account reply parser and the log upload.
    /// </summary>
    public static partial class CommonUtil
    {
        /// <summary>
        /// True only when an account is logged in and the account data says it has paid
        /// (HasPaid "Y"). No account, or any other value, is the free version.
        /// </summary>
        public static bool isPaidVersion()
        {
            return Program.gMyInfo != null && string.Compare(Program.gMyInfo.HasPaid, "Y", true) == 0;
        }

        /// <summary>True when the program was started for POS interworking (--pos) and the POS manager is set up.</summary>
        public static bool isPosEnabled()
        {
            return !string.IsNullOrEmpty(Program.gPosInterworking)
                && Program.gPosManager != null
                && Program.gPosManager.POSInterworking != null;
        }

        /// <summary>The delivery-agency feature is offered to a logged-in, paid account.</summary>
        public static bool isDeliveryAgencyCanUse()
        {
            return isPaidVersion();
        }

        /// <summary>The delivery agency is usable and switched on, with an agency account linked.</summary>
        public static bool isDeliveryAgencyEnable()
        {
            return isDeliveryAgencyCanUse()
                && Properties.Settings.Default.DELIVERY_AGENCY_USE
                && !string.IsNullOrEmpty(Properties.Settings.Default.DELIVERY_AGENCY_ID);
        }

        /// <summary>Starts the updater (Program.updater) for the product and its patch URL; throws when it is not installed.</summary>
        public static void runUpdater(string product, string patch)
        {
            if (!File.Exists(Program.updater))
            {
                throw new FileNotFoundException("updater not found", Program.updater);
            }
            ProcessStartInfo psi = new ProcessStartInfo(Program.updater, string.Format("\"{0}\" \"{1}\"", product, patch));
            psi.WorkingDirectory = Path.GetDirectoryName(Program.updater);
            Process.Start(psi);
        }

        /// <summary>
        /// Once a day, with the reward system on, expires the reward points whose validity
        /// has ended. True when the expiry ran.
        /// </summary>
        public static bool AutoPointExpire()
        {
            if (Program.gMyInfo == null || !Properties.Settings.Default.RD_USE_REWARD_SYSTEM)
            {
                return false;
            }
            if (Program.gMyInfo.AUTO_POINT_EXPIRE_DT.Date >= DateTime.Today)
            {
                return false;
            }
            MypointMgr pointMgr = new MypointMgr(new DaoBaseCRM());
            return pointMgr.ExpireMyPoint(string.Empty, DateTime.Today.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// Reads an account reply (/envelop/return/Values/&lt;FIELD&gt;…) into a MyInfo: each
        /// element named like a MyInfo property sets it. Null when the reply has no Values.
        /// </summary>
        public static MyInfo ParseMyInf(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            XmlNode values = doc.SelectSingleNode("/envelop/return/Values");
            if (values == null)
            {
                return null;
            }
            MyInfo info = new MyInfo();
            foreach (XmlNode node in values.ChildNodes)
            {
                if (node.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                PropertyInfo prop = typeof(MyInfo).GetProperty(node.Name);
                if (prop == null || !prop.CanWrite)
                {
                    continue;
                }
                string text = node.InnerText.Trim();
                if (prop.PropertyType == typeof(string))
                {
                    prop.SetValue(info, text, null);
                }
                else if (prop.PropertyType == typeof(int))
                {
                    int n;
                    if (int.TryParse(text, out n)) prop.SetValue(info, n, null);
                }
                else if (prop.PropertyType == typeof(DateTime))
                {
                    DateTime dt;
                    if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) prop.SetValue(info, dt, null);
                }
            }
            return info;
        }

        /// <summary>The option lines of an order line (SUB_MENU_NOTE, one per line); null when it has none.</summary>
        public static string[] getSubMenus(OrderDetail orderDetail)
        {
            if (orderDetail == null || string.IsNullOrEmpty(orderDetail.SUB_MENU_NOTE))
            {
                return null;
            }
            return orderDetail.SUB_MENU_NOTE.Trim().Replace("\r\n", "\n").Replace("\r", "\n").Split('\n');
        }

        /// <summary>
        /// Sends a log record (key/value pairs, with the account ID and program version added)
        /// to the stat server; returns its reply, empty on failure.
        /// </summary>
        public static string SendLog(Hashtable data)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("ID={0}&VERSION={1}", HttpUtility.UrlEncode(Program.gMyInfo == null ? "" : Program.gMyInfo.UID), HttpUtility.UrlEncode(Program.gVersionApp));
            foreach (DictionaryEntry entry in data)
            {
                sb.AppendFormat("&{0}={1}", HttpUtility.UrlEncode(Convert.ToString(entry.Key)), HttpUtility.UrlEncode(Convert.ToString(entry.Value)));
            }
            string url = new Uri(new Uri(ProvisionManager.Provision.stat), "/mybell/log").AbsoluteUri;
            return SendData_POST(url, sb.ToString());
        }
    }
}
