/*
 * Shows modal message boxes that all use one shared title, and sets m_bShow to true while a box is
 * open. On a background thread the box has no owner; on any other thread it is owned by
 * FrmMain.gMain. After the box closes, passing bSetMainForm asks the main form, through Invoke, to
 * run its callback with SET_MAIN_FORM_FOCUS. m_bShow goes back to false only after that callback
 * returns.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Common;

namespace QUADARIO.MyCall.App
{
    public class MsgBox
    {
        /// <summary>
        /// Static and unsynchronized, so every thread reads and writes the same flag.
        /// </summary>
        public static bool m_bShow;
        private const string s_Title = "마이벨";

        public static void Error(string msg, bool bSetMainForm = false)
        {
            m_bShow = true;

            // Passing a null owner from a background thread means the box is not parented to the
            // main form.
            MessageBox.Show(Thread.CurrentThread.IsBackground ? null : FrmMain.gMain, msg, s_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            if (bSetMainForm)
            {
                // Invoke blocks until the main form's UI thread has run the callback with
                // SET_MAIN_FORM_FOCUS and a null argument.
                FrmMain.gMain.Invoke(FrmMain.gMain.m_delegateCallBackMainFormFuction, new object[] { ECALL_BACK_MF_FUNCTION.SET_MAIN_FORM_FOCUS, null });
            }

            m_bShow = false;
        }

        public static void Inform(string msg, bool bSetMainForm = false)
        {
            m_bShow = true;

            MessageBox.Show(Thread.CurrentThread.IsBackground ? null : FrmMain.gMain, msg, s_Title, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            if (bSetMainForm)
            {
                FrmMain.gMain.Invoke(FrmMain.gMain.m_delegateCallBackMainFormFuction, new object[] { ECALL_BACK_MF_FUNCTION.SET_MAIN_FORM_FOCUS, null });
            }

            m_bShow = false;
        }

        public static DialogResult AskYesNo(string msg, bool bSetMainForm = false, bool bDefaultDesktopOnly = false)
        {
            m_bShow = true;
            // The starting value of No is always overwritten by one of the two branches.
            DialogResult result = DialogResult.No;

            // With DefaultDesktopOnly the box has no owner and shows on the active desktop, so
            // gMain is not used as owner in this branch.
            if (bDefaultDesktopOnly)
            {
                result = MessageBox.Show(null, msg, s_Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            else
            {
                result = MessageBox.Show(Thread.CurrentThread.IsBackground ? null : FrmMain.gMain, msg, s_Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            if (bSetMainForm)
            {
                FrmMain.gMain.Invoke(FrmMain.gMain.m_delegateCallBackMainFormFuction, new object[] { ECALL_BACK_MF_FUNCTION.SET_MAIN_FORM_FOCUS, null });
            }

            m_bShow = false;
            return result;
        }

        public static DialogResult AskYesNoCancel(string msg, bool bSetMainForm = false)
        {
            m_bShow = true;
            DialogResult result = DialogResult.No;

            // Returns Yes, No or Cancel; closing the box or pressing Escape also gives Cancel.
            result = MessageBox.Show(Thread.CurrentThread.IsBackground ? null : FrmMain.gMain, msg, s_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (bSetMainForm)
            {
                FrmMain.gMain.Invoke(FrmMain.gMain.m_delegateCallBackMainFormFuction, new object[] { ECALL_BACK_MF_FUNCTION.SET_MAIN_FORM_FOCUS, null });
            }

            m_bShow = false;

            return result;
        }

        public static void ShowException(Exception ex, bool bSetMainForm = false)
        {
            // A null exception shows nothing and leaves m_bShow unchanged.
            if (ex == null)
            {
                return;
            }
            m_bShow = true;
            // Example: Source "App" and Message "x" give "[ERROR : App]", then "x", then the stack
            // trace, each on its own line.
            string file = string.Format("[ERROR : {0}]\n{1}\n{2}", ex.Source, ex.Message, ex.StackTrace);

            MessageBox.Show(Thread.CurrentThread.IsBackground ? null : FrmMain.gMain, file, s_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            if (bSetMainForm)
            {
                FrmMain.gMain.Invoke(FrmMain.gMain.m_delegateCallBackMainFormFuction, new object[] { ECALL_BACK_MF_FUNCTION.SET_MAIN_FORM_FOCUS, null });
            }
            m_bShow = false;
        }
    }
}
