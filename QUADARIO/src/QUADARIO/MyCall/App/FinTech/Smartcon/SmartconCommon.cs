/*
 * Classifies coupon records as exchange or amount kind by their auth_no_type string, and decides
 * whether server responses count as success. The typed overloads unwrap a response to its data,
 * then to auth_no_type, and return false at the first null. Login success is an integer error code
 * of zero. Coupon operations use a string code whose expected value depends on the coupon kind.
 * The inquiry response picks that kind from its own data, while the admit and cancel responses are
 * tied to one kind by their class. Every method catches any exception and returns false.
 */
using System;

using QUADARIO.MyCall.App.FinTech.Smartcon.model;

namespace QUADARIO.MyCall.App.FinTech.Smartcon
{
    public class SmartconCommon
    {
        /// <summary>
        /// These values are matched against auth_no_type with string.Compare, so the incoming value
        /// must spell them exactly.
        /// </summary>
        public static readonly string COUPON_EXCHANGE = "exchange";
        public static readonly string COUPON_AMOUNT = "amount";

        /// <summary>
        /// Display names for the two kinds, in the same order as the type codes above.
        /// </summary>
        public static readonly string COUPON_NAME_EXCHANGE = "교환권";
        public static readonly string COUPON_NAME_AMOUNT = "금액권";

        public static bool isCouponExchange(string type)
        {
            try
            {
                // string.Compare returns zero only for equal strings, and a null type sorts before
                // the non-null constant, so a null type gives false.
                return string.Compare(COUPON_EXCHANGE, type) == 0;
            }
            catch (Exception) { }

            return false;
        }

        public static bool isCouponExchange(CouponData couponData)
        {
            try
            {
                // The && stops at a null record, so auth_no_type is never read from null.
                return couponData != null && isCouponExchange(couponData.auth_no_type);
            }
            catch (Exception) { }

            return false;
        }

        public static bool isCouponExchange(ResponseInquiryCoupon responseInquiryCoupon)
        {
            try
            {
                return responseInquiryCoupon != null && isCouponExchange(responseInquiryCoupon.data);
            }
            catch (Exception) { }

            return false;
        }

        public static bool isCouponAmount(string type)
        {
            try
            {
                return string.Compare(COUPON_AMOUNT, type) == 0;
            }
            catch (Exception) { }

            return false;
        }

        public static bool isCouponAmount(CouponData couponData)
        {
            try
            {
                return couponData != null && isCouponAmount(couponData.auth_no_type);
            }
            catch (Exception) { }

            return false;
        }

        public static bool isCouponAmount(ResponseInquiryCoupon responseInquiryCoupon)
        {
            try
            {
                return responseInquiryCoupon != null && isCouponAmount(responseInquiryCoupon.data);
            }
            catch (Exception) { }

            return false;
        }

        /// <summary>
        /// Zero is the only success value; any positive or negative code fails.
        /// </summary>
        public static bool isSuccessResponse(int error_code)
        {
            try
            {
                return error_code == 0;
            }
            catch (Exception) { }

            return false;
        }

        /// <summary>
        /// Exchange-kind operations must return exactly "E0000" to succeed.
        /// </summary>
        public static bool isSuccessResponseCouponExchange(string error_code)
        {
            try
            {
                return string.Compare("E0000", error_code) == 0;
            }
            catch (Exception) { }

            return false;
        }

        public static bool isSuccessResponseCouponAmount(string error_code)
        {
            try
            {
                // Amount-kind operations succeed only on "ER000", so an exchange success code
                // passed here gives false.
                return string.Compare("ER000", error_code) == 0;
            }
            catch (Exception) { }

            return false;
        }

        public static bool isSuccessResponse(ResponseLogin responseLogin)
        {
            try
            {
                // A zero error code with null data still counts as failure; the code is checked
                // only when data is present.
                if (responseLogin != null && responseLogin.data != null)
                {
                    return isSuccessResponse(responseLogin.error_code);
                }
            }
            catch (Exception) { }

            return false;
        }

        public static bool isSuccessResponse(ResponseInquiryCoupon responseInquiryCoupon)
        {
            try
            {
                if (responseInquiryCoupon != null && responseInquiryCoupon.data != null)
                {
                    // Example: with auth_no_type "amount", error_code "ER000" gives true and
                    // "E0000" gives false. With auth_no_type "exchange" the results are reversed.
                    // Any other type matches neither branch and falls through to false.
                    if (isCouponAmount(responseInquiryCoupon.data.auth_no_type))
                    {
                        return isSuccessResponseCouponAmount(responseInquiryCoupon.error_code);
                    }
                    else if (isCouponExchange(responseInquiryCoupon.data.auth_no_type))
                    {
                        return isSuccessResponseCouponExchange(responseInquiryCoupon.error_code);
                    }
                }
            }
            catch (Exception) { }

            return false;
        }

        public static bool isSuccessResponse(ResponseAdmitCouponExchange responseAdmitCouponExchange)
        {
            try
            {
                if (responseAdmitCouponExchange != null && responseAdmitCouponExchange.data != null)
                {
                    // The kind is fixed by the response class, so auth_no_type in data is not
                    // consulted here.
                    return isSuccessResponseCouponExchange(responseAdmitCouponExchange.error_code);
                }
            }
            catch (Exception) { }

            return false;
        }

        public static bool isSuccessResponse(ResponseAdmitCouponAmount responseAdmitCouponAmount)
        {
            try
            {
                if (responseAdmitCouponAmount != null && responseAdmitCouponAmount.data != null)
                {
                    // The amount-admit response is always judged against the amount success code.
                    return isSuccessResponseCouponAmount(responseAdmitCouponAmount.error_code);
                }
            }
            catch (Exception) { }

            return false;
        }

        public static bool isSuccessResponse(ResponseAdmitCancelCouponExchange responseAdmitCancelCouponExchange)
        {
            try
            {
                if (responseAdmitCancelCouponExchange != null && responseAdmitCancelCouponExchange.data != null)
                {
                    // Cancelling an exchange coupon uses the same success code as admitting one.
                    return isSuccessResponseCouponExchange(responseAdmitCancelCouponExchange.error_code);
                }
            }
            catch (Exception) { }

            return false;
        }

        public static bool isSuccessResponse(ResponseAdmitCancelCouponAmount responseAdmitCancelCouponAmount)
        {
            try
            {
                if (responseAdmitCancelCouponAmount != null && responseAdmitCancelCouponAmount.data != null)
                {
                    // Cancelling an amount coupon uses the amount success code, as its admit
                    // counterpart does.
                    return isSuccessResponseCouponAmount(responseAdmitCancelCouponAmount.error_code);
                }
            }
            catch (Exception) { }

            return false;
        }
    }
}
