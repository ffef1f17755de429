/*
 * Plain data types that JSON responses are mapped onto. Several response wrappers pair a payload
 * property named data with a JsonResult named ret, which carries a numeric code and a message. The
 * SMS history, SMS report and send-SMS wrappers nest their item lists one level deeper inside
 * data. The URL shortener types model an error object, and the shorten result inherits that error
 * property alongside its own fields.
 */
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.Model
{
    public class JsonResult
    {
        public int RetCode { get; set; }
        public string RetMsg { get; set; }
    }

    public class JsonRetCode
    {
        /// <summary>
        /// data is typed object, so its concrete shape depends on how the deserializer fills it.
        /// </summary>
        public object data { get; set; }
        public JsonResult ret { get; set; }
    }

    public class JsonStatResult
    {
        public int code { get; set; }
        public string error { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// Generic form of the data/ret wrapper for a list payload, where T is the item type.
    /// </summary>
    public class JsonRetObjects<T>
    {
        public IList<T> data { get; set; }
        public JsonResult ret { get; set; }
    }

    public class JsonSMSHistoryRetCode
    {
        public SMSHistoryArray data { get; set; }
        public JsonResult ret { get; set; }
    }

    public class SMSHistoryArray
    {
        public IEnumerable<SMSHistoryItem> smsItems { get; set; }
    }

    public class JsonSMSReportRetCode
    {
        public SMSReportArray data { get; set; }
        public JsonResult ret { get; set; }
    }

    public class SMSReportArray
    {
        public IEnumerable<SMSReport> smsResultItems { get; set; }
    }

    public class jsonSMSSendResult
    {
        public string dest_phone { get; set; }
        public string cmid { get; set; }
        public string result_code { get; set; }
    }

    public class jsonSMSSendResults
    {
        public int usedcoupon { get; set; }
        public List<jsonSMSSendResult> sendresults { get; set; }

        /// <summary>
        /// usedcoupon defaults to 0 and sendresults starts as an empty list, so results can be
        /// added right after construction without a null check.
        /// </summary>
        public jsonSMSSendResults(int usedcoupon = 0)
        {
            this.usedcoupon = usedcoupon;
            this.sendresults = new List<jsonSMSSendResult>();
        }
    }

    public class jsonResultSendSMS
    {
        public jsonSMSSendResults data { get; set; }
        public JsonResult ret { get; set; }
    }

    public class jsonResultGoogleAPIsURLShortenerErrors
    {
        public string domain { get; set; }
        public string reason { get; set; }
        public string message { get; set; }
        public string locationType { get; set; }
        public string location { get; set; }
    }

    public class jsonResultGoogleAPIsURLShortenerError
    {
        /// <summary>
        /// errors holds a single object, not a collection.
        /// </summary>
        public jsonResultGoogleAPIsURLShortenerErrors errors { get; set; }
        public int code { get; set; }
        public string message { get; set; }
    }

    public class jsonResultGoogleAPIsURLShortenerBase
    {
        public jsonResultGoogleAPIsURLShortenerError error { get; set; }
    }

    /// <summary>
    /// Carries its own kind, id, longUrl and status fields as well as the error property inherited
    /// from the base.
    /// </summary>
    public class jsonResultGoogleAPIsURLShortenerShorten : jsonResultGoogleAPIsURLShortenerBase 
    {
        public string kind { get; set; }
        public string id { get; set; }
        public string longUrl { get; set; }
        public string status { get; set; }
    }

    /// <summary>
    /// 데이터 수신 거부 서비스 신청 결과 데이터 클래스
    /// </summary>
    public class SMSDeliveryManService
    {
        public int seq { get; set; }
    }

    public class JsonResultSMSDeliveryManServiceRegister
    {
        public SMSDeliveryManService data { get; set; }
        public JsonResult ret { get; set; }
    }
}
