using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// This holds one terminal reply as separate string fields. It has no behaviour of its own.
    /// </summary>
    class CKFTC_RES
    {
        /// <summary>
        /// The approval time is a 14-character yyyymmddhhmmss string.
        /// </summary>
        public string m_strAppDateTime; // 승인일시 yyyymmddhhmmss의 형태를 가진다. 

        // 응답코드/ 상세응답메시지의 프로토콜 샘플 보기 참조
        public string m_strResponseCode;    // 응답코드 2	N ‘0’으로 Left-Padding 적용

        // 거래금액
        public string m_strAmount;  // 거래금액⇒ 최종 결제되는 금액

        // 가맹점번호
        public string m_strCatID;

        // 전표 매입 전송 여부
        // N : 전표 매입 전송 X, ‘Y’: 전표 매입 전송 O
        public string m_strDraftCapture;

        // 승인번호
        public string m_strAppNumber;   // 승인번호 v3.7.0.17의 8자리 형태⇒ 8자리 이상 처리 할 것. 주의

        // 매출 전표 출력 시 사용하는 가맹점번호로 표시만 함.
        public string m_strRetailerID;

        // 응답상세 메시지
        public string m_strResponseDisplay;

        // VAN사 거래번호
        public string m_strSeqNumber;

        // 할부개월
        public string m_strMonth;

        // 발급사명
        public string m_strCardName;

        // 매입사 코드
        // 주의 : dll 에서 return 해주는 매입사 코드에 대한 코드 값은 
        // 카드사의 코드값이 아닌 지역카드사 코드 값이므로
        // 매입사 코드로 카드사를 구분하실 경우 
        // KFTC에서 제공하는 매입사 코드에 대한 코드 값을 참조해서 주시기 
        // 바랍니다.  ( 신용승인결과, 취소 전문 참조 )
        public string m_strBuyingBankCode;

        // 매입사명
        public string m_strBuyingBank;

        // 선불카드 공지사항⇒ 선불카드 결제시 출력하는 표시를 해주어야 함. 
        public string m_strNotice;

        // 카드번호
        public string m_strCardNumber;

        // 버전 정보
        public string m_strVersion;

        // 서명 비트맵 데이터
        public string m_strSignData;

        // 세금
        public string m_strTax;

        /// <summary>
        /// This is a status flag stored next to the reply fields. This class neither sets nor reads
        /// it.
        /// </summary>
        public bool m_bCheckStatus; // 문서 정보 상태

        /// <summary>
        /// This is the window reference kept with the reply. Nothing in this class uses it.
        /// </summary>
        public System.Windows.Forms.Form m_Parent;  // 부모윈도우
    }

}
