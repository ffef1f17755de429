using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Payment.CardTerminals;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Payment flow over the configured card terminal: approve or cancel on the terminal that
    /// CardTerminalFactory picks, parse the reply into a CApprovalResultMgr, store the PaymentDetail,
    /// release the device. Also the request padding helpers the drivers share and the split-payment
    /// records.
    /// </summary>
    public class CPaymentMgr
    {
        #region 전문 작성
        /// <summary>
        /// Appends strValue left-justified in iWidth bytes (Encoding.Default, as the terminals count):
        /// padded with spaces, or cut to iWidth.
        /// </summary>
        public static StringBuilder insertLeftJustify(StringBuilder strb, string strValue, int iWidth)
        {
            byte[] byValue = Encoding.Default.GetBytes(strValue ?? "");

            if (byValue.Length >= iWidth)
            {
                strb.Append(Encoding.Default.GetString(byValue, 0, iWidth));
            }
            else
            {
                strb.Append(strValue ?? "");
                strb.Append(' ', iWidth - byValue.Length);
            }

            return strb;
        }

        /// <summary>
        /// Appends strValue right-aligned in iWidth characters, left-padded with '0'; a longer value
        /// keeps its last iWidth characters.
        /// </summary>
        public static StringBuilder insertLeftZero(StringBuilder strb, string strValue, int iWidth)
        {
            string str = (strValue ?? "").Trim();

            if (str.Length > iWidth)
            {
                str = str.Substring(str.Length - iWidth);
            }

            strb.Append(str.PadLeft(iWidth, '0'));

            return strb;
        }

        /// <summary>
        /// Appends strValue as it is, at most iMaxWidth bytes, without padding (variable-length fields).
        /// </summary>
        public static StringBuilder insertVarJustify(StringBuilder strb, string strValue, int iMaxWidth)
        {
            byte[] byValue = Encoding.Default.GetBytes(strValue ?? "");

            if (byValue.Length > iMaxWidth)
            {
                strb.Append(Encoding.Default.GetString(byValue, 0, iMaxWidth));
            }
            else
            {
                strb.Append(strValue ?? "");
            }

            return strb;
        }

        public static bool ParseText2Int(string strText, ref int iValue)
        {
            if (strText == null)
            {
                return false;
            }

            int iTemp;

            if (!int.TryParse(strText.Trim(), out iTemp))
            {
                return false;
            }

            iValue = iTemp;

            return true;
        }
        #endregion

        #region 결과 메시지
        /// <summary>
        /// Appends the explanation stored at iIndex to strExplain, one line per message; empty
        /// messages are skipped.
        /// </summary>
        public static void AddExplainString(CApprovalResultMgr RMgr, int iIndex, string strTitle, ref string strExplain)
        {
            if (RMgr == null || RMgr.m_Result == null || iIndex < 0 || iIndex >= RMgr.m_Result.m_strExplainList.Count)
            {
                return;
            }

            if (RMgr.m_Result.m_strTitleList[iIndex] != strTitle)
            {
                return;
            }

            string str = RMgr.m_Result.m_strExplainList[iIndex];

            if (string.IsNullOrEmpty(str) || str.Trim().Length == 0)
            {
                return;
            }

            if (string.IsNullOrEmpty(strExplain))
            {
                strExplain = str.Trim();
            }
            else
            {
                strExplain += "\r\n" + str.Trim();
            }
        }

        public static string GetErrorMsg(ECOMMON_PAYMENT_RETURN eRet)
        {
            switch (eRet)
            {
                case ECOMMON_PAYMENT_RETURN.SUCCESS:                      return "정상 처리";
                case ECOMMON_PAYMENT_RETURN.TERMINAL_CANCEL:              return "단말기에서 취소되었습니다.";
                case ECOMMON_PAYMENT_RETURN.INPUT_MSG_FORMAT:             return "요청 전문 형식 오류입니다.";
                case ECOMMON_PAYMENT_RETURN.FORCE_CLOSE:                  return "강제 종료되었습니다.";
                case ECOMMON_PAYMENT_RETURN.COMPORT_OPEN_CLOSE_ERROR:
                case ECOMMON_PAYMENT_RETURN.COMPORT_CONNECT_ERROR:
                case ECOMMON_PAYMENT_RETURN.COMPORT_DISCONNECT_ERROR:
                case ECOMMON_PAYMENT_RETURN.COMPORT_ERROR:
                case ECOMMON_PAYMENT_RETURN.SERIAL_PORT_ERROR:
                case ECOMMON_PAYMENT_RETURN.SERIAL_PORT_ERROR1:
                case ECOMMON_PAYMENT_RETURN.SERIAL_PORT_ERROR2:         return "단말기 포트를 열 수 없습니다. 포트 설정과 연결을 확인해 주세요.";
                case ECOMMON_PAYMENT_RETURN.TERMINAL_CONNECT_ERROR:
                case ECOMMON_PAYMENT_RETURN.CHECK_CONNECT_ERROR:        return "단말기 연결 오류입니다.";
                case ECOMMON_PAYMENT_RETURN.TERMINAL_WRITE_ERROR:
                case ECOMMON_PAYMENT_RETURN.SEND_DATA_ERROR:            return "단말기로 전송하지 못했습니다.";
                case ECOMMON_PAYMENT_RETURN.TERMINAL_READ_ERROR:
                case ECOMMON_PAYMENT_RETURN.SERIAL_RECV_DATA_ERROR:
                case ECOMMON_PAYMENT_RETURN.RECEIVED_EMPTY_DATA:        return "단말기 응답을 받지 못했습니다.";
                case ECOMMON_PAYMENT_RETURN.SOCKET_CONNECT_ERROR:
                case ECOMMON_PAYMENT_RETURN.SOCKET_DISCONNECT_ERROR:
                case ECOMMON_PAYMENT_RETURN.SOCKET_ERROR:
                case ECOMMON_PAYMENT_RETURN.SOCKET_READ_ERROR:
                case ECOMMON_PAYMENT_RETURN.SOCKET_WRITE_ERROR:
                case ECOMMON_PAYMENT_RETURN.VAN_SOCKET_DISCONNECT:      return "VAN 통신 오류입니다.";
                case ECOMMON_PAYMENT_RETURN.STARTRAN_TIME_OUT:
                case ECOMMON_PAYMENT_RETURN.SERIAL_RECV_TIMEOUT:
                case ECOMMON_PAYMENT_RETURN.COMMON_TIME_OUT:
                case ECOMMON_PAYMENT_RETURN.COMMON_TIME_OUT2:
                case ECOMMON_PAYMENT_RETURN.KFTC_TIME_OUT:
                case ECOMMON_PAYMENT_RETURN.TIMEOUT_END_ERROR:          return "응답 시간이 초과되었습니다.";
                case ECOMMON_PAYMENT_RETURN.NAK_RECEIVE:                  return "단말기가 요청을 거부했습니다(NAK).";
                case ECOMMON_PAYMENT_RETURN.COMMON_INIT_DEVICE_ERROR:
                case ECOMMON_PAYMENT_RETURN.KSNET_INIT:
                case ECOMMON_PAYMENT_RETURN.KOVAN_ERROR_INIT:
                case ECOMMON_PAYMENT_RETURN.KCP_ERROR_INIT_LIBRARY:     return "단말기 초기화에 실패했습니다.";
                case ECOMMON_PAYMENT_RETURN.COMMON_APPROVAL_REQ_ERROR:
                case ECOMMON_PAYMENT_RETURN.APPROVAL_REQ_ERROR:
                case ECOMMON_PAYMENT_RETURN.TOTAL_DATA_REQ_FAILED:      return "승인 요청에 실패했습니다.";
                case ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE:            return "이 단말기에서 지원하지 않는 결제입니다.";
                case ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER:       return "결제 요청 값이 올바르지 않습니다.";
                case ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR:
                case ECOMMON_PAYMENT_RETURN.KICC_ERROR_PARSE_PACKET:
                case ECOMMON_PAYMENT_RETURN.KICC_ERROR_PARSE_PACKET2:   return "단말기 응답을 해석할 수 없습니다.";
                case ECOMMON_PAYMENT_RETURN.WAKE_UP_PRINTER_ERROR:        return "결제 프린터를 깨울 수 없습니다.";
                case ECOMMON_PAYMENT_RETURN.CANCEL_PROCESS:               return "결제가 취소되었습니다.";
                case ECOMMON_PAYMENT_RETURN.TERMINAL_ID_ERROR:            return "단말기 번호 형식이 틀립니다.";
                case ECOMMON_PAYMENT_RETURN.RFCARD_RECOGNITION_ERROR:     return "비접촉 카드를 인식하지 못했습니다. IC카드 또는 마그네틱 카드를 이용해 주세요.";
                case ECOMMON_PAYMENT_RETURN.NICE_PORT_OPEN_ERROR:         return "포트를 열 수 없습니다.";
                case ECOMMON_PAYMENT_RETURN.NICE_ALREADY_PORT_OPEN:       return "포트가 이미 열려 있습니다.";
                case ECOMMON_PAYMENT_RETURN.NICE_LRC_FAIL_OR_CAT_CANCEL:  return "비밀번호 오류이거나 단말기에서 취소되었습니다.";
                case ECOMMON_PAYMENT_RETURN.NICE_REFUSE_APPROVAL:
                case ECOMMON_PAYMENT_RETURN.KSNET_REFUSE_APPROVAL:        return "결제 요청이 거절되었습니다.";
                case ECOMMON_PAYMENT_RETURN.KSNET_REMOVE_IC_CARD:
                case ECOMMON_PAYMENT_RETURN.KOVAN_REMOVE_IC_CARD:         return "IC카드를 제거해 주세요.";
                case ECOMMON_PAYMENT_RETURN.KIS_ORIGINAL_DEAL_NOT_EXIST:  return "해당 단말기에 원거래가 없습니다.";
                case ECOMMON_PAYMENT_RETURN.KIS_ALREADY_CANCELLED:        return "원거래는 이미 취소되었습니다.";
                case ECOMMON_PAYMENT_RETURN.KIS_WRONG_PUSH_NUMBER:        return "원거래 할부개월수가 다릅니다.";
                case ECOMMON_PAYMENT_RETURN.KIS_ERROR_NETWORK:            return "전문 처리 중 네트워크 오류입니다.";
                case ECOMMON_PAYMENT_RETURN.KSNET_KSCAT_NOT_EXIST_DEVICE_NO: return "KSCAT 사업자 번호가 설정되지 않았습니다.";
                case ECOMMON_PAYMENT_RETURN.KCP_ERROR_DUPLICATE:          return "중복된 요청입니다.";
                case ECOMMON_PAYMENT_RETURN.KICC_WAITING_RESPONSE:        return "단말기 응답 대기 중입니다.";
                default:                                                  return string.Format("결제 오류입니다. (코드:{0})", (int)eRet);
            }
        }
        #endregion

        #region 결제 기기
        /// <summary>
        /// The device name chosen for the configured vendor, from the vendor's list in
        /// CPaymentStatic; "" when the index is outside the list.
        /// </summary>
        public static string GetCurrentPaymentDeviceName()
        {
            string[] list = GetPaymentDeviceNameList((EPAYMENT_DEVICE_COMPANY)Settings.Default.PAYMENT_DEVICE_COMPANY_INDEX);
            int iIndex = Settings.Default.PAYMENT_DEVICE_NAME_SUB_INDEX;

            if (list == null || iIndex < 0 || iIndex >= list.Length)
            {
                return "";
            }

            return list[iIndex];
        }

        internal static string[] GetPaymentDeviceNameList(EPAYMENT_DEVICE_COMPANY eCompany)
        {
            switch (eCompany)
            {
                case EPAYMENT_DEVICE_COMPANY.NONE:      return CPaymentStatic.PAYMENT_DEVICE_NAME_LIST__NONE;
                case EPAYMENT_DEVICE_COMPANY.DAOU_DATA: return CPaymentStatic.PAYMENT_DEVICE_NAME_LIST__DAOU_DATA;
                case EPAYMENT_DEVICE_COMPANY.KOCES:     return CPaymentStatic.PAYMENT_DEVICE_NAME_LIST__KOCES;
                case EPAYMENT_DEVICE_COMPANY.NICE:      return CPaymentStatic.PAYMENT_DEVICE_NAME_LIST__NICE;
                case EPAYMENT_DEVICE_COMPANY.KFTC:      return CPaymentStatic.PAYMENT_DEVICE_NAME_LIST__KFTC;
                case EPAYMENT_DEVICE_COMPANY.KSNET:     return CPaymentStatic.PAYMENT_DEVICE_NAME_LIST__KSNET;
                case EPAYMENT_DEVICE_COMPANY.KOVAN:     return CPaymentStatic.PAYMENT_DEVICE_NAME_LIST__KOVAN;
                case EPAYMENT_DEVICE_COMPANY.KICC:      return CPaymentStatic.PAYMENT_DEVICE_NAME_LIST__KICC;
                case EPAYMENT_DEVICE_COMPANY.KIS:       return CPaymentStatic.PAYMENT_DEVICE_NAME_LIST__KIS;
                case EPAYMENT_DEVICE_COMPANY.KCP:       return CPaymentStatic.PAYMENT_DEVICE_NAME_LIST__KCP;
                case EPAYMENT_DEVICE_COMPANY.SMARTRO:   return CPaymentStatic.PAYMENT_DEVICE_NAME_LIST__SMARTRO;
                default:                                return null;
            }
        }

        /// <summary>
        /// Keeps (true) or lets go (false) the device modules that stay open between requests.
        /// </summary>
        public static void SetDoNotRelease(bool bDoNotRelease)
        {
            CKFTC.m_bDoNotRelease = bDoNotRelease;
            CKIS_Pos_Agent.m_bDoNotRelease = bDoNotRelease;
            CKSNet.m_bDoNotRelease = bDoNotRelease;
        }

        /// <summary>
        /// Creates the control of a terminal that is driven through an ActiveX control (KFTC, the KIS
        /// POS agent) before a request on it; ReleaseDeviceModule closes it again.
        /// </summary>
        static void CreateDeviceModule(ICardTerminal terminal)
        {
            if (terminal is IKftc_Jtec310)
            {
                CKFTC.Create();
            }
            else if (terminal is IKIS_Pos_Agent)
            {
                CKIS_Pos_Agent.Create();
            }
        }

        /// <summary>
        /// Closes the device modules (each keeps itself while its do-not-release flag is set).
        /// </summary>
        public static void ReleaseDeviceModule()
        {
            CKFTC.Release();
            CKIS_Pos_Agent.Release();
            CKSNet.Release();
        }

        /// <summary>
        /// Checks the payment-slip printer before a terminal that prints through it is tested: true
        /// when it is open (the printer manager wakes it at the start of each slip).
        /// </summary>
        public static bool WakeUpPrinter()
        {
            return Program.g_PaymentPrintMgr != null && Program.g_PaymentPrintMgr.mIsConnected;
        }

        /// <summary>
        /// The KFTC terminal control, shipped beside the program.
        /// </summary>
        const string KFTC_OCX_FILE_NAME = "KFTC_AsyncforPOS.ocx";

        /// <summary>
        /// True when the vendor's ActiveX control is registered: its class id (the one the 006 / 008
        /// wrappers create) is in the registry.
        /// </summary>
        public static bool CheckRegistOCX(EPAYMENT_DEVICE_COMPANY eCompany)
        {
            string strCLSID;

            switch (eCompany)
            {
                case EPAYMENT_DEVICE_COMPANY.KFTC: strCLSID = "{4396f089-e08b-4f79-8f11-58480c180fa9}"; break;
                case EPAYMENT_DEVICE_COMPANY.KIS:  strCLSID = "{3d50cd8c-5e02-4a28-bbe1-9cd1335ce20e}"; break;
                default:                           return true;
            }

            try
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey("CLSID\\" + strCLSID + "\\InprocServer32"))
                {
                    return key != null;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Registers the KFTC control that ships beside the program (regsvr32, as administrator).
        /// </summary>
        public static void RunRegistOCXExe()
        {
            string strOCX = Path.Combine(CommonUtil.GetMyPath(), KFTC_OCX_FILE_NAME);

            if (!File.Exists(strOCX))
            {
                MsgBox.Error("단말기 OCX 파일이 없습니다.\n" + strOCX);
                return;
            }

            CommonUtil.shellExecute(CommonUtil.GetMyPath(), "regsvr32 /s \"" + strOCX + "\"", true, true, true, true, false);
        }
        #endregion

        #region 승인 / 취소
        /// <summary>
        /// Approves strAmount on the configured terminal as eType (card, cash receipt or IC card),
        /// parses the reply into RMgr and, for an order, stores the PaymentDetail. strMsg receives the
        /// terminal's message or the error text. The device is released afterwards.
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Approval(PAYMENT_TYPE eType, int iComPort, string strAmount, string strMonth, string strTax,
            string strDeal_Separation, CApprovalResultMgr RMgr, DaoBaseCRM Dao, string strOrderNo, ref PaymentDetail PD, ref string strMsg)
        {
            ICardTerminal terminal = CardTerminalFactory.GetCardTerminal();

            if (terminal == null)
            {
                strMsg = GetErrorMsg(ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE);
                return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
            }

            string strIn = "", strOut = "";
            bool bOutputStatement = !Settings.Default.USEMYBELLRECEIPT;
            ECOMMON_PAYMENT_RETURN eRet;

            try
            {
                CreateDeviceModule(terminal);
                switch (eType)
                {
                    case PAYMENT_TYPE.APPROVAL_CREDIT_CARD:
                        eRet = terminal.Approval_CreditCard(iComPort, strAmount, strMonth, "0", strTax, true, false, "", bOutputStatement, false, ref strIn, ref strOut);
                        break;
                    case PAYMENT_TYPE.APPROVAL_RECEIPT_CASH:
                        eRet = terminal.Approval_Cash(iComPort, strDeal_Separation, strAmount, "0", strTax, true, false, "", bOutputStatement, false, ref strIn, ref strOut);
                        break;
                    case PAYMENT_TYPE.APPROVAL_IC_CARD:
                        eRet = terminal.Approval_ICCard(iComPort, strAmount, "0", strTax, true, false, "", bOutputStatement, false, ref strIn, ref strOut);
                        break;
                    default:
                        strMsg = GetErrorMsg(ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER);
                        return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
                }

                eRet = ReadReply(terminal, false, eType, eRet, strOut, RMgr, ref strMsg);
                if (eRet != ECOMMON_PAYMENT_RETURN.SUCCESS)
                {
                    return eRet;
                }

                PD = MakePaymentDetail(eType, RMgr, strOrderNo, strDeal_Separation, strOut);
                PD.APPROVAL_CHANGE_TYPE = 0;

                if (Dao != null && !string.IsNullOrEmpty(strOrderNo))
                {
                    PD.PAYMENT_CHANGE_NO = Math.Max(Dao.GetMaxPaymentChangeNum(strOrderNo), 0) + 1;
                    Dao.SavePaymentDetail(PD);
                }

                PrintPaymentSlip(PD, false);

                return ECOMMON_PAYMENT_RETURN.SUCCESS;
            }
            finally
            {
                ReleaseDeviceModule();
            }
        }

        /// <summary>
        /// Cancels the approval PD on the configured terminal. The driver gets PD's own payment type,
        /// as its parser reads replies per approval type. A cancel of an order's payment is stored as a
        /// new PaymentDetail row (APPROVAL_CHANGE_TYPE = APPROVAL_CANCEL).
        /// </summary>
        public static ECOMMON_PAYMENT_RETURN Cancel(PaymentDetail PD, int iComPort, CApprovalResultMgr RMgr, DaoBaseCRM Dao, ref PaymentDetail CancelPD, ref string strMsg)
        {
            ICardTerminal terminal = CardTerminalFactory.GetCardTerminal();

            if (terminal == null)
            {
                strMsg = GetErrorMsg(ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE);
                return ECOMMON_PAYMENT_RETURN.ERROR_DEVICE_TYPE;
            }

            PAYMENT_TYPE eType = (PAYMENT_TYPE)PD.APPROVAL_TYPE;
            string strIn = "", strOut = "";
            bool bOutputStatement = !Settings.Default.USEMYBELLRECEIPT;
            ECOMMON_PAYMENT_RETURN eRet;

            try
            {
                CreateDeviceModule(terminal);
                switch (eType)
                {
                    case PAYMENT_TYPE.APPROVAL_CREDIT_CARD:
                        eRet = terminal.Cancel_CreditCard(iComPort, PD, true, false, "", bOutputStatement, ref strIn, ref strOut);
                        break;
                    case PAYMENT_TYPE.APPROVAL_RECEIPT_CASH:
                        eRet = terminal.Cancel_Cash(iComPort, PD, ECANCEL_REASON_CODE_CASH.DEAL, true, false, "", bOutputStatement, ref strIn, ref strOut);
                        break;
                    case PAYMENT_TYPE.APPROVAL_IC_CARD:
                        eRet = terminal.Cancel_ICCard(iComPort, PD, true, false, "", bOutputStatement, ref strIn, ref strOut);
                        break;
                    default:
                        strMsg = GetErrorMsg(ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER);
                        return ECOMMON_PAYMENT_RETURN.INPUT_METHOD_PARAMETER;
                }

                eRet = ReadReply(terminal, true, eType, eRet, strOut, RMgr, ref strMsg);
                if (eRet != ECOMMON_PAYMENT_RETURN.SUCCESS)
                {
                    return eRet;
                }

                CancelPD = MakePaymentDetail(eType, RMgr, PD.ORDER_NO, PD.APPROVAL_CASH_DEAL_SEPARATION, strOut);
                CancelPD.PAYMENT_NO = PD.PAYMENT_NO;
                CancelPD.APPROVAL_CHANGE_TYPE = (int)PAYMENT_TYPE.APPROVAL_CANCEL;
                CancelPD.APPROVAL_RAW_DATA = PD.APPROVAL_RAW_DATA;
                CancelPD.APPROVAL_CANCEL_RAW_DATA = Encoding.UTF8.GetBytes(strOut ?? "");

                if (Dao != null && !string.IsNullOrEmpty(PD.ORDER_NO))
                {
                    CancelPD.PAYMENT_CHANGE_NO = Math.Max(Dao.GetMaxPaymentChangeNum(PD.ORDER_NO), 0) + 1;
                    Dao.SavePaymentDetail(CancelPD);
                }

                PrintPaymentSlip(CancelPD, true);

                return ECOMMON_PAYMENT_RETURN.SUCCESS;
            }
            finally
            {
                ReleaseDeviceModule();
            }
        }

        /// <summary>
        /// Cancels on the configured terminal the approval that pays the order: its latest payment
        /// row, when that is a card, cash-receipt or IC approval not cancelled yet. True when it was
        /// cancelled or there is none; false, with the terminal's message in strMsg, when the
        /// terminal refused.
        /// </summary>
        public static bool CancelOrderApproval(DaoBaseCRM Dao, string strOrderNo, ref string strMsg)
        {
            PaymentDetail PD = Dao.SelectLastPaymentInfo(strOrderNo);

            if (PD == null || PD.APPROVAL_CHANGE_TYPE == (int)PAYMENT_TYPE.APPROVAL_CANCEL
                || PD.APPROVAL_TYPE < (int)PAYMENT_TYPE.APPROVAL_CREDIT_CARD || PD.APPROVAL_TYPE > (int)PAYMENT_TYPE.APPROVAL_IC_CARD)
            {
                return true;
            }

            PaymentDetail CancelPD = null;
            return Cancel(PD, Settings.Default.PAYMENT_DEVICE_PORT, new CApprovalResultMgr(), Dao, ref CancelPD, ref strMsg) == ECOMMON_PAYMENT_RETURN.SUCCESS;
        }

        /// <summary>
        /// The terminal's reply to a request that returned eRet, parsed into RMgr (as a cancel when
        /// bCancel): strMsg gets the parsed explanation, or the error text when either step failed.
        /// </summary>
        static ECOMMON_PAYMENT_RETURN ReadReply(ICardTerminal terminal, bool bCancel, PAYMENT_TYPE eType, ECOMMON_PAYMENT_RETURN eRet, string strOut, CApprovalResultMgr RMgr, ref string strMsg)
        {
            if (eRet != ECOMMON_PAYMENT_RETURN.SUCCESS)
            {
                strMsg = ReturnMessage(eRet, strOut);
                return eRet;
            }

            string strExplain = "";
            try
            {
                eRet = bCancel ? terminal.ParseCancelResultData(eType, strOut, RMgr, ref strExplain, null)
                               : terminal.ParseApprovalResultData(eType, strOut, RMgr, ref strExplain, null);
            }
            catch (Exception ex)
            {
                // a reply the terminal accepted but whose fields do not read
                strExplain = GetErrorMsg(ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR) + "\r\n" + ex.Message;
                eRet = ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR;
            }
            strMsg = eRet == ECOMMON_PAYMENT_RETURN.SUCCESS || eRet == ECOMMON_PAYMENT_RETURN.PARSE_DATA_ERROR ? strExplain : ReturnMessage(eRet, strExplain);
            return eRet;
        }

        static string ReturnMessage(ECOMMON_PAYMENT_RETURN eRet, string strOut)
        {
            // The drivers put the terminal's own text in strOut for COMMON_DISPLAY_RECEIVE_MSG and
            // for the errors they catch.
            if (eRet == ECOMMON_PAYMENT_RETURN.COMMON_DISPLAY_RECEIVE_MSG || (eRet == ECOMMON_PAYMENT_RETURN.UNKNOWN_ERROR && !string.IsNullOrEmpty(strOut)))
            {
                return strOut;
            }

            return GetErrorMsg(eRet);
        }

        /// <summary>
        /// The PaymentDetail of a parsed reply: the fields the drivers store under CPaymentStatic
        /// titles.
        /// </summary>
        static PaymentDetail MakePaymentDetail(PAYMENT_TYPE eType, CApprovalResultMgr RMgr, string strOrderNo, string strDeal_Separation, string strRaw)
        {
            PaymentDetail PD = new PaymentDetail();

            PD.ORDER_NO = strOrderNo;
            PD.APPROVAL_TYPE = (int)eType;
            PD.DEAL_DATE = FindResult(RMgr, CPaymentStatic.DEAL_DATE);
            PD.APPROVAL_NO = FindResult(RMgr, CPaymentStatic.APPROVAL_NO).Trim();
            PD.APPROVAL_COMPANY_NAME = FindResult(RMgr, CPaymentStatic.COMPANY_NAME).Trim();
            PD.APPROVAL_CARD_NO = FindResult(RMgr, CPaymentStatic.PRINT_CARD_NO).Trim();
            PD.APPROVAL_CASH_DEAL_SEPARATION = strDeal_Separation ?? "";

            int iValue = 0;
            PD.APPROVAL_AMOUNT = ParseText2Int(FindResult(RMgr, CPaymentStatic.AMOUNT), ref iValue) ? iValue.ToString() : "0";
            iValue = 0;
            PD.APPROVAL_TAX = ParseText2Int(FindResult(RMgr, CPaymentStatic.TAX), ref iValue) ? iValue.ToString() : "0";
            iValue = 0;
            PD.APPROVAL_MONTH = ParseText2Int(FindResult(RMgr, CPaymentStatic.MONTH), ref iValue) ? iValue : 0;

            PD.APPROVAL_RAW_DATA = Encoding.UTF8.GetBytes(strRaw ?? "");
            PD.CREATE_DATE = DateTime.Now;
            PD.UPDATE_DATE = PD.CREATE_DATE;

            return PD;
        }

        static string FindResult(CApprovalResultMgr RMgr, string strTitle)
        {
            string str = "";
            RMgr.FindResult(strTitle, ref str);
            return str ?? "";
        }
        #endregion

        #region 전표 출력
        /// <summary>
        /// Prints the slip of an approval or cancel on the payment printer (the printer of slot 1)
        /// when the program prints its own slips (Settings.USEMYBELLRECEIPT); otherwise the terminal
        /// prints it. A printing failure leaves the payment as it is.
        /// </summary>
        static void PrintPaymentSlip(PaymentDetail PD, bool bCancel)
        {
            if (!Settings.Default.USEMYBELLRECEIPT)
            {
                return;
            }

            try
            {
                if (Program.g_PaymentPrintMgr == null)
                {
                    Program.g_PaymentPrintMgr = new CPaymentPrinterMgr();
                }

                if (!Program.g_PaymentPrintMgr.mIsConnected
                    && !Program.g_PaymentPrintMgr.ConnectPrinter(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, (int)EPRINTER_NO.NO_0).GetStringVal()))
                {
                    return;
                }

                bool bCash = PD.APPROVAL_TYPE == (int)PAYMENT_TYPE.APPROVAL_RECEIPT_CASH;
                string strTitle = (bCash ? "현금영수증" : "신용카드 매출전표") + (bCancel ? " (취소)" : "");

                List<string> lstBody = new List<string>();
                lstBody.Add("주문번호 : " + PD.ORDER_NO);
                lstBody.Add("거래일시 : " + FormatDealDate(PD.DEAL_DATE));
                lstBody.Add((bCash ? "식별번호 : " : "카드번호 : ") + PD.APPROVAL_CARD_NO);
                if (!bCash)
                {
                    lstBody.Add("카 드 사 : " + PD.APPROVAL_COMPANY_NAME);
                    lstBody.Add("할    부 : " + (PD.APPROVAL_MONTH <= 1 ? "일시불" : PD.APPROVAL_MONTH + "개월"));
                }
                lstBody.Add("승인번호 : " + PD.APPROVAL_NO);
                lstBody.Add(string.Format("{0} : {1:#,0}원", bCancel ? "취소금액" : "승인금액", ToInt(PD.APPROVAL_AMOUNT)));
                lstBody.Add(string.Format("부 가 세 : {0:#,0}원", ToInt(PD.APPROVAL_TAX)));

                Program.g_PaymentPrintMgr.TestPrint(strTitle, lstBody);
            }
            catch (Exception ex)
            {
                Log.Error("[CPaymentMgr] 결제 전표 출력 오류 : " + ex.Message);
            }
        }

        static string FormatDealDate(string strDealDate)
        {
            DateTime dt;

            if (DateTime.TryParseExact(strDealDate, "yyyyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out dt))
            {
                return dt.ToString("yyyy-MM-dd HH:mm:ss");
            }

            return strDealDate;
        }

        static int ToInt(string str)
        {
            int i = 0;
            ParseText2Int(str, ref i);
            return i;
        }
        #endregion

        #region 분할 결제
        /// <summary>
        /// True when split payments are stored for the order.
        /// </summary>
        public static bool IsPaymentSplit(DaoBaseCRM Dao, string strOrderNo)
        {
            return Dao.GetPaymentSplitLastNo(strOrderNo) > 0;
        }

        /// <summary>
        /// Stores one split of the order's payment: the next split number, its type, amount and
        /// discount, paid (3) or new (1), and the payment change it belongs to (PD's when an approval
        /// paid it, else the order's latest, or iPaymentGroupIndex when that is set).
        /// </summary>
        public static bool SavePaymentSplit(DaoBaseCRM Dao, Order order, CPaymentSplitData SplitData, string strSplitPaymentType, int iPaymentGroupIndex, PaymentDetail PD)
        {
            PaymentSplit PS = new PaymentSplit();

            PS.ORDER_NO = order.ORDER_NO;
            PS.SPLIT_NO = Math.Max(Dao.GetPaymentSplitLastNo(order.ORDER_NO), 0) + 1;
            PS.SPLIT_TYPE = ((char)SplitData.m_eSplitType).ToString();
            PS.STATUS = SplitData.m_bPayment ? 3 : 1;
            PS.AMOUNT = SplitData.m_iPaidAmount;
            PS.DISCOUNT_MONEY = SplitData.m_iDiscount_Money;
            PS.SPLIT_PAYMENT_TYPE = strSplitPaymentType;

            if (PD != null)
            {
                PS.PAYMENT_CHANGE_NO = PD.PAYMENT_CHANGE_NO;
                PS.FINTECH_TYPE = PD.FINTECH_TYPE;
                PS.FINTECH_TYPE_SUB = PD.FINTECH_TYPE_SUB;
            }
            else if (iPaymentGroupIndex >= 0)
            {
                PS.PAYMENT_CHANGE_NO = iPaymentGroupIndex;
            }
            else
            {
                PS.PAYMENT_CHANGE_NO = Math.Max(Dao.GetMaxPaymentChangeNum(order.ORDER_NO), 0);
            }

            PS.CREATE_DATE = DateTime.Now;
            PS.UPDATE_DATE = PS.CREATE_DATE;

            return Dao.SavePaymentSplit(PS);
        }
        #endregion

        #region 주문 결제
        /// <summary>
        /// Takes the payment of a package order (paid at pickup) in the payment dialog; true when it
        /// was paid, so the owner reloads its list.
        /// </summary>
        internal static bool CallPaymentUI_PackageOrder(OrderListViewItem item, DaoBaseCRM Dao, IPaymentMgr Owner)
        {
            if (item.RemainAmount <= 0)
            {
                return false;
            }

            using (FormOrderPayment frm = new FormOrderPayment(item, Dao))
            {
                return frm.ShowDialog(Owner as IWin32Window) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Takes what is still unpaid of a finished order in the payment dialog. Returns 0 when it was
        /// paid, 1 when nothing was left to pay or the dialog was closed.
        /// </summary>
        public static int ChangeDeliveryPaymentType(DaoBaseCRM Dao, Order order)
        {
            if (order.RemainAmount <= 0)
            {
                return 1;
            }

            using (FormOrderPayment frm = new FormOrderPayment(order, Dao))
            {
                return frm.ShowDialog() == DialogResult.OK ? 0 : 1;
            }
        }
        #endregion

        #region 배송 완료
        /// <summary>
        /// Ends a delivered order: marks it finished ("F"). Returns 0 when done, -1 when the order
        /// cannot be stored; an order already finished is left as it is (1) unless bForce.
        /// </summary>
        public static int DoDeliveryEnd(ref Order order, DaoBaseCRM Dao, FrmMain frmMain, bool bForce)
        {
            if (order == null || string.IsNullOrEmpty(order.ORDER_NO))
            {
                return -1;
            }

            if (!bForce && string.Compare(order.ORDER_STATUS, "F", true) == 0)
            {
                return 1;
            }

            if (!Dao.updateOrderFinished(order))
            {
                return -1;
            }

            order.ORDER_STATUS = "F";

            return 0;
        }
        #endregion
    }
}
