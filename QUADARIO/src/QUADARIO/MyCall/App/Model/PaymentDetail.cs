using System;

namespace QUADARIO.MyCall.App.Model
{
	/// <summary>
	/// This object represents the properties and methods of a PaymentDetail.
	/// </summary>
	public class PaymentDetail
	{
		/// <summary>
		/// Holds one approval or cancellation record tied to a payment. Amount and tax are kept as
		/// strings, while the tax-free amount is an int.
		/// </summary>
		public PaymentDetail() { }

		/// <summary>
		/// 주결제일련번호
		/// </summary>
		public int PAYMENT_NO                       { get; set; }
		/// <summary>
		/// 주문번호
		/// </summary>
		public string ORDER_NO                      { get; set; }
		/// <summary>
		/// PK
		/// </summary>
		public int PAYMENT_CHANGE_NO                { get; set; }
		/// <summary>
		/// 승인이나 결재 일시
		/// </summary>
		public string DEAL_DATE                     { get; set; }
		/// <summary>
		/// 승인 이나 결제 구분 값
		/// </summary>
		public int APPROVAL_TYPE                    { get; set; }
		/// <summary>
		/// 승인 이나 결제 취소 구분 값
		/// </summary>
		public int APPROVAL_CHANGE_TYPE             { get; set; }
		/// <summary>
		/// 승인이나 결재 번호
		/// </summary>
		public string APPROVAL_NO                   { get; set; }
		/// <summary>
		/// 승인이나 결재 금액
		/// </summary>
		public string APPROVAL_AMOUNT               { get; set; }
		/// <summary>
		/// 카드 회사 이름 
		/// </summary>
		public string APPROVAL_COMPANY_NAME         { get; set; }
		/// <summary>
		/// 결재 개월 수 일시불 0 2 3 4 5 6 등 
		/// </summary>
		public int APPROVAL_MONTH                   { get; set; }
		/// <summary>
		/// 카드 번호 
		/// </summary>
		public string APPROVAL_CARD_NO              { get; set; }
		/// <summary>
		/// 현금 영수증 구별 번호
		/// </summary>
		public string APPROVAL_CASH_DEAL_SEPARATION { get; set; }
		/// <summary>
		/// 세금
		/// </summary>
		public string APPROVAL_TAX                  { get; set; }
		/// <summary>
		/// 면세금액
		/// </summary>
		public int APPROVAL_NONE_TAX_AMOUNT         { get; set; }
		/// <summary>
		/// 승인 전문
		/// </summary>
		public byte[] APPROVAL_RAW_DATA             { get; set; }
		/// <summary>
		/// 승인 취소 전문
		/// </summary>
		public byte[] APPROVAL_CANCEL_RAW_DATA      { get; set; }
		/// <summary>
		/// 핀테크 구분
		/// </summary>
		public string FINTECH_TYPE                  { get; set; }
		/// <summary>
		/// 핀테크 구분 2차
		/// </summary>
		public string FINTECH_TYPE_SUB              { get; set; }
		/// <summary>
		/// 생성일시
		/// </summary>
		public DateTime CREATE_DATE                 { get; set; }
		/// <summary>
		/// 수정일시
		/// </summary>
		public DateTime UPDATE_DATE                 { get; set; }
	}
}
