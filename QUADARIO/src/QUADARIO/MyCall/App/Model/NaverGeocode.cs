/*
 * Models a geocoding response: a status string, paging counts in Meta, an array of matched Address
 * entries and an error message. Each Address carries road, jibun and English forms, its component
 * Elements, x and y coordinates, and a distance.
 */
using System;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.Model
{
    public class NaverGeocode
    {
        public String status { get; set; }
        public Meta meta { get; set; }
        public Address[] addresses { get; set; }
        public String errorMessage { get; set; }

        public class Meta
        {
            public int totalCount { get; set; }
            public int page { get; set; }
            public int count { get; set; }
        }

        public class Address
        {
            public String roadAddress { get; set; }
            public String jibunAddress { get; set; }
            public String englishAddress { get; set; }
            public Elements[] addressElements { get; set; }
            /// <summary>
            /// Coordinates are kept as strings, so callers must parse them before any numeric use;
            /// distance alone is numeric (Single).
            /// </summary>
            public String x { get; set; }
            public String y { get; set; }
            public Single distance { get; set; }

            public class Elements {
                public String[] types { get; set; }
                public String longName { get; set; }
                public String shortName { get; set; }
                public String code { get; set; }
            }
        }
    }
}
