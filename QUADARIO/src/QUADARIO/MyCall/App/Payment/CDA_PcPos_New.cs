/*
 * Builds fixed-width request strings for credit card, cash and IC card approvals and
 * cancellations, sends them through a native library to the terminal on a COM port, and parses
 * reply text into title and value pairs. Each Approval_ and Cancel_ method appends fields with the
 * CPaymentMgr padding helpers, copies the finished text into a ref string for the caller, and
 * hands the builder to Request_ProcessInfo. Request_ProcessInfo owns the byte buffers and the
 * native call, and returns the library's status as an ECOMMON_PAYMENT_RETURN. ParseResultData is a
 * separate step run on reply text: it picks a field layout from the first six characters, fills
 * RMgr's result lists and turns the return code field into SUCCESS or UNKNOWN_ERROR.
 * ConnectionTest only reads from the port and reports the outcome in a message box. No state is
 * kept between calls; everything passes through parameters.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using QUADARIO;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// All members are static and the class holds no fields, so calls on different ports share
    /// nothing on the managed side; the two extern declarations are its only link to the terminal.
    /// </summary>
    class CDA_PcPos_New
    {
        /// <summary>
        /// Takes the port number and two buffers that the caller allocates. Byte arrays are
        /// blittable, so they are pinned for the call, and whatever the library writes into
        /// output_msg shows up in the managed array. If the DLL cannot be loaded, the call throws
        /// DllNotFoundException.
        /// </summary>
        [DllImport("da_PcPos_new.dll")]
        public static extern int da_PcPos(int comport, Byte[] input_msg, Byte[] output_msg);

        /// <summary>
        /// Receive-only entry point with no request buffer; here only ConnectionTest calls it, and
        /// it reads negative return values as error codes.
        /// </summary>
        [DllImport("da_PcPos_new.dll")]
        public static extern int da_PcPos_Rsp(int comport, Byte[] output_msg);


        /// <summary>
        /// The status comes straight from the native return value and not from the reply text, so a
        /// caller still needs ParseResultData to learn whether the terminal approved. Any exception
        /// is shown through MsgBox.ShowException and not rethrown. If the throw happens before
        /// da_PcPos returns, the method gives back UNKNOWN_ERROR.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Request_ProcessInfo(int iComPort, System.Text.StringBuilder strbReq, ref string strOutMsg)
        {
            ECOMMON_PAYMENT_RETURN ePayReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            // 파라미터 설정
            byte[] stRequest = new byte[2049];
            byte[] stResult = new byte[2049];
            System.Array.Clear(stRequest, 0, stRequest.Length);
            System.Array.Clear(stResult, 0, stResult.Length);

            // strOutMsg is reset before the try block, so a call that throws leaves it empty
            // instead of holding a value the caller passed in.
            strOutMsg = "";

            try
            {
                string strReq = strbReq.ToString();
                Encoding e = Encoding.UTF8;
                // The encoded request is copied into the zeroed 2049-byte stRequest allocated
                // above, so the native call sees the message followed by a zero byte.
                byte[] reqBytes = e.GetBytes(strReq);
                // Capping the copy at Length - 1 = 2048 bytes means a longer UTF-8 request is cut
                // off at 2048 bytes instead of running past the buffer.
                Array.Copy(reqBytes, stRequest, Math.Min(reqBytes.Length, stRequest.Length - 1));

                // The int is cast to the enum without a check, so a code the enum does not define
                // still reaches the caller as its number, for example
                // (ECOMMON_PAYMENT_RETURN)(-4).
                ePayReturn = (ECOMMON_PAYMENT_RETURN)da_PcPos(iComPort, stRequest, stResult);
                // The whole 2049-byte buffer is decoded, so the zero bytes after the reply become
                // '\0' characters in strOutMsg and the string is not cut to the reply length.
                strOutMsg = System.Text.Encoding.Default.GetString(stResult);
            }
            catch (Exception ex)
            {
                MsgBox.ShowException(ex, false);
            }

            return ePayReturn;
        }


        /// <summary>
        /// Returns SUCCESS only when the reply has a recognised six-character prefix, RMgr.Create
        /// succeeds, eType is one of the three scanned types, and the return code field parses to
        /// zero. strRefExplain is written only when the scan finds a RETURN_MESSAGE entry;
        /// otherwise it keeps the value the caller passed.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN ParseResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            string strReturnCode = "";

            // This check runs before Create and Substring, so a null reply or manager returns
            // UNKNOWN_ERROR without throwing.
            if (rep == null || RMgr == null)
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;


            // 파싱
            if (!RMgr.Create(rep, 1025, Result))
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            // The prefix is the 4-character message code followed by the 2-character business
            // code, the same widths read first as SUBJECT_MAIN and SUBJECT_SUB in every branch.
            // The last two digits are 10, 40 or 50, the business codes the builders below write
            // for credit card, cash and IC card. A reply shorter than six characters makes
            // Substring throw unless Create has already returned false.
            if (rep.Substring(0, 6) == "021010")
            {
                // No offset is passed to ParseResult, so each field's position depends on the
                // calls before it; changing one width or swapping two calls shifts every later
                // field. The widths in this branch add up to 252.
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_SUB, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 15, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 3, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_SEPARATION, 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 3, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 15, EPARSE_RESULT_TYPE.DEFAULT, 0);
                // This title is a literal string and not a CPaymentStatic constant, so any lookup
                // of the value must use the same literal.
                RMgr.ParseResult("잔액", 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 67, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 23, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.MONTH, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.SERVICE, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.TAX, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.OUTPUT_STATEMENT, 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.TERMINAL_ID, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
            }
            else if (rep.Substring(0, 6) == "043010")
            {
                // Matches the previous layout up to MONTH, then reads ORIGINAL_DEAL_DATE and
                // ORIGINAL_APPROVAL_NO where that layout has SERVICE and TAX; the widths total
                // 248.
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_SUB, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 15, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 3, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_SEPARATION, 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 3, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 15, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("잔액", 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 67, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 23, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.MONTH, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_DEAL_DATE, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.OUTPUT_STATEMENT, 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.TERMINAL_ID, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
            }
            else if (rep.Substring(0, 6) == "021040")
            {
                // This layout has no company, purchase, store or balance fields, so RETURN_MESSAGE
                // follows APPROVAL_NO directly; the widths total 184.
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_SUB, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 15, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 67, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 23, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.SERVICE, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.TAX, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.OUTPUT_STATEMENT, 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.TERMINAL_ID, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
            }
            else if (rep.Substring(0, 6) == "043040")
            {
                // Same short layout, with the original deal date and approval number in place of
                // SERVICE and TAX; the widths total 181.
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_SUB, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 15, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 67, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 23, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_DEAL_DATE, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_APPROVAL_NO, 13, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.OUTPUT_STATEMENT, 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.TERMINAL_ID, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
            }
            else if (rep.Substring(0, 6) == "011050")
            {
                // Has company and store fields but no purchase or balance fields; the widths total
                // 218.
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_SUB, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 15, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 3, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 15, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 67, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 23, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.SERVICE, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.TAX, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.OUTPUT_STATEMENT, 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.TERMINAL_ID, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
            }
            else if (rep.Substring(0, 6) == "041050")
            {
                // Like the previous branch, but ORIGINAL_DEAL_DATE and ORIGINAL_APPROVAL_NO
                // replace SERVICE and TAX; the widths total 215.
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_SUB, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 15, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 3, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 16, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 15, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 67, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 23, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_DEAL_DATE, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_APPROVAL_NO, 13, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.OUTPUT_STATEMENT, 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.TERMINAL_ID, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
            }
            else
            {
                // An unknown prefix returns PARSE_DATA_ERROR after Create has already run, and
                // strRefExplain is not touched.
                return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
            }

            // eType only decides whether the result lists are scanned; the three listed cases run
            // the same loop. Any other type skips the scan, so strReturnCode stays empty and the
            // result depends on how ParseText2Int handles "".
            switch (eType)
            {
                case PAYMENT_TYPE.APPROVAL_CREDIT_CARD:
                    // m_strTitleList and m_strExplainList are read with the same index i, so they
                    // must stay the same length and in the same order. If a title appears more
                    // than once, the last value wins.
                    for (int i = 0; i < RMgr.m_Result.m_strTitleList.Count; i++)
                    {
                        if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_CODE)
                        {
                            strReturnCode = RMgr.m_Result.m_strExplainList[i];
                        }
                        else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_MESSAGE)
                        {
                            strRefExplain = RMgr.m_Result.m_strExplainList[i];
                        }
                    }
                    break;
                case PAYMENT_TYPE.APPROVAL_RECEIPT_CASH:
                    for (int i = 0; i < RMgr.m_Result.m_strTitleList.Count; i++)
                    {
                        if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_CODE)
                        {
                            strReturnCode = RMgr.m_Result.m_strExplainList[i];
                        }
                        else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_MESSAGE)
                        {
                            strRefExplain = RMgr.m_Result.m_strExplainList[i];
                        }
                    }
                    break;
                case PAYMENT_TYPE.APPROVAL_IC_CARD:
                    for (int i = 0; i < RMgr.m_Result.m_strTitleList.Count; i++)
                    {
                        if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_CODE)
                        {
                            strReturnCode = RMgr.m_Result.m_strExplainList[i];
                        }
                        else if (RMgr.m_Result.m_strTitleList[i] == CPaymentStatic.RETURN_MESSAGE)
                        {
                            strRefExplain = RMgr.m_Result.m_strExplainList[i];
                        }
                    }
                    break;
            }

            // Starts at -1 so that the zero test below cannot pass on its own when parsing fails.
            int iReturnCode = -1;

            // Example: a RETURN_CODE field that parses to 0 gives SUCCESS, and one that parses to
            // 12 falls through to UNKNOWN_ERROR.
            if (CPaymentMgr.ParseText2Int(strReturnCode, ref iReturnCode) == true
                && iReturnCode == 0)
            {
                return ECOMMON_PAYMENT_RETURN.SUCCESS;
            }

            // Nonzero, missing and unparseable return codes all end here, so the caller cannot
            // tell a declined request from a malformed reply by the enum alone; strRefExplain
            // carries the message text.
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }

        /// <summary>
        /// 신용카드 승인 요구서를 만들고 결과를 파싱합니다.
        /// </summary>
        /// <param name="iComPort">단말기 COM포트 번호</param>
        /// <param name="strAmount">승인금액[12자리]</param>
        /// <param name="bOutput_Display">결과화면 출력 여부</param>
        /// <param name="strTerminal_No">가맹점 구분[단말기 번호 설정한 경우 TERMINAL_MULTI_DEALER set, 미설정 시 " "]</param>
        /// <param name="bOutput_Statement">매출전표 출력 여부</param>
        /// <param name="strInMsg">요청전문 원문</param>
        /// <param name="strOutMsg">결과전문 원문</param>

        public static ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax, Boolean bOutput_Display, Boolean bMulti_Dealer, string strTerminal_No, Boolean bOutput_Statement, Boolean bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // The widths passed in this method add up to 69, and the order of the calls is the
            // order of the fields in the request.
            System.Text.StringBuilder strb = new System.Text.StringBuilder();
            strb = CPaymentMgr.insertLeftJustify(strb, "0200", 4); // 전문코드 : 0200
            strb = CPaymentMgr.insertLeftJustify(strb, "10", 2); // 업무구분 : 10

            // Amounts are passed as strings and zero-padded to width; the order amount, month,
            // service, tax is fixed by the request layout.
            strb = CPaymentMgr.insertLeftZero(strb, strAmount, 12);
            strb = CPaymentMgr.insertLeftZero(strb, strMonth, 2);
            strb = CPaymentMgr.insertLeftZero(strb, strService, 12);
            strb = CPaymentMgr.insertLeftZero(strb, strTax, 12);

            if (bOutput_Display)
                strb = CPaymentMgr.insertLeftJustify(strb, "Y", 1);
            else
                strb = CPaymentMgr.insertLeftJustify(strb, "N", 1);

            // Both branches write strTerminal_No into an 8-character field; only the flag
            // character before it differs, "M" or a space.
            if (bMulti_Dealer)
            {
                strb = CPaymentMgr.insertLeftJustify(strb, "M", 1);
                strb = CPaymentMgr.insertLeftJustify(strb, strTerminal_No, 8);
            }
            else
            {
                strb = CPaymentMgr.insertLeftJustify(strb, " ", 1);
                strb = CPaymentMgr.insertLeftJustify(strb, strTerminal_No, 8);
            }
            if (bOutput_Statement)
                strb = CPaymentMgr.insertLeftJustify(strb, "Y", 1);
            else
                strb = CPaymentMgr.insertLeftJustify(strb, "N", 1);

            if (bTax_free)
                strb = CPaymentMgr.insertLeftJustify(strb, "Y", 1);
            else
                strb = CPaymentMgr.insertLeftJustify(strb, "N", 1);

            // The 12-wide empty field and the final "N" appear only in this builder, not in the
            // cash or IC card approvals.
            strb = CPaymentMgr.insertLeftJustify(strb, "", 12);
            strb = CPaymentMgr.insertLeftJustify(strb, "N", 1);

            // strInMsg is set before the native call, so the caller has the request text even if
            // Request_ProcessInfo fails.
            strInMsg = strb.ToString();

            return Request_ProcessInfo(iComPort, strb, ref strOutMsg);
        }

        /// <summary>
        /// Rebuilds the request from the stored PaymentDetail, with 0420 as the message code; the
        /// widths add up to 51, with no tax-free flag and no trailing padding. A null PD throws
        /// here, because this method has no try block.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, Boolean bOutput_Display, Boolean bMulti_Dealer, string strTerminal_No, Boolean bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            System.Text.StringBuilder strb = new System.Text.StringBuilder();
            strb = CPaymentMgr.insertLeftJustify(strb, "0420", 4); // 전문코드
            strb = CPaymentMgr.insertLeftJustify(strb, "10", 2); // 업무구분 : 10

            strb = CPaymentMgr.insertLeftZero(strb, PD.APPROVAL_AMOUNT, 12);
            // APPROVAL_MONTH is turned into a string with ToString and then zero-padded to 2
            // characters.
            strb = CPaymentMgr.insertLeftZero(strb, PD.APPROVAL_MONTH.ToString(), 2);
            strb = CPaymentMgr.insertLeftJustify(strb, PD.APPROVAL_NO, 12);
            // DEAL_DATE is written as stored into an 8-wide field; Cancel_Cash instead parses it
            // and rewrites it.
            strb = CPaymentMgr.insertLeftJustify(strb, PD.DEAL_DATE, 8);

            if (bOutput_Display)
                strb = CPaymentMgr.insertLeftJustify(strb, "Y", 1);
            else
                strb = CPaymentMgr.insertLeftJustify(strb, "N", 1);

            if (bMulti_Dealer)
            {
                strb = CPaymentMgr.insertLeftJustify(strb, "M", 1);
                strb = CPaymentMgr.insertLeftJustify(strb, strTerminal_No, 8);
            }
            else
            {
                strb = CPaymentMgr.insertLeftJustify(strb, " ", 1);
                strb = CPaymentMgr.insertLeftJustify(strb, strTerminal_No, 8);
            }
            if (bOutput_Statement)
                strb = CPaymentMgr.insertLeftJustify(strb, "Y", 1);
            else
                strb = CPaymentMgr.insertLeftJustify(strb, "N", 1);

            strIn = strb.ToString();

            return Request_ProcessInfo(iComPort, strb, ref strOutMsg);
        }

        /// <summary>
        /// The widths add up to 98. strDeal_Separation is written as one raw character with no
        /// check, while Cancel_Cash maps its stored value to a letter.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, Boolean bOutput_Display, Boolean bMulti_Dealer, string strTerminal_No, Boolean bOutput_Statement, Boolean bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            System.Text.StringBuilder strb = new System.Text.StringBuilder();
            strb = CPaymentMgr.insertLeftJustify(strb, "0200", 4); // 전문코드
            strb = CPaymentMgr.insertLeftJustify(strb, "40", 2); // 업무구분 : 40

            // A 20-space literal is written into a 23-wide field; it comes before the deal
            // separation and amount fields.
            strb = CPaymentMgr.insertLeftJustify(strb, "                    ", 23);
            strb = CPaymentMgr.insertLeftJustify(strb, strDeal_Separation, 1);
            strb = CPaymentMgr.insertLeftZero(strb, strAmount, 12);
            strb = CPaymentMgr.insertLeftZero(strb, strService, 12);
            strb = CPaymentMgr.insertLeftZero(strb, strTax, 12);

            if (bOutput_Display)
                strb = CPaymentMgr.insertLeftJustify(strb, "Y", 1);
            else
                strb = CPaymentMgr.insertLeftJustify(strb, "N", 1);

            if (bMulti_Dealer)
            {
                strb = CPaymentMgr.insertLeftJustify(strb, "M", 1);
                strb = CPaymentMgr.insertLeftJustify(strb, strTerminal_No, 8);
            }
            else
            {
                strb = CPaymentMgr.insertLeftJustify(strb, " ", 1);
                strb = CPaymentMgr.insertLeftJustify(strb, strTerminal_No, 8);
            }
            if (bOutput_Statement)
                strb = CPaymentMgr.insertLeftJustify(strb, "Y", 1);
            else
                strb = CPaymentMgr.insertLeftJustify(strb, "N", 1);

            if (bTax_free)
                strb = CPaymentMgr.insertLeftJustify(strb, "Y", 1);
            else
                strb = CPaymentMgr.insertLeftJustify(strb, "N", 1);

            // Trailing 20-wide empty field, also present in Cancel_Cash, which keeps both cash
            // requests at 98 in total width.
            strb = CPaymentMgr.insertLeftJustify(strb, "", 20);

            strInMsg = strb.ToString();

            return Request_ProcessInfo(iComPort, strb, ref strOutMsg);
        }


        /// <summary>
        /// The checks run in order: deal separation, then the date parse, then the cancel reason. A
        /// failed check returns INPUT_METHOD_PARAMETER before any native call and leaves strInMsg
        /// and strOutMsg as the caller passed them. The widths add up to 98.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, Boolean bOutput_Display, Boolean bMulti_Dealer, string strTerminal_No, Boolean bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            System.Text.StringBuilder strb = new System.Text.StringBuilder();
            strb = CPaymentMgr.insertLeftJustify(strb, "0420", 4); // 전문코드
            strb = CPaymentMgr.insertLeftJustify(strb, "40", 2); // 업무구분 : 40

            strb = CPaymentMgr.insertLeftJustify(strb, "                    ", 23);

            // Maps the stored deal separation "1" to "A" and "2" to "B"; any other value stops the
            // cancellation.
            switch (PD.APPROVAL_CASH_DEAL_SEPARATION)
            {
                case "1":
                    strb = CPaymentMgr.insertLeftJustify(strb, "A", 1);
                    break;
                case "2":
                    strb = CPaymentMgr.insertLeftJustify(strb, "B", 1);
                    break;
                default:
                    return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
            }

            strb = CPaymentMgr.insertLeftZero(strb, PD.APPROVAL_AMOUNT, 12);
            strb = CPaymentMgr.insertLeftJustify(strb, PD.APPROVAL_NO, 12);

            int iyear = 0;
            int imonth = 0;
            int iday = 0;
            // DEAL_DATE must begin with eight digits in yyyyMMdd order. A shorter string makes
            // Substring throw, non-digits make int.Parse throw, and an impossible day makes the
            // DateTime constructor throw; nothing here catches these.
            iyear = int.Parse(PD.DEAL_DATE.Substring(0, 4));
            imonth = int.Parse(PD.DEAL_DATE.Substring(4, 2));
            iday = int.Parse(PD.DEAL_DATE.Substring(6, 2));

            DateTime dt = new System.DateTime(iyear, imonth, iday);

            // The trip through DateTime writes the date back as exactly eight yyyyMMdd characters
            // in a 12-wide field, unlike the 8-wide raw DEAL_DATE in the card cancellations.
            strb = CPaymentMgr.insertLeftJustify(strb, dt.ToString("yyyyMMdd"), 12);

            // Maps DEAL, ERROR and ETC to "1", "2" and "3". Because this runs after the date
            // parse, a bad date throws before a bad reason code is reported.
            switch (eCancelReasonCode)
            {
                case ECANCEL_REASON_CODE_CASH.DEAL:
                    strb = CPaymentMgr.insertLeftJustify(strb, "1", 1);
                    break;
                case ECANCEL_REASON_CODE_CASH.ERROR:
                    strb = CPaymentMgr.insertLeftJustify(strb, "2", 1);
                    break;
                case ECANCEL_REASON_CODE_CASH.ETC:
                    strb = CPaymentMgr.insertLeftJustify(strb, "3", 1);
                    break;
                default:
                    return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
            }

            if (bOutput_Display)
                strb = CPaymentMgr.insertLeftJustify(strb, "Y", 1);
            else
                strb = CPaymentMgr.insertLeftJustify(strb, "N", 1);

            if (bMulti_Dealer)
            {
                strb = CPaymentMgr.insertLeftJustify(strb, "M", 1);
                strb = CPaymentMgr.insertLeftJustify(strb, strTerminal_No, 8);
            }
            else
            {
                strb = CPaymentMgr.insertLeftJustify(strb, " ", 1);
                strb = CPaymentMgr.insertLeftJustify(strb, strTerminal_No, 8);
            }
            if (bOutput_Statement)
                strb = CPaymentMgr.insertLeftJustify(strb, "Y", 1);
            else
                strb = CPaymentMgr.insertLeftJustify(strb, "N", 1);

            strb = CPaymentMgr.insertLeftJustify(strb, "", 20);

            strInMsg = strb.ToString();

            return Request_ProcessInfo(iComPort, strb, ref strOutMsg);
        }

        /// <summary>
        /// The message code is 0100 and there is no instalment month field; the widths add up to
        /// 54, with no trailing padding after the tax-free flag.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax, Boolean bOutput_Display, Boolean bMulti_Dealer, string strTerminal_No, Boolean bOutput_Statement, Boolean bTax_free, ref string strInMsg, ref string strOutMsg)
        {

            System.Text.StringBuilder strb = new System.Text.StringBuilder();
            strb = CPaymentMgr.insertLeftJustify(strb, "0100", 4); // 전문코드
            strb = CPaymentMgr.insertLeftJustify(strb, "50", 2); // 업무구분 : 50

            strb = CPaymentMgr.insertLeftZero(strb, strAmount, 12);
            strb = CPaymentMgr.insertLeftZero(strb, strService, 12);
            strb = CPaymentMgr.insertLeftZero(strb, strTax, 12);

            if (bOutput_Display)
                strb = CPaymentMgr.insertLeftJustify(strb, "Y", 1);
            else
                strb = CPaymentMgr.insertLeftJustify(strb, "N", 1);

            if (bMulti_Dealer)
            {
                strb = CPaymentMgr.insertLeftJustify(strb, "M", 1);
                strb = CPaymentMgr.insertLeftJustify(strb, strTerminal_No, 8);
            }
            else
            {
                strb = CPaymentMgr.insertLeftJustify(strb, " ", 1);
                strb = CPaymentMgr.insertLeftJustify(strb, strTerminal_No, 8);
            }
            if (bOutput_Statement)
                strb = CPaymentMgr.insertLeftJustify(strb, "Y", 1);
            else
                strb = CPaymentMgr.insertLeftJustify(strb, "N", 1);

            if (bTax_free)
                strb = CPaymentMgr.insertLeftJustify(strb, "Y", 1);
            else
                strb = CPaymentMgr.insertLeftJustify(strb, "N", 1);

            strInMsg = strb.ToString();

            return Request_ProcessInfo(iComPort, strb, ref strOutMsg);
        }

        /// <summary>
        /// The message code is 0400 and there is no month field; the widths add up to 49. DEAL_DATE
        /// is written as stored.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, Boolean bOutput_Display, Boolean bMulti_Dealer, string strTerminal_No, Boolean bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            System.Text.StringBuilder strb = new System.Text.StringBuilder();
            strb = CPaymentMgr.insertLeftJustify(strb, "0400", 4); // 전문코드
            strb = CPaymentMgr.insertLeftJustify(strb, "50", 2); // 업무구분 : 50

            strb = CPaymentMgr.insertLeftZero(strb, PD.APPROVAL_AMOUNT, 12);
            strb = CPaymentMgr.insertLeftJustify(strb, PD.APPROVAL_NO, 12);
            strb = CPaymentMgr.insertLeftJustify(strb, PD.DEAL_DATE, 8);

            if (bOutput_Display)
                strb = CPaymentMgr.insertLeftJustify(strb, "Y", 1);
            else
                strb = CPaymentMgr.insertLeftJustify(strb, "N", 1);

            if (bMulti_Dealer)
            {
                strb = CPaymentMgr.insertLeftJustify(strb, "M", 1);
                strb = CPaymentMgr.insertLeftJustify(strb, strTerminal_No, 8);
            }
            else
            {
                strb = CPaymentMgr.insertLeftJustify(strb, " ", 1);
                strb = CPaymentMgr.insertLeftJustify(strb, strTerminal_No, 8);
            }
            if (bOutput_Statement)
                strb = CPaymentMgr.insertLeftJustify(strb, "Y", 1);
            else
                strb = CPaymentMgr.insertLeftJustify(strb, "N", 1);

            strInMsg = strb.ToString();

            return Request_ProcessInfo(iComPort, strb, ref strOutMsg);
        }

        /// <summary>
        /// Sends no request; it only waits for a reply through da_PcPos_Rsp. Any return of 0 or
        /// above, or -4, counts as success.
        /// </summary>
        public static Boolean ConnectionTest(int iPort)
        {
            int iReturn = -1;

            System.Text.StringBuilder strb = new System.Text.StringBuilder();
            byte[] stResult = new byte[2049];
            System.Array.Clear(stResult, 0, stResult.Length);

            // This call is outside any try block, so a library load failure or other exception
            // goes straight to the caller.
            iReturn = da_PcPos_Rsp(iPort, stResult);

            string strResult = System.Text.Encoding.Default.GetString(stResult);

            if (iReturn < 0 && iReturn != -4) // -4 : 단말기 응답 없음(CancelReq 테스트 시에는 Ack 체크만 하고 응답 체크 x)
            {
                // The negative code is cast to the enum only to look up its text. For example, -1
                // shows "ERROR CODE[-1]" followed by whatever GetErrorMsg returns.
                string strReturnMsg = CPaymentMgr.GetErrorMsg((ECOMMON_PAYMENT_RETURN)iReturn);

                MsgBox.Inform(string.Format("[단말기 연결 테스트 실패]\n단말기 연결선 / COM포트 번호 / 속도 38400 / 단말기 POS연동 설정 을 확인해 주세요.\nERROR CODE[{0}] : {1}", iReturn, strReturnMsg), false);
            }
            else
            {
                MsgBox.Inform("단말기 연결 테스트 성공", false);
            }
            return true;
        }

    }
}
