namespace QUADARIO.MyCall.App.OrderSheetProcess.Model
{
    /// <summary>
    /// One ordering company as returned by order-sheet/list-order-co. The codes are kept as
    /// strings, as the server sends them.
    /// </summary>
    public class OrderCompany
    {
        /// <summary>
        /// 주문수신방법 (10:신규주문자동수락, 20:신규주문접수버튼활성화)
        /// </summary>
        public string order_accept_mode { get; set; }
        /// <summary>
        /// 주문사코드
        /// </summary>
        public string order_co_id { get; set; }
        /// <summary>
        /// 주문사명
        /// </summary>
        public string order_co_name { get; set; }
        /// <summary>
        /// 주문사유형
        /// </summary>
        public string order_co_type { get; set; }
        /// <summary>
        /// 주문건수
        /// </summary>
        public int order_receipt_count { get; set; }
        /// <summary>
        /// 주문서포트
        /// </summary>
        public int order_co_port { get; set; }
        /// <summary>
        /// 소개
        /// </summary>
        public string order_co_description { get; set; }
        /// <summary>
        /// sample.jpg
        /// </summary>
        public string order_co_icon { get; set; }
        /// <summary>
        /// sample.wav
        /// </summary>
        public string order_accept_sound { get; set; }
        /// <summary>
        /// 사용여부
        /// </summary>
        public string use_flag { get; set; }
    }
}
