using System;
using System.IO;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.Provision
{
    /// <summary>
    /// Loads the provisioning data (the host URLs of the servers) once at start. The data ships
    /// with the program as provision.json beside the executable; without a usable file the
    /// built-in defaults apply, so Provision is never null.
    /// </summary>
    public static class ProvisionManager
    {
        public const string PROVISION_FILE = "provision.json";

        /// <summary>0: loaded from the file, 1: file missing (defaults), -1: file unreadable (defaults).</summary>
        public const int RESULT_OK = 0;
        public const int RESULT_NO_FILE = 1;
        public const int RESULT_ERROR = -1;

        private static ProvisionData _provision = null;

        public static ProvisionData Provision
        {
            get
            {
                if (_provision == null)
                {
                    _provision = ProvisionData.getDefault();
                }
                return _provision;
            }
        }

        public static int provisioning()
        {
            return provisioning(Path.Combine(Application.StartupPath, PROVISION_FILE));
        }

        public static int provisioning(string path)
        {
            if (!File.Exists(path))
            {
                _provision = ProvisionData.getDefault();
                return RESULT_NO_FILE;
            }

            ProvisionData data = null;
            try
            {
                data = ProvisionData.deserializeJson(File.ReadAllText(path));
            }
            catch (Exception e)
            {
                Log.Error("Provision", e);
            }

            if (data == null)
            {
                _provision = ProvisionData.getDefault();
                return RESULT_ERROR;
            }
            _provision = data;
            return RESULT_OK;
        }
    }
}
