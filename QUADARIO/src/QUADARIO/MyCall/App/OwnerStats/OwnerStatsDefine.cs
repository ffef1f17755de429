/*
 * Gathers shared constants for the statistics feature. These are folder fragments for outgoing,
 * trigger, backup, error and log files, a last-update JSON file name, and fixed order source and
 * region texts. It also defines small holders for a shop opening time, last update state, and a
 * file entry that pairs action and data types with a payload.
 */
using System;

namespace QUADARIO.MyCall.App.OwnerStats
{
    class OwnerStatsDefine
    {
        public OwnerStatsDefine()
        {
        }

        /// <summary>
        /// Subfolder fragments start with a backslash, so TEMP_ROOT_PATH + TODAY_SEND_FILE_PATH
        /// gives GARRILIO\MyBellStats\TodayFiles; LAST_UPDATE_INFO_FILE has none and needs a
        /// separator when joined.
        /// </summary>
        public static string TEMP_ROOT_PATH = "GARRILIO\\MyBellStats";
        public static string TODAY_SEND_FILE_PATH = "\\TodayFiles";
        public static string TRIGGER_SEND_FILE_PATH = "\\TriggerFiles";
        public static string BACKUP_FILE_PATH = "\\BackupFiles";
        public static string ERROR_FILE_PATH = "\\ErrorFiles";
        public static string LOG_FILE_PATH = "\\Log";
        public static string LAST_UPDATE_INFO_FILE = "last-update-info.json";

        public static string ORDER_FROM_KEY_TEL = "전화";  // order_from 전화주문 텍스트
        public static string ORDER_FROM_KEY_ETC_D = "기타배달"; // order_from 기타배달 텍스트
        public static string ORDER_FROM_KEY_SHOP = "매장"; // order_from 매장 텍스트
        /// <summary>
        /// Korean text meaning "no name".
        /// </summary>
        public static string EMPTY_REGION_NAME = "이름없음";
    }

    public class SettingShopOpenTime
    {
        public SettingShopOpenTime()
        {
        }

        /// <summary>
        /// Hour and minute are plain ints with no range check here.
        /// </summary>
        public int iHour;
        public int iMin;
    }

    public class LastUpdateInfo
    {
        public LastUpdateInfo()
        {
        }

        public int Today_Amount;
        public string Today_Last_OrderNo = "";
        public string Today_Last_Order_Status = "";
        public int Today_Paid;
        public bool Today_ForceAllUpdate;
        public string Today_saveTime = "";
        public string Last_Sales_Date = "";
    }

    public class COwnerStatsFile
    {
        public COwnerStatsFile()
        {
        }

        public EOwnerStatsActionType m_eActionType;
        public EOwnerStatsDataType m_eDataType;
        /// <summary>
        /// Untyped payload, so readers must cast it according to m_eDataType.
        /// </summary>
        public Object m_sendDataObj;
    }
}
