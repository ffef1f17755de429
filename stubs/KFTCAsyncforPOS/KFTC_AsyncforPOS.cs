// Stand-in for the KFTC card terminal and its async-for-POS ActiveX control (interop: part 004,
// wrapper: part 006). There is no COM and no terminal here, so the wrapper creates this class in
// the control's place. It approves or refuses from the request and the card it reads, answers
// cancels of what it approved, and raises the control's events from a worker thread, the way the
// terminal answers after the request call has returned.
using System;
using System.Collections.Generic;
using System.Threading;
using static CardReader.CardNumbers;
using NortaTra;

namespace KFTCAsyncforPOS
{
    public class KFTC_AsyncforPOS : VALVITRA_AsyncforPOS
    {
        const string SUCCESS = "SUCCESS";
        const string FAIL = "FAIL";
        const string OK = "000";

        /// <summary> req_type of the answer to CheckComState; transactions use their request's DispId. </summary>
        const short REQ_CHECK_STATE = 1000;

        /// <summary> The card held to the terminal's reader when the request carries no track data; empty = no card. </summary>
        public static string ReaderCard = "9410123456789010";
        public static string CatID = "1001234567";
        public static string RetailerID = "700123456";

        /// <summary> Line speed the terminal is set to; requests on any other speed get no ACK. </summary>
        const string BAUD_RATE = "115200";

        /// <summary> Approvals given, by approval number, kept across control instances like the host keeps them. </summary>
        static readonly Dictionary<string, Approval> s_Approvals = new Dictionary<string, Approval>();
        static int s_iSeq = 0;

        class Approval
        {
            public bool bCredit;
            public long lTotal;
            public DateTime Date;
            public string strCard;
            public bool bCanceled;
        }

        public event _DKFTC_AsyncforPOSEvents_OnRecvCatDataEventHandler OnRecvCatData;
        public event _DKFTC_AsyncforPOSEvents_OnRecvArrvDataEventHandler OnRecvArrvData;

        bool m_bOpen = false;
        string m_strBaudRate = "";
        int m_iTimeOut = 60000;
        string m_strLastError = "";

        string m_strResponseCode = "", m_strDisplay = "", m_strAppNumber = "", m_strAppDateTime = "", m_strAmount = "";
        string m_strMonth = "", m_strCardName = "", m_strBankCode = "", m_strCardNumber = "", m_strSeqNumber = "";

        public string OpenComPort(string ComNo, string BaudRate, string DataBit, string Parity, string StopBit)
        {
            int iPort;
            if (!int.TryParse(ComNo, out iPort) || iPort < 1)
            {
                m_strLastError = "E01";
                return FAIL;
            }
            m_bOpen = true;
            m_strBaudRate = BaudRate;
            return SUCCESS;
        }

        public void CloseComPort()
        {
            m_bOpen = false;
        }

        public void SetComTimeOut(string Milliseconds)
        {
            int.TryParse(Milliseconds, out m_iTimeOut);
        }

        public string GetLastErrorCode()
        {
            return m_strLastError;
        }

        /// <summary> The port must be open and on the terminal's speed, or the request gets no ACK. </summary>
        bool Ready()
        {
            if (!m_bOpen)
            {
                m_strLastError = "E01";
                return false;
            }
            if (m_strBaudRate != BAUD_RATE)
            {
                m_strLastError = "E02";
                return false;
            }
            return true;
        }

        public string CheckComState(string Ack)
        {
            if (!Ready()) return FAIL;
            Answer(REQ_CHECK_STATE, delegate { return Set(OK, "", ""); });
            return SUCCESS;
        }

        /// <summary> The ACK the POS sends after an answer. </summary>
        public string TransactCom(string Reqt)
        {
            if (!Ready()) return FAIL;
            return SUCCESS;
        }

        public string TransactCreditApp(string trackII, string month, string amount, string tax)
        {
            return Approve(8, true, trackII, month, amount, tax);
        }

        public string TransactCreditCan(string trackII, string month, string amount, string app_num, string app_date)
        {
            return Cancel(9, true, amount, app_num, app_date);
        }

        public string TransactCashApp(string trackII, string type, string amount, string tax)
        {
            return Approve(10, false, trackII, "", amount, tax);
        }

        public string TransactCashCan(string trackII, string type, string amount, string app_num, string app_date)
        {
            return Cancel(11, false, amount, app_num, app_date);
        }

        string Approve(short req, bool bCredit, string trackII, string month, string amount, string tax)
        {
            if (!Ready()) return FAIL;
            long lAmount, lTax;
            int iMonth;
            if (!long.TryParse(amount, out lAmount) || !long.TryParse(tax, out lTax) || lAmount < 0 || lTax < 0
                || (bCredit && !int.TryParse(month, out iMonth)))
            {
                m_strLastError = "E00";
                return FAIL;
            }
            string strCard = string.IsNullOrEmpty(trackII) ? ReaderCard : trackII;
            long lTotal = lAmount + lTax;

            Answer(req, delegate
            {
                if (string.IsNullOrEmpty(strCard)) return null;
                if (bCredit ? !IsCardNumber(strCard) : !IsCashId(strCard)) return Set("801", "카드 번호 오류", strCard);
                if (lTotal <= 0) return Set("802", "금액 오류", strCard);

                Set(OK, "정상 승인", strCard);
                m_strAmount = lTotal.ToString();
                m_strMonth = bCredit ? month : "";
                lock (s_Approvals)
                {
                    s_Approvals[m_strAppNumber] = new Approval { bCredit = bCredit, lTotal = lTotal, Date = DateTime.Now, strCard = strCard };
                }
                return m_strResponseCode;
            });
            return SUCCESS;
        }

