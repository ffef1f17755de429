namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// Result of geocoding an order address: full addresses, coordinates and split parts.
    /// </summary>
    public class GeocodeAddress
    {
        public string landLotBasedAddress { get; set; } // 지번 주소
        public string roadNameAddress { get; set; } // 도로명 주소

        /// <summary>
        /// Null when the service's coordinate text does not parse as a number.
        /// </summary>
        public double? latitude { get; set; } // 위도
        public double? longitude { get; set; } // 경도

        public Elements elements { get; set; } // 지오코딩 정보

        public GeocodeAddress()
        {
        }

        public class Elements
        {
            // 지오코딩 결과
            public string siDo { get; set; } // 시도
            public string siGuGun { get; set; } // 시군구
            public string dongMyun { get; set; } // 동면
            public string ri { get; set; } // 리
            public string landLot { get; set; } // 지번 주번번호
            public string roadName { get; set; } // 도로명
            public string buildingNumber { get; set; } // 건물번호
            public string buildingName { get; set; } // 건물명
            /// <summary>
            /// The part of the order address left after the matched region, road and number, e.g.
            /// floor or unit.
            /// </summary>
            public string detail { get; set; } // 상세주소
            public string zipCode { get; set; } // 우편번호

            public Elements()
            {
            }
        }
    }
}
