namespace QUADARIO.MyCall.App.POS.Astems.Model
{
    /// <summary>
    /// 상품 등록 응답 모델 클래스입니다.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("ASTEMS-ASP")]
    public class GoodsRegisterResponse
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
        public Detail detail { get; set; }
        /// <summary>
        /// XmlSerializer needs this parameterless constructor; the three references start null, and
        /// any of TELEX-HD, HEADER or DETAIL missing from the reply is still null after
        /// deserialising.
        /// </summary>
        public GoodsRegisterResponse()
        {
            // These assignments match the default values, so they only make the starting state
            // explicit.
            this.telexHd = null;
            this.header = null;
            // DETAIL is a single element here, unlike the list in the product lookup. If the reply
            // carries several DETAIL elements, this property holds only one of them, and its goods
            // code is lost for the rest.
            this.detail = null;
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
        }
    }
}
