/*
 * Calls the native payment library. Each send encodes the request text, writes its length into the
 * message, passes a fixed-size response buffer, and splits the decoded reply on FS. KCPSendTrans
 * carries transactions, and KCPSendFunction carries the connection check.
 */
using System;
using System.Runtime.InteropServices; // DllImport  
using System.Windows.Forms;
using System.Windows;

namespace QUADARIO.MyCall.App.Payment
{
    public class ClassDllUse
    {
        /// <summary>
        /// Each entry point takes the request bytes and their count and writes its reply into the
        /// caller's array. The array size is not passed, so the reply has to fit the buffer given.
        /// </summary>
        [DllImport("libKCPSecure.dll", EntryPoint = "KCPDaemonTrans", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int KCPDaemonTransW([MarshalAs(UnmanagedType.LPArray)] byte[] sReqData, int nReqLen, [MarshalAs(UnmanagedType.LPArray)] byte[] sResData);
        [DllImport("libKCPSecure.dll", EntryPoint = "KCPDaemonFunction", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int KCPDaemonFunctionW([MarshalAs(UnmanagedType.LPArray)] byte[] sReqData, int nReqLen, [MarshalAs(UnmanagedType.LPArray)] byte[] sResData);
        [DllImport("libKCPSecure.dll", EntryPoint = "KCPDaemonRun", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern void KCPDaemonRunW();
        [DllImport("libKCP.dll", EntryPoint = "KcpPrtCommand", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int  KcpPrtCommandW(string sConMode, string sConInfo1, string sConInfo2, string sMsg);
        

        public static string[] KCPSendTrans(string sData)
        {
            byte[] sDataByteArray = ClassUtil.ToByteArray(sData);
            byte[] m_sResByteArray = new byte[1024* 128];           
            string sRet = "";
            string sSendTemp = "";
            // Bytes 1 to 4 get the zero-padded decimal count of everything after the first five
            // bytes, so a request measuring 205 gets "0200".
            int nLen = ClassUtil.GetByteSize(sData) - 5;
            byte[] sSize = new byte[5];
            Array.Copy(ClassUtil.ToByteArray(string.Format("{0:D4}", nLen)), 0, sDataByteArray, 1, 4);
            sSendTemp = ClassUtil.ToStringKor(sDataByteArray);
            try
            { 
                // If the native call throws, the error is shown, and the zeroed buffer decodes to
                // a single field holding only the timestamp.
                KCPDaemonTransW(sDataByteArray, sDataByteArray.Length, m_sResByteArray);
            }
            catch(Exception ex)
            {
               MessageBox.Show(ex.ToString());
            }         
            sData = string.Empty;
            sRet  = ClassUtil.ToStringKor(m_sResByteArray);
            // The timestamp is joined onto field 0, so the response code stays at index 1.
            sRet  = "[" + DateTime.Now.ToString("yyyyMMddhh:mm:ss") + "]" + sRet;
            
            Array.Clear(sDataByteArray, 0, sDataByteArray.Length);
            Array.Clear(m_sResByteArray, 0, m_sResByteArray.Length);

            sRet = sRet.Replace(ClassUtil.ETX, "");

            // ETX is removed before splitting so that it does not end up in the last field.
            return sRet.Split(Convert.ToChar(ClassUtil.FS));
        }

        public static string[] KCPSendFunction(string sData)
        {
            byte[] sDataByteArray = ClassUtil.ToByteArray(sData);
            byte[] m_sResByteArray = new byte[1024 * 2];
            int nLen = ClassUtil.GetByteSize(sData) - 5;
            byte[] sSize = new byte[5];
            Array.Copy(ClassUtil.ToByteArray(string.Format("{0:D4}", nLen)), 0, sDataByteArray, 1, 4);
           
            KCPDaemonFunctionW(sDataByteArray, sDataByteArray.Length, m_sResByteArray);

            string sRet = ClassUtil.ToStringKor(m_sResByteArray);
            return sRet.Replace(ClassUtil.ETX, "").Split(Convert.ToChar(ClassUtil.FS));
        }
    }
}
