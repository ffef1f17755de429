using System;

namespace QUADARIO.MyCall.App.Model
{
	/// <summary>
	/// This object represents the properties and methods of a SMS.
	/// </summary>
	public class SMS
	{
		/// <summary>
		/// Holds the SMS send figures per date: the counts requested, succeeded and failed.
		/// </summary>
		public SMS() { }
		/// <summary>
		/// 발송일자
		/// </summary>
		public string SEND_DATE           { get; set; }
		/// <summary>
		/// 순번
		/// </summary>
		public int NO                     { get; set; }
		/// <summary>
		/// 요청건수
		/// </summary>
		public int REQUEST                { get; set; }
		/// <summary>
		/// 성공건수
		/// </summary>
		public int SUCCESS                { get; set; }
		/// <summary>
		/// 실패건수
		/// </summary>
		public int FAIL                   { get; set; }
	}

	/// <summary>
	/// Holds one SMS send request record. Flags and dates are kept as strings as stored.
	/// </summary>
	public class SMSHistoryItem
	{
		public SMSHistoryItem() { }
		/// <summary>
		/// 순번
		/// </summary>
		public int ID                       { get; set; }
		/// <summary>
		/// 사용자ID
		/// </summary>
		public string USER_ID               { get; set; }
		/// <summary>
		/// SMS ID
		/// </summary>
		public string SMS_ID                { get; set; }
		/// <summary>
		/// 매장ID
		/// </summary>
		public string WORKCMP_ID            { get; set; }
		/// <summary>
		/// 제목
		/// </summary>
		public string TITLE                 { get; set; }
		/// <summary>
		/// 내용
		/// </summary>
		public string DATA                  { get; set; }
		/// <summary>
		/// 종류
		/// </summary>
		public string TYPE                  { get; set; }
		/// <summary>
		/// 발송대상
		/// </summary>
		public string TO                    { get; set; }
		/// <summary>
		/// 요청건수
		/// </summary>
		public int COUNT                    { get; set; }
		/// <summary>
		/// 쿠폰차감건수
		/// </summary>
		public int USEDCOUPON               { get; set; }
		/// <summary>
		/// 발신번호
		/// </summary>
		public string SEND                  { get; set; }
		/// <summary>
		/// 예약전송여부
		/// </summary>
		public string RESERVED              { get; set; }
		/// <summary>
		/// 발송여부
		/// </summary>
		public string PAID                  { get; set; }
		/// <summary>
		/// 전송성공여부
		/// </summary>
		public string REPORT                { get; set; }
		/// <summary>
		/// CMID
		/// </summary>
		public string CMID                  { get; set; }
		/// <summary>
		/// 리턴코드
		/// </summary>
		public string RESULT_CODE           { get; set; }
		/// <summary>
		/// 예약전송일시
		/// </summary>
		public string RESERVE_DT            { get; set; }
		/// <summary>
		/// 발송일시
		/// </summary>
		public string SEND_DT               { get; set; }
		/// <summary>
		/// 등록일시
		/// </summary>
		public string CREATE_DT             { get; set; }
		/// <summary>
		/// 수정일시
		/// </summary>
		public string UPDATE_DT             { get; set; }

	}

	/// <summary>
	/// Holds the delivery report entries for a sent message, matched by CMID.
	/// </summary>
	public class SMSReport
	{
		public SMSReport() { }
		public int ID							{ get; set; }
		public string PHONE						{ get; set; }
		public string CMID						{ get; set; }
		public string REPORT_TIME			    { get; set; }
		public string CALLSTATUS				{ get; set; }
		public string UMID						{ get; set; }
		
	}

	/// <summary>
	/// Holds the per-recipient lines of an SMS send, with the send status and the customer's
	/// address.
	/// </summary>
	public class SMSdetail
	{
		public SMSdetail() { }

		/// <summary>
		/// 전송날짜
		/// </summary>
		public string SEND_DATE              { get; set; }

		/// <summary>
		/// 번호
		/// </summary>
		public int NO                        { get; set; }

		/// <summary>
		/// 전화번호
		/// </summary>
		public string CUSTOMER_TEL_NUM      { get; set; }

		/// <summary>
		/// 고객이름
		/// </summary>
		public string CUSTOMER_NAME         { get; set; }

		/// <summary>
		/// 우편번호
		/// </summary>
		public string ZIPCODE               { get; set; }

		/// <summary>
		/// 고객주소1
		/// </summary>
		public string CUSTOMER_ADDRESS_1	{ get; set; }

		/// <summary>
		/// 고객주소2
		/// </summary>
		public string CUSTOMER_ADDRESS_2	{ get; set; }

		/// <summary>
		/// 0 : 미전송
		/// 1 : 전송성공
		/// 2 : 전송실패
		/// </summary>
		public int SEND_STATUS				{ get; set; }

		/// <summary>
		/// 등록일시
		/// </summary>
		public DateTime CREATE_DATE			{ get; set; }

		/// <summary>
		/// 수정일시
		/// </summary>
		public DateTime UPDATE_DATE			{ get; set; }

		/// <summary>
		/// 정산페이지표시용
		/// </summary>
		public string SCREATE_DATE			{ get; set; }

		/// <summary>
		/// 정산페이지표시용
		/// </summary>
		public string SUPDATE_DATE			{ get; set; }
	}
}
