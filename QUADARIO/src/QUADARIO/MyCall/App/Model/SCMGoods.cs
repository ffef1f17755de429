namespace QUADARIO.MyCall.App.Model
{
	/// <summary>
	/// This object represents the properties and methods of a SCMGoods.
	/// </summary>
	public class SCMGoods
	{
		/// <summary>
		/// 상품코드
		/// </summary>
		public string GOODS_CODE { get; set; }
		/// <summary>
		/// 상품그룹
		/// </summary>
		public string GROUP_ID { get; set; }
		/// <summary>
		/// 대분류
		/// </summary>
		public string GOODS_GUBUN_CODE_L { get; set; }
		/// <summary>
		/// 중분류
		/// </summary>
		public string GOODS_GUBUN_CODE_S { get; set; }
		/// <summary>
		/// 상품명
		/// </summary>
		public string GOODS_NAME { get; set; }
		/// <summary>
		/// 할인여부
		/// </summary>
		public string GOODS_DISCOUNT { get; set; }
		/// <summary>
		/// 상품금액
		/// </summary>
		public long GOODS_AMOUNT { get; set; }
		/// <summary>
		/// 정렬인텍스
		/// </summary>
		public int ORDER_IDX { get; set; }

		/// <summary>
		/// Copies every property into a new instance. The class does not declare ICloneable, so
		/// callers reach this method directly.
		/// </summary>
		public object Clone()
		{
			var newObj = new SCMGoods
			{
				GOODS_CODE            = this.GOODS_CODE          ,
				GROUP_ID              = this.GROUP_ID            ,
				GOODS_GUBUN_CODE_L    = this.GOODS_GUBUN_CODE_L  ,
				GOODS_GUBUN_CODE_S    = this.GOODS_GUBUN_CODE_S  ,
				GOODS_NAME            = this.GOODS_NAME          ,
				GOODS_DISCOUNT        = this.GOODS_DISCOUNT      ,
				GOODS_AMOUNT          = this.GOODS_AMOUNT        ,
				ORDER_IDX             = this.ORDER_IDX           
			};

			return newObj;
		}
	}
}
