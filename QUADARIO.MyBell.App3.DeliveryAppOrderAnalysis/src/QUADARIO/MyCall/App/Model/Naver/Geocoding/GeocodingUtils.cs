/*
 * Turns the first candidate of a geocoding reply into a GeocodeAddress. Components are looked up
 * by type tag, coordinates are parsed from text, and the order's own address is cut to the part
 * after the recognised locality or road to form the detail field. Every method catches all
 * exceptions and returns null, except the long getDetail, which returns the address unchanged.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;

namespace QUADARIO.MyCall.App.Model.Naver.Geocoding
{
	// 주소 정규식
	public class GeocodingUtils
	{
		/// <summary>
		/// Strips a leading 산 so a lot number written with it and one stored without it compare
		/// equal.
		/// </summary>
		private const string LAND_ROT_SAN_PARTTEN = @"^산";
		/// <summary>
		/// An optional 산, then digits, an optional hyphen and more digits, with spaces allowed
		/// between; it matches "산 12 - 3" in "산 12 - 3 201호", and also "7 201" in "7 201호".
		/// </summary>
		private const string LAND_ROT_PARTTERN = @"^산?\s{0,}\d{1,}\s{0,}-?\s{0,}\d{1,}";
		/// <summary>
		/// A space, then a run of non-digits ending in 로, at least one digit, and an optional 가–마
		/// letter and 길; e.g. it matches " 중앙로 5길".
		/// </summary>
		private const string ROAD_NAME_PARTTERN = @"\s{1,}\D{1,}로\s{0,}\d{1,}\s{0,}(가|나|다|라|마)?길?";
		/// <summary>
		/// Null or whitespace-only input gives null; anything else comes back trimmed.
		/// </summary>
		public static string getTrimed(string str)
		{
			try
			{
				if (str != null)
				{
					string withoutBlank = str.Trim();
					if (string.IsNullOrEmpty(withoutBlank) == false)
						return withoutBlank;
				}
			}
			catch (Exception e) { }

			return null;
		}

		/// <summary>
		/// Returns the first component whose types list contains the tag. No match makes First
		/// throw; that, like a null list, is caught and becomes null.
		/// </summary>
		public static GeocodeResponse.Address.Element getElement(System.Collections.Generic.List<GeocodeResponse.Address.Element> elements, string type)
		{
			try
			{
				return elements.Where((o) => o.types.Contains(type)).First();
			}
			catch (Exception e) { }

			return null;
		}
		public static string getLongName(System.Collections.Generic.List<GeocodeResponse.Address.Element> elements, string type)
		{
			try
			{
				GeocodeResponse.Address.Element element = getElement(elements, type);
				if (element != null)
					return element.longName;
			}
			catch (Exception e) { }

			return null;
		}
		public static string getShortName(System.Collections.Generic.List<GeocodeResponse.Address.Element> elements, string type)
		{
			try
			{
				GeocodeResponse.Address.Element element = getElement(elements, type);
				if (element != null)
					return element.shortName;
			}
			catch (Exception e) { }

			return null;
		}
		public static string getCode(System.Collections.Generic.List<GeocodeResponse.Address.Element> elements, string type)
		{
			try
			{
				GeocodeResponse.Address.Element element = getElement(elements, type);
				if (element != null)
					return element.code;
			}
			catch (Exception e) { }

			return null;
		}

		/// <summary>
		/// First searches for " siGuGun dongMyun ri landLot", built from the non-empty parts with a
		/// leading space each. E.g. for "OO시 XX구 YY동 12-3 201호" with XX구, YY동 and 12-3, it finds "
		/// XX구 YY동 12-3" at index 3 and returns "201호".
		/// </summary>
		public static string getDetail(string address, string siDo, string siGuGun, string dongMyun, string ri, string landLot, string roadName, string buildingNumber, string buildingName)
		{
			try
			{
				if (string.IsNullOrEmpty(address))
					return null;


				// 지번
				string landLotAddress = (string.IsNullOrEmpty(siGuGun) ? string.Empty : " " + siGuGun) + (string.IsNullOrEmpty(dongMyun) ? string.Empty : " " + dongMyun) + (string.IsNullOrEmpty(ri) ? string.Empty : " " + ri) + (string.IsNullOrEmpty(landLot) ? string.Empty : " " + landLot);
				int indexLandLot = address.IndexOf(landLotAddress);
				// Requiring an index above 0 also rejects the all-empty case, since IndexOf of an
				// empty string is 0.
				if (indexLandLot > 0)
					return address.Substring(indexLandLot + landLotAddress.Length).Trim();
				else if (string.IsNullOrEmpty(landLot) == false)
				{
					// Fallback for a differently written lot: find the locality without the lot,
					// then strip a leading lot number only if it equals landLot once spaces and
					// any leading 산 are removed. A rest of "12 - 3 201호" becomes "201호", while "7
					// 201호" (compacted to 7201) stays whole.
					string landLotCheckAddress = (string.IsNullOrEmpty(siGuGun) ? string.Empty : " " + siGuGun) + (string.IsNullOrEmpty(dongMyun) ? string.Empty : " " + dongMyun) + (string.IsNullOrEmpty(ri) ? string.Empty : " " + ri);
					int indexLandLotCheckAddress = address.IndexOf(landLotCheckAddress);
					if (indexLandLotCheckAddress > 0)
                    {
                        string detail = address.Substring(indexLandLotCheckAddress + landLotCheckAddress.Length).Trim();
                        Match match = Regex.Match(detail, LAND_ROT_PARTTERN);
                        if (match != null && match.Success)
                        {
                            string findland_Lot = detail.Substring(0, match.Value.Length).Replace(" ", "").Trim();
                            if (string.Compare(Regex.Replace(landLot, LAND_ROT_SAN_PARTTEN, ""), Regex.Replace(findland_Lot, LAND_ROT_SAN_PARTTEN, "")) == 0)
                                detail = detail.Substring(match.Value.Length).Trim();
                        }

                        return detail;
					}
				}


				// 도로명
				if (string.IsNullOrEmpty(roadName) == false)
				{
					// Reached when landLot is empty or neither land-lot search found the locality.
					// It tries the exact road text first, then a regex with any 로 road between
					// siGuGun and the building number.
					string roadNameAddress = (string.IsNullOrEmpty(siGuGun) ? string.Empty : " " + siGuGun) + " " + roadName + (string.IsNullOrEmpty(buildingNumber) ? string.Empty : " " + buildingNumber);
					int indexRoadName = address.IndexOf(roadNameAddress);
					if (indexRoadName > 0)
						return address.Substring(indexRoadName + roadNameAddress.Length).Trim();
					else
					{
						string roadNameCheckAddress = (string.IsNullOrEmpty(siGuGun) ? string.Empty : @"\s{1,}" + siGuGun) + ROAD_NAME_PARTTERN + (string.IsNullOrEmpty(buildingNumber) ? string.Empty : @"\s{1,}" + buildingNumber) + @"\s{0,}";

						Match match = Regex.Match(address, roadNameCheckAddress);
						if (match != null && match.Success)
							return address.Substring(match.Index + match.Value.Length).Trim();
					}
				}
			}
			catch (Exception e) { }

			// Reached when nothing matched or an exception was caught: the whole address becomes
			// the detail.
			return address;
		}

		/// <summary>
		/// Unlike the long form, a null elements object ends here with null rather than the
		/// address.
		/// </summary>
		public static string getDetail(GeocodeAddress.Elements elements, string address)
		{
			try
			{
				return getDetail(address, elements.siDo, elements.siGuGun, elements.dongMyun, elements.ri, elements.landLot, elements.roadName, elements.buildingNumber, elements.buildingName);
			}
			catch (Exception e) { }

			return null;
		}

		/// <summary>
		/// Only the first candidate is used; an empty or null addresses list makes First throw, so
		/// the result is null.
		/// </summary>
		public static GeocodeAddress convertToAddress(string orderAddress, GeocodeResponse geocodeResponse)
		{
			try
			{
				GeocodeResponse.Address address = geocodeResponse.addresses.First();
				if (address != null)
				{
					// A missing tag leaves its field null, and getDetail treats a null part as
					// empty.
					string siDo = getLongName(address.addressElements, "SIDO");
					string siGuGun = getLongName(address.addressElements, "SIGUGUN");
					string dongMyun = getLongName(address.addressElements, "DONGMYUN");
					string ri = getLongName(address.addressElements, "RI");
					string landLot = getLongName(address.addressElements, "LAND_NUMBER");

					string roadName = getLongName(address.addressElements, "ROAD_NAME");
					string buildingNumber = getLongName(address.addressElements, "BUILDING_NUMBER");
					string buildingName = getLongName(address.addressElements, "BUILDING_NAME");

					string detail = getDetail(orderAddress, siDo, siGuGun, dongMyun, ri, landLot, roadName, buildingNumber, buildingName);
					string zipCode = getLongName(address.addressElements, "POSTAL_CODE");

					GeocodeAddress.Elements elements = new GeocodeAddress.Elements()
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

					// A coordinate that fails double.TryParse is left null, and the rest of the
					// address is still returned.
					return new GeocodeAddress()
					{
						landLotBasedAddress = address.jibunAddress,
						roadNameAddress = address.roadAddress,
						latitude = double.TryParse(address.y, out double result) == false ? (double?)null : result,
						longitude = double.TryParse(address.x, out result) == false ? (double?)null : result,
						elements = elements
					};
				}
			}
			catch (Exception e) { }

			return null;
		}
	}
}
