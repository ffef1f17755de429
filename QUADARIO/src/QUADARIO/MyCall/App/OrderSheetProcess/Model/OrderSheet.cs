using System.Collections.Generic;

namespace QUADARIO.MyCall.App.OrderSheetProcess.Model
{
    /// <summary>
    /// The normalised order returned by order-sheet/process. The numeric codes are given by the
    /// server.
    /// </summary>
    public class OrderSheet
    {
        /// <summary>
        /// 주문사 이름
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 주문사 구분
        /// </summary>
        public string order_from { get; set; }

        /// <summary>
        /// 선결제 코드
        /// </summary>
        public string prepaid_code { get; set; }

        /// <summary>
        /// 주문접수 대분류
        /// </summary>
        public int order_type { get; set; }
        /// <summary>
        /// 주문접수 소분류
        /// </summary>
        public int order_type_detail { get; set; }
        /// <summary>
        /// 주문서 종류
        /// </summary>
        public int sheet_type { get; set; }
        /// <summary>
        /// 주문서 짝수
        /// </summary>
        public bool sheet_pair { get; set; }
        /// <summary>
        /// 주문한 상호
        /// </summary>
        public string order_store { get; set; }
        /// <summary>
        /// 주문번호
        /// </summary>
        public string order_id { get; set; }
        /// <summary>
        /// 주문번호2
        /// </summary>
        public string order_id_2 { get; set; }

        /// <summary>
        /// 주문일시
        /// </summary>
        public string order_datetime { get; set; }
        /// <summary>
        /// 결제상태
        /// </summary>
        public int order_pay { get; set; }
        /// <summary>
        /// 전화번호
        /// </summary>
        public string customer_phone { get; set; }
        /// <summary>
        /// 도로명 주소
        /// </summary>
        public string address_road { get; set; }
        /// <summary>
        /// 지번 주소
        /// </summary>
        public string address_jibun { get; set; }
        /// <summary>
        /// 포장시간
        /// </summary>
        public string pickup_datetime { get; set; }
        /// <summary>
        /// 요청사항 (포장,매장)
        /// </summary>
        public string customer_request_store { get; set; }
        /// <summary>
        /// 요청사항 (배달)
        /// </summary>
        public string customer_request_delivery { get; set; }

        /// <summary>
        /// 상세주문정보
        /// </summary>
        public List<MainMenu> order_detail { get; set; }

        /// <summary>
        /// 총 주문금액
        /// </summary>
        public int order_amount { get; set; }

        /// <summary>
        /// 인식률
        /// </summary>
        public int parse_rate { get; set; }

        /// <summary>
        /// 테스트인 경우에는 주문서가 출력되지 않도록 해주는 기능
        /// </summary>
        public bool test_print { get; set; }
    }
}
