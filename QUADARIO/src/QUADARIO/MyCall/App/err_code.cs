namespace QUADARIO.MyCall.App
{
    /// <summary>Result codes of the main window's delivery-agency calls (-99 the shared failure code).</summary>
    public enum err_code
    {
        success = 0,
        EXCEPTION = -99
    }
}
