/*
 * Static helpers for the data-manage code: the stored last-backup time, user idle time, free disk
 * space, the backup API base URL and version comparison. The disk checks return an empty string
 * when there is enough room and a user-facing message otherwise.
 */
using System;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.Properties;
using System.IO;

using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.DataManage;
using QUADARIO.MyCall.App.Provision;

namespace QUADARIO.MyCall.App.DataManage
{
    public class CDataManageCommonStatic
    {
        /// <summary>
        /// An empty stored value or a parse failure returns false and leaves refDateTime unchanged.
        /// </summary>
        public static bool GetLastModifyTime(DaoBaseCRM Dao, ref DateTime refDateTime)
        {
            try
            {
                string strModifyTime = FrmMain.GetAppDBSetting(Dao, DataManageConst.LOCAL_DB_CLOUD_BACKUP_LAST_TIME);
                if (string.IsNullOrEmpty(strModifyTime) == false)
                {
                    refDateTime = DateTime.Parse(strModifyTime);
                    return true;
                }
            }
            catch (Exception)
            {

            }

            return false;
        }

        public static bool IsIdleTime()
        {
            if (Win32.GetIdleTime() >= 300000) //>= 5m
            {
                return true;
            }

            return false;
        }

        public static string GetCloudBackupAPIURL()
        {
            // The path is root-relative, so it replaces any path in the provisioned base; the
            // trailing slash lets endpoint names be appended by concatenation.
            Uri baseUri = new Uri(ProvisionManager.Provision.backup);
            return new Uri(baseUri, "/CRM_API/mycall/").AbsoluteUri;
        }

        public static string CheckDriveSpace()//정상 - ""
        {
            long lgFreeSpace = CommonUtil.GetTotalFreeSpace("c");
            if (lgFreeSpace <= 0)//얼마나 여유가있는지 이상한경우.
            {
                return "C드라이브 용량을 확인 할 수가 없습니다.";
            }

            FileInfo cfFile = new FileInfo(Path.Combine(CommonUtil.GetContentsPath(), @"myBell.sqlite"));
            // Needs the database size plus 104,857,600 bytes (100 MiB); e.g. a 50 MiB file needs
            // 150 MiB, and the message shows 150.
            long lgNeedTotalSpaceRequired = cfFile.Length + 104857600;
            if (lgFreeSpace < lgNeedTotalSpaceRequired)
            {
                return string.Format("작업을 시작 하려면 C드라이브의 사용 가능한 공간이 {0}M 필요 합니다.", (lgNeedTotalSpaceRequired / (1024 * 1024)));
            }

            return "";
        }

        public static string CheckDriveSpaceWithFileLen(long lgFileLen, long lgExtFileLen = 0)
        {
            if (lgFileLen <= 0)//정상이 아님.
            {
                return "C드라이브 용량을 확인 할 수가 없습니다.(1)";
            }

            long lgFreeSpace = CommonUtil.GetTotalFreeSpace("c");
            if (lgFreeSpace <= 0)//얼마나 여유가있는지 이상한경우.
            {
                return "C드라이브 용량을 확인 할 수가 없습니다.(2)";
            }

            // e.g. 200 MiB plus 30 MiB needs 330 MiB; the MiB figure in the message is truncated
            // by integer division.
            long lgNeedTotalSpaceRequired = lgFileLen + lgExtFileLen + 104857600;
            if (lgFreeSpace < lgNeedTotalSpaceRequired)
            {
                return string.Format("작업을 시작 하려면 C드라이브의 사용 가능한 공간이 {0}M 필요 합니다.", (lgNeedTotalSpaceRequired / (1024 * 1024)));
            }

            return "";
        }

        /// <summary>
        /// Compares component by component, so 1.10 is newer than 1.9; the result is positive when
        /// v1 is newer, and malformed strings throw.
        /// </summary>
        public static int CompareAppVersion(string v1, string v2)
        {
            Version version1 = new Version(v1);
            Version version2 = new Version(v2);
            return version1.CompareTo(version2);
        }
    }
}
