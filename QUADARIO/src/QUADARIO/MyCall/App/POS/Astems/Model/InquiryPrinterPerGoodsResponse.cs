using System.Collections.Generic;

namespace QUADARIO.MyCall.App.POS.Astems.Model
{
    /// <summary>
    /// 상품별 프린터 조회 응답 모델 클래스입니다.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("ASTEMS-ASP")]
    public class InquiryPrinterPerGoodsResponse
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
        /// XmlSerializer builds the object through this parameterless constructor and then sets
        /// only the elements present in the reply, so absent ones remain null.
        /// </summary>
        public InquiryPrinterPerGoodsResponse()
        {
            // The nulls repeat the defaults; removing these lines does not change behaviour.
            this.telexHd = null;
            this.header = null;
            // The DETAIL elements sit directly under the root with no wrapper. An answer with no
            // product rows therefore leaves details null, so iterate only after a null check.
            // Three rows yield three entries, each with its own PRINT_NO.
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
            /// 프린터번호
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PRINT_NO")]
            public string printNo { get; set; }
        }
    }
}
