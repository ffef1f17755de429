namespace QUADARIO.MyCall.App.DataManage
{
    /// <summary>
    /// Code groups by range: 0 to 6 are general and success results, 1000 to 1008 are backup
    /// errors, and 2000 and up are restore errors.
    /// </summary>
    public enum ESERVER_RES
    {
        //************************************************************************
        // 애매한 상황	2~99
        //************************************************************************
        CB_RES_COMMON_ERROR = 0,  // 00000 에러코드 리스트에 없는 일반적인 오류.
        /// <summary>
        /// Only 0 is the catch-all error. Every value from 1 to 6 reports a success, so a check for
        /// success must accept that whole range, not just 1.
        /// </summary>
        CB_RES_COMMON_SUCCESS = 1,  // 00001 성공.
        CB_RES_BACKUP_SUCCESS = 2,  // 00002 백업 성공.
        CB_RES_CANCEL_BACKUP_SUCCESS = 3,  // 00003 백업 취소 성공.
        CB_RES_RESTORE_START_SUCCESS = 4,  // 00004 복원 시작 성공.
        CB_RES_RESTORE_SEND_NUMBER_SUCCES = 5,  // 00005 인증번호 전송 성공.
        CB_RES_SEND_CER_NUMBER = CB_RES_RESTORE_SEND_NUMBER_SUCCES,  // 인증번호 전송 성공 (the name the certification form reads)
        CB_RES_RESTORE_CHECK_CER_NO_SUCCES = 6,  // 00006 인증번호 확인 성공.


        //************************************************************************
        // 백업 에러  1000 ~1999
        //************************************************************************
        CB_RES_ERR_NOT_JSON_FORMAT = 1000,  // 01000 JSON형식이 아님.
        /// <summary>
        /// These codes arrive from the server as numbers, so renumbering any member breaks the
        /// mapping.
        /// </summary>
        CB_RES_ERR_NOT_PAID_USER = 1001,  // 01001 유료인증사용자가 아님.
        CB_RES_ERR_NOT_BACKUP_TIME = 1002,  // 01002 백업을 할 수 없는 시간.
        CB_RES_ERR_PROCESS_MAX_COUNT = 1003,  // 01003 더 이상 작업을 진행할 수 없음. 동시 진행 가능한 백업 처리 건수를 초과했습니다. 지원팀에 문의 바랍니다.
        CB_RES_ERR_DB = 1004,  // 01004 DB 처리 에러.
        CB_RES_ERR_ALREADY_PROCESSING_USER = 1005,  // 01005 유저가 이미 백업 또는 복원 중 입니다.

        CB_RES_ERR_NO_PERMISSION_BACKUP = 1006,  // 01006 백업 서비스에 대한 권한없음.
        CB_RES_ERR_BACKUP_FILE_SIZE = 1007,  // 01007 백업 서비스 용량 초과.
        CB_RES_ERR_OVER_MANUAL_UPDATE_CNT_OF_DAY = 1008,  // 01008 일일 수동 백업 가능 횟수 초과.
        CB_RES_ERR_OVER_CLOUDBACKUP_SIZE = CB_RES_ERR_BACKUP_FILE_SIZE,  // 01007 백업 서비스 용량 초과 (the name the upload reply check reads)
        CB_RES_ERR_NOT_BACKUP_FILE_SIZE = 1009,  // 01009 업로드한 파일 크기가 백업 파일과 다름.


        //************************************************************************
        // 복원 에러  2000 ~인
        //************************************************************************
        CB_RES_ERR_RESTORE_COMMON = 2000,  // 02000 클라우드 Z3파일 복원 일반 오류
        /// <summary>
        /// This is returned when the verification number check fails; success for that same step is
        /// 6.
        /// </summary>
        CB_RES_ERR_FAILED_CHECK_CER_NUMBER = 2001  // 02001 인증번호 확인 실패
    }
}