        /// <summary> A cancel must name an approval given here, of the same kind, amount and date (MMdd). </summary>
        string Cancel(short req, bool bCredit, string amount, string app_num, string app_date)
        {
            if (!Ready()) return FAIL;
            long lTotal;
            if (!long.TryParse(amount, out lTotal) || string.IsNullOrEmpty(app_num) || app_date == null || app_date.Length != 4)
            {
                m_strLastError = "E00";
                return FAIL;
            }

            Answer(req, delegate
            {
                lock (s_Approvals)
                {
                    Approval org;
                    if (!s_Approvals.TryGetValue(app_num, out org) || org.bCredit != bCredit || org.lTotal != lTotal || org.Date.ToString("MMdd") != app_date)
                        return Set("803", "원거래 없음", "");
                    if (org.bCanceled)
                        return Set("804", "이미 취소된 거래", org.strCard);

                    org.bCanceled = true;
                    Set(OK, "취소 완료", org.strCard);
                    m_strAmount = lTotal.ToString();
                    return m_strResponseCode;
                }
            });
            return SUCCESS;
        }

        /// <summary> Fills the answer of one transaction; an approval number is given only with code 000. </summary>
        string Set(string strCode, string strDisplay, string strCard)
        {
            int iSeq = Interlocked.Increment(ref s_iSeq);
            DateTime now = DateTime.Now;
            m_strResponseCode = strCode;
            m_strDisplay = strDisplay;
            m_strAppDateTime = now.ToString("yyMMdd");
            m_strSeqNumber = now.ToString("yyMMdd") + iSeq.ToString("D9");
            m_strAppNumber = strCode == OK ? now.ToString("HHmmss") + (iSeq % 100).ToString("D2") : "";
            m_strAmount = "";
            m_strMonth = "";
            m_strCardName = CardName(strCard);
            m_strBankCode = strCard.Length >= 2 ? strCard.Substring(0, 2) : "";
            m_strCardNumber = strCard.Length > 6 ? strCard.Substring(0, 6) + new string('*', strCard.Length - 6) : strCard;
            return strCode;
        }

        /// <summary>
        /// Answers on a worker thread after the request call has returned. With no card at the reader
        /// the terminal waits for the timeout and reports it through OnRecvArrvData.
        /// </summary>
        void Answer(short req, Func<string> process)
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                Thread.Sleep(300);
                string strCode = process();
                if (strCode == null)
                {
                    Thread.Sleep(m_iTimeOut);
                    m_strResponseCode = "E03";
                    m_strDisplay = "카드 입력 시간 초과";
                    if (OnRecvArrvData != null) OnRecvArrvData(m_strDisplay, req);
                    return;
                }
                if (OnRecvCatData != null) OnRecvCatData(strCode + "|" + m_strAppNumber + "|" + m_strAppDateTime + "|" + m_strAmount, req);
            });
        }

        public string GetAppDateTime() { return m_strAppDateTime; }
        public string GetResponseCode() { return m_strResponseCode; }
        public string GetAmount() { return m_strAmount; }
        public string GetCatID() { return CatID; }
        public string GetDraftCapture() { return m_strResponseCode == OK ? "1" : ""; }
        public string GetAppNumber() { return m_strAppNumber; }
        public string GetRetailerID() { return RetailerID; }
        public string GetResponseDisplay() { return m_strDisplay; }
        public string GetSeqNumber() { return m_strSeqNumber; }
        public string GetMonth() { return m_strMonth; }
        public string GetCardName() { return m_strCardName; }
        public string GetBuyingBankCode() { return m_strBankCode; }
        public string GetBuyingBank() { return m_strCardName; }
        public string GetNotice() { return "0"; }
        public string GetCardNumber() { return m_strCardNumber; }

        // Requests the card driver never makes: the terminal refuses them as a parameter error.
        string Unsupported()
        {
            m_strLastError = "E00";
            return FAIL;
        }

        public string SearchComPort() { return Unsupported(); }
        public string TransactMessageCom(string Reqt) { return Unsupported(); }
        public string CatInit() { return Unsupported(); }
        public string TransactCreditSignApp(string trackII, string month, string amount, string tax, string service_fee, string taxfree) { return Unsupported(); }
        public string TransactCreditSignCan(string trackII, string month, string amount, string app_num, string app_date) { return Unsupported(); }
        public string TransactHyunICApp(string trackII, string month, string amount, string tax, string service_fee, string taxfree) { return Unsupported(); }
        public string TransactHyunICCan(string trackII, string month, string amount, string app_num, string app_date) { return Unsupported(); }
        public string TransactCupApp(string trackII, string month, string amount, string tax, string service_fee, string taxfree) { return Unsupported(); }
        public string TransactCupCan(string trackII, string month, string amount, string app_num, string app_date) { return Unsupported(); }
        public string GetSignData() { return ""; }
        public string GetCardType() { return ""; }
        public string GetVersion() { return ""; }
        public void SetComLogPath(string Path) { }
        public void AboutBox() { }
    }
}
