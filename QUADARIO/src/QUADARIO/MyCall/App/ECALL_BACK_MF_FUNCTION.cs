namespace QUADARIO.MyCall.App
{
    /// <summary>What the main window's call-back (FrmMain.m_delegateCallBackMainFormFuction) does.</summary>
    public enum ECALL_BACK_MF_FUNCTION
    {
        SET_MAIN_FORM_FOCUS
    }
}
