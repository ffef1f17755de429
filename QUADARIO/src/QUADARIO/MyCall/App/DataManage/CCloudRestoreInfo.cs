/*
 * Restore session state shared by the restore code and its worker, and the decompression progress
 * payload handed to the restore form.
 */
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.DataManage
{
    public class CCloudRestoreInfo
    {
        public ECLOUD_RESTORE_STATUS m_eCloudRestoreStatus;
        public string m_strCerNo = "";
        public long m_lgOriginFileSize;
    }

    public class CDeCompressInfo
    {
        public long lgMaxVal;
        public long lgCurVal;
        public FormDataManage_CloudRestore frmCR;
    }
}
