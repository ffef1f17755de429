using System;

namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// 선불카드별 매출조회 결과 모델입니다.
    /// </summary>
    public class SalesPerPrepaied
    {
        /// <summary>
        /// 결제사 구분자입니다.
        /// </summary>
        public String CODE { get; set; }
        /// <summary>
        /// 총 매출금액입니다.
        /// </summary>
        public int SALES_AMOUNT { get; set; }
        /// <summary>
        /// 총 매출건수입니다.
        /// </summary>
        public int SALES_COUNT { get; set; }
    }
}
