/*
 * Drives a payment terminal through the native libKCP.dll. Each approval, cancel and test method
 * follows the same steps: it initialises the library with a pair of codes, stores request fields
 * as key/value pairs, runs the exchange over a serial port, and releases the library in a finally
 * block. Request_ProcessInfo is the shared tail of every approval and cancel method. It adds the
 * port and baud rate, starts the exchange, and on response code "0000" copies a fixed set of
 * response fields into the static m_ResData dictionary. ParseResultData must run after that to
 * move those fields into a CApprovalResultMgr, and it then sets m_ResData to null. The wrapper
 * methods fold native return codes into their own negative codes, and callers treat any negative
 * result as failure.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// All members are static, so the class holds no per-instance state. The native library is
    /// opened and closed around each transaction, and response fields live in one static
    /// dictionary, so transactions have to run one after another rather than overlapping.
    /// </summary>
    class CKCP_C3100
    {
        #region ## 단말기 dll 관련 ##
        /// <summary>
        /// Sent to the terminal as "con_info2" by Request_ProcessInfo and ConnectionTest, and shown
        /// in ConnectionTest's failure messages. It is a mutable static, so changing it affects
        /// every later transaction.
        /// </summary>
        public static int KCP_BAUD_RATE = 38400;
        #region 연결모드
        /// <summary>
        /// Passed unchanged to KcpCatTrans through TransKCP. It is the only connect mode used in
        /// this class.
        /// </summary>
        public static string KCP_CONNECT_MODE_SERIAL = "SERIAL";
        #endregion

        #region Dll Export

        /// <summary>
        /// The two ANSI strings are the codes that each public method passes through InitLibrary. A
        /// negative result stops that method before its try block runs.
        /// </summary>
        [DllImport("libKCP.dll", EntryPoint = "KcpCatInitLibrary", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int KcpCatInitLibraryW(
            [MarshalAs(UnmanagedType.LPStr)] string sTrCode,
            [MarshalAs(UnmanagedType.LPStr)] string sProcCode);

        [DllImport("libKCP.dll", EntryPoint = "KcpCatReleaseLibrary", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int KcpCatReleaseLibraryW();

        /// <summary>
        /// Key and value cross as raw byte arrays with no length argument, so the caller does the
        /// encoding. SetData encodes the key as ASCII and the value with Encoding.Default.
        /// </summary>
        [DllImport("libKCP.dll", EntryPoint = "KcpCatSetData", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int KcpCatSetDataW(
            [MarshalAs(UnmanagedType.LPArray)] byte[] sKey,
            [MarshalAs(UnmanagedType.LPArray)] byte[] sValue);

        /// <summary>
        /// The native side writes the value into the caller's sValue buffer. No capacity is passed,
        /// so the buffer must already be large enough; GetData allocates 2048 bytes.
        /// </summary>
        [DllImport("libKCP.dll", EntryPoint = "KcpCatGetData", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int KcpCatGetDataW(
            [MarshalAs(UnmanagedType.LPArray)] byte[] sKey,
            [MarshalAs(UnmanagedType.LPArray)] byte[] sValue);

        [DllImport("libKCP.dll", EntryPoint = "KcpCatTrans", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int KcpCatTransW([MarshalAs(UnmanagedType.LPStr)] string sConMode);

        [DllImport("libKCP.dll", EntryPoint = "KcpSignConvBitmap", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int KcpSignConvBitmapW(int nEncSignLen,
                    [MarshalAs(UnmanagedType.LPArray)] byte[] sEncSign
                , [MarshalAs(UnmanagedType.LPStr)] string sFilePath);

        [DllImport("libKCP.dll", EntryPoint = "KcpSignConvImage", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int KcpSignConvImageW(int nEncSignLen,
            [MarshalAs(UnmanagedType.LPArray)] byte[] sEncSign,
            [MarshalAs(UnmanagedType.LPArray)] byte[] sDecSign);
        [DllImport("libKCP.dll", EntryPoint = "KcpModuleVer", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int KcpModuleVerW([MarshalAs(UnmanagedType.LPArray)] byte[] sOutData);

        [DllImport("libKCP.dll", EntryPoint = "KcpPadInitLibrary", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int KcpPadInitLibraryW([MarshalAs(UnmanagedType.LPArray)] String sMode);
        #endregion // Dll Export

        #region string, byte[] 변환 함수
        /// <summary>
        /// ASCIIEncoding decodes any byte above 0x7F as '?', so this suits only plain ASCII data
        /// such as keys and codes.
        /// </summary>
        public static String ToString(byte[] data)
        {
            ASCIIEncoding enc = new ASCIIEncoding();
            return enc.GetString(data);
        }

        /// <summary>
        /// Uses the platform default encoding instead of ASCII, so non-ASCII response text keeps
        /// its characters instead of turning into '?'.
        /// </summary>
        public static String ToStringKor(byte[] data)
        {
            return (Encoding.Default.GetString(data));
        }

        /// <summary>
        /// ASCIIEncoding encodes any non-ASCII character as '?'. SetData and GetData use this only
        /// for keys.
        /// </summary>
        public static byte[] ToByteArray(String sStr)
        {
            ASCIIEncoding enc = new ASCIIEncoding();
            return enc.GetBytes(sStr);
        }

        /// <summary>
        /// Counterpart of ToStringKor. SetData uses it for values, so non-ASCII request values
        /// reach the library in the default encoding.
        /// </summary>
        public static byte[] ToByteArrayKor(String sStr)
        {
            return (Encoding.Default.GetBytes(sStr));
        }

        public static int ToInt(byte[] data)
        {
            ASCIIEncoding enc = new ASCIIEncoding();
            // Convert.ToInt32 throws FormatException when the decoded text is not an integer. The
            // caller gets an exception, not a sentinel value.
            return Convert.ToInt32(enc.GetString(data));
        }
        #endregion


        #region Dll 연결 사용 부분
        // 초기화
        protected static int InitLibrary(string tr, string proc)
        {
            // Returns the native result unchanged, with no remapping. Callers treat any negative
            // value as an initialisation failure.
            int nRet = KcpCatInitLibraryW(tr, proc);
            return nRet;
        }

        // 해제
        protected static int ReleaseLibrary()
        {
            // Called from the finally block of every transaction method, so it also runs after
            // early returns inside try. Its result is ignored there.
            int nRet = KcpCatReleaseLibraryW();
            return nRet;
        }

        // 요청 데이터 설정
        protected static int SetData(string key, string value)
        {
            byte[] szKey = ToByteArray(key);
            byte[] szValue = ToByteArrayKor(value);

            // The key is always encoded as ASCII and the value with the default encoding, so only
            // the value may contain non-ASCII text.
            int nRet = KcpCatSetDataW(szKey, szValue);

            // Remaps native codes: -1 becomes -10000 and -2 becomes -10002. Those two are the only
            // failures a caller's "< 0" check can see.
            if (nRet == -1)
                return -10000;
            if (nRet == -2)
                return -10002;
            // Zero and any other negative native result collapse to 0. Callers therefore treat
            // them as success; for example, a native -5 returns 0.
            if (nRet < 1)
                return 0;

            return nRet;
        }

        // 결과 데이터 추출
        protected static int GetData(string key, ref string strRet)
        {
            byte[] szKey = ToByteArray(key);
            // The fixed 2048-byte buffer starts zero-filled. Bytes the library does not write stay
            // NUL and are removed further down.
            byte[] szValue = new byte[2048];

            int nRet = KcpCatGetDataW(szKey, szValue);

            if (nRet == -1)
                return -10000;
            if (nRet == -2)
                return -10002;
            // Negatives other than -1 and -2 return 0 without touching strRet, so the caller keeps
            // whatever value it passed in.
            if (nRet < 0)
                return 0;

            string strRetData = ToStringKor(szValue);
            // Replace removes every NUL character, not just trailing ones. This drops the unused
            // tail of the 2048-byte buffer and also any NUL embedded inside the value.
            strRet = strRetData.Replace("\0", "");

            return nRet;
        }

        // 결과 데이터 추출 string return
        protected static string GetDataEx(string key)
        {
            string strRet = "";

            // A failed read (-10000 or -10002) and a genuinely empty field both produce "".
            // Callers such as the res_cd check cannot tell them apart.
            if (GetData(key, ref strRet) < 0)
                return "";

            return strRet;
        }

        // KCP, Host 통신
        protected static int TransKCP(string mode)
        {
            // Remaps native codes: -1 becomes -10000 and -2 becomes -10003, which is a different
            // code from SetData's -10002. Zero and other negatives become 0, which callers accept.
            int nRet = KcpCatTransW(mode);

            if (nRet == -1)
                return -10000;
            if (nRet == -2)
                return -10003;
            if (nRet < 1)
                return 0;

            return nRet;
        }

        /// <summary>
        /// Shared hand-off between Request_ProcessInfo, which resets and fills it, and
        /// ParseResultData, which reads it through GetReultData and then sets it to null. When
        /// null, GetReultData returns "" for every key.
        /// </summary>
        public static Dictionary<string, string> m_ResData = null;
        /// <summary>
        /// Both branches end with a new empty dictionary, whether it was null or held data from an
        /// earlier transaction.
        /// </summary>
        public static void ResetResultData()
        {
            if (m_ResData == null)
            {
                m_ResData = new Dictionary<string, string>();
                return;
            }

            m_ResData = null;
            m_ResData = new Dictionary<string, string>();
        }

        /// <summary>
        /// Returns "" for a null or empty key, a null dictionary, or a missing key; otherwise it
        /// returns the stored value with surrounding whitespace trimmed. It never throws on a
        /// lookup.
        /// </summary>
        public static string GetReultData(string key)
        {
            if (!String.IsNullOrEmpty(key))
            {
                if (m_ResData != null)
                {
                    if (m_ResData.ContainsKey(key))
                    {
                        return m_ResData[key].Trim();
                    }
                    else { return ""; }
                }
                else { return ""; }
            }
            else { return ""; }
        }

        #endregion Dll 연결 사용 부분

        #endregion ## 단말기 dll 관련 ##

        #region ## COM ##

        #region 거래요구 정보 전문 요청 전문
        /// <summary>
        /// 결제 결과
        /// </summary>
        /// <param name="iComPort"></param>
        /// <param name="strOutMsg"></param>
        /// <returns></returns>
        public static ECOMMON_PAYMENT_RETURN Request_ProcessInfo(int iComPort, ref string strOutMsg)
        {
            // The initial SUCCESS is only a placeholder. Every path either returns early or
            // assigns eReturn on one of the two branches below.
            ECOMMON_PAYMENT_RETURN eReturn = ECOMMON_PAYMENT_RETURN.SUCCESS;

            #region 1.6 Request_ProcessInfo (거래요구 정보 전문 요청 전문) O

            // Resetting first means the Add calls below cannot hit keys left from an earlier
            // transaction. If connection setup fails, the dictionary is left empty rather than
            // holding stale data.
            ResetResultData();

            // 단말기 연결포트 설정
            if (SetData("con_info1", iComPort.ToString()) < 0)
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            // 단말기 속도 설정
            if (SetData("con_info2", KCP_BAUD_RATE.ToString()) < 0)
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            // 통신 시작
            if (TransKCP(CKCP_C3100.KCP_CONNECT_MODE_SERIAL) < 0)
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            // A failed read of res_cd yields "", which takes the else branch just as any
            // non-"0000" code does.
            if (GetDataEx("res_cd") == "0000")
            {
                // Copies 24 response fields into m_ResData. Any field that cannot be read is
                // stored as "", so ParseResultData always finds these keys after a success.
                m_ResData.Add("term_id", GetDataEx("term_id"));
                m_ResData.Add("reader_cert", GetDataEx("reader_cert"));
                m_ResData.Add("reader_ver", GetDataEx("reader_ver"));
                m_ResData.Add("trace_no", GetDataEx("trace_no"));
                m_ResData.Add("resmsg1", GetDataEx("resmsg1"));
                m_ResData.Add("resmsg2", GetDataEx("resmsg2"));
                m_ResData.Add("resmsg3", GetDataEx("resmsg3"));
                m_ResData.Add("resmsg4", GetDataEx("resmsg4"));
                m_ResData.Add("ac_name", GetDataEx("ac_name"));
                m_ResData.Add("cc_name", GetDataEx("cc_name"));
                m_ResData.Add("ms_data", GetDataEx("ms_data"));
                m_ResData.Add("tx_dt", GetDataEx("tx_dt"));
                m_ResData.Add("tx_no", GetDataEx("tx_no"));
                m_ResData.Add("app_no", GetDataEx("app_no"));
                m_ResData.Add("prt_cd", GetDataEx("prt_cd"));
                m_ResData.Add("card_gbn", GetDataEx("card_gbn"));
                m_ResData.Add("prtmsg1", GetDataEx("prtmsg1"));
                m_ResData.Add("prtmsg2", GetDataEx("prtmsg2"));
                m_ResData.Add("prtmsg3", GetDataEx("prtmsg3"));
                m_ResData.Add("prtmsg4", GetDataEx("prtmsg4"));
                m_ResData.Add("sign_img", GetDataEx("sign_img"));
                m_ResData.Add("tot_amt", GetDataEx("tot_amt"));
                m_ResData.Add("ins_mon", GetDataEx("ins_mon"));
                m_ResData.Add("tax_amt", GetDataEx("tax_amt"));
                eReturn = ECOMMON_PAYMENT_RETURN.SUCCESS;
            }
            else
            {
                // strOutMsg is set only on this branch. The four message lines are joined with
                // CRLF, so if all four are empty the result is three bare line breaks.
                strOutMsg = String.Format("{0}\r\n{1}\r\n{2}\r\n{3}", GetDataEx("resmsg1"), GetDataEx("resmsg2"), GetDataEx("resmsg3"), GetDataEx("resmsg4"));
                eReturn = ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG;
            }

            #endregion

            return eReturn;
        }

        /// <summary>
        /// Must follow a Request_ProcessInfo that has returned. It reads the stored response,
        /// writes the converted fields into RMgr and sets strRefExplain.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN ParseResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            // A null rep or RMgr is rejected before anything else. These checks leave m_ResData
            // untouched.
            if (rep == null)
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            else if (RMgr == null)
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            // m_ResData is null either before any request has run or after an earlier parse. In
            // both cases the parse fails here instead of recording empty fields.
            if (m_ResData == null)
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            #region 1.6 ParseResultData(승인요청 결과 데이터 파싱) O

            string strReserved = "reserved";
            // If Create returns false, the method exits before any field is added to RMgr, and
            // m_ResData keeps its contents.
            if (!RMgr.Create(strReserved, 10, Result))
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            // 승인이나 취소
            if ((eType == PAYMENT_TYPE.APPROVAL_CREDITCARD) || (eType == PAYMENT_TYPE.APPROVAL_SIMPLE) || (eType == PAYMENT_TYPE.APPROVAL_STAR))
            {
                // The deal date is recorded only for the three approval types. For any other type,
                // and whenever tx_dt is empty, no DEAL_DATE entry is added.
                string strTemp = GetReultData("tx_dt");
                if (!String.IsNullOrEmpty(strTemp))
                {
                    string strConvertDate = "";
                    try
                    {
                        // Widens the two-digit-year 12-character timestamp into 14 characters. For
                        // example, "yyMMddHHmmss" input such as "991231235959" is read and
                        // rewritten as a four-digit-year string, with the century chosen by the
                        // current culture's calendar.
                        DateTime timeConvert = DateTime.ParseExact(strTemp, "yyMMddHHmmss", null);
                        strConvertDate = timeConvert.ToString("yyyyMMddHHmmss");
                    }
                    catch
                    {
                        // A tx_dt that does not match the 12-digit pattern is replaced by the
                        // local current time, in the same 14-character format.
                        strConvertDate = DateTime.Now.ToString("yyyyMMddHHmmss");
                    }
                    RMgr.Add(CPaymentStatic.DEAL_DATE, strConvertDate);
                }
            }
            // Fields missing from m_ResData arrive here as "" through GetReultData, so RMgr still
            // receives every key.
            RMgr.Add(CPaymentStatic.APPROVAL_NO, GetReultData("app_no")); // 승인번호
            // An empty or non-numeric tot_amt is recorded as 0 instead of throwing.
            // Round-tripping through int drops leading zeros: "0001000" becomes "1000".
            int iAmount = QUADARIO.MyCall.App.Utils.StringUtil.StringToIntWithoutExcept(GetReultData("tot_amt"));
            RMgr.Add(CPaymentStatic.AMOUNT, iAmount.ToString()); // 거래금액
            RMgr.Add(CPaymentStatic.COMPANY_NAME, GetReultData("cc_name")); // 카드사명
            RMgr.Add(CPaymentStatic.MONTH, GetReultData("ins_mon")); // 할부기간
            RMgr.Add(CPaymentStatic.PRINT_CARD_NO, GetReultData("ms_data"));  // 카드번호
            // The same conversion rules apply to tax_amt.
            int iTax = QUADARIO.MyCall.App.Utils.StringUtil.StringToIntWithoutExcept(GetReultData("tax_amt"));
            RMgr.Add(CPaymentStatic.TAX, iTax.ToString()); // 세액

            // Joins the four response message lines with CRLF, in the same way Request_ProcessInfo
            // does on failure.
            strRefExplain = String.Format("{0}\r\n{1}\r\n{2}\r\n{3}", GetReultData("resmsg1"), GetReultData("resmsg2"), GetReultData("resmsg3"), GetReultData("resmsg4")); // 추가 정보

            // Clearing the dictionary makes a repeated call fail at the null check above until a
            // new Request_ProcessInfo has run.
            m_ResData = null;
            return ECOMMON_PAYMENT_RETURN.SUCCESS;

            #endregion
        }
        #endregion

        #region KCP 신용카드 승인요청 O
        /// <summary>
        /// 신용카드 승인요청
        /// 
        /// </summary>
        /// <param name="iComPort">단말기 연결 포트</param>
        /// <param name="strAmount">요청 금액</param>
        /// <param name="strMonth">할부 개월수</param>
        /// <param name="strService">봉사료(미지원)</param>
        /// <param name="strTax">세금</param>
        /// <param name="bOutput_Display">단말기에 요청상태를 표시할 것인지의 지정 여부 (단말기에 문구가 표시 합니다.)</param>
        /// <param name="bMulti_Dealer">다중거래 지원 여부</param>
        /// <param name="strTerminal_No">단말기 번호</param>
        /// <param name="bOutput_Statement">Souce Tagging 프린터 미지원 default : false</param>
        /// <param name="strOutMsg">단말기 응답 메세지 Data</param>
        /// <returns></returns>
        public static ECOMMON_PAYMENT_RETURN Approval_CreditCard(
            int iComPort, string strAmount, string strMonth, string strService, string strTax,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free,
            ref string strInMsg, ref string strOutMsg)
        {
            // Stays UNKNOWN_ERROR if an exception is caught before Request_ProcessInfo assigns a
            // result.
            ECOMMON_PAYMENT_RETURN eReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            #region 1.1 Approval_CreditCard (신용카드 승인요청) O

            // An initialisation failure returns before the try block, so ReleaseLibrary is not
            // called for a library that never opened.
            if (InitLibrary("0100", "E00002") < 0) // 초기화
            {
                return ECOMMON_PAYMENT_RETURN.KCP_ERROR_INIT_LIBRARY;
            }

            // Every early return inside this block still runs the finally clause, so the library
            // is released on each failure path. Any exception, for example from a null strMonth or
            // a non-numeric amount, becomes UNKNOWN_ERROR.
            try
            {
                // Pads single-character input to two digits: "4" becomes "04", and "12" stays as
                // it is. An empty string becomes "0", only one digit.
                string strTempMonth = (strMonth.Length >= 2) ? strMonth : "0" + strMonth;
                if (SetData("ins_mon", strTempMonth) < 0) // 할부개월(2자리 숫자, 예:“04”,”00”)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                // These option fields are fixed constants here and do not depend on any parameter.
                if (SetData("amtopt", "Y") < 0) // 거래금액 입력 방식 Y(단말기에서 카드정보 입력후 거래금액 입력), N(POS에서 거래금액입력)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("cpx_flag", "N") < 0)	// “N”
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("tax_info", "0") < 0)	// 과세(면세 구분(“0”)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("tot_amt", strAmount) < 0)	// 총거래금액
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                // org_amt is the total minus the tax. For example, amount "11000" and tax "1000"
                // give "10000". A non-numeric strAmount throws and is caught below, while a
                // non-numeric tax counts as 0.
                int nOrgAmt = Convert.ToInt32(strAmount) - QUADARIO.MyCall.App.Utils.StringUtil.StringToIntWithoutExcept(strTax);
                if (SetData("org_amt", nOrgAmt.ToString()) < 0)	// 원본거래금액?
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("duty_amt", "0") < 0) // 부가세액(포스매뉴얼 참고)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("svc_amt", "0") < 0) // 봉사료(포스매뉴얼 참고)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("tax_amt", strTax) < 0) // 세액(포스매뉴얼 참고)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("prt_cd", "0") < 0) // 전표출력 여부(포스매뉴얼 참고)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("prtopt", "0") < 0) // 전표출력(포스메뉴얼 참조)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("mask_cdno_yn", "Y") < 0) // 전표출력 마스킹 설정(포스메뉴얼 참조)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                // Runs the exchange and returns its result. On success, response fields wait in
                // m_ResData for ParseResultData.
                eReturn = Request_ProcessInfo(iComPort, ref strOutMsg);
            }
            catch { eReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR; }
            finally { ReleaseLibrary(); }

            #endregion

            return eReturn;
        }
        #endregion

        #region KCP 신용카드 취소 요청 O
        /// <summary>
        /// 신용 승인 취소
        /// 
        /// </summary>
        /// <param name="iComPort">단말기 연결 포트</param>
        /// <param name="PD">원 승인정보</param>
        /// <param name="bOutput_Display">단말기에 요청상태를 표시할 것인지의 지정 여부 (단말기에 문구가 표시 합니다.)</param>
        /// <param name="bMulti_Dealer">다중거래 지원 여부</param>
        /// <param name="strTerminal_No">단말기 번호</param>
        /// <param name="bOutput_Statement">Souce Tagging 프린터 미지원 default : false</param>
        /// <param name="strOutMsg">단말기 응답 메세지 Data</param>
        /// <returns></returns>
        public static ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, QUADARIO.MyCall.App.Model.PaymentDetail PD,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
            ref string strIn, ref string strOutMsg)
        {
            ECOMMON_PAYMENT_RETURN eReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            #region 1.2 Cancel_CreditCard (신용카드 승인취소 요청) X

            // Sends a different first code to InitLibrary than the approval paths do, with the
            // same second code as Approval_CreditCard.
            if (InitLibrary("0420", "E00002") < 0) // 초기화
                return ECOMMON_PAYMENT_RETURN.KCP_ERROR_INIT_LIBRARY;
            try
            {
                // Formats the stored instalment count with at least two digits, so 3 becomes "03".
                if (SetData("ins_mon", PD.APPROVAL_MONTH.ToString("D2")) < 0) // 할부개월(2자리 숫자, 예:“04”,”00”)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                // Takes six characters starting at index 2. For a yyyyMMddHHmmss value like the
                // one ParseResultData records, that is the yyMMdd part. A DEAL_DATE shorter than 8
                // characters throws and ends as UNKNOWN_ERROR.
                if (SetData("otx_dt", PD.DEAL_DATE.Substring(2, 6)) < 0)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("app_no", PD.APPROVAL_NO) < 0) // 원 승인번호 12 승인거래시 승인번호
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("amtopt", "Y") < 0) // 거래금액 입력 방식 Y(단말기에서 카드정보 입력후 거래금액 입력), N(POS에서 거래금액입력)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("cpx_flag", "N") < 0)	// “N”
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("tax_info", "0") < 0)	// 과세(면세 구분(“0”)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                // The cancel request uses the stored approval amount. Unlike the approval path, it
                // sends no org_amt, duty_amt, svc_amt or tax_amt.
                if (SetData("tot_amt", PD.APPROVAL_AMOUNT) < 0)	// 총거래금액
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("prt_cd", "0") < 0) // 전표출력 여부(포스매뉴얼 참고)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("prtopt", "0") < 0) // 전표출력(포스메뉴얼 참조)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("mask_cdno_yn", "Y") < 0) // 전표출력 마스킹 설정(포스메뉴얼 참조)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                eReturn = Request_ProcessInfo(iComPort, ref strOutMsg);


            }
            catch { eReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR; }
            finally { ReleaseLibrary(); }


            #endregion

            return eReturn;
        }
        #endregion

        #region KCP 현금 승인요청 O
        /// <summary>
        /// 현금 승인 요청
        /// 
        /// </summary>
        /// <param name="iComPort">단말기 연결 포트</param>
        /// <param name="strDeal_Separation">소득공제</param>
        /// <param name="strAmount">요청 금액</param>
        /// <param name="strService">봉사료(미지원)</param>
        /// <param name="strTax">세금</param>
        /// <param name="bOutput_Display">단말기에 요청상태를 표시할 것인지의 지정 여부 (단말기에 문구가 표시 합니다.)</param>
        /// <param name="bMulti_Dealer">다중거래 지원 여부</param>
        /// <param name="strTerminal_No">단말기 번호</param>
        /// <param name="bOutput_Statement">Souce Tagging 프린터 미지원 default : false</param>
        /// <param name="strOutMsg">단말기 응답 메세지 Data</param>
        /// <returns></returns>
        public static ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax,
           bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            ECOMMON_PAYMENT_RETURN eReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            #region 1.3 Approval_Cash (현금 승인요청) O

            // Uses the same first code as the other approvals and a second code of its own.
            if (InitLibrary("0100", "E00005") < 0) // 초기화
            {
                return ECOMMON_PAYMENT_RETURN.KCP_ERROR_INIT_LIBRARY;
            }
            try
            {
                int intDeal = 0;
                // A deal-separation value that is not an integer is reported as
                // INPUT_METHOD_PARAMETER. This return is inside try, so the library is still
                // released.
                if (!CPaymentMgr.ParseText2Int(strDeal_Separation, ref intDeal))
                    return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

                // Only DEDUCTION and EVIDENCE map to a pass_wd value. Any other integer is
                // rejected with INPUT_METHOD_PARAMETER before any other request field is set.
                switch ((PAYMENT_CASH_DEAL_SEPARATION)intDeal)
                {
                    case PAYMENT_CASH_DEAL_SEPARATION.DEDUCTION: if (SetData("pass_wd", "00") < 0) return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR; break;
                    case PAYMENT_CASH_DEAL_SEPARATION.EVIDENCE: if (SetData("pass_wd", "10") < 0) return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR; break;
                    default: return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
                }

                if (SetData("amtopt", "Y") < 0) // 거래금액 입력 방식 Y(단말기에서 카드정보 입력후 거래금액 입력), N(POS에서 거래금액입력)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("cpx_flag", "N") < 0)	// “N”
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("tax_info", "0") < 0)	// 과세(면세 구분(“0”)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("tot_amt", strAmount) < 0)	// 총거래금액
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                // Computed the same way as in Approval_CreditCard: total minus tax, with a
                // non-numeric tax counted as 0.
                int nOrgAmt = Convert.ToInt32(strAmount) - QUADARIO.MyCall.App.Utils.StringUtil.StringToIntWithoutExcept(strTax);
                if (SetData("org_amt", nOrgAmt.ToString()) < 0)	// 원본거래금액?
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("duty_amt", "0") < 0) // 부가세액(포스매뉴얼 참고)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("svc_amt", "0") < 0) // 봉사료(포스매뉴얼 참고)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("tax_amt", strTax) < 0) // 세액(포스매뉴얼 참고)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("prt_cd", "0") < 0) // 전표출력 여부(포스매뉴얼 참고)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("prtopt", "0") < 0) // 전표출력(포스메뉴얼 참조)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("mask_cdno_yn", "Y") < 0) // 전표출력 마스킹 설정(포스메뉴얼 참조)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                eReturn = Request_ProcessInfo(iComPort, ref strOutMsg);
            }
            catch { eReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR; }
            finally { ReleaseLibrary(); }


            #endregion

            return eReturn;
        }
        #endregion

        #region KCP 현금 취소 요청 O
        /// <summary>
        /// 현금 승인 취소
        /// 
        /// </summary>
        /// <param name="iComPort">단말기 연결 포트</param>
        /// <param name="PD">원 승인정보</param>
        /// <param name="eCancelReasonCode">취소사유</param>
        /// <param name="bOutput_Display">단말기에 요청상태를 표시할 것인지의 지정 여부 (단말기에 문구가 표시 합니다.)</param>
        /// <param name="bMulti_Dealer">다중거래 지원 여부</param>
        /// <param name="strTerminal_No">단말기 번호</param>
        /// <param name="bOutput_Statement">Souce Tagging 프린터 미지원 default : false</param>
        /// <param name="strOutMsg">단말기 응답 메세지 Data</param>
        /// <returns></returns>
        public static ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, QUADARIO.MyCall.App.Model.PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
            ref string strInMsg, ref string strOutMsg)
        {
            ECOMMON_PAYMENT_RETURN eReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            #region 1.4 Cancel_Cash (현금 승인취소 요청) X

            // Uses the cancel code shared with the other cancel methods and the same second code
            // as Approval_Cash.
            if (InitLibrary("0420", "E00005") < 0) // 초기화
                return ECOMMON_PAYMENT_RETURN.KCP_ERROR_INIT_LIBRARY;

            try
            {
                int intDeal = 0;
                // The deal separation comes from the stored approval record, not from a caller
                // parameter, so it matches the value recorded at approval time.
                if (!CPaymentMgr.ParseText2Int(PD.APPROVAL_CASH_DEAL_SEPARATION, ref intDeal))
                    return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

                switch ((PAYMENT_CASH_DEAL_SEPARATION)intDeal)
                {
                    // For each separation kind, the cancel sends a pass_wd value that differs from
                    // the one Approval_Cash sends: "01"/"11" here against "00"/"10" there.
                    case PAYMENT_CASH_DEAL_SEPARATION.DEDUCTION: if (SetData("pass_wd", "01") < 0) return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR; break;
                    case PAYMENT_CASH_DEAL_SEPARATION.EVIDENCE: if (SetData("pass_wd", "11") < 0) return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR; break;
                    default: return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
                }

                // Same six-character slice of DEAL_DATE as in Cancel_CreditCard, with the same
                // exception path for short values.
                if (SetData("otx_dt", PD.DEAL_DATE.Substring(2, 6)) < 0)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("app_no", PD.APPROVAL_NO) < 0) // 원 승인번호 12 승인거래시 승인번호
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("amtopt", "Y") < 0) // 거래금액 입력 방식 Y(단말기에서 카드정보 입력후 거래금액 입력), N(POS에서 거래금액입력)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("cpx_flag", "N") < 0)	// “N”
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("tax_info", "0") < 0)	// 과세(면세 구분(“0”)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("tot_amt", PD.APPROVAL_AMOUNT) < 0)	// 총거래금액
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("prt_cd", "0") < 0) // 전표출력 여부(포스매뉴얼 참고)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("prtopt", "0") < 0) // 전표출력(포스메뉴얼 참조)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("mask_cdno_yn", "Y") < 0) // 전표출력 마스킹 설정(포스메뉴얼 참조)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                eReturn = Request_ProcessInfo(iComPort, ref strOutMsg);

            }
            catch { eReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR; }
            finally { ReleaseLibrary(); }


            #endregion

            return eReturn;
        }
        #endregion

        #region KCP IC 승인요청 O
        /// <summary>
        /// IC 승인 요청
        /// 
        /// </summary>
        /// <param name="iComPort">단말기 연결 포트</param>
        /// <param name="strAmount">요청 금액</param>
        /// <param name="strService">봉사료(미지원)</param>
        /// <param name="strTax">세금</param>
        /// <param name="bOutput_Display">단말기에 요청상태를 표시할 것인지의 지정 여부 (단말기에 문구가 표시 합니다.)</param>
        /// <param name="bMulti_Dealer">다중거래 지원 여부</param>
        /// <param name="strTerminal_No">단말기 번호</param>
        /// <param name="bOutput_Statement">Souce Tagging 프린터 미지원 default : false</param>
        /// <param name="strInMsg">단말기 요구 메세지 Data</param>
        /// <param name="strOutMsg">단말기 응답 메세지 Data</param>
        /// <returns></returns>
        public static ECOMMON_PAYMENT_RETURN Approval_ICCard(
            int iComPort, string strAmount, string strService, string strTax,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free,
            ref string strInMsg, ref string strOutMsg)
        {
            ECOMMON_PAYMENT_RETURN eReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            #region 1.5 Approval_ICCard (IC 승인 요청) X

            // Uses the shared approval code with a second code of its own. Unlike the credit-card
            // path, no instalment field is set.
            if (InitLibrary("0100", "E00003") < 0) // 초기화
                return ECOMMON_PAYMENT_RETURN.KCP_ERROR_INIT_LIBRARY;

            try
            {
                if (SetData("amtopt", "Y") < 0) // 거래금액 입력 방식 Y(단말기에서 카드정보 입력후 거래금액 입력), N(POS에서 거래금액입력)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("cpx_flag", "N") < 0)	// “N”
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("tax_info", "0") < 0)	// 과세(면세 구분(“0”)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("tot_amt", strAmount) < 0)	// 총거래금액
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                // Same total-minus-tax derivation as the other approvals. For example, "5500" with
                // tax "500" gives "5000".
                int nOrgAmt = Convert.ToInt32(strAmount) - QUADARIO.MyCall.App.Utils.StringUtil.StringToIntWithoutExcept(strTax);
                if (SetData("org_amt", nOrgAmt.ToString()) < 0)	// 원본거래금액?
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("duty_amt", "0") < 0) // 부가세액(포스매뉴얼 참고)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("svc_amt", "0") < 0) // 봉사료(포스매뉴얼 참고)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("tax_amt", strTax) < 0) // 세액(포스매뉴얼 참고)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("prt_cd", "0") < 0) // 전표출력 여부(포스매뉴얼 참고)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("prtopt", "0") < 0) // 전표출력(포스메뉴얼 참조)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("mask_cdno_yn", "Y") < 0) // 전표출력 마스킹 설정(포스메뉴얼 참조)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                eReturn = Request_ProcessInfo(iComPort, ref strOutMsg);

            }
            catch { eReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR; }
            finally { ReleaseLibrary(); }


            #endregion

            return eReturn;
        }
        #endregion

        #region KCP IC 취소 요청 O
        /// <summary>
        /// IC 승인 취소
        /// 
        /// </summary>
        /// <param name="iComPort">단말기 연결 포트</param>
        /// <param name="PD">원 승인정보</param>
        /// <param name="bOutput_Display">단말기에 요청상태를 표시할 것인지의 지정 여부 (단말기에 문구가 표시 합니다.)</param>
        /// <param name="bMulti_Dealer">다중거래 지원 여부</param>
        /// <param name="strTerminal_No">단말기 번호</param>
        /// <param name="bOutput_Statement">Souce Tagging 프린터 미지원 default : false</param>
        /// <param name="strInMsg">단말기 요구 메세지 Data</param>
        /// <param name="strOutMsg">단말기 응답 메세지 Data</param>
        /// <returns></returns>
        public static ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, QUADARIO.MyCall.App.Model.PaymentDetail PD,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement,
            ref string strInMsg, ref string strOutMsg)
        {
            ECOMMON_PAYMENT_RETURN eReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            #region 1.5 Cancel_ICCard(IC 승인 취소) X

            // Cancel code paired with the same second code as Approval_ICCard.
            if (InitLibrary("0420", "E00003") < 0) // 초기화
                return ECOMMON_PAYMENT_RETURN.KCP_ERROR_INIT_LIBRARY;
            try
            {
                // Sends no ins_mon field, unlike Cancel_CreditCard. Otherwise it follows the same
                // date, approval-number and amount sequence.
                if (SetData("otx_dt", PD.DEAL_DATE.Substring(2, 6)) < 0)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("app_no", PD.APPROVAL_NO) < 0) // 원 승인번호 12 승인거래시 승인번호
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("amtopt", "Y") < 0) // 거래금액 입력 방식 Y(단말기에서 카드정보 입력후 거래금액 입력), N(POS에서 거래금액입력)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("cpx_flag", "N") < 0)	// “N”
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("tax_info", "0") < 0)	// 과세(면세 구분(“0”)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("tot_amt", PD.APPROVAL_AMOUNT) < 0)	// 총거래금액
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("prt_cd", "0") < 0) // 전표출력 여부(포스매뉴얼 참고)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("prtopt", "0") < 0) // 전표출력(포스메뉴얼 참조)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                if (SetData("mask_cdno_yn", "Y") < 0) // 전표출력 마스킹 설정(포스메뉴얼 참조)
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

                eReturn = Request_ProcessInfo(iComPort, ref strOutMsg);


            }
            catch { eReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR; }
            finally { ReleaseLibrary(); }


            #endregion

            return eReturn;
        }
        #endregion

        /// <summary>
        /// Runs a plain exchange with no request fields apart from the connection settings, and
        /// reports the result in a message box. It neither reads nor changes m_ResData.
        /// </summary>
        public static bool ConnectionTest(int iPort)
        {
            #region 1.7 ConnectionTest (단말기 연결 테스트) O

            // Initialisation failure is shown to the user and returns false without entering try,
            // so no release is attempted.
            if (InitLibrary("0100", "E00001") < 0)// 초기화
            {
                MsgBox.Inform("라이브러리 초기화 에러", false);
                return false;
            }

            bool res = false;
            // A failing SetData or TransKCP throws a bare Exception. That sends control to the
            // catch, which shows the message ending in "-2"; a non-"0000" response code shows the
            // one ending in "-1".
            try
            {
                // 단말기 연결포트 설정
                if (SetData("con_info1", iPort.ToString()) < 0)
                    throw new Exception();

                // 단말기 속도 설정
                if (SetData("con_info2", CKCP_C3100.KCP_BAUD_RATE.ToString()) < 0)
                    throw new Exception();

                // 통신 시작
                if (TransKCP(CKCP_C3100.KCP_CONNECT_MODE_SERIAL) < 0)
                    throw new Exception();

                // Unlike Request_ProcessInfo, this path reads the response fields directly from
                // the library instead of copying them into m_ResData.
                if (GetDataEx("res_cd") == "0000")
                {
                    // Builds a multi-line summary from fields read live from the library. Fields
                    // that cannot be read appear as empty brackets.
                    string strMessage = "===== 연결 확인 성공 : 매 장 정 보 =====\n단말기ID = [" + GetDataEx("term_id") + "]\n인증번호 = [" + GetDataEx("reader_cert")
                         + "]\n펌웨어버전 = [" + GetDataEx("reader_ver") + "]\n등록일시 =  [" + GetDataEx("tx_dt") + "]\n가맹점명 =  [" + GetDataEx("m_name")
                         + "]\n대표자명 =  [" + GetDataEx("o_name") + "]\n가맹점주소 =  [" + GetDataEx("m_addr") + "]\n가맹점전화번호 =  [" + GetDataEx("mtelno") + "]\n";
                    MsgBox.Inform(strMessage, false);
                    res = true;
                }
                else
                {
                    // This is the "-1" variant of the failure text, used when the exchange
                    // completed but the response code was not "0000".
                    MsgBox.Inform(String.Format("[단말기 연결 테스트 실패]\n단말기 연결선 / COM포트 번호 / 속도 {0} / 단말기 POS연동 설정 을 확인해 주세요.-1", KCP_BAUD_RATE), false);
                    res = false;
                }
            }
            catch { MsgBox.Inform(string.Format("[단말기 연결 테스트 실패]\n단말기 연결선 / COM포트 번호 / 속도 {0} / 단말기 POS연동 설정 을 확인해 주세요.-2", KCP_BAUD_RATE), false); res = false;
            }
            finally
            {
                ReleaseLibrary();
            }


            #endregion
            return res;
        }


        #endregion ## COM ##
    }
}
