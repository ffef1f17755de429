/*
 * Builds fixed-width request telegrams for credit-card and cash-receipt approvals and
 * cancellations, sends them through the ksnetcomm.dll export to the address and port held in the
 * static fields, and parses the reply into a CApprovalResultMgr. Each Approval_ or Cancel_ method
 * lays out a header, an FS separator and an amount section, then hands the text to
 * Request_ProcessInfo. Request_ProcessInfo prefixes a four-digit length, calls the DLL and decodes
 * the whole receive buffer into text. Approval methods then append an extra block holding the
 * requested amount, tax and months, which GetExtraData reads back later. ParseResultData takes
 * that reply text, checks its transaction codes, walks the fields with the manager's cursor
 * through ParseResultData_Internal, and maps the outcome to an ECOMMON_PAYMENT_RETURN.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Every member is static, so no instance is ever needed; the public static fields act as
    /// shared connection settings for every request, cancel and connection test.
    /// </summary>
    class CKSNet_KSCat
    {
        /// <summary>
        /// Address handed to KSCATApproval on every call; changing it at run time redirects all
        /// later approvals, cancels and connection tests at once.
        /// </summary>
        public static string m_KSCatIP = "127.0.0.1";
        /// <summary>
        /// Port passed together with m_KSCatIP on every DLL call.
        /// </summary>
        public static int m_iKSPort = 27015;

        /// <summary>
        /// Size of the byte buffer the DLL writes the reply into. ParseResultData also passes it to
        /// RMgr.Create, so the sending and parsing sides agree on how much reply text exists.
        /// </summary>
        public static int m_iReceiveBufferSize = 4096;

        ///*********************************************************************************
        // * 수신 데이터를 6(STX) 또는 15(NAK)로 구분하여 결과값을 리턴한다.
        // * 1 > 0 이면 수신한 값을 strOutMsg에 리턴해준다.
        // * 1 =< 0 이면 전문 Fail. 수신 실패를 리턴해준다.
        // *********************************************************************************/
        [DllImport("ksnetcomm.dll")]
        public static extern int KSCATApproval(Byte[] responseTelegram, String ip, Int32 port, String requestTelegram, Int32 RequestLen, Int32 option); //펌웨어 버전 255-3.3.9버전 까지 사용

        /// <summary>
        /// Sends one telegram and reports only whether the DLL call returned a positive value; the
        /// reply content is never examined here. On an exception the message box is shown and
        /// UNKNOWN_ERROR is returned.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Request_ProcessInfo(int iComPort, StringBuilder strbReq, ref string strOutMsg)
        {
            ECOMMON_PAYMENT_RETURN eRetVal = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            try
            {
                // A new buffer is allocated on each call, so bytes from an earlier reply cannot
                // reach this decode.
                Byte[] msg_rep = new Byte[CKSNet_KSCat.m_iReceiveBufferSize];
                Array.Clear(msg_rep, 0, msg_rep.Length);
                // Cleared before the call so that, if an exception is thrown below, the caller
                // sees an empty reply rather than text from an earlier request.
                strOutMsg = "";

                // The body is sent after a zero-padded four-digit character count. A 452-character
                // body goes out as "0452" followed by the body. The count is taken in characters
                // before any encoding happens.
                string send_req = string.Format("{0:0000}", strbReq.ToString().Length) + strbReq.ToString();

                // The final option argument is fixed at 0. The return value is the only success
                // signal the method uses: above zero counts as a received reply, and zero or below
                // counts as failure.
                int nRes_lan = CKSNet_KSCat.KSCATApproval(msg_rep, CKSNet_KSCat.m_KSCatIP, CKSNet_KSCat.m_iKSPort, send_req, send_req.Length, 0); //통신 처리

                // The reply bytes are decoded with the Korean KS C 5601 code page, so Korean
                // terminal messages arrive as readable text.
                Encoding eUserEncoding = Encoding.GetEncoding("ks_c_5601-1987");

                // The whole 4096-byte buffer is decoded, not only the bytes the DLL filled, so
                // unused tail bytes come through as '\0' characters. Later parsing relies on fixed
                // offsets rather than on the string's length.
                strOutMsg = eUserEncoding.GetString(msg_rep, 0, msg_rep.Length);

                // Decoding happens before this check, so even a failed call leaves whatever the
                // buffer holds in strOutMsg.
                if(nRes_lan <= 0)       // 통신 실패시
                {
                    eRetVal = ECOMMON_PAYMENT_RETURN.COMMON_APPROVAL_REQ_ERROR;
                }
                else
                {
                    eRetVal = ECOMMON_PAYMENT_RETURN.SUCCESS;
                }
            }
            catch (Exception eEx)
            {
                // After the exception is shown, eRetVal still holds UNKNOWN_ERROR and is returned.
                MsgBox.ShowException(eEx);
            }

            return eRetVal;
        }

        /*********************************************************************************
         * 추가정보(Extra Data) Parsing
         * ******************************************************************************/
        private static void SetExtraData(ref string strData, string strAmount, string strTax, string strMonth)
        {
            // Lays out the header, the amount (12), the tax (12) and the months (4). GetExtraData
            // reads the same widths in the same order, so the two methods must change together.
            // For example, amount "15000", tax "1364" and months "3" become the header followed by
            // "000000015000", "000000001364" and "0003".
            StringBuilder strbTemp = new StringBuilder();

            strbTemp = CPaymentMgr.insertVarJustify(strbTemp, CPaymentStatic.KSNET_CAT_MYBELL_START_HEADER, CPaymentStatic.KSNET_CAT_MYBELL_START_HEADER.Length);
            strbTemp = CPaymentMgr.insertLeftZero(strbTemp, strAmount, 12);
            strbTemp = CPaymentMgr.insertLeftZero(strbTemp, strTax, 12);
            strbTemp = CPaymentMgr.insertLeftZero(strbTemp, strMonth, 4);

            // Appended after the decoded buffer and its '\0' tail, so the block sits behind the
            // reply fields that ParseResultData reads by fixed offset from the front.
            strData = strData + strbTemp.ToString();
        }

        /// <summary>
        /// Finds the block that SetExtraData appended and stores the amount, tax and months in RMgr
        /// under AMOUNT, TAX and MONTH. When the header is absent nothing is added, so callers
        /// should not expect these keys after a cancellation.
        /// </summary>
        private static void GetExtraData(string rep, CApprovalResultMgr RMgr)
        {
            // IndexOf returns -1 when the header text is absent.
            int nIndex = rep.IndexOf(CPaymentStatic.KSNET_CAT_MYBELL_START_HEADER);

            // A missing header (-1) skips all three reads, and so does a header at index 0; only
            // positions after the first character are parsed.
            if (nIndex > 0)
            {
                // Reads the 12 characters right after the header. Convert.ToInt32 drops the
                // leading zeros, so "000000015000" is stored as "15000". Non-digit text, or a
                // value above Int32.MaxValue, throws, and nothing in this method catches it.
                int nAmount = Convert.ToInt32(rep.Substring(nIndex + CPaymentStatic.KSNET_CAT_MYBELL_START_HEADER.Length, 12));  
                RMgr.Add(CPaymentStatic.AMOUNT, nAmount.ToString());

                // The tax field starts 12 characters after the amount field.
                int nTax = Convert.ToInt32(rep.Substring(nIndex + CPaymentStatic.KSNET_CAT_MYBELL_START_HEADER.Length + 12, 12));
                RMgr.Add(CPaymentStatic.TAX, nTax.ToString());

                // The months field starts 24 characters past the header, after amount and tax.
                // "0003" is stored as "3"; cash approvals write "0" and therefore store "0".
                int nMonth = Convert.ToInt32(rep.Substring(nIndex + CPaymentStatic.KSNET_CAT_MYBELL_START_HEADER.Length + 12 + 12, 4));
                RMgr.Add(CPaymentStatic.MONTH, nMonth.ToString());
            }
        }

        /*********************************************************************************
         * 응답 전문 파싱 결과 처리.
         * ******************************************************************************/
        public static ECOMMON_PAYMENT_RETURN ParseResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            // A null reply or null manager returns UNKNOWN_ERROR before anything is parsed and
            // leaves strRefExplain untouched. Any code combination outside the six branches below
            // returns PARSE_DATA_ERROR.
            if (rep == null || RMgr == null)
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            // Create binds the reply text, the buffer size and Result to the manager; a false
            // return ends parsing with UNKNOWN_ERROR.
            if (RMgr.Create(rep, CKSNet_KSCat.m_iReceiveBufferSize, Result) == false)
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            // Reading the four-character length and skipping the ACK character leaves the cursor
            // at index 5. That is where the Substring slices below begin, so
            // ParseResultData_Internal starts on the same transaction code.
            RMgr.ParseResult("전문길이", 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
            RMgr.PluseOffset(1);        //ACK
            // The fixed slices cover characters 5 to 12: two for the transaction code, two for the
            // trade code and four for the work code. These are the same widths
            // ParseResultData_Internal parses first.
            string strTransCode = rep.Substring(5, 2);          //TransCode : IC / MS / HK 구분
            string strTradeCode = rep.Substring(7, 2);          //TradeCode : 지불수단 구분
            string strWorkCode = rep.Substring(9, 4);           //WorkCode : 승인/취소 구분

            // Replies carry 0210 for approvals and 0430 for cancellations, while the requests
            // built in this class send 0200 and 0420. Only approval branches call GetExtraData,
            // because only the approval methods append the extra block.
            if (strTransCode == "IC" && strTradeCode == "01" && strWorkCode == "0210")  //IC 신용거래 승인.
            {
                ECOMMON_PAYMENT_RETURN eRetVal = ParseResultData_Internal(rep, ref RMgr, ref strRefExplain);

                if (eRetVal != ECOMMON_PAYMENT_RETURN.SUCCESS)
                {
                    return eRetVal;
                }                 
                
                // Runs only after a successful field walk; a refused approval has already returned
                // and gets no AMOUNT, TAX or MONTH entries.
                GetExtraData(rep, RMgr); //추가정보(Extra Data) Parsing
            }
            else if ((strTransCode == "MS" && strTradeCode == "01" && strWorkCode == "0210"))//MAGNETIC
            {
                // Magnetic-stripe approvals go through the same field walk and extra-data read as
                // IC approvals.
                ECOMMON_PAYMENT_RETURN eRetVal = ParseResultData_Internal(rep, ref RMgr, ref strRefExplain);

                if (eRetVal != ECOMMON_PAYMENT_RETURN.SUCCESS)
                {
                    return eRetVal;
                }

                GetExtraData(rep, RMgr); //추가정보(Extra Data) Parsing
            }
            else if (strTransCode == "IC" && strTradeCode == "01" && strWorkCode == "0430")  //IC 신용거래 승인취소.
            {
                // Cancellation replies have no appended block, so no extra data is read here.
                ECOMMON_PAYMENT_RETURN eRetVal = ParseResultData_Internal(rep, ref RMgr, ref strRefExplain);

                if (eRetVal != ECOMMON_PAYMENT_RETURN.SUCCESS)
                {
                    return eRetVal;
                }
            }
            else if ((strTransCode == "MS" && strTradeCode == "01" && strWorkCode == "0430"))//MAGNETIC
            {
                ECOMMON_PAYMENT_RETURN eRetVal = ParseResultData_Internal(rep, ref RMgr, ref strRefExplain);

                if (eRetVal != ECOMMON_PAYMENT_RETURN.SUCCESS)
                {
                    return eRetVal ;
                }
            }
            else if (strTransCode == "HK" && strTradeCode == "01" && strWorkCode == "0210")  //현금영수증 승인
            {
                // Cash-receipt approvals use the same layout; their months value was written as
                // "0" by Approval_Cash.
                ECOMMON_PAYMENT_RETURN eRetVal = ParseResultData_Internal(rep, ref RMgr, ref strRefExplain);

                if (eRetVal != ECOMMON_PAYMENT_RETURN.SUCCESS)
                {
                    return eRetVal;
                }

                GetExtraData(rep, RMgr); //추가정보(Extra Data) Parsing
            }
            else if (strTransCode == "HK" && strTradeCode == "01" && strWorkCode == "0430")  //현금영수증 승인취소
            {
                ECOMMON_PAYMENT_RETURN eRetVal = ParseResultData_Internal(rep, ref RMgr, ref strRefExplain);

                if (eRetVal != ECOMMON_PAYMENT_RETURN.SUCCESS)
                {
                    return eRetVal;
                }
            }
            else
            {
                // Returned before any field after the ACK is read into the manager.
                return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
            }


            string strIsSuccess = "";

            // Only the two approval types read the status back. For any other eType the switch
            // does nothing, strIsSuccess stays empty, and the final return gives UNKNOWN_ERROR.
            switch (eType)
            {
                case PAYMENT_TYPE.APPROVAL_CREDIT_CARD:
                case PAYMENT_TYPE.APPROVAL_CASH:

                    RMgr.FindResult(CPaymentStatic.KSNET_KSCAT_STATUS, ref strIsSuccess);

                    string strMsg1 = "", strMsg2 = "";

                    RMgr.FindResult(CPaymentStatic.KSNET_KSCAT_MESSAGE1, ref strMsg1);
                    RMgr.FindResult(CPaymentStatic.KSNET_KSCAT_MESSAGE2, ref strMsg2);

                    // Both terminal messages are trimmed and joined with CRLF, which replaces any
                    // text ParseResultData_Internal put in strRefExplain.
                    strRefExplain = strMsg1.Trim() + "\r\n" + strMsg2.Trim();

                    break;
            }

            // Exact, case-sensitive comparison with "O", the accepted mark stored from the reply.
            if (strIsSuccess == "O")
            {
                return ECOMMON_PAYMENT_RETURN.SUCCESS;
            }
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }

        /// <summary>
        /// Walks the reply fields in order from the cursor that ParseResultData left at index 5.
        /// Each ParseResult stores a number of characters under a key and each PluseOffset skips
        /// characters without storing them. The order and widths here therefore define the reply
        /// layout, and one wrong width shifts every later field. RMgr is taken by ref but never
        /// reassigned.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN ParseResultData_Internal(string rep, ref CApprovalResultMgr RMgr, ref string strRefExplain)
        {
            RMgr.ParseResult(CPaymentStatic.TRADE_TYPE, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);      //지불수단구분[신용카드=01, 현금영수증=02 , 제로페이=04]//
            RMgr.ParseResult(CPaymentStatic.SUBJECT_SUB, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);     //거래구분 [승인=02. 취소=04]
            RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);    //업무구분[IC(신용카드)=0200, HK(현금영수증)=0200]
            // Skipped fields are passed over only to keep the cursor aligned with the layout.
            RMgr.PluseOffset(1);    //부가세포함금액 구분. 단말기 설정에 따라서 결정됨

            RMgr.PluseOffset(10);   //사업자번호
            RMgr.PluseOffset(4);    //단말기 번호
            RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);             //거래고유번호
            // With the cursor starting at index 5, the status character lands at index 40
            // (5+2+2+4+1+10+4+12).
            RMgr.ParseResult(CPaymentStatic.KSNET_KSCAT_STATUS, 1, EPARSE_RESULT_TYPE.DEFAULT, 0);          //응답결과(O:승인, X:거부)
            RMgr.ParseResult(CPaymentStatic.KSNET_KSCAT_DEFAULT_RES_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);//기본응답코드(영문+숫자4)
            RMgr.ParseResult(CPaymentStatic.KSNET_KSCAT_CARD_RES_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);   //카드응답코드
            // The date is first stored as twelve characters and then rewritten below.
            RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);                  //거래일시(YYMMDDHHMMSS)

            string strDealDate = "";
            RMgr.FindResult(CPaymentStatic.DEAL_DATE, ref strDealDate);
            // Adding "20" in front gives a 14-digit yyyyMMddHHmmss value. The cancel methods later
            // take Substring(2, 6) of the stored date to send the original approval date as
            // yyMMdd.
            strDealDate = "20" + strDealDate;
            RMgr.SetResult(CPaymentStatic.DEAL_DATE, strDealDate);
            
            RMgr.PluseOffset(1);    // SPARE
            // Both 16-character display messages are read before the status check, so they are
            // available for refused replies as well as accepted ones.
            RMgr.ParseResult(CPaymentStatic.KSNET_KSCAT_MESSAGE1, 16, EPARSE_RESULT_TYPE.DEFAULT, 0);      //응답메세지(단말기표시용)
            RMgr.ParseResult(CPaymentStatic.KSNET_KSCAT_MESSAGE2, 16, EPARSE_RESULT_TYPE.DEFAULT, 0);      //응답메세지(단말기표시용)

            string strsuccess = "";

            RMgr.FindResult(CPaymentStatic.KSNET_KSCAT_STATUS, ref strsuccess);

            // This check ignores case. A refusal stops the walk here, so the approval number,
            // company names and card number are not stored; the caller gets KSNET_REFUSE_APPROVAL
            // with the terminal messages in strRefExplain.
            if (strsuccess.ToUpper() != "O")
            {
                string strMsg1 = "", strMsg2 = "";
                RMgr.FindResult(CPaymentStatic.KSNET_KSCAT_MESSAGE1, ref strMsg1);
                RMgr.FindResult(CPaymentStatic.KSNET_KSCAT_MESSAGE2, ref strMsg2);

                strRefExplain = strMsg1.Trim() + "\r\n" + strMsg2.Trim();

                return ECOMMON_PAYMENT_RETURN.KSNET_REFUSE_APPROVAL;
            }

            // Spaces are trimmed from both ends. The cancel methods send this stored value back in
            // their original-approval-number field.
            RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.REMOVE_BOTH_SPACE, 0);      //승인번호
            RMgr.PluseOffset(20);

            RMgr.PluseOffset(15);
            RMgr.PluseOffset(2);

            // The company name is trimmed; the purchase company name two fields later keeps its
            // padding because it uses DEFAULT.
            RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 16, EPARSE_RESULT_TYPE.REMOVE_BOTH_SPACE, 0);     //응답사명
            RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);       //매입사응답코드
            RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT, 0);      //매입사명

            RMgr.PluseOffset(2);
            RMgr.PluseOffset(16);
            RMgr.PluseOffset(9);
            RMgr.PluseOffset(9);
            RMgr.PluseOffset(9);
            RMgr.PluseOffset(9);
            RMgr.PluseOffset(20);
            RMgr.PluseOffset(40);
            RMgr.PluseOffset(5);
            RMgr.PluseOffset(40);

            // This is the last field read, so anything further in the reply, including the
            // appended extra block, is left to GetExtraData.
            RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 30, EPARSE_RESULT_TYPE.REMOVE_BOTH_SPACE, 0);


            // SUCCESS here means only that an accepted reply was walked to the end;
            // ParseResultData still checks the status again for approval types.
            return ECOMMON_PAYMENT_RETURN.SUCCESS;
        }       
        /// <summary>
        /// Builds a credit approval from digit-string amounts and sends it. On transport success it
        /// appends the extra block to strOutMsg so that ParseResultData can later record the
        /// requested values. Without a configured business number it returns
        /// KSNET_KSCAT_NOT_EXIST_DEVICE_NO and sends nothing.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            StringBuilder strbReq = new StringBuilder();

            // Framing characters: STX opens the body, ETX and CR close it, and FS separates the
            // header section from the amount section.
            string STX = ((char)2).ToString();
            string ETX = ((char)3).ToString();
            string CR = ((char)13).ToString();
            string FS = ((char)28).ToString();

            strbReq = CPaymentMgr.insertVarJustify(strbReq, STX, 1);
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "IC", 2);                               //TRANS_CODE
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "01", 2);                               //TRADE_CODE
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "0200", 4);                             //WORK_CODE
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "N", 1);                                //AGENT_IDENTIFY_CODE

            // Checked after the first five fields are built but before any database read or send.
            if (string.IsNullOrEmpty(Properties.Settings.Default.KSNET_KSCAT_DEVICE_NO))    //Catai에 사업자 등록번호를 설정하지 않은 경우 에러 발생
            {
                return ECOMMON_PAYMENT_RETURN.KSNET_KSCAT_NOT_EXIST_DEVICE_NO;
            }

            strbReq = CPaymentMgr.insertVarJustify(strbReq, Properties.Settings.Default.KSNET_KSCAT_DEVICE_NO, 10);      //BIZE_NO : 사업자 번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 4);                                //CAT_NO

            // Taken from the most recent stored payment. A last PAYMENT_NO of 41 gives 42, which
            // is sent as "000000000042"; when no payment exists, 1 is used. The cancel methods
            // send a stored PAYMENT_NO in this same field.
            int nDealUniqueNo = 1;

            DAO.DaoBaseCRM DBCrm = new QUADARIO.MyCall.App.DAO.DaoBaseCRM();
            Model.PaymentDetail PD = DBCrm.SelectLastPaymentInfoWithoutCondition();

         
            if (PD != null)
            {
                // Convert.ToInt32 turns the stored PAYMENT_NO into an int before one is added.
                nDealUniqueNo = Convert.ToInt32(PD.PAYMENT_NO) + 1;
            }
            else
            {
                nDealUniqueNo = 1;
            }

            strbReq = CPaymentMgr.insertLeftZero(strbReq, nDealUniqueNo.ToString(), 12);    //DEAL_UNIQUE_NO : 거래고유번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 1);                               //AGENT_FLAG : Space
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 20);                               //REQ_NO : 요청번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 20);                               //UNIQUE_NO : 거래고유번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 1);                                //FIO_FLAG : Spcae
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "################", 16);                 //ORG_INFO1
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "################", 16);                 //ORG_INFO2
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 40);                               //ORG_INFO3
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 37);                               //FILLER : SPACE

            // The FS character ends the fixed header block; the amount fields follow it.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS, 1);                                //FS : 28

            // The installment months are zero-padded to two digits, so "3" is sent as "03".
            strbReq = CPaymentMgr.insertLeftZero(strbReq, strMonth, 2);                             //할부개월 
            strbReq = CPaymentMgr.insertLeftZero(strbReq, strAmount, 12);                           //승인금액
            strbReq = CPaymentMgr.insertLeftZero(strbReq, strService, 12);                          //봉사료
            strbReq = CPaymentMgr.insertLeftZero(strbReq, strTax, 12);                              //세금

            // Taxable amount = total − tax − service. A total of "11000", tax "1000" and service
            // "0" give 10000. Convert.ToInt32 throws on an empty or non-numeric strAmount, and no
            // try block in this method catches it.
            int nLastAmount = Convert.ToInt32(strAmount) - StringUtil.StringToIntWithoutExcept(strTax) - StringUtil.StringToIntWithoutExcept(strService); //과세금액

            strbReq = CPaymentMgr.insertLeftZero(strbReq, nLastAmount.ToString(), 12);              //과세금액

            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 12);                                 //면세금액
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 2);                                //조회포인트Flag
            // For a new approval the card number, original approval number and original date are
            // sent blank; only the cancel methods fill the last two.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 16);                               //카드번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 12);                               //원거래승인번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 6);                                //원거래승인일자
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 163);                              //FILLER
            // "X", ETX and CR close the body in that order; the four-digit length is added later
            // in Request_ProcessInfo.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "X", 1);                               //Ending Flag
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, ETX, 1);                               //ETX : 0x03
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, CR, 1);                                //CR : 0x0D

            // Captured before sending, so the caller has the outgoing body even when the call
            // fails. It does not include the length prefix.
            strInMsg = strbReq.ToString();

            ECOMMON_PAYMENT_RETURN eRetVal = Request_ProcessInfo(iComPort, strbReq,  ref strOutMsg);

            // The block is appended only on transport success, so after a failed call strOutMsg
            // holds just the decoded buffer.
            if (eRetVal == ECOMMON_PAYMENT_RETURN.SUCCESS)
            {
                SetExtraData(ref strOutMsg, strAmount, strTax, strMonth);
            }

            return eRetVal;
        }   //[OK-CAT] - 신용카드 승인
        /// <summary>
        /// Rebuilds a request from a stored PaymentDetail with work code 0420. It sends the
        /// original transaction number, amount, tax, months, approval number and the yyMMdd part of
        /// DEAL_DATE, with the service charge fixed at 0. No extra block is appended to the reply.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, Model.PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            StringBuilder strbReq = new StringBuilder();

            string STX = ((char)2).ToString();
            string ETX = ((char)3).ToString();
            string CR = ((char)13).ToString();
            string FS = ((char)28).ToString();

            strbReq = CPaymentMgr.insertVarJustify(strbReq, STX, 1);
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "IC", 2);                               //TRANS_CODE
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "01", 2);                               //TRADE_CODE
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "0420", 4);                             //WORK_CODE
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "N", 1);                                //AGENT_IDENTIFY_CODE

            if (string.IsNullOrEmpty(Properties.Settings.Default.KSNET_KSCAT_DEVICE_NO))    //Catai에 사업자 등록번호를 설정하지 않은 경우 에러 발생
            {
                return ECOMMON_PAYMENT_RETURN.KSNET_KSCAT_NOT_EXIST_DEVICE_NO;
            }

            strbReq = CPaymentMgr.insertVarJustify(strbReq, Properties.Settings.Default.KSNET_KSCAT_DEVICE_NO, 10);      //BIZE_NO : 사업자 번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 4);     //CAT_NO

            // Reuses the stored transaction number instead of computing a new one as the approval
            // methods do.
            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.PAYMENT_NO.ToString(), 12);    //DEAL_UNIQUE_NO : 거래고유번호=원거래시의 거래고유번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 1);                               //AGENT_FLAG : Space
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 20);                               //REQ_NO : 요청번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 20);                               //UNIQUE_NO : 거래고유번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 1);                                //FIO_FLAG : Spcae
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "################", 16);                 //ORG_INFO1
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "################", 16);                 //ORG_INFO2
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 40);                               //ORG_INFO3
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 37);                               //FILLER : SPACE

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS, 1);                                //FS : 28

            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_MONTH.ToString(), 2);  //할부개월 
            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_AMOUNT, 12);           //승인금액
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 12);                                 //봉사료
            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_TAX, 12);              //세금

            // Only the tax is subtracted because the service charge is sent as 0. APPROVAL_AMOUNT
            // "11000" and APPROVAL_TAX "1000" give 10000.
            int nLastAmount = Convert.ToInt32(PD.APPROVAL_AMOUNT) - StringUtil.StringToIntWithoutExcept(PD.APPROVAL_TAX); //승인금액(부가세포함금액- TAX)

            strbReq = CPaymentMgr.insertLeftZero(strbReq, nLastAmount.ToString(), 12);              //과세금액
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 12);                                 //면세금액
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 2);                                //조회포인트Flag
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 16);                               //카드번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_NO, 12);            //원거래승인번호
            
            // DEAL_DATE is expected in the yyyyMMddHHmmss form that ParseResultData_Internal
            // stores, and Substring(2, 6) yields yyMMdd. A value shorter than 8 characters throws
            // ArgumentOutOfRangeException, and nothing here catches it.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.DEAL_DATE.Substring(2, 6), 6);                  //원거래승인일자


            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 163);                              //FILLER
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "X", 1);                               //Ending Flag
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, ETX, 1);                               //ETX : 0x03
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, CR, 1);                                //CR : 0x0D
            
            // The reply is passed back unparsed; the caller hands it to ParseResultData.
            ECOMMON_PAYMENT_RETURN eRetVal = Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
            return eRetVal;
        }   //[OK-CAT] - 신용카드 승인취소
        /// <summary>
        /// Cash-receipt approval with transaction code HK. The two-character field after FS holds
        /// the receipt purpose where the credit request puts the months.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            StringBuilder strbReq = new StringBuilder();

            string STX = ((char)2).ToString();
            string ETX = ((char)3).ToString();
            string CR = ((char)13).ToString();
            string FS = ((char)28).ToString();

            strbReq = CPaymentMgr.insertVarJustify(strbReq, STX, 1);
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "HK", 2);                               //TRANS_CODE
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "01", 2);                               //TRADE_CODE
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "0200", 4);                             //WORK_CODE
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "N", 1);                                //AGENT_IDENTIFY_CODE

            if (string.IsNullOrEmpty(Properties.Settings.Default.KSNET_KSCAT_DEVICE_NO))    //Catai에 사업자 등록번호를 설정하지 않은 경우 에러 발생
            {
                return ECOMMON_PAYMENT_RETURN.KSNET_KSCAT_NOT_EXIST_DEVICE_NO;
            }

            strbReq = CPaymentMgr.insertVarJustify(strbReq, Properties.Settings.Default.KSNET_KSCAT_DEVICE_NO, 10);      //BIZE_NO : 사업자 번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 4);     //CAT_NO

            int nDealUniqueNo = 1;

            DAO.DaoBaseCRM DBCrm = new QUADARIO.MyCall.App.DAO.DaoBaseCRM();
            Model.PaymentDetail PD = DBCrm.SelectLastPaymentInfoWithoutCondition();

            if (PD != null)
            {
                nDealUniqueNo = Convert.ToInt32(PD.PAYMENT_NO) + 1;
            }
            else
            {
                nDealUniqueNo = 1;
            }

            strbReq = CPaymentMgr.insertLeftZero(strbReq, nDealUniqueNo.ToString(), 12);    //DEAL_UNIQUE_NO : 거래고유번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 1);                               //AGENT_FLAG : Space
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 20);                               //REQ_NO : 요청번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 20);                               //UNIQUE_NO : 거래고유번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 1);                                //FIO_FLAG : Spcae
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "################", 16);                 //ORG_INFO1
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "################", 16);                 //ORG_INFO2
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 40);                               //ORG_INFO3
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 37);                               //FILLER : SPACE

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS, 1);                                //FS : 28

            int nSelectIndex = 0;

            // strDeal_Separation must parse to an integer; otherwise INPUT_METHOD_PARAMETER is
            // returned and nothing is sent.
            if (CPaymentMgr.ParseText2Int(strDeal_Separation, ref nSelectIndex) == false)
            {
                return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
            }

            // Approval sends 00 for DEDUCTION and 01 for EVIDENCE; Cancel_Cash sends 10 and 11 for
            // the same two choices.
            switch ((PAYMENT_CASH_DEAL_SEPARATION)nSelectIndex)
            {
                case PAYMENT_CASH_DEAL_SEPARATION.DEDUCTION:
                    strbReq = CPaymentMgr.insertLeftJustify(strbReq, "00", 2);  //[00:소득공제용 / 01:지출증빙용]
                    break;
                case PAYMENT_CASH_DEAL_SEPARATION.EVIDENCE:
                    strbReq = CPaymentMgr.insertLeftJustify(strbReq, "01", 2);  //[00:소득공제용 / 01:지출증빙용]
                    break;
                // Any other integer is rejected, even though it parsed.
                default:
                    return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
            }

            strbReq = CPaymentMgr.insertLeftZero(strbReq, strAmount, 12);                           //승인금액
            strbReq = CPaymentMgr.insertLeftZero(strbReq, strService, 12);                          //봉사료
            strbReq = CPaymentMgr.insertLeftZero(strbReq, strTax, 12);                              //세금

            // Same formula as the credit approval: total minus tax minus service.
            int nLastAmount = Convert.ToInt32(strAmount) - StringUtil.StringToIntWithoutExcept(strTax) - StringUtil.StringToIntWithoutExcept(strService); //과세금액

            strbReq = CPaymentMgr.insertLeftZero(strbReq, nLastAmount.ToString(), 12);    //과세금액
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 12);                                 //면세금액
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 2);                                //조회포인트Flag
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 16);                               //카드번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 12);                               //원거래승인번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 6);                                //원거래승인일자
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 163);                              //FILLER
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "X", 1);                               //Ending Flag
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, ETX, 1);                               //ETX : 0x03
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, CR, 1);                               //CR : 0x0D

            // The outgoing body is captured before sending, without the length prefix.
            strInMsg = strbReq.ToString();

            ECOMMON_PAYMENT_RETURN eRetVal = Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);

            if (eRetVal == ECOMMON_PAYMENT_RETURN.SUCCESS)
            {
                // Months are passed as "0" because a cash receipt has none, so GetExtraData later
                // stores MONTH as "0".
                SetExtraData(ref strOutMsg, strAmount, strTax, "0");
            }

            return eRetVal;
        }   //[OK-CAT] - 현금영수증 승인
        /// <summary>
        /// Cash-receipt cancellation built from a stored PaymentDetail. The receipt purpose is read
        /// from APPROVAL_CASH_DEAL_SEPARATION rather than passed in as a parameter.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, Model.PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            StringBuilder strbReq = new StringBuilder();

            string STX = ((char)2).ToString();
            string ETX = ((char)3).ToString();
            string CR = ((char)13).ToString();
            string FS = ((char)28).ToString();

            strbReq = CPaymentMgr.insertVarJustify(strbReq, STX, 1);
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "HK", 2);                               //TRANS_CODE
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "01", 2);                               //TRADE_CODE
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "0420", 4);                             //WORK_CODE
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "N", 1);                                //AGENT_IDENTIFY_CODE

            if (string.IsNullOrEmpty(Properties.Settings.Default.KSNET_KSCAT_DEVICE_NO))    //Catai에 사업자 등록번호를 설정하지 않은 경우 에러 발생
            {
                return ECOMMON_PAYMENT_RETURN.KSNET_KSCAT_NOT_EXIST_DEVICE_NO;
            }

            strbReq = CPaymentMgr.insertVarJustify(strbReq, Properties.Settings.Default.KSNET_KSCAT_DEVICE_NO, 10);      //BIZE_NO : 사업자 번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 4);     //CAT_NO

            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.PAYMENT_NO.ToString(), 12);    //DEAL_UNIQUE_NO : 거래고유번호=원거래시의 거래고유번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 1);                               //AGENT_FLAG : Space
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 20);                               //REQ_NO : 요청번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 20);                               //UNIQUE_NO : 거래고유번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 1);                                //FIO_FLAG : Spcae
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "################", 16);                 //ORG_INFO1
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "################", 16);                 //ORG_INFO2
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 40);                               //ORG_INFO3
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 37);                               //FILLER : SPACE

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS, 1);                                //FS : 28

            int nSelectIndex = 0;

            // The stored purpose must parse to an integer, or the method returns
            // INPUT_METHOD_PARAMETER before sending.
            if (CPaymentMgr.ParseText2Int(PD.APPROVAL_CASH_DEAL_SEPARATION, ref nSelectIndex) == false)
            {
                return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
            }

            // DEDUCTION maps to 10 and EVIDENCE to 11; any other value is rejected.
            switch ((PAYMENT_CASH_DEAL_SEPARATION)nSelectIndex)
            {
                case PAYMENT_CASH_DEAL_SEPARATION.DEDUCTION:
                    strbReq = CPaymentMgr.insertLeftZero(strbReq, "10", 2);  //[10:소득공제용 / 11:지출증빙용]
                    break;
                case PAYMENT_CASH_DEAL_SEPARATION.EVIDENCE:
                    strbReq = CPaymentMgr.insertLeftZero(strbReq, "11", 2);  //[10:소득공제용 / 11:지출증빙용]
                    break;
                default:
                    return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
            }

            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_AMOUNT, 12);           //승인금액
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 12);                                 //봉사료
            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_TAX, 12);              //세금

            // APPROVAL_AMOUNT "5500" with APPROVAL_TAX "500" gives a taxable amount of 5000.
            int nOrgAmount = Convert.ToInt32(PD.APPROVAL_AMOUNT) - StringUtil.StringToIntWithoutExcept(PD.APPROVAL_TAX); //승인금액(부가세포함금액- TAX)

            strbReq = CPaymentMgr.insertLeftZero(strbReq, nOrgAmount.ToString(), 12);             //과세금액
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 12);                                 //면세금액
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 2);                                //조회포인트Flag
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 16);                               //카드번호
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_NO, 12);            //원거래승인번호
            // Same yyMMdd extraction as Cancel_CreditCard; a DEAL_DATE shorter than 8 characters
            // throws.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.DEAL_DATE.Substring(2, 6), 6);                  //원거래승인일자
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "", 163);                              //FILLER
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "X", 1);                               //Ending Flag
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, ETX, 1);                               //ETX : 0x03
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, CR, 1);                               //CR : 0x0D

            // The unparsed reply is returned to the caller, and strInMsg is not assigned.
            ECOMMON_PAYMENT_RETURN eRetVal = Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
            return eRetVal;
        }   //[OK-CAT] - 현금영수증 승인 취소
        public static ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }

        public static ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, Model.PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }

        /// <summary>
        /// Sends a credit cancellation built from a PaymentDetail with zero amounts and empty
        /// identifiers. Only the transport result decides the message shown: SUCCESS means the DLL
        /// returned a positive value, whatever the reply says. The method returns true either way,
        /// so the outcome reaches the user only through the message box.
        /// </summary>
        public static bool ConnectionTest(int iPort)
        {
            try
            {
                QUADARIO.MyCall.App.Model.PaymentDetail PD = new QUADARIO.MyCall.App.Model.PaymentDetail();
                PD.PAYMENT_NO = 0;
                PD.ORDER_NO = "0";
                PD.PAYMENT_CHANGE_NO = 0;
                // The current time in yyyyMMddHHmmss form gives Cancel_CreditCard's Substring(2,
                // 6) a valid date.
                PD.DEAL_DATE = DateTime.Now.ToString("yyyyMMddHHmmss");
                PD.APPROVAL_TYPE = (int)PAYMENT_TYPE.APPROVAL_CREDIT_CARD;
                PD.APPROVAL_CHANGE_TYPE = 0;
                PD.APPROVAL_NO = "";
                PD.APPROVAL_AMOUNT = "0";
                PD.APPROVAL_COMPANY_NAME = "";
                PD.APPROVAL_MONTH = 0;
                PD.APPROVAL_CARD_NO = "";
                PD.APPROVAL_CASH_DEAL_SEPARATION = "";
                PD.APPROVAL_TAX = "0";
                PD.APPROVAL_NONE_TAX_AMOUNT = 0;
                string strIn = "";
                string strOut = "";

                // A missing business number also lands in the failure message, because
                // Cancel_CreditCard then returns KSNET_KSCAT_NOT_EXIST_DEVICE_NO without sending.
                if (Cancel_CreditCard(0, PD, true, false, "", (Properties.Settings.Default.USEMYBELLRECEIPT == false ? true : false), ref strIn, ref strOut) != ECOMMON_PAYMENT_RETURN.SUCCESS)
                {
                    MsgBox.Inform(string.Format("[단말기 연결 테스트 실패]\n단말기 연결/ KSCAT 설치 / KSCAT 설정(펌웨어:표준) / KSCAT 서비스 시작 중인지 확인 해 주세요."));
                }
                else
                {
                    MsgBox.Inform("단말기 연결 테스트 성공");
                }
            }
            catch (Exception ex)
            {
                MsgBox.ShowException(ex);
            }

            // Reached after success, failure or a caught exception alike.
            return true;
        }
    }
}
