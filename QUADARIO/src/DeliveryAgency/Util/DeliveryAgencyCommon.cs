/*
 * Shared helpers for the delivery-agency feature build and split the combined
 * order-number-plus-user-ID key, and look up the delivery companies attached to the logged-in
 * account held in Program.gMyInfo. They also turn order lines into DataMenu lists, and convert or
 * merge delivery-call and payment models between their V1 and V2 shapes. The call converters reuse
 * the payment converters for nested payment lists, and convertToMenu(Order) picks the V1 or V2
 * line list by Program.UseV2. Every method catches all exceptions and returns null (or -99 for the
 * split), so callers must check results for null rather than expect exceptions.
 */
using System.Collections.Generic;
using System.Linq;
using DeliveryAgency.Model;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Model.DeliveryAgency;
using QUADARIO.MyCall.App.V2.Model;

namespace DeliveryAgency.Util
{
    /**
     * TURTLE 능동 배달대행 - 공통 util
     */
    public class DeliveryAgencyCommon
    {
        /**
         * Unique ID (Order_No + User_ID) 합성
         */
        public static string getUniqeIdFromMyBellOrder(string uid, string orderNo)
        {
            try
            {
                // If uid already appears inside orderNo at a position after its first character,
                // orderNo is taken as already combined and returned unchanged. Otherwise uid is
                // appended, so uid "abc" and orderNo "ORD00000000001" give "ORD00000000001abc",
                // which splitUniqeIdToMyBellOrder takes apart again.
                if (orderNo.IndexOf(uid) > 0)
                {
                    return orderNo;
                }
                return orderNo + uid;
            }
            catch (System.Exception e)
            {

            }
            // Reached when orderNo or uid is null, because IndexOf or the instance call on orderNo
            // throws.
            return null;
        }

        /**
         * Unique ID (Order_No + User_ID) 합성
         */
        public static string getUniqeIdFromMyBellOrder(Order order)
        {
            try
            {
                // Takes the UID of the logged-in account from Program.gMyInfo, so missing account
                // info or a null order ends in the null fallback below.
                return getUniqeIdFromMyBellOrder(Program.gMyInfo.UID, order.ORDER_NO);
            }
            catch (System.Exception e)
            {

            }
            return null;
        }

        /**
         * Unique ID (Order_No + User_ID) 분해
         */
        public static int splitUniqeIdToMyBellOrder(string uniqueId, out string uid, out string orderNo)
        {
            uid = string.Empty;
            orderNo = string.Empty;
            try
            {
                // The split assumes the order number is exactly 14 characters: "ORD00000000001abc"
                // gives orderNo "ORD00000000001" and uid "abc", while an input of 14 characters or
                // fewer is all order number with an empty uid.
                if (uniqueId.Length > 14)
                {
                    orderNo = uniqueId.Substring(0, 14);
                    uid = uniqueId.Substring(14);
                }
                else
                {
                    orderNo = uniqueId;
                }
                return 0;
            }
            catch (System.Exception e)
            {
                // -99 marks failure, which happens when uniqueId is null; the out values are then
                // both empty strings.
                return -99;
            }
        }

        /**
         * Unique ID (Order_No + User_ID) 분해, orderNo 가져오기.
         */
        public static string splitUniqeIdToMyBellOrderNo(string uniqueId)
        {
            try
            {
                string uid, orderNo;
                // Only a 0 status returns the order number; the -99 failure yields null instead of
                // an empty string.
                if (splitUniqeIdToMyBellOrder(uniqueId, out uid, out orderNo) == 0)
                {
                    return orderNo;
                }
            }
            catch (System.Exception e)
            {
            }
            return null;
        }

        /**
         * 마이벨로 관리자 계정의 업체 목록중에서 첫번째 것 가져오기
         */
        public static DeliveryCompany getFirstUserDeliveryCompany()
        {
            try
            {
                // No account info, no company list or an empty list all give null, so callers
                // cannot tell these cases apart.
                if (Program.gMyInfo == null || Program.gMyInfo.USER_DELIVERY_COMPANIES == null ||
                    Program.gMyInfo.USER_DELIVERY_COMPANIES.Count < 1)
                {
                    return null;
                }
                // Returns the entry at the front of the stored list, with no sorting or filtering.
                return Program.gMyInfo.USER_DELIVERY_COMPANIES.First();
            }
            catch (System.Exception e)
            {
            }
            return null;
        }

