namespace QUADARIO.MyCall.App.DAO
{
    /// <summary>
    /// Flag values the DAO calls take for their Y/N columns.
    /// </summary>
    public static class _DaoBase
    {
        public const string CHAR_N = "N";
        public const string CHAR_Y = "Y";
        public const string CHAR_EMPTY = "";
    }
}
