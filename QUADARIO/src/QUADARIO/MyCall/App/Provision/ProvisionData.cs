/*
 * Holds the service endpoint addresses a client gets from a provisioning JSON document, or a
 * built-in default set. Either path ends in initBackwardCompatibility, which builds the older
 * upper-case URL properties from the acct and download base addresses. Any Newtonsoft
 * deserialization failure or URI parsing failure is logged, not thrown.
 */
using Newtonsoft.Json;

namespace QUADARIO.MyCall.App.Provision
{
    public class ProvisionData
    {
        /// <summary>
        /// Newtonsoft only sets a non-public setter when the property carries JsonProperty, so each
        /// marked field can be filled from JSON.
        /// </summary>
        [JsonProperty]
        public string acct { get; private set; }

        [JsonProperty]
        public string backup { get; private set; }

        [JsonProperty]
        public string board { get; private set; }

        [JsonProperty]
        public string create_date { get; private set; }

        [JsonProperty]
        public string dar { get; private set; }

        [JsonProperty]
        public string download { get; private set; }

        [JsonProperty]
        public string juso { get; private set; }

        [JsonProperty]
        public string map { get; private set; }

        [JsonProperty]
        public string msg { get; private set; }

        [JsonProperty]
        public string osp { get; private set; }

        [JsonProperty]
        public string patch { get; private set; }

        [JsonProperty]
        public string product { get; private set; }

        [JsonProperty]
        public string remote { get; private set; }

        [JsonProperty]
        public string socket { get; private set; }

        [JsonProperty]
        public string stat { get; private set; }

        [JsonProperty]
        public string support { get; private set; }

        //
        // For backward compatibility.
        //

        public string MYCALL_API_URL { get; private set; }
        public string CKEDITOR_URL { get; private set; }
        public string CKEDITORVIEWER_URL { get; private set; }
        public string MYCALL_API_GRPURL { get; private set; }
        public string MYCALL_DELIVERYMAN_API { get; private set; }
        public string DORO_CODE_DB_VERSION_URL { get; private set; }
        public string DORO_CODE_DB_DOWN_LOAD_URL { get; private set; }

        public static ProvisionData getDefault()
        {
            var data = new ProvisionData()
            {
                acct = "http://api.vendor.example/",
                backup = "http://backup.hosting.example",
                board = "",
                create_date = "",
                dar = "",
                download = "http://download.vendor.example",
                juso = "http://address.service.example",
                map = "http://map.vendor.example",
                msg = "",
                osp = "http://osp.service.example/",
                patch = "http://vendor.example/update/?",
                product = null,
                remote = "http://remote.vendor.example/remote/",
                socket = "socket.vendor.example",
                stat = "http://stat.vendor.example/api/v1",
                support = "http://www.vendor.example/support/"
            };

            data.initBackwardCompatibility();
            return data;
        }

        /// <summary>
        /// Returns null when the text fails to parse, or when it parses to null (for example the
        /// literal "null"). Only a non-null result gets the derived URLs.
        /// </summary>
        public static ProvisionData deserializeJson(string json)
        {
            try
            {
                // The whole raw payload is written at info level before parsing.
                Log.Info(json);
                var data = JsonConvert.DeserializeObject<ProvisionData>(json);

                if (data != null)
                {
                    data.initBackwardCompatibility();
                    return data;
                }
            }
            catch (System.Exception e)
            {
                Log.Error("Provision", e);
            }

            return null;
        }

        public void initBackwardCompatibility()
        {
            try
            {
                var uri_acct = new System.Uri(acct);
                var uri_download = new System.Uri(download);

                MYCALL_API_URL = new System.Uri(uri_acct, "/mybell/light/").AbsoluteUri;
                CKEDITOR_URL = new System.Uri(uri_acct, "/mybellapp/ckeditor/ckeditor.html").AbsoluteUri;
                CKEDITORVIEWER_URL = new System.Uri(uri_acct, "/mybellapp/ckeditor/ckeditor_viewer.html").AbsoluteUri;
                MYCALL_API_GRPURL = new System.Uri(uri_acct, "/mybell/groupscm/").AbsoluteUri;
                MYCALL_DELIVERYMAN_API = new System.Uri(uri_acct, "/deliveryman/mybell/").AbsoluteUri;
                DORO_CODE_DB_VERSION_URL = new System.Uri(uri_acct, "/mybell/light/BuildingDBVer").AbsoluteUri;
                // This is the only derived address built on download rather than acct.
                DORO_CODE_DB_DOWN_LOAD_URL = new System.Uri(uri_download, "/mybell/building/").AbsoluteUri;
            }
            catch (System.Exception e)
            {
                Log.Error("Provision", e);
            }
        }
    }
}
