/*
 * Wraps the order-sheet analysis server's HTTP endpoints: uploading raw captured order data,
 * listing order companies by type, and sending a sheet to be processed into an OrderSheet. Each
 * public call first checks GlobalValue.STOPPED_OSP_SERVER. When that flag is set, the call returns
 * a 503 result from stoppedResult without touching the network. Request URIs are resolved against
 * ProvisionManager.Provision.osp, and the transport itself is delegated to ApiUtils.
 * getMultipartFormData builds the upload body for orderSheetCollect.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;

using QUADARIO.MyCall.App.Common;
using QUADARIO.MyCall.App.Model.openapi;
using QUADARIO.MyCall.App.OrderSheetProcess.Model;
using QUADARIO.MyCall.App.Provision;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.OrderSheetProcess.OpenApi
{
    public class OSPApi
    {
        public static readonly string STOPPED_MESSAGE = "주문서 분석 서버(analysis.example) 서비스가 중단되었습니다.";

        /// <summary>
        /// 주문서 분석 서버가 중단되었을 때 리턴하는 결과
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        private static RestApiResult<T> stoppedResult<T>()
        {
            // Callers get the same result shape as a real call, so they can test StatusCode
            // instead of catching. response is default(T), which is null for the Dictionary, List
            // and OrderSheet types used here.
            return new RestApiResult<T>()
            {
                StatusCode = HttpStatusCode.ServiceUnavailable,
                message = STOPPED_MESSAGE,
                response = default(T)
            };
        }

        /// <summary>
        /// Used both to encode and to count the bytes of every header, so the length passed to each
        /// Write matches the encoded bytes.
        /// </summary>
        private static readonly System.Text.Encoding _encoding = System.Text.Encoding.UTF8;

        /// <summary>
        /// Post요청을 Multipart로 하기위한 데이터 만들기
        /// </summary>
        /// <param name="name"></param>
        /// <param name="fileName"></param>
        /// <param name="fileData"></param>
        /// <param name="postParameters"></param>
        /// <param name="boundaryName"></param>
        /// <returns></returns>
        private static byte[] getMultipartFormData(string name, string fileName, byte[] fileData, Dictionary<string, object> postParameters, string boundaryName)
        {
            Stream formDataStream = new MemoryStream();
            bool needsCLRF = false;

            // A null or empty boundary still yields parts that start with a bare "--", but the
            // closing footer below is then left out.
            string boundary = string.IsNullOrEmpty(boundaryName) ? string.Empty : string.Format("{0}", boundaryName);

            // The file part comes first. For boundary "osp" its header begins
            // "--osp\r\nContent-Disposition: form-data; name=" and the raw bytes follow with no
            // trailing CRLF, which the footer's leading CRLF supplies.
            if (fileData != null)
            {
                string header = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"; filename=\"{2}\"\r\nContent-Type: {3}\r\n\r\n",
                                                boundary, name, fileName, "application/octet-stream");
                formDataStream.Write(_encoding.GetBytes(header), 0, _encoding.GetByteCount(header));
                formDataStream.Write(fileData, 0, fileData.Length);
            }

            if (postParameters != null)
            {
                foreach (var param in postParameters)
                {
                    // Add a CRLF to allow multiple parameters to be added.
                    // Skip it on the first parameter, add it to subsequent parameters.
                    if (needsCLRF)
                    {
                        formDataStream.Write(_encoding.GetBytes("\r\n"), 0, _encoding.GetByteCount("\r\n"));
                    }

                    needsCLRF = true;

                    string postData = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}",
                        boundary,
                        param.Key,
                        param.Value);
                    formDataStream.Write(_encoding.GetBytes(postData), 0, _encoding.GetByteCount(postData));
                }
            }

            // Add the end of the request.  Start with a newline
            if (!string.IsNullOrEmpty(boundary))
            {
                string footer = "\r\n--" + boundary + "--\r\n";
                formDataStream.Write(_encoding.GetBytes(footer), 0, _encoding.GetByteCount(footer));
            }

            // Dump the Stream into a byte[]
            formDataStream.Position = 0;
            // The stream position was reset to 0 just above; without that, Read would start at the
            // end and copy nothing.
            byte[] formData = new byte[formDataStream.Length];
            formDataStream.Read(formData, 0, formData.Length);
            formDataStream.Close();

            return formData;
        }

        /// <summary>
        /// 주문서 분석결과 결과물 전송
        /// </summary>
        /// <param name="rawData"></param>
        /// <param name="order_sheet"></param>
        /// <param name="user_id"></param>
        /// <param name="order_co_id"></param>
        /// <param name="store_name"></param>
        /// <returns></returns>
        public static RestApiResult<Dictionary<string, object>> orderSheetCollect(byte[] rawData, string order_sheet, string user_id = null, string order_co_id = null,  string store_name = null)
        {
            if (GlobalValue.STOPPED_OSP_SERVER)
            {
                return stoppedResult<Dictionary<string, object>>();
            }

            // The same boundary name is handed to both getMultipartFormData and
            // callApiPostMultipart, so the body's delimiters match the boundary the transport is
            // given.
            string boundaryName = "osp";
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("order_co_id", order_co_id);
            parameters.Add("order_sheet", order_sheet);
            parameters.Add("store_name", store_name);
            parameters.Add("user_id", user_id);

            // Only the file travels as a form part, because postParameters is null here. The file
            // name embeds the local time as yyyyMMddHHmmss, giving order_sheet_ followed by 14
            // digits and .data.
            var fileContents = getMultipartFormData("order_sheet_file", string.Format("order_sheet_{0}.data", DateTime.Now.ToString("yyyyMMddHHmmss"))
                                         , rawData, null, boundaryName);

            // The text fields travel in the query string, not as form parts, and their values are
            // URL-encoded. Null values become empty strings through Convert.ToString.
            string _request_parameter1 = string.Empty;
            foreach (var item in parameters)
            {
                // The first entry appended gets '?' because the string is still empty at that
                // point, and every later entry gets '&'.
                _request_parameter1 += string.Format("{0}{1}={2}", string.IsNullOrEmpty(_request_parameter1) ? "?" : "&", item.Key, WebUtility.UrlEncode(Convert.ToString(item.Value)));
            }

            // Resolving against the base address appends the path only when Provision.osp ends
            // with '/'. Otherwise the base's last path segment is replaced.
            return ApiUtils.callApiPostMultipart<Dictionary<string, object>>(new System.Uri(new Uri(ProvisionManager.Provision.osp), "order-sheet/collect" + _request_parameter1)
                                              , null, fileContents, boundaryName, 60);
        }

        public static RestApiResult<List<OrderCompany>> orderSheetListOrderCo(string order_co_type)
        {
            if (GlobalValue.STOPPED_OSP_SERVER)
            {
                return stoppedResult<List<OrderCompany>>();
            }

            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("order_co_type", order_co_type);

            string _request_parameter1 = string.Empty;
            foreach (var item in parameters)
            {
                // Unlike orderSheetCollect, the value is neither URL-encoded nor passed through
                // Convert.ToString. order_co_type must therefore be non-null, and it is sent
                // exactly as given.
                _request_parameter1 += string.Format("{0}{1}={2}", string.IsNullOrEmpty(_request_parameter1) ? "?" : "&", item.Key, item.Value.ToString());
            }
            
            return ApiUtils.callApiGet<List<OrderCompany>>(new System.Uri(new Uri(ProvisionManager.Provision.osp), "order-sheet/list-order-co" + _request_parameter1)
                                              , null, 60);
        }

        /// <summary>
        /// 주문서 일반화 Process
        /// </summary>
        /// <param name="order_sheet"></param>
        /// <param name="user_id"></param>
        /// <param name="order_co_id"></param>
        /// <param name="store_name"></param>
        /// <returns></returns>
        public static RestApiResult<OrderSheet> orderSheetProcess(string order_sheet, string user_id, string order_co_id, string store_name)
        {
            if (GlobalValue.STOPPED_OSP_SERVER)
            {
                return stoppedResult<OrderSheet>();
            }

            Uri uri = new Uri(new Uri(ProvisionManager.Provision.osp), "order-sheet/process");
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("order_co_id", order_co_id);
            parameters.Add("order_sheet", order_sheet);
            parameters.Add("store_name", store_name);
            parameters.Add("user_id", user_id);
            // Here the fields go in a JSON body rather than the query string. The null is cast to
            // Dictionary<string, string> so the call binds to that callApiPostJson overload.
            return ApiUtils.callApiPostJson<OrderSheet>(uri, (Dictionary<string, string>)null, parameters, 60);            
        }
    }
}
