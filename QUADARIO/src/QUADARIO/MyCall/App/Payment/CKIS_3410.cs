/*
 * Drives a serial payment terminal through the native KisCatDll.dll to run four transactions:
 * credit-card approval, credit-card cancellation, cash-receipt approval and cash-receipt
 * cancellation. Each public transaction method builds a text frame: STX, the header "A0", a
 * two-character transaction code, FS-separated fields, a trailing "N", and ETX. It then hands the
 * frame to Request_ProcessInfo, which checks the port, appends a check byte, sends the frame and
 * classifies the terminal's reply. A successful reply is kept in the shared static m_ResData, and
 * ParseResultData later walks that stored text field by field into a CApprovalResultMgr.
 * Request_ProcessInfo must therefore succeed before ParseResultData is called, and each new
 * request discards the previous reply.
 */
using System;
using System.Text;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment
{
    internal class CKIS_3410
    {
        /// <summary>
        /// Holds the raw reply of the last request. ResetResData replaces it at the start of every
        /// Request_ProcessInfo call, only a "0000" reply fills m_ResStrData, and ParseResultData
        /// reads it back, so all callers share one reply at a time.
        /// </summary>
        public static KIS_RES m_ResData;

        /// <summary>
        /// Frame control bytes. FS is 0x1C, the same value as the literal 28 that
        /// Request_ProcessInfo counts when it scans a reply, so the two must change together.
        /// </summary>
        private const char STX = (char)0x02;
        private const char FS = (char)0x1C;
        private const char ETX = (char)0x03;

        /// <summary>
        /// The two header characters that follow STX in every request frame, giving "A0" before the
        /// two-character transaction code.
        /// </summary>
        private const char transReq1 = 'A';
        private const char transReq2 = '0';

        //함수 선언
        //포트 상태 확인
        [System.Runtime.InteropServices.DllImport("KisCatDll.dll", EntryPoint = "CAT_Status", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int CAT_Status(int comNo, int baudRate);
        //승인 및 구매 전표 금액(varchar)
        [System.Runtime.InteropServices.DllImport("KisCatDll.dll", EntryPoint = "CAT_Approval2", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int CAT_Approval2(int comNo, int baudRate, byte[] sendData, int sendLen, byte[] receiveData);
        //금고 Open
        [System.Runtime.InteropServices.DllImport("KisCatDll.dll", EntryPoint = "CAT_KickDrawer", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int CAT_KickDrawer(int comNo, int baudRate);
        //임의전표 출력
        [System.Runtime.InteropServices.DllImport("KisCatDll.dll", EntryPoint = "CAT_GetSign", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int CAT_GetSign(int comNo, int baudRate, byte[] szTranAmt, byte[] szFileName, int szFileNameLen);
        //임의전표 출력 2
        [System.Runtime.InteropServices.DllImport("KisCatDll.dll", EntryPoint = "CAT_Print", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int CAT_Print(int comNo, int baudRate, byte[] szPrtData, int szPtrDataLen);
        //프로그램 MemCard 조회
        [System.Runtime.InteropServices.DllImport("KisCatDll.dll", EntryPoint = "CAT_GetMemCard", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int CAT_GetMemCard(int comNo, int baudRate, byte[] szRecvData);
        //메모리 Card 업로드
        [System.Runtime.InteropServices.DllImport("KisCatDll.dll", EntryPoint = "CAT_UploadData", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int CAT_UploadData(int ComNo, int iBaudRate, byte[] szRecvData);



        /// <summary>
        /// 신용승인 거래
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {

            // Every request in this class is assembled in the same order, because the terminal
            // finds fields by counting FS separators rather than by offset. Adding or dropping a
            // single FS shifts every later field.
            StringBuilder strbReq = new StringBuilder();
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, STX.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, transReq1.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, transReq2.ToString(), 1);
            // "D1" marks a credit approval. The reply carries the same code at offset 8, and
            // ParseResultData branches on it there.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "D1", 2);

            // The first three fields are sent empty. The installment month goes into the fourth
            // field, which insertLeftZero fills to a width of 2.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftZero(strbReq, strMonth, 2);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            // Amount, tax and service charge are each written with insertVarJustify and a width of
            // 9, in the same order used by the cancel and cash frames.
            strbReq = CPaymentMgr.insertVarJustify(strbReq, strAmount, 9);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertVarJustify(strbReq, strTax, 9);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertVarJustify(strbReq, strService, 9);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);

            // Today's date is taken from the local clock as yyMMdd. The FS after it closes the
            // date field.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, DateTime.Now.ToString("yyMMdd"), 6);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            

            // The field between the previous FS and this one stays empty here. In
            // Cancel_CreditCard the same slot carries the original approval number, so both frames
            // have the same layout. The twelve FS that follow are trailing empty fields.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);

            // "N" fills the last field before ETX. Request_ProcessInfo computes the check byte up
            // to and including this ETX and writes it right after.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "N", 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, ETX.ToString(), 1);

            // Every branch below returns eReturn unchanged, so the caller receives
            // Request_ProcessInfo's result as is. For SUCCESS the reply is then available to
            // ParseResultData.
            ECOMMON_PAYMENT_RETURN eReturn = Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
            if (eReturn == ECOMMON_PAYMENT_RETURN.SUCCESS)
            {
                return ECOMMON_PAYMENT_RETURN.SUCCESS;
            }
            else if (eReturn == ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG)
            {
                return ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG;
            }

            return eReturn;
        }

        /// <summary>
        /// 신용승인취소 거래 
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {

            // Builds a "D2" frame with the same field positions as Approval_CreditCard. Month,
            // amount, tax, date and approval number come from the stored PaymentDetail instead of
            // from arguments.
            StringBuilder strbReq = new StringBuilder();

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, STX.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, transReq1.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, transReq2.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "D2", 2);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            // APPROVAL_MONTH is converted with ToString and then placed in the 2-wide month slot,
            // the same slot the approval filled from strMonth.
            strbReq = CPaymentMgr.insertLeftZero(strbReq, PD.APPROVAL_MONTH.ToString(), 2);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertVarJustify(strbReq, PD.APPROVAL_AMOUNT, 9);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertVarJustify(strbReq, PD.APPROVAL_TAX, 9);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            // The service-charge field of a cancellation is always sent as "0", whatever service
            // charge the original approval had.
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "0", 9);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            // Substring(2, 6) drops the first two characters of the stored deal date, so a
            // yyyyMMdd value becomes yyMMdd. This undoes the "20" that ParseResultData prefixes
            // when it stores DEAL_DATE. A DEAL_DATE shorter than 8 characters makes Substring
            // throw ArgumentOutOfRangeException.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.DEAL_DATE.Substring(2, 6), 6);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            // The original approval number goes into the field directly after the date, with a
            // width of 13. In an approval frame this field is empty.
            strbReq = CPaymentMgr.insertVarJustify(strbReq, PD.APPROVAL_NO, 13);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "N", 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, ETX.ToString(), 1);

            ECOMMON_PAYMENT_RETURN eReturn = Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
            if (eReturn == ECOMMON_PAYMENT_RETURN.SUCCESS)
            {
                return ECOMMON_PAYMENT_RETURN.SUCCESS;
            }
            else if (eReturn == ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG)
            {
                return ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG;
            }

            return eReturn;
        }

        /// <summary>
        /// 현금영수증 거래 
        /// </summary>
        /// <param name="iComPort"></param>
        /// <param name="strDeal_Separation">거래구분 소득공제:1 지출증빙용:2</param>
        /// <param name="strAmount">거래금액</param>
        /// <param name="strService">봉사료</param>
        /// <param name="strTax">세금</param>
        /// <param name="bOutput_Display"></param>
        /// <param name="bMulti_Dealer"></param>
        /// <param name="strTerminal_No"></param>
        /// <param name="bOutput_Statement"></param>
        /// <param name="bTax_free"></param>
        /// <param name="strInMsg"></param>
        /// <param name="strOutMsg"></param>
        /// <returns></returns>
        public static ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // Builds a "CC" cash-receipt frame. Its layout matches the credit approval, except
            // that the 2-wide slot used for the installment month carries the receipt type
            // instead.
            StringBuilder strbReq = new StringBuilder();

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, STX.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, transReq1.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, transReq2.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "CC", 2);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);

            // Maps "1" to "2" and any other value, including null or empty, to "1". For example, a
            // caller passing "2" sends "1" to the terminal. Per the method's doc comment, callers
            // use 1 for income deduction and 2 for expense proof.
            strDeal_Separation = strDeal_Separation == "1" ? "2" : "1"; //반대로 들어옴

            strbReq = CPaymentMgr.insertLeftZero(strbReq, strDeal_Separation, 2);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertVarJustify(strbReq, strAmount, 9);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertVarJustify(strbReq, strTax, 9);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertVarJustify(strbReq, strService, 9);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            // The date comes from the local clock, as in the credit approval, so a request sent
            // just after midnight carries the new day.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, DateTime.Now.ToString("yyMMdd"), 6);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);


            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);


            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "N", 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, ETX.ToString(), 1);

            ECOMMON_PAYMENT_RETURN eReturn = Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
            if (eReturn == ECOMMON_PAYMENT_RETURN.SUCCESS)
            {
                return ECOMMON_PAYMENT_RETURN.SUCCESS;
            }
            else if (eReturn == ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG)
            {
                return ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG;
            }

            return eReturn;
        }

        /// <summary>
        /// 현금영수증 거래취소
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {


            // Builds a "CR" cash-receipt cancellation from the stored PaymentDetail. Receipt type,
            // amounts, the original date and the approval number occupy the same fields as in the
            // other frames.
            StringBuilder strbReq = new StringBuilder();

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, STX.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, transReq1.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, transReq2.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "CR", 2);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);

            string dealSeparation = PD.APPROVAL_CASH_DEAL_SEPARATION;
            // The stored receipt type gets the same swap as in Approval_Cash. A stored "1" is sent
            // as "2", and anything else is sent as "1".
            dealSeparation = dealSeparation == "1" ? "2" : "1";

            strbReq = CPaymentMgr.insertLeftZero(strbReq, dealSeparation, 2);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertVarJustify(strbReq, PD.APPROVAL_AMOUNT, 9);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertVarJustify(strbReq, PD.APPROVAL_TAX, 9);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertVarJustify(strbReq, "0", 9);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            // As in Cancel_CreditCard, the stored yyyyMMdd deal date is cut to yyMMdd and needs at
            // least 8 characters.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, PD.DEAL_DATE.Substring(2, 6), 6);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertVarJustify(strbReq, PD.APPROVAL_NO, 13);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);

            // After the approval-number field and one empty field, this frame puts the fixed value
            // "1" into the next field. Nine empty fields follow before "N" and ETX.
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "1", 1);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, FS.ToString(), 1);

            strbReq = CPaymentMgr.insertLeftJustify(strbReq, "N", 1);
            strbReq = CPaymentMgr.insertLeftJustify(strbReq, ETX.ToString(), 1);

            ECOMMON_PAYMENT_RETURN eReturn = Request_ProcessInfo(iComPort, strbReq, ref strOutMsg);
            if (eReturn == ECOMMON_PAYMENT_RETURN.SUCCESS)
            {
                return ECOMMON_PAYMENT_RETURN.SUCCESS;
            }
            else if (eReturn == ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG)
            {
                return ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG;
            }

            return eReturn;
        }

        /// <summary>
        /// Sends one prepared request frame to the terminal and turns the outcome into an
        /// ECOMMON_PAYMENT_RETURN. strOutMsg is written only when the reply carries a message field
        /// and its code is not "0000". m_ResData is reset on every call that gets past the port
        /// check, and it is filled only on success.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Request_ProcessInfo(int iComPort, StringBuilder strbReq, ref string strOutMsg)
        {
            // The port is probed at a fixed 115200 baud before anything else. A nonzero status
            // returns right away, and in that case m_ResData keeps whatever the previous call left
            // in it.
            int iStatus = CAT_Status(iComPort, 115200);

            if (iStatus != 0)
            {
                return ECOMMON_PAYMENT_RETURN.COMPORT_CONNECT_ERROR;
            }

            // Clears the previous reply so that a failed request cannot leave an older success
            // behind for ParseResultData.
            ResetResData();


            byte[] szSendData = null;
            // The frame buffer is 4096 bytes and starts as all zeros. Bytes after the check byte
            // stay zero, and the whole buffer is sent.
            byte[] szSendFrame = new byte[4096];
            byte[] szReceiveData = new byte[4096];

            // The request is converted to bytes with the system default ANSI code page. That
            // matches the CharSet.Ansi imports and the Encoding.Default decoding of the reply.
            szSendData = Encoding.Default.GetBytes(strbReq.ToString());
            // ConstrainedCopy throws if the encoded request is longer than the 4096-byte frame.
            Array.ConstrainedCopy(szSendData, 0, szSendFrame, 0, szSendData.Length);

            // The check byte is an XOR over the frame from the byte after STX through ETX. For
            // example, the header bytes 'A' (0x41) and '0' (0x30) XOR to 0x71, and every later
            // byte is folded in the same way.
            byte bCalBCC = 0;
            int iPoint = 0;
            // The loop stops on the ETX byte, leaving iPoint at ETX's position. STX at index 0 is
            // never included.
            for (iPoint = 1; szSendFrame[iPoint] != ETX && iPoint < szSendFrame.Length; iPoint++)
            {
                bCalBCC ^= szSendFrame[iPoint];
            }

            // ETX itself is folded into the check byte. The post-increment then moves iPoint one
            // past ETX, which is where the check byte is stored.
            bCalBCC ^= szSendFrame[iPoint++];
            // Setting bit 0x20 keeps the check byte out of the control range 0x00 to 0x1F. For
            // example, a raw XOR of 0x03 is sent as 0x23, and a raw 0x71 stays 0x71.
            bCalBCC |= 0x20;
            szSendFrame[iPoint] = bCalBCC;

            // The full 4096-byte buffer is passed as the send length, trailing zeros included. The
            // reply is written into szReceiveData, which also starts zeroed.
            iStatus = CAT_Approval2(iComPort, 115200, szSendFrame, szSendFrame.Length, szReceiveData);
            if (iStatus == 0)
            {

                int i = 0;

                // The reply is read positionally. The scan counts FS bytes until the 30th one is
                // found, and the response code starts right after it.
                for (int j = 0; j < szReceiveData.Length; j++)
                {
                    // 28 is the FS value 0x1C.
                    if (szReceiveData[j] == 28) { i++; }

                    // This block runs at most once: every path inside it returns, so the first
                    // time the count reaches 30 ends the method.
                    if (i == 30)
                    {


                        byte[] szPlus = new byte[4096];
                        // Copies the 4 bytes that follow the 30th FS into a fresh zeroed 4096-byte
                        // buffer. The code is then matched with IndexOf instead of with equality.
                        Array.ConstrainedCopy(szReceiveData, j + 1, szPlus, 0, 4);

                        string strCode = Encoding.Default.GetString(szPlus).Trim();

                        // 출력정보 문자열 시작주소 
                        // 28 -> 정보부 시작주소(8) -> 업무구분(2) -> 출력시작 주소(28)  
                        string strKisCatResp = "";
                        // The message is taken from the field that starts after the next FS
                        // following the code. It is used only when that field holds at least two
                        // bytes before the closing FS.
                        int iFirstFS = Array.IndexOf(szReceiveData, (byte)FS, j + 1);
                        // Array.IndexOf returns -1 when no further FS exists, so this test also
                        // skips the message when no separator follows.
                        if (iFirstFS > 0)
                        {
                            int iSecondFS = Array.IndexOf(szReceiveData, (byte)FS, iFirstFS + 1);
                            if (iSecondFS > 0)
                            {
                                // Holds when the separators are at least 3 apart. For example, FS
                                // at 100 and 103 pass, with a field of 2 bytes, and the read takes
                                // 103 - 100 + 1 = 4 bytes from index 101. FS at 100 and 102 fail.
                                if ((iFirstFS + 1) < iSecondFS && (iFirstFS + 1) < (iSecondFS - 1))
                                {
                                    // The length iSecondFS - iFirstFS + 1 runs two bytes past the
                                    // second FS, so the message can include that FS and one more
                                    // byte.
                                    strKisCatResp = Encoding.Default.GetString(szReceiveData, iFirstFS + 1, iSecondFS - iFirstFS + 1);
                                }
                            }
                        }

                        /*
                         * 처리후 응답코드
                         * "0000" 
                         * "5008(원승인거래 없음) 7573(이미취소승인거래)"
                         * "8037(일련번호불일치)" 
                         * "계좌인식오류(XX00) 계좌인식불가 3회"
                         * "계좌인식오류(XX01) 오프라인 승인 성공" 
                         * "⑧계좌인식오류(XX02) 계좌인식불가 단말기리젝" 
                         * "계좌인식오류(XX03) 계좌인식불가 사용자취소"
                         */

                        if (string.IsNullOrEmpty(strCode))
                        {
                            return ECOMMON_PAYMENT_RETURN.TERMINAL_READ_ERROR; // 단말기 데이터 엉킴
                        }
                        else if (strCode.IndexOf("0000") > -1)
                        {
                            // "0000" is checked before the message field, so a success always
                            // wins. The whole 4096-byte reply, trailing zeros included, is stored
                            // for ParseResultData, which treats it as 4096 long.
                            m_ResData.m_ResStrData = Encoding.Default.GetString(szReceiveData);
                            return ECOMMON_PAYMENT_RETURN.SUCCESS;
                        }
                        else if (strKisCatResp != "")
                        {
                            // This branch comes before the specific error codes. Any non-"0000"
                            // reply with a message field of two or more bytes returns
                            // COMMON_DISPLAY_RECEIVE_MSG with that text. The code-specific results
                            // below are reached only when the message field is absent or too
                            // short.
                            strOutMsg = strKisCatResp;
                            return ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG;
                        }
                        else if (strCode.IndexOf("5008") > -1)
                        {
                            // Each remaining code is matched with IndexOf, in this order, so the
                            // first listed code found in the 4-byte value decides the result. A
                            // code matching none of them gives UNKNOWN_ERROR.
                            return ECOMMON_PAYMENT_RETURN.KIS_ORIGINAL_DEAL_NOT_EXIST;
                        }
                        else if (strCode.IndexOf("7573") > -1)
                        {
                            return ECOMMON_PAYMENT_RETURN.KIS_ALREADY_CANCELLED;
                        }
                        else if (strCode.IndexOf("8037") > -1)
                        {
                            return ECOMMON_PAYMENT_RETURN.KIS_WRONG_PUSH_NUMBER;
                        }
                        else if (strCode.IndexOf("XX00") > -1)
                        {
                            return ECOMMON_PAYMENT_RETURN.KIS_ERROR_NETWORK;
                        }
                        else if (strCode.IndexOf("XX01") > -1)
                        {
                            return ECOMMON_PAYMENT_RETURN.KIS_TIMEOUT_NET_SUCCESS;
                        }
                        else if (strCode.IndexOf("XX02") > -1)
                        {
                            return ECOMMON_PAYMENT_RETURN.KIS_TIMEOUT_NET_TIMEOUT;
                        }
                        else if (strCode.IndexOf("XX03") > -1)
                        {
                            return ECOMMON_PAYMENT_RETURN.KIS_TIMEOUT_NET_CANCEL;
                        }
                        else
                        {
                            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
                        }
                    }
                }
            }
            else
            {
                // The CAT_Approval2 status is mapped as follows: -1 gives a port open or close
                // error, -2 and -3 both give TERMINAL_CANCEL, and any other nonzero value gives
                // UNKNOWN_ERROR.
                if (iStatus == -1)
                {
                    return ECOMMON_PAYMENT_RETURN.COMPORT_OPEN_CLOSE_ERROR;
                }
                else if (iStatus == -2)
                {
                    return ECOMMON_PAYMENT_RETURN.TERMINAL_CANCEL; //사용자 타임아웃 _2
                }
                else if (iStatus == -3)
                {
                    return ECOMMON_PAYMENT_RETURN.TERMINAL_CANCEL;//사용자 오류 _3
                }
                else
                {
                    return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
                }
            }

            // Reached only when CAT_Approval2 returned 0 but the 4096-byte reply held fewer than
            // 30 FS bytes, so no response code could be located.
            return ECOMMON_PAYMENT_RETURN.TERMINAL_READ_ERROR;
        }

        /// <summary>
        /// Walks the reply stored by the last successful Request_ProcessInfo call. It advances
        /// RMgr's cursor with PluseOffset and reads fields with ParseResult, in the exact order the
        /// terminal sends them. Fixed-width fields pass a length, and FS-delimited fields pass 0
        /// with NICE_CHECK_FILE_SPERATOR. eType, rep, strRefExplain and Result play no part in
        /// choosing the layout.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN ParseResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            // m_ResData is dereferenced here, so it must have been created by ResetResData, which
            // runs inside Request_ProcessInfo. Calling this method before any request throws
            // NullReferenceException.
            if (m_ResData.m_ResStrData == null || RMgr == null) return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            // The stored reply is handed to RMgr as a 4096-long buffer. That matches the full
            // receive buffer that Request_ProcessInfo copies in on success.
            if (RMgr.Create(m_ResData.m_ResStrData, 4096, Result) == false)
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            // The layout is chosen by the two-character transaction code at offset 8 of the reply,
            // one of the four codes the request builders send. The reply must be at least 10
            // characters long, or Substring throws.
            if (m_ResData.m_ResStrData.Substring(8, 2) == "D1")
            {
                // These skips total 5 + 1 + 2 = 8, the offset the transaction code was read from
                // above, so SUBJECT_MAIN picks up that 2-character code.
                RMgr.PluseOffset(5);
                RMgr.PluseOffset(1);
                RMgr.PluseOffset(2);

                // SUBJECT_MAIN is the only field whose absence aborts parsing. Later fields are
                // read without checking whether they were found.
                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
                string strRMgrSubject = "";
                bool bSubject = RMgr.FindResult(CPaymentStatic.SUBJECT_MAIN, ref strRMgrSubject);
                if (!bSubject)
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;

                RMgr.PluseOffset(1);
                // The terminal ID is a fixed 8 characters. It is followed by an FS-delimited field
                // that is read with an empty key, which only moves the cursor past it.
                RMgr.ParseResult(CPaymentStatic.TERMINAL_ID, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.MONTH, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.TAX, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.SERVICE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);

                RMgr.PluseOffset(1);
                string strDate = string.Empty;
                // The reply carries a two-digit year. Prefixing "20" turns, for example, a 6-digit
                // yyMMdd value into yyyyMMdd, the form the cancel builders later cut back with
                // Substring(2, 6).
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.FindResult(CPaymentStatic.DEAL_DATE, ref strDate);
                RMgr.SetResult(CPaymentStatic.DEAL_DATE, "20" + strDate);

                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_DEAL_DATE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_APPROVAL_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);

                // After the deal unique number, the cursor skips one byte and then 11 more, then
                // reads a single unnamed character before the next skip.
                RMgr.PluseOffset(1);
                RMgr.PluseOffset(11);
                RMgr.ParseResult("", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.PluseOffset(1);

                // The 4-character return code is read at a fixed width. Four message fields follow
                // it, and three unnamed FS-delimited fields after them only advance the cursor.
                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE2, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE3, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE4, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);

                // Three more single-byte advances end the layout. No field is read after them in
                // this method.
                RMgr.PluseOffset(1);
                RMgr.PluseOffset(1);
                RMgr.PluseOffset(1);
            }
            else if (m_ResData.m_ResStrData.Substring(8, 2) == "D2")
            {

                // The "D2" cancellation reply uses a layout identical to "D1", so a change to one
                // branch's field order must be copied to the other three branches.
                RMgr.PluseOffset(5);
                RMgr.PluseOffset(1);
                RMgr.PluseOffset(2);

                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
                string strRMgrSubject = "";
                bool bSubject = RMgr.FindResult(CPaymentStatic.SUBJECT_MAIN, ref strRMgrSubject);
                if (!bSubject)
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;

                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.TERMINAL_ID, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.MONTH, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.TAX, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.SERVICE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);

                RMgr.PluseOffset(1);

                string strDate = string.Empty;
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.FindResult(CPaymentStatic.DEAL_DATE, ref strDate);
                RMgr.SetResult(CPaymentStatic.DEAL_DATE, "20" + strDate);

                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_DEAL_DATE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_APPROVAL_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);

                RMgr.PluseOffset(1);
                RMgr.PluseOffset(11);
                RMgr.ParseResult("", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.PluseOffset(1);

                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE2, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE3, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE4, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);

                RMgr.PluseOffset(1);
                RMgr.PluseOffset(1);
                RMgr.PluseOffset(1);
            }
            else if (m_ResData.m_ResStrData.Substring(8, 2) == "CC")
            {
                // The "CC" layout matches the card layouts, except that the PRINT_CARD_NO value is
                // adjusted after it is read.
                RMgr.PluseOffset(5);
                RMgr.PluseOffset(1);
                RMgr.PluseOffset(2);

                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
                string strRMgrSubject = "";
                bool bSubject = RMgr.FindResult(CPaymentStatic.SUBJECT_MAIN, ref strRMgrSubject);
                if (!bSubject)
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;

                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.TERMINAL_ID, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);

                RMgr.PluseOffset(1);
                string strcardNo = string.Empty;
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.FindResult(CPaymentStatic.PRINT_CARD_NO, ref strcardNo);
                // A 12-character value loses its last character before being stored back. For
                // example, 12 characters become the first 11, and any other length is kept as
                // read.
                if (strcardNo.Length == 12) //승인번호 12자리일경우 
                {
                    strcardNo = strcardNo.Substring(0, strcardNo.Length - 1);  //카드번호 맨 뒤 한자리(0) 삭제
                }
                RMgr.SetResult(CPaymentStatic.PRINT_CARD_NO, strcardNo);

                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.MONTH, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.TAX, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.SERVICE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);

                RMgr.PluseOffset(1);

                string strDate = string.Empty;
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.FindResult(CPaymentStatic.DEAL_DATE, ref strDate);
                RMgr.SetResult(CPaymentStatic.DEAL_DATE, "20" + strDate);

                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_DEAL_DATE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_APPROVAL_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);

                RMgr.PluseOffset(1);
                RMgr.PluseOffset(11);
                RMgr.ParseResult("", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.PluseOffset(1);

                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE2, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE3, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE4, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);

                RMgr.PluseOffset(1);
                RMgr.PluseOffset(1);
                RMgr.PluseOffset(1);
            }
            else if (m_ResData.m_ResStrData.Substring(8, 2) == "CR")
            {

                // The "CR" layout is the same as "CC", including the 12-to-11 character trim of
                // PRINT_CARD_NO.
                RMgr.PluseOffset(5);
                RMgr.PluseOffset(1);
                RMgr.PluseOffset(2);

                RMgr.ParseResult(CPaymentStatic.SUBJECT_MAIN, 2, EPARSE_RESULT_TYPE.DEFAULT, 0);
                string strRMgrSubject = "";
                bool bSubject = RMgr.FindResult(CPaymentStatic.SUBJECT_MAIN, ref strRMgrSubject);
                if (!bSubject)
                    return ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;

                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.TERMINAL_ID, 8, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);

                string strcardNo = string.Empty;
                RMgr.ParseResult(CPaymentStatic.PRINT_CARD_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.FindResult(CPaymentStatic.PRINT_CARD_NO, ref strcardNo);
                if (strcardNo.Length == 12) //승인번호 12자리일경우 
                {
                    strcardNo = strcardNo.Substring(0, strcardNo.Length - 1);  //카드번호 맨 뒤 한자리(0) 삭제
                }
                RMgr.SetResult(CPaymentStatic.PRINT_CARD_NO, strcardNo);

                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.MONTH, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.AMOUNT, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.TAX, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.SERVICE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.APPROVAL_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);

                RMgr.PluseOffset(1);

                string strDate = string.Empty;
                RMgr.ParseResult(CPaymentStatic.DEAL_DATE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.FindResult(CPaymentStatic.DEAL_DATE, ref strDate);
                RMgr.SetResult(CPaymentStatic.DEAL_DATE, "20" + strDate);

                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_DEAL_DATE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.ORIGINAL_APPROVAL_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.PURCHASE_COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_CODE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.COMPANY_NAME, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.MEMBER_STORE_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.DEAL_UNIQUE_NO, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);

                RMgr.PluseOffset(1);
                RMgr.PluseOffset(11);
                RMgr.ParseResult("", 1, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.PluseOffset(1);

                RMgr.ParseResult(CPaymentStatic.RETURN_CODE, 4, EPARSE_RESULT_TYPE.DEFAULT, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE2, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE3, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult(CPaymentStatic.RETURN_MESSAGE4, 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);
                RMgr.PluseOffset(1);
                RMgr.ParseResult("", 0, EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR, 0);

                RMgr.PluseOffset(1);
                RMgr.PluseOffset(1);
                RMgr.PluseOffset(1);

            }

            // A transaction code other than the four known ones skips all field parsing but still
            // returns SUCCESS, once Create has accepted the reply.
            return ECOMMON_PAYMENT_RETURN.SUCCESS;
        }

        /// <summary>
        /// Leaves m_ResData pointing at a new, empty KIS_RES whether or not one existed before, so
        /// no earlier reply text survives.
        /// </summary>
        public static void ResetResData()
        {
            if (m_ResData == null)
                m_ResData = new KIS_RES();
            else
            {
                m_ResData = null;
                m_ResData = new KIS_RES();
            }
        }

        //단말기 연결 테스트
        public static bool ConnectionTest(int iPort)
        {
            // The printer wake-up must succeed first. If it fails, an error box is shown and the
            // port is never probed.
            if (CPaymentMgr.WakeUpPrinter() == false)
            {
                MsgBox.Error("결제기 인쇄 초기화 에러", false);
                return false;
            }

            // A status of 0 at 115200 baud shows a message that the port is connected and returns
            // true. Any other status shows a message asking the user to check the cable, the COM
            // port number, the 115200 speed and the terminal's POS link setting, then returns
            // false.
            if (CAT_Status(iPort, 115200) == 0)
            {
                System.Windows.Forms.MessageBox.Show("포트가 정상적으로 연결된 상태입니다.");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("[단말기 연결 테스트 실패]\n단말기 연결선 / COM포트 번호 / 속도 115200 / 단말기 POS연동 설정 을 확인해 주세요.");
                return false;
            }

            return true;
        }
    }
}