        /**
         * 마이벨로 관리자 계정의 업체 목록중에서 존재하는지 확인.
         */
        public static DeliveryCompany findUserDeliveryCompany(string id)
        {
            try
            {
                if (Program.gMyInfo == null || Program.gMyInfo.USER_DELIVERY_COMPANIES == null ||
                    Program.gMyInfo.USER_DELIVERY_COMPANIES.Count < 1)
                {
                    return null;
                }

                // IDs are compared ignoring case. If several companies share an ID, the first in
                // list order wins, and no match gives null.
                IList<DeliveryCompany> matches =
                    Program.gMyInfo.USER_DELIVERY_COMPANIES.Where(c => string.Compare(c.ID, id, true) == 0).ToList();
                return matches != null && matches.Count > 0 ? matches.First() : null;
            }
            catch (System.Exception e)
            {
            }
            return null;
        }

        /**
         * 마이벨로 관리자 계정의 업체 족록중에서 1개이고 id가 일치하는지
         */
        public static DeliveryCompany isMatchUserDeliveryCompany(string id)
        {
            try
            {
                // Unlike findUserDeliveryCompany, this only answers when the account has exactly
                // one company. Zero companies, or two or more, give null even if one of them has a
                // matching ID.
                if (Program.gMyInfo == null || Program.gMyInfo.USER_DELIVERY_COMPANIES == null ||
                    Program.gMyInfo.USER_DELIVERY_COMPANIES.Count != 1)
                {
                    return null;
                }
                return string.Compare(Program.gMyInfo.USER_DELIVERY_COMPANIES[0].ID, id, true) == 0
                    ? Program.gMyInfo.USER_DELIVERY_COMPANIES[0]
                    : null;
            }
            catch (System.Exception e)
            {
            }
            return null;
        }

        /**
         * TR.MyCall.App.Model.OrderDetail -> DataMenu로 변환
         */
        public static List<DataMenu> convertToMenu(List<OrderDetail> orderDetails)
        {
            try
            {
                // A null input list gives null, while an empty list gives an empty menu list.
                if (orderDetails != null)
                {
                    List<DataMenu> menus = new List<DataMenu>();
                    foreach (OrderDetail orderDetail in orderDetails)
                    {
                        // Order details carry no sub-menu, type or memo here, so those are left
                        // null on every DataMenu.
                        List<DataSubMenu> subMenu = null;
                        // Unit price and line total are both cast to int, and the total is
                        // computed from QTY times AMOUNT before the cast rather than from the cast
                        // price: QTY 3 and AMOUNT 2000 give price 2000 and amount 6000.
                        DataMenu dataMenu = new DataMenu
                        {
                            name = orderDetail.GOODS_NAME,
                            count = orderDetail.QTY,
                            price = (int) orderDetail.AMOUNT,
                            amount = (int) (orderDetail.QTY*orderDetail.AMOUNT),
                            type = null,
                            memo = null,
                            subMenu = subMenu
                        };
                        menus.Add(dataMenu);
                    }
                    return menus;
                }
            }
            catch (System.Exception e)
            {
            }
            return null;
        }

        /**
         * OrderGoods -> DataMenu로 변환
         * @since v2
         */
        public static List<DataMenu> convertToMenu(List<V2OrderGoods> orderGoodsList)
        {
            try
            {
                // As with the V1 overload, null input gives null and an empty list gives an empty
                // menu list.
                if (orderGoodsList != null)
                {
                    List<DataMenu> menus = new List<DataMenu>();
                    foreach (V2OrderGoods orderGoods in orderGoodsList)
                    {
                        List<DataSubMenu> subMenu = null;
                        // V2 goods already carry their own unit price and total, so these are
                        // copied directly instead of being recomputed from the quantity.
                        DataMenu dataMenu = new DataMenu
                        {
                            name = orderGoods.NAME,
                            count = orderGoods.QUANTITY,
                            price = orderGoods.PRICE,
                            amount = orderGoods.TOTAL_AMOUNT,
                            type = null,
                            memo = null,
                            subMenu = subMenu
                        };
                        menus.Add(dataMenu);
                    }
                    return menus;
                }
            }
            catch (System.Exception e)
            {
            }
            return null;
        }

        /**
         * Order -> DataMenu으로 변환
         */
        public static List<DataMenu> convertToMenu(Order order)
        {
            try
            {
                // Program.UseV2 decides which line list is read: OrderGoodsList for V2 data,
                // mLstOrderDetail otherwise. A null order throws and gives null.
                return Program.UseV2 ? convertToMenu(order.OrderGoodsList) : convertToMenu(order.mLstOrderDetail);
            }
            catch (System.Exception e)
            {
            }
            return null;
        }

