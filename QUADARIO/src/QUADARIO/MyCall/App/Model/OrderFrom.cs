/*
 * Defines integer codes for where an order came from and converts between those codes and source
 * names. Codes fall in bands: low values for in-store and phone sources, the 100s for delivery
 * apps, and 200 upward for order-sheet platforms, whose names and codes OrderPlatform resolves.
 * getFrom and getFromString are inverses for the named sources, and anything unrecognised becomes
 * UNKNOWN (-1) or an empty string instead of an exception.
 */
using System;
using QUADARIO.MyCall.App.Baemin;
using QUADARIO.MyCall.App.Ddangyo;
using QUADARIO.MyCall.App.OrderSheetProcess;
using QUADARIO.MyCall.App.SpecialDelivery;
using QUADARIO.MyCall.App.Yogiyo;
using CoupangEatsOrderManager = QUADARIO.MyCall.App.CoupangEats.CoupangEatsOrderManager;

namespace QUADARIO.MyCall.App.Model
{
    public class OrderFrom
    {
        /// <summary>
        /// UNKNOWN is -1, below every real code, and is what the name lookup returns on failure.
        /// </summary>
        public const int UNKNOWN = -1;
        public const int TABLE = 0;
        public const int PHONE = 10;
        public const int PHONE_BIZSAY = 11;
        public const int PHONE_CID = 12;
        public const int KIOSK = 20;
        public const int ORDER_TAB = 21;

        // 1xx : 배달앱
        public const int DELIVERY_APP_START = 100;
        public const int DELIVERY_APP_BAEMIN = 101;
        public const int DELIVERY_APP_YOGIYO = 102;
        public const int DELIVERY_APP_WMPO = 103;
        public const int DELIVERY_APP_COUPANGEATS = 104;
        public const int DELIVERY_APP_SPECIAL_DELIVERY = 105;
        public const int DELIVERY_APP_KAKAO = 106;
        public const int DELIVERY_APP_FOODNET24 = 107;
        public const int DELIVERY_APP_DDANGYO = 108;
        /// <summary>
        /// START and END are exclusive bounds used by isDeliveryApp, not sources themselves.
        /// </summary>
        public const int DELIVERY_APP_END = 900;

        // 2xx : 주문지
        public const int ORDER_SHEET_START = 200;

        /// <summary> Sources named by value: Cashnote orders (no receiver of this program brings them in yet). </summary>
        public static class Value
        {
            /// <summary>
            /// 109 has no name in this class's ladders, and getFromString(109) returns String.Empty
            /// because 109 is below ORDER_SHEET_START.
            /// </summary>
            public const int Cashnote = 109;
        }

        public const String NAME_KIOSK = "KIOSK";
        public const String NAME_ORDER_TAB = "ORDER_TAB";

        public const String DELIVERY_APP_WMPO_NAME = "위메프오";
        public const String DELIVERY_APP_KAKAO_NAME = "카카오";
        public const String DELIVERY_APP_FOODNET24_NAME = "동네가게";

        /// <summary>
        /// Strict bounds: 100 and 900 are excluded, so 101 through 899 count; that range also holds
        /// order-sheet codes from 200, so isDeliveryApp(200) is true, while KIOSK (20) and UNKNOWN
        /// (-1) are false.
        /// </summary>
        public static bool isDeliveryApp(int orderFrom)
        {
            return ((orderFrom > OrderFrom.DELIVERY_APP_START) && (orderFrom < OrderFrom.DELIVERY_APP_END));
        }

        /// <summary>
        /// Resolves the name first; an unrecognised name becomes -1 and so is never a delivery app.
        /// </summary>
        public static bool isDeliveryApp(String orderFrom)
        {
            return isDeliveryApp(OrderFrom.getFrom(orderFrom));
        }

