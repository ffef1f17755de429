/*
 * Result of resolving an address: lot-based and road-name forms, optional coordinates, and an
 * Elements breakdown. That breakdown holds the administrative parts, the road and building data,
 * the detail text and the postal code.
 */
namespace QUADARIO.MyCall.App.Model
{
    public class GeocodeAddress
    {
        public GeocodeAddress() { }

        public string landLotBasedAddress { get; set; }

        public string roadNameAddress { get; set; }

        /// <summary>
        /// Latitude and longitude are nullable, so a missing coordinate is null rather than 0.
        /// </summary>
        public double? latitude { get; set; }

        public double? longitude { get; set; }

        public Elements elements { get; set; }

        public class Elements
        {
            public Elements() { }

            public string siDo { get; set; }

            public string siGuGun { get; set; }

            public string dongMyun { get; set; }

            public string ri { get; set; }

            public string landLot { get; set; }

            public string roadName { get; set; }

            public string buildingNumber { get; set; }

            public string buildingName { get; set; }

            public string detail { get; set; }

            public string zipCode { get; set; }
        }
    }
}
