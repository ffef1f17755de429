/*
 * Drives a payment-terminal ActiveX control through one shared static state for credit and cash
 * approvals, cancellations and a device connection check. Create builds the hosting form, takes
 * its control and subscribes the two callbacks. Each request calls ResetResData and then
 * SetPosAgentDefaultData before filling its own inputs. Request_ProcessInfo starts the transaction
 * and polls m_bWaitEvent until CallBack_OnApprovalEnd copies the outputs into m_ResData and clears
 * the flag. ParseResultData then moves those stored outputs into a CApprovalResultMgr. Release
 * closes the form and drops every reference, so Create must run again before the next request.
 */
using AxTorleLix;
using System.Threading;
using System;
using System.Windows.Forms;
using System.IO;
using System.Windows;
using MessageBox = System.Windows.Forms.MessageBox;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Holds the outputs of one transaction as the end callback stores them. A new instance
    /// replaces it at the start of every request, so nothing carries over from the previous one.
    /// </summary>
    internal class CKIS_Pos_Agent_Res
    {
        /// <summary>
        /// Copied from the control's outRtn in the end callback. A value of 0 is required before
        /// any reply field is read.
        /// </summary>
        public int m_outRtn = 0;
        /// <summary>
        /// Starts at -1 and is set only by CheckDeviceStatus from the value KIS_Approval_Unit
        /// returns.
        /// </summary>
        public short m_KIS_Approval_Unit_ReturnVal = -1;
        public string m_outCatId;
        public string m_outAgentCode;
        public string m_outReplyCode;
        public string m_outTranAmt;
        public string m_outAuthNo;
        public string m_outReplyDate;
        public string m_outAccepterCode;
        public string m_outAccepterName;
        public string m_outIssuerCode;
        public string m_outIssuerName;
        public string m_outMerchantRegNo;
        public string m_outReplyMsg1;
        public string m_outReplyMsg2;
        public string m_outAddedPoint;
        public string m_outUsablePoint;
        public string m_outTotalPoint;
        public string m_outTradeNum;
        public string m_outTradeReqDate;
        public string m_outTradeReqTime;
        public string m_outWCC;
        public string m_outVanKey;
        public string m_outBarCodeNumber;
        public string m_outArrivedData;
        public string m_outCardNo;
        public string m_outInstallment;
        public string m_outVatAmt;
        public string m_outSvcAmt;
        public string m_outJanAmt;
        public string m_outCommissionRate;
        public string m_outAccountNum;
        public string m_outTranNo;
        public string m_inTradeType;
        public string m_ApprovalChangeMsg;

        /// <summary>
        /// When true, the end callback takes the connection-test path: it shows a message,
        /// re-enables m_Parent and calls Release, and no reply-code handling is done.
        /// </summary>
        public bool m_bCheckStatus = false;
        /// <summary>
        /// Set to true only when the outputs show return 0, agent code "0000", an allowed tran code
        /// and reply code "0000". Request_ProcessInfo and ParseResultData return success only when
        /// it is true.
        /// </summary>
        public bool m_bSuccessApproval = false;
        /// <summary>
        /// The form that CheckDeviceStatus disables. The end callback re-enables it on the
        /// connection-test path.
        /// </summary>
        public Form m_Parent = null;
    }

    /// <summary>
    /// All members are static, so only one transaction can run at a time. Every request and
    /// callback reads and writes the same m_ocxPosAgent and m_ResData.
    /// </summary>
    internal class CKIS_Pos_Agent
    {
        /// <summary>
        /// Non-null only between Create and Release. Create uses it as the sign that the control
        /// and its handlers already exist.
        /// </summary>
        public static Form_KIS_POS_AGENT m_OCXForm = null;
        public static AxDravezaPosAgent m_ocxPosAgent = null;
        /// <summary>
        /// Replaced by ResetResData before each request and filled in by the two event callbacks.
        /// </summary>
        public static CKIS_Pos_Agent_Res m_ResData = null;

        /// <summary>
        /// Request_ProcessInfo sets it to true before starting a transaction and polls it.
        /// CallBack_OnApprovalEnd clears it, which ends the wait.
        /// </summary>
        public static bool m_bWaitEvent = false;
        public static bool m_bDoNotRelease = false; // ATM화면에서 RELEASE로 종료하기 위해서
        /// <summary>
        /// Wait limit in milliseconds. Request_ProcessInfo adds 10000 to it, so it gives up after
        /// 190000 ms, which is 190 seconds.
        /// </summary>
        public static int INT_TIME_OUT = 180000;

        /// <summary> 통합 승인 단말기과 연결을 위한 IP정보 </summary>
        public static string m_strAgentIP = "";
        /// <summary> 통합 승인 단말기과 연결을 위한 PORT정보 </summary>
        public static Int16 m_int16AgentPort = 0;
        /// <summary> 부가세분리(2)일때 사용하는 주민번호 또는 사업자번호 </summary>
        public static string m_strAddressNo1 = "";
        /// <summary> 부가세분리(2)일때 사용하는 주민번호 또는 사업자번호 </summary>
        public static string m_strAddressNo2 = "";

        /// <summary>
        /// 승인 단말기 과 연결을 위한 OCX모듈 Instance생성
        /// </summary>
        public static void Create()
        {
            // The handlers are attached only when the form is built, so calling Create again does
            // not subscribe them twice. The connection settings below are still reset on every
            // call.
            if (m_OCXForm == null)
            {
                m_OCXForm = new Form_KIS_POS_AGENT();
                m_ocxPosAgent = m_OCXForm.GetOCX();

                // Both callbacks write into m_ResData, so ResetResData must have run before the
                // control raises any event.
                m_ocxPosAgent.OnApprovalChanged += new EventHandler(CallBack_OnApprovalChanged);
                m_ocxPosAgent.OnApprovalEnd += new EventHandler(CallBack_OnApprovalEnd);
            }
            
            m_strAgentIP = "127.0.0.1";
            m_int16AgentPort = 1515;
            m_strAddressNo1 = "";
            m_strAddressNo2 = "";
        }


        /// <summary>
        /// 승인 단말기 과 연결을 위한 OCX모듈 Instance해제
        /// </summary>
        public static void Release()
        {
            // When the flag is set, the form, the control and m_ResData all stay alive, including
            // after the connection-test path calls Release.
            if (m_bDoNotRelease)
            {
                return;
            }

            if (m_OCXForm != null)
            {
                m_OCXForm.Close();
            }

            // After these lines every request fails until Create runs again, because
            // SetPosAgentDefaultData dereferences m_ocxPosAgent.
            m_ocxPosAgent = null;
            m_OCXForm = null;
            m_ResData = null;
            m_bWaitEvent = false;
        }


        /// <summary>
        /// Both branches end with a new, empty result object. The callbacks write into whichever
        /// instance m_ResData holds when they fire.
        /// </summary>
        public static void ResetResData()
        {
            if (m_ResData == null)
            {
                m_ResData = new CKIS_Pos_Agent_Res();
            }
            else
            {
                m_ResData = null;
                m_ResData = new CKIS_Pos_Agent_Res();
            }
        }


        /// <summary>
        /// Requires Create (for m_ocxPosAgent) and ResetResData (for m_ResData), in that order.
        /// Every request method calls it right after ResetResData and before setting its own
        /// inputs.
        /// </summary>
        public static void SetPosAgentDefaultData(string strTransCode, bool bSetExtData)
        {
            // Init is called first, so the values assigned below are not lost to a reset of the
            // control's inputs.
            m_ocxPosAgent.Init();
            m_ocxPosAgent.inAgentIP = m_strAgentIP;
            m_ocxPosAgent.inAgentPort = m_int16AgentPort;
            m_ocxPosAgent.inUnitUIMode = "1";
            m_ocxPosAgent.inTradeType = strTransCode;

            // The connection check passes false, so only card and cash requests send the address
            // numbers, the van id and the tran code "NV".
            if (bSetExtData)
            {
                m_ocxPosAgent.inAddressNo1 = m_strAddressNo1;
                m_ocxPosAgent.inAddressNo2 = m_strAddressNo2;

                m_ocxPosAgent.inVanId = "09";    //KTNET전송시는 KTNet으로 GA는 TNS로 설정
                m_ocxPosAgent.inTranCode = "NV"; //혹시 모를 상황을 대비하여 NV로 설정->800Port로 연결하게됨
            }

            // Records the trade type in the result, for example "D1" for a credit approval or "RI"
            // for the device check.
            m_ResData.m_inTradeType = strTransCode;
        }


        /// <summary>
        /// Builds a running, comma-separated log of each intermediate message. The first call
        /// starts from null, which C# treats as empty, so for arrived data "A" and then "B" the log
        /// reads ",A,B".
        /// </summary>
        private static void CallBack_OnApprovalChanged(object sender, EventArgs e)
        {
            m_ResData.m_ApprovalChangeMsg = m_ResData.m_ApprovalChangeMsg + "," + m_ocxPosAgent.outArrivedData;
        }


        /// <summary>
        /// Runs when the control finishes a transaction. It fills m_ResData according to the return
        /// value, agent code, tran code and reply code, and then clears m_bWaitEvent to release the
        /// polling loop.
        /// </summary>
        private static void CallBack_OnApprovalEnd(object sender, EventArgs e)
        {
            // Cleared first, so any path that does not reach the full success branch leaves the
            // result marked as failed.
            m_ResData.m_bSuccessApproval = false;
            string strTransCode = m_ocxPosAgent.inTranCode;                 //NV,FV,HN,HF,GH,GN : 신,구, 현금영수증 구분
            m_ResData.m_outRtn = m_ocxPosAgent.outRtn;                      //0:정상, 1:장치부족
            string strAgentCode = m_ocxPosAgent.outAgentCode;               //통신상태코드
            string strAgentData = m_ocxPosAgent.outAgentData;               //0000(성공)
            m_ResData.m_outReplyCode = m_ocxPosAgent.outReplyCode;          //승인결과 결과코드(0000:성공, 0001이상:실패)
            
            // Reply fields are read only when the return value is 0, the agent code is "0000" and
            // the tran code is neither "GF" nor "RI". Within that, the detailed outputs are copied
            // only when the reply code is "0000".
            if ((m_ResData.m_outRtn == 0) && (strAgentCode == "0000") &&
                (strTransCode != "GF") && (strTransCode != "RI"))
            {
                m_ResData.m_outReplyMsg1 = m_ocxPosAgent.outReplyMsg1;
                m_ResData.m_outReplyMsg2 = m_ocxPosAgent.outReplyMsg2;

                //승인결과 성공한 경우 응답결과 정보를 사용한다.
                if (m_ResData.m_outReplyCode.Equals("0000"))
                {
                    m_ResData.m_outCatId = m_ocxPosAgent.outCatId;
                    m_ResData.m_outWCC = m_ocxPosAgent.outWCC;
                    m_ResData.m_outCardNo = m_ocxPosAgent.outCardNo;
                    m_ResData.m_outInstallment = m_ocxPosAgent.outInstallment;
                    m_ResData.m_outTranAmt = m_ocxPosAgent.outTranAmt;
                    m_ResData.m_outVatAmt = m_ocxPosAgent.outVatAmt;
                    m_ResData.m_outSvcAmt = m_ocxPosAgent.outSvcAmt;
                    m_ResData.m_outJanAmt = m_ocxPosAgent.outJanAmt;
                    m_ResData.m_outAuthNo = m_ocxPosAgent.outAuthNo;
                    m_ResData.m_outReplyDate = m_ocxPosAgent.outReplyDate;
                    m_ResData.m_outAccepterCode = m_ocxPosAgent.outAccepterCode;
                    m_ResData.m_outAccepterName = m_ocxPosAgent.outAccepterName;
                    m_ResData.m_outIssuerCode = m_ocxPosAgent.outIssuerCode;
                    m_ResData.m_outIssuerName = m_ocxPosAgent.outIssuerName;
                    
                    //응답코드 'FV' 조회, 'HF' 일일마감에서만 사용한다.
                    m_ResData.m_outCommissionRate = m_ocxPosAgent.outCommissionRate;
                    //응답코드 'FV' 조회에서만 사용한다.
                    m_ResData.m_outAccountNum = m_ocxPosAgent.outAccountNum;
                    //응답코드 'OV' 조회에서만 사용한다.
                    m_ResData.m_outTranNo = m_ocxPosAgent.outTranNo;
                    //응답코드 'HF' 일일마감에서만 사용한다.
                    m_ResData.m_outMerchantRegNo = m_ocxPosAgent.outMerchantRegNo;

                    m_ResData.m_outTradeNum = m_ocxPosAgent.outTradeNum;
                    m_ResData.m_outTradeReqDate = m_ocxPosAgent.outTradeReqDate;
                    m_ResData.m_outTradeReqTime = m_ocxPosAgent.outTradeReqTime;

                    m_ResData.m_bSuccessApproval = true;
                }
            }
                //통신접속 성공시 NAGT에서 CIC로의 통신은 성공한 경우
            else if ((m_ResData.m_outRtn == 0) && (strAgentCode == "0000"))
            {
                // Appends the agent data to any existing second message. A null message becomes
                // ",AD:" followed by the data, because C# treats null as empty when concatenating.
                m_ResData.m_outReplyMsg2 = m_ResData.m_outReplyMsg2 + ",AD:" + strAgentData;
            }

            // Cleared before any message is built below, so the polling loop can already be
            // leaving while the failure text is still being written.
            m_bWaitEvent = false;

            // This is the connection-test path. It reports using this event's return value and
            // agent code (the reader check has no reply code). It re-enables the parent form
            // disabled there and releases the module. Release returns early when m_bDoNotRelease
            // is set.
            if (m_ResData.m_bCheckStatus)
            {
                if (m_ResData.m_outRtn == 0 && strAgentCode == "0000")
                {
                    MsgBox.Inform("단말기 연결 테스트 성공", false);
                }
                else
                {
                    MsgBox.Inform("[단말기 연결 테스트 실패]\n단말기 연결과 COM포트 번호를 확인해 주세요.", false);
                }

                m_ResData.m_Parent.Enabled = true;

                Release();
                return;
            }

            //결과전문 미수신
            if (m_ResData.m_bSuccessApproval == false && string.IsNullOrEmpty(m_ResData.m_outReplyMsg1) && string.IsNullOrEmpty(m_ResData.m_outReplyMsg2))
            {
                // Reached only when nothing succeeded and neither message was filled. The agent
                // code is then turned into a readable reason: the two-character device prefixes
                // are checked first, then the four-character network and input codes.
                if (strAgentCode.Length >= 4)
                {
                    // Device errors are matched on the first two characters. A code such as "SNxx"
                    // sets the signature-pad message and returns before the four-character switch
                    // runs.
                    string strPreCode = strAgentCode.Substring(0, 2);

                    switch (strPreCode)
                    {
                        case "IC":
                            m_ResData.m_outReplyMsg1 = "카드번호 요청 실패(리더기 연결오류)";
                            return;
                        case "FB":
                            m_ResData.m_outReplyMsg1 = "카드번호 요청 실패(리더기 연결오류)";
                            return;
                        case "SN":
                            m_ResData.m_outReplyMsg1 = "서명 요청 실패(서명패드연결오류)";
                            return;
                        case "PN":
                            m_ResData.m_outReplyMsg1 = "핀번호 요청 실패(서명패드 연결오류)";
                            return;
                        case "CN":
                            m_ResData.m_outReplyMsg1 = "고객정보요청 실패(서명패드연결오류)";
                            return;
                    }

                    // Example: for agent code "CI98..." the prefix "CI" matches no case above, so
                    // this switch picks the cash IC message. Any unlisted four-character code
                    // falls through to the generic unknown-reason message.
                    switch (strAgentCode.Substring(0, 4))
                    {
                        case "NV23":
                            m_ResData.m_outReplyMsg1 = "결제요청 실패(Socket연결 오류)";
                            break;
                        case "NV97":
                            m_ResData.m_outReplyMsg1 = "결제요청 네트워크오류(망상취소 미대상)";
                            break;
                        case "NV98":
                            m_ResData.m_outReplyMsg1 = "결제요청 네트워크오류(망상취소 실패)";
                            break;
                        case "NV99":
                            m_ResData.m_outReplyMsg1 = "결제요청 네트워크오류(망상취소 성공)";
                            break;
                        case "SP23":
                            m_ResData.m_outReplyMsg1 = "결제요청 실패(Socket연결 오류)";
                            break;
                        case "SP97":
                            m_ResData.m_outReplyMsg1 = "결제요청 네트워크오류(망상취소 미대상)";
                            break;
                        case "SP98":
                            m_ResData.m_outReplyMsg1 = "결제요청 네트워크오류(망상취소 실패)";
                            break;
                        case "SP99":
                            m_ResData.m_outReplyMsg1 = "HiPass 요청 네트워크오류(망상취소 성공)";
                            break;
                        case "CI23":
                            m_ResData.m_outReplyMsg1 = "현금IC 요청 실패(Socket연결 오류)";
                            break;
                        case "CI97":
                            m_ResData.m_outReplyMsg1 = "현금IC 요청 네트워크오류(망상취소 미대상)";
                            break;
                        case "CI98":
                            m_ResData.m_outReplyMsg1 = "현금IC 요청 네트워크오류(망상취소 실패)";
                            break;
                        case "CI99":
                            m_ResData.m_outReplyMsg1 = "현금IC 요청 네트워크오류(망상취소 성공)";
                            break;
                        case "CS23":
                            m_ResData.m_outReplyMsg1 = "현금IC 요청 실패(Socket연결 오류)";
                            break;
                        case "CS97":
                            m_ResData.m_outReplyMsg1 = "현금IC 요청 네트워크오류(망상취소 미대상)";
                            break;
                        case "CS98":
                            m_ResData.m_outReplyMsg1 = "현금IC 요청 네트워크오류(망상취소 실패)";
                            break;
                        case "CS99":
                            m_ResData.m_outReplyMsg1 = "현금IC 요청 네트워크오류(망상취소 성공)";
                            break;
                        case "TNF2":
                            m_ResData.m_outReplyMsg1 = "입력 시간이 지났습니다.";
                            break;
                        case "TN06":
                            m_ResData.m_outReplyMsg1 = "입력을 취소 하였습니다.";
                            break;
                        default:
                            m_ResData.m_outReplyMsg1 = "알 수 없는 이유 입니다.";
                            break;
                    }
                }
                else
                {
                    // Codes shorter than four characters cannot be split, so they get this message
                    // instead of Substring throwing.
                    m_ResData.m_outReplyMsg1 = "알 수 없는 이유 입니다.(unknown agent code)";
                }
            }
        }


        /// <summary>
        /// Starts the device check without waiting for it. True only means the start call returned
        /// 0; the outcome is reported later by the end callback's connection-test path.
        /// </summary>
        public static bool CheckDeviceStatus(Form Parent)
        {
            ResetResData();
            m_ResData.m_bCheckStatus = true;
            m_ResData.m_Parent = Parent;
            // The parent stays disabled until either the start failure below or the end callback
            // turns it back on.
            m_ResData.m_Parent.Enabled = false;
            SetPosAgentDefaultData("RI", false);
            // Any non-zero return means the check never started, so the parent is re-enabled and
            // the module released at once, and no end event is expected.
            m_ResData.m_KIS_Approval_Unit_ReturnVal = m_ocxPosAgent.KIS_Approval_Unit();
            if(m_ResData.m_KIS_Approval_Unit_ReturnVal != 0)
            {
                m_ResData.m_Parent.Enabled = true;
                Release();
                return false;
            }
            // m_bWaitEvent is not set here, so nothing blocks. The caller returns while the
            // terminal is still being checked.
            return true;
        }



        /// <summary>
        /// 결제요청 응답 결과코드 변환
        /// </summary>
        /// <param name="strError">결제요청 응답코드</param>
        /// <returns>Cmn3에서 정의한 결제요청 응답 Enum</returns>
        public static ECOMMON_PAYMENT_RETURN ConvertErrorCode(string strError)
        {
            // "0000" maps to SUCCESS. Every other value, the empty string passed on failure
            // included, maps to COMMON_DISPLAY_RECEIVE_MSG, which tells the caller to show the
            // reply message.
            ECOMMON_PAYMENT_RETURN eErrorCode = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            if(strError == "0000")
            {
                eErrorCode = ECOMMON_PAYMENT_RETURN.SUCCESS;
            }
            else
            {
                eErrorCode = ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG;
            }
            return eErrorCode;
        }


        /// <summary>
        /// Runs the transaction whose inputs the caller has already set. It waits for the end event
        /// and returns the combined reply text through strOutMsg.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Request_ProcessInfo(ref string strOutMsg)
        {
            //IC승인 함수에서는 카드번호 요청하는 부분까지만 동작되므로, 카드번호 요청 후 승인 요청을 따로해 준다.
            m_bWaitEvent = true;
            // A non-zero start result means no event will follow, so the flag is cleared and the
            // pre-reject code is returned without waiting.
            if(m_ocxPosAgent.KIS_ICApproval() != 0)
            {
                m_bWaitEvent = false;
                return ECOMMON_PAYMENT_RETURN.KIS_POS_AGENT_PRE_REJECT_APPROVAL;
            }

            // The flag is set before KIS_ICApproval, so an end event raised synchronously inside
            // that call has already cleared it and the loop does not wait for the full timeout.
            System.DateTime nowTime = System.DateTime.Now;

            // Polls every 500 ms. With the 180000 ms limit the loop exits after more than 190000
            // ms, even if no end event ever arrives.
            while (m_bWaitEvent)
            {
                Thread.Sleep(500);
                if (((System.DateTime.Now - nowTime).TotalMilliseconds) > INT_TIME_OUT + 10000)
                {
                    break;
                }
            }

            // Joins the two reply messages with a comma only when the second one is present.
            // Messages "A" and "B" give "A,B", and "A" with an empty second message gives "A".
            strOutMsg = m_ResData.m_outReplyMsg1 + (string.IsNullOrEmpty(m_ResData.m_outReplyMsg2) ? "" : "," + m_ResData.m_outReplyMsg2);
            
            // After a timeout the success flag is still false, so that case also returns the
            // display-message code, with whatever text the callbacks had stored.
            if(m_ResData.m_bSuccessApproval)
            {
                return ConvertErrorCode(m_ResData.m_outReplyCode);
            }
            else
            {
                // Passing an empty string always yields COMMON_DISPLAY_RECEIVE_MSG, so the caller
                // shows strOutMsg as the reason.
                return ConvertErrorCode(string.Empty);
            }
        }

        /// <summary>
        /// 결제 응답 파싱
        /// </summary>
        /// <param name="eType">결제수단 종류</param>
        /// <param name="rep">AxNPCUnit에 설정된 출력 변수</param>
        /// <param name="RMgr">파싱 결과를 할당 시킬 CApprovalResultMgr 객체</param>
        /// <param name="strRefExplain">결제 응답 결과 설명</param>
        /// <returns>Cmn3에서 정의한 결제 응답 결과 Enum</returns>
        public static ECOMMON_PAYMENT_RETURN ParseResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            // Values are taken from m_ResData, so this must follow a completed request whose end
            // event filled the reply fields. Null fields there would make the Trim calls below
            // throw.
            if (rep == null || RMgr == null) return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            string strPrefix = "reserved";
            // A false result from Create stops the method before any field is added.
            if (RMgr.Create(strPrefix, 10, Result) == false) return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            // Appends the current local time as HHmmss to the trimmed reply date. At 09:05:07 the
            // suffix is "090507".
            RMgr.Add(CPaymentStatic.DEAL_DATE, m_ResData.m_outReplyDate.Trim() + DateTime.Now.Hour.ToString("D2") + DateTime.Now.Minute.ToString("D2") + DateTime.Now.Second.ToString("D2"));
            RMgr.Add(CPaymentStatic.APPROVAL_NO, m_ResData.m_outAuthNo.Trim());
            RMgr.Add(CPaymentStatic.AMOUNT, m_ResData.m_outTranAmt.Trim());
            RMgr.Add(CPaymentStatic.COMPANY_NAME, m_ResData.m_outAccepterName.Trim());
            // Parses the installment and writes it back, which drops leading zeros: "03" becomes
            // "3". A non-numeric value makes Convert.ToInt32 throw.
            RMgr.Add(CPaymentStatic.MONTH, Convert.ToInt32(m_ResData.m_outInstallment.Trim()).ToString());
            string strTemp = m_ResData.m_outCardNo;
            // Only a six-character card number is padded with six asterisks, so "123456" becomes
            // "123456******". Numbers of any other length are stored untrimmed and unchanged.
            if (strTemp.Length == 6) strTemp = strTemp + "******";
            RMgr.Add(CPaymentStatic.PRINT_CARD_NO, strTemp);
            RMgr.Add(CPaymentStatic.TAX, m_ResData.m_outVatAmt.Trim());

            // The fields above are added whether or not the approval succeeded. Only the return
            // code and the default explanation depend on the flag.
            if (m_ResData.m_bSuccessApproval)
            {
                if (string.IsNullOrEmpty(strRefExplain))
                {
                    strRefExplain = "정상 승인";   
                }
                return ECOMMON_PAYMENT_RETURN.SUCCESS;
            }
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }

        #region 결제요청 구분함수

        /// <summary> 신용승인 </summary>
        public static ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // A null argument makes Trim throw inside the try. The exception is shown and
            // UNKNOWN_ERROR is returned without contacting the terminal.
            try
            {
                // Result data is reset before the defaults are applied, because
                // SetPosAgentDefaultData writes the trade type into m_ResData.
                ResetResData();
                SetPosAgentDefaultData("D1", true);

                m_ocxPosAgent.inTranAmt = strAmount.Trim();
                m_ocxPosAgent.inVatAmt = strTax.Trim();
                m_ocxPosAgent.inSvcAmt = strService.Trim();
                var strTemp = strMonth.Trim();
                // Installment is padded to two characters: "3" becomes "03", while "12" and an
                // empty string stay as they are.
                m_ocxPosAgent.inInstallment = strTemp.Length == 1 ? ("0" + strTemp) : (strTemp);
                m_ocxPosAgent.inOrgAuthDate = "";
                m_ocxPosAgent.inOrgAuthNo = "";
                m_ocxPosAgent.inCashAuthId = "";
                m_ocxPosAgent.inHospitalYN = "N";
                m_ocxPosAgent.inHospitalInfo = "";
                m_ocxPosAgent.inSignYN = "Y";
                m_ocxPosAgent.inSignFileName = "";
            }
            catch (Exception e)
            {
                MsgBox.ShowException(e, false);
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            return Request_ProcessInfo(ref strOutMsg);
        }


        /// <summary> 신용취소 </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            // Card cancel: uses trade type D2 and sends the original approval's amount, tax,
            // installment, date and number from PD.
            try
            {
                ResetResData();
                SetPosAgentDefaultData("D2", true);

                m_ocxPosAgent.inTranAmt = PD.APPROVAL_AMOUNT;
                m_ocxPosAgent.inVatAmt = PD.APPROVAL_TAX;
                m_ocxPosAgent.inSvcAmt = "";
                var strTemp = PD.APPROVAL_MONTH.ToString();
                m_ocxPosAgent.inInstallment = strTemp.Length == 1 ? ("0" + strTemp) : (strTemp);
                // Takes six characters starting at index 2 of the stored deal date, turning a
                // YYYYMMDDhhmmss value into YYMMDD. A date shorter than eight characters throws
                // and is caught below.
                m_ocxPosAgent.inOrgAuthDate = PD.DEAL_DATE.Substring(2, 6);
                m_ocxPosAgent.inOrgAuthNo = PD.APPROVAL_NO;
                m_ocxPosAgent.inCashAuthId = "";
                m_ocxPosAgent.inHospitalYN = "N";
                m_ocxPosAgent.inHospitalInfo = "";
                m_ocxPosAgent.inSignYN = "Y";
                m_ocxPosAgent.inSignFileName = "";
            }
            catch (Exception e)
            {
                MsgBox.ShowException(e, false);
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            return Request_ProcessInfo(ref strOutMsg);
        }


        /// <summary>현금승인</summary>
        public static ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // Cash approval: uses trade type H1 and sends a fixed service amount of "0".
            try
            {
                ResetResData();
                SetPosAgentDefaultData("H1", true);

                m_ocxPosAgent.inTranAmt = strAmount.Trim();
                m_ocxPosAgent.inVatAmt = strTax.Trim();
                m_ocxPosAgent.inSvcAmt = "0";

                string strTemp = "";
                // A deal separation of "2" is sent as installment "01", and any other value as
                // "00". Cancel_Cash maps the stored separation the same way.
                if ("2" == strDeal_Separation)
                {
                    strTemp = "01";
                }
                else
                {
                    strTemp = "00";
                }

                m_ocxPosAgent.inInstallment = strTemp;
                m_ocxPosAgent.inOrgAuthDate = "";
                m_ocxPosAgent.inOrgAuthNo = "";
                m_ocxPosAgent.inCashAuthId = "";
                m_ocxPosAgent.inHospitalYN = "N";
                m_ocxPosAgent.inHospitalInfo = "";
                m_ocxPosAgent.inSignYN = "Y";
                m_ocxPosAgent.inSignFileName = "";
            }
            catch (Exception e)
            {
                MsgBox.ShowException(e, false);
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            return Request_ProcessInfo(ref strOutMsg);
        }


        /// <summary>현금취소</summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD, ECANCEL_REASON_CODE_CASH eCancelReasonCode, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            // Cash cancel: the purchaser identifier is forwarded only when it looks like a full,
            // unmasked number.
            try
            {
                ResetResData();
                // H2 is the cash cancel, as D2 is the card cancel; the original date and approval
                // number are set below.
                SetPosAgentDefaultData("H2", true);

                m_ocxPosAgent.inTranAmt = PD.APPROVAL_AMOUNT.Trim();
                m_ocxPosAgent.inVatAmt = PD.APPROVAL_TAX.Trim();
                m_ocxPosAgent.inSvcAmt = "0";

                string strTemp = "";
                if ("2" == PD.APPROVAL_CASH_DEAL_SEPARATION)
                {
                    strTemp = "01"; //선불통신비            
                }
                else
                {
                    strTemp = "00";
                }

                m_ocxPosAgent.inInstallment = strTemp;
                m_ocxPosAgent.inOrgAuthDate = PD.DEAL_DATE.Substring(2, 6); //"20110420082706" 14자리에서 6자리만 잘라서 보낸다.
                m_ocxPosAgent.inOrgAuthNo = PD.APPROVAL_NO.Trim();

                // 취소 시에는 별도의 구매자정보 식별번호(EARS) 넘겨주지 않기로 협의 적용
                if (PD.APPROVAL_CARD_NO.Trim().IndexOf('*') != -1) //취소 시 구매자정보 식별번호에 * 포함되어 있으면
                {
                    // A masked stored value, for example one with asterisks in it, cannot be sent
                    // back, so the identifier is left empty.
                    m_ocxPosAgent.inCashAuthId = "";
                }
                else if (PD.APPROVAL_CARD_NO.Trim().Length != 11 || PD.APPROVAL_CARD_NO.Trim().Substring(0, 3) != "010") //취소 시 구매자정보 식별번호 형식 체크
                {
                    // A value that is not exactly 11 characters, or does not start with "010", is
                    // also left empty. "010" followed by eight digits passes this check.
                    m_ocxPosAgent.inCashAuthId = "";
                }
                else 
                {
                    m_ocxPosAgent.inCashAuthId = PD.APPROVAL_CARD_NO.Trim();
                }

                m_ocxPosAgent.inHospitalYN = "N";
                m_ocxPosAgent.inHospitalInfo = "";
                m_ocxPosAgent.inSignYN = "Y";
                m_ocxPosAgent.inSignFileName = "";
            }
            catch (Exception e)
            {
                MsgBox.ShowException(e, false);
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            return Request_ProcessInfo(ref strOutMsg);
        }

        /// <summary>IC카드 승인</summary>
        public static ECOMMON_PAYMENT_RETURN Approval_ICCard(int iComPort, string strAmount, string strService, string strTax, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }


        /// <summary>IC카드 취소</summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_ICCard(int iComPort, PaymentDetail PD, bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }

        #endregion

        #region SETTING

        /// <summary> 결제단말기 연결 테스트 함수 </summary>
        public static bool ConnectionTest(int iPort, Form Parent)
        {
            Create();

            // A false result only means the check could not start. When it does start, the success
            // or failure message comes later from the end callback.
            if (CheckDeviceStatus(Parent) == false)
            {
                MsgBox.Inform("[단말기 연결 테스트 실패]\n단말기 연결 / KIS-NAGT 설치 / KIS-NAGT 설정 / KIS-NAGT Ver 3.04 이상을 확인 해 주세요.", false);
            }

            // Returns true in both cases. The outcome reaches the user only through the message
            // boxes.
            return true;
        }

        #endregion
    }
}
