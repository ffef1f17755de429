// Stand-in for the KIS POS agent's ActiveX control, together with the agent program it talks to
// and the card reader behind it. There is no COM here, so part 008's wrapper creates this class in
// the control's place. It approves or refuses from the in* request and the card read, answers
// cancels of the approvals it gave, fills the out* reply and raises OnApprovalChanged and
// OnApprovalEnd from a worker thread, after the request call has returned.
using System;
using System.Collections.Generic;
using System.Threading;
using static CardReader.CardNumbers;

namespace TorleLix
{
    public class DravezaPosAgentClass : _DDravezaPosAgent
    {
        /// <summary> Where the agent listens; a request addressed elsewhere gets a socket error. </summary>
        public static string AgentIP = "127.0.0.1";
        public static short AgentPort = 1515;
        /// <summary> The card held to the reader; empty = no card, and the input times out. </summary>
        public static string ReaderCard = "9410123456789010";
        public static string CatId = "2001234567";

        const string OK = "0000";

        /// <summary> Approvals given, by approval number, kept across control instances like the VAN keeps them. </summary>
        static readonly Dictionary<string, Approval> s_Approvals = new Dictionary<string, Approval>();
        static int s_iSeq = 0;

        class Approval
        {
            public bool bCredit;
            public string strAmount;
            public string strDate;
            public string strCard;
            public bool bCanceled;
        }

        public event _DDravezaPosAgentEvents_OnApprovalEndEventHandler OnApprovalEnd;
        public event _DDravezaPosAgentEvents_OnApprovalChangedEventHandler OnApprovalChanged;

        public short inAgentPort { get; set; }
        public string inAgentIP { get; set; }
        public string inUnitUIMode { get; set; }
        public string inTradeType { get; set; }
        public string inAddressNo1 { get; set; }
        public string inAddressNo2 { get; set; }
        public string inVanId { get; set; }
        public string inTranCode { get; set; }
        public string inTranAmt { get; set; }
        public string inVatAmt { get; set; }
        public string inSvcAmt { get; set; }
        public string inInstallment { get; set; }
        public string inOrgAuthDate { get; set; }
        public string inOrgAuthNo { get; set; }
        public string inCashAuthId { get; set; }
        public string inHospitalYN { get; set; }
        public string inHospitalInfo { get; set; }
        public string inSignYN { get; set; }
        public string inSignFileName { get; set; }

        public int outRtn { get; set; }
        public string outAgentCode { get; set; }
        public string outAgentData { get; set; }
        public string outReplyCode { get; set; }
        public string outReplyMsg1 { get; set; }
        public string outReplyMsg2 { get; set; }
        public string outCatId { get; set; }
        public string outWCC { get; set; }
        public string outCardNo { get; set; }
        public string outInstallment { get; set; }
        public string outTranAmt { get; set; }
        public string outVatAmt { get; set; }
        public string outSvcAmt { get; set; }
        public string outJanAmt { get; set; }
        public string outAuthNo { get; set; }
        public string outReplyDate { get; set; }
        public string outAccepterCode { get; set; }
        public string outAccepterName { get; set; }
        public string outIssuerCode { get; set; }
        public string outIssuerName { get; set; }
        public string outCommissionRate { get; set; }
        public string outAccountNum { get; set; }
        public string outTranNo { get; set; }
        public string outMerchantRegNo { get; set; }
        public string outTradeNum { get; set; }
        public string outTradeReqDate { get; set; }
        public string outTradeReqTime { get; set; }
        public string outArrivedData { get; set; }

        /// <summary> Clears the request and the reply. </summary>
        public void Init()
        {
            foreach (System.Reflection.PropertyInfo p in GetType().GetProperties())
            {
                if (p.PropertyType == typeof(string)) p.SetValue(this, "", null);
            }
            inAgentPort = 0;
            outRtn = 0;
        }

        public short KIS_Approval_Unit()
        {
            return Start();
        }

        public short KIS_ICApproval()
        {
            return Start();
        }

