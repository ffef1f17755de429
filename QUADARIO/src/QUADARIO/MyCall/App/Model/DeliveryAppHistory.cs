using System;

namespace QUADARIO.MyCall.App.Model
{
    // 배달특급 메모리 데이타
    public class DeliveryAppHistory
    {
        public DeliveryAppHistory() { }
        public int          SEQ                 { get; set; }   // – PK
        public string       ORDERED_FROM        { get; set; }  // 배달특급 주문 정보
        public string       ORDER_NO            { get; set; }   // 배달특급 주문번호
        public string       ORDER_NO_MYBELL     { get; set; }   // 마이벨 주문번호
        public string       ORDER_TEL           { get; set; }   // 주문전화번호
        public string       CUSTOMER_TEL_NUM    { get; set; }   // 수신 고객 전화번호
        /// <summary>
        /// Held as a double, unlike the int amounts used elsewhere.
        /// </summary>
        public double       AMOUNT              { get; set; }   // 결제금액
        public string       LAND_LOT_BASED      { get; set; }   // 지번주소
        public string       ROAD_NAME           { get; set; }   // 도로명주소
        /// <summary>
        /// The full incoming order is kept as text alongside the parsed fields.
        /// </summary>
        public string       ORDER_DATA          { get; set; }   // 배달특급 주문 데이터
        public DateTime     CREATE_DATE         { get; set; }   // 주문일
    }
}
