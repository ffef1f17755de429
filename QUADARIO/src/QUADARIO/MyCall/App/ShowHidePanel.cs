/*
 * Delegates that show or hide a panel, one of them also taking a mode.
 */
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    delegate void ShowHidePanel(Panel P, bool bShow);
    delegate void ShowHidePanelWithMode(Panel P, bool bShow, MYBELL_MODE? mybellMode);
}
