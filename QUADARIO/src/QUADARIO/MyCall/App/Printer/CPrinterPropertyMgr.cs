/*
 * Holds receipt print options, static printer and region-name tables, and CPrinterPropVal, a
 * holder that pairs a value with a type tag. Each getter on that holder returns a default (empty
 * string, 0 or false) when the tag does not match, the value is null, or parsing fails.
 * PRINTER_NONE is read from CPrinterPropertyMgr.m_sPropertyData[0] during static initialization,
 * so that array must already hold an entry when CPrinterStatic is first used.
 */
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ionic.Zip;
using Newtonsoft.Json.Linq;
using log4net;
using QUADARIO.MyBell.App3;
using System.Security.AccessControl;
using System.Xml.XPath;

namespace QUADARIO.MyCall.App.Printer
{
    /// <summary>
    /// Per-print options that are passed along with a receipt print request.
    /// </summary>
    public class PrintReceiptOption
    {
        public eRECEIPT_FOR RECEIPT_FOR { get; set; }  //고객용 대표자용 구분값
        public bool INC_DETAILS { get; set; } //고객용으로 인쇄할 때 주문디테일 목록을 포함시킬지 여부
        /// <summary>
        /// By default a receipt prints as the customer copy and includes the order details.
        /// </summary>
        public PrintReceiptOption()
        {
            RECEIPT_FOR = eRECEIPT_FOR.RECEIPT_FOR_CUSTOMER;
            INC_DETAILS = true;   
        }
    }
    //프린터 Static Class
    class CPrinterStatic
    {
        //기본값
        static public string PRINTER_NONE = CPrinterPropertyMgr.m_sPropertyData[0].DefaultValue;

        static public string[] PRINTER_SUPORTED = new string[] {
            "시리얼프린터",
            "BIXOLON",
            "VENDOR THERMAL PRINTER",
            "시리얼네트워크프린터"};

        //배민 변환 주소 리턴
        static public SBEMIN_SIGUNGU[] m_sBeminSiGunGu = new SBEMIN_SIGUNGU[] {   
            new SBEMIN_SIGUNGU() { strBeMin = "강원", strMybell = "강원도" },
            new SBEMIN_SIGUNGU() { strBeMin = "경기", strMybell = "경기도" },
            new SBEMIN_SIGUNGU() { strBeMin = "경남", strMybell = "경상남도" },
            new SBEMIN_SIGUNGU() { strBeMin = "경북", strMybell = "경상북도" },
            new SBEMIN_SIGUNGU() { strBeMin = "광주", strMybell = "광주광역시" },
            new SBEMIN_SIGUNGU() { strBeMin = "대구", strMybell = "대구광역시" },
            new SBEMIN_SIGUNGU() { strBeMin = "대전", strMybell = "대전광역시" },
            new SBEMIN_SIGUNGU() { strBeMin = "부산", strMybell = "부산광역시" },
            new SBEMIN_SIGUNGU() { strBeMin = "서울", strMybell = "서울특별시" },
            new SBEMIN_SIGUNGU() { strBeMin = "세종시", strMybell = "세종특별자치시" },
            new SBEMIN_SIGUNGU() { strBeMin = "울산", strMybell = "울산광역시" },
            new SBEMIN_SIGUNGU() { strBeMin = "인천", strMybell = "인천광역시" },
            new SBEMIN_SIGUNGU() { strBeMin = "전남", strMybell = "전라남도" },
            new SBEMIN_SIGUNGU() { strBeMin = "전북", strMybell = "전라북도" },
            new SBEMIN_SIGUNGU() { strBeMin = "제주", strMybell = "제주특별자치도" },
            new SBEMIN_SIGUNGU() { strBeMin = "충남", strMybell = "충청남도" },
            new SBEMIN_SIGUNGU() { strBeMin = "충북", strMybell = "충청북도" },
            new SBEMIN_SIGUNGU() { strBeMin = "세종", strMybell = "세종시" } };

        //대표자출력문구
        static public string[] REPRESENTATIVE_PRINT_METHOD_STRING = new string[] { "대표자", "관리자", "담당자" };
       
    }

    class CExchangeBoxStatic
    {
        public static string STR_NOT_USE_EXCHANGE_BOX = "환전함 사용 안함";
    }
    #region [ 프린터 속성 관련 클래스 ]
    /// <summary>
    /// The type tag is set together with the value in SetValue and gates every getter, so a value
    /// stored under one tag reads as the default through the other getters.
    /// </summary>
    public class CPrinterPropVal
    {
        EPRINTER_PROPERTY_VALUE_TYPE m_eType;
        object m_Value;

        /// <summary>
        /// Overwrites both the tag and the value; nothing here checks that the object matches the
        /// tag.
        /// </summary>
        public void SetValue(EPRINTER_PROPERTY_VALUE_TYPE eType, object objVal)
        {
            m_eType = eType;
            m_Value = objVal;
        }

        public string GetStringVal()
        {
            if(m_eType != EPRINTER_PROPERTY_VALUE_TYPE.STRING)
                return "";

            if(m_Value==null)
                return "";

            return (string)m_Value;
        }

        public int GetIntVal()
        {
            if (m_eType != EPRINTER_PROPERTY_VALUE_TYPE.INT)
                return 0;

            if (m_Value == null)
                return 0;
            // The value is cast to string before parsing. SetValue(INT, "42") gives 42, but
            // SetValue(INT, 42) fails the cast, which the catch turns into 0, as it does for
            // "abc".
            try
            {
                return int.Parse((string)m_Value);
            }
            catch
            {
                return 0;
            }               
        }

        public bool GetBoolVal()
        {
            if (m_eType != EPRINTER_PROPERTY_VALUE_TYPE.BOOL)
                return false;

            if (m_Value == null)
                return false;

            // bool.Parse accepts "True" or "false" in any letter case, with surrounding spaces.
            // Any other text, or a non-string value, makes this return false.
            try
            {
                return bool.Parse((string)m_Value);
            }
            catch
            {
                return false;
            }
        }
    }

    
    #endregion
}
