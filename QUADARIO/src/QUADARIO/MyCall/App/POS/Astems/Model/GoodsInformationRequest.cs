using System.Xml.Serialization;

namespace QUADARIO.MyCall.App.POS.Astems.Model
{
    /// <summary>
    /// 상품 정보 전송 모델 클래스입니다.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("ASTEMS-ASP")]
    public class GoodsInformationRequest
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
        }
    }
}
