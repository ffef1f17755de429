/*
 * Holds one store account linked to an order-source company: store credentials and name, order
 * type, a raw SETTINGS string with a parsed settings object, and a USE_YN flag. ToString shows the
 * store name.
 */
using System;
using System.Collections.Generic;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.Model
{
    public class AppOrderCompanyUserSetting
    {
        public AppOrderCompanyUserSetting() { }

        public bool? disabled { get; set; }

        /// <summary>
        /// Returns false when disabled is null, so only an explicit true disables the account.
        /// </summary>
        public bool isDisabled() { return disabled.GetValueOrDefault(); }
    }

    public class AppOrderCompanyUser
    {
        public AppOrderCompanyUser() { }

        public int SEQ { get; set; }
        public string UID { get; set; }
        public string ID { get; set; }
        public string STORE_ID { get; set; }
        public string STORE_PASSWORD { get; set; }
        public string STORE_NAME { get; set; }
        public string ORDER_TYPE { get; set; }
        public string SETTINGS { get; set; }
        public string USE_YN { get; set; }

        public AppOrderCompanyUserSetting settings { get; set; }

        /// <summary>
        /// Returns STORE_NAME directly, so a list shows the store name, and a null name gives null
        /// rather than the empty string.
        /// </summary>
        public override string ToString()
        {
            try { return STORE_NAME; }
            catch (Exception) { }
            return string.Empty;
        }
    }
}
