/*
 * Plain data holders for a cloud backup: its status, ticket key and auto flag, plus compression
 * progress values carried with the backup form.
 */
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DataManage;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.DAO;

namespace QUADARIO.MyCall.App.DataManage
{
    public class CCloudBackupInfo
    {
        public ECLOUD_BACKUP_STATUS m_eCloudBackupStatus;
        public string m_strTicketKey = "";
        public bool m_bAuto;
    }

    public class CCompressInfo
    {
        public long lgMaxVal;
        public long lgCurVal;
        public FormDataManage_CloudBackup frmCB;
    }
}
