using System.Xml.Serialization;

namespace QUADARIO.MyCall.App.POS.Astems.Model
{
    /// <summary>
    /// 상품 등록 전송 모델 클래스입니다.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("ASTEMS-ASP")]
    public class GoodsRegisterRequest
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
        /// DETAIL is written as its own element after HEADER; XmlSerializer emits elements in
        /// declaration order. Leaving detail null omits the element entirely, while HEADER's goods
        /// name and price attributes are still sent.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "DETAIL")]
        public Detail detail { get; set; }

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
            public string msNo { get; set; }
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
        }
        /// <summary>
        /// 상품 상세 모델 클래스입니다.
        /// </summary>
        public class Detail
        {
            /// <summary>
            /// These attribute names repeat HEADER's GOODS_NM and SALE_PRICE, so the same values
            /// can travel on either element. Nothing in these classes keeps the two in step; the
            /// caller fills each one separately.
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "GOODS_NM")]
            public string goodsNm { get; set; }
            /// <summary>
            /// The price is a string and goes out exactly as set. No number formatting or range
            /// check happens during serialisation, so the caller must supply the text the receiving
            /// service expects.
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SALE_PRICE")]
            public string salePrice { get; set; }
        }
    }
}
