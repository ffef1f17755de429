using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// POS 응용 프로그램으로 부터 요청된 거래를 결제단말기모듈(DA_PcPos)로 요청하는 모듈
    /// </summary>
    class CDA_PcPos
    {
        /*********************************
         * POS 응용 프로그램 ==> DA_PcPos       
         * dllImport 할 때 a명과 A명이 다름.  
         * DA_PcPos.dll 파일은 소문자로 작성해야하고, 실제로 결제할 때 소문자로 dllImport 해야함.
         * ********************************/
        [DllImport("DA_PcPos.dll", EntryPoint = "da_PcPos")]
        public static extern int da_PcPos(int comport, byte[] input_msg, byte[] output_msg);
        #region 정수형 반환 결제 단말기 연결 확인
        /// <summary>
        /// This only reads a reply from the port without sending a request. ConnectionTest uses it
        /// to probe the terminal.
        /// </summary>
        [DllImport("DA_PcPos.dll", EntryPoint = "da_PcPos_Rsp")]
        public static extern int da_PcPos_Rsp(int comport, byte[] output_msg);
        #endregion

        /// <summary>
        ///  결제단말기모듈(DA_PcPos)에 결제 요청 데이터를 전송하는 함수
        /// </summary>
        /// <param name="iComPort">결제 단말기가 연결된 COM PORT 번호</param>
        /// <param name="strbReq">결제단말기에 전송할 결제 요청 데이터</param>
        /// <param name="strOutMsg">DA_PcPos 모듈에서 받은 응답데이터</param>
        /// <returns>ECOMMON_PAYMENT_RETURN</returns>
        public static ECOMMON_PAYMENT_RETURN Request_ProcessInfo(int iComPort, StringBuilder strbReq, ref string strOutMsg)
        {
            // The error code stays UNKNOWN_ERROR unless the terminal call returns, so an exception
            // before or inside da_PcPos reports UNKNOWN_ERROR to the caller.
            ECOMMON_PAYMENT_RETURN ret = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            // Each buffer is 2049 bytes, which is the 2048-byte message size named below plus one
            // trailing byte. The DLL writes the reply into output_msg in place.
            byte[] input_msg = new byte[2049];
            byte[] output_msg = new byte[2049];
            Array.Clear(input_msg, 0, input_msg.Length);
            Array.Clear(output_msg, 0, output_msg.Length);

            // Callers get an empty reply string when the call throws before the reply is decoded.
            strOutMsg = "";
            try
            {
                // This copies the encoded request into the zeroed sized buffer, so the DLL sees the
                // built message followed by a zero byte. For ASCII-only fields the byte count equals
                // the character count that the fixed widths assume.
                byte[] reqBytes = System.Text.Encoding.UTF8.GetBytes(strbReq.ToString());
                Array.Copy(reqBytes, input_msg, Math.Min(reqBytes.Length, input_msg.Length - 1));
                /**********************************************
                * POS 응용 ==> DA_PcPos       
                * 입력 전문을 결제 단말기를 통해 보냄   
                * POS 응용의 requestProcessInfo()에 해당
                * 표준단말기 : 입력전문은 POS응용이 작성하고 출력전문은 DA_PC_POS가 결과를 3개의 배열에 저장.                           
                * 표준단말기 : input_msg(입력전문 512 + Extension 1024 ) + Output_msg(출력전문 512)
				*
				* 새제품단말기 : 입력전문은 POS응용이 작성하고 출력전문은 DA_PC_POS가 결과를 4개의 배열에 저장.
                * 새제품단말기 : input_msg(입력전문 2048)+output_msg(출력전문 2048)
				****************************************************/
                ret = (ECOMMON_PAYMENT_RETURN)da_PcPos(iComPort, input_msg, output_msg);

                // The whole buffer is decoded with the system code page, trailing zero bytes
                // included. The reply therefore always starts at index 0, which is where
                // ParseResultData reads its fixed offsets.
                strOutMsg = System.Text.Encoding.Default.GetString(output_msg);
            }
            catch (Exception ex)
            {
                // The exception is shown without rethrowing, so the method still returns normally
                // with ret.
                MsgBox.ShowException(ex, false);
            }

            return ret;
        }

        /// <summary>
        /// 결제단말기모듈(DA_PcPos)가 리턴한 결제 결과 데이터를 Parsing하여 CApprovalResutt 클래스에 저장
        /// </summary>
        /// <param name="eType">결제 수단 구분</param>
        /// <param name="rep">결제 결과 데이터</param>
        /// <param name="RMgr">ApprovalResultMgr 클래스의 자동 생성 함수</param>
        /// <param name="Result">결과 데이터 Parsing 후 결과 데이터를 저장</param>
        /// <returns>ECOMMON_PAYMENT_RETURN</returns>
        public static ECOMMON_PAYMENT_RETURN ParseResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            // Neither value can be parsed without the reply text and the manager, so the method
            // stops here before any field is read.
            if (rep == null || RMgr == null)
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            // 1025 is passed as the length the manager works with. If Create fails, nothing below
            // runs and Result is left as Create left it.
            if (!RMgr.Create(rep, 1025, Result))
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            //거래종류별로 Parsing
            if (rep.Substring(0, 6) == "021010")
            {
                #region //신용승인결과
                // Fields are read one after another, each width moving the read position forward,
                // so the order and widths must match the reply layout exactly. SUBJECT_MAIN (4)
                // plus SUBJECT_SUB (2) are the six characters tested above ("0210" + "10").
                // RETURN_CODE therefore sits at characters 6 to 9, and DEAL_UNIQUE_NO starts at
                // 10.
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_SUB, 2, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 15, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 3, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_SEPARATION, 1, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 3, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 15, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 64, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 23, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.MONTH, 2, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.SERVICE, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.TAX, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.OUTPUT_STATEMENT, 1, EPARSE_RESULT_TYPE.DEFAULT);
                #endregion
            }
            else if (rep.Substring(0, 6) == "043010")
            {
                #region //신용취소결과
                // The cancel reply shares the approval layout up to MONTH. It then carries the
                // original deal date (8) and original approval number (13) instead of service and
                // tax.
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_SUB, 2, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 15, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 3, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_SEPARATION, 1, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 3, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 15, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 64, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 23, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.MONTH, 2, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_DEAL_DATE, 8, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_APPROVAL_NO, 13, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.OUTPUT_STATEMENT, 1, EPARSE_RESULT_TYPE.DEFAULT);
                #endregion
            }
            else if (rep.Substring(0, 6) == "021040")
            {
                #region //현금영수증 승인 결과
                // Cash-receipt replies have no card company or member store fields, so
                // RETURN_MESSAGE follows APPROVAL_NO directly. Every later offset is shorter than
                // in the credit layout.
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_SUB, 2, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 15, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 64, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 23, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.SERVICE, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.TAX, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.OUTPUT_STATEMENT, 1, EPARSE_RESULT_TYPE.DEFAULT);
                #endregion
            }
            else if (rep.Substring(0,6) == "043040")
            {
                #region //현금영수증 취소 결과
                // This is the cash-receipt approval layout with service and tax replaced by the
                // original date (8) and approval number (13).
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_SUB, 2, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 15, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 64, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 23, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_DEAL_DATE, 8, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_APPROVAL_NO, 13, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.OUTPUT_STATEMENT, 1, EPARSE_RESULT_TYPE.DEFAULT);
                #endregion
            }
            else if (rep.Substring(0, 6) == "011050")
            {
                #region //IC카드승인결과
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_SUB, 2, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 15, EPARSE_RESULT_TYPE.DEFAULT);
                // IC replies carry a 13-character approval number, one longer than the credit
                // layout, so every later field sits one character further on.
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 13, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 3, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 15, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 64, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 23, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.SERVICE, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.TAX, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.OUTPUT_STATEMENT, 1, EPARSE_RESULT_TYPE.DEFAULT);
                #endregion
            }
            else if (rep.Substring(0, 6) == "041050")
            {
                #region //IC카드취소결과
                // The IC cancel layout has the 13-character approval number and also ends with the
                // original date and approval number.
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_SUB, 2, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 15, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 13, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 3, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 15, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 64, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 23, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 12, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_DEAL_DATE, 8, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_APPROVAL_NO, 13, EPARSE_RESULT_TYPE.DEFAULT);
                RMgr.ParseResult(CPaymentStatic.OUTPUT_STATEMENT, 1, EPARSE_RESULT_TYPE.DEFAULT);
                #endregion
            }
            else
                return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;

            // The return code is only filled from the parsed fields in the switch below.
            string strReturnCode = "";
            int iRetCode;

            // Only the three approval types copy RETURN_CODE and RETURN_MESSAGE out of the parsed
            // list. For cancel types both stay as they were before the switch.
            switch (eType)
            {
                case PAYMENT_TYPE.APPROVAL_CREDIT_CARD:
                case PAYMENT_TYPE.APPROVAL_RECEIPT_CASH:
                case PAYMENT_TYPE.APPROVAL_IC_CARD:
                    // Titles and explanations are parallel lists, so index i pairs a field name
                    // with its text.
                    for (int i = 0; i < RMgr.m_Result.m_strTitleList.Count; i++)
                    {
                        if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_CODE)
                        {
                            strReturnCode = RMgr.m_Result.m_strExplainList[i];
                        }
                        else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_MESSAGE)
                        {
                            // The terminal's message is handed back to the caller through
                            // strRefExplain, whatever the code turns out to be.
                            strRefExplain = RMgr.m_Result.m_strExplainList[i];
                        }
                    }
                    break;
            }

            // -1 is set first so a parse that does not assign still cannot look like 0.
            iRetCode = -1;
            // Success requires the code to parse as the number 0, for example "0000". Any other
            // code, or text that does not parse, ends as UNKNOWN_ERROR.
            if (CPaymentMgr.ParseText2Int(strReturnCode, ref iRetCode) && iRetCode == 0) //승인성공
                return ECOMMON_PAYMENT_RETURN.SUCCESS;

            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }

        /// <summary>
        /// 신용카드 승인 요청
        /// </summary>
        /// <param name="iComPort">결제 단말기가 연결된 COM PORT 번호</param>
        /// <param name="strAmount">거래금액</param>
        /// <param name="strMonth">할부개월</param>
        /// <param name="strService">거래봉사료 금액 (행복주유소 상품권으로는 거래불가)</param>
        /// <param name="strTax">부가세 (부가세화 면세점에서만 사용됨)</param>
        /// <param name="bOutput_Display">단말기 화면 출력 여부 (true : disable, false : enable)</param>
        /// <param name="bMulti_Dealer">단말기 이용자 구분여부(true: 다수개, false : 단독)</param>
        /// <param name="strTerminal_No">POS 단말기 번호</param>
        /// <param name="bOutput_Statement">일반( 매장 보관용) 결제결과 영수증을 단말기 PRINTER로 출력 할지 여부</param>
        /// <param name="bTax_free">거래가격의 세금 대상 여부(true: 세금대상, false : 세금비대상)</param>
        /// <param name="strInMsg">결제 단말기에 요청한 데이터</param>
        /// <param name="strOutMsg">결제 단말기가 반환한 데이터</param>
        /// <returns>ECOMMON_PAYMENT_RETURN : RSUCCESS / FAIL / NAK / UNKNOWN_ERROR  /</returns>
        public static ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth,
            string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No,
            bool bOutput_Statement, bool bTax_free,
            ref string strInMsg, ref string strOutMsg)
        {
            //포스응용 -> DA_PcPos
            StringBuilder sbReq = new StringBuilder();
            // 0200   전문구분                                       무조건 0200으로 세팅
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, "0200", 4);
            // 10     거래구분                                       무조건 10으로 세팅
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, "10", 2);
            // 0000000010000   거래금액    아래내용참조               : 5자리 이상 값은 매 : 원단위로 입력함.  앞에 0으로 채운다.  (CPaymentMgr.insertLeftZero)
            sbReq = CPaymentMgr.insertLeftZero(sbReq, strAmount, 12);
            // Q      할부개월                                                  : 2자리 값을 입력함. 없으면 0(CPaymentMgr.insertLeftZero)으로 입력함
            sbReq = CPaymentMgr.insertLeftZero(sbReq, strMonth, 2);
            // 0000000      거래봉사료                                          2자리 이상을 매 : 원단위로 입력함             (CPaymentMgr.insertLeftZero)
            sbReq = CPaymentMgr.insertLeftZero(sbReq, strService, 12);
            // Q       세금                                       2자리 이상을 매 : 원단위로 입력함                                (CPaymentMgr.insertLeftZero)
            sbReq = CPaymentMgr.insertLeftZero(sbReq, strTax, 12);
            // Y       출력구분                                    Y : disable  / N : eanble
            if (bOutput_Display)
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "Y", 1);
            else
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "N", 1);
            // M 또는 공백   단말기 이용자 구분            M : 다수개 / 공백 : 단독
            // 12345678   단말기 번호
            if (bMulti_Dealer)
            {
                // Multi-user mode marks the field with "M" and then adds the 8-wide terminal
                // number.
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "M", 1);
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, strTerminal_No, 8);
            }
            else
            {
                // Single-user mode writes a blank in the marker position, but the 8-wide terminal
                // number is still sent. This keeps the message length the same in both branches.
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, " ", 1);
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, strTerminal_No, 8);
            }
            // Y    매장보관용출력                  Y : 매장보관용내역 : 결제결과를 프린트 : 청색내실 할경우는 사인받고 매장용 출력
            if (bOutput_Statement)
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "Y", 1);
            else
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "N", 1);
            // Y    면세여부
            if (bTax_free)
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "Y", 1);
            else
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "N", 1);

            // The built request is copied out before sending, so the caller has it even if the
            // terminal call fails.
            strInMsg = sbReq.ToString();
            // The credit approval request totals 4+2+12+2+12+12+1+1+8+1+1 = 56 characters.
            return Request_ProcessInfo(iComPort, sbReq, ref strOutMsg);
        }

        /// <summary>
        /// 신용카드 취소 요청
        /// </summary>
        /// <param name="iComPort">결제 단말기가 연결된 COM PORT 번호</param>
        /// <param name="PD">결제 정보</param>
        /// <param name="bOutput_Display">단말기 화면 출력 여부(TRUE: DISABLE / FALSE : ENABLE)</param>
        /// <param name="bMulti_Dealer">단말기 이용자 구분 여부(TRUE: 다수개 FALSE:단독)</param>
        /// <param name="strTerminal_No">POS 단말기 번호</param>
        /// <param name="bOutput_Statement">일반(매장보관용) 결제결과 영수증을 단말기 PRINTER로 출력 할지 여부</param>
        /// <param name="strIn">결제 단말기에 요청한 데이터</param>
        /// <param name="strOutMsg">결제 단말기가 반환한 데이터</param>
        /// <returns>ECOMMON_PAYMENT_RETURN : RSUCCESS / FAIL / NAK / UNKNOWN_ERROR</returns>
        public static ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, 
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, 
            ref string strIn, ref string strOutMsg)
        {
            // The credit cancel layout has no service or tax fields. It identifies the original
            // deal by approval number (12) and date (8): 4+2+12+2+12+8+1+1+8+1 = 51 characters.
            StringBuilder sbReq = new StringBuilder();
            // 0420   전문구분                                       무조건 420으로 세팅
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, "0420", 4);
            // 10     거래구분                                       무조건 10으로 세팅
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, "10", 2);
            // 0000000010000   거래금액    아래내용참조               : 5자리 이상 값은 매 : 원단위로 입력함.  앞에 0으로 채운다.  (CPaymentMgr.insertLeftZero)
            sbReq = CPaymentMgr.insertLeftZero(sbReq, PD.APPROVAL_AMOUNT, 12);
            // Q      할부개월                                                  : 2자리 값을 입력함. 없으면 0(CPaymentMgr.insertLeftZero)으로 입력함
            sbReq = CPaymentMgr.insertLeftZero(sbReq, PD.APPROVAL_MONTH.ToString(), 2);
            // 12345678901q   승인번호
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, PD.APPROVAL_NO, 12);
            // 20001004         원거래일자                                      PD.DealDate
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, PD.DEAL_DATE, 8);
            // Y       출력구분                                    Y : disable  / N : eanble : 단말기의 LCD에 승인 결과내용을 출력 할지 여부
            if (bOutput_Display)
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "Y", 1);
            else
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "N", 1);
            // M 또는 공백   단말기 이용자 구분            M : 다수개 / 공백 : 단독
            // 12345678   단말기 번호
            if (bMulti_Dealer)
            {
                // The marker and terminal number rule is the same as in the approval request.
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "M", 1);
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, strTerminal_No, 8);
            }
            else
            {
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, " ", 1);
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, strTerminal_No, 8);
            }
            // Y    매장보관용출력         Y : 매장보관용내역 : 결제결과를 프린트 : 청색내실 할경우는 사인받고 매장용 출력
            if (bOutput_Statement)
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "Y", 1);
            else
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "N", 1);

            // The request is copied to the caller before the terminal is called.
            strIn = sbReq.ToString();
            return Request_ProcessInfo(iComPort, sbReq, ref strOutMsg);
        }

        /// <summary>
        /// 현금영수증 승인 요청
        /// </summary>
        /// <param name="iComPort">결제 단말기가 연결된 COM PORT 번호</param>
        /// <param name="strDeal_Separation">거래구분(1이면 소득공제, 2이면 지출증빙)</param>
        /// <param name="strAmount">거래금액</param>
        /// <param name="strService">거래봉사료 금액 (행복주유소 상품권으로는 거래불가)</param>
        /// <param name="strTax">부가세 (부가세화 면세점에서만 사용됨)</param>
        /// <param name="bOutput_Display">단말기 화면 출력 여부 (true : disable, false : enable)</param>
        /// <param name="bMulti_Dealer">단말기 이용자 구분여부(true: 다수개, false : 단독)</param>
        /// <param name="strTerminal_No">POS 단말기 번호</param>
        /// <param name="bOutput_Statement">일반( 매장 보관용) 결제결과 영수증을 단말기 PRINTER로 출력 할지 여부</param>
        /// <param name="bTax_free">거래가격의 세금 대상 여부(true: 세금대상, false : 세금비대상)</param>
        /// <param name="strInMsg">결제 단말기에 요청한 데이터</param>
        /// <param name="strOutMsg">결제 단말기가 반환한 데이터</param>
        /// <returns>ECOMMON_PAYMENT_RETURN : RSUCCESS / FAIL / NAK / UNKNOWN_ERROR</returns>
        public static ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, 
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, 
            ref string strInMsg, ref string strOutMsg)
        {
            //포스응용 -> DA_PcPos
            StringBuilder sbReq = new StringBuilder();
            // 0200   전문구분                                       무조건 0200으로 세팅
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, "0200", 4);
            // 40     거래구분                                       무조건 40으로 세팅
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, "40", 2);
            // 000000000000000000000000   등록번호                   공백으로 세팅
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, "                    ", 23);
            // 1 (또는 2)      거래구분           : 1 : 소득공제 / 2 : 지출증빙
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, strDeal_Separation, 1);
            // 0000000010000   거래금액                                  거래금액을 5자리 이상을 원단위로 입력함     (CPaymentMgr.insertLeftZero)
            sbReq = CPaymentMgr.insertLeftZero(sbReq, strAmount, 12);
            // 0000000      거래봉사료
            sbReq = CPaymentMgr.insertLeftZero(sbReq, strService, 12);
            // Q       세금
            sbReq = CPaymentMgr.insertLeftZero(sbReq, strTax, 12);
            // Y       출력구분                                    Y : disable  / N : eanble
            if (bOutput_Display)
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "Y", 1);
            else
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "N", 1);
            // M 또는 공백   단말기 이용자 구분            M : 다수개 / 공백 : 단독
            // 12345678   단말기 번호
            if (bMulti_Dealer)
            {
                // The multi-user marker is followed by the 8-wide terminal number, as in the other
                // requests.
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "M", 1);
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, strTerminal_No, 8);
            }
            else
            {
                // In single-user mode the blank marker keeps the later field positions unchanged.
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, " ", 1);
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, strTerminal_No, 8);
            }
            // Y    매장보관용출력                  Y : 매장보관용내역 : 결제결과를 프린트 : 청색내실 할경우는 사인받고 매장용 출력
            if (bOutput_Statement)
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "Y", 1);
            else
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "N", 1);
            // Y    면세여부
            if (bTax_free)
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "Y", 1);
            else
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "N", 1);

            // The cash-receipt approval request is 4+2+23+1+12+12+12+1+1+8+1+1 = 78 characters.
            strInMsg = sbReq.ToString();
            return Request_ProcessInfo(iComPort, sbReq, ref strOutMsg);
        }

        /// <summary>
        /// 현금영수증 취소 요청
        /// </summary>
        /// <param name="iComPort">결제 단말기가 연결된 COM PORT 번호</param>
        /// <param name="PD">결제 정보</param>
        /// <param name="eCancelReasonCode">현금거래 취소사유 코드</param>
        /// <param name="bOutput_Display">단말기 화면 출력 여부(TRUE: DISABLE / FALSE : ENABLE)</param>
        /// <param name="bMulti_Dealer">단말기 이용자 구분 여부(TRUE: 다수개 FALSE:단독)</param>
        /// <param name="strTerminal_No">POS 단말기 번호</param>
        /// <param name="bOutput_Statement">일반(매장보관용) 결제결과 영수증을 단말기 PRINTER로 출력 할지 여부</param>
        /// <param name="strInMsg">결제 단말기에 요청한 데이터</param>
        /// <param name="strOutMsg">결제 단말기가 반환한 데이터</param>
        /// <returns>ECOMMON_PAYMENT_RETURN : RSUCCESS / FAIL / NAK / UNKNOWN_ERROR</returns>
        public static ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, 
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, 
            ref string strInMsg, ref string strOutMsg)
        {
            //포스응용 -> DA_PcPos
            StringBuilder sbReq = new StringBuilder();
            // 0420   전문구분                                       무조건 0420으로 세팅
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, "0420", 4);
            // 40     거래구분                                       무조건 40으로 세팅
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, "40", 2);
            // 000000000000000000000000   등록번호                   공백으로 세팅
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, "                    ", 23);
            // A (또는 B)      원거래시거래구분
            switch (PD.APPROVAL_CASH_DEAL_SEPARATION)
            {
                // The original deal type "1" is sent as "A" and "2" as "B". Any other value
                // returns INPUT_METHOD_PARAMETER before the terminal is called, leaving strInMsg
                // unchanged.
                case "1" : 
                    sbReq = CPaymentMgr.insertLeftJustify(sbReq, "A", 1);
                    break;
                case "2" :
                    sbReq = CPaymentMgr.insertLeftJustify(sbReq, "B", 1);
                    break;
                default :
                    return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
            }
            // 0000000010000   거래금액                                 거래금액을 5자리 이상을 원단위로 입력함   (CPaymentMgr.insertLeftZero)
            sbReq = CPaymentMgr.insertLeftZero(sbReq, PD.APPROVAL_AMOUNT, 12);
            // q   승인번호
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, PD.APPROVAL_NO, 12);
            // 20000210   원거래일자                                   PD.DealDate
            int dYear = int.Parse(PD.DEAL_DATE.Substring(0, 4));
            // DEAL_DATE must start with yyyyMMdd digits. int.Parse throws on anything else, and
            // that exception is not caught here.
            int dMonth = int.Parse(PD.DEAL_DATE.Substring(4, 2));
            int dDay = int.Parse(PD.DEAL_DATE.Substring(6, 2));

            // Building a DateTime rejects impossible dates with an exception before anything is
            // sent. The date is then written back as an 8-character yyyyMMdd string.
            DateTime dt = new DateTime(dYear, dMonth, dDay);
            string strDealDate = dt.ToString("yyyyMMdd");
            // The 8-character date goes into a 12-wide field, so insertLeftJustify fills the
            // remaining 4 positions.
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, strDealDate, 12);
            // Q      취소사유 
            switch (eCancelReasonCode)
            {
                // The cancel reasons map to 1, 2 and 3. An enum value outside these returns
                // INPUT_METHOD_PARAMETER with nothing sent.
                case ECANCEL_REASON_CODE_CASH.DEAL :
                    sbReq = CPaymentMgr.insertLeftJustify(sbReq, "1", 1);
                    break;
                case ECANCEL_REASON_CODE_CASH.ERROR :
                    sbReq = CPaymentMgr.insertLeftJustify(sbReq, "2", 1);
                    break;
                case ECANCEL_REASON_CODE_CASH.ETC :
                    sbReq = CPaymentMgr.insertLeftJustify(sbReq, "3", 1);
                    break;
                default :
                    return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
            }
            // Y       출력구분                                    Y : disable  / N : eanble
            if (bOutput_Display)
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "Y", 1);
            else
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "N", 1);
            // M 또는 공백   단말기 이용자 구분            M : 다수개 / 공백 : 단독
            // 12345678   단말기 번호
            if (bMulti_Dealer)
            {
                // The multi-user marker plus the 8-wide terminal number follow the same rule as
                // the other requests.
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "M", 1);
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, strTerminal_No, 8);
            }
            else
            {
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, " ", 1);
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, strTerminal_No, 8);
            }
            // Y    매장보관용출력                  Y : 매장보관용내역 : 결제결과를 프린트 : 청색내실 할경우는 사인받고 매장용 출력
            if (bOutput_Statement)
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "Y", 1);
            else
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "N", 1);

            // The request is captured only once every field was accepted. The early returns above
            // leave strInMsg untouched.
            strInMsg = sbReq.ToString();
            return Request_ProcessInfo(iComPort, sbReq, ref strOutMsg);
        }

        /// <summary>
        /// IC카드 승인 요청
        /// </summary>
        /// <param name="iComPort">결제 단말기가 연결된 COM PORT 번호</param>
        /// <param name="strAmount">거래금액</param>
        /// <param name="strService">거래봉사료 금액 (행복주유소 상품권으로는 거래불가)</param>
        /// <param name="strTax">부가세 (부가세화 면세점에서만 사용됨)</param>
        /// <param name="bOutput_Display">단말기 화면 출력 여부 (true : disable, false : enable)</param>
        /// <param name="bMulti_Dealer">단말기 이용자 구분여부(true: 다수개, false : 단독)</param>
        /// <param name="strTerminal_No">POS 단말기 번호</param>
        /// <param name="bOutput_Statement">일반( 매장 보관용) 결제결과 영수증을 단말기 PRINTER로 출력 할지 여부</param>
        /// <param name="bTax_free">거래가격의 세금 대상 여부(true: 세금대상, false : 세금비대상)</param>
        /// <param name="strInMsg">결제 단말기에 요청한 데이터</param>
        /// <param name="strOutMsg">결제 단말기가 반환한 데이터</param>
        /// <returns>ECOMMON_PAYMENT_RETURN : RSUCCESS / FAIL / NAK / UNKNOWN_ERROR</returns>
        public static ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax,
            bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, 
            ref string strInMsg, ref string strOutMsg)
        {
            //포스응용 -> DA_PcPos
            StringBuilder sbReq = new StringBuilder();
            // 0100    전문구분                                     무조건 0100으로 세팅
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, "0100", 4);
            // 50      거래구분                                     무조건 50으로 세팅
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, "50", 2);
            // 0000000002682 거래금액                               아래내용참조               : 5자리 이상 값은 매 : 원단위로 입력함.  앞에 0으로 채운다.  (CPaymentMgr.insertLeftZero)
            sbReq = CPaymentMgr.insertLeftZero(sbReq, strAmount, 12);
            // 0000000         거래봉사료                                   : 2자리 값을 입력함. 없으면 0으로 입력함
            sbReq = CPaymentMgr.insertLeftZero(sbReq, strService, 12);
            // 0000000         세금                                        2자리 이상을 매 : 원단위로 입력함
            sbReq = CPaymentMgr.insertLeftZero(sbReq, strTax, 12);
            // Y       출력구분                                    Y : disable  / N : eanble
            if (bOutput_Display)
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "Y", 1);
            else
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "N", 1);

            // M 또는 공백   단말기 이용자 구분            M : 다수개 / 공백 : 단독
            // 12345678   단말기 번호
            if (bMulti_Dealer)
            {
                // The marker is followed by the 8-wide terminal number in every request type.
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "M", 1);
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, strTerminal_No, 8);
            }
            else
            {
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, " ", 1);
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, strTerminal_No, 8);
            }
            // Y    매장보관용출력                  Y : 매장보관용내역 : 결제결과를 프린트 : 청색내실 할경우는 사인받고 매장용 출력
            if (bOutput_Statement)
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "Y", 1);
            else
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "N", 1);
            // Y    면세여부
            if (bTax_free)
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "Y", 1);
            else
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "N", 1);

            // The IC approval request is 4+2+12+12+12+1+1+8+1+1 = 54 characters. It has no
            // instalment field.
            strInMsg = sbReq.ToString();
            return Request_ProcessInfo(iComPort, sbReq, ref strOutMsg);
        }

        /// <summary>
        /// IC카드 취소 요청
        /// </summary>
        /// <param name="iComPort">결제 단말기가 연결된 COM PORT 번호</param>
        /// <param name="PD">결제 정보</param>
        /// <param name="bOutput_Display">단말기 화면 출력 여부(TRUE: DISABLE / FALSE : ENABLE)</param>
        /// <param name="bMulti_Dealer">단말기 이용자 구분 여부(TRUE: 다수개 FALSE:단독)</param>
        /// <param name="strTerminal_No">POS 단말기 번호</param>
        /// <param name="bOutput_Statement">일반(매장보관용) 결제결과 영수증을 단말기 PRINTER로 출력 할지 여부</param>
        /// <param name="strInMsg">결제 단말기에 요청한 데이터</param>
        /// <param name="strOutMsg">결제 단말기가 반환한 데이터</param>
        /// <returns>ECOMMON_PAYMENT_RETURN : RSUCCESS / FAIL / NAK / UNKNOWN_ERROR</returns>
        public static ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, 
            bool bOutput_Statement, 
            ref string strInMsg, ref string strOutMsg)
        {
            //포스응용 -> DA_PcPos
            StringBuilder sbReq = new StringBuilder();
            // 0400   전문구분                                       무조건 0400으로 세팅
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, "0400", 4);
            // 50     거래구분                                       무조건 50으로 세팅
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, "50", 2);
            // 0000000010000   거래금액                              거래금액을 5자리 이상을 원단위로 입력함   (CPaymentMgr.insertLeftZero)
            sbReq = CPaymentMgr.insertLeftZero(sbReq, PD.APPROVAL_AMOUNT, 12);
            // 1234567890q   승인번호
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, PD.APPROVAL_NO, 13);
            // 20000210  원거래일자                                  PD.DealDate
            sbReq = CPaymentMgr.insertLeftJustify(sbReq, PD.DEAL_DATE, 8);
            // Y       출력구분                                    Y : disable  / N : eanble
            if (bOutput_Display)
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "Y", 1);
            else
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "N", 1);
            // M 또는 공백   단말기 이용자 구분            M : 다수개 / 공백 : 단독
            // 12345678   단말기 번호
            if (bMulti_Dealer)
            {
                // The marker and terminal number rule matches the other requests.
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "M", 1);
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, strTerminal_No, 8);
            }
            else
            {
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, " ", 1);
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, strTerminal_No, 8);
            }
            // Y    매장보관용출력                  Y : 매장보관용내역 : 결제결과를 프린트 : 청색내실 할경우는 사인받고 매장용 출력
            if (bOutput_Statement)
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "Y", 1);
            else
                sbReq = CPaymentMgr.insertLeftJustify(sbReq, "N", 1);

            // The IC cancel request is 4+2+12+13+8+1+1+8+1 = 50 characters, using the 13-wide IC
            // approval number.
            strInMsg = sbReq.ToString();
            return Request_ProcessInfo(iComPort, sbReq, ref strOutMsg);
        }

        /// <summary>
        /// This reads one reply from the port and reports the result to the user in a message box.
        /// </summary>
        public static bool ConnectionTest(int iPort)
        {
            // -1 is the starting value, so a missing reply would look like a failure rather than
            // success.
            int iRet = -1;
            byte[] output_msg = new byte[2049];
            Array.Clear(output_msg, 0, output_msg.Length);
            //포스응용 -> DA_PcPos
            iRet = da_PcPos_Rsp(iPort, output_msg);

            // Any non-negative value counts as connected, and so does -4. Every other negative
            // value is shown as a connection failure.
            if ( iRet <0 && iRet != -4)             //응답이 -4인 경우는 연결은 되었는데 응답이 오지 않음을 의미. 이것은 실패가 아님. 19초 지나면 -1이됨.
            {
                string strTemp = "[단말기 연결 테스트 실패]\n단말기 연결선 / COM포트 번호 / 속도 38400 / 단말기 POS연동 설정 을 확인해 주세요.\nERROR CODE[{0}] : {1}";
                // The negative DLL code is cast to ECOMMON_PAYMENT_RETURN only to look up its
                // text, so the enum values must match the DLL codes.
                string strErrorMsg = CPaymentMgr.GetErrorMsg((ECOMMON_PAYMENT_RETURN)iRet);
                string strInform = string.Format(strTemp, iRet, strErrorMsg);

                // The message lists the cable, COM port number, 38400 speed and terminal POS link
                // setting as the things to check.
                MsgBox.Inform(strInform, false);
            }
            else
            {
                MsgBox.Inform("단말기 연결 테스트 성공", false);
            }

            // The outcome reaches the user only through the message box. Both branches return
            // true.
            return true;
        }

    }
}
