namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Result titles that the drivers store in CApprovalResultMgr and CPaymentMgr reads back with
    /// FindResult, and the device names offered per terminal vendor. FindResult returns the first
    /// equal title, so every title is distinct, and none equals a literal title a driver adds.
    /// </summary>
    public class CPaymentStatic
    {
        public const string SUBJECT_MAIN                    = "[주 제목]";
        public const string SUBJECT_SUB                     = "[부 제목]";
        public const string RETURN_CODE                     = "[응답코드]";
        public const string RETURN_MESSAGE                  = "[응답메시지]";
        public const string RETURN_MESSAGE2                 = "[응답메시지2]";
        public const string RETURN_MESSAGE3                 = "[응답메시지3]";
        public const string RETURN_MESSAGE4                 = "[응답메시지4]";
        public const string DEAL_UNIQUE_NO                  = "[거래 고유번호]";
        public const string DEAL_DATE                       = "[거래일시]";
        public const string APPROVAL_NO                     = "[승인번호]";
        public const string COMPANY_CODE                    = "[카드사코드]";
        public const string COMPANY_NAME                    = "[카드사명]";
        public const string PURCHASE_SEPARATION             = "[매입구분]";
        public const string PURCHASE_COMPANY_CODE           = "[매입사코드]";
        public const string PURCHASE_COMPANY_NAME           = "[매입사명]";
        public const string MEMBER_STORE_NO                 = "[가맹점 번호]";
        public const string PRINT_CARD_NO                   = "[카드번호]";
        public const string AMOUNT                          = "[거래금액]";
        public const string MONTH                           = "[할부개월]";
        public const string SERVICE                         = "[봉사료]";
        public const string TAX                             = "[세금]";
        public const string OUTPUT_STATEMENT                = "[출력여부]";
        public const string ORIGINAL_DEAL_DATE              = "[원거래일시]";
        public const string ORIGINAL_APPROVAL_NO            = "[원승인번호]";
        public const string ORIGINAL_AMOUNT                 = "[원거래금액]";
        public const string TERMINAL_ID                     = "[단말기번호]";
        public const string DEVICE_VERSION                  = "[단말기버전]";
        public const string TRADE_TYPE                      = "[거래유형]";
        public const string KSNET_NOTICE1                   = "[KSNET 공지1]";
        public const string KSNET_NOTICE2                   = "[KSNET 공지2]";
        public const string KSNET_HELP_DESK                 = "[KSNET 상담전화]";
        public const string KSNET_KSCAT_STATUS              = "[KSCAT 상태]";
        public const string KSNET_KSCAT_MESSAGE1            = "[KSCAT 메시지1]";
        public const string KSNET_KSCAT_MESSAGE2            = "[KSCAT 메시지2]";
        public const string KSNET_KSCAT_DEFAULT_RES_CODE    = "[KSCAT 기본응답코드]";
        public const string KSNET_KSCAT_CARD_RES_CODE       = "[KSCAT 카드응답코드]";

        /// <summary>
        /// Marker that CKSNet_KSCat appends after a reply, followed by the requested amount, tax
        /// and month, and later searches for; ASCII, so byte and char offsets agree.
        /// </summary>
        public const string KSNET_CAT_MYBELL_START_HEADER   = "#EXTRA_DATA#";

        /// <summary>
        /// Device names per vendor, indexed by Settings.PAYMENT_DEVICE_NAME_SUB_INDEX. The names
        /// CardTerminalFactory compares are written here character for character.
        /// </summary>
        public static readonly string[] PAYMENT_DEVICE_NAME_LIST__NONE      = { "사용 안함" };
        public static readonly string[] PAYMENT_DEVICE_NAME_LIST__DAOU_DATA = { "SV7500", "DK9300(new version dll)" };
        public static readonly string[] PAYMENT_DEVICE_NAME_LIST__KOCES     = { "KTC5700", "KTC-D500" };
        public static readonly string[] PAYMENT_DEVICE_NAME_LIST__NICE      = { "K1000" };
        public static readonly string[] PAYMENT_DEVICE_NAME_LIST__KFTC      = { "JTEC310" };
        public static readonly string[] PAYMENT_DEVICE_NAME_LIST__KSNET     = { "KS9050", "KSCAT 데몬 지원 기기용(리더기)", "KSCAT 데몬 지원 기기용(CAT단말기)" };
        public static readonly string[] PAYMENT_DEVICE_NAME_LIST__KOVAN     = { "LC7401S" };
        public static readonly string[] PAYMENT_DEVICE_NAME_LIST__KICC      = { "TS167N", "KICC 데몬 지원 기기용" };
        public static readonly string[] PAYMENT_DEVICE_NAME_LIST__KIS       = { "KIS-3410", "KIS-POS-AGENT 지원 기기용" };
        public static readonly string[] PAYMENT_DEVICE_NAME_LIST__KCP       = { "KCP-C3100", "KCP 데몬 지원 기기용" };
        public static readonly string[] PAYMENT_DEVICE_NAME_LIST__SMARTRO   = { "SMT-T263" };
    }
}
