using System;


namespace QUADARIO.MyCall.App.Model
{
	/// <summary>
	/// This object represents the properties and methods of a PaymentSplit.
	/// </summary>
	public class PaymentSplit : ICloneable
	{
		/// <summary>
		/// A shallow copy of one split. Every member is a value type, a string or a DateTime, so
		/// the clone is independent.
		/// </summary>
		public PaymentSplit() { }

		public object Clone()
		{
			return MemberwiseClone();
		}

		/// <summary>
		/// 분할결제일련번호
		/// </summary>
		public int PAMENT_SPLIT_SEQ { get; set; }
		/// <summary>
		/// 주문번호
		/// </summary>
		public string ORDER_NO { get; set; }
		/// <summary>
		/// 분할번호
		/// </summary>
		public int SPLIT_NO { get; set; }
		/// <summary>
		/// 분할구분 (F:금액OR메뉴분할)
		/// </summary>
		public string SPLIT_TYPE { get; set; }
		/// <summary>
		/// 분할결제상태(1:신규, 2:진행중, 3:완료(결제완료) )
		/// </summary>
		public int STATUS { get; set; }
		/// <summary>
		/// 금액
		/// </summary>
		public int AMOUNT { get; set; }
		/// <summary>
		/// 메뉴데이터
		/// </summary>
		public string MENU_DATA { get; set; }
		/// <summary>
		/// 분할결제의 결제타입
		/// </summary>
		public string SPLIT_PAYMENT_TYPE { get; set; }
		/// <summary>
		/// 결제변경NO
		/// </summary>
		public int PAYMENT_CHANGE_NO { get; set; }
		/// <summary>
		/// 할인
		/// </summary>
		public int DISCOUNT_MONEY { get; set; }
		/// <summary>
		/// 핀테크 구분
		/// </summary>
		public string FINTECH_TYPE { get; set; }
		/// <summary>
		/// 핀테크 구분 2차
		/// </summary>
		public string FINTECH_TYPE_SUB { get; set; }
		/// <summary>
		/// 생성일시
		/// </summary>
		public DateTime CREATE_DATE { get; set; }
		/// <summary>
		/// 수정일시
		/// </summary>
		public DateTime UPDATE_DATE { get; set; }
	}

	/// <summary>
	/// This object represents the properties and methods of a PaymentSplit_PaymentType.
	/// </summary>
	public class CPaymentSplit_PaymentType
	{
		/// <summary>
		/// Holds the split payment-type codes stored in SPLIT_PAYMENT_TYPE. These are static
		/// fields, not constants, so any code can reassign them.
		/// </summary>
		public CPaymentSplit_PaymentType()
		{
		}
		public static string DEVICE_CREDIT_CARD                                           = "DCCARD";		//신용카드
		public static string DEVICE_IC_CARD                                               = "DICARD";		//IC카드
		public static string DEVICE_CASH                                                  = "DCASH";		//현금결제(기기를 통해)
		public static string DEVICE_LOCAL_CASH                                            = "DLCASH";		//현금결제(매장에서 직접)
		public static string LOCAL_CASH                                                   = "LCASH";		//현금결제
		public static string LOCAL_CARD                                                   = "LCARD";		//카드결제
		public static string FINTECH                                                      = "FINTECH";		//핀테크결제

	}
}
