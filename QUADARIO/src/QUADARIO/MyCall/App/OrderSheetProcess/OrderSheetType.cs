namespace QUADARIO.MyCall.App.OrderSheetProcess
{
    /// <summary>
    /// What MainFormEvents.InvalidateOrderSheet refreshes (its int param1).
    /// </summary>
    public enum OrderSheetType
    {
        ORDER_SHEET = 0
    }
}
