namespace QUADARIO.MyCall.App.Model
{
	/// <summary>
	/// This object represents the properties and methods of a OrderGood.
	/// </summary>
	public class OrderGood
	{
		/// <summary>
		/// Holds one goods line summed up, with the quantity and amount totals kept as long.
		/// </summary>
		public OrderGood() { }
		/// <summary>
		/// 상품 명
		/// </summary>
		public string GOODS_NAME	  { get; set; }
		/// <summary>
		/// 상품코드
		/// </summary>
		public string GOODS_CODE	  { get; set; }
		/// <summary>
		/// 합수량
		/// </summary>
		public long GOODS_QTY         { get; set; }
		/// <summary>
		/// 합금액
		/// </summary>
		public long GOODS_AMOUNT      { get; set; }
	}
}
