using System;

namespace QUADARIO.MyCall.App.Model
{
	/// <summary>
	/// This object represents the properties and methods of a OrderReason.
	/// </summary>
	public class OrderReason : ICloneable
	{
		public OrderReason() { }

		/// <summary>
		/// A shallow copy. Changing a property on the clone does not touch the source.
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
		/// 사유 장소 구분
		/// </summary>
		public string REASON_TYPE         { get; set; }
		/// <summary>
		/// 기록남긴 사람
		/// </summary>
		public string WRITER              { get; set; }
		/// <summary>
		/// 사유 내용
		/// </summary>
		public string REASON              { get; set; }
		/// <summary>
		/// 기록 일시
		/// </summary>
		public DateTime CREATE_DATE       { get; set; }
	}
}
