using System;
using System.Linq;

namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// 고객 오브젝트
    /// </summary>
    public class Customer
    {
        #region 속성값들
        /// <summary>
        /// 전화번호
        /// </summary>
        public string CUSTOMER_TEL_NUM { get; set; }
        /// <summary>
        /// 사람이름
        /// </summary>
        public string CUSTOMER_NAME { get; set; }
        /// <summary>
        /// bld_addr_flag
        /// </summary>
        public string BLD_ADDR_FLAG { get; set; }
        /// <summary>
        /// 주소 우편번호
        /// </summary>
        public string ZIPCODE { get; set; }
        /// <summary>
        /// 지번 - 읍면동까지
        /// </summary>
        public string CUSTOMER_ADDRESS_1 { get; set; }
        /// <summary>
        /// 지번 - 상세주소
        /// </summary>
        public string CUSTOMER_ADDRESS_2 { get; set; }
        /// <summary>
        /// 새주소 우편번호
        /// </summary>
        public string NEW_ZIPCODE { get; set; }
        /// <summary>
        /// 도로명 - 건물까지
        /// </summary>
        public string ROAD_NAME_ADDRESS_1 { get; set; }
        /// <summary>
        /// 도로명 - 상세주소
        /// </summary>
        public string ROAD_NAME_ADDRESS_2 { get; set; }
        /// <summary>
        /// 주소구분
        /// </summary>
        public string ADDRESS_GUBUN { get; set; }
        /// <summary>
        /// 리퍼원전화번호
        /// </summary>
        public string REFERID { get; set; }
        /// <summary>
        /// 표시주소(표시용)
        /// </summary>
        public string DISPLAY_ADDR { get; set; }
        /// <summary>
        /// 생성일시
        /// </summary>
        public DateTime CREATE_DATE { get; set; }
        /// <summary>
        /// 생성일시 문자열
        /// </summary>
        public string SCREATE_DATE { get; set; }
        /// <summary>
        /// 수정일시
        /// </summary>
        public DateTime UPDATE_DATE { get; set; }
        /// <summary>
        /// 포인트
        /// </summary>
        public int CURRPOINT { get; set; }
        #endregion


        #region 메소드들
        /// <summary>
        /// 표시주소를 추출한다
        /// </summary>
        /// <param name="addressType">D : 지번, R : 도로명</param>
        /// <returns>표시주소</returns>
        public string getDisplayAddress(string addressType)
        {
            // Matching is case-sensitive here: only "D" and "R" select an address, unlike
            // CustomerInfo, which upper-cases its type first.
            string disp = string.Empty;

            switch (addressType)
            {
                case "D":
                    disp = this.CUSTOMER_ADDRESS_1;
                    break;
                case "R":
                    disp = this.ROAD_NAME_ADDRESS_1;
                    break;
            }
            // Null or unmatched input becomes "", so Split below always has a string to work on.
            disp = string.IsNullOrEmpty(disp) ? "" : disp.Trim();

            // Returns the last space- or tab-separated word, e.g. "Seoul Gangnam Yeoksam" gives
            // "Yeoksam"; an empty input gives "", and a trailing separator inside the text yields
            // "" because empty entries are kept.
            return disp.Split(" \t".ToCharArray()).Last();
        }
        #endregion
    }
}
