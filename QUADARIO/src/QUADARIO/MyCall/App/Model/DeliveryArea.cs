namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// 배달구역
    /// </summary>
    public class DeliveryArea
    {
        #region 속성값들
        /// <summary>
        /// 배달구역코드
        /// </summary>
        public int DELIVERY_AREA_CODE { get; set; }
        /// <summary>
        /// 배달구역명칭
        /// </summary>
        public string DELIVERY_AREA_TITLE { get; set; }
        /// <summary>
        /// 우편번호
        /// </summary>
        public string ZIPCODE { get; set; }
        /// <summary>
        /// 주소 - 읍면동까지
        /// </summary>
        public string DELIVERY_AREA_ADDRESS_1 { get; set; }
        /// <summary>
        /// 주소 - 상세주소
        /// </summary>
        public string DELIVERY_AREA_ADDRESS_2 { get; set; }
        /// <summary>
        /// NEW_ZIPCODE
        /// </summary>
        public string NEW_ZIPCODE { get; set; }
        /// <summary>
        /// ROAD_NAME_ADDRESS_1
        /// </summary>
        public string ROAD_NAME_ADDRESS_1 { get; set; }
        /// <summary>
        /// ROAD_NAME_ADDRESS_2
        /// </summary>
        public string ROAD_NAME_ADDRESS_2 { get; set; }
        /// <summary>
        /// 표시용 주소
        /// </summary>
        public string DISPLAY_ADDR { get; set; }
        /// <summary>
        /// 배달구역구분
        /// </summary>
        public string DELIVERY_AREA_GUBUN { get; set; }

        /// <summary>
        /// The EXT_ fields split the area's address into administrative levels, from the largest
        /// down to the smallest.
        /// </summary>
        public string EXT_SIDO { get; set; }
        public string EXT_SIGUNGU { get; set; }
        public string EXT_UPMYONDONG { get; set; }
        public string EXT_RI { get; set; }


        #endregion
    }
}
