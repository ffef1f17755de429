using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace QUADARIO.MyCall.App.Utils
{
    /// <summary>
    /// Splits a Korean address as the delivery apps print it into the parts the customer record
    /// keeps: main (the region: 시/도, 시/군/구, 읍/면), middle (동/리 and lot number, or road name and
    /// building number) and sub (the rest: building, floor, room).
    /// </summary>
    public static class AddressUtils
    {
        public class AddressPart
        {
            public string main { get; set; }
            public string middle { get; set; }
            public string sub { get; set; }
        }

        private static readonly Regex RegionToken = new Regex("^[가-힣A-Za-z0-9]+(특별시|광역시|특별자치시|특별자치도|시|도|군|구|읍|면)$");
        private static readonly Regex DongToken = new Regex("^[가-힣A-Za-z0-9.]+(동|리|가)$");
        private static readonly Regex RoadToken = new Regex("^[가-힣A-Za-z0-9.]+(로|길)$");
        private static readonly Regex NumberToken = new Regex("^(산\\s?)?\\d+(-\\d+)?(번지)?$");

        /// <summary>
        /// A lot-based address ("서울특별시 강남구 역삼동 123-45 역삼빌딩 3층"): main "서울특별시 강남구",
        /// middle "역삼동 123-45", sub "역삼빌딩 3층". Null when it has no 동/리; with bStrict also when the
        /// lot number is missing.
        /// </summary>
        public static AddressPart splitAddressLandLotBased(string address, bool bStrict)
        {
            return split(address, DongToken, bStrict);
        }

        /// <summary>
        /// A road-name address ("서울특별시 강남구 테헤란로 123 역삼빌딩 3층"): main "서울특별시 강남구",
        /// middle "테헤란로 123", sub "역삼빌딩 3층". Null when it has no road; with bStrict also when the
        /// building number is missing.
        /// </summary>
        public static AddressPart splitAddressRoadName(string address, bool bStrict)
        {
            return split(address, RoadToken, bStrict);
        }

        /// <summary>The address with its parts joined by single spaces; the trimmed text when it does not split.</summary>
        public static string makeFullAddress(string landLotBasedAddress)
        {
            AddressPart part = splitAddressLandLotBased(landLotBasedAddress, false);
            if (part == null)
            {
                return landLotBasedAddress == null ? string.Empty : Regex.Replace(landLotBasedAddress.Trim(), "\\s+", " ");
            }
            return string.Join(" ", new[] { part.main, part.middle, part.sub }).Trim();
        }

        private static AddressPart split(string address, Regex placeToken, bool bStrict)
        {
            if (string.IsNullOrEmpty(address))
            {
                return null;
            }
            string[] tokens = address.Trim().Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            int i = 0;
            List<string> region = new List<string>();
            while (i < tokens.Length && RegionToken.IsMatch(tokens[i]) && !placeToken.IsMatch(tokens[i]))
            {
                region.Add(tokens[i++]);
            }
            // The place may follow further region words (e.g. a 로 inside a 구 name); find the first place token.
            int place = -1;
            for (int j = i; j < tokens.Length; j++)
            {
                if (placeToken.IsMatch(tokens[j]))
                {
                    place = j;
                    break;
                }
            }
            if (place < 0)
            {
                return null;
            }
            for (int j = i; j < place; j++)
            {
                region.Add(tokens[j]);
            }
            List<string> middle = new List<string> { tokens[place] };
            int next = place + 1;
            if (next < tokens.Length && tokens[next] == "산" && next + 1 < tokens.Length)
            {
                middle.Add(tokens[next++]);
            }
            if (next < tokens.Length && NumberToken.IsMatch(tokens[next]))
            {
                middle.Add(tokens[next++]);
            }
            else if (bStrict)
            {
                return null;
            }
            List<string> rest = new List<string>();
            for (int j = next; j < tokens.Length; j++)
            {
                rest.Add(tokens[j]);
            }
            return new AddressPart()
            {
                main = string.Join(" ", region.ToArray()),
                middle = string.Join(" ", middle.ToArray()),
                sub = string.Join(" ", rest.ToArray())
            };
        }
    }
}
