namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// Identifies the caller-ID line type, with NONE meaning no CID source.
    /// </summary>
    public enum CID_TYPE
    {
        NONE = 0,
        CABLE_KT = 1,
        INTRENET_KT = 2,
        INTRENET_LGUPLUS = 3
    }

    /// <summary>
    /// The explicit integer values are positions, so inserting a member shifts every later field.
    /// </summary>
    public enum EMyInfoType : int
    {
        UID = 0,         // UID      : 마이벨 회원 아이디
        COMP_NAME = 1,        // COMP_NAME: 회사명
        E_MAIL = 2,         // E_MAIL   : 이메일
        ZIP_CODE = 3,         // ZIP_CODE : 우편번호
        ADDRESS1 = 4,         // ADDRESS1 : 주소
        ADDRESS2 = 5,         // ADDRESS2 : 상세주소
        /// <summary>
        /// 1 means the business address and 2 means the billing address.
        /// </summary>
        ADDRESS_GUBUN = 6,         // ADRESS_GUBUN   : 주소구분 - 은행결제 주소 구분 1:사업장주소 2:요금청구주소
        PHONE1 = 7,         // PHONE1   : 회사전화번호
        PHONE2 = 8,        // PHONE2   : 휴대폰번호
        COMP_REG_NUM = 9,         // COMP_REG_NUM:사업자등록번호
        CATEGORY = 10,        // CATEGORY : 매장분류
        REPRESENTATIVE = 11,         // REPRESENTATIVE: 대표자성명
        PERMIT_PAYMENT = 12,         // PERMIT_PAYMENT : 결제수단
        AUTOBACKUPDT = 13,        // 자동 백업일시
        AUTO_POINT_EXPIRE_DT = 14,        // 마일리지(포인트) 만료일
        GROUP_ID = 15,      // 상점그룹 아이디
        GROUP_NAME = 16,         // 상점그룹 명
        LOGOIMG_URL = 17,          //로고 이미지
        PRODUCT = 18,        //제품구분 쇼핑 - SMART, 베이직-BASIC, 슬림-SLIM
        HasPaid = 19,         //유료문자
        MAX_TABLECNT = 20,  //Plan의 테이블 개수
    }

    /// <summary>
    /// The backing values are characters, so cast a member to char to get its stored code, for
    /// example (char)SPLIT is 'S'.
    /// </summary>
    public enum EPaymentSplitType
    {
        NONE            = 'N',
        SPLIT           = 'S',
        ONE_OF_N        = 'O',
        MENU            = 'M'
    }
}
