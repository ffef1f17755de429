/*
 * Declares calls to an app-order service: registering a company, then confirming, completing or
 * cancelling an order and opening or closing a store. Each order or store call takes the MyBell id
 * plus company and store codes and returns an ApiResult.
 */
using QUADARIO.MyCall.App.AppOrder.Model;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    public interface IAppOrderAPIMapper
    {
        int setCompany(AppOrderCompany appOrderCompany);
        ApiResult order_confirm(string myBellId, string appOrderCompany, string appOrderStore, string appOrderId, int estimatedTime);
        ApiResult order_complete(string myBellId, string appOrderCompany, string appOrderStore, string myBellOrderId, string appOrderId);
        /// <summary>
        /// Only cancel also carries a reason code and message alongside the order ids.
        /// </summary>
        ApiResult order_cancel(string myBellId, string appOrderCompany, string appOrderStore, string myBellOrderId, string appOrderId, string reasonCode, string reasonMessage);
        ApiResult store_open(string myBellId, string appOrderCompany, string appOrderStore, bool open);
    }
}
