/*
 * Forwards order confirm, complete and cancel calls and store open or close calls to the mapper of
 * one linked order company. The company is found either by its ID or by order source plus store ID
 * through AppOrderCommon. A successful lookup also attaches the company's mapper, so each method
 * must resolve the company before it can call the mapper. The remaining arguments go through
 * unchanged, and the mapper's ApiResult is returned as it is.
 */
using System;

using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.AppOrder.Model;


namespace QUADARIO.MyCall.App.AppOrder
{
    /// <summary>
    /// Thin facade over each linked order company's mapper. Every call returns an ApiResult and
    /// never throws; any exception becomes result -99.
    /// </summary>
    public class AppOrderAPI
    {
        /// <summary>
        /// appOrderCompanyID only selects the mapper, and appOrderCompany is forwarded separately
        /// without being checked against it. estimatedTime reaches the mapper unchanged.
        /// </summary>
        public static ApiResult
            order_confirm(string appOrderCompanyID, string myBellId, string appOrderCompany, string appOrderStore, string appOrderId, int estimatedTime)
        {
            try
            {
                AppOrderCompany _AppOrderCompany = AppOrderCommon.getAppOrderCompany(appOrderCompanyID);
                // An unknown ID makes getAppOrderCompany return null, which fails here and comes
                // back as -99.
                return _AppOrderCompany.AppOrderAPIMapper.order_confirm(myBellId, appOrderCompany, appOrderStore, appOrderId, estimatedTime);
            }
            catch (Exception e)
            {
                // The exception text is returned in message. Nothing is logged or rethrown, so
                // callers must check result to notice a failure.
                return new ApiResult() { result = -99, message = e.Message, valueString = "exception" };
            }            
        }

        /// <summary>
        /// Resolves the company by its ID, while the overload below resolves it by order source and
        /// store.
        /// </summary>
        public static ApiResult
            order_complete(string appOrderCompanyID, string myBellId, string appOrderCompany, string appOrderStore, string myBellOrderId, string appOrderId)
        {
            try
            {
                AppOrderCompany _AppOrderCompany = AppOrderCommon.getAppOrderCompany(appOrderCompanyID);
                return _AppOrderCompany.AppOrderAPIMapper.order_complete(myBellId, appOrderCompany, appOrderStore, myBellOrderId, appOrderId);
            }
            catch (Exception e)
            {
                return new ApiResult() { result = -99, message = e.Message, valueString = "exception" };
            }
        }

        /// <summary>
        /// This overload has no null check, so an unknown order source or a store with no linked
        /// company user fails on the mapper access and returns -99, not -10.
        /// </summary>
        public static ApiResult
            order_complete(string ORDER_FROM, string myBellId, string appOrderStore, string myBellOrderId, string appOrderId)
        {
            try
            {
                // Finds the company by order source and by a company user linked to this store.
                // The company's own ID replaces the caller's company argument.
                AppOrderCompany _AppOrderCompany = AppOrderCommon.getAppOrderCompanyByOrderFrom(ORDER_FROM,appOrderStore);
                return _AppOrderCompany.AppOrderAPIMapper.order_complete(myBellId, _AppOrderCompany.ID, appOrderStore, myBellOrderId, appOrderId);
            }
            catch (Exception e)
            {
                return new ApiResult() { result = -99, message = e.Message, valueString = "exception" };
            }
        }

        /// <summary>
        /// reasonCode and reasonMessage are passed through as strings without validation.
        /// </summary>
        public static ApiResult
            order_cancel(string appOrderCompanyID, string myBellId, string appOrderCompany, string appOrderStore, string myBellOrderId, string appOrderId, string reasonCode, string reasonMessage)
        {
            try
            {
                AppOrderCompany _AppOrderCompany = AppOrderCommon.getAppOrderCompany(appOrderCompanyID);
                return _AppOrderCompany.AppOrderAPIMapper.order_cancel(myBellId, appOrderCompany, appOrderStore, myBellOrderId, appOrderId, reasonCode, reasonMessage);
            }
            catch (Exception e)
            {
                return new ApiResult() { result = -99, message = e.Message, valueString = "exception" };
            }
        }

        public static ApiResult
            order_cancel(string ORDER_FROM, string myBellId, string appOrderStore, string myBellOrderId, string appOrderId, string reasonCode, string reasonMessage)
        {
            try
            {
                AppOrderCompany _AppOrderCompany = AppOrderCommon.getAppOrderCompanyByOrderFrom(ORDER_FROM,appOrderStore);
                // Only this overload turns an unknown order source into its own code, -10, instead
                // of -99.
                if (_AppOrderCompany == null)
                    return new ApiResult() { result = -10, message = string.Format("알 수 없는 주문처 : {0}", ORDER_FROM ?? string.Empty), valueString = string.Empty };
                // The resolved company's ID takes the company argument's place, matching the
                // order_complete overload that resolves by order source.
                return _AppOrderCompany.AppOrderAPIMapper.order_cancel(myBellId, _AppOrderCompany.ID, appOrderStore, myBellOrderId, appOrderId, reasonCode, reasonMessage);
            }
            catch (Exception e)
            {
                return new ApiResult() { result = -99, message = e.Message, valueString = "exception" };
            }
        }
        /// <summary>
        /// Resolves the company only by ID. open is sent as given, so the same call both opens and
        /// closes the store.
        /// </summary>
        public static ApiResult store_open(string appOrderCompanyID, string myBellId, string appOrderCompany, string appOrderStore, bool open)
        {
            try
            {
                AppOrderCompany _AppOrderCompany = AppOrderCommon.getAppOrderCompany(appOrderCompanyID);
                return _AppOrderCompany.AppOrderAPIMapper.store_open(myBellId, appOrderCompany, appOrderStore, open);
            }
            catch (Exception e)
            {
                return new ApiResult() { result = -99, message = e.Message, valueString = "exception" };
            }
        }
    }
}
