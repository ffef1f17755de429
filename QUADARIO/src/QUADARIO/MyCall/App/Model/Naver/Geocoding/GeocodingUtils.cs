/*
 * Turns an order into one address line and splits a geocoding reply into address parts.
 * getValidOrderAddress picks the first usable address from the order. convertToAddress takes the
 * first geocoded match, reads its typed elements through getElement and its wrappers, and calls
 * getDetail to cut off the part those elements cover, leaving the detail. Every method catches all
 * exceptions and returns null, except the nine-argument getDetail, which returns the input
 * address.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using QUADARIO.MyCall.App.Yogiyo;

namespace QUADARIO.MyCall.App.Model.Naver.Geocoding
{
    public class GeocodingUtils
    {
        /// <summary>
        /// Strips a leading 산 so that lot numbers with and without it compare equal in getDetail.
        /// </summary>
        const string LAND_ROT_SAN_PARTTEN = @"^산";
        /// <summary>
        /// Matches a land-lot number at the start of text: an optional 산, digits, an optional
        /// hyphen with spaces around it, then more digits, e.g. '산 12 - 3' or '123-4'. It needs at
        /// least two digits.
        /// </summary>
        const string LAND_ROT_PARTTERN = @"^산?\s{0,}\d{1,}\s{0,}-?\s{0,}\d{1,}";
        /// <summary>
        /// Matches a road segment: whitespace, non-digits ending in 로, a number, then optionally
        /// one of 가 to 마 and 길, e.g. ' X로 12가길'. The road name itself is not fixed.
        /// </summary>
        const string ROAD_NAME_PARTTERN = @"\s{1,}\D{1,}로\s{0,}\d{1,}\s{0,}(가|나|다|라|마)?길?";

        /// <summary>
        /// Gives the trimmed text, or null for null, empty or whitespace-only input, so callers
        /// only have to test for null.
        /// </summary>
        public static string getTrimed(string str)
        {
            try
            {
                if (str != null)
                {
                    string result = str.Trim();
                    if (string.IsNullOrEmpty(result) == false)
                        return result;
                }
            }
            catch (System.Exception)
            { }
            return null;
        }

        /// <summary>
        /// ADDRESS_GUBUN 'R' takes the two road-name parts joined by a space, or else the single
        /// road-name address, or else null. Any other value, 'D' included, starts from the two
        /// customer parts and, while the result is blank, falls back to the land-lot address and
        /// then to the road-name fields. A null order or a null CUSTOMER_ADDRESS_1 throws inside
        /// the try, so null comes back without trying the fallbacks.
        /// </summary>
        public static string getValidOrderAddress(Order order)
        {
            try
            {
                string result = null;

                switch (order.ADDRESS_GUBUN)
                {
                    case "R":
                        {
                            if (!string.IsNullOrEmpty(order.ROAD_NAME_ADDRESS_1) && !string.IsNullOrEmpty(order.ROAD_NAME_ADDRESS_2))
                            {
                                result = order.ROAD_NAME_ADDRESS_1.Trim() + " " + order.ROAD_NAME_ADDRESS_2;
                            }
                            else if (!string.IsNullOrEmpty(order.ROAD_NAME_ADDRESS))
                            {
                                result = order.ROAD_NAME_ADDRESS;
                            }
                        }
                        break;
                    case "D":
                    default:
                        {
                            string address1 = order.CUSTOMER_ADDRESS_1.Trim();

                            //상세배달지 최초 요청시 +버튼 입력값이 클라이언트PC 가 아닌 배달의민족 서버에 저장됨.
                            //배민앱을 통해 배달주문의 최초 픽업시간 확인하면 +버튼 입력값 포함되어 자동조회됨.
                            //기존 주문서 출력될때 +버튼 중복출력 방지
                            string address2 = OrderFrom.getFrom(order.ORDER_FROM) == OrderFrom.DELIVERY_APP_BAEMIN ? YogiyoOrderParser.getValidateAddress(order.CUSTOMER_ADDRESS_2, YogiyoOrderParser.mParttenAddress2Filter, true) : order.CUSTOMER_ADDRESS_2;
                            // Two empty parts give a single space, which is why each check below
                            // trims before testing.
                            result = address1 + " " + address2.Trim();

                            // For the DELIVERY_APP_BAEMIN source, the land-lot address goes
                            // through the same filter as the second customer part.
                            if (string.IsNullOrEmpty(result.Trim()) && !string.IsNullOrEmpty(order.LAND_LOT_BASED_ADDRESS))
                            {
                                result = OrderFrom.getFrom(order.ORDER_FROM) == OrderFrom.DELIVERY_APP_BAEMIN ? YogiyoOrderParser.getValidateAddress(order.LAND_LOT_BASED_ADDRESS, YogiyoOrderParser.mParttenAddress2Filter, true) : order.LAND_LOT_BASED_ADDRESS;
                            }

                            // If the road-name fields are empty too, the blank result built above
                            // is returned as it is, not as null.
                            if (string.IsNullOrEmpty(result.Trim()))
                            {
                                if (!string.IsNullOrEmpty(order.ROAD_NAME_ADDRESS_1) && !string.IsNullOrEmpty(order.ROAD_NAME_ADDRESS_2))
                                {
                                    result = order.ROAD_NAME_ADDRESS_1.Trim() + " " + order.ROAD_NAME_ADDRESS_2;
                                }
                                else if (string.IsNullOrEmpty(result.Trim()) && !string.IsNullOrEmpty(order.ROAD_NAME_ADDRESS))
                                {
                                    result = order.ROAD_NAME_ADDRESS;
                                }
                            }
                        }
                        break;
                }
                return result;
            }
            catch (System.Exception)
            { }
            return null;
        }

        /// <summary>
        /// Returns the first element whose types contain type. No match, a null list, or a null
        /// types list reached before the match throws inside the try, so null is returned.
        /// </summary>
        public static GeocodeResponse.Address.Element getElement(List<GeocodeResponse.Address.Element> elements, string type)
        {
            try
            {
                return elements.Where(o => o.types.Contains(type)).First();
            }
            catch (System.Exception)
            { }
            return null;
        }

        /// <summary>
        /// getShortName and getCode below work the same way: they return one field of the matched
        /// element, or null.
        /// </summary>
        public static string getLongName(List<GeocodeResponse.Address.Element> elements, string type)
        {
            try
            {
                var element = getElement(elements, type);
                if (element != null)
                {
                    return element.longName;
                }
            }
            catch (System.Exception)
            { }
            return null;
        }

        public static string getShortName(List<GeocodeResponse.Address.Element> elements, string type)
        {
            try
            {
                var element = getElement(elements, type);
                if (element != null)
                {
                    return element.shortName;
                }
            }
            catch (System.Exception)
            { }
            return null;
        }

        public static string getCode(List<GeocodeResponse.Address.Element> elements, string type)
        {
            try
            {
                var element = getElement(elements, type);
                if (element != null)
                {
                    return element.code;
                }
            }
            catch (System.Exception)
            { }
            return null;
        }

        /// <summary>
        /// Returns the rest of address after the text the geocoded parts describe. It tries, in
        /// order: the joined district, dong, ri and lot; the same text without the lot, followed by
        /// a matching lot number; and the road name with building number, first literally and then
        /// by pattern. An empty address gives null; no match or an exception gives address
        /// unchanged.
        /// </summary>
        public static string getDetail(
            string address,
            string siDo,
            string siGuGun,
            string dongMyun,
            string ri,
            string landLot,
            string roadName,
            string buildingNumber,
            string buildingName
            )
        {
            try
            {
                if (string.IsNullOrEmpty(address))
                {
                    return null;
                }

                // Each part that is set adds a leading space, so the pattern can only be found
                // after an earlier word. Example: address 'S G D 12-3 Unit 5' with siGuGun 'G',
                // dongMyun 'D' and landLot '12-3' gives ' G D 12-3' at index 1, so 'Unit 5' is
                // returned.
                string subParttern = (string.IsNullOrEmpty(siGuGun) ? string.Empty : " " + siGuGun) +
                    (string.IsNullOrEmpty(dongMyun) ? string.Empty : " " + dongMyun) +
                    (string.IsNullOrEmpty(ri) ? string.Empty : " " + ri) +
                    (string.IsNullOrEmpty(landLot) ? string.Empty : " " + landLot);
                int subIndex = address.IndexOf(subParttern);
                // The index must be above 0 because, with all four parts empty, the pattern is
                // empty and IndexOf returns 0.
                if (subIndex > 0)
                {
                    return address.Substring(subIndex + subParttern.Length).Trim();
                }

                if (!string.IsNullOrEmpty(landLot))
                {
                    string dongPattern = (string.IsNullOrEmpty(siGuGun) ? string.Empty : " " + siGuGun) +
                    (string.IsNullOrEmpty(dongMyun) ? string.Empty : " " + dongMyun) +
                    (string.IsNullOrEmpty(ri) ? string.Empty : " " + ri);
                    // Handles a lot number written differently from the geocoder's. For address 'S
                    // G D 12 - 3 Unit 5' the first check fails, ' G D' is found, and the regex
                    // matches '12 - 3'; without spaces that equals '12-3', so 'Unit 5' is
                    // returned.
                    int dongIndex = address.IndexOf(dongPattern);
                    if (dongIndex > 0)
                    {
                        string subAddress = address.Substring(dongIndex + dongPattern.Length).Trim();
                        Match landLotMatch = Regex.Match(subAddress, LAND_ROT_PARTTERN);
                        if (landLotMatch != null && landLotMatch.Success)
                        {
                            string subLandLot = subAddress.Substring(0, landLotMatch.Value.Length).Replace(" ", "").Trim();

                            // A leading 산 is dropped on both sides, so '산12-3' and '12-3' compare
                            // equal.
                            if (string.Compare(Regex.Replace(landLot, LAND_ROT_SAN_PARTTEN, ""), Regex.Replace(subLandLot, LAND_ROT_SAN_PARTTEN, "")) == 0)
                            {
                                subAddress = subAddress.Substring(landLotMatch.Value.Length).Trim();
                            }
                        }
                        // Returned even when the lot differs, so the text after the dong, lot
                        // number included, becomes the detail.
                        return subAddress;
                    }
                }

                if (!string.IsNullOrEmpty(roadName))
                {
                    string roadPattern = (string.IsNullOrEmpty(siGuGun) ? string.Empty : " " + siGuGun) +
                        " " + roadName +
                        (string.IsNullOrEmpty(buildingNumber) ? string.Empty : " " + buildingNumber);
                    int roadIndex = address.IndexOf(roadPattern);
                    if (roadIndex > 0)
                    {
                        return address.Substring(roadIndex + roadPattern.Length).Trim();
                    }

                    // Fallback that accepts any road segment matched by ROAD_NAME_PARTTERN, not
                    // just roadName, with looser spacing. siGuGun and buildingNumber go into the
                    // pattern as they are, and a pattern that fails to parse ends in the catch.
                    string roadRegexPattern = (string.IsNullOrEmpty(siGuGun) ? string.Empty : @"\s{1,}" + siGuGun) +
                    ROAD_NAME_PARTTERN +
                    (string.IsNullOrEmpty(buildingNumber) ? string.Empty : @"\s{1,}" + buildingNumber) + @"\s{0,}";
                    Match roadMatch = Regex.Match(address, roadRegexPattern);
                    if (roadMatch != null && roadMatch.Success)
                    {
                        // Here a match at index 0 is accepted, unlike in the IndexOf checks.
                        return address.Substring(roadMatch.Index + roadMatch.Value.Length).Trim();
                    }
                }
            }
            catch (System.Exception)
            { }
            return address;
        }

        /// <summary>
        /// A null elements object throws here and gives null. Failures inside the nine-argument
        /// form give back address instead.
        /// </summary>
        public static string getDetail(GeocodeAddress.Elements elements, string address)
        {
            try
            {
                return getDetail(
                    address,
                    elements.siDo,
                    elements.siGuGun,
                    elements.dongMyun,
                    elements.ri,
                    elements.landLot,
                    elements.roadName,
                    elements.buildingNumber,
                    elements.buildingName
                );
            }
            catch (System.Exception)
            { }
            return null;
        }

        /// <summary>
        /// Uses only the first address of the reply; a null reply, a null or empty list, or a null
        /// first entry gives null. Missing element types stay null, and detail is cut from
        /// orderAddress, not from the geocoder's own text.
        /// </summary>
        public static GeocodeAddress convertToAddress(string orderAddress, GeocodeResponse geocodeResponse)
        {
            try
            {
                var address = geocodeResponse.addresses.First();
                if (address != null)
                {
                    var siDo = GeocodingUtils.getLongName(address.addressElements, "SIDO");
                    var siGuGun = GeocodingUtils.getLongName(address.addressElements, "SIGUGUN");
                    var dongMyun = GeocodingUtils.getLongName(address.addressElements, "DONGMYUN");
                    var ri = GeocodingUtils.getLongName(address.addressElements, "RI");
                    var landLot = GeocodingUtils.getLongName(address.addressElements, "LAND_NUMBER");
                    var roadName = GeocodingUtils.getLongName(address.addressElements, "ROAD_NAME");
                    var buildingNumber = GeocodingUtils.getLongName(address.addressElements, "BUILDING_NUMBER");
                    var buildingName = GeocodingUtils.getLongName(address.addressElements, "BUILDING_NAME");
                    string detail = GeocodingUtils.getDetail(orderAddress, siDo, siGuGun, dongMyun, ri, landLot, roadName, buildingNumber, buildingName);
                    var zipCode = GeocodingUtils.getLongName(address.addressElements, "POSTAL_CODE");

                    GeocodeAddress.Elements elements = new GeocodeAddress.Elements
                    {
                        siDo = siDo,
                        siGuGun = siGuGun,
                        dongMyun = dongMyun,
                        ri = ri,
                        landLot = landLot,
                        roadName = roadName,
                        buildingNumber = buildingNumber,
                        buildingName = buildingName,
                        detail = detail,
                        zipCode = zipCode
                    };

                    double dbl;
                    // y is latitude and x is longitude. Text that does not parse becomes null
                    // rather than failing the whole conversion.
                    double? latitude = double.TryParse(address.y, out dbl) ? dbl : (double?)null;
                    double? longitude = double.TryParse(address.x, out dbl) ? dbl : (double?)null;
                    return new GeocodeAddress
                    {
                        landLotBasedAddress = address.jibunAddress,
                        roadNameAddress = address.roadAddress,
                        latitude = latitude,
                        longitude = longitude,
                        elements = elements
                    };

                }
            }
            catch (System.Exception)
            { }
            return null;
        }
    }
}
