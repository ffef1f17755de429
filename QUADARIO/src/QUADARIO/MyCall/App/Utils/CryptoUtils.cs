namespace QUADARIO.MyCall.App.Utils
{
    /// <summary> Encryption of stored secrets (the saved login): the program's own StringUtil cipher. </summary>
    public static class CryptoUtils
    {
        public static string encrypt(string text)
        {
            return StringUtil.Encrypt(text);
        }

        public static string decrypt(string text)
        {
            return StringUtil.Decrypt(text);
        }
    }
}
