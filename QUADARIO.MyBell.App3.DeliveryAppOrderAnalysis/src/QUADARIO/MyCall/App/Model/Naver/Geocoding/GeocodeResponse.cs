/*
 * Mirrors the JSON body of a geocoding reply: a status and error text, paging counts in meta, and
 * a list of candidate addresses whose components are tagged by type strings. GeocodingUtils reads
 * only the first address, finds components by tags such as SIDO or ROAD_NAME, and parses x as
 * longitude and y as latitude.
 */
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.Model.Naver.Geocoding
{
    public class GeocodeResponse
    {
        public string status { get; set; }
        public string errorMessage { get; set; }

        public Meta meta { get; set; }
        public List<Address> addresses { get; set; }

        public class Meta
        {
            public int? totalCount { get; set; }

            public int? page { get; set; }

            public int? count { get; set; }
        }

        public class Address
        {
            public string roadAddress { get; set; }
            public string jibunAddress { get; set; }
            public string englishAddress { get; set; }

            public string x { get; set; }
            public string y { get; set; }

            public double? distance { get; set; }

            public List<Element> addressElements { get; set; }

            public class Element
            {
                public List<string> types { get; set; }

                public string longName { get; set; }
                public string shortName { get; set; }
                public string code { get; set; }
            }
        }
    }
}
