using System;
using System.Linq;

namespace QUADARIO.MyCall.App.Utils
{
    /// <summary>
    /// Windows 7 update KB3033929 (SHA-2 code signing), which the virtual port drivers' signatures need.
    /// </summary>
    public static class CheckKB3033929
    {
        /// <summary>
        /// True when the update's package is registered (Component Based Servicing), or on another
        /// system than Windows 7.
        /// </summary>
        public static bool isInstalledSHA2()
        {
            Version v = Environment.OSVersion.Version;
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || v.Major != 6 || v.Minor != 1)
            {
                return true;
            }
            try
            {
                using (Microsoft.Win32.RegistryKey packages = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Component Based Servicing\Packages"))
                {
                    return packages != null && packages.GetSubKeyNames().Any(name => name.IndexOf("KB3033929", StringComparison.OrdinalIgnoreCase) >= 0);
                }
            }
            catch (Exception ex)
            {
                Log.Error("isInstalledSHA2", ex);
                return false;
            }
        }
    }
}
