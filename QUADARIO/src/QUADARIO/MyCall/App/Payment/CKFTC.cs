/*
 * Drives a payment terminal on a serial port through the ActiveX control hosted by Form_KFTCOCX.
 * It handles credit and cash-receipt approvals and cancellations, plus a connection test. All
 * state is static: Create builds the form once and hooks the two response events, and each
 * transaction then runs ResetResData, OpenComPort, SetComTimeOut, one Transact call and
 * Request_ProcessInfo, in that order. Request_ProcessInfo polls m_bWaitEvent until an event
 * handler fills m_ResData and clears the flag, or until the wait limit passes, then maps the
 * response code. ParseResultData then copies m_ResData into a CApprovalResultMgr, while a
 * connection test ends inside the event handler, which shows the outcome and calls Release.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Threading;

using TR;
using TR.App;

using QUADARIO.MyCall;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.Payment;

using Dalnovex.Presentation;
using Dalnovex.Presentation.Message;


namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Every member is static, so all callers share one control, one m_ResData and one wait flag.
    /// </summary>
    class CKFTC
    {
        /// <summary>
        /// Built by Create and closed by Release; while it is null, the next Create builds a new
        /// form and control.
        /// </summary>
        public static Form_KFTCOCX m_OCXForm = null;
        /// <summary>
        /// Taken from m_OCXForm by Create, which must have run before any transaction method, since
        /// they all call it directly.
        /// </summary>
        public static AxNortaTra.AxVALVITRA_AsyncforPOS m_ocxKFTC = null;
        /// <summary>
        /// Result of the current request: replaced by ResetResData, filled by the event handlers
        /// and read by Request_ProcessInfo and ParseResultData. Release sets it to null.
        /// </summary>
        public static CKFTC_RES m_ResData = null;
        /// <summary>
        /// Set by ResetResData before a request is sent and cleared by either event handler. It is
        /// the only signal that the terminal has answered.
        /// </summary>
        public static bool m_bWaitEvent = false;
        /// <summary>
        /// While true, Release returns at once and keeps the form, control and result.
        /// </summary>
        public static bool m_bDoNotRelease = false;
        /// <summary>
        /// The same 60000 ms limit in two forms: the string goes to SetComTimeOut, and the int
        /// bounds the wait loop in Request_ProcessInfo, which adds 10000 ms to it.
        /// </summary>
        public static string STR_TIME_OUT = "60000";
        public static int INT_TIME_OUT = 60000;

        /// <summary>
        /// Stored as the display text when a status-check answer (req_type 1000) arrives; the
        /// handler then compares against it to choose the success message.
        /// </summary>
        public static string SUCCESS_CHECK_STATE = "상태체크 완료";

        /// <summary>
        /// OCX 컨트롤을 생성하고 이벤트 함수를 연결합니다.
        /// </summary>
        public static void Create()
        {
            // The null check keeps the event handlers from being attached twice when Create runs
            // again, for example on repeated ConnectionTest calls.
            if (m_OCXForm == null)
            {
                m_OCXForm = new Form_KFTCOCX();
                m_ocxKFTC = m_OCXForm.GetOCX();

                m_ocxKFTC.OnRecvCatData += new AxNortaTra._DKFTC_AsyncforPOSEvents_OnRecvCatDataEventHandler(CallBack_OnRecvCatData);
                m_ocxKFTC.OnRecvArrvData += new AxNortaTra._DKFTC_AsyncforPOSEvents_OnRecvArrvDataEventHandler(CallBack_OnRecvArrvData);
            }
        }

        /// <summary>
        /// OCX 컨트롤을 파괴합니다.
        /// </summary>
        public static void Release()
        {
            if (m_bDoNotRelease == true)
            {
                return;
            }

            // Clearing m_OCXForm below lets the next Create build a fresh form and hook the events
            // again, and clearing m_bWaitEvent leaves no wait pending.
            if (m_OCXForm != null)
            {
                m_OCXForm.Close();
            }            
            
            m_ocxKFTC = null;
            m_OCXForm = null;
            m_ResData = null;
            m_bWaitEvent = false;
        }

        /// <summary>
        /// 결과 데이터 클래스를 초기화 합니다.
        /// </summary>
        public static void ResetResData()
        {
            // Each request starts from a new CKFTC_RES, so response fields and m_bCheckStatus from
            // the previous request don't carry over.
            if (m_ResData == null)
            {
                m_ResData = new CKFTC_RES();
            }
            else
            {
                m_ResData = null;
                m_ResData = new CKFTC_RES();
            }

            // Set before the request is sent, so an answer that arrives before Request_ProcessInfo
            // waits has already cleared it.
            m_bWaitEvent = true;
        }

        /// <summary>
        /// OCX 컨트롤에서 이벤트 함수를 호출하면 반드시 EndBatch를 호출해 처리를 종료해 줘야 합니다.
        /// </summary>
        public static void CallBack_OnRecvCatData(object sender, AxNortaTra._DKFTC_AsyncforPOSEvents_OnRecvCatDataEvent e)
        {
            // EndCode is sent back with TransactCom to finish the exchange, as the summary above
            // requires.
            string EndCode = "06";
            string strErrorCode = m_ocxKFTC.GetResponseCode();

            // 승인정보가 넘어 왔을 때 구별값 가져오기 
            string str_ApprovalYN = m_ocxKFTC.GetAppNumber();

            m_ocxKFTC.GetAppDateTime();

            // req_type 1000 answers CheckComState: only the success marker is stored and no
            // transaction fields are read.
            if (e.req_type == 1000)
            {
                m_ResData.m_strResponseDisplay = SUCCESS_CHECK_STATE;
            }
            else
            {
                // The closing code is sent after every transaction answer except one with response
                // code E20, after a 50 ms pause.
                if (strErrorCode != "E20")
                {
                    Thread.Sleep(50);
                    m_ocxKFTC.TransactCom(EndCode);
                }

                // 린기 데이터 대입
                m_ResData.m_strAppDateTime = "20" + m_ocxKFTC.GetAppDateTime();      // 승인 일시 6자 -> 8자로 변경
                m_ResData.m_strResponseCode = m_ocxKFTC.GetResponseCode();        // 응답코드 3
                m_ResData.m_strAmount = m_ocxKFTC.GetAmount();                // 승인 금액 12
                m_ResData.m_strCatID = m_ocxKFTC.GetCatID();                  // 단말기 번호 10
                m_ResData.m_strDraftCapture = m_ocxKFTC.GetDraftCapture();          // Draft Capture 코드 1~12
                m_ResData.m_strAppNumber = m_ocxKFTC.GetAppNumber();             // 승인번호 12
                m_ResData.m_strRetailerID = m_ocxKFTC.GetRetailerID();            // 가맹점 번호 15
                m_ResData.m_strResponseDisplay = m_ocxKFTC.GetResponseDisplay();      // 응답내역 화면 - 20자리
                m_ResData.m_strSeqNumber = m_ocxKFTC.GetSeqNumber();             // Seq 번호, 거래고유번호 15
                m_ResData.m_strMonth = m_ocxKFTC.GetMonth();                 // 할부 개월 4
                m_ResData.m_strCardName = m_ocxKFTC.GetCardName();              // 카드사 코드 2~10
                m_ResData.m_strBuyingBankCode = m_ocxKFTC.GetBuyingBankCode();        // 발급사 코드 2
                m_ResData.m_strBuyingBank = m_ocxKFTC.GetBuyingBank();           // 발급사명 10 ~ 20
                m_ResData.m_strNotice = m_ocxKFTC.GetNotice();               // 비고 - 만원이상 신규카드(0 or 1)
                m_ResData.m_strCardNumber = m_ocxKFTC.GetCardNumber();            // 카드 번호 마스킹 처리된 카드번호
            }

            // The port is closed 200 ms after the fields are read; Request_ProcessInfo closes it
            // again after its wait.
            Thread.Sleep(200);
            m_ocxKFTC.CloseComPort();

            // Cleared only after the fields above are stored, so the waiting Request_ProcessInfo
            // sees the flag drop after the result is in place.
            m_bWaitEvent = false;

            // Only a connection test finishes here: it shows the result, enables the parent form
            // that CheckDeviceStatus disabled, and releases the control. A payment leaves
            // m_ResData for Request_ProcessInfo and ParseResultData.
            if (m_ResData.m_bCheckStatus == true)
            {
                if (m_ResData.m_strResponseDisplay == SUCCESS_CHECK_STATE)
                {
                    MsgBox.Inform("단말기 연결 테스트 성공");
                }
                else
                {
                    MsgBox.Inform("[단말기 연결 테스트 실패]\n단말기 연결과 COM포트 번호를 확인해 주세요.");
                }

                m_ResData.m_Parent.Enabled = true;
                Release();
            }
        }

        /// <summary>
        /// Response1 세팅용 함수
        /// </summary>
        public static void CallBack_OnRecvArrvData(object sender, AxNortaTra._DKFTC_AsyncforPOSEvents_OnRecvArrvDataEvent e)
        {
            // Stores only the response code and a display text, preferring the control's display
            // text and falling back to e.arrv_data when that is empty; the other result fields are
            // not set by this handler.
            m_ResData.m_strResponseCode = m_ocxKFTC.GetResponseCode();

            if (m_ocxKFTC.GetResponseDisplay() != "")
            {
                m_ResData.m_strResponseDisplay = m_ocxKFTC.GetResponseDisplay();
            }
            else
            {
                m_ResData.m_strResponseDisplay = e.arrv_data;
            }

            // Ends the wait in Request_ProcessInfo, just as the other handler does.
            m_bWaitEvent = false;

            // During a connection test this event counts as failure: the port is closed, the
            // failure message shown, the parent enabled again and the control released.
            if (m_ResData.m_bCheckStatus == true)
            {
                m_ocxKFTC.CloseComPort();

                MsgBox.Inform("[단말기 연결 테스트 실패]\n단말기 연결과 COM포트 번호를 확인해 주세요.");

                m_ResData.m_Parent.Enabled = true;
                Release();

            }
        }

        /// <summary>
        /// 단말기 상태체크 시작
        /// </summary>
        public static bool CheckDeviceStatus(int iPort, Form Parent)
        {
            // Only sends the request: true means CheckComState was accepted, and the outcome
            // arrives later in one of the event handlers, which enable Parent again.
            ResetResData();

            if (m_ocxKFTC.OpenComPort(iPort.ToString(), "115200", "8", "0", "0") != "SUCCESS")
            {
                return false;
            }

            Thread.Sleep(200);
            // A 3000 ms timeout, shorter than the 60000 ms used for payments.
            m_ocxKFTC.SetComTimeOut("3000");

            m_ResData.m_bCheckStatus = true;
            m_ResData.m_Parent = Parent;
            // Parent is disabled only after the port has opened, so the early false return above
            // leaves it enabled, and the failure path below enables it again.
            m_ResData.m_Parent.Enabled = false;

            if (m_ocxKFTC.CheckComState("06") != "SUCCESS")
            {
                m_ocxKFTC.CloseComPort();
                m_ResData.m_Parent.Enabled = true;
                return false;
            }

            return true;
        }

        /// <summary>
        /// OCX 에러코드를 P400S 에러코드로 변환합니다.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN ConvertErrorCode(string strError)
        {
            // Any code not listed, such as "E20" or null, keeps UNKNOWN_ERROR.
            ECOMMON_PAYMENT_RETURN ret = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            switch (strError)
            {
                case "000":
                    ret = ECOMMON_PAYMENT_RETURN.SUCCESS;
                    break;
                case "E00":
                    ret = ECOMMON_PAYMENT_RETURN.KFTC_PARAM_ERROR;
                    break;
                case "E01":
                    ret = ECOMMON_PAYMENT_RETURN.KFTC_OPEN_COMPORT_ERROR;
                    break;
                case "E02":
                    ret = ECOMMON_PAYMENT_RETURN.KFTC_ACK_ERROR;
                    break;
                case "E03":
                    ret = ECOMMON_PAYMENT_RETURN.KFTC_TIME_OUT;
                    break;
                case "E04":
                    ret = ECOMMON_PAYMENT_RETURN.KFTC_CHECK_STATUS_ERROR;
                    break;
                case "E05":
                    ret = ECOMMON_PAYMENT_RETURN.KFTC_FAILED_CHECK_LRC;
                    break;
                case "E06":
                    ret = ECOMMON_PAYMENT_RETURN.KFTC_OVERFLOW_BUFFER;
                    break;
                case "E07":
                    ret = ECOMMON_PAYMENT_RETURN.KFTC_FAILED_RECEIVE_DATA;
                    break;
            }
            return ret;

        }

        /// <summary>
        /// 요청후 처리할 동일한 로직
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Request_ProcessInfo(string strAmount, string strMonth, string strTax)
        {
            // Blocks the calling thread, checking every 500 ms. The limit is INT_TIME_OUT + 10000
            // = 70000 ms, so with no event the loop stops at about 70.5 seconds, and the result
            // keeps whatever response code it had.
            System.DateTime start = System.DateTime.Now;

            while (m_bWaitEvent == true)
            {
                Thread.Sleep(500);

                TimeSpan estimate = System.DateTime.Now - start;
                if (estimate.TotalMilliseconds > (INT_TIME_OUT + 10000))
                {
                    break;
                }
            }

            // Closed whether the wait ended through an event or through the limit.
            m_ocxKFTC.CloseComPort();
            // m_ResData is null only if Release ran during the wait, for example from a
            // connection-test handler; the method then returns UNKNOWN_ERROR.
            if (m_ResData != null)
            {
                // The amounts passed in overwrite what the terminal reported: for strAmount 11000
                // and strTax 1000 the stored amount is 11000, though 10000 was sent to the
                // terminal.
                m_ResData.m_strAmount = strAmount;
                m_ResData.m_strTax = strTax;

                if (m_ResData.m_strCardName == null)
                {
                    m_ResData.m_strCardName = "";
                }

                return ConvertErrorCode(m_ResData.m_strResponseCode);
            }
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }

        /// <summary>
        /// 결과 데이터를 P400S 형태로 변환합니다.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN ParseResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            // Returns UNKNOWN_ERROR without filling RMgr when rep or RMgr is null or when
            // RMgr.Create fails.
            if (rep == null || RMgr == null) return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            string strKey = "reserved";		// 시스템 예약 필드

            // 1. RMgr을 KEFT영수증 양식에 따라서 구성
            if (RMgr.Create(strKey, 10, Result) == false)
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            // Reads m_ResData, so this must run after Request_ProcessInfo has returned and before
            // Release clears the result.
            RMgr.Add(CPaymentStatic.DEAL_DATE, m_ResData.m_strAppDateTime);    	// 승인 일시
            RMgr.Add(CPaymentStatic.APPROVAL_NO, m_ResData.m_strAppNumber);	// 승인 번호
            RMgr.Add(CPaymentStatic.AMOUNT, m_ResData.m_strAmount); 		// 승인 금액
            RMgr.Add(CPaymentStatic.COMPANY_NAME, m_ResData.m_strCardName);		// 카드 종류
            RMgr.Add(CPaymentStatic.MONTH, m_ResData.m_strMonth);			// 할부 개월
            RMgr.Add(CPaymentStatic.PRINT_CARD_NO, m_ResData.m_strCardNumber); // 카드 번호
            RMgr.Add(CPaymentStatic.TAX, m_ResData.m_strTax);			// 세금
            RMgr.Add(CPaymentStatic.TERMINAL_ID, m_ResData.m_strCatID);			// 단말기 번호
            RMgr.Add("[Draft Capture]", m_ResData.m_strRetailerID);	// Draft Capture 코드
            RMgr.Add("[응답 내역]", m_ResData.m_strResponseDisplay); 	// 응답 내역
            RMgr.Add("[Seq-no]", m_ResData.m_strSeqNumber);			// Seq 번호, 거래 고유 번호
            RMgr.Add(CPaymentStatic.PURCHASE_COMPANY_CODE, m_ResData.m_strBuyingBankCode); // 발급사 코드
            RMgr.Add(CPaymentStatic.PURCHASE_COMPANY_NAME, m_ResData.m_strBuyingBank);	// 발급사명
            RMgr.Add("[OCX 버전]", m_ResData.m_strVersion);				// OCX 버전
            RMgr.Add("[서명 BMP 데이터]", m_ResData.m_strSignData);	// 서명 BMP 데이터

            // Form_Payment Refresh 배경으로 보여줄 문구.
            if (m_ResData.m_strResponseCode == "000") // 승인 및 망취소 성공
            {
                // strRefExplain gets the terminal's display text either way; only response code
                // 000 returns SUCCESS, and every other code returns UNKNOWN_ERROR instead of the
                // finer code from ConvertErrorCode.
                strRefExplain = m_ResData.m_strResponseDisplay;
                return ECOMMON_PAYMENT_RETURN.SUCCESS;
            }
            else // 거래시 실패
            {
                strRefExplain = m_ResData.m_strResponseDisplay;
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }
        }

        /// <summary>
        /// 신용 카드 결제
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            try
            {
                // An exception in these steps, such as a FormatException from int.Parse, is shown
                // to the user and turned into a return code from the control's last error; the
                // wait in Request_ProcessInfo runs only when the Transact call is accepted.
                ResetResData();

                // Only the exact string FAIL counts as failure here, while CheckDeviceStatus
                // rejects anything other than SUCCESS.
                if (m_ocxKFTC.OpenComPort(iComPort.ToString(), "115200", "8", "0", "0") == "FAIL")	// COM포트 열기 - 단말기 번호
                {
                    return ConvertErrorCode(m_ocxKFTC.GetLastErrorCode());
                }

                Thread.Sleep(200);
                m_ocxKFTC.SetComTimeOut(STR_TIME_OUT);	// 타임 아웃 60초 (1000 = > 1sec)

                // 할부 개월 맞추기
                StringBuilder MonStr = new StringBuilder();
                CPaymentMgr.insertLeftZero(MonStr, strMonth, 2);

                // The terminal gets the amount without tax and the tax separately: for strAmount
                // 11000 and strTax 1000 it receives 10000 and 1000. Both strings must parse as
                // int.
                int iAmount = int.Parse(strAmount) - int.Parse(strTax);


                if (m_ocxKFTC.TransactCreditApp("", MonStr.ToString(), iAmount.ToString(), strTax) != "SUCCESS")
                {
                    return ConvertErrorCode(m_ocxKFTC.GetLastErrorCode());
                }
            }
            catch (Exception ex)
            {
                MsgBox.ShowException(ex);
                return ConvertErrorCode(m_ocxKFTC.GetLastErrorCode());
            }

            // Reached only when TransactCreditApp returned SUCCESS; the result then comes from the
            // event handlers.
            return Request_ProcessInfo(strAmount, strMonth, strTax);
        }

        /// <summary>
        /// 신용 카드 결제 취소                         
        /// 결제 거래 후 승인번호, 거래 일자 획득 이후, 취소을 가능합니다.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, QUADARIO.MyCall.App.Model.PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            try
            {
                ResetResData();

                if (m_ocxKFTC.OpenComPort(iComPort.ToString(), "115200", "8", "0", "0") == "FAIL")	// COM포트 열기 - 단말기 번호
                {
                    return ConvertErrorCode(m_ocxKFTC.GetLastErrorCode());
                }

                Thread.Sleep(200);
                m_ocxKFTC.SetComTimeOut(STR_TIME_OUT);	// 타임 아웃 60초 (1000 = > 1sec)

                // 할부 개월 맞추기
                StringBuilder MonStr = new StringBuilder();
                // The stored installment month is passed to insertLeftZero with width 2 before it
                // is sent.
                CPaymentMgr.insertLeftZero(MonStr, PD.APPROVAL_MONTH.ToString(), 2);

                // Takes the four characters at index 4 to 7 of DEAL_DATE; for a value that starts
                // with a four-digit year followed by month and day, that is the month and day. A
                // shorter DEAL_DATE throws ArgumentOutOfRangeException, which the catch below
                // handles.
                string strApprovalDate = PD.DEAL_DATE.Substring(4, 4);

                if (m_ocxKFTC.TransactCreditCan("", MonStr.ToString(), PD.APPROVAL_AMOUNT, PD.APPROVAL_NO, strApprovalDate) != "SUCCESS")
                {
                    return ConvertErrorCode(m_ocxKFTC.GetLastErrorCode());
                }
            }
            catch (Exception ex)
            {
                MsgBox.ShowException(ex);
                return ConvertErrorCode(m_ocxKFTC.GetLastErrorCode());
            }

            // Padded again for Request_ProcessInfo, because MonStr exists only inside the try
            // block.
            StringBuilder MonthStr = new StringBuilder();
            CPaymentMgr.insertLeftZero(MonthStr, PD.APPROVAL_MONTH.ToString(), 2);

            // The stored amount and tax of the original payment become the result's amount and
            // tax.
            return Request_ProcessInfo(PD.APPROVAL_AMOUNT, MonthStr.ToString(), PD.APPROVAL_TAX);
        }

        /// <summary>
        /// 현금 영수증 결제 
        /// 금되결제를 결제 KFTC를 통하여 전송하거나, 직접 승인요청으로 사용할 경우 사용합니다.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            try
            {
                ResetResData();

                if (m_ocxKFTC.OpenComPort(iComPort.ToString(), "115200", "8", "0", "0") == "FAIL")	// COM포트 열기 - 단말기 번호
                {
                    return ConvertErrorCode(m_ocxKFTC.GetLastErrorCode());
                }

                Thread.Sleep(200);
                m_ocxKFTC.SetComTimeOut(STR_TIME_OUT);	// 타임 아웃 60초 (1000 = > 1sec)

                string strDealType = "";

                // A deal separation of "2" is sent as deal type "01"; any other value, including
                // null, is sent as "00".
                if ("2" == strDeal_Separation)
                {
                    strDealType = "01";
                }
                else
                {
                    strDealType = "00";
                }

                // Same split as for credit cards: strAmount minus strTax is sent as the amount,
                // with strTax alongside.
                int iAmount = int.Parse(strAmount) - int.Parse(strTax);
                if (m_ocxKFTC.TransactCashApp("", strDealType, iAmount.ToString(), strTax) != "SUCCESS")
                {
                    return ConvertErrorCode(m_ocxKFTC.GetLastErrorCode());
                }
            }
            catch (Exception ex)
            {
                MsgBox.ShowException(ex);
                return ConvertErrorCode(m_ocxKFTC.GetLastErrorCode());
            }

            // Cash results carry no installment month, so an empty month is passed.
            return Request_ProcessInfo(strAmount, "", strTax);
        }

        /// <summary>
        /// 현금 영수증 결제 취소                         
        /// 결제 거래 후 승인번호, 거래 일자 획득 이후, 취소을 가능합니다.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, QUADARIO.MyCall.App.Model.PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            try
            {
                ResetResData();

                if (m_ocxKFTC.OpenComPort(iComPort.ToString(), "115200", "8", "0", "0") == "FAIL")	// COM포트 열기 - 단말기 번호
                {
                    return ConvertErrorCode(m_ocxKFTC.GetLastErrorCode());
                }

                Thread.Sleep(200);
                m_ocxKFTC.SetComTimeOut(STR_TIME_OUT);	// 타임 아웃 60초 (1000 = > 1sec)

                string strDealType = "";

                // Uses the same mapping as Approval_Cash, read from the stored payment.
                if ("2" == PD.APPROVAL_CASH_DEAL_SEPARATION)
                {
                    strDealType = "01";
                }
                else
                {
                    strDealType = "00";
                }

                // 할부 개월 맞추기
                StringBuilder MonStr = new StringBuilder();
                CPaymentMgr.insertLeftZero(MonStr, PD.APPROVAL_MONTH.ToString(), 2);

                // The same DEAL_DATE slice as in Cancel_CreditCard.
                string strApprovalDate = PD.DEAL_DATE.Substring(4, 4);

                if (m_ocxKFTC.TransactCashCan("", strDealType, PD.APPROVAL_AMOUNT, PD.APPROVAL_NO, strApprovalDate) != "SUCCESS")
                {
                    return ConvertErrorCode(m_ocxKFTC.GetLastErrorCode());
                }
            }
            catch (Exception ex)
            {
                MsgBox.ShowException(ex);
                return ConvertErrorCode(m_ocxKFTC.GetLastErrorCode());
            }

            // As for a cash approval, no month is passed, and the stored amount and tax fill the
            // result.
            return Request_ProcessInfo(PD.APPROVAL_AMOUNT, "", PD.APPROVAL_TAX);
        }

        /// <summary>
        /// IC카드 결제
        /// 아직 IC카드는 지원안하고 있다고 한다.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // Returns UNKNOWN_ERROR without opening the port or touching the control.
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }

        /// <summary>
        /// IC카드 결제 취소
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, QUADARIO.MyCall.App.Model.PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // Likewise returns UNKNOWN_ERROR without using the terminal.
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }

        /// <summary>
        /// 연결 혹은 수신 테스트
        /// </summary>
        public static bool ConnectionTest(int iPort, Form Parent)
        {
            // When the control isn't registered, registration is started and the method returns
            // true without testing the terminal.
            if (CPaymentMgr.CheckRegistOCX(EPAYMENT_DEVICE_COMPANY.KFTC) == false)
            {
                MsgBox.Inform("금융 결제원 모듈이 등록 되어 있지 않습니다. 모듈을 등록 합니다.\r\n관리자 권한 확인창이 뜰 경우 '예'버튼을 눌러 주세요.");
                CPaymentMgr.RunRegistOCXExe();

                return true;
            }

            // Builds the control on first use only; later calls reuse it.
            Create();

            // A false return means the request never reached the terminal and Parent is enabled
            // again; a true return leaves the outcome to the event handlers. The method returns
            // true either way.
            if (CheckDeviceStatus(iPort, Parent) == false)
            {
                MsgBox.Inform("[단말기 연결 테스트 실패]\n단말기 연결선 / COM포트 번호 / 속도 115200 / 단말기 POS연동 설정 을 확인해 주세요.");
            }

            return true;
        }
    }
}
