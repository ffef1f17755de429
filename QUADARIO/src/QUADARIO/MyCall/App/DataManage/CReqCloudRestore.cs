/*
 * JSON request bodies for each restore call and the login backup check; bodies with cerNo carry
 * the certification number, while the start and number requests send the client version instead.
 */
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.Utils;


namespace QUADARIO.MyCall.App.DataManage
{
    public class CReqCloudRestoreStart
    {
        public string userID;
        public string clientVersion;
    }

    public class CReqCloudRestoreCerNo
    {
        public string userID;
        public string clientVersion;
    }

    public class CReqCloudRestoreCheckCerNo
    {
        public string userID;
        public string cerNo;
    }

    public class CReqCloudRestoreComplete
    {
        public string userID;
        public string cerNo;
    }

    public class CReqCloudRestoreCancel
    {
        public string userID;
        public string cerNo;
    }

    public class CReqLoginBackupInfo
    {
        public string userID;
    }
}
