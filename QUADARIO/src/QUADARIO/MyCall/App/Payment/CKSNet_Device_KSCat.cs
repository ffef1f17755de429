/*
 * Builds fixed-width request telegrams for credit card and cash receipt approval and cancellation,
 * sends them through the native KSCATApproval call to a KSCat service at m_KSCatIP:m_iKSPort, and
 * parses the reply into a CApprovalResultMgr. Each Approval_/Cancel_ method writes a body of field
 * widths adding up to 76 characters, ending with character 0x03. It hands the body to
 * Request_ProcessInfo, which prefixes character 0x02 and a four-digit body length, calls the DLL,
 * and decodes the reply with a Korean code page into strOutMsg. ParseResultData then reads that
 * reply string field by field, using the two-character transaction code to pick a result. The
 * three static fields set the endpoint and buffer size for every call; no other state is shared.
 */
using System.Runtime.InteropServices;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Every member is static, so calls share m_KSCatIP, m_iKSPort and m_iReceiveBufferSize.
    /// </summary>
    class CKSNet_Device_KSCat
    {
        //DLLAPI int KSCATApproval(BYTE* responseTelegram, char *ip, int Port, char *requestTelegram, int RequestLen, int option);	
        // 리턴값 = 리스폰 길이(0 이하일 경우 에러)
        [System.Runtime.InteropServices.DllImport("ksnetcomm.dll")]
        public extern static int KSCATApproval(byte[] responseTelegram, string ip, int port, string requestTelegram, int RequestLen, int option);

        // request/response
        public static ECOMMON_PAYMENT_RETURN Request_ProcessInfo(int iComPort, System.Text.StringBuilder strbReq, ref string strOutMsg)
        {
            // Stays UNKNOWN_ERROR when anything in the try block throws, because the catch only
            // shows the exception.
            ECOMMON_PAYMENT_RETURN lvRet = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            try
            {
                // Character 0x02 goes first in the frame, ahead of the length digits.
                string strSTX = System.Convert.ToChar(2).ToString();
                byte[] responseTelegram = new byte[m_iReceiveBufferSize];
                System.Array.Clear(responseTelegram, 0, responseTelegram.Length);
                strOutMsg = "";

                // The length counts only the body, not the leading 0x02 or the four digits. A
                // 76-character body gives "0076", and the final frame is 1 + 4 + 76 = 81
                // characters long, which is also the RequestLen passed.
                string strRequest = string.Format("{0:0000}", strbReq.ToString().Length) + strbReq.ToString();
                strRequest = strSTX + strRequest;
                // DllImport with no CharSet marshals the strings as ANSI char*. The DLL writes the
                // reply into responseTelegram and returns its length.
                int iRetSize = KSCATApproval(responseTelegram, m_KSCatIP, m_iKSPort, strRequest, strRequest.Length, 0);

                // ks_c_5601-1987 is a Korean code page, so Korean text in the reply comes back
                // readable.
                System.Text.Encoding kr = System.Text.Encoding.GetEncoding("ks_c_5601-1987");
                // strOutMsg is filled before the size check, so callers also get whatever the DLL
                // wrote when the call reports failure.
                strOutMsg = kr.GetString(responseTelegram, 0, responseTelegram.Length);

                // A return of 0 or less is a failure, as the DllImport comment states. Any
                // positive length counts as success, whatever the reply says.
                if (iRetSize <= 0)
                {
                    lvRet = ECOMMON_PAYMENT_RETURN.COMMON_APPROVAL_REQ_ERROR;
                }
                else
                {
                    lvRet = ECOMMON_PAYMENT_RETURN.SUCCESS;
                }

            }
            catch (System.Exception e)
            {
                MsgBox.ShowException(e, false);
            }
            return lvRet;
        }

        /// <summary>
        /// Reads a reply string (rep) in the layout Request_ProcessInfo frames: 0x02 at index 0,
        /// the length at 1–4 and the transaction code at 5–6. It returns SUCCESS for approved
        /// codes, KSNET_REFUSE_APPROVAL for refusals that still carry fields, and PARSE_DATA_ERROR
        /// for everything else. For card and cash-receipt payments it also collects message fields
        /// into strRefExplain.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN ParseResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            // A null reply or manager stops before RMgr.Create, so nothing is parsed or written
            // into Result.
            if ((rep == null) || (RMgr == null))
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            ECOMMON_PAYMENT_RETURN eRet = ECOMMON_PAYMENT_RETURN.SUCCESS;

            //텔레그램 던영
            if (RMgr.Create(rep, m_iReceiveBufferSize, Result) == false)
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            //STX 수신
            RMgr.PluseOffset(1);
            //전문길이 수신
            RMgr.ParseResult("전문길이", 4, EPARSE_RESULT_TYPE.DEFAULT, 0);

            // rep must be at least 7 characters long, or Substring throws. Nothing in this method
            // catches that.
            string strTransCode = rep.Substring(5, 2);
            ECOMMON_PAYMENT_RETURN eParse = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            switch (strTransCode)
            {
                // Both letter cases of A1, B1, C1 and D1 are accepted, matching the lowercase a1,
                // b1, c1 and d1 that the request builders send.
                case "A1":
                case "a1":
                case "B1":
                case "b1":
                case "C1":
                case "c1":
                case "D1":
                case "d1":
                    eParse = ParseResultData_Internal(rep, ref RMgr, ref strRefExplain);
                    if (eParse != ECOMMON_PAYMENT_RETURN.SUCCESS)
                        return eParse;
                    break;
                // Z1 is the code ConnectionTest sends. A reply with Z1 or Z2 is not read as a
                // payment result.
                case "Z1":
                case "Z2":
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
                // NE and KC replies are still fully parsed, so their message fields reach
                // strRefExplain, but the method then reports KSNET_REFUSE_APPROVAL instead of
                // SUCCESS.
                case "NE":
                case "KC":
                    eParse = ParseResultData_Internal(rep, ref RMgr, ref strRefExplain);
                    if (eParse != ECOMMON_PAYMENT_RETURN.SUCCESS)
                        return eParse;
                    eRet = ECOMMON_PAYMENT_RETURN.KSNET_REFUSE_APPROVAL;
                    break;
                default:
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
            }

            // The text is only gathered for CREDIT_CARD and CASH_RECEPT. Other payment types
            // return eRet with strRefExplain untouched.
            if ((eType == PAYMENT_TYPE.CREDIT_CARD) || (eType == PAYMENT_TYPE.CASH_RECEPT))
            {
                // The loop follows RMgr's title list, so messages are appended in the order
                // ParseResultData_Internal parsed them. A title that matches none of the five
                // constants is skipped.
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

            return eRet;
        }

        /// <summary>
        /// The fields must be read in exactly this order and at exactly these widths. Each
        /// ParseResult or PluseOffset picks up where the previous one ended, so changing one width
        /// moves every later field. The fixed widths from SUBJECT_MAIN through DEAL_UNIQUE_NO add
        /// up to 259 characters, followed by the variable-size PRINT_CARD_NO.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN ParseResultData_Internal(string rep, ref CApprovalResultMgr RMgr, ref string strRefExplain)
        {
            //처리업무
            RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
            //할부개월
            RMgr.ParseResult(CPaymentStatic.MONTH, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
            //응답코드
            RMgr.PluseOffset(2);
            //공급가액
            RMgr.ParseResult(CPaymentStatic.AMOUNT, 9, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING, 0);
            //세금
            RMgr.ParseResult(CPaymentStatic.TAX, 9, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING, 0);
            //봉사료
            RMgr.PluseOffset(9);
            //면세금액
            RMgr.PluseOffset(9);

            // A 13-character field is read here and rewritten just below.
            RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 13, EPARSE_RESULT_TYPE.DEFAULT, 0);

            string strDealDate = "";
            if (RMgr.FindResult(CPaymentStatic.DEAL_DATE, ref strDealDate) == true)
            {
                // Keeps the first 12 characters and prefixes "20", so the stored DEAL_DATE is 14
                // characters long and the 13th received character is dropped. Cancel_CreditCard
                // and Cancel_Cash later read the first 8 characters of a stored DEAL_DATE as a
                // four-digit year, month and day.
                RMgr.SetResult(CPaymentStatic.DEAL_DATE, "20" + strDealDate.Substring(0, 12));
            }
            else
            {
                // If DEAL_DATE was not recorded, the method stops here, and the approval number
                // and later fields are never parsed.
                return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
            }
            // APPROVAL_NO is stored untrimmed until TrimAllExplain runs at the end.
            RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
            RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 20, EPARSE_RESULT_TYPE.DEFAULT, 0);
            RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
            RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT, 0);
            RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
            RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT, 0);
            RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 16, EPARSE_RESULT_TYPE.DEFAULT, 0);
            RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE2, 16, EPARSE_RESULT_TYPE.DEFAULT, 0);
            RMgr.ParseResult(CPaymentStatic.KSNET_NOTICE1, 40, EPARSE_RESULT_TYPE.DEFAULT, 0);
            RMgr.ParseResult(CPaymentStatic.KSNET_NOTICE2, 40, EPARSE_RESULT_TYPE.DEFAULT, 0);
            RMgr.ParseResult(CPaymentStatic.KSNET_HELP_DESK, 20, EPARSE_RESULT_TYPE.DEFAULT, 0);
            RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);

            // PRINT_CARD_NO is the only variable-size field, and it comes last.
            RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.VARIABLE_SIZE, 3);

            // Trimming runs once, after every field is stored, so the padded widths above still
            // line up while parsing.
            RMgr.TrimAllExplain();

            return ECOMMON_PAYMENT_RETURN.SUCCESS;
        }

        // 신용카드 승인 요청 및 결과 풀기
        public static ECOMMON_PAYMENT_RETURN Approval_CreditCard(
            int			    iComPort				,
            string			strAmount				, 
            string			strMonth				, 
            string			strService				, 
            string			strTax					,
            bool			bOutput_Display			, 
            bool			bMulti_Dealer			,
            string			strTerminal_No			,
            bool			bOutput_Statement		,
            bool			bTax_free				, 
            ref string			strInMsg				,
            ref string			strOutMsg) 
        {	
            // The fields below use widths 2, 2, 1, 1, four times 9, then 6, 12, 4, 11 and 1. They
            // add up to 76, which Request_ProcessInfo writes as the length "0076".
            System.Text.StringBuilder strbReq			= new System.Text.StringBuilder();

            // Character 0x03 closes the body as its last one-character field.
            string strETX = System.Convert.ToChar(0x03).ToString();

            ////거래코드
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "a1", 2);
            //할부개월
            strbReq = CPaymentMgr.insertLeftZero(strbReq, strMonth, 2); 
            //예비
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 1);  
            //예비
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 1); 
            ////금액
            strbReq = CPaymentMgr.insertLeftZero(strbReq, strAmount, 9);
            //부가세    
            strbReq = CPaymentMgr.insertLeftZero(strbReq, strTax, 9); 
            //봉산료    
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9); 
            //면세금액
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9); 
            //원거래일자
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 6); 
            //원거래승인번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 12);	
            //예비
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 4);	
            //예비
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 11);	
            //FS
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, strETX, 1);	

            // strInMsg holds the body before framing, without the leading 0x02 or the length
            // digits.
            strInMsg = strbReq.ToString();
            // Request_ProcessInfo fills strOutMsg with the decoded reply, ready for
            // ParseResultData.
            return Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
        }

        // 신용카드 취소 요청 및 결과 풀기
        public static ECOMMON_PAYMENT_RETURN Cancel_CreditCard(
            int					iComPort	        ,
            QUADARIO.MyCall.App.Model.PaymentDetail PD	,
            bool				bOutput_Display		, 
            bool				bMulti_Dealer		,
            string				strTerminal_No		,
            bool				bOutput_Statement	,
            ref string			strIn				,
            ref string			strOutMsg)
        {		
            System.Text.StringBuilder strbReq			= new System.Text.StringBuilder();

            string strETX = System.Convert.ToChar(0x03).ToString();

            //거래코드
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "b1", 2);
            //할부개월
            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_MONTH.ToString(), 2); 
            //예비
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 1);
            //예비
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 1); 
            //금액
            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_AMOUNT, 9);	
            //부가세
            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_TAX, 9);	
            //봉산료
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);
            //면세금액
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);

            // PD.DEAL_DATE must start with eight digits laid out as yyyyMMdd, like the
            // 14-character value ParseResultData_Internal stores. int.Parse throws on non-digits,
            // and Substring throws if the string is shorter than 8 characters.
            int iYear = int.Parse(PD.DEAL_DATE.Substring(0, 4));
            int iMonth = int.Parse(PD.DEAL_DATE.Substring(4, 2));
            int iDay = int.Parse(PD.DEAL_DATE.Substring(6, 2));

            // Building a DateTime rejects impossible dates, such as month 13 or day 31 in a 30-day
            // month, by throwing before anything is sent.
            System.DateTime dt = new System.DateTime(iYear, iMonth, iDay);

            // The four-digit year is cut back to the six-character yyMMdd layout of the
            // original-date field.
            string strDealDate = dt.ToString("yyMMdd");
            //원거래일자 
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, strDealDate, 6);
            //원거래승인번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_NO, 12);	
            //예비
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 4);	
            //예비
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 11);	
            //FS
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, strETX, 1);	

            return Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
        }

        // 현금 영수 승인 요청  및 결과 풀기
        public static ECOMMON_PAYMENT_RETURN Approval_Cash(
            int				iComPort			,
            string			strDeal_Separation	,
            string			strAmount			, 
            string			strService			, 
            string			strTax				,
            bool			bOutput_Display		, 
            bool			bMulti_Dealer		,
            string			strTerminal_No		,
            bool			bOutput_Statement	,
            bool			bTax_free			, 
            ref string			strInMsg			,
            ref string			strOutMsg)
        {
            System.Text.StringBuilder strbReq			= new System.Text.StringBuilder();

            string strETX = System.Convert.ToChar(0x03).ToString();

            ////거래코드
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "c1", 2);
            //할부개월
            strbReq= CPaymentMgr.insertLeftZero(strbReq, "00", 2); 	
            //갹별코드
            int iValue = 0;
            // A non-numeric strDeal_Separation returns INPUT_METHOD_PARAMETER before any device
            // call.
            if (CPaymentMgr.ParseText2Int(strDeal_Separation, ref iValue) == false)
                return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

            // Only DEDUCTION and EVIDENCE are accepted; they map to "1" and "2". Any other value,
            // including an integer that is not defined in the enum, returns INPUT_METHOD_PARAMETER
            // with nothing sent.
            switch ((PAYMENT_CASH_DEAL_SEPARATION)iValue)
            {
                case PAYMENT_CASH_DEAL_SEPARATION.DEDUCTION:
                    strbReq = CPaymentMgr.insertLeftJustify(strbReq, "1", 1);
                    break;
                case PAYMENT_CASH_DEAL_SEPARATION.EVIDENCE:
                    strbReq = CPaymentMgr.insertLeftJustify(strbReq, "2", 1);
                    break;
                default:
                    return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
            }
            //예비
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 1);  
            //금액
            strbReq = CPaymentMgr.insertLeftZero(strbReq, strAmount, 9); 
            //부가세
            strbReq = CPaymentMgr.insertLeftZero(strbReq, strTax, 9);
            //봉사료
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9); 
            //면세금액
            strbReq= CPaymentMgr.insertLeftZero(strbReq, "0", 9); 
            //원거래일자
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 6); 
            //원거래승인번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 12);	
            //예비
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 4);	
            //예비
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 11);	
            //FS
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, strETX, 1);	

            strInMsg = strbReq.ToString();
            return Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
        }

        // 현금 영수 취소 요청  및 결과 풀기
        public static ECOMMON_PAYMENT_RETURN Cancel_Cash(
            int					iComPort		,
            QUADARIO.MyCall.App.Model.PaymentDetail PD,
            ECANCEL_REASON_CODE_CASH eCancelReasonCode,
            bool				bOutput_Display	, 
            bool				bMulti_Dealer	,
            string				strTerminal_No	,
            bool				bOutput_Statement,
            ref string			strInMsg		,
            ref string			strOutMsg)
        {	
            System.Text.StringBuilder strbReq			= new System.Text.StringBuilder();

            string strETX = System.Convert.ToChar(0x03).ToString();

            ////거래코드
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "d1", 2);
            //할부개월
            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_MONTH.ToString(), 2);
            //원구분
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_CASH_DEAL_SEPARATION, 1);	
            //취소사유
            switch(eCancelReasonCode)
            {
                // The cancel reason becomes a one-character code: DEAL is "1", ERROR is "2" and
                // ETC is "3".
                case ECANCEL_REASON_CODE_CASH.DEAL:
                    strbReq= CPaymentMgr.insertLeftJustify(strbReq, "1", 1);
                    break;
                case ECANCEL_REASON_CODE_CASH.ERROR:
                     strbReq= CPaymentMgr.insertLeftJustify(strbReq, "2", 1);
                    break;
                case ECANCEL_REASON_CODE_CASH.ETC:
                    strbReq= CPaymentMgr.insertLeftJustify(strbReq, "3", 1);
                    break;
                // Any other reason value stops the request before PD.DEAL_DATE is parsed or the
                // DLL is called.
                default:
                    return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
            }
            //금액
            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_AMOUNT, 9);	
            //부가세
            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_TAX, 9);
            //봉사료
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);
            //면세금액
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);	


            // Same yyyyMMdd precondition as in Cancel_CreditCard: malformed or impossible dates
            // throw here, and this method does not catch them.
            int iYear = int.Parse(PD.DEAL_DATE.Substring(0, 4));
            int iMonth = int.Parse(PD.DEAL_DATE.Substring(4, 2));
            int iDay = int.Parse(PD.DEAL_DATE.Substring(6, 2));

            System.DateTime dt = new System.DateTime(iYear, iMonth, iDay);

            string strDealDate = dt.ToString("yyMMdd");
            //원거래일자 
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, strDealDate, 6);
            //원거래승인번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_NO, 12);	
            //예비
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 4);	
            //예비
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 11);	
            //FS
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, strETX, 1);	

            return Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
        }

        // IC 카드 승인 요청  및 결과 풀기
        public static ECOMMON_PAYMENT_RETURN Approval_ICCard(
            int			    iComPort		,
            string			strAmount		, 
            string			strService		, 
            string			strTax			,
            bool			bOutput_Display	, 
            bool			bMulti_Dealer	,
            string			strTerminal_No	,
            bool			bOutput_Statement,
            bool			bTax_free		, 
            ref string			strInMsg		,
            ref string			strOutMsg)
        {
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }

        // IC 카드 취소 요청  및 결과 풀기
        public static ECOMMON_PAYMENT_RETURN Cancel_ICCard(
            int					iComPort		,
            QUADARIO.MyCall.App.Model.PaymentDetail PD,
            bool				bOutput_Display	, 
            bool				bMulti_Dealer	,
            string				strTerminal_No	,
            bool				bOutput_Statement,
            ref string			strInMsg		,
            ref string			strOutMsg)
        {		
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }

        /// <summary>
        /// Sends a fixed Z1 telegram to the configured KSCat endpoint and shows a message box with
        /// the outcome. Only the returned length is checked; the reply content is never parsed.
        /// </summary>
        public static bool ConnectionTest(int iPort)
        {
            try
            {
                System.Text.StringBuilder strbReq = new System.Text.StringBuilder();
                string strSTX = System.Convert.ToChar(0x02).ToString();
                string strLast = System.Convert.ToChar(0x03).ToString();
                string strCR = System.Convert.ToChar(0x0d).ToString();

                ////STX와 전문길이
                strbReq = CPaymentMgr.insertLeftJustify(strbReq, strSTX, 1);
                // The widths after the length, 2 for "Z1", then 73 and 1 for 0x03, add up to the
                // 76 written here. Unlike Request_ProcessInfo, this method writes 0x02 and the
                // length itself.
                strbReq = CPaymentMgr.insertLeftZero(strbReq, "76", 4);

                //사용
                strbReq = CPaymentMgr.insertLeftJustify(strbReq, "Z1", 2);
                //사용
                strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 73);
                //사용
                strbReq = CPaymentMgr.insertLeftJustify(strbReq, strLast, 1);

                ////시스템 자원 할당
                string strRequest = strbReq.ToString();
                byte[] responseTelegram = new byte[m_iReceiveBufferSize];
                System.Array.Clear(responseTelegram, 0, responseTelegram.Length);

                int iRetSize = KSCATApproval(responseTelegram, m_KSCatIP, m_iKSPort, strRequest, strRequest.Length, 0);
                System.Text.Encoding kr = System.Text.Encoding.GetEncoding("ks_c_5601-1987");
                string strOutMsg = kr.GetString(responseTelegram, 0, responseTelegram.Length);

                // A non-positive length shows the setup checklist and returns false.
                if (iRetSize <= 0)
                {
                    MsgBox.Inform(string.Format("[단말기 연결 테스트 실패]\n단말기 연결/ KSCAT 설치 / KSCAT 설정(펌웨어:PC-연동) / KSCAT 서비스 시작 중인지 확인 해 주세요."), false);
                    return false;
                }
                else
                {
                    MsgBox.Inform("단말기 연결 테스트 성공", false);
                }

            }
            catch (System.Exception e)
            {
                MsgBox.ShowException(e, false);
            }
            return true;
        }

        /// <summary>
        /// Loopback, so KSCat has to run on the same PC. Every request method reads this static
        /// field at call time.
        /// </summary>
        public static string m_KSCatIP = "127.0.0.1";       //로컬에 있는 KSCat을 이용한 전송(서버/POS PC에 설치되 있어야 함)
        public static int m_iKSPort = 27015;                //KSCat 서비스에서 사용하는 포트번호
        /// <summary>
        /// Used for both the reply buffer and the size passed to RMgr.Create in ParseResultData.
        /// </summary>
        public static int m_iReceiveBufferSize = 4096;      //수신버퍼의 크기 
    }
}
