using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using QUADARIO.MyCall.App.Provision;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 주소 변환: asks the address service (the provisioned juso URL, addrlink JSON API) for the
    /// typed address and keeps its road-name and lot-number forms and the new zip code.
    /// </summary>
    public class JusoApi
    {
        public string mRoadAddr1 = "";
        public string mRoadAddr2 = "";
        public string mNewZipcode = "";
        public string mJibunAddr1 = "";
        public string mJibunAddr2 = "";

        /// <summary>
        /// addressType "D": address1 is a lot-number address; "R": a road-name address. address2
        /// is the detail (building number, floor, unit) the user typed.
        /// </summary>
        public bool Load(string address1, string address2, string addressType)
        {
            string keyword = getSearchText(address1, address2, addressType);
            if (string.IsNullOrEmpty(keyword))
                return false;

            try
            {
                string url = ProvisionManager.Provision.juso.TrimEnd('/') + "/addrlink/addrLinkApi.do?currentPage=1&countPerPage=1&resultType=json&keyword=" + Uri.EscapeDataString(keyword);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = 5000;
                string json;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    json = reader.ReadToEnd();
                }

                JToken juso = JObject.Parse(json).SelectToken("results.juso[0]");
                if (juso == null)
                    return false;

                string detail = string.IsNullOrEmpty(address2) ? "" : address2.Trim();
                string rest = detail;
                int space = detail.IndexOf(' ');
                // the building / lot number the keyword took from address2 is part of the found address
                if (keyword.EndsWith(space < 0 ? detail : detail.Substring(0, space)))
                    rest = space < 0 ? "" : detail.Substring(space + 1).Trim();

                mRoadAddr1 = (string)juso["roadAddrPart1"] ?? "";
                mRoadAddr2 = (rest + " " + ((string)juso["roadAddrPart2"] ?? "")).Trim();
                mJibunAddr1 = (string)juso["jibunAddr"] ?? "";
                mJibunAddr2 = rest;
                mNewZipcode = (string)juso["zipNo"] ?? "";
                return !string.IsNullOrEmpty(mRoadAddr1);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The search text of an address: the first line and the first word of the detail (the
        /// lot or building number), e.g. "역삼동" + "123-4 2층" gives "역삼동 123-4".
        /// </summary>
        public static string getSearchText(string address1, string address2, string addressType)
        {
            string text = string.IsNullOrEmpty(address1) ? "" : address1.Trim();
            if (!string.IsNullOrEmpty(address2))
            {
                string detail = address2.Trim();
                int space = detail.IndexOf(' ');
                string number = space < 0 ? detail : detail.Substring(0, space);
                if (number.Length > 0 && char.IsDigit(number[0]))
                    text = (text + " " + number.Replace("번지", "")).Trim();
            }
            return text;
        }

        /// <summary> An address line as shown and printed: one line, blanks made single, null as empty. </summary>
        public static string getDisplayName(string address)
        {
            return AddressUtils.makeFullAddress(address);
        }
    }
}
