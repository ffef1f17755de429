using System;

namespace QUADARIO.MyCall.App.Model
{
	/// <summary>
	/// This object represents the properties and methods of a OrderDetailSub.
	/// </summary>
	public class OrderDetailSub : ICloneable
	{
		public OrderDetailSub() { }

		/// <summary>
		/// A shallow copy, in which the strings are shared and the DateTime values are copied.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}

		/// <summary>
		/// 주문번호
		/// </summary>
		public string ORDER_NO            { get; set; }
		/// <summary>
		/// 상품코드
		/// </summary>
		public string GOODS_CODE          { get; set; }
		/// <summary>
		/// 관계코드
		/// </summary>
		public string RELATION_CODE       { get; set; }
		/// <summary>
		/// 출력 순서
		/// </summary>
		public int MENU_ORDER             { get; set; }
		/// <summary>
		/// 상품 명
		/// </summary>
		public string NAME                { get; set; }
		/// <summary>
		/// 수량
		/// </summary>
		public int    QUANTITY            { get; set; }
		/// <summary>
		/// 가격
		/// </summary>
		public int PRICE                  { get; set; }
		/// <summary>
		/// 총금액
		/// </summary>
		public int AMOUNT                 { get; set; }
		/// <summary>
		/// 생성일시
		/// </summary>
		public DateTime CREATE_DATE       { get; set; }
		/// <summary>
		/// 수정일시
		/// </summary>
		public DateTime UPDATE_DATE       { get; set; }

	}
}
