/*
 * Sends a diagnostic report to a remote HTTP endpoint as JSON. requestDiagnose fills a
 * RequestDiagnose, serializes it with Json.NET, POSTs it synchronously to RequestDiagnose under
 * API_BASE_URI, and maps any exception to -99. requestDiagnoseAsync runs that same call on a
 * BackgroundWorker and returns before it finishes. The five per-subcategory wrappers call
 * requestDiagnoseAsync with the category fixed to DeliveryAppOrderAnalysis. Apart from the
 * read-only base address, calls share no state.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Text;
using QUADARIO.MyBell.App3.Model;

namespace QUADARIO.MyBell.App3
{
    public class RequestDiagnoseAPI
    {
        /// <summary>
        /// The trailing slash matters: new Uri(API_BASE_URI, "RequestDiagnose") resolves to
        /// .../mybell/light/RequestDiagnose, while without it the last segment light would be
        /// replaced, giving .../mybell/RequestDiagnose.
        /// </summary>
        public static readonly Uri API_BASE_URI = new Uri("http://api.service.example/mybell/light/");

        /// <summary>
        /// Blocks the calling thread for the full HTTP round trip. It returns 0 when the request
        /// and response complete without an exception and -99 when any step throws, so a caller
        /// cannot tell a network failure from an encoding error. The reply body does not affect the
        /// return value.
        /// </summary>
        public static int requestDiagnose(string CATEGORY, 
                                           string CATEGORY_SUB, 
                                           string USER_ID, 
                                           byte[] DATA, 
                                           string VERSION_APP, 
                                           string VERSION_MODULE, 
                                           string MAC_ADDR, 
                                           string NOTICE_SET = "email", 
                                           string DESCRIPTION = null)
        {
            try
            {
                // SEQ and CREATE_DT are never assigned, so they serialize with their defaults, 0
                // and DateTime.MinValue.
                RequestDiagnose request = new RequestDiagnose();
                request.CATEGORY = CATEGORY;
                request.CATEGORY_SUB = CATEGORY_SUB;
                request.USER_ID = USER_ID;
                // DATA is sent double-encoded: it becomes Base64 text, the bytes of that text are
                // stored, and Json.NET writes a byte[] as Base64 again. For example, {0x01, 0x02}
                // becomes "AQI=", then the four bytes of that text, then "QVFJPQ==" in the JSON. A
                // null DATA throws here, and the call returns -99.
                request.DATA = Encoding.UTF8.GetBytes(Convert.ToBase64String(DATA));
                request.VERSION_APP = VERSION_APP;
                request.VERSION_MODULE = VERSION_MODULE;
                request.MAC_ADDR = MAC_ADDR;
                request.NOTICE_SET = NOTICE_SET;
                request.DESCRIPTION = DESCRIPTION;
                string requestJson = JsonConvert.SerializeObject(request);
                byte[] requestBytes = Encoding.UTF8.GetBytes(requestJson);
                HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create(new Uri(API_BASE_URI, "RequestDiagnose"));
                httpReq.ContentType = "application/json; charset=UTF-8";
                // ContentLength must be set before GetRequestStream is called, and it must match
                // the number of bytes written below, or the request fails.
                httpReq.ContentLength = requestBytes.Length;
                httpReq.Method = "POST";
                Stream requestSteam = httpReq.GetRequestStream();
                requestSteam.Write(requestBytes, 0, requestBytes.Length);
                requestSteam.Close();
                // GetResponse throws a WebException for error statuses such as 404 or 500, and the
                // catch turns that into -99.
                HttpWebResponse httpRes = (HttpWebResponse)httpReq.GetResponse();
                // HttpStatusCode.OK prints as "OK", so only status 200 matches; any other status
                // that does not throw, such as 201 Created, skips reading the body but still
                // returns 0.
                if (String.Compare(httpRes.StatusCode.ToString(), "OK", true) == 0)
                {
                    using (var stream = httpRes.GetResponseStream())
                    using (var sr = new StreamReader(stream, Encoding.UTF8))
                    {
                        string result = sr.ReadToEnd().Trim();
                        JsonResultDiagnose jsonResult = JsonConvert.DeserializeObject<JsonResultDiagnose>(result);
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -99;
            }
        }

        /// <summary>
        /// Starts requestDiagnose on a BackgroundWorker thread and returns 0 as soon as the work is
        /// queued, before any network traffic. The inner call's result is discarded, so a failed
        /// send is not reported, and -99 comes back only if creating or starting the worker throws.
        /// The lambda captures DATA by reference, so changes a caller makes to the array before the
        /// worker runs can change what is sent.
        /// </summary>
        public static int requestDiagnoseAsync(string CATEGORY,
                                                string CATEGORY_SUB,
                                                string USER_ID, 
                                                byte[] DATA, 
                                                string VERSION_APP, 
                                                string VERSION_MODULE, 
                                                string MAC_ADDR, 
                                                string NOTICE_SET = "email", 
                                                string DESCRIPTION = null)
        {
            try
            {
                System.ComponentModel.BackgroundWorker bwork = new System.ComponentModel.BackgroundWorker();
                bwork.DoWork += new System.ComponentModel.DoWorkEventHandler((s, a) =>
                {
                    //백그라운드 작업
                    try
                    {
                        requestDiagnose(CATEGORY, CATEGORY_SUB, USER_ID, DATA, VERSION_APP, VERSION_MODULE, MAC_ADDR, NOTICE_SET, DESCRIPTION);
                    }
                    catch (Exception)
                    {
                    }

                });

                bwork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler((s, a) =>
                {
                });

                bwork.RunWorkerAsync();

                return 0;
            }catch(Exception)
            {
                return -99;
            }
        }

        /// <summary>
        /// Each of the five wrappers fixes CATEGORY to "DeliveryAppOrderAnalysis" and sets
        /// CATEGORY_SUB to its own label, here "BaeminSerial", passing every other argument
        /// unchanged to requestDiagnoseAsync.
        /// </summary>
        public static int requestDiagnoseAsyncBaeminSerial(string USER_ID,
                                                            byte[] DATA,
                                                            string VERSION_APP,
                                                            string VERSION_MODULE,
                                                            string MAC_ADDR,
                                                            string NOTICE_SET = "email",
                                                            string DESCRIPTION = null)
        {
            return requestDiagnoseAsync("DeliveryAppOrderAnalysis", "BaeminSerial", USER_ID, DATA, VERSION_APP, VERSION_MODULE, MAC_ADDR, NOTICE_SET, DESCRIPTION);
        }

        public static int requestDiagnoseAsyncYogiyoSerial(string USER_ID,
                                                            byte[] DATA,
                                                            string VERSION_APP,
                                                            string VERSION_MODULE,
                                                            string MAC_ADDR,
                                                            string NOTICE_SET = "email",
                                                            string DESCRIPTION = null)
        {
            return requestDiagnoseAsync("DeliveryAppOrderAnalysis", "YogiyoSerial", USER_ID, DATA, VERSION_APP, VERSION_MODULE, MAC_ADDR, NOTICE_SET, DESCRIPTION);
        }

        public static int requestDiagnoseAsyncCoupangEatsSerial(string USER_ID,
                                                                byte[] DATA,
                                                                string VERSION_APP,
                                                                string VERSION_MODULE,
                                                                string MAC_ADDR,
                                                                string NOTICE_SET = "email",
                                                                string DESCRIPTION = null)
        {
            return requestDiagnoseAsync("DeliveryAppOrderAnalysis", "CoupangEatsSerial", USER_ID, DATA, VERSION_APP, VERSION_MODULE, MAC_ADDR, NOTICE_SET, DESCRIPTION);
        }

        public static int requestDiagnoseAsyncSpecialDeliverySerial(string USER_ID,
                                                                    byte[] DATA,
                                                                    string VERSION_APP,
                                                                    string VERSION_MODULE,
                                                                    string MAC_ADDR,
                                                                    string NOTICE_SET = "email",
                                                                    string DESCRIPTION = null)
        {
            return requestDiagnoseAsync("DeliveryAppOrderAnalysis", "SpecialDeliverySerial", USER_ID, DATA, VERSION_APP, VERSION_MODULE, MAC_ADDR, NOTICE_SET, DESCRIPTION);
        }

        /// <summary>
        /// Like the other wrappers, it returns requestDiagnoseAsync's 0 or -99, which shows only
        /// whether the background send was started, not whether it succeeded.
        /// </summary>
        public static int requestDiagnoseAsyncDdangyoSerial(string USER_ID,
                                                            byte[] DATA,
                                                            string VERSION_APP,
                                                            string VERSION_MODULE,
                                                            string MAC_ADDR,
                                                            string NOTICE_SET = "email",
                                                            string DESCRIPTION = null)
        {
            return requestDiagnoseAsync("DeliveryAppOrderAnalysis", "DdangyoSerial", USER_ID, DATA, VERSION_APP, VERSION_MODULE, MAC_ADDR, NOTICE_SET, DESCRIPTION);
        }
    }
}
