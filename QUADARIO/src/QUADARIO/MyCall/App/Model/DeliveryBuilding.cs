namespace QUADARIO.MyCall.App.Model
{
	/// <summary>
	/// 배달지건물
	/// </summary>
	public class DeliveryBuilding
	{
		#region 속성값들
		/// <summary>
		/// 주소구분
		/// </summary>
		public string ADDRESS_GUBUN { get; set; }
		/// <summary>
		/// 건물형태
		/// </summary>
		public string BUILDING_TYPE { get; set; }
		/// <summary>
		/// 별명
		/// </summary>
		public string NAME_ALIAS { get; set; }
		/// <summary>
		/// 건물명칭
		/// </summary>
		public string NAME { get; set; }
		/// <summary>
		/// 우편번호
		/// </summary>
		public string ZIPCODE { get; set; }
		/// <summary>
		/// 주소 - 읍면동까지
		/// </summary>
		public string ADDRESS_1 { get; set; }
		/// <summary>
		/// 주소 - 상세주소
		/// </summary>
		public string ADDRESS_2 { get; set; }
		/// <summary>
		/// 번지_도로명순
		/// </summary>
		public string ADDRESS_BUNJI_DORO { get; set; }
		#endregion

		#region 플래그들
		/// <summary>
		/// 사용자건물여부
		/// </summary>
		private bool bUserBuilding = false;
		#endregion

		#region 메소드들
		/// <summary>
		/// 사용자건물여부를 반환합니다
		/// </summary>
		/// <returns>사용자건물여부</returns>
		public bool IsUserBuilding()
		{
			// The flag is kept out of the public properties, so serializers that map properties
			// never read or write it.
			return bUserBuilding;
		}

		/// <summary>
		/// 사용자건물여부을 설정합니다
		/// </summary>
		/// <param name="bValue">설정할값</param>
		public void SetUserBuilding(bool bValue = true)
		{
			// Calling with no argument marks the building as a user building; pass false to clear
			// it.
			bUserBuilding = bValue;
		}
		#endregion
	}
}
