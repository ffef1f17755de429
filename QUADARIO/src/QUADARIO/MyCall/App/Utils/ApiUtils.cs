/*
 * Wraps HttpWebRequest for the program's JSON APIs. The GET and POST helpers only choose the
 * method, content type and body, then share callApi. callApi returns a RestApiResult in every
 * case, carrying the HTTP status, any server message and the body deserialized as T, and never
 * throws. Callers test it with isSuccess and getResultMessage. downloadJson is the exception: it
 * throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QUADARIO.MyCall.App.Model.openapi;

namespace QUADARIO.MyCall.App.Utils
{
    /// <summary>
    /// Calls of the program's JSON web APIs (patch information, order-sheet analysis):
    /// GET, JSON POST and multipart POST, answered as RestApiResult with the HTTP status,
    /// the server's message and the JSON body read as T.
    /// </summary>
    public static class ApiUtils
    {
        private static readonly Encoding _encoding = Encoding.UTF8;

        /// <summary>Downloads url and reads its JSON as T. Network and JSON errors are thrown to the caller.</summary>
        public static T downloadJson<T>(string url)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = _encoding;
                // Errors from the download or the JSON reading reach the caller unchanged.
                return JsonConvert.DeserializeObject<T>(client.DownloadString(url));
            }
        }

        /// <summary>A 2xx answer.</summary>
        public static bool isSuccess<T>(this RestApiResult<T> result)
        {
            // Only 200–299 counts as success; for example, 204 is true and 304 is false. A null
            // result is false.
            return result != null && (int)result.StatusCode >= 200 && (int)result.StatusCode < 300;
        }

        /// <summary>The server's message, else the HTTP status, for a log line or a toast.</summary>
        public static string getResultMessage<T>(this RestApiResult<T> result)
        {
            if (result == null)
            {
                return string.Empty;
            }
            if (!string.IsNullOrEmpty(result.message))
            {
                return result.message;
            }
            // With no message, the status is given as number and name, for example "503
            // ServiceUnavailable".
            return string.Format("{0} {1}", (int)result.StatusCode, result.StatusCode);
        }

        public static RestApiResult<T> callApiGet<T>(Uri uri, Dictionary<string, string> headers, int timeoutSeconds)
        {
            return callApi<T>(uri, "GET", headers, null, null, timeoutSeconds);
        }

        /// <summary>POSTs the parameters as a JSON object.</summary>
        public static RestApiResult<T> callApiPostJson<T>(Uri uri, Dictionary<string, string> headers, Dictionary<string, object> parameters, int timeoutSeconds)
        {
            // Null parameters are sent as the empty object "{}".
            byte[] body = _encoding.GetBytes(JsonConvert.SerializeObject(parameters ?? new Dictionary<string, object>()));
            return callApi<T>(uri, "POST", headers, "application/json; charset=utf-8", body, timeoutSeconds);
        }

        /// <summary>POSTs a multipart/form-data body already built with the given boundary.</summary>
        public static RestApiResult<T> callApiPostMultipart<T>(Uri uri, Dictionary<string, string> headers, byte[] formData, string boundary, int timeoutSeconds)
        {
            return callApi<T>(uri, "POST", headers, "multipart/form-data; boundary=" + boundary, formData, timeoutSeconds);
        }

        private static RestApiResult<T> callApi<T>(Uri uri, string method, Dictionary<string, string> headers, string contentType, byte[] body, int timeoutSeconds)
        {
            RestApiResult<T> result = new RestApiResult<T>();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
                request.Method = method;
                request.Accept = "application/json";
                // The same number of seconds limits both the wait for the response and each stream
                // read or write; for example, 10 becomes 10000 ms for each.
                request.Timeout = timeoutSeconds * 1000;
                request.ReadWriteTimeout = timeoutSeconds * 1000;
                if (headers != null)
                {
                    foreach (KeyValuePair<string, string> header in headers)
                    {
                        request.Headers[header.Key] = header.Value;
                    }
                }
                // GET passes a null body, so no content type or length is set and no request
                // stream is opened.
                if (body != null)
                {
                    request.ContentType = contentType;
                    request.ContentLength = body.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    result.StatusCode = response.StatusCode;
                    string text = readBody(response);
                    // An empty body yields default(T), null for reference types; a body that is
                    // not valid JSON for T goes to the general catch.
                    result.response = string.IsNullOrEmpty(text) ? default(T) : JsonConvert.DeserializeObject<T>(text);
                }
            }
            catch (WebException ex)
            {
                // HttpWebRequest throws for error statuses (4xx, 5xx) and attaches the response,
                // so the real status and the server's message are kept here.
                HttpWebResponse response = ex.Response as HttpWebResponse;
                if (response != null)
                {
                    using (response)
                    {
                        result.StatusCode = response.StatusCode;
                        result.message = readMessage(readBody(response));
                    }
                }
                else
                {
                    // Without a response (name lookup, refused connection, timeout), 503 stands
                    // for the failure and the exception text becomes the message.
                    result.StatusCode = HttpStatusCode.ServiceUnavailable;
                    result.message = ex.Message;
                }
            }
            catch (Exception ex)
            {
                // An answer that is not the expected JSON.
                Log.Error("ApiUtils " + uri, ex);
                // Any other failure, such as JSON not matching T, is logged and returned as 500,
                // with response left at its default.
                result.StatusCode = HttpStatusCode.InternalServerError;
                result.message = ex.Message;
            }
            return result;
        }

        private static string readBody(HttpWebResponse response)
        {
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), _encoding))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>The "message" of a JSON error body, else the body itself.</summary>
        private static string readMessage(string body)
        {
            try
            {
                // An error body that is not a JSON object, or is empty, throws JsonException and
                // is returned as it is.
                JObject obj = JObject.Parse(body);
                JToken message = obj["message"];
                if (message != null)
                {
                    return message.ToString();
                }
            }
            catch (JsonException)
            {
            }
            return body;
        }
    }
}
