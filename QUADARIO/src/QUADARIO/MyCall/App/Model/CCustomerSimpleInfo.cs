using System;

namespace QUADARIO.MyCall.App.Model
{
	/// <summary>
	/// 고객간단정보
	/// </summary>
	public class CCustomerSimpleInfo
	{
		#region 전화번호, 사람이름, 포인트, 신규여부
		/// <summary>
		/// 전화번호
		/// </summary>
		public string CUSTOMER_TEL_NUM { get; set; }
		/// <summary>
		/// 사람이름
		/// </summary>
		public string CUSTOMER_NAME { get; set; }
        /// <summary>
        /// 포인트
        /// </summary>
        public int CURRPOINT { get; set; }
		/// <summary>
		/// 신규여부
		/// </summary>
		public bool IS_NEW { get; set; }
		#endregion

		#region 생성자
		/// <summary>
        /// 생성자
        /// </summary>
		public CCustomerSimpleInfo()
		{
			// Names start empty rather than null, so callers can compare or concatenate them
			// without null checks.
			CUSTOMER_TEL_NUM = CUSTOMER_NAME = String.Empty;
			CURRPOINT = 0;
			IS_NEW = false;
		}
		#endregion

        /// <summary>
        /// 객체 복제
        /// </summary>
        /// <returns>복제된 객체</returns>
		public object Clone()
		{
			// This class does not declare ICloneable, so Clone is only reachable through the
			// concrete type; the copy is shallow, which is enough for strings, an int and a bool.
			return this.MemberwiseClone();
		}
	}
}
