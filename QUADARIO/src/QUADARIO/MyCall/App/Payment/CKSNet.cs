/*
 * Drives a serial card terminal through a native library to approve and cancel credit-card and
 * cash-receipt payments, and parses its replies. Create makes the window that receives
 * asynchronous replies. Each transaction then runs ResetResData, OpenPort, a short pause,
 * Send_REQ_Packet with a fixed-width request body, and Request_ProcessInfo, which pumps messages
 * until CallBack_WndProc records a reply or the wait times out. All state is static: m_ResData
 * holds one transaction's reply, and m_bWaitEvent is the flag the callback clears to end the wait.
 * ParseResultData then reads the reply text into a result manager, and Release clears the shared
 * state.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Every member is static, so a second transaction started before the first finishes would
    /// share and overwrite the same reply object and wait flag.
    /// </summary>
    class CKSNet
    {
        /// <summary>
        /// Reply state for the current transaction. ResetResData replaces it before each open,
        /// CallBack_WndProc ignores every message while it is null, and Release closes the async
        /// channel only when it is non-null.
        /// </summary>
        public static CKSNet_RES m_ResData = null;
        /// <summary>
        /// Request_ProcessInfo sets this to true before polling. CallBack_WndProc clears it when a
        /// final reply, an error message or an exception arrives, so a value still true after the
        /// poll means a timeout.
        /// </summary>
        public static bool m_bWaitEvent = false;
        /// <summary>
        /// OpenPort passes this window's handle to the native async open and refuses to run while
        /// it is null, so Create must come first.
        /// </summary>
        public static FormKSNetCallBack m_frmCallBack = null;
        /// <summary>
        /// When true, Release returns at once and keeps the channel and all state as they are.
        /// </summary>
        public static bool m_bDoNotRelease = false;

        public static string KSNET_STR_TIME_OUT = "60000";
        /// <summary>
        /// Request_ProcessInfo waits this value plus 10000 ms, which is 40000 ms with the value
        /// here.
        /// </summary>
        public static int KSNET_INT_TIME_OUT = 30000;      // 통신 타임 아웃
        /// <summary>
        /// OpenPort passes this baud rate to CATSerialPort. The failure text in ConnectionTest also
        /// names 38400, so the two must change together.
        /// </summary>
        public static int KSNET_BAUDRATE = 38400;

        private enum ECONVERT_RES_STR
        {
            ENCODING = 0,
            BINARY_TO_CHAR,
            BINARY_TO_HEXA_STR,
        };
        
        /// <summary>
        /// CATAsyncOpen takes the callback form's handle, and CallBack_WndProc reads replies from
        /// window messages, copying each payload from an LParam pointer.
        /// </summary>
        [DllImport("ksnetcomm.dll", EntryPoint = "CATSerialPort")]
        private static extern int CATSerialPort(int portNum, int baudrate);

        [DllImport("ksnetcomm.dll", EntryPoint = "CATWriteRead")]
        private static extern int CATWriteRead(byte[] readData, byte[] writeData, int writeLength);

        [DllImport("ksnetcomm.dll", EntryPoint = "CATAsyncOpen")]
        private static extern int CATAsyncOpen(IntPtr window);

        [DllImport("ksnetcomm.dll", EntryPoint = "CATAsyncClose")]
        private static extern int CATAsyncClose();

        [DllImport("ksnetcomm.dll", EntryPoint = "CATAsyncWrite")]
        private static extern int CATAsyncWrite(byte[] telegram, int telegramLength);

        [DllImport("ksnetcomm.dll", EntryPoint = "CATLogPath")]
        private static extern int CATLogPath(byte[] path, int telegramLength);

        [DllImport("ksnetcomm.dll", EntryPoint = "CATLogDeletion")]
        private static extern int CATLogDeletion(int days);
        
        //패드단말기 

        [DllImport("ksnetcomm.dll", EntryPoint = "PadSerialPort")] 
        private static extern int PadSerialPort(int portNum, int baudrate);

        [DllImport("ksnetcomm.dll", EntryPoint = "PadAsyncOpen")]
        private static extern int PadAsyncOpen(IntPtr window);

        [DllImport("ksnetcomm.dll", EntryPoint = "PadAsyncClose")]
        private static extern int PadAsyncClose();

        [DllImport("ksnetcomm.dll", EntryPoint = "PadAsyncInitialization")]
        private static extern int PadAsyncInitialization();

        [DllImport("ksnetcomm.dll", EntryPoint = "PadAsyncLineTouch")]
        private static extern int PadAsyncLineTouch(String line, String message1, String message2, String message3, String message4, String message5);

        [DllImport("ksnetcomm.dll", EntryPoint = "PadAsyncPIN")]
        private static extern int PadAsyncPIN(String type, String maxLength, String message1, String message2, String message3, String message4, String time);
        
        /// <summary>
        /// Creates the callback form at most once; later calls keep the existing instance, so its
        /// handle stays the one OpenPort uses.
        /// </summary>
        public static void Create()
        {
            if (m_frmCallBack == null) // 인스턴스 메세지를 받을 폼 생성
            {
                m_frmCallBack = new FormKSNetCallBack();
            }
        }

        public static void Release()
        {
            // Returning here leaves the async channel open and leaves m_ResData, m_bWaitEvent and
            // m_frmCallBack unchanged.
            if (m_bDoNotRelease)
            {
                return;
            }
            // A non-null m_ResData means ResetResData ran for a transaction, which OpenPort
            // follows with CATAsyncOpen, so the channel is closed here. Request_ProcessInfo also
            // closes it after its wait.
            if (m_ResData != null)
            {
                CATAsyncClose();
            }

            m_ResData = null;
            m_bWaitEvent = false;
            // Once the form reference is dropped, Create must run again before the next OpenPort,
            // which otherwise returns UNKNOWN_ERROR.
            m_frmCallBack = null;
        }

        /// <summary>
        /// Asks the native library to delete its old log files, passing 30 as the days argument.
        /// </summary>
        public static void DeleteOldLog()
        {
            CATLogDeletion(30);
        }

        /// <summary>
        /// Always leaves a fresh CKSNet_RES in m_ResData. This way a response code, reply text or
        /// Windows error left by a previous transaction cannot reach the next ConvertErrorCode or
        /// ParseResultData.
        /// </summary>
        public static void ResetResData()
        {
            if (m_ResData == null)      // m_ResData는 일회용이다. 이 메소드는 Open전에는 null로 초기화
            {
                m_ResData = new CKSNet_RES();
            }
            else
            {
                m_ResData = null;
                m_ResData = new CKSNet_RES();
            }
        }

        // 응답 코드 체크 
        public static ECOMMON_PAYMENT_RETURN OpenPort(int iComport)
        {
            // Without the form there is no window handle for CATAsyncOpen, so the call fails
            // before touching the port.
            if (m_frmCallBack == null)
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            CATSerialPort(iComport, KSNET_BAUDRATE);

            if (CATAsyncOpen(m_frmCallBack.Handle) != 0)    // m_frmCallBack 핸들이 없으면 (만들었는데도 불구하고) 단말기 오류
            {
                return ECOMMON_PAYMENT_RETURN.KSNET_FAILED_OPEN_COMPORT;
            }

            // Sends the check command 0x05 in an 8-byte frame built by WriteToCAT. Only the write
            // result is tested here; the terminal's answer arrives later as a 6-byte message that
            // CallBack_WndProc ignores. A positive nonzero return also counts as failure here,
            // though WriteToCAT itself shows a message only for negative values.
            if (WriteToCAT(0x05) != 0)      // KSNET API 3-3-1, 주어진 정보를 검증하지 않고 통신포트가 연결되었는지만 체크 : 060A
            {
                return ECOMMON_PAYMENT_RETURN.KSNET_FAILED_COMMUNICATE;
            }

            return ECOMMON_PAYMENT_RETURN.SUCCESS;
        }

        // KSNET Call Back 함수
        public static void CallBack_WndProc(ref System.Windows.Forms.Message m)
        {
            // Handles the native library's reply messages. Request_ProcessInfo's DoEvents loop
            // lets them be dispatched while it waits. Messages that arrive while no transaction is
            // set up (m_ResData null) are dropped.
            if (m_ResData == null)
            {
                return;
            }
            // Every branch either ends the wait by clearing m_bWaitEvent, or returns early so
            // Request_ProcessInfo keeps polling. The catch below turns any exception into an ended
            // wait.
            try
            {
                // For this message, WParam is taken as a Win32 error code and turned into its
                // system text. ConvertErrorCode uses that text when the stored status byte matches
                // none of its cases.
                if (m.Msg == 0x4c8)     // 1224
                {
                    System.ComponentModel.Win32Exception ex = new System.ComponentModel.Win32Exception(m.WParam.ToInt32());
                    m_ResData.m_strWindowsSystemErr = ex.Message;
                    m_bWaitEvent = false;
                }
                else if (m.Msg == 0x4c9) // Lparam 주소와 Wparam 길이 , 1225
                {
                    // For this message, WParam gives the payload length and LParam points at the
                    // bytes, which are copied into a managed array before any byte is inspected.
                    int iLength = m.WParam.ToInt32();
                    byte[] ResData = new byte[iLength];
                    Marshal.Copy(m.LParam, ResData, 0, iLength);

                    // A 6-byte reply whose second byte is 0xb1 is the answer to the port check.
                    // It returns before m_bWaitEvent is cleared, so the wait goes on for the real reply.
                    if (m.WParam.ToInt32() == 0x0006 && ResData[1] == 0xb1) // 060A 포트오픈(체크)
                    {
                        return;
                        // 아무 처리도 하지 않는다                                
                    }
                    else if (m.WParam.ToInt32() == 0x0008) // 응답 데이터가 없는 경우
                    {                        
                        // An 8-byte reply carries only a status byte at index 5, the same position
                        // WriteToCAT puts its command byte in an 8-byte frame.
                        byte ResCode = ResData[5];
                        switch (ResCode)
                        {
                            // 0x01 ends the wait without storing the code, so ConvertErrorCode
                            // then sees whatever m_byResponseCode a fresh CKSNet_RES holds.
                            case 0x01:                   // 정상
                                break;
                            // These status bytes are progress notices. Returning keeps
                            // m_bWaitEvent set, so the wait goes on for a later reply. Because of
                            // this return, this method never stores these codes, although
                            // ConvertErrorCode has cases for them.
                            case 0x06:                   // 삭제 응답(093B) 카드 IC 인식 OK
                            case 0x15:                   // 040B 칩카드 거래시 IC카드가 삽입되어 있는지 녹색 단말기 확인 		
                            case 0x31:                   // 단말기 1002 전송응답. 단말기 카드인식
                            case 0x32:
                            case 0x34:
                            case 0x35:
                            case 0x36:
                            case 0x37:
                            case 0x39:                   // 단말기 전자서명 정보 요청
                            case 0x3a:
                                return;
                            default:
                                // Any other status, for example 0x58 or 0x5a, is stored and then
                                // ends the wait. ConvertErrorCode maps it, and values it does not
                                // list fall to its default branch.
                                m_ResData.m_byResponseCode = ResCode;
                                break;
                        }
                    }
                    else if (m.WParam.ToInt32() > 0x0008)           // 응답데이터
                    {
                        // A full reply is acknowledged with command 0x30 only when m_bAutoResCheck
                        // is set. It is not acknowledged when the pending request code is "Z2" or
                        // the reply's byte 5 is 0x5a or 0x7a. For 0x30, WriteToCAT computes the
                        // check byte 0x31.
                        if (m_ResData.m_strReqCode != "Z2" && ResData[5] != 0x5a && ResData[5] != 0x7a)  // (1) IC 거래에 대하여 단말기가 응답을 보내기 전에 (0031)(0032) 거래 중복요청을 보낼 경우
                        {
                            if (m_ResData.m_bAutoResCheck)  // (2) '단말기-응답' 확인 여부 (0031)(0032) 거래 전문의 경우 '단말기-응답'을 보내지 않는다?
                            {
                                WriteToCAT(0x30);   // 수신확인
                            }
                        }      

                        // Decodes the whole frame, start and check bytes included, with code page
                        // 949. ParseResultData reads the two-character reply code at offset 5 of
                        // this string.
                        m_ResData.m_strResString = Encoding.GetEncoding(949).GetString(ResData);

                    }
                    // Reached by every reply of this message type that did not return early. This
                    // includes payloads of 7 bytes or fewer that match no branch, such as a 6-byte
                    // one whose byte 1 is not 0xb1.
                    m_bWaitEvent = false;
                }
                else if (m.Msg == 0x473)    // IC 카드 동작
                {
                    // This message and the one below only end the wait and store nothing, so
                    // ConvertErrorCode works from whatever m_ResData already holds.
                    m_bWaitEvent = false;
                }
                else if (m.Msg == 0x469)
                {
                    m_bWaitEvent = false;       // 이벤트 받은 뒤 wait & timer 종료
                }
            }
            catch
            {
                // Any exception, such as a negative length taken from WParam or a failed copy from
                // LParam, ends the wait instead of escaping the message handler.
                m_bWaitEvent = false;
            }
        }

        // 단말기 연결상태 확인하고 자동 응답 하지 않는다.
        public static bool CheckDeviceStatus(int iPort)
        {
            // Success means only that the async channel opened and the check command was written.
            // No reply is awaited, and the channel stays open until Release closes it, as
            // ConnectionTest does.
            ResetResData();
            ECOMMON_PAYMENT_RETURN iRV = OpenPort(iPort);
            if (iRV == ECOMMON_PAYMENT_RETURN.SUCCESS)
            {
                return true;
            }
            return false;
        }
        
        //Error 코드 전환
        public static ECOMMON_PAYMENT_RETURN ConvertErrorCode()
        {
            // Maps the stored status byte to the shared return enum. A null m_ResData gives
            // UNKNOWN_ERROR, as does an unlisted byte unless a Windows error text was recorded.
            // Example: a stored status of 0x59 gives KSNET_COMMUNICATION_CANCEL_NET_SUCCESS.
            ECOMMON_PAYMENT_RETURN iRV = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            if (m_ResData != null)
            {
                switch (m_ResData.m_byResponseCode)
                {
                    case 0x01:
                        iRV = ECOMMON_PAYMENT_RETURN.SUCCESS;
                        break;
                    case 0x10:  
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_INIT;
                        break;
                    case 0x06:
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_CHECK_NETWORK_SUCCESS;
                        break;
                    case 0x15:  
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_CHECK_NETWORK_IC_CARD;
                        break;
                    case 0x31:
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_START_COMMUNICATION;
                        break;
                    case 0x32:  // 응답
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_SEND_MONEY_RES;
                        break;
                    case 0x34:  
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_REMOVE_IC_CARD;
                        break;
                    case 0x35:  // 응답
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_BLOCK_IC_CARD;
                        break;
                    case 0x36:
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_FALL_BACK;
                        break;
                    case 0x37:  
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_FIRST_REJECTION;
                        break;
                    case 0x39:  
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_START_DIGITAL_SIGN;
                        break;
                    case 0x3a:  // 응답
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_END_DIGITAL_SIGN;
                        break;
                    case 0x58:
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_ERROR_COMMUNICATION;
                        break;
                    case 0x59:
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_COMMUNICATION_CANCEL_NET_SUCCESS;
                        break;
                    case 0x79:
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_COMMUNICATION_CANCEL_NET_FAIELD;
                        break;
                    case 0x49:
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_CACEL_NET_SUCCESS_REMOVE_IC_CARD;
                        break;
                    case 0x69:
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_CACEL_NET_FAIELD_REMOVE_IC_CARD;
                        break;
                    case 0x5a:
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_CACEL_NET_SUCCESS_SECOND_REJECTION;
                        break;
                    case 0x7a:
                        iRV = ECOMMON_PAYMENT_RETURN.KSNET_CACEL_NET_FAILED_SECOND_REJECTION;
                        break;                        
                    default:
                        if (m_ResData.m_strWindowsSystemErr != "")
                        {
                            iRV = ECOMMON_PAYMENT_RETURN.KSNET_WINDOWS_SYSTEM_ERROR;
                        }
                        break;
                }
            }
            return iRV;
        }

        /// <summary>
        /// DoEvents dispatches only the calling thread's messages, so this wait can see replies
        /// only when it runs on the thread that created the callback form. The caller's thread is
        /// blocked in a sleep-and-pump loop until the reply or the time limit.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Request_ProcessInfo(string strTax)
        {
            m_bWaitEvent = true;
            DateTime StartTime = DateTime.Now;
            // Checks the flag every 500 ms against a limit of KSNET_INT_TIME_OUT + 10000, which is
            // 40000 ms by default. That allows about 80 half-second sleeps unless the callback
            // clears the flag sooner.
            while (m_bWaitEvent)
            {
                System.Threading.Thread.Sleep(500);
                System.Windows.Forms.Application.DoEvents();
                if ((DateTime.Now - StartTime).TotalMilliseconds > (KSNET_INT_TIME_OUT + 10000))
                {
                    break;
                }
            }

            // The async channel is closed on both the reply and timeout paths, so each
            // transaction's OpenPort must open it again.
            CATAsyncClose();

            // m_ResData can be null here if Release ran during DoEvents, which gives UNKNOWN_ERROR
            // below.
            if (m_ResData != null)
            {
                if (!m_bWaitEvent)      // !- 상태이므로 응답을 받아온 경우
                {
                    // The caller's tax string is stored on the reply only when a reply arrived; on
                    // timeout it is not set.
                    m_ResData.m_strTax = strTax;            // 예외처리 구간
                    return ConvertErrorCode();
                }
                else
                {
                    return ECOMMON_PAYMENT_RETURN.COMMON_TIME_OUT;
                }
            }
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }

        //단말기에 명령어 보내기
        public static int WriteToCAT(byte cmd)
        {
            // Builds an 8-byte frame: start byte 0x02, the ASCII digits "0002", the command, end
            // byte 0x03 and a check byte. The check XORs indices 1 through 6 and skips the start
            // byte. For cmd 0x05, the digits give 0x30^0x30^0x30^0x32 = 0x02, then 0x02^0x05^0x03
            // = 0x04.
            byte[] transfer = new byte[8];

            transfer[0] = 0x02;
            transfer[1] = (byte)'0';
            transfer[2] = (byte)'0';
            transfer[3] = (byte)'0';
            transfer[4] = (byte)'2';
            transfer[5] = cmd;
            transfer[6] = 0x03;

            byte lrc = 0;
            for (int i = 1; i < transfer.Length - 1; i++)
            {
                lrc ^= transfer[i];
            }
            transfer[7] = lrc;

            // Negative results are shown to the user and also returned, so the caller decides what
            // failure means. OpenPort treats any nonzero value as failure.
            int iRV = CATAsyncWrite(transfer, transfer.Length);
            if (iRV < 0)
            {
                MsgBox.Inform(string.Format("데이터 전송 오류 : error code [{0}], cmd[{1}]", iRV, cmd), false);
            }
            return iRV;
        }

        #region
        //전송할 KSNET 패킷 만들기
        public static bool Send_REQ_Packet(string strWriteData)
        {
            // Frames a request body as: start byte 0x02, a four-digit length, the body, end byte
            // 0x03, and an XOR check byte. The length is the body's character count plus one, so a
            // 64-character body gets the prefix "0065".
            try
            {
                strWriteData = String.Format("{0:0000}", strWriteData.Length + 1) + strWriteData;

                byte[] byWrite = Encoding.GetEncoding(949).GetBytes(strWriteData);
                // The frame is 3 bytes longer than the encoded text, to hold the start, end and
                // check bytes. Example: 68 bytes of text give a 71-byte frame with the end byte at
                // index 69 and the check at 70.
                byte[] writeByte = new byte[byWrite.Length + 3];

                writeByte[0] = 0x02;     // 헤더 생성
                Array.Copy(byWrite, 0, writeByte, 1, byWrite.Length);
                writeByte[(writeByte.Length) - 2] = 0x03;

                byte XOR = 0;
                // As in WriteToCAT, the XOR runs from index 1 through the end byte at Length - 2,
                // leaving out the start byte.
                for (int index = 1; index < writeByte.Length - 1; index++)
                {
                    XOR ^= writeByte[index];
                }
                writeByte[writeByte.Length - 1] = XOR;       // XOR 연산 저장

                // Only a negative write result counts as failure. Any exception while building the
                // frame, such as a null body, also yields false.
                if (CATAsyncWrite(writeByte, writeByte.Length) < 0)
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
                    
            return true;
        }

        /// <summary>
        /// Reads the reply text captured by CallBack_WndProc into RMgr field by field. For card and
        /// cash payments it then appends the message fields to strRefExplain. rep is only checked
        /// for null; the parsed text always comes from m_ResData. Returns SUCCESS for A1 to D1
        /// replies whose date field is found, KSNET_REFUSE_APPROVAL for NE, and PARSE_DATA_ERROR or
        /// UNKNOWN_ERROR otherwise.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN ParseResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            if (rep == null || RMgr == null)
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            if (m_ResData == null)
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }
            // CallBack_WndProc fills this text only for payloads longer than 8 bytes, so a
            // status-only reply or a timeout leaves nothing to parse.
            if (m_ResData.m_strResString == "")
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            ECOMMON_PAYMENT_RETURN iRV = ECOMMON_PAYMENT_RETURN.SUCCESS;

            {
                // RMgr.Create receives the reply text and Result before any offset or field call
                // below, and a false result stops parsing.
                if (RMgr.Create(m_ResData.m_strResString, 1024, Result) == false)
                {
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
                }

                // 출력정보 파싱
                string strCode = m_ResData.m_strResString.Substring(5, 2);
                // The code sits at offsets 5 and 6, after the start byte and four length digits.
                // A1 to D1 are accepted in both cases, and the requests sent by this class use
                // lowercase "a1" to "d1".
                if (strCode == "A1" || strCode == "a1")
                {
                    // Skipping 1 and then 4 passes the start byte and length digits, so
                    // SUBJECT_MAIN reads the two code characters. If each call advances by its
                    // width, the date field starts at offset 47: 1+4+2+2+1+1+9+9+9+9.
                    RMgr.PluseOffset(1);
                    RMgr.PluseOffset(4);

                    RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 2, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.MONTH, 2, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.PluseOffset(1);
                    RMgr.PluseOffset(1);

                    RMgr.ParseResult(CPaymentStatic.AMOUNT, 9, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING);
                    RMgr.ParseResult(CPaymentStatic.TAX, 9, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING);
                    RMgr.PluseOffset(9);
                    RMgr.PluseOffset(9);

                    // Only the first 12 characters of the 13-character date field are kept, with
                    // "20" put in front. A field read as ABCDEFGHIJKLM is stored as
                    // 20ABCDEFGHIJKL. If the field is not found, parsing stops with
                    // PARSE_DATA_ERROR.
                    RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 13, EPARSE_RESULT_TYPE.DEFAULT);
                    string strDC = "";
                    if (RMgr.FindResult(CPaymentStatic.DEAL_DATE, ref strDC))
                    {
                        RMgr.SetResult(CPaymentStatic.DEAL_DATE, "20" + strDC.Substring(0, 12));
                    }
                    else
                    {
                        return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
                    }

                    RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 20, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 2, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 2, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 16, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE2, 16, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.KSNET_NOTICE1, 40, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.KSNET_NOTICE2, 40, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.KSNET_HELP_DESK, 20, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 4, EPARSE_RESULT_TYPE.DEFAULT);
                    // Width 0 with VARIABLE_SIZE and an extra argument of 3 leaves the length of
                    // the card-number field to RMgr rather than to a fixed width.
                    RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, 3);
                }
                else if (strCode == "B1" || strCode == "b1")
                {
                    // Card cancellation replies use the same skips, widths and date handling as A1
                    // replies.
                    RMgr.PluseOffset(1);
                    RMgr.PluseOffset(4);

                    RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 2, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.MONTH, 2, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.PluseOffset(1);
                    RMgr.PluseOffset(1);

                    RMgr.ParseResult(CPaymentStatic.AMOUNT, 9, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING);
                    RMgr.ParseResult(CPaymentStatic.TAX, 9, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING);
                    RMgr.PluseOffset(9);
                    RMgr.PluseOffset(9);

                    RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 13, EPARSE_RESULT_TYPE.DEFAULT);
                    string strDC = "";
                    if (RMgr.FindResult(CPaymentStatic.DEAL_DATE, ref strDC))
                    {
                        RMgr.SetResult(CPaymentStatic.DEAL_DATE, "20" + strDC.Substring(0, 12));
                    }
                    else
                    {
                        return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
                    }

                    RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 20, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 2, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 2, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 16, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE2, 16, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.KSNET_NOTICE1, 40, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.KSNET_NOTICE2, 40, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.KSNET_HELP_DESK, 20, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 4, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, 3);
                }
                else if (strCode == "C1" || strCode == "c1")
                {
                    // Cash replies differ from card replies only here: the two 1-character fields
                    // after MONTH are read under their own titles instead of being skipped.
                    RMgr.PluseOffset(1);
                    RMgr.PluseOffset(4);

                    RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 2, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.MONTH, 2, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult("[소비자구분]", 1, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult("[현금결제타입]", 1, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.AMOUNT, 9, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING);
                    RMgr.ParseResult(CPaymentStatic.TAX, 9, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING);
                    RMgr.PluseOffset(9);
                    RMgr.PluseOffset(9);

                    RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 13, EPARSE_RESULT_TYPE.DEFAULT);
                    string strDC = "";
                    if (RMgr.FindResult(CPaymentStatic.DEAL_DATE, ref strDC))
                    {
                        RMgr.SetResult(CPaymentStatic.DEAL_DATE, "20" + strDC.Substring(0, 12));
                    }
                    else
                    {
                        return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
                    }

                    RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 20, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 2, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 2, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 16, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE2, 16, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.KSNET_NOTICE1, 40, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.KSNET_NOTICE2, 40, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.KSNET_HELP_DESK, 20, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 4, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, 3);
                }
                else if (strCode == "D1" || strCode == "d1")
                {
                    // Cash cancellation replies follow the C1 layout field for field.
                    RMgr.PluseOffset(1);
                    RMgr.PluseOffset(4);

                    RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 2, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.MONTH, 2, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult("[소비자구분]", 1, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult("[현금결제타입]", 1, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.AMOUNT, 9, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING);
                    RMgr.ParseResult(CPaymentStatic.TAX, 9, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING);
                    RMgr.PluseOffset(9);
                    RMgr.PluseOffset(9);

                    RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 13, EPARSE_RESULT_TYPE.DEFAULT);
                    string strDC = "";
                    if (RMgr.FindResult(CPaymentStatic.DEAL_DATE, ref strDC))
                    {
                        RMgr.SetResult(CPaymentStatic.DEAL_DATE, "20" + strDC.Substring(0, 12));
                    }
                    else
                    {
                        return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
                    }

                    RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 20, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 2, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 2, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 16, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE2, 16, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.KSNET_NOTICE1, 40, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.KSNET_NOTICE2, 40, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.KSNET_HELP_DESK, 20, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 4, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, 3);
                }
                else if (strCode == "Z1")
                {
                    // Z1 and Z2, matched in uppercase only, stop parsing with PARSE_DATA_ERROR.
                    // CallBack_WndProc also sends no acknowledgement while the pending request
                    // code is "Z2".
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
                }
                else if (strCode == "Z2")
                {
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
                }
                else if (strCode == "NE")
                {
                    // A refusal reply skips 128 characters from the start of the text, then reads
                    // only the message, notice and help-desk fields. The refusal text from
                    // GetErrorMsg is appended to strRefExplain before the loop below adds those
                    // fields.
                    RMgr.PluseOffset(128);
                    RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 16, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE2, 16, EPARSE_RESULT_TYPE.DEFAULT);

                    RMgr.ParseResult(CPaymentStatic.KSNET_NOTICE1, 40, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.KSNET_NOTICE2, 40, EPARSE_RESULT_TYPE.DEFAULT);
                    RMgr.ParseResult(CPaymentStatic.KSNET_HELP_DESK, 20, EPARSE_RESULT_TYPE.DEFAULT);

                    iRV = ECOMMON_PAYMENT_RETURN.KSNET_REFUSE_APPROVAL;
                    strRefExplain += CPaymentMgr.GetErrorMsg(iRV);
                }
                else
                {
                    // Any other code, including lowercase "z1", "z2" or "ne", gives
                    // PARSE_DATA_ERROR.
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
                }
            }

            // Only credit-card and cash types append text. The loop follows RMgr's title list, so
            // fields are appended in the order RMgr holds them, and a title listed twice is
            // appended twice.
            if (eType == PAYMENT_TYPE.CREDIT_CARD || eType == PAYMENT_TYPE.CASH)
            {
                for (int i = 0; i < RMgr.m_Result.m_strTitleList.Count; i++)
                {
                    if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_MESSAGE)
                    {
                        CPaymentMgr.AddExplainString(RMgr, i, CPaymentStatic.RETURN_MESSAGE, ref strRefExplain);
                    }
                    else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_MESSAGE2)
                    {
                        CPaymentMgr.AddExplainString(RMgr, i, CPaymentStatic.RETURN_MESSAGE2, ref strRefExplain);
                    }
                    else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.KSNET_NOTICE1)
                    {
                        CPaymentMgr.AddExplainString(RMgr, i, CPaymentStatic.KSNET_NOTICE1, ref strRefExplain);
                    }
                    else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.KSNET_NOTICE2)
                    {
                        CPaymentMgr.AddExplainString(RMgr, i, CPaymentStatic.KSNET_NOTICE2, ref strRefExplain);
                    }
                    else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.KSNET_HELP_DESK)
                    {
                        CPaymentMgr.AddExplainString(RMgr, i, CPaymentStatic.KSNET_HELP_DESK, ref strRefExplain);
                    }
                }
            }

            return iRV;
        }
        #endregion
        // 신용카드 승인
        public static ECOMMON_PAYMENT_RETURN Approval_CreditCard(
            int iComPort,
            string strAmount,
            string strMonth,
            string strService,
            string strTax,
            bool bOutput_Display,
            bool bMulti_Dealer,
            string strTerminal_No,
            bool bOutput_Statement,
            bool bTax_free,
            ref string strInMsg,
            ref string strOutMsg)
        {
            // 데이터 생성
            try
            {
                // A fresh reply object is made before OpenPort because Release, the callback and
                // the result checks all depend on m_ResData being non-null.
                ResetResData();
                ECOMMON_PAYMENT_RETURN iRV = OpenPort(iComPort);
                if (iRV != ECOMMON_PAYMENT_RETURN.SUCCESS)
                {
                    return iRV;
                }

                // A 200 ms pause separates the port check write from the request write;
                // CallBack_WndProc drops the check's reply.
                System.Threading.Thread.Sleep(200);

                StringBuilder sbWriteData = new StringBuilder();

                // Request body, left to right: code "a1", strMonth in 2 digits, two blanks, then
                // amount, tax and two zero amounts of 9 digits each. Next come 6 and 12 blanks,
                // where the cancel methods put the original date and approval number, and finally
                // "0000". With these widths the body is 64 characters, so Send_REQ_Packet prefixes
                // "0065".
                CPaymentMgr.insertLeftJustify(sbWriteData, "a1", 2);
                CPaymentMgr.insertLeftZero(sbWriteData, strMonth, 2);
                CPaymentMgr.insertLeftJustify(sbWriteData, " ", 1);
                CPaymentMgr.insertLeftJustify(sbWriteData, " ", 1);
                CPaymentMgr.insertLeftZero(sbWriteData, strAmount, 9);
                CPaymentMgr.insertLeftZero(sbWriteData, strTax, 9);
                CPaymentMgr.insertLeftZero(sbWriteData, "0", 9);
                CPaymentMgr.insertLeftZero(sbWriteData, "0", 9);
                CPaymentMgr.insertLeftJustify(sbWriteData, " ", 6);
                CPaymentMgr.insertLeftJustify(sbWriteData, " ", 12);
                CPaymentMgr.insertLeftZero(sbWriteData, "0", 4);

                // Once the request is written, the outcome comes only from Request_ProcessInfo.
                // Exceptions while building the body are caught below and returned as
                // UNKNOWN_ERROR.
                if (Send_REQ_Packet(sbWriteData.ToString()) == false)
                {
                    return ECOMMON_PAYMENT_RETURN.TERMINAL_WRITE_ERROR;
                }
            }
            catch
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            return Request_ProcessInfo(strTax);
        }

        // 신용카드 취소
        public static ECOMMON_PAYMENT_RETURN Cancel_CreditCard(
            int iComPort,
            PaymentDetail PD,
            bool bOutput_Display,
            bool bMulti_Dealer,
            string strTerminal_No,
            bool bOutput_Statement,
            ref string strIn,
            ref string strOutMsg)
        {
            // 데이터 생성
            try
            {
                ResetResData();
                ECOMMON_PAYMENT_RETURN iRV = OpenPort(iComPort);
                if (iRV != ECOMMON_PAYMENT_RETURN.SUCCESS)
                {
                    return iRV;
                }

                System.Threading.Thread.Sleep(200);

                StringBuilder sbWriteData = new StringBuilder();

                // Same layout as the approval, with code "b1" and the stored approval values. The
                // difference is that the 6- and 12-character fields carry the original deal date
                // and approval number.
                CPaymentMgr.insertLeftJustify(sbWriteData, "b1", 2);
                CPaymentMgr.insertLeftZero(sbWriteData, PD.APPROVAL_MONTH.ToString(), 2);
                CPaymentMgr.insertLeftJustify(sbWriteData, " ", 1);
                CPaymentMgr.insertLeftJustify(sbWriteData, " ", 1);
                CPaymentMgr.insertLeftZero(sbWriteData, PD.APPROVAL_AMOUNT, 9);
                CPaymentMgr.insertLeftZero(sbWriteData, PD.APPROVAL_TAX, 9);
                CPaymentMgr.insertLeftZero(sbWriteData, "0", 9);
                CPaymentMgr.insertLeftZero(sbWriteData, "0", 9);
                
                // DEAL_DATE must begin with eight digits in year, month, day order. "20240115"
                // becomes a DateTime and is sent as "240115". A short or impossible value throws
                // and is returned as UNKNOWN_ERROR with nothing sent.
                int iYear = int.Parse(PD.DEAL_DATE.Substring(0,4));
                int iMonth = int.Parse(PD.DEAL_DATE.Substring(4,2));
                int iDay = int.Parse(PD.DEAL_DATE.Substring(6,2));
                DateTime Date = new DateTime(iYear, iMonth, iDay);
                
                CPaymentMgr.insertLeftJustify(sbWriteData, Date.ToString("yyMMdd"), 6);
                CPaymentMgr.insertLeftJustify(sbWriteData, PD.APPROVAL_NO, 12);
                CPaymentMgr.insertLeftZero(sbWriteData, "0", 4);

                if (Send_REQ_Packet(sbWriteData.ToString()) == false)
                {
                    return ECOMMON_PAYMENT_RETURN.TERMINAL_WRITE_ERROR;
                }
            }
            catch
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            return Request_ProcessInfo(PD.APPROVAL_TAX);
        }

        // 현금영수증 승인
        public static ECOMMON_PAYMENT_RETURN Approval_Cash(
            int iComPort,
            string strDeal_Separation,
            string strAmount,
            string strService,
            string strTax,
            bool bOutput_Display,
            bool bMulti_Dealer,
            string strTerminal_No,
            bool bOutput_Statement,
            bool bTax_free,
            ref string strInMsg,
            ref string strOutMsg)
        {
            // 데이터 생성
            try
            {
                ResetResData();
                ECOMMON_PAYMENT_RETURN iRV = OpenPort(iComPort);
                if (iRV != ECOMMON_PAYMENT_RETURN.SUCCESS)
                {
                    return iRV;
                }

                System.Threading.Thread.Sleep(200);

                StringBuilder sbWriteData = new StringBuilder();

                CPaymentMgr.insertLeftJustify(sbWriteData, "c1", 2);
                CPaymentMgr.insertLeftZero(sbWriteData, "00", 2);                       //선결제를 사용하지 않으므로 00 고정

                // Text that is not an integer, or an integer that is neither DEDUCTION nor
                // EVIDENCE, returns INPUT_METHOD_PARAMETER. This happens after the port was opened
                // but before anything is written.
                int iDeal_Separation = 0;
                if (CPaymentMgr.ParseText2Int(strDeal_Separation, ref iDeal_Separation) == false)
                {
                    return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
                }                
                switch((PAYMENT_CASH_DEAL_SEPARATION)iDeal_Separation)
                {
                    case PAYMENT_CASH_DEAL_SEPARATION.DEDUCTION:            //거래용
                        {
                            sbWriteData = CPaymentMgr.insertLeftJustify(sbWriteData, "1", 1);
                            break;
                        }
                    case PAYMENT_CASH_DEAL_SEPARATION.EVIDENCE:              // 증빙용
                        {
                            sbWriteData = CPaymentMgr.insertLeftJustify(sbWriteData, "2", 1);
                            break;
                        }
                    default:
                        {
                            return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
                        }
                }

                // The fourth character is a blank in a cash approval; the cash cancel request puts
                // its reason digit in this slot.
                CPaymentMgr.insertLeftJustify(sbWriteData, " ", 1);
                CPaymentMgr.insertLeftZero(sbWriteData, strAmount, 9);
                CPaymentMgr.insertLeftZero(sbWriteData, strTax, 9);
                CPaymentMgr.insertLeftZero(sbWriteData, "0", 9);
                CPaymentMgr.insertLeftZero(sbWriteData, "0", 9);
                CPaymentMgr.insertLeftJustify(sbWriteData, " ", 6);             //원거래 일자는 생략함, 빈칸으로 전송
                CPaymentMgr.insertLeftJustify(sbWriteData, " ", 12);            //원거래 승인번호 사용하지 않음, 빈칸으로 전송
                CPaymentMgr.insertLeftZero(sbWriteData, "0", 4);

                if (Send_REQ_Packet(sbWriteData.ToString()) == false)
                {
                    return ECOMMON_PAYMENT_RETURN.TERMINAL_WRITE_ERROR;
                }
            }
            catch
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            return Request_ProcessInfo(strTax);
        }

        // 현금영수증 취소
        public static ECOMMON_PAYMENT_RETURN Cancel_Cash(
            int iComPort,
            PaymentDetail PD,
            ECANCEL_REASON_CODE_CASH eCancelReasonCode,
            bool bOutput_Display,
            bool bMulti_Dealer,
            string strTerminal_No,
            bool bOutput_Statement,
            ref string strInMsg,
            ref string strOutMsg)
        {
            // 데이터 생성
            try
            {
                ResetResData();
                ECOMMON_PAYMENT_RETURN iRV = OpenPort(iComPort);
                if (iRV != ECOMMON_PAYMENT_RETURN.SUCCESS)
                {
                    return iRV;
                }

                System.Threading.Thread.Sleep(200);

                StringBuilder sbWriteData = new StringBuilder();

                CPaymentMgr.insertLeftJustify(sbWriteData, "d1", 2);
                CPaymentMgr.insertLeftZero(sbWriteData, PD.APPROVAL_MONTH.ToString(), 2);
                // The third character repeats the separation digit stored with the original
                // approval, and the switch below supplies the fourth as the reason: DEAL gives
                // "1", ERROR "2", ETC "3". Any other enum value returns INPUT_METHOD_PARAMETER.
                CPaymentMgr.insertLeftJustify(sbWriteData, PD.APPROVAL_CASH_DEAL_SEPARATION, 1);
                switch (eCancelReasonCode)
                {
                    case ECANCEL_REASON_CODE_CASH.DEAL:
                        {
                            sbWriteData = CPaymentMgr.insertLeftJustify(sbWriteData, "1", 1);
                            break;
                        }
                    case ECANCEL_REASON_CODE_CASH.ERROR:
                        {
                            sbWriteData = CPaymentMgr.insertLeftJustify(sbWriteData, "2", 1);
                            break;
                        }
                    case ECANCEL_REASON_CODE_CASH.ETC:
                        {
                            sbWriteData = CPaymentMgr.insertLeftJustify(sbWriteData, "3", 1);
                            break;
                        }
                    default:
                        {
                            return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
                        }
                }

                CPaymentMgr.insertLeftZero(sbWriteData, PD.APPROVAL_AMOUNT, 9);
                CPaymentMgr.insertLeftZero(sbWriteData, PD.APPROVAL_TAX, 9);
                CPaymentMgr.insertLeftZero(sbWriteData, "0", 9);
                CPaymentMgr.insertLeftZero(sbWriteData, "0", 9);
                                
                // Same date handling as Cancel_CreditCard: eight leading digits are read as year,
                // month and day and sent in six-digit form.
                int iYear = int.Parse(PD.DEAL_DATE.Substring(0, 4));
                int iMonth = int.Parse(PD.DEAL_DATE.Substring(4, 2));
                int iDay = int.Parse(PD.DEAL_DATE.Substring(6, 2));
                DateTime Date = new DateTime(iYear, iMonth, iDay);

                CPaymentMgr.insertLeftJustify(sbWriteData, Date.ToString("yyMMdd"), 6);
                CPaymentMgr.insertLeftJustify(sbWriteData, PD.APPROVAL_NO, 12);
                CPaymentMgr.insertLeftZero(sbWriteData, "0", 4);

                if (Send_REQ_Packet(sbWriteData.ToString()) == false)
                {
                    return ECOMMON_PAYMENT_RETURN.TERMINAL_WRITE_ERROR;
                }
            }
            catch
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            return Request_ProcessInfo(PD.APPROVAL_TAX);
        }

        #region 단말기 연결 테스트
        /// <summary>
        /// Opens the port, reports the outcome in a message box and releases. The return value is
        /// always true, so the outcome shows only in the message the user sees.
        /// </summary>
        public static bool ConnectionTest(int iPort)
        {
            Create();
            if (CheckDeviceStatus(iPort) == false)     // 포트 설정값
            {
                MsgBox.Inform(string.Format("[단말기 연결 테스트 실패]\n단말기 연결선 / COM포트 번호 / 속도 38400 / 단말기 POS연동 설정 을 확인해 주세요."), false);
            }
            else
            {
                MsgBox.Inform("단말기 연결 테스트 성공", false);
            }
            // Release closes the channel CheckDeviceStatus left open, since ResetResData made
            // m_ResData non-null; with m_bDoNotRelease set, the channel stays open.
            Release();
            return true;
        }
        #endregion

    }
}
