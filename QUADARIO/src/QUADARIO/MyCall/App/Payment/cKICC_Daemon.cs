/*
 * Sends card and cash-receipt approval and cancel requests to a local payment daemon over HTTP and
 * turns its JSONP replies into result codes and data. Each request method writes its fields in a
 * fixed order with ReqAppend, ending each one with '^', then hands the builder to
 * Request_ProcessInfo. That method posts the fields with a fresh callback id, removes the JSONP
 * wrapper, checks SUC and RS04, and on success returns the raw JSON through strOutMsg.
 * ParseResultData copies chosen fields of such JSON into a result manager, and
 * Cancel_AnotherDeviceCardPayment stores them as a database record. ConnectionTest sends a GT
 * probe and shows the reader count and terminal ids in a message box.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.DAO;
using WinHttp;

namespace QUADARIO.MyCall.App.Payment
{
    // 데몬으로 요청하는 형식 : http://127.0.0.1:여기에포트넘버/callback=jsonp&타입(D1:카드승인,D4:승인취소)문자열코드^결잿값1^결잿값2^...^결잿값32
    // 리턴데이터
    //{"RS18":"THPIRXXFR","RQ08":"string(10)","RQ11":"string(10)","RQ15":"string(11)","RQ02":"string(1)","RQ05":"string(8)","RQ01":"string(2)","RS09":"string(8)","RS13":"string(4)","RQ13":"string(9) - 세금액","RS08":"string(20)","RS04":"string(4)","RS22":"string(3)","RS30":"string(1)","RQ06":"string(2)","RS28":"string(1)","RS06":"string(16)","RQ10":"string(11)","RQ12":"string(1)","RS29":"string(1)","RQ07":"string(9)  - 결제금액","SUC":"01","RQ04":"****-****-****-****","RQ09":"string(20)","RS14":"string(71)","RS20":"string(28)","RS10":"string(12)","RS03":"string(1)","RQ16":"string(11)","RQ03":"string(10)","RS12":"string(10)","RS11":"string(2)","RQ17":"string(3)","RS05":"string(1)","RS07":"string(12) - 거래일자","RS02":"string(1)","RS01":"string(2)","RS32":"string(6)","RQ14":"string(12)","RS17":"string(1)","RS26":"string(1)","RS24":"string(1)","RS16":"string(50)","RS19":"string(60)","RS25":"string(9)","RS27":"string(2)","RS31":"string(9)","RS34":"string(11)","RS15":"string(3)","RS33":"string(9)","RS21":"string(1)","RS23":"string(1)"}

    class CKICC_Deamon
    {
        #region "변수 선언"
        /// <summary>
        /// Holds the scheme and host only. GetDeamonUrl adds ":" and the configured port, so this
        /// value must not end with a port or a slash.
        /// </summary>
        public static string m_DeamonUrl = "http://127.0.0.1";  // 여기에 포트 포함시킴
        /// <summary>
        /// The callback id is appended straight after this text with no separator, so the JSONP
        /// callback name becomes "jsonp" followed by the id, for example "callback=jsonpXyz".
        /// </summary>
        public static string m_CallbackStr = "callback=jsonp";
        #endregion

        #region "데몬 주소 얻기"
        /// <summary>
        /// Builds the daemon base address from m_DeamonUrl and the KICC_DEAMON_PORT setting.
        /// Request_ProcessInfo and ConnectionTest both call it, so a port change in settings takes
        /// effect on the next call without a restart of this class.
        /// </summary>
        public static string GetDeamonUrl()
        {
            string sDamoneUrl = string.Format("{0}:{1}", m_DeamonUrl, global::QUADARIO.MyCall.App.Properties.Settings.Default.KICC_DEAMON_PORT);

            return sDamoneUrl;
        }

        #endregion

        #region "구매 내역 요청 데몬에 요청 하기"
        /// <summary>
        /// Sends one '^'-joined request string to the daemon and sorts the reply into three
        /// outcomes: SUCCESS with the bare JSON object in strOutMsg, COMMON_DISPLAY_RECEIVE_MSG
        /// with a text for the user when the daemon or the approval refuses, or UNKNOWN_ERROR with
        /// the exception message when transport or parsing throws. Every approval and cancel method
        /// in this class ends by calling it.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Request_ProcessInfo(StringBuilder strbReq, ref string strOutMsg)
        {
            try
            {
                string sServerUrl = GetDeamonUrl();

                // A new id for each call lets the reply be matched to this request further down.
                string sCallbackId = ShortGuid.NewGuid();

                string strReq = strbReq.ToString();

                string sReqUrl = sServerUrl + "/?" + m_CallbackStr + sCallbackId + "&REQ=" + strReq;

                WinHttpRequestClass oWinHttpRequest = new WinHttpRequestClass();

                // The third argument opens the request in asynchronous mode, which is why
                // WaitForResponse is needed before ResponseBody is read.
                oWinHttpRequest.Open("POST", sReqUrl, true);
                // WinHTTP timeouts in milliseconds for resolve, connect, send and receive; the
                // long receive limit leaves time for the card to be presented and the approval to
                // come back.
                oWinHttpRequest.SetTimeouts(3000, 3000, 5000, 250000);

                oWinHttpRequest.Send("");
                oWinHttpRequest.WaitForResponse(250000);

                object objBody;

                // ResponseBody comes back as a byte array wrapped in object; it is cast back to
                // byte[] below.
                objBody = oWinHttpRequest.ResponseBody;

                if(objBody == null)
                {
                    // A null body means no reply was received and is raised as an error, so it
                    // ends in the catch block as UNKNOWN_ERROR.
                    throw new Exception("응답 메시지 오류(1)");
                }

                string sRes;


                // Encoding.Default decodes with the system's default code page, so the reply text
                // depends on the machine's locale setting.
                sRes = Encoding.Default.GetString((byte[])objBody);

                if (sRes == "")
                {
                    throw new Exception("응답 메시지 오류(2)");
                }

                // The reply must contain this call's callback id; a reply without it is treated as
                // not belonging to this request and rejected.
                if(sRes.IndexOf(sCallbackId) < 0)
                {
                    throw new Exception("응답 메시지 오류(3)");
                }

                // jsonp로 되어있을 텐데, 그냥 닫는 괄호까지 짤라서 사용한다. 바꾸지 마세요
                int startIndex = sRes.IndexOf('{');
                // Taking the span from the first '{' to the last '}' removes the JSONP function
                // call around the object. With no brace, IndexOf gives -1 and Substring throws,
                // which the catch turns into UNKNOWN_ERROR.
                int endIndex = sRes.LastIndexOf('}');

                // For a reply "jsonpXyz({"SUC":"00",...})" this keeps "{"SUC":"00",...}", the text
                // that strOutMsg carries on success.
                string str = sRes.Substring(startIndex, endIndex - startIndex + 1);

                // 응답 메시지가 복잡하기 때문에 SUC = 00 이 아니면 MSG 필드를 확인하도록 한다.
                Dictionary<string, string> res_simple = JsonConvert.DeserializeObject<Dictionary<string, string>>(str);

                // The first pass reads the reply as a flat string dictionary, so SUC and MSG can
                // be read without the full model. A reply without a SUC key, or a failed one
                // without MSG, throws KeyNotFoundException and ends as UNKNOWN_ERROR.
                if (res_simple["SUC"] != "00")
                {
                    strOutMsg = res_simple["MSG"];
                    return ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG;
                }

                // Only replies with SUC "00" reach the full model; JSON keys map onto the KICCRes
                // properties of the same name.
                KICCRes res = JsonConvert.DeserializeObject<KICCRes>(str);

                if(res == null)
                {
                    strOutMsg = "[승인 오류]";
                    return ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG;
                }

                // An empty result code is reported as an approval error and not as success.
                if (string.IsNullOrEmpty(res.RS04))
                {
                    strOutMsg = "[승인 오류]";
                    return ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG;
                }

                // Only "0000" counts as approved. For RS04 "8000" with RS16 "text", strOutMsg
                // becomes "[승인 오류] ERROR CODE:8000", a line break, then "text".
                if(res.RS04 != "0000")
                {
                    if (string.IsNullOrEmpty(res.RS16))
                    {
                        strOutMsg = "[승인 오류] ERROR CODE:" + res.RS04;
                    }
                    else
                    {
                        strOutMsg = "[승인 오류] ERROR CODE:" + res.RS04 + "\r\n" + res.RS16;
                    }

                    return ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG;
                }

                // On success the caller gets the JSON object itself in strOutMsg, which is the
                // input ParseResultData and Cancel_AnotherDeviceCardPayment deserialize.
                strOutMsg = str;

                return ECOMMON_PAYMENT_RETURN.SUCCESS;
            }
            catch (Exception ex)
            {
                // Any exception here (no reply, cast, substring, JSON or missing key) is turned
                // into its message text; nothing is rethrown to the caller.
                strOutMsg = ex.Message;

                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }
        }
        #endregion

        #region "Append string"
        /// <summary>
        /// Appends one field and its '^' terminator. An empty value still adds the '^', so every
        /// position in the request is kept: "D1", "", "1000" give "D1^^1000^". Returns the same
        /// builder it was given.
        /// </summary>
        public static StringBuilder ReqAppend(StringBuilder req, string addStr)
        {
            if (addStr != "")
            {
                req.Append(addStr);
            }

            req.Append("^");
            return req;
        }
        #endregion

        #region "신용카드 승인 요청" 
        // Input : strAmount		결제요청금액
        //         strMonth			할부개월
        //         strService		봉사료
        //         strTax			세금금액
        //         bOutput_Display	화면에 결과표시여부
        //         bMulti_Dealer	멀티가맹점사용여부
        //         strTerminal_No   밴단말번호
        //         bOutput_Statement 결과 출력 여부
        //         bTax_free         면세 사업자 여부
        // Output : strInMsg 리턴메시지
        //         strOutMsg 에러메시지
        public static ECOMMON_PAYMENT_RETURN Approval_CreditCard(int iComPort, string strAmount, string strMonth, string strService, string strTax,
        bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // The daemon reads fields by position, so the order of the ReqAppend calls below is
            // the request layout; adding or removing a call moves every field after it.
            StringBuilder req = new StringBuilder();

            // The first field is the request type code; "D1" is the card approval request named in
            // the header comment.
            ReqAppend(req, "D1");           //신용카드 승인
            ReqAppend(req, "");             //전표구분(신용카드는 없음)(1)
            ReqAppend(req, strAmount);      //거래금액(10)
            // strMonth must not be null. This method has no try block, so Trim on null throws to
            // the caller.
            string sMonth = strMonth.Trim();
            // A single digit gets a leading zero: "3" becomes "03". "12" is kept as is, and ""
            // stays empty, which leaves the field blank.
            string sIntallmentMonth = (sMonth.Length == 1 ? "0" + sMonth : sMonth);
            ReqAppend(req, sIntallmentMonth);  //할부개월수(2)
            ReqAppend(req, "");             //거래번호(10)
            ReqAppend(req, "");             //부가세((9)
            ReqAppend(req, "");             //봉사료(9)
            ReqAppend(req, "");             //항공%/석유%/교통%(9)
            ReqAppend(req, "");             //추가봉사료(9)
            ReqAppend(req, "");             //몰고유번호(20)
            ReqAppend(req, "");             //원거래일자(10)
            ReqAppend(req, "20");           //속성코드(1)
            ReqAppend(req, "A");            //서명생략플래그(1)
            ReqAppend(req, "");             //승인종류구분(1)
            ReqAppend(req, "");             //샾콜코드(11)
            ReqAppend(req, "");             //호텔이용코드(1)
            ReqAppend(req, "");             //영수증메시지:출력문구사용금지코드출력문구?추가저장배열에담는방식(1)
            ReqAppend(req, "");             //승인시사인패드(1)
            ReqAppend(req, "");             //독자마일리지사용구분(1)
            ReqAppend(req, "");             //대리점판매구분자(2)
            ReqAppend(req, "");             //할인금액(9)
            ReqAppend(req, "");             //원승인번호(8)
            ReqAppend(req, "");             //멀티몰고유번호(20)
            ReqAppend(req, "EUC-KR");       //AD(키오스크쪽)와의 통신규약 (7)
            ReqAppend(req, "");             //면세금액(9)
            ReqAppend(req, "");             //검증정보(100)
            ReqAppend(req, "");             //인증정보(100)
            ReqAppend(req, "");             //타사SerialNo(20)
            ReqAppend(req, "");             //카드패스워드     
            ReqAppend(req, "Y");           //write plain(read만하는 경우 N)
            ReqAppend(req, "");             //영수증문구
            ReqAppend(req, "");             //메시지구분자
            ReqAppend(req, "");             //카드번호        
            ReqAppend(req, "");             //전자서명        
            ReqAppend(req, "");             //거스름돈요청금    
            ReqAppend(req, "");             //충전요청금액

            // The result of Request_ProcessInfo is returned unchanged; strInMsg is not written
            // here.
            return Request_ProcessInfo(req, ref strOutMsg);
        }
        #endregion

        #region "신용카드 승인취소 요청"
        /// <summary>
        /// Builds a "D4" card cancel from a stored payment and sends it through
        /// Request_ProcessInfo. Unlike the approval layout, the cancel fields carry the original
        /// date, approval number and the configured device number.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_CreditCard(int iComPort, PaymentDetail PD,
                bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No,
                bool bOutput_Statement, ref string strIn, ref string strOutMsg)
        {
            StringBuilder req = new StringBuilder();

            ReqAppend(req, "D4");               //신용카드 취소  
            ReqAppend(req, "");                 //전표구분(신용카드는 없음)(1)
            ReqAppend(req, PD.APPROVAL_AMOUNT);        //거래금액(*승인번호를 모를때 거래금액, 승인일자, 할부기간 필수항목)(10)
            // The month comes from PD.APPROVAL_MONTH through ToString, so 3 becomes "3" and then
            // "03" on the next line.
            string sMonth = PD.APPROVAL_MONTH.ToString();
            string sIntallmentMonth = (sMonth.Length == 1 ? "0" + sMonth : sMonth);
            ReqAppend(req, sIntallmentMonth);   //할부개월수(2)
            // Expects DEAL_DATE to begin with a four-digit year, as the value stored by
            // ParseResultData does: "20240315143000" yields "240315". A DEAL_DATE shorter than 8
            // characters throws ArgumentOutOfRangeException to the caller, since there is no try
            // block here.
            ReqAppend(req, PD.DEAL_DATE.Substring(2, 6));      //거래일자(YYMMDD)(6)
            ReqAppend(req, PD.APPROVAL_NO);     //승인번호(없을땐 공백으로)(8)
            ReqAppend(req, "");                 //결제인식문자열(100)
            ReqAppend(req, "");                 //키인번호(20)
            ReqAppend(req, "");                 //CVVCVC값(3)               
            ReqAppend(req, "");                 //몰고유번호(20)
            // The device number comes from the KICC_DEAON_DEVICE_NO setting, not from the
            // strTerminal_No argument.
            ReqAppend(req, global::QUADARIO.MyCall.App.Properties.Settings.Default.KICC_DEAON_DEVICE_NO);         //밴단말번호(19)
            ReqAppend(req, "20");               //속성코드(1)
            ReqAppend(req, "A");                //서명생략플래그(1)
            ReqAppend(req, "");                 //승인종류구분(1)
            ReqAppend(req, "");                 //샾콜코드(11)
            ReqAppend(req, "");                 //호텔이용코드(1)
            ReqAppend(req, "");                 //영수증메시지:출력문구사용금지코드출력문구?추가저장배열에담는방식(1)
            ReqAppend(req, "");                 //승인시사인패드(1)
            ReqAppend(req, "");                 //독자마일리지사용구분(1)
            ReqAppend(req, "");                 //대리점판매구분자(2)
            ReqAppend(req, "");
            ReqAppend(req, "");
            ReqAppend(req, "");
            ReqAppend(req, "EUC-KR");           //AD(키오스크쪽)와의 통신규약(7)
            ReqAppend(req, "");                 //배스트세시지아이디(2)
            ReqAppend(req, "");                 //유효기이간(4)
            ReqAppend(req, "");                 //이용금액(9)
            ReqAppend(req, "");                 //온누리권일부지불생략구분(1)
            ReqAppend(req, "");                 //비자카드KEYINBYPASS요청(1)
            ReqAppend(req, "Y");               //writePlain(read만하는경우N)
            ReqAppend(req, "");                 //영수증문구
            ReqAppend(req, "");                 //메시지구분자            
            ReqAppend(req, "");                 //카드번호              
            ReqAppend(req, "");                 //전자서명              
            ReqAppend(req, "");                 //거스름돈요청금액       
            ReqAppend(req, "");                 //충전요청금액		

            return Request_ProcessInfo(req, ref strOutMsg);
        }
        #endregion

        #region "현금승인 요청" 
        // Input : strAmount		결제요청금액
        //         strService		봉사료
        //         strTax			세금금액
        //         bOutput_Display	화면에 결과표시여부
        //         bMulti_Dealer	멀티가맹점사용여부
        //         strTerminal_No   밴단말번호
        //         bOutput_Statement 결과 출력 여부
        //         bTax_free         면세 사업자 여부
        // Output : strInMsg 리턴메시지
        //         strOutMsg 에러메시지
        public static ECOMMON_PAYMENT_RETURN Approval_Cash(int iComPort, string strDeal_Separation, string strAmount, string strService, string strTax,
        bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No, bool bOutput_Statement, bool bTax_free, ref string strInMsg, ref string strOutMsg)
        {
            // Builds a "B1" cash-receipt request in the positional layout and sends it through
            // Request_ProcessInfo.
            StringBuilder req = new StringBuilder();

            ReqAppend(req, "B1");         //현금영수증 승인 
            // 2.ToString() is "2", so a separation value of "2" sends "01" and any other value,
            // null included, sends "00".
            if (strDeal_Separation == 2.ToString())
            {
                ReqAppend(req, "01");  //현금영수증발급요청번호
            }
            else
            {
                ReqAppend(req, "00");  //현금영수증발급요청번호
            }

            // The amount is passed as given; no padding or number check is done before it is sent.
            ReqAppend(req, strAmount);    //현금영수증발급요청금액
            ReqAppend(req, "");           //notUSED현금영수증발급거부사유
            ReqAppend(req, "");           //notUSED승인번호(현금영수증승인요청취소?현금영수증익웤분취소요칭?현금영수증발급오류인경우)
            ReqAppend(req, "");           //notUSED원거랿일자(현금영수증발급요청취소?현금영수증F44월분취소요청?현금영수증발급오류인경우)
            ReqAppend(req, "");           //현금영수증거래번호(Open?Close매칭되는거래번호)
            ReqAppend(req, "");           //식별번호
            ReqAppend(req, "");           //몰고유번호(VAN사용자)가맹점사용자들
            ReqAppend(req, "");           //밴단말번호Terminal?사업자번호(Terminal단말번호를입력할수있는밴사:아래사업자번호란나머지?단말번호가없는밴사? 아래단말번호란에입력 (19)
            ReqAppend(req, "20");         //속성코드              (1) 
            ReqAppend(req, "A");          //서명생략플래그        (1) 
            ReqAppend(req, "");           //승인종류구분          (1) 
            ReqAppend(req, "");           //샾콜코드              (11)
            ReqAppend(req, "");           //호텔이용코드          (1) 
            ReqAppend(req, "");           //영수증메시지          (1) 
            ReqAppend(req, "");           //승인시사인패드        (1) 
            ReqAppend(req, "");           //독자마일리지사용구분  (1) 
            ReqAppend(req, "");           //대리점판매구분자      (2) 
            ReqAppend(req, "");           //간편결제코드          (1) 
            ReqAppend(req, "");           //간편결제코드          (1) 
            ReqAppend(req, "");           //간편결제코드          (20)
            ReqAppend(req, "");           //간편결제코드          (20)
            ReqAppend(req, "");           //간편결제코드          (1) 
            ReqAppend(req, "EUC-KR");     //AD(키오스크쪽)와의통신규약  (7) 
            ReqAppend(req, "");           //카드타입              (1) 
            ReqAppend(req, "");           //간편결제코드          (1) 
            ReqAppend(req, "");           //가리점부담금 (9)
            ReqAppend(req, "");           //카드패스워드          (8)
            ReqAppend(req, "");
            ReqAppend(req, "Y");         //writePlain(read만하는경우N)(1)
            ReqAppend(req, "");           //영수증문구
            ReqAppend(req, "");           //메시지구분자
            ReqAppend(req, "");           //카드번호
            ReqAppend(req, "");           //전자서명
            ReqAppend(req, "");           //거스름돈요청금액
            ReqAppend(req, "");           //충전요청금액

            return Request_ProcessInfo(req, ref strOutMsg);
        }
        #endregion

        #region "현금승인취소 요청"
        /// <summary>
        /// Builds a "B2" cash-receipt cancel from a stored payment. It uses the same "01"/"00"
        /// choice as Approval_Cash, but reads it from the stored separation value, and adds the
        /// original approval number and date.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_Cash(int iComPort, PaymentDetail PD,
                ECANCEL_REASON_CODE_CASH eCancelReasonCode,
                bool bOutput_Display, bool bMulti_Dealer, string strTerminal_No,
                bool bOutput_Statement, ref string strInMsg, ref string strOutMsg)
        {
            StringBuilder req = new StringBuilder();

            ReqAppend(req, "B2");                      //현금영수증 취소
            string sType = 2.ToString();
            // The comparison is against "2", so a stored separation of "2" gives "01" and every
            // other value gives "00".
            if (PD.APPROVAL_CASH_DEAL_SEPARATION == sType)
            {
                ReqAppend(req, "01");                  //현금영수증발급요청번호
            }
            else
            {
                ReqAppend(req, "00");                  //현금영수증발급요청번호
            }
            ReqAppend(req, PD.APPROVAL_AMOUNT);        //현금영수증발급요청금액
            ReqAppend(req, "");         //notUSED현금영수증발급거부사유
            ReqAppend(req, PD.APPROVAL_NO);  //승인번호(원거래)
            // Same slicing as in Cancel_Cash's card counterpart: a DEAL_DATE of "20240315143000"
            // sends "240315", and one shorter than 8 characters throws to the caller.
            ReqAppend(req, PD.DEAL_DATE.Substring(2, 6));      //원거래일자(YYMMDD)(현금영수증(발급요청)취소(익월분)
            ReqAppend(req, "");                        //현금영수증거래번호(Open/Close매칭되는거래번호)
            ReqAppend(req, "");                        //식별번호
            ReqAppend(req, "");                        //몰고유번호(VAN사용자)
            ReqAppend(req, "");
            // The device number comes from the KICC_DEAON_DEVICE_NO setting rather than from
            // strTerminal_No.
            ReqAppend(req, global::QUADARIO.MyCall.App.Properties.Settings.Default.KICC_DEAON_DEVICE_NO);         //밴단말번호Terminal사업자번호(Terminal단말번호를입력할수있는밴사:아래사업자번호란나머지단말번호가없는밴사아래단말번호란에입력)(19)
            ReqAppend(req, "20");          //속성코드(1)
            ReqAppend(req, "A");           //서명생략플래그(1)
            ReqAppend(req, "");            //승인종류구분(1)
            ReqAppend(req, "");            //샾콜코드(11)
            ReqAppend(req, "");            //호텔이용코드(1)
            ReqAppend(req, "");            //영수증메시지(1)
            ReqAppend(req, "");            //승인시사인패드(1)
            ReqAppend(req, "");            //독자마일리지사용구분(1)
            ReqAppend(req, "");            //대리점판매구분자(2)
            ReqAppend(req, "");            //간편결제코드(1)
            ReqAppend(req, "");            //가편결제코드(1)
            ReqAppend(req, "");            //가편결제코드(20)
            ReqAppend(req, "");            //간편결제코드(20)
            ReqAppend(req, "");            //간편결제코드(1)
            ReqAppend(req, "EUC-KR");      //AD(키오스크쪽)와의통신규약(7)
            ReqAppend(req, "");            //카드타입(1)            
            ReqAppend(req, "");            //간편결제코드(1)            
            ReqAppend(req, "");            //가리점부담금(9)            
            ReqAppend(req, "");			   //카드패스워드(8)               
            ReqAppend(req, "");
            ReqAppend(req, "Y");          //writePlain(read만하는경우N)(1)
            ReqAppend(req, "");            //영수증문구
            ReqAppend(req, "");            //메시지구분자
            ReqAppend(req, "");            //카드번호
            ReqAppend(req, "");            //전차서명
            ReqAppend(req, "");            //거스름돈요청금액
            ReqAppend(req, "");            //충전요청금액

            return Request_ProcessInfo(req, ref strOutMsg);
        }
        #endregion


        #region "결과값 파싱"
        /// <summary>
        /// Turns the success JSON from Request_ProcessInfo into entries of the result manager. It
        /// returns UNKNOWN_ERROR only when rep or RMgr is null or Create fails. There is no try
        /// block, so a missing or too short field throws to the caller.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN ParseResultData(PAYMENT_TYPE eType, string rep, CApprovalResultMgr RMgr, ref string strRefExplain, CApprovalResult Result)
        {
            if (rep == null || RMgr == null)
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            // rep is expected to be the bare JSON object that Request_ProcessInfo returns in
            // strOutMsg on success, not the JSONP-wrapped reply.
            KICCRes res = JsonConvert.DeserializeObject<KICCRes>(rep);

            // 각 필드 길이 맞춤
            string req_str = "reserved";

            // Create is given a fixed "reserved" label, 10 and the Result object; if it reports
            // false, nothing is added and the method fails.
            if (RMgr.Create(req_str, 10, Result) == false)
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

          
            // RS07 carries a two-digit year, so the first two digits of the current year are put
            // in front. In year 2024, RS07 "240315143000" becomes "20240315143000"; RS07 shorter
            // than 12 characters makes Substring throw.
            RMgr.Add(CPaymentStatic.DEAL_DATE, DateTime.Now.Year.ToString().Substring(0,2) + res.RS07.Substring(0,12));  //2022년 추가 현재년도 앞에 2글자만추가
            // Each value is trimmed before it is stored; a null field makes Trim throw, so every
            // field read here must be present in the reply.
            RMgr.Add(CPaymentStatic.APPROVAL_NO, res.RS09.Trim()); // 승인번호(신용카드시에 승인번호, 원거래 일시, 원거래승인번호 그대로 따옴)
            RMgr.Add(CPaymentStatic.AMOUNT, res.RQ07.Trim()); // 결제요청금액
            RMgr.Add(CPaymentStatic.COMPANY_NAME, res.RS12.Trim()); // 카드사명(신용카드시에 발행사명, 밴사그대로 따옴)
            RMgr.Add(CPaymentStatic.MONTH, res.RQ06.Trim()); //개월수
            RMgr.Add(CPaymentStatic.PRINT_CARD_NO, res.RQ04.Trim());  //카드번호
            RMgr.Add(CPaymentStatic.TAX, res.RQ13.Trim());  // 세금액

            // A message already set by the caller is kept; only an empty or null one gets the
            // default text.
            if (string.IsNullOrEmpty(strRefExplain))
            {
                strRefExplain = "정상 승인";
            }

            return ECOMMON_PAYMENT_RETURN.SUCCESS;
        }
        #endregion

        #region "커넥션 테스트"
        /// <summary>
        /// Probes the daemon with a "GT" request and reports the result in a message box only. It
        /// returns true on every path, including after an exception, so callers cannot read the
        /// outcome from the return value.
        /// </summary>
        public static bool ConnectionTest(int iPort)
        {
            try
            {
                // Unlike Request_ProcessInfo, the request goes in the POST body and the URL is
                // just the base address with a slash.
                string sServerUrl = GetDeamonUrl() + "/";

                string sCallbackId = ShortGuid.NewGuid();

                WinHttpRequestClass oWinHttpRequest = new WinHttpRequestClass();

                oWinHttpRequest.Open("POST", sServerUrl, true);
                oWinHttpRequest.SetTimeouts(3000, 3000, 5000, 250000);

                // The body has the same callback and REQ pieces as the query string of a normal
                // request, for example "callback=jsonpXyz&REQ=GT".
                oWinHttpRequest.Send(m_CallbackStr + sCallbackId + "&REQ=GT");
                // This wait is much shorter than the 250000 used for approvals, so a daemon that
                // is not running fails the test quickly.
                oWinHttpRequest.WaitForResponse(3000);   // 3초만 기다리자

                object objBody;

                objBody = oWinHttpRequest.ResponseBody;

                bool bConnectiveFlag = false;
                string sRes = "";
                string strTid = "";

                if(objBody != null)
                {
                    sRes = Encoding.Default.GetString((byte[])objBody);
                }

                // An empty or missing body leaves bConnectiveFlag false and goes straight to the
                // failure message. The callback id is not checked against the reply here.
                if (sRes != "")
                {
                    int startIndex = sRes.IndexOf('{');
                    int endIndex = sRes.LastIndexOf('}');

                    // Same JSONP stripping as Request_ProcessInfo. A reply with no braces makes
                    // Substring throw, which ends in ShowException and not the failure box.
                    KICCRes_TID res_tid = JsonConvert.DeserializeObject<KICCRes_TID>(sRes.Substring(startIndex, endIndex - startIndex + 1));

                    if (res_tid != null)
                    {
                        if (res_tid.SUC == "00")
                        {
                            // TID holds terminal ids joined by '#'; they are shown joined by
                            // commas, so "A#B" becomes "A,B".
                            string sTID = res_tid.TID.Replace("#", ",");
                            strTid = "연결 리더기수:" + res_tid.CNT + "\r\nTID번호:" + sTID;
                            bConnectiveFlag = true;
                        }
                    }

                }

                // Only a reply with SUC "00" counts as connected; any other or unreadable reply
                // shows the failure message.
                if (bConnectiveFlag)
                {
                    // 성공
                    MsgBox.Inform("[연결 테스트 성공] " + strTid);
                }
                else
                {
                    // 실패
                    MsgBox.Inform(string.Format("[연결 테스트 실패]\n이지카드3.0 데몬 서비스 시작 중인지 확인 해 주세요."));
                }
            }
            catch (Exception e)
            {
                MsgBox.ShowException(e); 
            }

            return true;
        }
        #endregion

        #region 다른단말기 신용카드 승인 취소
        /// <summary> 다른단말기 신용카드 취소 </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_AnotherDeviceCardPayment(string strApprovalMoney, string strApprovalNo, string strApprovalDate, string strMonth, string strTID, ref string strOutMsg)
        {
            // 포스에서 타 단말기 신용카드 취소하기 위해 사용함.
            try
            {
                // 보낸 요청
                StringBuilder strbReq = new StringBuilder();

                // Same "D4" layout as Cancel_CreditCard, but every value comes from the arguments.
                // strApprovalDate is sent as given, so it must already be in YYMMDD form, and
                // strTID fills the device-number slot.
                ReqAppend(strbReq, "D4");               //신용카드 취소  
                ReqAppend(strbReq, "");                 //전표구분(신용카드는 없음)(1)
                ReqAppend(strbReq, strApprovalMoney);   //거래금액(*승인번호를 모를때 거래금액, 승인일자, 할부기간 필수항목)(10)
                // A null strMonth throws here, inside the try block, so it is returned as
                // COMMON_DISPLAY_RECEIVE_MSG with the exception message.
                string sMonth = strMonth.Trim();
                string sIntallmentMonth = (sMonth.Length == 1 ? "0" + sMonth : sMonth);
                ReqAppend(strbReq, sIntallmentMonth);   //할부개월수(2)
                ReqAppend(strbReq, strApprovalDate);    //거래일자(YYMMDD)(6)
                ReqAppend(strbReq, strApprovalNo);      //승인번호(없을땐 공백으로)(8)
                ReqAppend(strbReq, "");                 //결제인식문자열(100)
                ReqAppend(strbReq, "");                 //키인번호(20)
                ReqAppend(strbReq, "");                 //CVVCVC값(3)               
                ReqAppend(strbReq, "");                 //몰고유번호(20)
                ReqAppend(strbReq, strTID);      //밴단말번호(19)
                ReqAppend(strbReq, "20");               //속성코드(1)
                ReqAppend(strbReq, "A");                //서명생략플래그(1)
                ReqAppend(strbReq, "");                 //승인종류구분(1)
                ReqAppend(strbReq, "");                 //샾콜코드(11)
                ReqAppend(strbReq, "");                 //호텔이용코드(1)
                ReqAppend(strbReq, "");                 //영수증메시지(1)
                ReqAppend(strbReq, "");                 //승인시사인패드(1)
                ReqAppend(strbReq, "");                 //독자마일리지사용구분(1)
                ReqAppend(strbReq, "");                 //대리점판매구분자(2)
                ReqAppend(strbReq, "");
                ReqAppend(strbReq, "");
                ReqAppend(strbReq, "");
                ReqAppend(strbReq, "EUC-KR");           //AD(키오스크쪽)와의 통신규약(7)
                ReqAppend(strbReq, "");                 //배스트세시지아이디(2)
                ReqAppend(strbReq, "");                 //유효기이간(4)
                ReqAppend(strbReq, "");                 //이용금액(9)
                ReqAppend(strbReq, "");                 //온누리권일부지불생략구분(1)
                ReqAppend(strbReq, "");                 //비자카드KEYINBYPASS요청(1)
                ReqAppend(strbReq, "Y");               //writePlain(read만하는경우N)(1)
                ReqAppend(strbReq, "");                 //영수증문구
                ReqAppend(strbReq, "");                 //메시지구분자            
                ReqAppend(strbReq, "");                 //카드번호              
                ReqAppend(strbReq, "");                 //전자서명              
                ReqAppend(strbReq, "");                 //거스름돈요청금액       
                ReqAppend(strbReq, "");                 //충전요청금액		

                // Any non-success result is passed through unchanged, with the daemon's or
                // exception's message already in strOutMsg.
                ECOMMON_PAYMENT_RETURN eCancel = CKICC_Deamon.Request_ProcessInfo(strbReq, ref strOutMsg);

                if(eCancel != ECOMMON_PAYMENT_RETURN.SUCCESS)
                {
                    return eCancel;
                }


                // After success strOutMsg holds the bare JSON reply, which is read back here to
                // build the cancel record.
                string m_TokenInfo = strOutMsg;

                // 결과값 파싱
                KICCRes res = JsonConvert.DeserializeObject<KICCRes>(m_TokenInfo);

                TCancelPaymentAnother cpa = new TCancelPaymentAnother();

                cpa.cpa_approval_no = strApprovalNo;

                // Optional reply fields are trimmed when present and stored as "" or 0 when
                // missing or empty, so the record never gets null from these fields.
                if(!string.IsNullOrEmpty(res.RQ11))
                {
                    cpa.cpa_approval_date = res.RQ11.Trim();
                }
                else
                {
                    cpa.cpa_approval_date = "";
                }

                if (!string.IsNullOrEmpty(res.RS07))
                {
                    // Keeps the first 12 characters of the trimmed RS07. A shorter value throws,
                    // which is caught and returned as COMMON_DISPLAY_RECEIVE_MSG even though the
                    // daemon has already cancelled.
                    cpa.cpa_cancel_date = res.RS07.Trim().Substring(0,12);
                }
                else
                {
                    cpa.cpa_cancel_date = "";
                }
                
                if(!string.IsNullOrEmpty(res.RQ17))
                {
                    cpa.cpa_van = res.RQ17.Trim();
                }
                else
                {
                    cpa.cpa_van = "";
                }

                // The amount and month are parsed from the caller's strings; a non-numeric or
                // empty value throws FormatException and ends in the catch block.
                cpa.cpa_amount = Convert.ToInt32(strApprovalMoney);

                if (!string.IsNullOrEmpty(res.RQ13))
                {
                    // RQ13 must be a whole number when present; it is parsed as it stands.
                    cpa.cpa_tax = Convert.ToInt32(res.RQ13);
                }
                else
                {
                    cpa.cpa_tax = 0;
                }

                cpa.cpa_month = Convert.ToInt32(strMonth);
                cpa.cpa_terminal_id = strTID;

                if(!string.IsNullOrEmpty(res.RS12))
                {
                    cpa.cpa_card_corp_name = res.RS12.Trim();
                }
                else
                {
                    cpa.cpa_card_corp_name = "";
                }

                if(!string.IsNullOrEmpty(res.RQ04))
                {
                    cpa.cpa_card_no = res.RQ04.Trim();
                }
                else
                {
                    cpa.cpa_card_no = "";
                }

                DaoBaseCRM dao = new DaoBaseCRM();

                // The record is written only after the daemon reported success. If this insert
                // throws, the catch still returns COMMON_DISPLAY_RECEIVE_MSG with the exception
                // text, while the cancel itself has already gone through.
                dao.TCancelPaymentAnother_InsertData(cpa);

                // The success text replaces the JSON that strOutMsg held, so callers get a message
                // and not the reply data.
                strOutMsg = "승인 취소 성공";

                return ECOMMON_PAYMENT_RETURN.SUCCESS;
            }
            catch (Exception ex)
            {
                // Every failure after the request is sent, parsing or database errors included,
                // comes back as COMMON_DISPLAY_RECEIVE_MSG; UNKNOWN_ERROR reaches the caller only
                // as passed through from Request_ProcessInfo.
                strOutMsg = ex.Message;

                return ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG;
            }
        }
        #endregion



    }
 
    /// <summary>
    /// Holds the reply to the "GT" probe in ConnectionTest: SUC is compared with "00", CNT is shown
    /// as text, and TID is a '#'-joined list of terminal ids.
    /// </summary>
    public class KICCRes_TID
    {
        public string SUC { get; set; }
        public string CNT { get; set; }
        public string TID { get; set; }
    }
 

    /// <summary>
    /// Holds the daemon's approval or cancel reply. Each property matches a key of the JSON sample
    /// at the top of the namespace, and every value is kept as a string, amounts included.
    /// </summary>
    public class KICCRes
    {
        public string SUC { get;  set; }
        public string RQ01 { get; set; }
        public string RQ02 { get; set; }
        public string RQ03 { get; set; }
        public string RQ04 { get; set; }
        public string RQ05 { get; set; }
        public string RQ06 { get; set; }
        public string RQ07 { get; set; }
        public string RQ08 { get; set; }
        public string RQ09 { get; set; }
        public string RQ10 { get; set; }
        public string RQ11 { get; set; }
        public string RQ12 { get; set; }
        public string RQ13 { get; set; }
        public string RQ14 { get; set; }
        public string RQ15 { get; set; }
        public string RQ16 { get; set; }
        public string RQ17 { get; set; }
        public string RS01 { get; set; }
        public string RS02 { get; set; }
        public string RS03 { get; set; }
        /// <summary>
        /// Result code checked by Request_ProcessInfo; only "0000" is treated as approved.
        /// </summary>
        public string RS04 { get; set; }
        public string RS05 { get; set; }
        public string RS06 { get; set; }
        /// <summary>
        /// Read by its first 12 characters, both for DEAL_DATE in ParseResultData and for the
        /// cancel date in Cancel_AnotherDeviceCardPayment.
        /// </summary>
        public string RS07 { get; set; }
        public string RS08 { get; set; }
        public string RS09 { get; set; }
        public string RS10 { get; set; }
        public string RS11 { get; set; }
        public string RS12 { get; set; }
        public string RS13 { get; set; }
        public string RS14 { get; set; }
        public string RS15 { get; set; }
        /// <summary>
        /// Added to the error message after the RS04 code when not empty.
        /// </summary>
        public string RS16 { get; set; }
        public string RS17 { get; set; }
        public string RS18 { get; set; }
        public string RS19 { get; set; }
        public string RS20 { get; set; }
        public string RS21 { get; set; }
        public string RS22 { get; set; }
        public string RS23 { get; set; }
        public string RS24 { get; set; }
        public string RS25 { get; set; }
        public string RS26 { get; set; }
        public string RS27 { get; set; }
        public string RS28 { get; set; }
        public string RS29 { get; set; }
        public string RS30 { get; set; }
        public string RS31 { get; set; }
        public string RS32 { get; set; }
        public string RS33 { get; set; }
        public string RS34 { get; set; }
    } 

    /// <summary>
    /// Keeps a reply twice: once as received text and once written out as a hex string. Both fields
    /// start empty, not null.
    /// </summary>
    class KIS_RES
    {
        //응답데이터 문자열타입으로 보관
        public string m_ResStrData = "";
        //응답데이터 hex값 스트링타입으로 보관
        public string m_ResHexStrData = "";
    }
}   // End of namespace
