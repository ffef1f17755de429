using System;

namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// Every member is a string, int or DateTime, so the shallow copy from Clone leaves no mutable
    /// state shared between the two objects.
    /// </summary>
    public class CustomerInfo : ICloneable
    {
        /// <summary>
        /// 고객전화번호
        /// </summary>
        public string CUSTOMER_TEL_NUM { get; set; }
        /// <summary>
        /// 고객명
        /// </summary>
        public string CUSTOMER_NAME { get; set; }
        /// <summary>
        /// 주소우편번호
        /// </summary>
        public string ZIPCODE { get; set; }
        /// <summary>
        /// 표시지번(\n으로 구분되어있음)
        /// </summary>
        public string DISP_ADDRESS1 { get; set; }
        /// <summary>
        /// 표시지번
        /// </summary>
        public string DISP_ADDRESS2 { get; set; }
        /// <summary>
        /// 주소
        /// </summary>
        public string CUSTOMER_ADDRESS_1 { get; set; }
        /// <summary>
        /// 상세주소
        /// </summary>
        public string CUSTOMER_ADDRESS_2 { get; set; }
        /// <summary>
        /// 새우편번호
        /// </summary>
        public string NEW_ZIPCODE { get; set; }
        /// <summary>
        /// 표시도로명주소1
        /// </summary>
        public string ROAD_NAME_ADDRESS_1 { get; set; }
        /// <summary>
        /// 표시도로명주소2
        /// </summary>
        public string ROAD_NAME_ADDRESS_2 { get; set; }
        /// <summary>
        /// 주소구분
        /// </summary>
        public string ADDRESS_GUBUN { get; set; }
        /// <summary>
        /// 총매출(입금합계)
        /// </summary>
        public int TOTAL_AMOUNT { get; set; }
        /// <summary>
        /// 미입금합계
        /// </summary>
        public int UNPAID { get; set; }
        /// <summary>
        /// 입금합계
        /// </summary>
        public int PAID { get; set; }
        /// <summary>
        /// 총주문건수
        /// </summary>
        public int TOTAL_ORDER_COUNT { get; set; }
        /// <summary>
        /// 메모
        /// </summary>
        public string ORDER_MEMO { get; set; }
        /// <summary>
        /// 최종주문일시
        /// </summary>
        public DateTime LAST_ORDER_DATE { get; set; }
        /// <summary>
        /// 생성일시
        /// </summary>
        public DateTime CREATE_DATE { get; set; }
        /// <summary>
        /// 수정일시
        /// </summary>
        public DateTime UPDATE_DATE { get; set; }
        /// <summary>
        /// 최종주문일시 문자열
        /// </summary>
        public string SLAST_ORDER_DATE { get; set; }
        /// <summary>
        /// 생성일시 문자열
        /// </summary>
        public string SCREATE_DATE { get; set; }
        /// <summary>
        /// 수정일시 문자열
        /// </summary>
        public string SUPDATE_DATE { get; set; }
        /// <summary>
        /// 리퍼원전화번호
        /// </summary>
        public string REFERID { get; set; }
        /// <summary>
        /// 포인트
        /// </summary>
        public int CURRPOINT { get; set; }

        /// <summary>
        /// 객체 복제
        /// </summary>
        /// <returns>복제된 객체</returns>
        public object Clone()
        {
            // Strings are immutable and the rest are value types, so a memberwise copy can be
            // edited without touching the original.
            return this.MemberwiseClone();
        }
        /// <summary>
        /// ADDRESS_GUBUN에 따른 주소를 반환합니다
        /// </summary>
        /// <returns>도로명/지번 주소</returns>
        public string GetAddressText()
        {
            // An ADDRESS_GUBUN other than D or R makes this return an empty string.
            return GetAddressTextByType(this.ADDRESS_GUBUN);
        }

        /// <summary>
        /// 인자에 따른 주소를 반환합니다
        /// </summary>
        /// <param name="inType">ADDRESS_GUBUN[D:지번, R:도로명]</param>
        /// <returns>도로명/지번 주소</returns>
        public string GetAddressTextByType(string inType)
        {
            string rtn = String.Empty;

            // Null becomes empty before ToUpper, so a null type matches no case instead of
            // throwing; "d" and "r" match like "D" and "R".
            switch ((String.IsNullOrEmpty(inType) ? String.Empty : inType).ToUpper())
            {
                case "D":
                    // A null CUSTOMER_ADDRESS_2 concatenates as empty, leaving only a trailing
                    // space that the Trim below removes.
                    rtn = JusoApi.getDisplayName(this.CUSTOMER_ADDRESS_1) + " " + this.CUSTOMER_ADDRESS_2;
                    break;
                case "R":
                    rtn = JusoApi.getDisplayName(this.ROAD_NAME_ADDRESS_1) + " " + this.ROAD_NAME_ADDRESS_2;
                    break;
            }

            // Trim drops the joining space when either part is empty, so "Addr" + " " + "" returns
            // "Addr".
            rtn = rtn.Trim();

            return rtn;
        }
    }
}
