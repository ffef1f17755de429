using System;

namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// 리퍼원고객
    /// </summary>
    public class CustomerFamily
    {
        /// <summary>
        /// 고객전화번호
        /// </summary>
        public string CUSTOMER_TEL_NUM { get; set; }
        /// <summary>
        /// 고객이름
        /// </summary>
        public string CUSTOMER_NAME { get; set; }
        /// <summary>
        /// 리퍼원전화번호
        /// </summary>
        public string REFERID { get; set; }
        /// <summary>
        /// 주문건수(EX_CNT)
        /// </summary>
        public int ORDER_CNT { get; set; }
        /// <summary>
        /// 생성일시
        /// </summary>
        public DateTime CREATE_DATE { get; set; }
    }
}
