using System;
using Microsoft.Win32;

namespace QUADARIO.MyCall.App.Utils
{
    /// <summary>
    /// Whether the main window comes to the front for a new app order or a delivery-agency notice:
    /// the program's options in HKCU\Software\GARRILIO\mybell (PopUpOrderApp, PopUpDeliveryAgency:
    /// 1 on, 0 off), on when not set.
    /// </summary>
    public static class SettingPopUp
    {
        private const string OPTION_KEY = @"Software\GARRILIO\mybell";

        public static bool isEnabledPopUpOrderApp()
        {
            return isEnabled("PopUpOrderApp");
        }

        public static bool isEnabledPopUpDeliveryAgency()
        {
            return isEnabled("PopUpDeliveryAgency");
        }

        private static bool isEnabled(string name)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(OPTION_KEY))
                {
                    object value = key == null ? null : key.GetValue(name);
                    return value == null || CommonUtil.isUse(value.ToString(), true);
                }
            }
            catch (Exception ex)
            {
                Log.Error("SettingPopUp", ex);
                return true;
            }
        }
    }
}
