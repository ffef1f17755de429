using System.Windows.Forms;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>The shop's table layout area of the dashboard's shop-order view.</summary>
    public class TRShopTable : Panel
    {
    }
}
