/*
 * Sends app-order actions to a company's HTTP API. setCompany stores the company whose
 * API_URL_MYBELL every later call uses. Each public action packs its arguments into a
 * name-to-value dictionary and hands it to post. post serializes the dictionary as a JSON body,
 * POSTs it to the base URL plus the action name and reads the reply as an ApiResult. Failures come
 * back as ApiResult values with a negative result and the action name in valueString, not as
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using QUADARIO.MyCall.App.AppOrder.Model;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.AppOrder
{
    /// <summary>
    /// An app-order company's API: each action is a JSON POST to the company's API_URL_MYBELL
    /// followed by the action name, answered with an ApiResult.
    /// </summary>
    public class AppOrderAPIMapper : IAppOrderAPIMapper
    {
        private AppOrderCompany _company;

        public int setCompany(AppOrderCompany appOrderCompany)
        {
            // Stored even when it is invalid, so post then answers -10 instead of sending
            // anything.
            _company = appOrderCompany;
            return (appOrderCompany == null || string.IsNullOrEmpty(appOrderCompany.API_URL_MYBELL)) ? -1 : 0;
        }

        public ApiResult order_confirm(string myBellId, string appOrderCompany, string appOrderStore, string appOrderId, int estimatedTime)
        {
            // The dictionary keys become the JSON property names; estimatedTime is sent as a JSON
            // number.
            return post("order_confirm", new Dictionary<string, object>
            {
                { "myBellId", myBellId }, { "appOrderCompany", appOrderCompany }, { "appOrderStore", appOrderStore },
                { "appOrderId", appOrderId }, { "estimatedTime", estimatedTime }
            });
        }

        public ApiResult order_complete(string myBellId, string appOrderCompany, string appOrderStore, string myBellOrderId, string appOrderId)
        {
            return post("order_complete", new Dictionary<string, object>
            {
                { "myBellId", myBellId }, { "appOrderCompany", appOrderCompany }, { "appOrderStore", appOrderStore },
                { "myBellOrderId", myBellOrderId }, { "appOrderId", appOrderId }
            });
        }

        public ApiResult order_cancel(string myBellId, string appOrderCompany, string appOrderStore, string myBellOrderId, string appOrderId, string reasonCode, string reasonMessage)
        {
            return post("order_cancel", new Dictionary<string, object>
            {
                { "myBellId", myBellId }, { "appOrderCompany", appOrderCompany }, { "appOrderStore", appOrderStore },
                { "myBellOrderId", myBellOrderId }, { "appOrderId", appOrderId }, { "reasonCode", reasonCode }, { "reasonMessage", reasonMessage }
            });
        }

        public ApiResult store_open(string myBellId, string appOrderCompany, string appOrderStore, bool open)
        {
            // open is sent as JSON true or false.
            return post("store_open", new Dictionary<string, object>
            {
                { "myBellId", myBellId }, { "appOrderCompany", appOrderCompany }, { "appOrderStore", appOrderStore }, { "open", open }
            });
        }

        private ApiResult post(string action, Dictionary<string, object> parameters)
        {
            if (_company == null || string.IsNullOrEmpty(_company.API_URL_MYBELL))
                return new ApiResult() { result = -10, message = "주문처 API 주소가 없습니다.", valueString = action };

            try
            {
                // TrimEnd avoids a double slash: a base ending in "api/" and the action
                // "store_open" give "api/store_open" with a single slash.
                string url = _company.API_URL_MYBELL.TrimEnd('/') + "/" + action;
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(parameters));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/json; charset=utf-8";
                // Ten seconds for the request.
                request.Timeout = 10000;
                // The length is the UTF-8 byte count, which exceeds the character count when
                // reasonMessage holds Korean text.
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    ApiResult result = JsonConvert.DeserializeObject<ApiResult>(reader.ReadToEnd());
                    // A body that deserializes to null, such as an empty one, is reported as -98.
                    return result ?? new ApiResult() { result = -98, message = "empty answer", valueString = action };
                }
            }
            catch (Exception e)
            {
                // Catches network errors, timeouts, HTTP error statuses that GetResponse raises as
                // WebException, and JSON that cannot be parsed.
                return new ApiResult() { result = -99, message = e.Message, valueString = action };
            }
        }
    }
}
