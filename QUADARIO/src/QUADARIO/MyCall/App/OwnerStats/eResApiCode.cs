namespace QUADARIO.MyCall.App.OwnerStats
{
    /// <summary>
    /// Here 1 means success and 0 means failure, the opposite of ESERVER_RES where 0 is the error.
    /// </summary>
    public enum eResApiCode
    {
        SUCCESS      = 1,   //OK
        FAILED       = 0,   //실패. 잘못된 파라메터, 서버측 문제로 인한 실패 등
        UNKNOWN_EXCEPTION = -1, // 알 수 없는 네트워크 오류


        //************************************************************************
        // -100  ~  -1999
        //************************************************************************
        DEVELOPING = -100,  //개발 중
        /// <summary>
        /// Status codes use the hundreds from -100 to -300, while password validation codes use
        /// -1001 to -1005.
        /// </summary>
        RESERVED_FUNCTION = -200,   //기능 미적용
        MOVE_TO_BACKUP = -300,   //엔진이 백업엔진으로 이관 요청함


        //************************************************************************
        // -1001  ~   -1499
        //************************************************************************
        PASSWORD__CHECK_ERROR_UNKNOWN = -1001,  //알 수 없는 오류. 로컬 DB에 사용자 동의자료가 조회되지 않음
        /// <summary>
        /// The password length rule is 8 to 25 characters; a length of 7 gives -1002 and 26 gives
        /// -1003.
        /// </summary>
        PASSWORD__CHECK_ERROR_MIN_LEN =  -1002, //최소길이 위반(8)
        PASSWORD__CHECK_ERROR_MAX_LEN = -1003,  //최대길이 위반(25)
        PASSWORD__CHECK_ERROR_EMPTY = -1004,    //비밀번호 값이 비어있음
        PASSWORD__CHECK_ERROR_INVALID = -1005,   //비밀번호에 허용되지 않은 문자 포함
    }
}
