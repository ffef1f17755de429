/*
 * Request bodies serialized to JSON for cloud backup calls; TestCR also posts the cancel shape.
 */
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.Utils;


namespace QUADARIO.MyCall.App.DataManage
{
    public class CReqStartCloudBackup
    {
        public string userID;
        public string isAuto;
        public string clientVersion;
    }

    public class CReqCancelCloudBackup
    {
        public string userID;
        public string isAuto;
        public string clientVersion;
        public string ticketKey;
        public string cancelCause;
    }
}
