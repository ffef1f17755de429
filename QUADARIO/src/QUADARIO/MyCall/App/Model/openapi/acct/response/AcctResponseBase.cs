/*
 * Base reply with message and retcode. AuthLoginResponse adds the login data and an authorization
 * string.
 */
namespace QUADARIO.MyCall.App.Model.openapi.acct.response
{
    public class AcctResponseBase
    {
        public string message { get; set; }
        public int retcode { get; set; }
    }

    public class AuthLoginResponse : AcctResponseBase
    {
        public data.LoginData data { get; set; }
        public string authorization { get; set; }
    }
}
