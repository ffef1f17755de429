/*
 * Drives a serial-attached payment terminal through a native DLL: builds fixed-width card and cash
 * approval or cancel requests, sends them, and parses the terminal's reply. Each of the four
 * request builders fills a StringBuilder field by field with CPaymentMgr helpers, copies the
 * finished text to the caller's ref string, and hands it to Request_ProcessInfo.
 * Request_ProcessInfo opens the port at 9600 baud, checks the terminal, sends the request, passes
 * strOutMsg by ref to TradeData on success, and always retries closing the port before returning.
 * The reply string is later given to ParseApprovalResultData or ParseCancelResultData, which read
 * positional fields into a CApprovalResultMgr and map the return code to ECOMMON_PAYMENT_RETURN.
 */
using System;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment
{
    partial class CKOCES_D500
    {
        #region DLL Method
        /// <summary>
        /// Opens the serial port given by number at the given baud rate; every caller here passes
        /// 9600 and treats a return of 0 as failure to open.
        /// </summary>
        [DllImport("Term_D500.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "InitializeComB", ExactSpelling = true)]
        public static extern int InitializeComB(int nPort, int nBand);

        /// <summary>
        /// Bound to the DLL entry point "CloseComA" under the name CloseCom; callers treat a
        /// nonzero return as a successful close.
        /// </summary>
        [DllImport("Term_D500.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "CloseComA", ExactSpelling = true)]
        public static extern int CloseCom();

        /// <summary>
        /// Checks that the terminal answers on the open port; callers treat 0 as no answer and any
        /// other value as ready.
        /// </summary>
        [DllImport("Term_D500.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "CheckTermA", ExactSpelling = true)]
        public static extern int CheckTerm();

        /// <summary>
        /// Sends a full request string marshalled as ANSI; Request_ProcessInfo treats 0 as sent and
        /// any other value as a send failure.
        /// </summary>
        [DllImport("Term_D500.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "SendTotalCmd", ExactSpelling = true)]
        public static extern int SendTotalCmd(String pReq);

        /// <summary>
        /// Takes a raw byte pointer, so any caller needs an unsafe context and a buffer that stays
        /// pinned for the call.
        /// </summary>
        [DllImport("Term_D500.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "TradeCmd", ExactSpelling = true)]
        public unsafe static extern int TradeCmd(byte* pReq);
        #endregion

        #region Proceed Method
        /// <summary>
        /// Runs one request through the terminal and returns the outcome; strOutMsg is cleared
        /// first so a failure before TradeData leaves it empty rather than holding a value from an
        /// earlier call.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Request_ProcessInfo(int iComPort, StringBuilder strbReq, ref string strOutMsg)
        {
            ECOMMON_PAYMENT_RETURN eRet = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            strOutMsg = "";

            try
            {
                // Closes any port left open by an earlier call, since InitializeComB is called
                // next on the same port number.
                CloseCom();

                // Returns at once on a failed open, so the close-retry loop at the end of the
                // method does not run on this path.
                if (0 == InitializeComB(iComPort, 9600))
                    return ECOMMON_PAYMENT_RETURN.COMPORT_CONNECT_ERROR;

                if (0 != CheckTerm())
                {
                    // The request is sent as a whole string; the builders have already written the
                    // same text into the caller's ref string for logging or display.
                    int iRes = SendTotalCmd(strbReq.ToString());
                    // Only a zero result from the send moves on to TradeData, which receives
                    // strOutMsg by ref so it can fill in the terminal's reply.
                    if (0 == iRes)
                        eRet = TradeData(ref strOutMsg);
                    else
                    {
                        // Closes the port here after a failed send; the retry loop below closes it
                        // again before the method returns.
                        CloseCom();
                        eRet = ECOMMON_PAYMENT_RETURN.APPROVAL_REQ_ERROR;
                    }
                }
                else
                {
                    eRet = ECOMMON_PAYMENT_RETURN.CHECK_CONNECT_ERROR;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the native calls or from TradeData is shown to the user and
                // reported as UNKNOWN_ERROR; the close loop below still runs.
                MsgBox.ShowException(ex, false);
                eRet = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            // Repeats CloseCom until it reports success, sleeping 100 ms between attempts; the
            // count check after the increment allows at most 11 attempts, about 1.1 s, before
            // giving up and returning the result anyway.
            int iCount = 0;
            while (true)
            {
                if (0 != CloseCom())
                    break;

                Thread.Sleep(100);

                iCount++;
                if (iCount > 10)
                    break;
            }

            return eRet;
        }
        #endregion

        #region Request Method
        /// <summary>
        /// Builds and sends a credit card approval request. The amount field carries the net amount
        /// (total minus tax), and ParseApprovalResultData adds the tax back on the way out.
        /// Example: strAmount "11000" and strTax "1000" send 10000 and 1000, and a reply with the
        /// same values reports AMOUNT 11000.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Approval_CreditCard
        (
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
        ref string strOutMsg
        )
        {
            StringBuilder strbReq = new StringBuilder();

            // The request starts with "G", then the command code "G120" for card requests ("G130"
            // is used for cash), then a 10-wide blank slot; the width arguments across the whole
            // request add up to 155.
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "G", 1);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "G120", 4);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 10);

            int iAmount = 0;
            // A non-numeric amount or tax rejects the request before anything is sent, so the port
            // is never opened for bad input.
            if (!CPaymentMgr.ParseText2Int(strAmount, ref iAmount))
                return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

            int iTax = 0;
            if (!CPaymentMgr.ParseText2Int(strTax, ref iTax))
                return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

            // Tax is taken out of the total before sending. Equal amount and tax, for example
            // "1000" and "1000", give 0 and are rejected, as is any tax larger than the amount.
            iAmount -= iTax;
            if (iAmount <= 0)
                return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

            // Net amount, tax, and two zero-filled slots, each 9 wide, in that order;
            // Cancel_CreditCard fills the same four slots with the approved amount followed by
            // three zeros.
            strbReq = CPaymentMgr.insertLeftZero(strbReq, iAmount.ToString(), 9);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, strTax, 9);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);
            // Blank 8- and 12-wide slots here are the ones the cancel builders fill with the
            // original deal date and approval number, so an approval leaves them empty.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 8);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 12);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 20);
            // Installment month goes into a 2-wide slot; the cash builders put a blank here
            // instead.
            strbReq = CPaymentMgr.insertLeftZero(strbReq, strMonth, 2);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 20);
            // These two 1-wide slots stay blank for card approval; cash requests put the deal
            // separation code and a cancel flag here.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 20);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 20);

            // The request text is copied out before sending, so the caller can see what was built
            // even when the terminal call then fails.
            strInMsg = strbReq.ToString();
            return Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
        }

        /// <summary>
        /// Builds and sends a credit card cancel request using the same layout as
        /// Approval_CreditCard but filled from the stored PaymentDetail: the approved amount, with
        /// tax and the two other amount slots sent as zero, plus the original deal date, approval
        /// number and month.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_CreditCard
        (
        int iComPort,
        PaymentDetail PD,
        bool bOutput_Display,
        bool bMulti_Dealer,
        string strTerminal_No,
        bool bOutput_Statement,
        ref string strIn,
        ref string strOutMsg
        )
        {
            StringBuilder strbReq = new StringBuilder();

            strbReq = CPaymentMgr.insertLeftZero(strbReq, "G", 1);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "G120", 4);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 10);
            // APPROVAL_AMOUNT is used as stored, with no subtraction of tax, unlike the approval
            // path.
            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_AMOUNT, 9);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);
            // Original deal date (8) and approval number (12) occupy the slots that approvals
            // leave blank; together they identify the deal being cancelled.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.DEAL_DATE, 8);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_NO, 12);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 20);
            // APPROVAL_MONTH is turned into text and placed in the 2-wide month slot.
            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_MONTH.ToString(), 2);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 20);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 20);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 20);

            strIn = strbReq.ToString();
            return Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
        }

        /// <summary>
        /// Builds and sends a cash receipt approval under command code "G130". Amount and tax
        /// handling match Approval_CreditCard, so the same net-amount example holds, and the
        /// caller-supplied deal separation code is sent in a 1-wide slot.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Approval_Cash
        (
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
        ref string strOutMsg
        )
        {
            StringBuilder strbReq = new StringBuilder();

            strbReq = CPaymentMgr.insertLeftZero(strbReq, "G", 1);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "G130", 4);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 10);

            int iAmount = 0;
            if (!CPaymentMgr.ParseText2Int(strAmount, ref iAmount))
                return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

            int iTax = 0;
            if (!CPaymentMgr.ParseText2Int(strTax, ref iTax))
                return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

            // Same rule as the card path: the net amount after subtracting tax must stay above
            // zero or INPUT_METHOD_PARAMETER is returned.
            iAmount -= iTax;
            if (iAmount <= 0)
                return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;

            strbReq = CPaymentMgr.insertLeftZero(strbReq, iAmount.ToString(), 9);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, strTax, 9);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 8);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 12);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 20);
            // Cash requests have no installment month, so a blank is passed to the same 2-wide
            // helper that the card builder fills with strMonth.
            strbReq = CPaymentMgr.insertLeftZero(strbReq, " ", 2);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 20);
            // The deal separation code is written in the first of the two 1-wide slots; the second
            // stays blank for an approval.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, strDeal_Separation, 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 20);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 20);

            strInMsg = strbReq.ToString();
            return Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
        }

        /// <summary>
        /// Builds and sends a cash receipt cancel request from a stored PaymentDetail. It mirrors
        /// Cancel_CreditCard's amount, date and approval number slots, but also carries the deal
        /// separation code saved at approval time and a fixed "1" in the slot that is blank on
        /// approval.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_Cash
        (
        int iComPort,
        PaymentDetail PD,
        ECANCEL_REASON_CODE_CASH eCancelReasonCode,
        bool bOutput_Display,
        bool bMulti_Dealer,
        string strTerminal_No,
        bool bOutput_Statement,
        ref string strInMsg,
        ref string strOutMsg
        )
        {
            StringBuilder strbReq = new StringBuilder();

            strbReq = CPaymentMgr.insertLeftZero(strbReq, "G", 1);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "G130", 4);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 10);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_AMOUNT, 9);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, "0", 9);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.DEAL_DATE, 8);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_NO, 12);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 20);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, " ", 2);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 20);
            // Uses the separation code stored with the payment rather than a new argument, so the
            // cancel matches how the original receipt was issued.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.APPROVAL_CASH_DEAL_SEPARATION, 1);
            // "1" in this 1-wide slot is the only field that differs between a cash approval and a
            // cash cancel apart from the original-deal fields.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "1", 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 20);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, " ", 20);

            strInMsg = strbReq.ToString();
            return Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
        }
        #endregion

        #region Result Data Parse Method
        /// <summary>
        /// Parses an approval reply and then rebuilds the total. The terminal reply carries the net
        /// amount and the tax separately, so after a successful parse the stored AMOUNT is replaced
        /// with amount plus tax. Example: AMOUNT "10000" and TAX "1000" become AMOUNT "11000".
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN ParseApprovalResultData
        (
        PAYMENT_TYPE eType,
        string rep,
        CApprovalResultMgr RMgr,
        ref string strRefExplain,
        CApprovalResult Result
        )
        {
            ECOMMON_PAYMENT_RETURN iRet = ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
            // Any parse failure is passed through unchanged, so AMOUNT is only rewritten for
            // replies whose return code is "0000".
            if (ECOMMON_PAYMENT_RETURN.SUCCESS != iRet)
                return iRet;

            string strAmount = "";
            string strTax = "";
            // If either field cannot be found or parsed, the result is UNKNOWN_ERROR even though
            // the reply itself parsed, and AMOUNT keeps its raw parsed value.
            if (!RMgr.FindResult(CPaymentStatic.AMOUNT, ref strAmount) ||
                !RMgr.FindResult(CPaymentStatic.TAX, ref strTax))
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            int iAmount = 0, iTax = 0;
            if (!CPaymentMgr.ParseText2Int(strAmount, ref iAmount) ||
                !CPaymentMgr.ParseText2Int(strTax, ref iTax))
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            iAmount += iTax;
            RMgr.SetResult(CPaymentStatic.AMOUNT, iAmount.ToString());

            return iRet;
        }

        /// <summary>
        /// Cancel replies are reported as parsed, with no amount adjustment; the AMOUNT field keeps
        /// the value read from the reply.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN ParseCancelResultData
        (
        PAYMENT_TYPE eType,
        string rep,
        CApprovalResultMgr RMgr,
        ref string strRefExplain,
        CApprovalResult Result
        )
        {
            return ParseResultData(eType, rep, RMgr, ref strRefExplain, Result);
        }

        /// <summary>
        /// Reads a terminal reply into RMgr by fixed positions and works out the outcome. The
        /// command code in the first four characters picks the field table; only "G120" and "G130"
        /// are accepted. Each ParseResult call takes the next run of characters of the given width
        /// under a title, so field order and widths must match the reply exactly.
        /// </summary>
        private static ECOMMON_PAYMENT_RETURN ParseResultData
        (
        PAYMENT_TYPE eType,
        string rep,
        CApprovalResultMgr RMgr,
        ref string strRefExplain,
        CApprovalResult Result
        )
        {
            if (null == rep || null == RMgr)
                return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;

            // 1024 is passed to Create together with the reply and the Result object that the
            // parsed titles and values are stored into.
            if (!RMgr.Create(rep, 1024, Result))
                return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;

            // The G120 and G130 tables below list the same fields with the same widths, so a
            // layout change has to be made in both branches.
            if (rep.Substring(0, 4) == "G120")
            {
                // The offset is moved forward 4 before the first field, past the four characters
                // just compared.
                RMgr.PluseOffset(4);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.TERMINAL_ID, 10, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.DEVICE_VERSION, 5, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.MONTH, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
                // Amount is 10 wide and tax 9 wide here, and both are read with leading zeros
                // removed, so ParseApprovalResultData can turn them back into integers.
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 10, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING, 0);
                RMgr.ParseResult(CPaymentStatic.TAX, 9, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING, 0);
                RMgr.ParseResult(CPaymentStatic.SERVICE, 9, EPARSE_RESULT_TYPE.DEFAULT, 0);

                // Titles written as bracketed literals are stored under those exact strings rather
                // than CPaymentStatic constants; they still take up width, so removing one shifts
                // every later field.
                RMgr.ParseResult("[비과세]", 9, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_DEAL_DATE, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 14, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);

                string strMsg = "";
                // The return code is checked before the message and the remaining fields are read;
                // only "0000" and "0001" let parsing continue, anything else ends here with
                // PARSE_DATA_ERROR.
                if (!RMgr.FindResult(CPaymentStatic.RETURN_CODE, ref strMsg))
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;

                if (strMsg != "0000" && strMsg != "0001")
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;

                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 80, EPARSE_RESULT_TYPE.DEFAULT, 0);
                // The printed card number field is 40 wide and is stored with spaces trimmed from
                // both ends.
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 40, EPARSE_RESULT_TYPE.REMOVE_BOTH_SPACE, 0);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[매입일련번호]", 20, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[거래종류명]", 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[카드종류]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[발급사코드]", 4, EPARSE_RESULT_TYPE.DEFAULT, 0);

                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[가맹점번호]", 16, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[DDC 여부]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[EDC 여부]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[전표구분]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[전표번호]", 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[전표구분명]", 10, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[KeyIn 여부]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[DCC 업체 분]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[DCC 응답여부]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[자국통화코드]", 3, EPARSE_RESULT_TYPE.DEFAULT, 0);

                RMgr.ParseResult("[자국통화금액]", 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[자국통화 소수점단위]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[환율응답]", 9, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[환율의 소수점단위]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[역 환율]", 9, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[역 환율의 소수점단위]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[Inverted Rate Displat Unit]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[MarkUp Percentage]", 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[MarkUp Percentage 표시]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[Commission Percentage]", 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[Commission Percentage Minor Unit]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[Commission통화 Number]", 3, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[Commission통화 Number]", 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[Commission Amount Minor Unit]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[RateId]", 20, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[영문전표출력여부]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);

                RMgr.ParseResult("[가맹점데이터]", 50, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[여유필드]", 20, EPARSE_RESULT_TYPE.DEFAULT, 0);
            }
            else if (rep.Substring(0, 4) == "G130")
            {
                // Same positional table as the G120 branch, starting past the four-character
                // command code.
                RMgr.PluseOffset(4);
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.TERMINAL_ID, 10, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.DEVICE_VERSION, 5, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.MONTH, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 10, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING, 0);
                RMgr.ParseResult(CPaymentStatic.TAX, 9, EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING, 0);
                RMgr.ParseResult(CPaymentStatic.SERVICE, 9, EPARSE_RESULT_TYPE.DEFAULT, 0);

                RMgr.ParseResult("[비과세]", 9, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_DEAL_DATE, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 14, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);

                string strMsg = "";
                // Same early return code gate as G120: parsing stops unless the code is "0000" or
                // "0001".
                if (!RMgr.FindResult(CPaymentStatic.RETURN_CODE, ref strMsg))
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;

                if (strMsg != "0000" && strMsg != "0001")
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;

                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 80, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 40, EPARSE_RESULT_TYPE.REMOVE_BOTH_SPACE, 0);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[매입일련번호]", 20, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[거래종류명]", 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[카드종류]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[발급사코드]", 4, EPARSE_RESULT_TYPE.DEFAULT, 0);

                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[가맹점번호]", 16, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[DDC 여부]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[EDC 여부]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[전표구분]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[전표번호]", 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[전표구분명]", 10, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[KeyIn 여부]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[DCC 업체 분]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[DCC 응답여부]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[자국통화코드]", 3, EPARSE_RESULT_TYPE.DEFAULT, 0);

                RMgr.ParseResult("[자국통화금액]", 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[자국통화 소수점단위]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[환율응답]", 9, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[환율의 소수점단위]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[역 환율]", 9, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[역 환율의 소수점단위]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[Inverted Rate Displat Unit]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[MarkUp Percentage]", 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[MarkUp Percentage 표시]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[Commission Percentage]", 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[Commission Percentage Minor Unit]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[Commission통화 Number]", 3, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[Commission통화 Number]", 12, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[Commission Amount Minor Unit]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[RateId]", 20, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[영문전표출력여부]", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);

                RMgr.ParseResult("[가맹점데이터]", 50, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.ParseResult("[여유필드]", 20, EPARSE_RESULT_TYPE.DEFAULT, 0);
            }
            else
            {
                // A reply starting with any other command code is rejected without being parsed.
                return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
            }

            // strRet stays empty unless the switch below finds a return code, and an empty value
            // falls through to UNKNOWN_ERROR.
            string strRet = "";
            switch (eType)
            {
                // Scans every stored title and keeps the last value under RETURN_CODE and
                // RETURN_MESSAGE; the message goes back to the caller through strRefExplain.
                case PAYMENT_TYPE.APPROVAL_CREDIT_CARD:
                    for (int iLoop = 0; iLoop < RMgr.m_Result.m_strTitleList.Count; iLoop++)
                    {
                        if (RMgr.m_Result.m_strTitleList[iLoop] == CPaymentStatic.RETURN_CODE)
                        {
                            strRet = RMgr.m_Result.m_strExplainList[iLoop];
                        }
                        else if (RMgr.m_Result.m_strTitleList[iLoop] == CPaymentStatic.RETURN_MESSAGE)
                        {
                            strRefExplain = RMgr.m_Result.m_strExplainList[iLoop];
                        }
                    }
                    break;

                // Same scan as the credit card case, used for cash receipt replies.
                case PAYMENT_TYPE.APPROVAL_RECEIPT_CASH:
                    for (int iLoop = 0; iLoop < RMgr.m_Result.m_strTitleList.Count; iLoop++)
                    {
                        if (RMgr.m_Result.m_strTitleList[iLoop] == CPaymentStatic.RETURN_CODE)
                        {
                            strRet = RMgr.m_Result.m_strExplainList[iLoop];
                        }
                        else if (RMgr.m_Result.m_strTitleList[iLoop] == CPaymentStatic.RETURN_MESSAGE)
                        {
                            strRefExplain = RMgr.m_Result.m_strExplainList[iLoop];
                        }
                    }
                    break;

                // Same scan again, for IC card replies; any PAYMENT_TYPE not listed here leaves
                // strRet empty.
                case PAYMENT_TYPE.APPROVAL_IC_CARD:
                    for (int iLoop = 0; iLoop < RMgr.m_Result.m_strTitleList.Count; iLoop++)
                    {
                        if (RMgr.m_Result.m_strTitleList[iLoop] == CPaymentStatic.RETURN_CODE)
                        {
                            strRet = RMgr.m_Result.m_strExplainList[iLoop];
                        }
                        else if (RMgr.m_Result.m_strTitleList[iLoop] == CPaymentStatic.RETURN_MESSAGE)
                        {
                            strRefExplain = RMgr.m_Result.m_strExplainList[iLoop];
                        }
                    }
                    break;
            }

            // Only "0000" counts as success. A "0001" reply passes the earlier gate and is fully
            // parsed, but is reported as UNKNOWN_ERROR, with strRefExplain still set from the
            // reply.
            if (strRet == "0000")
                return ECOMMON_PAYMENT_RETURN.SUCCESS;
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }

        #endregion

        #region Connection Method
        /// <summary>
        /// Checks the terminal from a settings screen and reports to the user with message boxes.
        /// It opens the port at 9600 baud, checks the terminal, sends a fixed command, shows
        /// success and closes the port; it returns false only when the open or the check fails.
        /// </summary>
        public static bool ConnectionTest(int iPort)
        {
            CloseCom();

            // The failure message asks the user to check the cable, the COM port number, the 9600
            // speed and the terminal's POS link setting, matching the settings used for the open.
            if (0 == InitializeComB(iPort, 9600))
            {
                MsgBox.Inform("[단말기 연결 테스트 실패]\n" +
                                                      "단말기 연결선 / COM포트 번호 / 속도 9600 / 단말기 POS연동 설정 을 확인해 주세요."
                                                      , false);
                return false;
            }

            // A failed check closes the port before returning, since the open just succeeded.
            if (0 == CheckTerm())
            {
                MsgBox.Inform("[단말기 통신 테스트 실패]\n" +
                                                     "단말기를 껐다가 켜주세요. "
                                                     , false);
                CloseCom();
                return false;
            }

            // The result of this send is not checked, so the test reports success once the port
            // opens and the terminal answers CheckTerm.
            SendTotalCmd("ZZ9990000000000000000000000000000000000000000000000                                        00                    1                                        ");

            MsgBox.Inform("단말기 연결 테스트 성공", false);
            // The port is closed after the success message, so it stays open while that message is
            // on screen.
            CloseCom();
            return true;
        }
        #endregion
    }
}