        /**
         * DataNotificationPaymentV2 -> DataNotificationPayment
         */
        public static DataNotificationPayment convertToV1(DataNotificationPaymentV2 dataNotificationPaymentV2)
        {
            try
            {
                // A missing V2 amount becomes -1 in the V1 object; every other field is assigned
                // across unchanged.
                DataNotificationPayment dataNotificationPayment = new DataNotificationPayment
                {
                    type = dataNotificationPaymentV2.type,
                    approvalNumber = dataNotificationPaymentV2.approvalNumber,
                    amount = dataNotificationPaymentV2.amount ?? -1,
                    time = dataNotificationPaymentV2.time,
                    issuer = dataNotificationPaymentV2.issuer,
                    acquirer = dataNotificationPaymentV2.acquirer,
                    status = dataNotificationPaymentV2.status
                };
                return dataNotificationPayment;
            }
            catch (System.Exception e)
            {
            }
            // A null source throws while its fields are read and ends here.
            return null;
        }

        /**
         * PaymentInformationV2 -> PaymentInformation로 변환
         */
        public static PaymentInformation convertToV1(PaymentInformationV2 paymentInformationV2)
        {
            try
            {
                // Same mapping as for notification payments: a null amount becomes -1.
                PaymentInformation paymentInformation = new PaymentInformation
                {
                    type = paymentInformationV2.type,
                    approvalNumber = paymentInformationV2.approvalNumber,
                    amount = paymentInformationV2.amount ?? -1,
                    time = paymentInformationV2.time,
                    issuer = paymentInformationV2.issuer,
                    acquirer = paymentInformationV2.acquirer,
                    status = paymentInformationV2.status
                };
                return paymentInformation;
            }
            catch (System.Exception e)
            {
            }
            return null;
        }

        /**
         * List<PaymentInformationV2> -> List<PaymentInformation>
         */
        public static List<PaymentInformation> convertToV1(List<PaymentInformationV2> paymentInformationsV2)
        {
            try
            {
                // Null and empty lists both give null rather than an empty list. The V2 list
                // converter behaves the same way, so an empty payments list comes back as null
                // after either conversion.
                if (paymentInformationsV2 == null || paymentInformationsV2.Count < 1)
                {
                    return null;
                }
                List<PaymentInformation> paymentInformationList = new List<PaymentInformation>();
                foreach (PaymentInformationV2 paymentInformationV2 in paymentInformationsV2)
                {
                    // A null element converts to null and is still added, so the result keeps the
                    // input's length and order.
                    PaymentInformation paymentInformation = convertToV1(paymentInformationV2);
                    paymentInformationList.Add(paymentInformation);
                }
                return paymentInformationList;
            }
            catch (System.Exception e)
            {
            }
            return null;
        }

        /**
         * DeliveryAgencyCallV2 -> DeliveryAgencyCall
         */
        public static DeliveryAgencyCall convertToV1(DeliveryAgencyCallV2 deliveryAgencyCallV2)
        {
            try
            {
                // Each unset charge and the cooking time fall back to -1. Strings, times and the
                // cooking-time options are assigned as they are, and the payments list is
                // converted element by element through the list overload.
                DeliveryAgencyCall deliveryAgencyCall = new DeliveryAgencyCall
                {
                    ORDER_NO = deliveryAgencyCallV2.ORDER_NO,
                    AGENCY = deliveryAgencyCallV2.AGENCY,
                    CALL_NO = deliveryAgencyCallV2.CALL_NO,
                    PHONE = deliveryAgencyCallV2.PHONE,
                    CHARGE = deliveryAgencyCallV2.CHARGE ?? -1,
                    EXTRA_CHARGE = deliveryAgencyCallV2.EXTRA_CHARGE ?? -1,
                    TOTAL_CHARGE = deliveryAgencyCallV2.TOTAL_CHARGE ?? -1,
                    COOKING_TIME = deliveryAgencyCallV2.COOKING_TIME ?? -1,
                    MEMO = deliveryAgencyCallV2.MEMO,
                    STATUS = deliveryAgencyCallV2.STATUS,
                    AVAILABLE_COOKING_TIMES = deliveryAgencyCallV2.AVAILABLE_COOKING_TIMES,
                    DELIVERY_RIDER_STATUS = deliveryAgencyCallV2.DELIVERY_RIDER_STATUS,
                    DELIVERY_NOTICE = deliveryAgencyCallV2.DELIVERY_NOTICE,
                    DELIVERY_MAN_ID = deliveryAgencyCallV2.DELIVERY_MAN_ID,
                    DELIVERY_MAN_NAME = deliveryAgencyCallV2.DELIVERY_MAN_NAME,
                    DELIVERY_MAN_PHONE = deliveryAgencyCallV2.DELIVERY_MAN_PHONE,
                    REGISTER_TIME = deliveryAgencyCallV2.REGISTER_TIME,
                    ASSIGN_TIME = deliveryAgencyCallV2.ASSIGN_TIME,
                    PICKUP_TIME = deliveryAgencyCallV2.PICKUP_TIME,
                    COMPLETE_TIME = deliveryAgencyCallV2.COMPLETE_TIME,
                    payments = convertToV1(deliveryAgencyCallV2.payments)
                };
                return deliveryAgencyCall;
            }
            catch (System.Exception e)
            {
            }
            return null;
        }

