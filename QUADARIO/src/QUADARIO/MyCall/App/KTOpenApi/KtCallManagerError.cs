/*
 * Turns the KT control's login result codes, plus the local INVALID_ACCOUNT code, into a success
 * test and the Korean messages shown to the user; KtCallManager.login returns these codes.
 */
using AxKTPCBizLib;

namespace QUADARIO.MyCall.App.KTOpenApi
{
    /// <summary>Result codes of the KT OPEN API login and their messages.</summary>
    static class KtCallManagerError
    {
        /// <summary>The stored account does not decrypt with the shop's UID.</summary>
        public const int INVALID_ACCOUNT = -1;

        public static bool isSuccess(int result)
        {
            // ALREADY_LOGIN also counts as success, so KtCallManager.login sets isLogined when a
            // session already exists.
            return result == AxKTPCBizX.RESULT_SUCCESS || result == AxKTPCBizX.RESULT_ALREADY_LOGIN;
        }

        public static string getResultMessage(int result)
        {
            // Case labels must be distinct constants, so -1 and -99 match none of the listed
            // control codes; any unlisted code falls to default.
            switch (result)
            {
                case AxKTPCBizX.RESULT_SUCCESS: return "성공";
                case AxKTPCBizX.RESULT_ALREADY_LOGIN: return "이미 로그인 되어 있습니다.";
                case INVALID_ACCOUNT: return "저장된 로그인 정보를 확인 할 수 없습니다.";
                case AxKTPCBizX.RESULT_INVALID_USER: return "아이디 또는 비밀번호가 올바르지 않습니다.";
                case AxKTPCBizX.RESULT_SERVER_UNREACHABLE: return "KT 서버에 연결 할 수 없습니다.";
                case AxKTPCBizX.RESULT_NOT_LOGIN: return "로그인 되어 있지 않습니다.";
                case -99: return "처리 중 오류가 발생하였습니다.";
                default: return "알 수 없는 오류";
            }
        }
    }
}
