namespace QUADARIO.MyCall.App.model
{
    /// <summary>
    /// Argument of MainFormEvents.GotoOrder (the order screen to open).
    /// </summary>
    public class GotoOrderParam
    {
    }
}
