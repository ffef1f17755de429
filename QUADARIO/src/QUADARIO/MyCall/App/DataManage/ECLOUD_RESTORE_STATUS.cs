namespace QUADARIO.MyCall.App.DataManage
{
    /// <summary>
    /// Restore runs in value order: start, send the verification number, check it, then download
    /// and extract. Download must wait until the check reports success (4).
    /// </summary>
    public enum ECLOUD_RESTORE_STATUS
    {
        NONE                    = 0,    //아무것도 안일어난 상태
        REQ_START               = 1,    //복원 시작 요청
        REQ_CER_NUMBER          = 2,    //인증번호 전송 요청
        REQ_CHECK_CER_NUMBER    = 3,    //인증번호 체크 요청
        RES_CHECK_CER_SUCCESS   = 4,    //인증번호 체크 성공
        DOWLOAD                 = 5,    //복원파일 다운로드
        EXTRACT                 = 6,    //복원파일 압축풀기
    }
}