        /**
         * PaymentInformation -> PaymentInformationV2로 변환
         */
        public static PaymentInformationV2 convertToV2(PaymentInformation paymentInformation)
        {
            try
            {
                // amount is assigned straight from the V1 value, so a -1 produced by convertToV1
                // stays -1 here and does not turn back into null.
                PaymentInformationV2 paymentInformationV2 = new PaymentInformationV2
                {
                    type = paymentInformation.type,
                    approvalNumber = paymentInformation.approvalNumber,
                    amount = paymentInformation.amount,
                    time = paymentInformation.time,
                    issuer = paymentInformation.issuer,
                    acquirer = paymentInformation.acquirer,
                    status = paymentInformation.status
                };
                return paymentInformationV2;
            }
            catch (System.Exception e)
            {
            }
            return null;
        }

        /**
         * List<PaymentInformation> -> List<PaymentInformationV2>
         */
        public static List<PaymentInformationV2> convertToV2(List<PaymentInformation> paymentInformations)
        {
            try
            {
                // Null or empty input yields null, mirroring the V1 list converter.
                if (paymentInformations == null || paymentInformations.Count < 1)
                {
                    return null;
                }
                List<PaymentInformationV2> paymentInformationList = new List<PaymentInformationV2>();
                foreach (PaymentInformation paymentInformation in paymentInformations)
                {
                    PaymentInformationV2 paymentInformationV2 = convertToV2(paymentInformation);
                    paymentInformationList.Add(paymentInformationV2);
                }
                return paymentInformationList;
            }
            catch (System.Exception e)
            {
            }
            return null;
        }

        /**
         * DeliveryAgencyRateCheck -> DeliveryAgencyRateCheckV2
         */
        public static DeliveryAgencyRateCheckV2 convertToV2(DeliveryAgencyRateCheck deliveryAgencyRateCheck)
        {
            try
            {
                // Every rate-check field is copied one to one; a null source gives null through
                // the catch below.
                DeliveryAgencyRateCheckV2 deliveryAgencyRateCheckV2 = new DeliveryAgencyRateCheckV2
                {
                    statusDelivery = deliveryAgencyRateCheck.statusDelivery,
                    status = deliveryAgencyRateCheck.status,
                    charge = deliveryAgencyRateCheck.charge,
                    extraCharge = deliveryAgencyRateCheck.extraCharge,
                    baseCookingTime = deliveryAgencyRateCheck.baseCookingTime,
                    distance = deliveryAgencyRateCheck.distance,
                    latitude = deliveryAgencyRateCheck.latitude,
                    longitude = deliveryAgencyRateCheck.longitude
                };
                return deliveryAgencyRateCheckV2;
            }
            catch (System.Exception e)
            {
            }
            return null;
        }