        /// <summary>
        /// Trades: RI reader check, D1/D2 credit approval/cancel, H1/H2 cash approval/cancel.
        /// Returns -1 for a request it cannot start.
        /// </summary>
        short Start()
        {
            string strTrade = inTradeType;
            bool bCredit = strTrade == "D1" || strTrade == "D2";
            bool bCancel = strTrade == "D2" || strTrade == "H2";
            long lAmount;
            if (strTrade != "RI" && !bCredit && strTrade != "H1" && strTrade != "H2") return -1;
            if (strTrade != "RI" && !long.TryParse(inTranAmt, out lAmount)) return -1;

            ThreadPool.QueueUserWorkItem(delegate
            {
                Thread.Sleep(300);
                Reply(strTrade, bCredit, bCancel);
                if (OnApprovalEnd != null) OnApprovalEnd();
            });
            return 0;
        }

        void Reply(string strTrade, bool bCredit, bool bCancel)
        {
            DateTime now = DateTime.Now;
            int iSeq = Interlocked.Increment(ref s_iSeq);
            outRtn = 0;
            outTradeNum = iSeq.ToString("D10");
            outTradeReqDate = now.ToString("yyyyMMdd");
            outTradeReqTime = now.ToString("HHmmss");

            if (inAgentIP != AgentIP || inAgentPort != AgentPort)
            {
                outAgentCode = inTranCode + "23";
                return;
            }
            outAgentCode = OK;
            outAgentData = OK;
            if (strTrade == "RI") return;

            string strCard = (bCredit || string.IsNullOrEmpty(inCashAuthId)) ? ReaderCard : inCashAuthId;
            Approval org = null;
            if (bCancel)
            {
                lock (s_Approvals)
                {
                    if (!s_Approvals.TryGetValue(inOrgAuthNo, out org) || org.bCredit != bCredit || org.strAmount != inTranAmt || org.strDate != inOrgAuthDate)
                    {
                        Refuse("7001", "원거래 없음");
                        return;
                    }
                    if (org.bCanceled)
                    {
                        Refuse("7002", "이미 취소된 거래");
                        return;
                    }
                }
                strCard = org.strCard;
            }
            else if (string.IsNullOrEmpty(strCard))
            {
                outAgentCode = "TNF2";
                return;
            }

            outArrivedData = "카드 읽기 완료";
            if (OnApprovalChanged != null) OnApprovalChanged();

            if (bCredit ? !IsCardNumber(strCard) : !IsCashId(strCard))
            {
                Refuse("8001", "카드 번호 오류");
                return;
            }
            if (long.Parse(inTranAmt) <= 0)
            {
                Refuse("8002", "금액 오류");
                return;
            }

            outReplyCode = OK;
            outReplyMsg1 = bCancel ? "정상취소" : "정상승인";
            outReplyMsg2 = "";
            outCatId = CatId;
            outWCC = "I";
            outCardNo = strCard.Substring(0, 6) + new string('*', strCard.Length - 6);
            outInstallment = inInstallment.Length == 2 ? inInstallment : "00";
            outTranAmt = inTranAmt;
            outVatAmt = inVatAmt == "" ? "0" : inVatAmt;
            outSvcAmt = inSvcAmt == "" ? "0" : inSvcAmt;
            outAuthNo = now.ToString("HHmmss") + (iSeq % 100).ToString("D2");
            outReplyDate = now.ToString("yyyyMMdd");
            outAccepterName = outIssuerName = CardName(strCard);
            outAccepterCode = outIssuerCode = bCredit ? strCard.Substring(0, 2) : "";

            lock (s_Approvals)
            {
                if (bCancel) org.bCanceled = true;
                else s_Approvals[outAuthNo] = new Approval { bCredit = bCredit, strAmount = inTranAmt, strDate = now.ToString("yyMMdd"), strCard = strCard };
            }
        }

        void Refuse(string strCode, string strMsg)
        {
            outReplyCode = strCode;
            outReplyMsg1 = strMsg;
        }
    }
}
