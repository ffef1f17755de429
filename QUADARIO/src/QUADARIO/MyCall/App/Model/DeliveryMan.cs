using System;

namespace QUADARIO.MyCall.App.Model
{
	/// <summary>
	/// 기사정보
	/// </summary>
    public class DeliveryMan : ICloneable
    {
		#region 속성값들
		/// <summary>
		/// 번호
		/// </summary>
        public string EMPLOYEE_NO { get; set; }
		/// <summary>
		/// 이름
		/// </summary>
        public string EMPLOYEE_NAME { get; set; }
		/// <summary>
		/// 연락처
		/// </summary>
        public string EMPLOYEE_PHONE_NO { get; set; }
		/// <summary>
		/// 메모
		/// </summary>
        public string EMPLOYEE_MEMO { get; set; }
		/// <summary>
		/// 고용상태
		/// </summary>
        public string EMPLOYEE_WORK { get; set; }
		/// <summary>
		/// 고용일
		/// </summary>
        public DateTime CREATE_DATE { get; set; }
		/// <summary>
		/// 수정일
		/// </summary>
        public DateTime UPDATE_DATE { get; set; }
		/// <summary>
		/// 외부배달기사ID
		/// </summary>
        public string EX_DELIVERY_MAN_ID { get; set; }
		/// <summary>
		/// EMPLOYEE_TYPE, 배달기사유형코드[PERMAN_EMPLOYEE, TEMP_EMPLOYEE, VICARIOUS]
		/// </summary>
        public string EMPLOYEE_TYPE { get; set; }
		/// <summary>
		/// CREATE_DATE의 문자열화값
		/// </summary>
        public string SCREATE_DATE { get; set; }
		/// <summary>
		/// UPDATE_DATE의 문자열화값
		/// </summary>
        public string SUPDATE_DATE { get; set; }
		#endregion

		#region 메소드들.
		/// <summary>
		/// 객체 복제
		/// </summary>
		/// <returns>복제된 객체</returns>
		public object Clone()
        {
            // Every field is a string or DateTime, so a shallow copy shares nothing mutable with
            // the original.
            return this.MemberwiseClone();
        }
		#endregion
	}
}
