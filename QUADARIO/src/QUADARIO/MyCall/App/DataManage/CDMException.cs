/*
 * Carries a user-facing message and whether to show it as an error or as information; ShowMsgBox
 * picks the message box for any exception.
 */
using System;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.DataManage
{
    public class CDMException : Exception
    {
        public bool m_bErr = false;
        public string m_Message = "";
        /// <summary>
        /// msg is kept only in m_Message; the base Exception gets no message.
        /// </summary>
        public CDMException(string msg, bool bErr)
        {
            this.m_Message = msg;
            this.m_bErr = bErr;
        }

        public static void ShowMsgBox(Exception ex)
        {
            try
            {
                // Exact type match, so a subclass of CDMException is shown as an unexpected
                // exception.
                if (ex.GetType() == typeof(CDMException))
                {
                    CDMException exCheck = (CDMException)ex;
                    if (exCheck.m_bErr == true)
                    {
                        MsgBox.Error(exCheck.m_Message);
                    }
                    else
                    {
                        MsgBox.Inform(exCheck.m_Message);
                    }
                    return;
                }
                else // 예상 못한 에러
                {
                    MsgBox.ShowException(ex);
                }
            }
            catch (Exception exNew)
            {
                MsgBox.ShowException(exNew);
            }
        }
    }
}
