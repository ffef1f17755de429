using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using AxKTPCBizLib;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.KTOpenApi
{
    /// <summary>
    /// The KT OPEN API caller ID: logs the shop's KT account in through the KT PC-biz control and
    /// hands its call events to the main window (KtCallManagerEvent.eventCid). The account (id and
    /// password) is stored only encrypted with the shop's UID (Settings CID_KT_CALL_MANAGER).
    /// </summary>
    class KtCallManager
    {
        public enum KTCWOPENAPI_CONFIG_SATRT
        {
            KTCWOPENAPI_CONFIG_START_SERVER_PORT_SETTING = 36881
        }

        private const string AUTH_KEY = "MYBELL-KTOPENAPI";
        private const string SERVER = "openapi.kt.example";
        private const string KT_PROGID = "KTPCBIZ.KTPCBizXCtrl.1";
        private const string KT_OCX = "KTPCBizX.ocx";

        private readonly AxKTPCBizX _ax;
        private readonly KtCallManagerEvent _event;

        public bool isLogined { get; private set; }

        public KtCallManager(AxKTPCBizX ax, KtCallManagerEvent ev)
        {
            _ax = ax;
            _event = ev;
            _ax.CallEvent += onCallEvent;
        }

        public static string getAuthKey()
        {
            return AUTH_KEY;
        }

        public static string getServer()
        {
            return SERVER;
        }

        /// <summary>Logs in with the encrypted account of the shop; the control's result code.</summary>
        public int login(string uid, string encrypted)
        {
            string[] account = decrypt(uid, encrypted);
            if (account == null)
            {
                return KtCallManagerError.INVALID_ACCOUNT;
            }
            int result = _ax.Login(getAuthKey(), getServer(), account[0], account[1]);
            isLogined = KtCallManagerError.isSuccess(result);
            return result;
        }

        public int logout()
        {
            isLogined = false;
            _ax.CallEvent -= onCallEvent;
            return _ax.Logout();
        }

        public bool isCallRingingStatus(string result)
        {
            return string.Compare(result, AxKTPCBizX.RESULT_RINGING, true) == 0;
        }

        public int showConfig(int nMode, int nStyle)
        {
            return _ax.ShowConfig(nMode, nStyle);
        }

        private void onCallEvent(string sCaller, string sCallee, string sResult, string sMiSeqno, string sEventData)
        {
            _event.eventCid(sCaller, sCallee, sResult, sMiSeqno, sEventData);
        }

        #region module registration

        /// <summary>True when the KT control is registered (its ProgID has a CLSID).</summary>
        public static bool isRegistedRegistry()
        {
            return CommonUtil.isRegisteredProgId(KT_PROGID);
        }

        /// <summary>Registers the KT control beside the program: 0 done, -1 control missing, -2 regsvr32 could not run, -3 it failed.</summary>
        public static int executeRegisteToRegistry()
        {
            return CommonUtil.registerOcx(KT_OCX, KT_PROGID);
        }

        /// <summary>Registers the KT control when it is not (or always, when forced) and it ships with the program.</summary>
        public static int maintainKtopenApiModule(bool force)
        {
            if (!force && isRegistedRegistry())
            {
                return 0;
            }
            if (!File.Exists(Path.Combine(Application.StartupPath, KT_OCX)))
            {
                return 1;
            }
            return executeRegisteToRegistry();
        }

        #endregion

        #region account

        public static string encryptUserInformation(string uid, string id, string password)
        {
            if (string.IsNullOrEmpty(uid) || string.IsNullOrEmpty(id) || string.IsNullOrEmpty(password))
            {
                return null;
            }
            using (Aes aes = Aes.Create())
            {
                aes.Key = keyOf(uid);
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(id + "\n" + password);
                using (ICryptoTransform enc = aes.CreateEncryptor())
                {
                    byte[] cipher = enc.TransformFinalBlock(plain, 0, plain.Length);
                    byte[] all = new byte[aes.IV.Length + cipher.Length];
                    Buffer.BlockCopy(aes.IV, 0, all, 0, aes.IV.Length);
                    Buffer.BlockCopy(cipher, 0, all, aes.IV.Length, cipher.Length);
                    return Convert.ToBase64String(all);
                }
            }
        }

        public static string decryptId(string uid, string encrypted)
        {
            string[] account = decrypt(uid, encrypted);
            return account == null ? string.Empty : account[0];
        }

        /// <summary>{ id, password } of an encrypted account, null when it does not decrypt with the UID.</summary>
        internal static string[] decrypt(string uid, string encrypted)
        {
            if (string.IsNullOrEmpty(uid) || string.IsNullOrEmpty(encrypted))
            {
                return null;
            }
            try
            {
                byte[] all = Convert.FromBase64String(encrypted);
                using (Aes aes = Aes.Create())
                {
                    aes.Key = keyOf(uid);
                    byte[] iv = new byte[aes.BlockSize / 8];
                    Buffer.BlockCopy(all, 0, iv, 0, iv.Length);
                    aes.IV = iv;
                    using (ICryptoTransform dec = aes.CreateDecryptor())
                    {
                        string plain = Encoding.UTF8.GetString(dec.TransformFinalBlock(all, iv.Length, all.Length - iv.Length));
                        string[] account = plain.Split('\n');
                        return account.Length == 2 ? account : null;
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static byte[] keyOf(string uid)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes("mybell:" + uid));
            }
        }

        #endregion
    }
}
