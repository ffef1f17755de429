/*
 * Constants for cloud backup and restore: timing values, setting keys in the app database,
 * endpoint names appended to GetCloudBackupAPIURL, and fixed temp file names inside the
 * cloud-backup temp folder.
 */
namespace QUADARIO.MyCall.App.DataManage
{
    public class DataManageConst
    {
        public const int CLOUD_BACKUP_CHECK_INTERVAL = 5;
        public const int CLOUD_BACKUP_MIN_TIME = 1440;//min = 24hour = 1day 
        public const string LOCAL_DB_CLOUD_BACKUP_LAST_TIME = "LOCAL_DB_CLOUD_BACKUP_LAST_TIME";

        public const int CLOUD_BACKUP_TOAST_TIME = 4320;//min = 72hour = 3day 

        public const int TOAST_TIME_NOTIFY_CLOUD_BACKUP = 1; // 하루 - 방해금지 일경우 하루후에 다시 보여 준다.
        public const string LOCAL_DB_TOAST_TIME_NOTIFY_CLOUD_BACKUP = "LOCAL_DB_TOAST_TIME_NOTIFY_CLOUD_BACKUP";

        public const int TOAST_TIME_ETC_NOTIFY = 1; // 하루
        public const string LOCAL_DB_TOAST_TIME_ETC_NOTIFY = "LOCAL_DB_TOAST_TIME_ETC_NOTIFY";

        public const string URL_REQ_CB_START            = "v01_ReqCBStart";
        public const string URL_REQ_CB_UPLOAD           = "v01_ReqCBUpload";
        public const string URL_REQ_CB_CANCEL           = "v01_ReqCBCancel";
        /// <summary>
        /// The restore endpoints below are called by CDataManageCR; download is fetched by URL with
        /// query parameters, and the rest take JSON posts.
        /// </summary>
        public const string URL_REQ_CR_START            = "V01_ReqCRStart";
        public const string URL_REQ_CR_CER_NUMBER       = "V01_ReqCRCerNumber";
        public const string URL_REQ_CR_CHECK_CER_NUMBER = "V01_ReqCRCheckCerNumber";
        public const string URL_REQ_CR_DOWNLOAD         = "v01_ReqCRDownload";
        public const string URL_REQ_CR_COMPLETE         = "v01_ReqCRComplete";
        public const string URL_REQ_CR_CANCEL           = "v01_ReqCRCancel";
        public const string URL_REQ_LOGIN_BACKUP_INFO   = "v01_ReqBackupInfo";

        public const string CB_TEMP_FILE_NAME_UPLOAD = "MyBellTempUp.tmp";
        /// <summary>
        /// The download file holds the payload without its header, the decompress file the
        /// gunzipped database, and the origin-rename file the live database during the swap.
        /// </summary>
        public const string CB_TEMP_FILE_NAME_DOWNLOAD = "MyBellTempDown.tmp";
        public const string CB_TEMP_FILE_NAME_DECOMPRESS = "MyBellTempDecomp.tmp";
        public const string CB_TEMP_FILE_NAME_ORIGIN_RENAME_DB = "MyBellTempOriginRen.tmp";
        /// <summary>
        /// A download starting with these characters is treated as a backup; otherwise its bytes
        /// are read as a JSON error reply.
        /// </summary>
        public const string MYBELL_CB_DOWNLOAD_FILE_HEADER = "@@##777##@@!";
    }
}
