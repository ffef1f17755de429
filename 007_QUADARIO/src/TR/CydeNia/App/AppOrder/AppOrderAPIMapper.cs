using System;
using System.Collections.Generic;
using QUADARIO.MyCall.App.AppOrder.Model;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Model.openapi;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.AppOrder
{
    /// <summary>
    /// IAppOrderAPIMapper over the company's API (API_URL_MYBELL + order_confirm | order_complete |
    /// order_cancel | store_open, JSON POST answered by an ApiResult).
    /// </summary>
    public class AppOrderAPIMapper : IAppOrderAPIMapper
    {
        private const int _timeoutSeconds = 10;

        private AppOrderCompany _company = null;

        public int setCompany(AppOrderCompany appOrderCompany)
        {
            _company = appOrderCompany;
            return appOrderCompany == null || string.IsNullOrEmpty(appOrderCompany.API_URL_MYBELL) ? -1 : 0;
        }

        public ApiResult order_confirm(string myBellId, string appOrderCompany, string appOrderStore, string appOrderId, int estimatedTime)
        {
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
            return post("store_open", new Dictionary<string, object>
            {
                { "myBellId", myBellId }, { "appOrderCompany", appOrderCompany }, { "appOrderStore", appOrderStore }, { "open", open }
            });
        }

        private ApiResult post(string name, Dictionary<string, object> parameters)
        {
            if (_company == null || string.IsNullOrEmpty(_company.API_URL_MYBELL))
            {
                return new ApiResult { result = -1, message = "주문앱 연동 정보를 확인 할 수 없습니다." };
            }
            RestApiResult<ApiResult> r = ApiUtils.callApiPostJson<ApiResult>(new Uri(_company.API_URL_MYBELL + name), null, parameters, _timeoutSeconds);
            if (!ApiUtils.isSuccess(r) || r.response == null)
            {
                return new ApiResult { result = -(int)r.StatusCode, message = ApiUtils.getResultMessage(r) };
            }
            return r.response;
        }
    }
}
