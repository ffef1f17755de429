using Newtonsoft.Json;
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.POS.Astems.Model
{
    /// <summary>
    /// 매출 정보 전송 모델 클래스입니다.
    /// </summary>
    public class SalesInformation
    {
        /// <summary>
        /// 영업일자
        /// </summary>
        public string SaleDate { get; set; }
        /// <summary>
        /// 가맹점 번호
        /// </summary>
        public string MsNo { get; set; }
        /// <summary>
        /// POS기기번호
        /// </summary>
        public string PosNo { get; set; }
        /// <summary>
        /// 영수증번호
        /// </summary>
        public string BillNo { get; set; }
        /// <summary>
        /// 거래일자
        /// </summary>
        public string SysDate { get; set; }
        /// <summary>
        /// 거래시간
        /// </summary>
        public string SysHhMi { get; set; }
        /// <summary>
        /// 총판매금액
        /// </summary>
        public string TradeTotAmt { get; set; }
        /// <summary>
        /// (순)매출금액 (10%)
        /// </summary>
        public string SaleAmt { get; set; }
        /// <summary>
        /// 부가세 (10%)
        /// </summary>
        public string VatDeposit { get; set; }
        /// <summary>
        /// 봉사료
        /// </summary>
        public string TipDeposit { get; set; }
        /// <summary>
        /// 현금지급액
        /// </summary>
        public string CashDeposit { get; set; }
        /// <summary>
        /// 카드지급액
        /// </summary>
        public string CardDeposit { get; set; }
        /// <summary>
        /// 기타지급액
        /// </summary>
        public string EtcDeposit { get; set; }
        /// <summary>
        /// 상품권지급액
        /// </summary>
        public string GiftDeposit { get; set; }
        /// <summary>
        /// 전체할인금액
        /// </summary>
        public string DcAmt { get; set; }
        /// <summary>
        /// 일반할인금액
        /// </summary>
        public string NormDcAmt { get; set; }
        /// <summary>
        /// 서비스할인금액
        /// </summary>
        public string ServiceDcAmt { get; set; }
        /// <summary>
        /// 카드할인금액
        /// </summary>
        public string CardDcAmt { get; set; }
        /// <summary>
        /// 쿠폰할인금액
        /// </summary>
        public string CouponDcAmt { get; set; }
        /// <summary>
        /// 업체할인금액
        /// </summary>
        public string CustDcAmt { get; set; }
        /// <summary>
        /// 판매유형
        /// </summary>
        public string SaleType { get; set; }
        /// <summary>
        /// 주문번호
        /// </summary>
        public string OrgBillNo { get; set; }
        /// <summary>
        /// Detail 모델클래스 리스트
        /// </summary>
        public List<Detail> Details { get; set; }
        /// <summary>
        /// Slip 모델클래스 리스트
        /// </summary>
        public List<Slip> Slips { get; set; }

        /// <summary>
        /// 매출 상세 모델 클래스입니다.
        /// </summary>
        public class Detail
        {
            /// <summary>
            /// 상품 코드
            /// </summary>
            public string GoodsCode { get; set; }
            /// <summary>
            /// (순)매출 단가
            /// </summary>
            public string Uprice { get; set; }
            /// <summary>
            /// 판매 수량
            /// </summary>
            public string Qty { get; set; }
            /// <summary>
            /// 전체판매금액
            /// </summary>
            public string SaleTot { get; set; }
            /// <summary>
            /// (순)매출금액
            /// </summary>
            public string SaleAmt { get; set; }
            /// <summary>
            /// 부가세
            /// </summary>
            public string VatDeposit { get; set; }
            /// <summary>
            /// 전체할인금액
            /// </summary>
            public string DcTot { get; set; }
            /// <summary>
            /// 일반할인금액
            /// </summary>
            public string NormDcAmt { get; set; }
            /// <summary>
            /// 서비스할인금액
            /// </summary>
            public string ServiceDcAmt { get; set; }
            /// <summary>
            /// 카드할인금액
            /// </summary>
            public string CardDcAmt { get; set; }
            /// <summary>
            /// 쿠폰할인금액
            /// </summary>
            public string CouponDcAmt { get; set; }
            /// <summary>
            /// 업체할인금액
            /// </summary>
            public string CustDcAmt { get; set; }
            /// <summary>
            /// 포장건수
            /// </summary>
            public string PackFg { get; set; }
            /// <summary>
            /// 부가세 구분
            /// 0 : 부가세 포함 금액
            /// 1 : 부가세 별도 금액
            /// </summary>
            public string VatFg { get; set; }
            /// <summary>
            /// 금액
            /// </summary>
            [JsonIgnore]
            public int mAmount { get; set; }
            /// <summary>
            /// 단가
            /// </summary>
            [JsonIgnore]
            public int mPrice { get; set; }
            /// <summary>
            /// 수량
            /// </summary>
            [JsonIgnore]
            public int mCount { get; set; }
        }
        /// <summary>
        /// 슬립 모델 클래스입니다.
        /// </summary>
        public class Slip
        {
            /// <summary>
            /// 배달 구분명
            /// </summary>
            public string SlipName { get; set; }
            /// <summary>
            /// 배달 주문금액
            /// </summary>
            public string DeliveryOrderAmt { get; set; }
            /// <summary>
            /// 서비스 할인액
            /// </summary>
            public string DeliveryDcAmt { get; set; }
            /// <summary>
            /// 배달 수납금액
            /// </summary>
            public string DeliveryPayAmt { get; set; }
            /// <summary>
            /// 주방출력타입
            /// </summary>
            public string DeliveryType { get; set; }
            /// <summary>
            /// 수납방식
            ///1.현장수납,2:선불,3:온라인
            /// </summary>
            public string PayType { get; set; }
        }
    }
}
