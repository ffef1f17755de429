namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// 주문폼
    /// </summary>
    public class Inputfrm
    {
        /// <summary>
        /// 전화번호
        /// </summary>
        public string tbPhoneNo { get; set; }
        /// <summary>
        /// 고객명
        /// </summary>
        public string tbName { get; set; }
        /// <summary>
        /// 우편번호
        /// </summary>
        public string tbZipcode { get; set; }
        /// <summary>
        /// 신우편번호
        /// </summary>
        public string tbNewZipcode { get; set; }
        /// <summary>
        /// 아파트/오피스텔여부
        /// </summary>
        public string isPickAptBlg { get; set; }
        /// <summary>
        /// 도로명주소1
        /// </summary>
        public string tbRoadAddr1 { get; set; }
        /// <summary>
        /// 도로명주소2
        /// </summary>
        public string tbRoadAddr2 { get; set; }
        /// <summary>
        /// 지번주소1
        /// </summary>
        public string tbJibunAddr1 { get; set; }
        /// <summary>
        /// 지번주소2
        /// </summary>
        public string tbJibunAddr2 { get; set; }
        /// <summary>
        /// 주문메모
        /// </summary>
        public string tbOrderMemo { get; set; }

        /// <summary>
        /// 제휴업체 ID
        /// </summary>
        public string PREPAIDCMPCODE { get; set; }

        /// <summary>
        /// 생성자
        /// </summary>
        public Inputfrm()
        {
            // The form starts with no apartment or officetel picked and an empty partner ID rather
            // than null.
            isPickAptBlg = "N";
            PREPAIDCMPCODE = "";
        }
    }
}
