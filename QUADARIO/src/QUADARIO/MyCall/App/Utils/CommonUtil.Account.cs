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
using QUADARIO.MyCall.App.Model.Naver.Geocoding;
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

        /// <summary>The delivery-agency feature is offered to a logged-in, paid account the server allows it (IS_CAN_USE_DELIVERY_AGENCY).</summary>
        public static bool isDeliveryAgencyCanUse()
        {
            return isPaidVersion() && Program.gMyInfo.IS_CAN_USE_DELIVERY_AGENCY;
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
        /// Reads an account reply (/envelop/return/Values/value/&lt;FIELD&gt;…) into a MyInfo: each
        /// element named like a MyInfo property sets it. Null when the reply has no Values.
        /// </summary>
        public static MyInfo ParseMyInf(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            XmlNode values = doc.SelectSingleNode("/envelop/return/Values/value");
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
                else if (prop.PropertyType == typeof(bool))
                {
                    prop.SetValue(info, string.Compare(text, "Y", true) == 0 || string.Compare(text, "true", true) == 0 || text == "1", null);
                }
                else if (prop.PropertyType == typeof(DateTime))
                {
                    DateTime dt;
                    if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) prop.SetValue(info, dt, null);
                }
                else if (prop.PropertyType.IsGenericType && prop.PropertyType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IList<>) && text.StartsWith("["))
                {
                    // The shop's delivery-agency and app-order company lists come as JSON arrays.
                    prop.SetValue(info, Newtonsoft.Json.JsonConvert.DeserializeObject(text, prop.PropertyType), null);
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

        /// <summary>
        /// Geocodes an address through the map server's geocoding relay (GET map/map-geocode/v2/geocode?query=…,
        /// answered in the Naver geocoding format). 0 found; -1 no address, -2 the request
        /// failed, -3 nothing found, -4 the answer could not be read.
        /// </summary>
        public static int getNaverGeocode(string address, out GeocodeAddress geocodeAddress)
        {
            geocodeAddress = null;
            if (string.IsNullOrEmpty(address) || string.IsNullOrEmpty(address.Trim()))
            {
                return -1;
            }
            QUADARIO.MyCall.App.Model.openapi.RestApiResult<GeocodeResponse> response = ApiUtils.callApiGet<GeocodeResponse>(
                new Uri(new Uri(ProvisionManager.Provision.map), "map-geocode/v2/geocode?query=" + Uri.EscapeDataString(address.Trim())), null, 10);
            if (!ApiUtils.isSuccess(response))
            {
                Log.Error("getNaverGeocode : " + ApiUtils.getResultMessage(response));
                return -2;
            }
            if (response.response == null || string.Compare(response.response.status, "OK", true) != 0
                || response.response.addresses == null || response.response.addresses.Count == 0)
            {
                return -3;
            }
            geocodeAddress = GeocodingUtils.convertToAddress(address, response.response);
            return geocodeAddress == null ? -4 : 0;
        }

        /// <summary>
        /// Finds the coordinates of an order's address and stores them on the order and in the
        /// database (its latitude/longitude and the geocode record). With forceUpdate false, a
        /// geocode already stored for the order is used. address gets the geocoded address
        /// (road name, else lot number). 0 done; -11 the order has no address; else the
        /// getNaverGeocode code; -12 the database update failed.
        /// </summary>
        public static int updateOrderGeocode(Order order, DaoBaseCRM dao, bool forceUpdate, out GeocodeAddress geocodeAddress, out string address)
        {
            geocodeAddress = null;
            address = null;
            if (!forceUpdate)
            {
                geocodeAddress = dao.SelectOrderGeocodeAddress(order.ORDER_NO);
            }
            if (geocodeAddress == null)
            {
                string orderAddress = GeocodingUtils.getValidOrderAddress(order);
                if (string.IsNullOrEmpty(orderAddress))
                {
                    return -11;
                }
                int ret = getNaverGeocode(orderAddress, out geocodeAddress);
                if (ret < 0)
                {
                    return ret;
                }
            }
            address = string.IsNullOrEmpty(geocodeAddress.roadNameAddress) ? geocodeAddress.landLotBasedAddress : geocodeAddress.roadNameAddress;
            order.LATITUDE = geocodeAddress.latitude;
            order.LONGITUDE = geocodeAddress.longitude;
            if (dao.UpdateOrderLatitudeLongitude(order.ORDER_NO, order.LATITUDE, order.LONGITUDE) < 0
                || dao.SaveOrderGeocode(order.ORDER_NO, geocodeAddress) < 0)
            {
                return -12;
            }
            return 0;
        }
    }
}
