using System;

namespace QUADARIO.MyCall.App.Model
{
	/// <summary>
	/// This object represents the properties and methods of a OrderMemo.
	/// </summary>
	public class SCMOrderMemo
	{
		/// <summary>
		/// 일련번호
		/// </summary>
		public int SEQ { get; set; }
		/// <summary>
		/// 상품그룹
		/// </summary>
		public string GROUP_ID { get; set; }
		/// <summary>
		/// 주문번호
		/// </summary>
		public string ORDER_NO { get; set; }
		/// <summary>
		/// 내용
		/// </summary>
		public string MEMO { get; set; }
		/// <summary>
		/// 구분
		/// </summary>
		public string WTYPE { get; set; }
		/// <summary>
		/// 등록일시
		/// </summary>
		public DateTime CREATE_DATE { get; set; }

		/* ******************************************** *
		 * 추가된 내역									*
		   *********************************************/

		/// <summary>
		/// 편집인지
		/// </summary>
		public string EditFlag { get; set; }
	}
}
