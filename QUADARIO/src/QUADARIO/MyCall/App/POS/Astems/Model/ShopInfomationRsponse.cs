namespace QUADARIO.MyCall.App.POS.Astems.Model
{
    /// <summary>
    /// 매장 정보 등록 응답 모델 클래스입니다.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("ASTEMS-ASP")]
    public class ShopInfomationRsponse
    {
        /// <summary>
        /// 전문 헤더
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "TELEX-HD")]
        public TelexHd telexHd { get; set; }
        /// <summary>
        /// 매장 헤더
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "HEADER")]
        public Header header { get; set; }
        /// <summary>
        /// 매장 상세
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "DETAIL")]
        public Detail detail { get; set; }
        /// <summary>
        /// XmlSerializer requires this parameterless constructor. Each element missing from the
        /// reply stays null afterwards, so the caller has to test header and detail before reading
        /// the store data or the error text.
        /// </summary>
        public ShopInfomationRsponse()
        {
            // The three assignments equal the defaults and exist only to make the starting state
            // explicit.
            this.telexHd = null;
            this.header = null;
            // DETAIL is a single element, so a reply with several DETAIL elements fills only this
            // one property and the other stores are lost.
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
        /// 매장 헤더 모델 클래스입니다.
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
        /// 매장 상세 모델 클래스입니다.
        /// </summary>
        public class Detail
        {
            /// <summary>
            /// 가맹점 번호
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Ms_No")]
            public string msNo { get; set; }
            /// <summary>
            /// 상호 명
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Ms_NM")]
            public string msNm { get; set; }
            /// <summary>
            /// 체인 번호
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ChainNo")]
            public string chainNo { get; set; }
            /// <summary>
            /// 체인 가맹점 번호
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ChainMsNo")]
            public string chainMsNo { get; set; }
            /// <summary>
            /// 사용 구분 (1: 전체, 11:식사, 12:음료, 13:주류, 21: 매점, 22: 서비스)
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Use_Type")]
            public string useType { get; set; }
            /// <summary>
            /// 개폐 구분 0: 영업중, 1:보수중, 2:휴무중, 3:폐업중, 4:일시보수, 5:시험
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Open_Fg")]
            public string openFg { get; set; }
            /// <summary>
            /// 대표자명
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Master_Nm")]
            public string masterNm { get; set; }
            /// <summary>
            /// 사업자번호
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Biz_No")]
            public string bizNo { get; set; }
            /// <summary>
            /// 전화번호
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Tel_No")]
            public string telNo { get; set; }
            /// <summary>
            /// 주소
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Bill_Addr")]
            public string billAddr { get; set; }
            /// <summary>
            /// 주방 프린터대 수
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Kitchen_Cnt")]
            public string kitchenCnt { get; set; }
            /// <summary>
            /// 유저ID
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "UserId")]
            public string userId { get; set; }
        }
    }
}