        /// <summary>
        /// Compares names case-insensitively in a fixed order and returns the first hit, e.g.
        /// "kiosk" gives 20; null or empty gives -1 without any lookup.
        /// </summary>
        public static int getFrom(String orderFrom)
        {
            try {
                if (!String.IsNullOrEmpty(orderFrom))
                {
                    if (String.Compare(OrderFrom.NAME_KIOSK, orderFrom, true) == 0) return OrderFrom.KIOSK;
                    if (String.Compare(OrderFrom.NAME_ORDER_TAB, orderFrom, true) == 0) return OrderFrom.ORDER_TAB;
                    if (String.Compare(BaeminOrderManager.NAME, orderFrom, true) == 0) return OrderFrom.DELIVERY_APP_BAEMIN;
                    if (String.Compare(YogiyoOrderManager.NAME, orderFrom, true) == 0) return OrderFrom.DELIVERY_APP_YOGIYO;
                    if (String.Compare(OrderFrom.DELIVERY_APP_WMPO_NAME, orderFrom, true) == 0) return OrderFrom.DELIVERY_APP_WMPO;
                    if (String.Compare(CoupangEatsOrderManager.NAME, orderFrom, true) == 0) return OrderFrom.DELIVERY_APP_COUPANGEATS;
                    if (String.Compare(SpecialDeliveryOrderManager.NAME, orderFrom, true) == 0) return OrderFrom.DELIVERY_APP_SPECIAL_DELIVERY;
                    if (String.Compare(DdangyoOrderManager.NAME, orderFrom, true) == 0) return OrderFrom.DELIVERY_APP_DDANGYO;
                    if (String.Compare(OrderFrom.DELIVERY_APP_KAKAO_NAME, orderFrom, true) == 0) return OrderFrom.DELIVERY_APP_KAKAO;
                    if (String.Compare(OrderFrom.DELIVERY_APP_FOODNET24_NAME, orderFrom, true) == 0) return OrderFrom.DELIVERY_APP_FOODNET24;

                    // Names not in the ladder go to OrderPlatform; a result of 0 or below, TABLE's
                    // 0 included, is reported as UNKNOWN, so no name can yield TABLE here.
                    int code = OrderPlatform.getFromCode(orderFrom);
                    return code > 0 ? code : OrderFrom.UNKNOWN;
                }
            }
            catch(Exception ) { }

            return OrderFrom.UNKNOWN;
        }

        /// <summary>
        /// Turns a code back into the name getFrom accepts; codes below 200 without a case, such as
        /// TABLE, PHONE or UNKNOWN, give String.Empty.
        /// </summary>
        public static string getFromString(int from)
        {
            //이 메소드는 오더서식 WEB 업로드에서 사용됨
            try {
                switch (from) {
                    case OrderFrom.KIOSK:
                            return OrderFrom.NAME_KIOSK;

                    case OrderFrom.ORDER_TAB:
                            return OrderFrom.NAME_ORDER_TAB;

                    case DELIVERY_APP_BAEMIN:
                            return BaeminOrderManager.NAME;

                    case DELIVERY_APP_YOGIYO:
                            return YogiyoOrderManager.NAME;

                    case DELIVERY_APP_WMPO:
                            return OrderFrom.DELIVERY_APP_WMPO_NAME;

                    case OrderFrom.DELIVERY_APP_COUPANGEATS:
                            return CoupangEatsOrderManager.NAME;

                    case OrderFrom.DELIVERY_APP_SPECIAL_DELIVERY:
                            return SpecialDeliveryOrderManager.NAME;

                    case OrderFrom.DELIVERY_APP_DDANGYO:
                            return DdangyoOrderManager.NAME;

                    case OrderFrom.DELIVERY_APP_KAKAO:
                            return OrderFrom.DELIVERY_APP_KAKAO_NAME;

                    case OrderFrom.DELIVERY_APP_FOODNET24:
                            return OrderFrom.DELIVERY_APP_FOODNET24_NAME;

                    default:
                        // Codes of 200 and up with no case above are named by
                        // OrderPlatform.getFromString; lower unmatched codes leave the switch and
                        // return String.Empty.
                        if(from >= OrderFrom.ORDER_SHEET_START) return OrderPlatform.getFromString(from);
                        break;
                }
            }
            catch(Exception ) { }

            return String.Empty;
        }
    }
}
