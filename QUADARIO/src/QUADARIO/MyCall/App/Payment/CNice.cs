using System;
using System.Text;
using System.Runtime.InteropServices;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Holds only static members: the two native entry points, the field separator, and static
    /// methods that build, send and parse frames. No instance state exists, so every call is made
    /// on the type itself.
    /// </summary>
    class CNice
    {
        #region DEFINE

        /// <summary>
        /// SendBuf carries the encoded request and RecvBuf is a buffer allocated by the caller that
        /// Request_ProcessInfo reads the reply text from afterwards. The integer result is the
        /// status that Request_ProcessInfo maps: 1 is success, 0 and -1 to -4 are the listed
        /// failures, and anything else is unknown. Every caller in this class passes 9600 as Baud.
        /// </summary>
        [DllImport("PosToCatReq.dll", CharSet=CharSet.Unicode)]
        public static extern int ReqToCat(int Port, int Baud, Byte[] SendBuf, Byte[] RecvBuf);
        /// <summary>
        /// ConnectionTest calls this before sending its "D5" probe and ignores the integer it
        /// returns.
        /// </summary>
        [DllImport("PosToCatReq.dll", CharSet=CharSet.Unicode)]
        public static extern int ReqStop();
        /// <summary>
        /// ASCII file separator control character, written between the fields of every request
        /// frame built in this class. It is a public static field that is not readonly, so an
        /// assignment anywhere changes every frame built afterwards.
        /// </summary>
        static public char m_FS = '\u001C';

        #endregion

        #region --- 통신 ---
        /// <summary>
        /// 통신 요청 / 응답파일을 읽어들이는 함수
        /// </summary>
        /// <param name="strbReq">요청문자열</param>
        /// <param name="strOutMsg">응답문자열</param>
        static public ECOMMON_PAYMENT_RETURN Request_ProcessInfo(int iComPort, StringBuilder strbReq, ref string strOutMsg)
        {
            // iResult starts at 0 so that if anything in the try block throws before ReqToCat
            // returns, such as the encoding lookup, loading the DLL or the call itself, the switch
            // below maps the outcome to NICE_RESPONSE_FAIL. In that case strOutMsg keeps the value
            // the caller passed in.
            int iResult = 0;

            try
            {
                // The request is encoded with Windows code page 1252, one byte per character, so
                // only characters in that code page are sent as themselves. The reply below is
                // decoded with Encoding.Default instead, whose code page depends on the runtime
                // and the system.
                System.Text.Encoding ANSI2 = System.Text.Encoding.GetEncoding(1252);
                Byte[] pSendBuf = ANSI2.GetBytes(strbReq.ToString());
                // Fixed 3072-byte receive buffer. ParseResultData passes the same 3072 to
                // RMgr.Create, so the two sizes have to change together.
                Byte[] pRecvBuf = new byte[3072];
                iResult = ReqToCat(iComPort, 9600, pSendBuf, pRecvBuf);
                // GetString converts all 3072 bytes, so a reply shorter than the buffer leaves
                // trailing '\0' characters in strOutMsg. This line runs whatever ReqToCat
                // returned, so strOutMsg is overwritten on failure codes too.
                strOutMsg = System.Text.Encoding.Default.GetString(pRecvBuf);
            }
            catch (Exception e)
            {
                // The exception is shown to the user and then swallowed. The caller learns of it
                // only through the mapped return value below.
                MsgBox.ShowException(e, false);
            }

            // UNKNOWN_ERROR is kept for any code the switch does not list, for example a result of
            // 2 or -5.
            ECOMMON_PAYMENT_RETURN eRetOK = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            // Example: ReqToCat returning -4 gives NICE_LRC_FAIL_OR_CAT_CANCEL, and only 1 gives
            // SUCCESS. A SUCCESS here says nothing about the reply's own return code field, which
            // ParseResultData checks separately.
            switch (iResult)
            {
                case 1 :
                    eRetOK = ECOMMON_PAYMENT_RETURN.SUCCESS;
                    break;
                case 0 :
                    eRetOK = ECOMMON_PAYMENT_RETURN.NICE_RESPONSE_FAIL;
                    break;
                case -1 :
                    eRetOK = ECOMMON_PAYMENT_RETURN.NICE_PORT_OPEN_ERROR;
                    break;
                case -2 :
                    eRetOK = ECOMMON_PAYMENT_RETURN.NICE_ALREADY_PORT_OPEN;
                    break;
                case -3 :
                    eRetOK = ECOMMON_PAYMENT_RETURN.NICE_REQUEST_FAIL;
                    break;
                case -4 :
                    eRetOK = ECOMMON_PAYMENT_RETURN.NICE_LRC_FAIL_OR_CAT_CANCEL;
                    break;
            }
            return eRetOK;
        }
        #endregion

        #region --- 매핑실행 ---
        /// <summary>
        /// 승인 / 취소 응답 결과를 분석해서 저장
        /// </summary>
        static public ECOMMON_PAYMENT_RETURN ParseResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            // Only rep and RMgr are checked here. Result is passed on to RMgr.Create without a
            // null check.
            if (rep == null || RMgr == null)
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            // Create gets the raw reply, the same 3072 size used for the receive buffer, and the
            // Result object. If it reports false, nothing is parsed and UNKNOWN_ERROR is returned.
            if (RMgr.Create(rep, 3072, Result) == false)
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            // The message code is read from characters 1 and 2, so the reply must carry one
            // leading character before the code. A rep shorter than three characters makes
            // Substring throw ArgumentOutOfRangeException, and that exception is not caught here.
            // Each branch pairs PluseOffset(1) with ParseResult in a fixed order, so the sequence
            // of titles must follow the field order of the reply exactly. Adding or removing one
            // pair shifts the title of every later field.
            if (rep.Substring(1, 2) == "D1")        ////신용 승인
            {
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE2, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                string strDealDate = "";
                // The deal date just parsed is read back by its title and rewritten with a "20"
                // prefix, so a six-character value in yyMMdd form becomes 20yyMMdd. If the title
                // is not found, the method stops with PARSE_DATA_ERROR, and any fields already
                // loaded stay in RMgr.
                if (RMgr.FindResult(CPaymentStatic.DEAL_DATE, ref strDealDate))
                {
                    RMgr.SetResult(CPaymentStatic.DEAL_DATE, "20" + strDealDate);
                }
                else
                {
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
                }


                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.TAX, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.MONTH, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                // From here on the titles are literal strings rather than CPaymentStatic
                // constants. Any lookup of these entries must use identical text, spaces included.
                RMgr.ParseResult("처리번호", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("승인CATID", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("전자서명", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("ETX", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
            }
            else if(rep.Substring(1, 2) == "D2")        //// 신용 취소
            {
                // This cancel layout matches the D1 layout above title for title. Its deal-date
                // step also returns PARSE_DATA_ERROR when the date is missing.
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE2, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                string strDealDate = "";
                if (RMgr.FindResult(CPaymentStatic.DEAL_DATE, ref strDealDate))
                {
                    RMgr.SetResult(CPaymentStatic.DEAL_DATE, "20" + strDealDate);
                }
                else
                {
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
                }


                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.TAX, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.MONTH, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("처리번호", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("승인CATID", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("전자서명", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("ETX", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
            }
            else if (rep.Substring(1, 2) == "D3")        //// 현금영수증 승인
            {
                // Cash receipt layout. After APPROVAL_NO it reads COMPANY_NAME directly, with no
                // COMPANY_CODE, PURCHASE_COMPANY_CODE, PURCHASE_COMPANY_NAME, MEMBER_STORE_NO or
                // MONTH. It adds literal titles such as "현금영수증 타입" and "일련번호" instead.
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE2, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                string strDealDate = "";
                if (RMgr.FindResult(CPaymentStatic.DEAL_DATE, ref strDealDate))
                {
                    RMgr.SetResult(CPaymentStatic.DEAL_DATE, "20" + strDealDate);
                }
                else
                {
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
                }


                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.TAX, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("현금영수증 타입", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("일련번호", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("가맹점 CATID", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("현금영수증 알림메시지", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("ETX", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
            }
            else if (rep.Substring(1, 2) == "D4")        // 현금영수증 취소
            {
                // Uses the same titles in the same order as the D3 layout, including the "20"
                // prefix step on DEAL_DATE.
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE2, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                string strDealDate = "";
                if (RMgr.FindResult(CPaymentStatic.DEAL_DATE, ref strDealDate))
                {
                    RMgr.SetResult(CPaymentStatic.DEAL_DATE, "20" + strDealDate);
                }
                else
                {
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
                }


                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.TAX, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("현금영수증 타입", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("일련번호", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("가맹점 CATID", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("현금영수증 알림메시지", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("ETX", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
            }
            else if (rep.Substring(1, 2) == "A1")        ////IC승인
            {
                // IC layout. SERVICE follows TAX. After the "승인CATID" field, a second block
                // repeats PURCHASE_COMPANY_NAME, COMPANY_CODE and PURCHASE_COMPANY_CODE, so each
                // of those titles occurs twice in RMgr, and any lookup by one of them meets two
                // entries.
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE2, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                string strDealDate = "";
                if (RMgr.FindResult(CPaymentStatic.DEAL_DATE, ref strDealDate))
                {
                    RMgr.SetResult(CPaymentStatic.DEAL_DATE, "20" + strDealDate);
                }
                else
                {
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
                }


                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.TAX, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.SERVICE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.MONTH, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("처리번호", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("승인CATID", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("발급기관명", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("시스템 구분코드", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("트랙3 정보", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("IC카드 일련번호", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("잔액", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("출력용 출금계좌번호", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                // ORIGINAL_DEAL_DATE appears only in the IC layouts. It is stored as received,
                // without the "20" prefix that DEAL_DATE gets above.
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_DEAL_DATE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("수취조회 거래고유번호", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("SignData", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("ETX", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
            }
            else if (rep.Substring(1, 2) == "A2")        //// IC 취소
            {
                // Uses the same titles in the same order as the A1 layout, including the repeated
                // company titles.
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE2, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                string strDealDate = "";
                if (RMgr.FindResult(CPaymentStatic.DEAL_DATE, ref strDealDate))
                {
                    RMgr.SetResult(CPaymentStatic.DEAL_DATE, "20" + strDealDate);
                }
                else
                {
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
                }


                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.TAX, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.SERVICE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.MONTH, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("처리번호", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("승인CATID", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("발급기관명", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("시스템 구분코드", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("트랙3 정보", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("IC카드 일련번호", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("잔액", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("출력용 출금계좌번호", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_DEAL_DATE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("수취조회 거래고유번호", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("SignData", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("ETX", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR);
            }
            else
            {
                // Any other code ends here, including a garbled reply whose characters 1 and 2 are
                // not one of the six codes. RMgr.Create has already run by this point.
                return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
            }


            ////Current Status(Field 1(전문구분자) : D2(신용취소, 응답))
            ////: Field 3(응답코드) : 'A' 정상승인 // 'B' 카드사승인거부 // 'C'포스사승인거부(포스단놀에서 처리)
            ////: Field 4(응답메시지1)
            ////: Field 5(응답메시지2)

            string strRetCode = "";

            // Only the three approval payment types collect the return code and messages, and
            // their three case bodies are identical. Any other eType leaves strRetCode empty, so
            // the method ends with UNKNOWN_ERROR even when the layout parsed without a
            // PARSE_DATA_ERROR.
            switch (eType)
            {
                case PAYMENT_TYPE.APPROVAL_CREDIT_CARD :
                {
                    // Walks the parallel title and value lists by index. RETURN_MESSAGE and
                    // RETURN_MESSAGE2 are appended to strRefExplain in list order, with nothing
                    // between them, onto whatever the caller already put there. For example, "AB"
                    // plus message parts "x" and "y" gives "ABxy". If RETURN_CODE appeared more
                    // than once, the last value would win.
                    for (int i = 0; i < RMgr.m_Result.m_strTitleList.Count; i++)
                    {
                        if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_CODE)
                        {
                            strRetCode = RMgr.m_Result.m_strExplainList[i];
                        }
                        else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_MESSAGE)
                        {
                            strRefExplain += RMgr.m_Result.m_strExplainList[i];
                        }
                        else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_MESSAGE2)
                        {
                            strRefExplain += RMgr.m_Result.m_strExplainList[i];
                        }
                    }
                    break;
                }
                case PAYMENT_TYPE.APPROVAL_RECEIPT_CASH:
                {
                    for (int i = 0; i < RMgr.m_Result.m_strTitleList.Count; i++)
                    {
                        if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_CODE)
                        {
                            strRetCode = RMgr.m_Result.m_strExplainList[i];
                        }
                        else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_MESSAGE)
                        {
                            strRefExplain += RMgr.m_Result.m_strExplainList[i];
                        }
                        else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_MESSAGE2)
                        {
                            strRefExplain += RMgr.m_Result.m_strExplainList[i];
                        }
                    }
                    break;
                }
                case PAYMENT_TYPE.APPROVAL_IC_CARD:
                {
                    for (int i = 0; i < RMgr.m_Result.m_strTitleList.Count; i++)
                    {
                        if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_CODE)
                        {
                            strRetCode = RMgr.m_Result.m_strExplainList[i];
                        }
                        else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_MESSAGE)
                        {
                            strRefExplain += RMgr.m_Result.m_strExplainList[i];
                        }
                        else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_MESSAGE2)
                        {
                            strRefExplain += RMgr.m_Result.m_strExplainList[i];
                        }
                    }
                    break;
                }
            }

            // The comparison is exact: "A" maps to SUCCESS and "B" to NICE_REFUSE_APPROVAL. Every
            // other value, an empty string or a padded "A " included, falls through to
            // UNKNOWN_ERROR.
            if (strRetCode == "A")
            {
                return ECOMMON_PAYMENT_RETURN.SUCCESS;
            }
            else if (strRetCode == "B")
            {
                return ECOMMON_PAYMENT_RETURN.NICE_REFUSE_APPROVAL;
            }

            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }
        #endregion

        #region --- 신용승인 / 취소 ---
        /// <summary>
        /// 신용승인 요청
        /// </summary>
        /// <param name="iComPort">통신포트</param>
        /// <param name="strAmount">승인금액 (9)</param>
        /// <param name="strMonth">할부개월</param>
        /// <param name="strService">봉사료 (9)</param>
        /// <param name="strTax">부가세 (9)</param>
        /// <param name="bOutput_Display">승인정보 display 여부 (사용하지 않음)</param>
        /// <param name="bMulti_Dealer">VAN사 확장여부 (사용하지 않음)</param>
        /// <param name="strTerminal_No">VAN사  (사용하지 않음)</param>
        /// <param name="bOutput_Statement">승인정보 프린터 출력여부 (사용하지 않음)</param>
        /// <param name="bTax_free">면세여부 (사용하지 않음)</param>
        static public ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // Credit approval frame under code "D1": some empty slots, installment months at width
            // 2, then tax and amount at width 9 each, tax first, followed by five closing
            // separators. strInMsg receives exactly the text that is then encoded and sent. It is
            // set before the exchange, so it holds the request even when the exchange fails.
            StringBuilder strbReq = new StringBuilder();

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "D1", 2);					// 전문구분자
            // Consecutive separators with nothing between them send empty fields. The number of
            // separators fixes the position of every later field, so removing one moves months,
            // tax and amount into the wrong slots.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);		// 거래구분자
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);		// 서명데이터
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, strMonth, 2);		        // 할부개월
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);		// 운송사명
            // The layout is positional: swapping the tax and amount lines would swap the values
            // the terminal reads in those two width-9 slots.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, strTax, 9);				// 부가세 (우측정렬, ex. 1000 => '  +1000')
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, strAmount, 9);		// 승인금액 ( 우측정렬, ex. 1000 => '  +1000')
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);

            strInMsg = strbReq.ToString();
            // Request_ProcessInfo encodes the builder itself, not strInMsg, and returns the mapped
            // DLL result. Approval or refusal comes only later, when the reply goes through
            // ParseResultData.
            return Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
        }

        /// <summary>
        /// 신용승인 취소 요청
        /// </summary>
        /// <param name="bOutput_Display">취소정보 display 여부 (사용하지 않는 값임)</param>
        /// <param name="bMulti_Dealer">VAN사 확장여부 (사용하지 않는 값임)</param>
        /// <param name="strTerminal_No">VAN사 구분자 (사용하지 않는 값임)</param>
        /// <param name="bOutput_Statement">프린터 출력여부 (사용하지 않는 값임)</param>
        static public ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            // Cancel frame under code "D2". It repeats the D1 field order for months, tax and
            // amount, takes those values from the stored PaymentDetail, and then adds the original
            // approval number and date. The approval number is written with its own length as the
            // width, unlike the fixed 12 used by Cancel_Cash and Cancel_ICCard.
            StringBuilder strbReq = new StringBuilder();

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "D2", 2);					// 전문구분자
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);		// 거래구분자
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);		// 서명데이터
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_MONTH.ToString(), 2);// 할부개월
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);		// 운송사명
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_TAX, 9);		// 부가세 (우측정렬, ex. 1000 => '  +1000')
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_AMOUNT, 9);	// 승인금액 ( 우측정렬, ex. 1000 => '  +1000')
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);

            //원거래 승인번호 (좌측정렬, ex. 'ABC   ')
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_NO, PD.APPROVAL_NO.Length);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);


            // 원거래 승인날짜 (20120120(20120120))
            int iYear = int.Parse(PD.DEAL_DATE.Substring(0, 4));
            // PD.DEAL_DATE must start with eight digits in yyyyMMdd order. A shorter string throws
            // from Substring, and non-digits throw FormatException from int.Parse. Neither is
            // caught here, so the exception reaches the caller before anything is sent.
            int iMonth = int.Parse(PD.DEAL_DATE.Substring(4, 2));
            int iDay = int.Parse(PD.DEAL_DATE.Substring(6, 2));

            // Building a DateTime also validates the date, so a stored month of 13 or day of 32
            // throws ArgumentOutOfRangeException. The date is then reformatted as yyMMdd, which
            // drops the century digits of the stored yyyyMMdd value.
            DateTime dateTime = new DateTime(iYear, iMonth, iDay);
            String strShortDay = dateTime.ToString("yyMMdd");

            // The six-character yyMMdd text is inserted with width 8, while Cancel_Cash inserts
            // its date with width 6.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, strShortDay, 8);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);

            // strIn holds the exact request text before the exchange, as in the other frame
            // builders.
            strIn = strbReq.ToString();
            return Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
        }
        #endregion

        #region --- 현금영수증 승인/취소 ---
        /// <summary>
        /// 현금영수증 승인
        /// </summary>
        /// <param name="strDeal_Separation">over_VANWrapper.PAYMENT_CASH_DEAL_SEPARATION(공제,증빙용) 중 하나 사용</param>
        static public ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // Cash receipt approval frame under code "D3". It carries a receipt kind, the fixed
            // "@" display method, and tax and amount at width 9, in the same order and widths as
            // the credit frame.
            StringBuilder strbReq = new StringBuilder();

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "D3", 2);					// 전문구분자
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);		// 업무구분자
            // strDeal_Separation is parsed as an integer and cast to PAYMENT_CASH_DEAL_SEPARATION.
            // A value that does not parse makes the method return INPUT_METHOD_PARAMETER before
            // anything is sent, and strInMsg and strOutMsg stay unchanged.
            int iDeal_Separation = 0;
            if (!CPaymentMgr.ParseText2Int(strDeal_Separation, ref iDeal_Separation))
            {
                return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
            }
            // The cast accepts any integer. An integer that parses but matches neither DEDUCTION
            // nor EVIDENCE reaches the default case and also returns INPUT_METHOD_PARAMETER
            // without sending.
            switch ((PAYMENT_CASH_DEAL_SEPARATION)iDeal_Separation)
            {
                case PAYMENT_CASH_DEAL_SEPARATION.DEDUCTION:
                    strbReq = CPaymentMgr.insertLeftJustify(strbReq, "01", 2);			// 현금영수증종류 (01:공제용, 02:증빙용)
                    break;
                case PAYMENT_CASH_DEAL_SEPARATION.EVIDENCE:
                    strbReq = CPaymentMgr.insertLeftJustify(strbReq, "02", 2);			// 현금영수증종류 (01:공제용, 02:증빙용)
                    break;
                default:
                    return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
            }
            
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "@", 1);					// 현금영수증 승인시 현금영수증 표시방법 (@:전화번호입력, #:카드번호 입력)
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);		// 상품명
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, strTax, 9);				// 부가세 (우측정렬, ex. 1000 => '  +1000')
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, strAmount, 9);				// 승인금액 ( 우측정렬, ex. 1000 => '  +1000')
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);

            // On the success path strInMsg is set just before the exchange. The two early returns
            // above leave it untouched.
            strInMsg = strbReq.ToString();
            return Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
        }

        /// <summary>
        /// 현금영수증 승인취소
        /// </summary>
        /// <param name="eCancelReasonCode">CANCEL_REASON_CODE_SUCCESS("1"), CANCEL_REASON_CODE_SUCCESS_STOP("2"), CANCEL_REASON_CODE_FAILED("3"), CANCEL_REASON_CODE_ETC("4") 중 하나 입력</param>
        static public ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // Cash receipt cancel frame under code "D4". The receipt kind is derived from the
            // stored PD.APPROVAL_CASH_DEAL_SEPARATION by the same parse-then-switch rules as
            // Approval_Cash, so a stored value that fails either step returns
            // INPUT_METHOD_PARAMETER without sending.
            StringBuilder strbReq = new StringBuilder();

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "D4", 2);					// 전문구분자
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);		// 업무구분자

            int iDeal_Separation = 0;
            if (!CPaymentMgr.ParseText2Int(PD.APPROVAL_CASH_DEAL_SEPARATION, ref iDeal_Separation))
            {
                return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
            }
            switch ((PAYMENT_CASH_DEAL_SEPARATION)iDeal_Separation)
            {
                case PAYMENT_CASH_DEAL_SEPARATION.DEDUCTION:
                    strbReq = CPaymentMgr.insertLeftJustify(strbReq, "01", 2);			// 현금영수증종류 (01:공제용, 02:증빙용)
                    break;
                case PAYMENT_CASH_DEAL_SEPARATION.EVIDENCE:
                    strbReq = CPaymentMgr.insertLeftJustify(strbReq, "02", 2);			// 현금영수증종류 (01:공제용, 02:증빙용)
                    break;
                default:
                    return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
            }

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "@", 1);					// 현금영수증 승인시 현금영수증 표시방법 (@:전화번호입력, #:카드번호 입력)
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);		// 상품명
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_TAX, 9);				// 부가세 (우측정렬, ex. 1000 => '  +1000')
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_AMOUNT, 9);				// 승인금액 ( 우측정렬, ex. 1000 => '  +1000')
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);

            //취소처리사유
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "1", 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);

            //원거래일자
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.DEAL_DATE.Substring(2, 6), 6);
            // The original date is cut straight from PD.DEAL_DATE with Substring(2, 6), so a
            // yyyyMMdd value gives yyMMdd with no date validation. A DEAL_DATE shorter than eight
            // characters throws ArgumentOutOfRangeException before the frame is sent.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);

            //승인번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_NO, 12);
            // Here the approval number uses a fixed width of 12, unlike the length-based width in
            // Cancel_CreditCard.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);

            strInMsg = strbReq.ToString();
            return Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
        }
        #endregion

        #region --- IC승인 ---
        /// <summary>
        /// IC카드 승인
        /// </summary>
        static public ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // IC approval frame under code "A1". Only the amount carries data, at width 9, after a
            // fixed "00" in the transaction-type slot. The remaining slots are bare separators.
            StringBuilder strbReq = new StringBuilder();

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "A1", 2);                  // 전문구분자
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "00", 2);                  // 거래구분자
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, strAmount, 9);             // 승인금액 ( 우측정렬, ex. 1000 => '  +1000')
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);       // 봉사료( 사용안함 )
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);       // 부가세( 사용안함 )
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);

            strInMsg = strbReq.ToString();
            return Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
        }

        /// <summary>
        /// 신용승인 취소
        /// </summary>
        static public ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // This cancel frame uses the "A2" message code, and it places installment months in the
            // slot where Approval_ICCard sends the "00" transaction type.
            StringBuilder strbReq = new StringBuilder();

            // The cancel fields are months, amount, the original approval number at width 12 and
            // the original date, all taken from PD. No tax field is sent, unlike the credit cancel
            // frame.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "A2", 2);                              // 전문구분자
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_MONTH.ToString(), 2);      // 할부개월 ( '28' : IC 포스단말기긴급 승인설정 값 )
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_AMOUNT, 9);                // 승인금액 ( 우측정렬, ex. 1000 => '  +1000')
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);

            //원거래 승인번호 (좌측정렬, ex. 'ABC   ')
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_NO, 12);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);

            // 원거래 승인날짜 (20120120(20120120))
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.DEAL_DATE.Substring(2, 6), 12);
            // The date slot holds Substring(2, 6) of PD.DEAL_DATE inserted with width 12, the same
            // width as the approval number. A DEAL_DATE shorter than eight characters throws
            // before anything is sent.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);                   // 봉사료( 사용안함 )
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, m_FS.ToString(), 1);
            
            strInMsg = strbReq.ToString();
            return Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
        }

        /// <summary>
        /// Returns false only when CPaymentMgr.WakeUpPrinter fails. After that it returns true
        /// whatever the probe result, and the outcome of the terminal exchange reaches the user
        /// only through a message box.
        /// </summary>
        static public bool ConnectionTest(int iPort)
        {
            if (CPaymentMgr.WakeUpPrinter() == false)
            {
                MsgBox.Error("결제기 인쇄 초기화 에러", false);
                return false;
            }

            //먼저 키인 방식으로 깨어난 경우를 막기 위해 에러신호를 보냄
            ReqStop();

            // The probe frame is just "D5" followed by one separator. It does not go through
            // Request_ProcessInfo and has no try/catch, so an exception from the encoding lookup
            // or the native call propagates to the caller.
            StringBuilder strbReq = new StringBuilder();
            strbReq.Append("D5" + m_FS.ToString());
            int iResult = 0;

            System.Text.Encoding ANSI2 = System.Text.Encoding.GetEncoding(1252);
            Byte[] pSendBuf = ANSI2.GetBytes(strbReq.ToString());
            Byte[] pRecvBuf = new byte[3072];
            iResult = ReqToCat(iPort, 9600, pSendBuf, pRecvBuf);

            // Any result other than 1 counts as failure. Here the raw DLL code is cast straight to
            // ECOMMON_PAYMENT_RETURN for GetErrorMsg, and the numeric code is shown next to the
            // message text.
            if (iResult != 1)
            {
                string strErrMsg = CPaymentMgr.GetErrorMsg((ECOMMON_PAYMENT_RETURN)iResult);

                MsgBox.Inform(String.Format("[단말기 연결 테스트 실패]\n단말기 연결선 / COM포트 번호 / 속도 9600 / 단말기 POS연동 설정 을 확인해 주세요.\nERROR CODE[{0}] : {1}",iResult, strErrMsg), false);
            }
            else
            {
                MsgBox.Inform("단말기 연결 테스트 성공", false);
            }

            return true;
        }
        #endregion
    }
}
