/*
 * Shows modal message boxes tied to an owner window, so they stay above it.
 */
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// A message box over its owner window.
    /// </summary>
    public static class MsgBoxEx
    {
        public static DialogResult Show(IWin32Window owner, string text)
        {
            // The caption is the application's product name, so callers pass only the text.
            return MessageBox.Show(owner, text, Application.ProductName);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, caption, buttons);
        }
    }
}
