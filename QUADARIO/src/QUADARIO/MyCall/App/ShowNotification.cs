/*
 * Delegate that displays a titled message for a given show time.
 */
namespace QUADARIO.MyCall.App
{
    public delegate void ShowNotificationHandler(string sTitle, string sMsg, int nShowTime);
}
