using System;
using AxLGUBASEOPENAPILib;
using QUADARIO.MyCall.App.KTOpenApi;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.lgu
{
    /// <summary>
    /// The LGU+ OpenAPI caller ID: logs the shop's LGU+ account in through the LGU+ control and
    /// hands its rings to the main window (LgUCallManagerEvent). The account is stored encrypted
    /// with the shop's UID (Settings CID_LGU_OPENAPI), as the KT one is.
    /// </summary>
    class LgUManager
    {
        private const string LGU_PROGID = "LGUBASEOPENAPI.LGUBaseOpenApiCtrl.1";
        private const string LGU_OCX = "LGUBaseOpenApi.ocx";

        private readonly AxLGUBaseOpenApi _ax;
        private readonly LgUCallManagerEvent _event;

        public LgUManager(AxLGUBaseOpenApi ax, LgUCallManagerEvent ev)
        {
            _ax = ax;
            _event = ev;
            _ax.Ring += onAxRing;
            _ax.NetworkError += onAxNetworkError;
        }

        /// <summary>0 logged in, -1 the stored account does not decrypt, else the control's (negative) code.</summary>
        public int login(string uid, string encrypted, string option)
        {
            string[] account = KtCallManager.decrypt(uid, encrypted);
            if (account == null)
            {
                return -1;
            }
            int result = _ax.Login(account[0], account[1], option);
            _event.onLogin(result);
            return result;
        }

        public void logout()
        {
            _ax.Ring -= onAxRing;
            _ax.NetworkError -= onAxNetworkError;
            _ax.Logout();
        }

        public bool isConnected()
        {
            return _ax.IsConnected;
        }

        private void onAxRing(string caller, string callee)
        {
            _event.onRing(caller, callee);
        }

        private void onAxNetworkError(object sender, EventArgs e)
        {
            _event.onNetworkError();
        }

        public static bool isRegistedRegistry()
        {
            return CommonUtil.isRegisteredProgId(LGU_PROGID);
        }

        public static int executeRegisteToRegistry()
        {
            return CommonUtil.registerOcx(LGU_OCX, LGU_PROGID);
        }

        public static string encryptUserInformation(string uid, string id, string password)
        {
            return KtCallManager.encryptUserInformation(uid, id, password);
        }

        public static string decryptId(string uid, string encrypted)
        {
            return KtCallManager.decryptId(uid, encrypted);
        }
    }
}
