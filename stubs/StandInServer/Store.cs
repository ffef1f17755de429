// Stand-in for the maker's servers: the data they keep (accounts, cloud backups, notes, delivery-agency
// calls, app-order actions, owner stats, POS sales, the address table). One JSON file plus a folder of
// backup files, owned by the stand-in (default folder: ./standin-data beside the working directory).
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandInServer
{
    public class Account
    {
        public string UID;
        public string PasswordHash;
        public string Salt;
        // MyInfo fields as the account host answers them (COMP_NAME, E_MAIL, PHONE1, ...).
        public Dictionary<string, string> Info = new Dictionary<string, string>();
        // Paid/billing state. Only a test's own call (Store.SetPaid) changes it.
        public bool Paid;
        public int Deposit;
        public int ExtraCharge;
    }

    public class BackupRecord
    {
        public string Ticket;
        public long FileSize;
        public long OriginFileSize;
        public string SuccessTime;
        public string CerNo;
        public DateTime CerCreated;
        public bool CerChecked;
    }

    public class Note
    {
        public int SEQ;
        public string UID;        // "*" = every shop
        public string TYPE;
        public string TITLE;
        public string NOTE;
        public string WRITER;
        public int PRIORITY;
        public DateTime CREATE_DT;
        public int READ_CNT;
        public int BBS_ID;        // 0 = a notice to UID, else the group board it is written on
    }

    public class AddressRow
    {
        public string road;
        public string jibun;
        public string zip;
        public string sido;
        public string sigugun;
        public string dong;
        public string roadName;
        public string buildingNumber;
        public string landNumber;
        public string buildingName;
        public double x;
        public double y;
    }

    public class RateRow
    {
        public int distance;
        public int charge;
    }

    public class StoreData
    {
        public int Seq;
        public Dictionary<string, Account> Accounts = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, BackupRecord> Backups = new Dictionary<string, BackupRecord>(StringComparer.OrdinalIgnoreCase);
        public List<Note> Notes = new List<Note>();
        public List<BoardRecord> Boards = new List<BoardRecord>();
        public Dictionary<string, JObject> Calls = new Dictionary<string, JObject>();
        public Dictionary<string, string> AgencyMappings = new Dictionary<string, string>();
        public List<JObject> AppOrderActions = new List<JObject>();
        public Dictionary<string, bool> AppOrderStoreOpen = new Dictionary<string, bool>();
        public List<JObject> Stats = new List<JObject>();
        public Dictionary<string, string> StatTokens = new Dictionary<string, string>();
        public List<JObject> Sales = new List<JObject>();
        public List<JObject> OrderSheets = new List<JObject>();
        public List<JObject> OrderCompanies = new List<JObject>();
        public List<JObject> KioskOrders = new List<JObject>();
        public List<AddressRow> Addresses;
        public List<RateRow> RateTable;
    }

    public class Store
    {
        private readonly object _lock = new object();
        public readonly string Folder;
        private readonly string _file;
        public StoreData Data;

        public Store(string folder)
        {
            Folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(Folder);
            Directory.CreateDirectory(BackupFolder);
            Directory.CreateDirectory(FilesFolder);
            _file = Path.Combine(Folder, "standin.json");
            Data = File.Exists(_file) ? JsonConvert.DeserializeObject<StoreData>(File.ReadAllText(_file)) : new StoreData();
            if (Data.Addresses == null) Data.Addresses = DefaultAddresses();
            if (Data.RateTable == null) Data.RateTable = DefaultRateTable();
            Save();
        }

        public string BackupFolder { get { return Path.Combine(Folder, "backups"); } }

        // Files served as they are: patch/version files (update/), delivery-app analyser versions and
        // DLLs (mybell/DeliveryAppOrderAnalysis/), address DB (mybell/building/), map pages.
        public string FilesFolder { get { return Path.Combine(Folder, "files"); } }

        public object Lock { get { return _lock; } }

        public void Save()
        {
            lock (_lock)
            {
                string tmp = _file + ".tmp";
                File.WriteAllText(tmp, JsonConvert.SerializeObject(Data, Formatting.Indented));
                if (File.Exists(_file)) File.Delete(_file);
                File.Move(tmp, _file);
            }
        }

        public int NextSeq()
        {
            lock (_lock) { return ++Data.Seq; }
        }

        public Account AddAccount(string uid, string password, string compName)
        {
            lock (_lock)
            {
                var account = new Account { UID = uid, Salt = Guid.NewGuid().ToString("N") };
                account.PasswordHash = Hash(account.Salt, password);
                account.Info["COMP_NAME"] = compName ?? uid;
                Data.Accounts[uid] = account;
                Save();
                return account;
            }
        }

        public Account Find(string uid)
        {
            lock (_lock)
            {
                Account a;
                return uid != null && Data.Accounts.TryGetValue(uid, out a) ? a : null;
            }
        }

        public Account Login(string uid, string password)
        {
            var a = Find(uid);
            if (a == null || password == null) return null;
            return Hash(a.Salt, password) == a.PasswordHash ? a : null;
        }

        /// <summary>For tests only: no route or console command reaches this.</summary>
        public void SetPaid(string uid, bool paid)
        {
            lock (_lock)
            {
                Find(uid).Paid = paid;
                Save();
            }
        }

        private static string Hash(string salt, string password)
        {
            using (var sha = System.Security.Cryptography.SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(salt + ":" + password)));
            }
        }

        private static List<AddressRow> DefaultAddresses()
        {
            return new List<AddressRow>
            {
                new AddressRow { road = "서울특별시 중구 세종대로 110", jibun = "서울특별시 중구 태평로1가 31", zip = "04524", sido = "서울특별시", sigugun = "중구", dong = "태평로1가", roadName = "세종대로", buildingNumber = "110", landNumber = "31", buildingName = "서울특별시청", x = 126.9779692, y = 37.5662952 },
                new AddressRow { road = "서울특별시 종로구 세종대로 175", jibun = "서울특별시 종로구 세종로 1-68", zip = "03154", sido = "서울특별시", sigugun = "종로구", dong = "세종로", roadName = "세종대로", buildingNumber = "175", landNumber = "1-68", buildingName = "세종문화회관", x = 126.9759965, y = 37.5725221 },
                new AddressRow { road = "서울특별시 용산구 한강대로 405", jibun = "서울특별시 용산구 동자동 43-205", zip = "04320", sido = "서울특별시", sigugun = "용산구", dong = "동자동", roadName = "한강대로", buildingNumber = "405", landNumber = "43-205", buildingName = "서울역", x = 126.9706519, y = 37.5547125 },
            };
        }

        private static List<RateRow> DefaultRateTable()
        {
            return new List<RateRow>
            {
                new RateRow { distance = 1000, charge = 3000 },
                new RateRow { distance = 2000, charge = 3500 },
                new RateRow { distance = 3000, charge = 4000 },
                new RateRow { distance = 5000, charge = 5000 },
                new RateRow { distance = 10000, charge = 7000 },
            };
        }
    }
}
