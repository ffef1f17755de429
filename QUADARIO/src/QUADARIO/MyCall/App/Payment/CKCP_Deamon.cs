/*
 * Builds approval and cancellation requests for credit card and cash payments, sends them through
 * ClassDllUse, and turns the split response into result fields. Each transaction method fills the
 * shared static _DataSet, joins MakeHeader with a credit or cash body, and passes the text to
 * Request_ProcessInfo. Request_ProcessInfo keeps the response fields in the static
 * m_sResDaemonData. ParseResultData must run after a request has stored a response, because it
 * reads those fields by position and then clears them. ConnectionTest uses the separate function
 * channel and only reports its outcome in a message box.
 */
using System;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.Payment
{
     class CKCP_Deamon
    {
        enum TRAN_TYPE
        {
            CREDIT_AUTH     =0,
            CREDIT_CAN      =1,           
        };

        /// <summary>
        /// Shared by every method here. Each transaction method calls ClassDLLInit on it before
        /// setting its fields, and the header and body are built from whatever the object holds at
        /// that moment.
        /// </summary>
        public  static ClassDllData _DataSet = new ClassDllData();
        /// <summary>
        /// Response fields from the last Request_ProcessInfo call, with index 1 as the response
        /// code. ParseResultData reads it and sets it back to null, so it carries data from one
        /// request to one parse.
        /// </summary>
        public static  string[] m_sResDaemonData = null;
        public static ECOMMON_PAYMENT_RETURN Request_ProcessInfo(
        string sReqDaemonData,ref string strOutMsg)
        {
            ECOMMON_PAYMENT_RETURN nReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            // Cleared first so that a request which throws leaves null rather than the previous
            // response, and ParseResultData then rejects it.
            m_sResDaemonData = null;

            // 요청데이터 송신
            m_sResDaemonData = ClassDllUse.KCPSendTrans(sReqDaemonData);
            // Field 1 is the response code, and only "0000" counts as success, in which case
            // strOutMsg is left unchanged. A response with fewer than two fields makes this index
            // throw, which the transaction methods catch as UNKNOWN_ERROR.
            if (m_sResDaemonData[1] == "0000")
            {
               nReturn= ECOMMON_PAYMENT_RETURN.SUCCESS;
            }
            else if (m_sResDaemonData.Length==3)
            {
                // A failure response with exactly three fields is shown from fields 1 and 2.
                strOutMsg = "PAYCO OTC [" + m_sResDaemonData[1] + "]\r\n";
                strOutMsg += "PAYCO GB [" + m_sResDaemonData[2] + "]\r\n";
                nReturn = ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG;
            }
            else
            {
               // Any other failure lists the code and each non-empty message field from 2 to 4.
               // These indexes need at least five fields.
               strOutMsg = "응답코드 ["     +m_sResDaemonData[1] + "]\r\n";
               if (m_sResDaemonData[2] != "") { strOutMsg += "응답메세지1 [" + m_sResDaemonData[2] + "]\r\n"; }
               if (m_sResDaemonData[3] != "") { strOutMsg += "응답메세지2 [" + m_sResDaemonData[3] + "]\r\n"; }
               if (m_sResDaemonData[4] != "") { strOutMsg += "응답메세지3 [" + m_sResDaemonData[4] + "]\r\n"; }
               nReturn = ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG;
            }      

            return nReturn;
       }

        // 결과데이터 파싱
        public static ECOMMON_PAYMENT_RETURN ParseResultData(PAYMENT_TYPE eType,string rep, CApprovalResultMgr RMgr,
                                                          ref string strRefExplain, CApprovalResult Result)
        {
            Decimal dTemp;

            // Null means no response has been stored since the last parse, or the last request
            // threw before storing one.
            if (m_sResDaemonData == null)
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            string sDiv = "reserved";       
            // Create has to succeed before any Add. A failure ends parsing with nothing added and
            // leaves m_sResDaemonData in place.
            if (!RMgr.Create(sDiv, 10, Result)) // reserved 항목이므로 임시값
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }


            // Only these three payment types record a DEAL_DATE. Every other type goes straight to
            // the approval number.
            if (eType == PAYMENT_TYPE.APPROVAL_CREDITCARD ||
                     eType == PAYMENT_TYPE.APPROVAL_RECEIPT_CASH ||
                     eType == PAYMENT_TYPE.APPROVAL_RECEIPT_INT)
            {
                // Field 12 holds the date without its century, so prefixing "20" gives the
                // 14-digit yyyyMMddHHmmss form that ParseExact expects.
                String sDealDate = "20" + m_sResDaemonData[12];
                if (!String.IsNullOrEmpty(sDealDate))
                {
                    String sFormattedDate = "";
                    try
                    {
                        // A valid value comes back unchanged. A malformed field is replaced by the
                        // current local time instead of failing the parse.
                        DateTime date = DateTime.ParseExact(sDealDate, "yyyyMMddHHmmss", null);
                        sFormattedDate = date.ToString("yyyyMMddHHmmss");
                    }
                    catch
                    {
                        sFormattedDate = DateTime.Now.ToString("yyyyMMddHHmmss");
                    }
                    RMgr.Add(CPaymentStatic.DEAL_DATE, sFormattedDate);
                }
            }

            // Results are read by fixed position: 21 is the approval number, 15 the amount, 10 the
            // issuer name, 14 the installment months, 6 the printable card number and 19 the tax.
            RMgr.Add(CPaymentStatic.APPROVAL_NO, m_sResDaemonData[21]);

            // 승인금액
            dTemp = QUADARIO.MyCall.App.Utils.StringUtil.StringToIntWithoutExcept(m_sResDaemonData[15]);
            RMgr.Add(CPaymentStatic.AMOUNT, dTemp.ToString());

            // 발급사명
            RMgr.Add(CPaymentStatic.COMPANY_NAME, m_sResDaemonData[10]);

            // 월
            if (eType == PAYMENT_TYPE.APPROVAL_RECEIPT_CASH)
            {
                // Cash receipts record 0 months whatever field 14 holds.
                RMgr.Add(CPaymentStatic.MONTH, "0");
            }
            else
            {
                // An empty installment field also records 0. A non-numeric one makes
                // Convert.ToInt32 throw out of this method, and m_sResDaemonData is not cleared.
                if (m_sResDaemonData[14] == "")
                {
                    RMgr.Add(CPaymentStatic.MONTH, "0");
                }
                else
                {
                    // 할부개월수
                    dTemp = Convert.ToInt32(m_sResDaemonData[14]);
                    // The int passes through the decimal dTemp, so a field of "03" is stored as
                    // "3".
                    RMgr.Add(CPaymentStatic.MONTH, dTemp.ToString());
                }
            }
            // 카드번호
            RMgr.Add(CPaymentStatic.PRINT_CARD_NO, m_sResDaemonData[6]);

            // 부가 가치세
            dTemp = QUADARIO.MyCall.App.Utils.StringUtil.StringToIntWithoutExcept(m_sResDaemonData[19]);
            RMgr.Add(CPaymentStatic.TAX, dTemp.ToString());

            // 참고사항
            strRefExplain = String.Format("{0}\r\n{1}\r\n{2}\r\n{3}", m_sResDaemonData[1],
                m_sResDaemonData[2], m_sResDaemonData[3], m_sResDaemonData[4]);

            // Clearing here lets each response be parsed once. A second call returns UNKNOWN_ERROR
            // until another request runs.
            m_sResDaemonData = null;

            return ECOMMON_PAYMENT_RETURN.SUCCESS;
        }

        // Credit Card
        public static ECOMMON_PAYMENT_RETURN Approval_CreditCard(
                        int iComPort,                // Com Port
                        string strAmount,            // 금액
                        string strMonth,             // 월
                        string strService,           // 봉사료
                        string strTax,               // 부가가치세
                        bool bOutput_Display,        // Display 출력 여부
                        bool bMulti_Dealer,          // 복수 가맹점 여부(밴,보험 포함)
                        string strTerminal_No,       // 단말기 번호(가맹점)
                        bool bOutput_Statement,      // 전표 출력 여부
                        bool bTax_free,              // 면세 여부
                        ref string strInMsg,         // Input Msg
                        ref string strOutMsg)        // Output Msg				
        {
            ECOMMON_PAYMENT_RETURN nReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            try
            {
                // ClassDLLInit runs before any field is set. The assignments below then decide
                // what MakeHeader and MakeCreditBody produce.
                _DataSet.ClassDLLInit();
                string strReqData = "";

                _DataSet.TR_CODE = "0100";
                _DataSet.PROC_CODE = "A01000";
                _DataSet.USALE_NO_YN = "N";
                _DataSet.FORM_HIDE_YN = "N";
                _DataSet.TX_TYPE = "99";
                // The month is padded to two characters: "3" becomes "03", "12" stays as it is,
                // and an empty string becomes "0".
                _DataSet.INS_MON = strMonth.Length >= 2 ? strMonth : "0" + strMonth;
                _DataSet.TOT_AMT = strAmount;
                // ORG_AMT is the total minus the tax, so "11000" and "1000" give "10000". A
                // non-numeric amount throws, and the catch below returns UNKNOWN_ERROR.
                _DataSet.ORG_AMT = (Convert.ToInt32(strAmount) - Convert.ToInt32(strTax)).ToString();
                _DataSet.DUTY_AMT = "0";
                _DataSet.SVC_AMT = "0";
                _DataSet.TAX_AMT = strTax;
                // Today's date as yyMMdd. The cancel methods send the stored deal date in the same
                // form.
                _DataSet.OTX_DT = DateTime.Now.ToString("yyMMdd");
                _DataSet.KIOSK_YN = "N";

                // The header and body are joined in this order into one string. KCPSendTrans then
                // writes the message length into bytes 1 to 4 of it.
                String sHeader = _DataSet.MakeHeader();

                strReqData = _DataSet.MakeCreditBody();

                nReturn = Request_ProcessInfo(sHeader + strReqData, ref strOutMsg);
            }
            catch
            {
                // Any exception while building or sending the request maps to UNKNOWN_ERROR, and
                // strOutMsg may be left unchanged.
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }
            return nReturn;
        }

        /// <summary>
        /// Cancels an earlier card approval. It resends the amount, tax, month, date and approval
        /// number taken from PD, with TR_CODE "0420" in place of the approval's "0100".
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_CreditCard(
                               int iComPort,		        // Com Port
                                Model.PaymentDetail PD,     // 취소할 결제 정보
                                bool bOutput_Display,       // Display 출력 여부
                                bool bMulti_Dealer,         // 복수 가맹점 여부(밴,보험 포함)
                                string strTerminal_No,      // 단말기 번호(가맹점)
                                bool bOutput_Statement,     // 전표 출력 여부
                                ref string strIn,           // Input Msg
                                ref string strOutMsg)       // Output Msg
        {
            ECOMMON_PAYMENT_RETURN nReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            try
            {
                _DataSet.ClassDLLInit();
                string strReqData = "";

                _DataSet.TR_CODE = "0420";
                _DataSet.PROC_CODE = "A01000";
                _DataSet.USALE_NO_YN = "N";
                _DataSet.FORM_HIDE_YN = "N";
                _DataSet.TX_TYPE          =  "99";
                // D2 formatting needs an integer APPROVAL_MONTH and pads it, so 3 becomes "03",
                // the same form that Approval_CreditCard sends.
                _DataSet.INS_MON          = PD.APPROVAL_MONTH.ToString("D2");
                _DataSet.TOT_AMT          = PD.APPROVAL_AMOUNT;
                _DataSet.ORG_AMT          = (Convert.ToInt32(PD.APPROVAL_AMOUNT) - Convert.ToInt32(PD.APPROVAL_TAX)).ToString();
                _DataSet.DUTY_AMT         = "0";
                _DataSet.SVC_AMT          = "0";
                _DataSet.TAX_AMT          = PD.APPROVAL_TAX;
                // A DEAL_DATE in the 14-digit form that ParseResultData stores yields yyMMdd from
                // characters 2 to 7, matching the approval's OTX_DT. A value shorter than 8
                // characters throws and returns UNKNOWN_ERROR.
                _DataSet.OTX_DT           = PD.DEAL_DATE.Substring(2, 6);
                // Only the cancel methods set APP_NO, and they take it from the stored payment.
                _DataSet.APP_NO           = PD.APPROVAL_NO;
                _DataSet.KIOSK_YN         = "N";

                String sHeader = _DataSet.MakeHeader();

                strReqData = _DataSet.MakeCreditBody();

                nReturn = Request_ProcessInfo(sHeader + strReqData, ref strOutMsg);
            }
            catch
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            return nReturn;
        }
        
        // Cash
        public static ECOMMON_PAYMENT_RETURN Approval_Cash(
                                int iComPort,                // Com Port
                                string strDeal_Separation,   // 전표 구분(소득공제/지출증빙)
                                string strAmount,            // 금액
                                string strService,           // 봉사료
                                string strTax,               // 부가가치세
                                bool bOutput_Display,        // Display 출력 여부
                                bool bMulti_Dealer,          // 복수 가맹점 여부(밴,보험 포함)
                                string strTerminal_No,       // 단말기 번호(가맹점)
                                bool bOutput_Statement,      // 전표 출력 여부
                                bool bTax_free,              // 면세 여부
                                ref string strInMsg,         // Input Msg
                                ref string strOutMsg)        // Output Msg
        {
            ECOMMON_PAYMENT_RETURN nReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            try
            {
                _DataSet.ClassDLLInit();
                string strReqData = "";

                _DataSet.TR_CODE = "0100";
                _DataSet.PROC_CODE = "C01000";
                _DataSet.USALE_NO_YN = "N";
                _DataSet.FORM_HIDE_YN = "N";
                _DataSet.TX_TYPE = "10";

                int iTemp = 0;
                // The separation text must parse to an integer that maps to DEDUCTION or EVIDENCE.
                // Any other value returns INPUT_METHOD_PARAMETER before anything is sent, with
                // _DataSet left partly filled.
                if (!CPaymentMgr.ParseText2Int(strDeal_Separation, ref iTemp))
                {
                    return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
                }

                switch ((PAYMENT_CASH_DEAL_SEPARATION)iTemp)
                {
                    case PAYMENT_CASH_DEAL_SEPARATION.DEDUCTION:
                        _DataSet.CASH_GBN = "0";  // 소득공제
                        break;
                    case PAYMENT_CASH_DEAL_SEPARATION.EVIDENCE:
                        _DataSet.CASH_GBN = "1";  // 지출증빙
                        break;
                    default:
                        return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
                }

                // Cash approvals send no installment and CANCEL_CD "0", while Cancel_Cash sends
                // "1".
                _DataSet.INS_MON = "0";
                _DataSet.TOT_AMT = strAmount;
                _DataSet.ORG_AMT = (Convert.ToInt32(strAmount) - Convert.ToInt32(strTax)).ToString();
                _DataSet.DUTY_AMT = "0";
                _DataSet.SVC_AMT = "0";
                _DataSet.TAX_AMT = strTax;
                _DataSet.OTX_DT           = DateTime.Now.ToString("yyMMdd");
                _DataSet.CANCEL_CD   ="0";
                _DataSet.KIOSK_YN         = "N";

                String sHeader = _DataSet.MakeHeader();

                // Cash requests use the cash body builder in place of MakeCreditBody, after
                // CASH_GBN and CANCEL_CD have been set.
                strReqData = _DataSet.MakeCashBody();

                nReturn = Request_ProcessInfo(sHeader + strReqData, ref strOutMsg);
            }
            catch
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }

            return nReturn;
        }

        /// <summary>
        /// Reverses a cash approval. The deal separation comes from PD, so a stored value that does
        /// not map to DEDUCTION or EVIDENCE returns INPUT_METHOD_PARAMETER and nothing is sent.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel_Cash(
                               int iComPort,		    // Com Port
                                Model.PaymentDetail PD, // 취소할 결제 정보
                                ECANCEL_REASON_CODE_CASH eCancelReasonCode, // 취소 사유
                                bool bOutput_Display,   // Display 출력 여부
                                bool bMulti_Dealer,     // 복수 가맹점 여부(밴,보험 포함)
                                string strTerminal_No,  // 단말기 번호(가맹점)
                                bool bOutput_Statement, // 전표 출력 여부
                                ref string strInMsg,    // Input Msg
                                ref string strOutMsg)   // Output Msg
        {
            ECOMMON_PAYMENT_RETURN nReturn = ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;

            try
            {
                _DataSet.ClassDLLInit();
                string strReqData = "";

                _DataSet.TR_CODE = "0420";
                _DataSet.PROC_CODE = "C01000";
                _DataSet.USALE_NO_YN = "N";
                _DataSet.FORM_HIDE_YN = "N";
                _DataSet.TX_TYPE          = "10";
                int iTemp = 0;
                if (!CPaymentMgr.ParseText2Int(PD.APPROVAL_CASH_DEAL_SEPARATION, ref iTemp))
                {
                    return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
                }
                switch ((PAYMENT_CASH_DEAL_SEPARATION)iTemp)
                {
                    case PAYMENT_CASH_DEAL_SEPARATION.DEDUCTION:
                        _DataSet.CASH_GBN = "0";  // 소득공제
                        break;
                    case PAYMENT_CASH_DEAL_SEPARATION.EVIDENCE:
                        _DataSet.CASH_GBN = "1";  // 지출증빙
                        break;
                    default:
                        return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
                }
                _DataSet.INS_MON     = "0";
                _DataSet.TOT_AMT          = PD.APPROVAL_AMOUNT;
                _DataSet.ORG_AMT          = (Convert.ToInt32(PD.APPROVAL_AMOUNT) - Convert.ToInt32(PD.APPROVAL_TAX)).ToString();
                _DataSet.DUTY_AMT         = "0";
                _DataSet.SVC_AMT          = "0";
                _DataSet.TAX_AMT          = PD.APPROVAL_TAX;
                // Same yyMMdd extraction as in Cancel_CreditCard, with the same need for at least
                // 8 characters.
                _DataSet.OTX_DT           = PD.DEAL_DATE.Substring(2, 6);
                _DataSet.APP_NO           = PD.APPROVAL_NO;
                _DataSet.CANCEL_CD        = "1";
                _DataSet.KIOSK_YN         = "N";

                String sHeader = _DataSet.MakeHeader();

                strReqData = _DataSet.MakeCashBody();

                nReturn = Request_ProcessInfo(sHeader + strReqData, ref strOutMsg);
            }
            catch
            {
                return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
            }
 
            return nReturn;

        }

        // ICCard
        public static ECOMMON_PAYMENT_RETURN Approval_ICCard(
                                int iComPort,                // Com Port
                                string strAmount,            // 금액
                                string strService,           // 봉사료
                                string strTax,               // 부가가치세
                                bool bOutput_Display,        // Display 출력 여부
                                bool bMulti_Dealer,          // 복수 가맹점 여부(밴,보험 포함)
                                string strTerminal_No,       // 단말기 번호(가맹점)
                                bool bOutput_Statement,      // 전표 출력 여부
                                bool bTax_free,              // 면세 여부
                                ref string strInMsg,         // Input Msg
                                ref string strOutMsg)        // Output Msg
        {
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }

        public static ECOMMON_PAYMENT_RETURN Cancel_ICCard(
                               int iComPort,		    // Com Port
                                Model.PaymentDetail PD, // 취소할 결제 정보
                                bool bOutput_Display,   // Display 출력 여부
                                bool bMulti_Dealer,     // 복수 가맹점 여부(밴,보험 포함)
                                string strTerminal_No,  // 단말기 번호(가맹점)
                                bool bOutput_Statement, // 전표 출력 여부
                                ref string strInMsg,    // Input Msg
                                ref string strOutMsg)   // Output Msg
        {
            return ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR;
        }


        // 연결확인
        public static bool ConnectionTest(int iPort)
        {            
            bool nReturn = false;

            try
            {
                // ClassDLLInit is not called here, so only these two codes change on the shared
                // _DataSet before the header is built.
                _DataSet.PROC_CODE = "F01000";
                _DataSet.TR_CODE = "0100";

                // Only the header plus ETX is sent, over the function channel. A native failure
                // there is not caught inside KCPSendFunction and lands in the catch below.
                string[] strResponse = ClassDllUse.KCPSendFunction(_DataSet.MakeHeader()+ClassUtil.ETX);
                string strTemp = strResponse[1];
                string strMessage = "";
                if (strTemp == "0000")
                {
                    // Field 6 is the integrity status. Only "00" leads to showing the reader
                    // serial, certification number and firmware version from fields 7 to 9.
                    if (strResponse[6] == "00")  //무결성 검증
                    {
                        strMessage = "무결성 상태 정상\n";
                        strMessage = strMessage + "리더기 시리얼 번호 [" + strResponse[7] + "]\n";
                        strMessage = strMessage + "리더기 인증 번호 [" + strResponse[8] + "]\n";
                        strMessage = strMessage + "리더기 펌웨어 버전 [" + strResponse[9] + "]\n";
                    }
                    else
                    {
                        strMessage = "제조사 A/S 요망";//무결성 실패
                    }
                }
                else
                {
                    // The failure text lists the code and each non-empty message field from 2 to
                    // 5, one field more than Request_ProcessInfo shows.
                    strMessage = strMessage + ("[단말기 연결 테스트 실패]\n단말기 연결 / SecureDeamon 서비스 시작 및 환경설정 을 확인 해 주세요.\n");

                    strMessage = strMessage+("응답코드 [" + strResponse[1] + "]\n");
                    if (strResponse[2] != "") { strMessage = strMessage + "응답메세지1 [" + strResponse[2] + "]\n"; }
                    if (strResponse[3] != "") { strMessage = strMessage + "응답메세지2 [" + strResponse[3] + "]\n"; }
                    if (strResponse[4] != "") { strMessage = strMessage + "응답메세지3 [" + strResponse[4] + "]\n"; }
                    if (strResponse[5] != "") { strMessage = strMessage + "응답메세지4 [" + strResponse[5] + "]\n"; }
                }  
                // The outcome is only shown to the user, and the response fields are not kept.
                MsgBox.Inform(strMessage, false);
            }
            catch
            {
                // Any exception, such as a response too short to index, shows the generic failure
                // text with no codes.
                MsgBox.Inform("[단말기 연결 테스트 실패]\n단말기 연결 / SecureDeamon 서비스 시작 및 환경설정 을 확인 해 주세요.", false);
            }
            return nReturn;
        }
    }
}
