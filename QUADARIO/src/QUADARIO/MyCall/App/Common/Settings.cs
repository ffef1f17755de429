/*
 * Keeps the program's settings as one shared SettingData object in memory, which is read from and
 * written to a JSON file in the contents folder. load replaces the whole object and then creates
 * any missing sections. After a load, the OrderApp section, its APPS list, OrderServer and Layout
 * are therefore never null. Reads and writes of the store take one shared lock.
 * getOrderAppLinkedWithAdd looks up an order company's entry and, when there is none, appends it
 * and writes the file.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.OrderSheetProcess.Model;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.Common
{
    /// <summary>
    /// The program's JSON settings store (linked order apps, order server, layout), kept in
    /// settings.json in the contents folder beside the databases.
    /// </summary>
    public static class Settings
    {
        public const string SETTINGS_FILE = "settings.json";

        private static readonly object _lock = new object();
        private static SettingData _data = new SettingData();

        public static SettingData Data
        {
            get { return _data; }
        }

        public static string FilePath
        {
            get { return Path.Combine(CommonUtil.GetContentsPath(), SETTINGS_FILE); }
        }

        /// <summary>Reads the store; a missing or unreadable file leaves the defaults.</summary>
        public static void load()
        {
            lock (_lock)
            {
                SettingData data = null;
                try
                {
                    if (File.Exists(FilePath))
                    {
                        // Replace makes Json.NET build fresh collections instead of adding to ones
                        // the constructor may have created, so a list in the file is not merged
                        // with defaults.
                        data = JsonConvert.DeserializeObject<SettingData>(File.ReadAllText(FilePath),
                            new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
                    }
                }
                catch (Exception e)
                {
                    Log.Error("Settings.load", e);
                }
                // A missing file, a parse error and a null result all end here with a new
                // SettingData. The checks after it fill in sections the file lacked.
                _data = data ?? new SettingData();
                if (_data.OrderApp == null) _data.OrderApp = new OrderAppData();
                if (_data.OrderApp.APPS == null) _data.OrderApp.APPS = new System.Collections.Generic.List<OrderAppData.LinkedData>();
                if (_data.OrderServer == null) _data.OrderServer = new OrderServerData();
                if (_data.Layout == null) _data.Layout = new LayoutData();
            }
        }

        /// <summary>Writes the store; with reload the file is read back afterwards.</summary>
        public static bool save(bool reload)
        {
            lock (_lock)
            {
                try
                {
                    File.WriteAllText(FilePath, JsonConvert.SerializeObject(_data, Formatting.Indented));
                }
                catch (Exception e)
                {
                    Log.Error("Settings.save", e);
                    return false;
                }
            }
            // Reloading swaps _data for a newly read object, so entries callers held from before
            // no longer belong to the store.
            if (reload)
            {
                load();
            }
            return true;
        }

        /// <summary>The linked-app entry with the given ID, or null.</summary>
        public static OrderAppData.LinkedData findOrderAppLinked(string id)
        {
            lock (_lock)
            {
                // IDs match case-insensitively and null entries are skipped. Find returns the
                // first match.
                return _data.OrderApp.APPS.Find(o => o != null && string.Compare(o.ID, id, true) == 0);
            }
        }

        /// <summary>The linked-app entry of an order company, added (unused) when it has none yet.</summary>
        public static OrderAppData.LinkedData getOrderAppLinkedWithAdd(OrderCompany company)
        {
            // A company without an ID gets null, and nothing is stored for it.
            if (company == null || string.IsNullOrEmpty(company.order_co_id))
            {
                return null;
            }
            OrderAppData.LinkedData linked = findOrderAppLinked(company.order_co_id);
            if (linked == null)
            {
                linked = new OrderAppData.LinkedData() { ID = company.order_co_id, Name = company.order_co_name };
                lock (_lock)
                {
                    _data.OrderApp.APPS.Add(linked);
                }
                // save runs without reload so that the returned object stays the one held in APPS.
                save(false);
            }
            return linked;
        }
    }
}
