using System;

namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// Holds the statistics row built by SalesClose.ConvertToSalesStatus. Its amounts are long,
    /// where the source amounts are int.
    /// </summary>
    public class SalesStatus
    {
        /// <summary>
		/// 통계날짜
		/// </summary>
        public DateTime STATUE_DT { get; set; }

        /// <summary>
		///  정산페이지 표시용
		/// </summary>
        public String SSTATUE_DT { get; set; }

        /// <summary>
		/// 일
		/// </summary>
		public int DAY_MONTH { get; set; }
        /// <summary>
		/// 매출수
		/// </summary>
		public int SALES_CNT { get; set; }
        /// <summary>
		/// 매출카드
		/// </summary>
		public long AMOUNT_CARD { get; set; }
        /// <summary>
		/// 매출현금
		/// </summary>
		public long AMOUNT_CASH { get; set; }
        /// <summary>
		/// 핀테크
		/// </summary>
		public long AMOUNT_FINTECH { get; set; }
        /// <summary>
		/// 선불제
		/// </summary>
		public long AMOUNT_PREPAID { get; set; }
        /// <summary>
		/// 외상매출금
		/// </summary>
		public long RECEIVABLES { get; set; }
        /// <summary>
		/// 총액
		/// </summary>
		public long TOTAL { get; set; }
    }
}
