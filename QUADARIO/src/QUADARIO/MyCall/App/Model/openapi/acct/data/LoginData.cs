namespace QUADARIO.MyCall.App.Model.openapi.acct.data
{
    /// <summary> The account data of a login answer (AuthLoginResponse.data); no field of it is read. </summary>
    public class LoginData
    {
    }
}
