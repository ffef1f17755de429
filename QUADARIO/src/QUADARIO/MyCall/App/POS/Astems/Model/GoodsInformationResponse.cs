using System.Collections.Generic;

namespace QUADARIO.MyCall.App.POS.Astems.Model
{
    /// <summary>
    /// 상품 정보 조회 응답 모델 클래스입니다.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("ASTEMS-ASP")]
    public class GoodsInformationResponse
    {
        /// <summary>
        /// 전문 헤더
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "TELEX-HD")]
        public TelexHd telexHd { get; set; }
        /// <summary>
        /// 상품 헤더
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "HEADER")]
        public Header header { get; set; }
        /// <summary>
        /// 상품 상세
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "DETAIL")]
        public List<Detail> details { get; set; }

        /// <summary>
        /// XmlSerializer calls this parameterless constructor before filling any property, so an
        /// element missing from the reply stays null rather than an empty object. Callers must
        /// null-check telexHd, header and details before reading them.
        /// </summary>
        public GoodsInformationResponse()
        {
            // Each assignment only restates the default for a reference-typed property; dropping
            // any of them changes nothing.
            this.telexHd = null;
            this.header = null;
            // Because the DETAIL elements are repeated directly under the root with no wrapper, a
            // reply with no DETAIL element leaves this list null, not empty. Two DETAIL elements
            // give a list of two.
            this.details = null;
        }

        /// <summary>
        /// 전문 헤더 모델 클래스입니다.
        /// </summary>
        public class TelexHd
        {
            /// <summary>
            /// 송수신업체구분
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "TelexId")]
            public string telexId { get; set; }
            /// <summary>
            /// 전문종류업무구분
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "MsgCd")]
            public string msgCd { get; set; }
        }
        /// <summary>
        /// 상품 헤더 모델 클래스입니다.
        /// </summary>
        public class Header
        {
            /// <summary>
            /// 가맹점 번호
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "MS_NO")]
            public string MS_NO { get; set; }
            /// <summary>
            /// 전문 종류 업무 구분
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "MsgCd")]
            public string MsgCd { get; set; }
            /// <summary>
            /// 오류 내용
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Message")]
            public string Message { get; set; }
        }
        /// <summary>
        /// 상품 상세 모델 클래스입니다.
        /// </summary>
        public class Detail
        {
            /// <summary>
            /// 상품 코드
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "GOODS_CD")]
            public string goodsCd { get; set; }
            /// <summary>
            /// 상품 명
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "GOODS_NM")]
            public string goodsNm { get; set; }
            /// <summary>
            /// 판매 단가
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SALE_PRICE")]
            public string salePrice { get; set; }
            /// <summary>
            /// 사용 구분 (1: 전체, 11:식사, 12:음료, 13:주류, 21: 매점, 22: 서비스)
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "USE_TYPE")]
            public string useType { get; set; }
            /// <summary>
            /// 유형 = D/로부터 조회되는 경우만 사용을 원칙으로 하며, 0:정상일 경우, 1:품절, 2:일시품절, 3:서비스상품
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SERVICE_FG")]
            public string serviceFg { get; set; }
        }
    }
}
