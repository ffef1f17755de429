namespace QUADARIO.MyCall.App.DataManage
{
    /// <summary>
    /// The stages are listed in order: the approval request comes before compressing and uploading.
    /// </summary>
    public enum ECLOUD_BACKUP_STATUS
    {
        NONE            = 0,    //아무것도 안일어난 상태
        REQ_APPROVAL    = 1,    //백업 승인요청(백업≠업로드)
        COMPRESS        = 2,    //백업 압축
        UPLOAD          = 3,    //백업 파일 업로드
    }
}
