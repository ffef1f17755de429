using System;

namespace QUADARIO.MyCall.App.Model
{
	/// <summary>
	/// 상품
	/// </summary>
	public class Goods
	{
		#region 상품 코드/분류/명칭/할인여부/금액/순서
		/// <summary>
		/// 상품 코드
		/// </summary>
		public string GOODS_CODE { get; set; }
		/// <summary>
		/// 대분류
		/// </summary>
		public string GOODS_GUBUN_CODE_L { get; set; }
		/// <summary>
		/// 중분류
		/// </summary>
		public string GOODS_GUBUN_CODE_M { get; set; }
		/// <summary>
		/// 소분류
		/// </summary>
		public string GOODS_GUBUN_CODE_S { get; set; }
		/// <summary>
		/// 상품 명칭
		/// </summary>
		public string GOODS_NAME { get; set; }
		/// <summary>
		/// 할인가능여부
		/// </summary>
		public bool GOODS_DISCOUNT { get; set; }
		/// <summary>
		/// 판매가격
		/// </summary>
		public long GOODS_AMOUNT { get; set; }
		/// <summary>
		/// 표시순서
		/// </summary>
		public int ORDER_IDX { get; set; }
		/// <summary>
        /// 생성일시
        /// </summary>
        public DateTime CREATE_DATE { get; set; }
        /// <summary>
        /// 수정일시
        /// </summary>
        public DateTime UPDATE_DATE { get; set; }
        /// <summary>
        /// 생성일시 문자열
        /// </summary>
        public string SCREATE_DATE { get; set; }
        /// <summary>
        /// 수정일시 문자열
        /// </summary>
        public string SUPDATE_DATE { get; set; }
		#endregion

		#region 상품 부가정보
		/// <summary>
		/// 옵션ID
		/// </summary>
		public string PIDS { get; set; }
		/// <summary>
		/// 과세여부
		/// </summary>
		public string ADD_TAXATION { get; set; }
		/// <summary>
		/// 가격변동여부
		/// </summary>
		public string MARKET_PRICE { get; set; }
		/// <summary>
		/// 세트메뉴여부
		/// </summary>
		public string SETMENU { get; set; }
		/// <summary>
		/// 묶음코드
		/// </summary>
		public string RELATION_CODE { get; set; }
		/// <summary>
		/// 서브메뉴 관련정보
		/// </summary>
		public string SUB_MENU_NOTE { get; set; }
		#endregion

        #region 메소드들
        /// <summary>
        /// 객체 복제
        /// </summary>
        /// <returns>복제된 객체</returns>
		public object Clone()
		{
			// Every property is copied by hand, so a new property must be added here too or clones
			// will silently drop it.
			return new Goods()
			{
				GOODS_CODE = GOODS_CODE,
				GOODS_GUBUN_CODE_L = GOODS_GUBUN_CODE_L,
				GOODS_GUBUN_CODE_M = GOODS_GUBUN_CODE_M,
				GOODS_GUBUN_CODE_S = GOODS_GUBUN_CODE_S,
				GOODS_NAME = GOODS_NAME,
				GOODS_DISCOUNT = GOODS_DISCOUNT,
				GOODS_AMOUNT = GOODS_AMOUNT,
				ORDER_IDX = ORDER_IDX,
				CREATE_DATE = CREATE_DATE,
				UPDATE_DATE = UPDATE_DATE,
				SCREATE_DATE = SCREATE_DATE,
				SUPDATE_DATE = SUPDATE_DATE,
				PIDS = PIDS,
				ADD_TAXATION = ADD_TAXATION,
				MARKET_PRICE = MARKET_PRICE,
				SETMENU = SETMENU,
				RELATION_CODE = RELATION_CODE,
				SUB_MENU_NOTE = SUB_MENU_NOTE
			};
		}
        #endregion

		#region 생성자
		/// <summary>
		/// 생성자
		/// </summary>
		public Goods()
		{
			// Defaults are "Y" for taxable and "N" for price-varies and set-menu; relation code
			// and submenu note start null, not empty.
			PIDS = "";
			ADD_TAXATION = "Y";
			MARKET_PRICE = "N";
			SETMENU = "N";
			RELATION_CODE = null;
			SUB_MENU_NOTE = null;
		}
		#endregion
	}
}