        /**
         * DeliveryAgencyCall -> DeliveryAgencyCallV2
         */
        public static DeliveryAgencyCallV2 convertToV2(DeliveryAgencyCall deliveryAgencyCall)
        {
            try
            {
                // V1 calls have no sub call number, so CALL_NO_SUB starts null. Charge and
                // cooking-time values, including any -1 set by convertToV1, pass through
                // unchanged.
                DeliveryAgencyCallV2 deliveryAgencyCallV2 = new DeliveryAgencyCallV2
                {
                    ORDER_NO = deliveryAgencyCall.ORDER_NO,
                    AGENCY = deliveryAgencyCall.AGENCY,
                    CALL_NO = deliveryAgencyCall.CALL_NO,
                    CALL_NO_SUB = null,
                    PHONE = deliveryAgencyCall.PHONE,
                    CHARGE = deliveryAgencyCall.CHARGE,
                    EXTRA_CHARGE = deliveryAgencyCall.EXTRA_CHARGE,
                    TOTAL_CHARGE = deliveryAgencyCall.TOTAL_CHARGE,
                    COOKING_TIME = deliveryAgencyCall.COOKING_TIME,
                    MEMO = deliveryAgencyCall.MEMO,
                    STATUS = deliveryAgencyCall.STATUS,
                    AVAILABLE_COOKING_TIMES = deliveryAgencyCall.AVAILABLE_COOKING_TIMES,
                    DELIVERY_RIDER_STATUS = deliveryAgencyCall.DELIVERY_RIDER_STATUS,
                    DELIVERY_NOTICE = deliveryAgencyCall.DELIVERY_NOTICE,
                    DELIVERY_MAN_ID = deliveryAgencyCall.DELIVERY_MAN_ID,
                    DELIVERY_MAN_NAME = deliveryAgencyCall.DELIVERY_MAN_NAME,
                    DELIVERY_MAN_PHONE = deliveryAgencyCall.DELIVERY_MAN_PHONE,
                    REGISTER_TIME = deliveryAgencyCall.REGISTER_TIME,
                    ASSIGN_TIME = deliveryAgencyCall.ASSIGN_TIME,
                    PICKUP_TIME = deliveryAgencyCall.PICKUP_TIME,
                    COMPLETE_TIME = deliveryAgencyCall.COMPLETE_TIME,
                    payments = convertToV2(deliveryAgencyCall.payments)
                };
                return deliveryAgencyCallV2;
            }
            catch (System.Exception e)
            {
            }
            return null;
        }

        /**
         * 대행 호출 정보 업데이트
         */
        public static DeliveryAgencyCallV2 merge(DeliveryAgencyCallV2 left, DeliveryAgencyCallV2 right)
        {
            try
            {
                // Field by field, a non-null value in right replaces the one in left, so right
                // acts as an update over left. If right has only STATUS and ASSIGN_TIME set, the
                // result takes those two and keeps every other field from left. A null in right
                // can never clear a field, and the payments list is shared with whichever input
                // supplied it, not copied.
                DeliveryAgencyCallV2 merged = new DeliveryAgencyCallV2
                {
                    ORDER_NO = right.ORDER_NO ?? left.ORDER_NO,
                    AGENCY = right.AGENCY ?? left.AGENCY,
                    CALL_NO = right.CALL_NO ?? left.CALL_NO,
                    CALL_NO_SUB = right.CALL_NO_SUB ?? left.CALL_NO_SUB,
                    PHONE = right.PHONE ?? left.PHONE,
                    CHARGE = right.CHARGE ?? left.CHARGE,
                    EXTRA_CHARGE = right.EXTRA_CHARGE ?? left.EXTRA_CHARGE,
                    TOTAL_CHARGE = right.TOTAL_CHARGE ?? left.TOTAL_CHARGE,
                    COOKING_TIME = right.COOKING_TIME ?? left.COOKING_TIME,
                    MEMO = right.MEMO ?? left.MEMO,
                    STATUS = right.STATUS ?? left.STATUS,
                    AVAILABLE_COOKING_TIMES = right.AVAILABLE_COOKING_TIMES ?? left.AVAILABLE_COOKING_TIMES,
                    DELIVERY_RIDER_STATUS = right.DELIVERY_RIDER_STATUS ?? left.DELIVERY_RIDER_STATUS,
                    DELIVERY_NOTICE = right.DELIVERY_NOTICE ?? left.DELIVERY_NOTICE,
                    DELIVERY_MAN_ID = right.DELIVERY_MAN_ID ?? left.DELIVERY_MAN_ID,
                    DELIVERY_MAN_NAME = right.DELIVERY_MAN_NAME ?? left.DELIVERY_MAN_NAME,
                    DELIVERY_MAN_PHONE = right.DELIVERY_MAN_PHONE ?? left.DELIVERY_MAN_PHONE,
                    REGISTER_TIME = right.REGISTER_TIME ?? left.REGISTER_TIME,
                    ASSIGN_TIME = right.ASSIGN_TIME ?? left.ASSIGN_TIME,
                    PICKUP_TIME = right.PICKUP_TIME ?? left.PICKUP_TIME,
                    COMPLETE_TIME = right.COMPLETE_TIME ?? left.COMPLETE_TIME,
                    payments = right.payments ?? left.payments
                };
                return merged;
            }
            catch (System.Exception e)
            {
            }
            // A null right throws on its first field. A null left throws only when some right
            // field is null, and the result is then null.
            return null;
        }
    }
}
