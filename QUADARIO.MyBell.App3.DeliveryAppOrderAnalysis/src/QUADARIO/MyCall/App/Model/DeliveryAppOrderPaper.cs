/*
 * Holds one parsed delivery-app order, with static tables that turn its enums into English text,
 * Korean display labels and the one-character codes for ORDER_TYPE, ORDER_TYPE_SUB, ADDRESS_GUBUN
 * and PAYMENT_METHOD. Each enum also carries alias names that share the numbers of its main names,
 * so either spelling compares equal. Every translator runs its switch inside a try/catch. When a
 * value has no case, it falls back to an "Unknown(...)" text, an empty string or null. ToString
 * joins these text helpers with the menu, fee and amount objects into one framed text block.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QUADARIO.MyCall.App.Model
{
    // 배달주문 앱에서 받은 주문내역
    public class DeliveryAppOrderPaper
    {
#region [Enum]
        // 주문지
        public enum OrderPaperType
        {
            /// <summary>
            /// The aliases below reuse these numbers, so a switch can hold only one case label per
            /// value, and Enum.ToString on such a value may return any of its names.
            /// </summary>
            Unknown = 0,
            Customer = 1, // 손님
            Store = 2, // 주방
            Receipt = 3, // 주문서버 : 영수증
            Prepaid = 4, // 주문서버 : 선불
            Self = 5, // 주문서 : 자체
            Brand = 6, // 주문서 : 브랜드

            // Names the program uses for the same values
            UNKNOWN = Unknown,
            NONE = Unknown,
            CUSTOMER = Customer,
            ORDER = Customer, // 배달의민족 주문지
            New = Customer, // 땡겨요 신규 주문지
            STORE = Store,
            RECEIPT = Receipt,
            PREPAID = Prepaid,
            SELF = Self,
            BRAND = Brand
        }

        public enum OrderType
        {
            Unknown = 0,
            Store = 1, // 매장 주문
            Delivery = 2, // 배달 주문
            Kiosk = 3, // 포장 주문
            Foods = 4, // 주문서 : 음식
            Supermart = 5, // 주문서 : 마트

            // Names the program uses for the same values
            UNKNOWN = Unknown,
            NONE = Unknown,
            SYSTEM_ORDER = Store,
            TakeOut = Store,
            DELIVERYAPP_ORDER = Delivery,
            KIOSK_ORDER = Kiosk,
            FOODS = Foods,
            SUPERMART = Supermart
        }

        public enum OrderTypeSub
        {
            /// <summary>
            /// Members after Unknown are numbered implicitly, so ToGo is 1, Normal is 4 and
            /// ONLINE_RESERVE is 15. Inserting a member changes the number of every member after
            /// it.
            /// </summary>
            Unknown = 0,
            ToGo, // 포장, 픽업
            Baemin1,    // 배민1
            YogiyoExpress,   // 요기요 익스프레스
            Normal, // 일반 배달
            BAEMIN_PACK,
            BAEMIN_ONTHEWAY,
            Package,
            PickingZone,
            BaeminPickingZone,
            PackageOneSelf,
            PackingAndPickUp,
            ReservationTimeSet,
            ReservationCookingTimeSet,
            ONLINE_WAITING,
            ONLINE_RESERVE,

            // Names the program uses for the same values
            NONE = Unknown,
            TOGO = ToGo,
            Togo = ToGo,
            TAKEOUT = ToGo,
            PICKUP = ToGo,
            PICK_UP = ToGo,
            BAEMIN1 = Baemin1,
            YOGIYO = YogiyoExpress,
            Express = YogiyoExpress,
            DELIVERY = Normal
        }

        // 결재
        public enum Payment
        {
            Unknown = 0,
            AdvancePayment = 1, // 선결재, 배달의민족(선결제금액), 쿠팡이츠(선결제) 등 배달앱에서 결재한 경우. 
            CreditCard = 2, // 신용카드
            Cash = 3, // 현금
            Both = 4, // 카드 + 현금

            // Names the program uses for the same values
            NONE = Unknown,
            PREPAID = AdvancePayment,
            CARD = CreditCard,
            CASH = Cash,
            BOTH = Both
        }
        /// <summary>
        /// Only Unknown, AdvancePayment, CreditCard and Cash have a case here. Both and any
        /// out-of-range number fall through to "Unknown(" plus the enum's own text, e.g. (Payment)9
        /// gives "Unknown(9)".
        /// </summary>
        public static string getPamentString(Payment payment)
        {
            try
            {
                switch (payment)
                {
                    case Payment.Unknown: return "Unknown";
                    case Payment.AdvancePayment: return "AdvancePayment";
                    case Payment.CreditCard: return "CreditCard";
                    case Payment.Cash: return "Cash";
                }
            }
            catch (Exception) { }

            return "Unknown(" + payment.ToString() + ")"; // Unknown(값)
        }

        /// <summary>
        /// Receipt, Prepaid, Self and Brand have no case, so they come back in the "Unknown(...)"
        /// form.
        /// </summary>
        public static string getOrderPaperTypeString(OrderPaperType orderPaperType)
        {
            try
            {
                switch (orderPaperType)
                {
                    case OrderPaperType.Unknown: return "Unknown";
                    case OrderPaperType.Customer: return "Customer";
                    case OrderPaperType.Store: return "Store";
                }
            }
            catch (Exception) { }

            return "Unknown(" + orderPaperType.ToString() + ")"; // Unknown(값)
        }


        /// <summary>
        /// Foods and Supermart have no case and use the "Unknown(...)" form.
        /// </summary>
        public static string getOrderTypeString(OrderType orderType)
        {
            try
            {
                switch (orderType)
                {
                    case OrderType.Unknown: return "Unknown";
                    case OrderType.Store: return "Store";
                    case OrderType.Delivery: return "Delivery";
                    case OrderType.Kiosk: return "Kiosk";
                }
            }
            catch (Exception) { }

            return "Unknown(" + orderType.ToString() + ")"; // Unknown(값)
        }

        /// <summary>
        /// Korean labels of the same switch; Foods and Supermart get "알 수 없음(" plus the enum text.
        /// </summary>
        public static string getOrderTypeDisplayString(OrderType orderType)
        {
            try
            {
                switch (orderType)
                {
                    case OrderType.Unknown: return "알 수 없음";
                    case OrderType.Store: return "매장";
                    case OrderType.Delivery: return "배달";
                    case OrderType.Kiosk: return "KIOSK";
                }
            }
            catch (Exception) { }

            return "알 수 없음(" + orderType.ToString() + ")"; // Unknown(값)
        }



        // OrderType으로부터 ORDER_TYPE으로 매치
        public static string getOrderTypeToORDER_TYPE(OrderType orderType)
        {
            try
            {
                switch (orderType)
                {
                    case OrderType.Delivery: return "D"; // D : 배달
                    case OrderType.Store: return "S"; // S : 매장
                    case OrderType.Kiosk: return "K"; // K : 포장
                }
            }
            catch (Exception) { }

            // Unknown, Foods and Supermart map to an empty string, not null, unlike the
            // ORDER_TYPE_SUB mapping below.
            return string.Empty;
        }

        /// <summary>
        /// Overload for OrderTypeSub: only Unknown, ToGo and Baemin1 have English names, and every
        /// other member takes the "Unknown(...)" form.
        /// </summary>
        public static string getOrderTypeString(OrderTypeSub orderTypeSub)
        {
            try
            {
                switch (orderTypeSub)
                {
                    case OrderTypeSub.Unknown: return "Unknown";
                    case OrderTypeSub.ToGo: return "ToGo";
                    case OrderTypeSub.Baemin1: return "Baemin1";
                }
            }
            catch (Exception) { }

            return "Unknown(" + orderTypeSub.ToString() + ")"; // Unknown(값)
        }
        /// <summary>
        /// A null argument returns null, so a missing sub-type stays distinct from Unknown, which
        /// gets "알 수 없음". Members such as Normal get that label with the enum text in parentheses.
        /// </summary>
        public static string getOrderTypeSubDisplayString(OrderTypeSub? orderTypeSub)
        {
            try
            {
                if (orderTypeSub == null)
                    return null;

                switch (orderTypeSub)
                {
                    case OrderTypeSub.Unknown: return "알 수 없음";
                    case OrderTypeSub.ToGo: return "포장(픽업)";
                    case OrderTypeSub.Baemin1: return "배민1";
                    case OrderTypeSub.YogiyoExpress: return "요기요 익스프레스";
                }
            }
            catch (Exception) { }

            return "알 수 없음(" + orderTypeSub.ToString() + ")";
        }

        /// <summary>
        /// Same as the full display string, except that YogiyoExpress gets the shorter label
        /// "익스프레스".
        /// </summary>
        public static string getOrderTypeSubDisplayStringShort(OrderTypeSub? orderTypeSub)
        {
            try
            {
                if (orderTypeSub == null)
                    return null;

                switch (orderTypeSub)
                {
                    case OrderTypeSub.Unknown: return "알 수 없음";
                    case OrderTypeSub.ToGo: return "포장(픽업)";
                    case OrderTypeSub.Baemin1: return "배민1";
                    case OrderTypeSub.YogiyoExpress: return "익스프레스";
                }
            }
            catch (Exception) { }

            return "알 수 없음(" + orderTypeSub.ToString() + ")";
        }

        // OrderTypeSub으로부터 ORDER_TYPE_SUB으로 매치
        public static string getOrderTypeToORDER_TYPE_SUB(OrderTypeSub? orderTypeSub)
        {
            try
            {
                if (orderTypeSub != null)
                {
                    switch (orderTypeSub)
                    {
                        case OrderTypeSub.ToGo: return "T";
                        case OrderTypeSub.Baemin1: return "1";
                        case OrderTypeSub.YogiyoExpress: return "E";
                    }
                }
            }
            catch (Exception) { }
            // Null and every member other than ToGo, Baemin1 and YogiyoExpress end here with null.
            return null;
        }

        /// <summary>
        /// Inverse of getOrderTypeToORDER_TYPE_SUB. string.Compare is case-sensitive, so "t" gives
        /// Unknown, and a null code matches none of the three and also gives Unknown. Round trip:
        /// ToGo → "T" → ToGo, but Normal → null → Unknown.
        /// </summary>
        public static OrderTypeSub getORDER_TYPE_SUBToOrderType(string ORDER_TYPE_SUB)
        {
            try
            {
                if (string.Compare(ORDER_TYPE_SUB, "T") == 0)
                    return OrderTypeSub.ToGo;
                else if (string.Compare(ORDER_TYPE_SUB, "1") == 0)
                    return OrderTypeSub.Baemin1;
                else if (string.Compare(ORDER_TYPE_SUB, "E") == 0)
                    return OrderTypeSub.YogiyoExpress;
            }
            catch (Exception) { }
            return OrderTypeSub.Unknown;
        }


        // 결제 방법 (주문 화면의 결제 버튼): the program's order forms number their payment buttons by it
        public enum PayType
        {
            /// <summary>
            /// Numbered 0 to 4 in declaration order, so CARD is 1, PREPAID 2, MULTI 3 and PACKAGE
            /// 4. Reordering the members changes the number tied to each name.
            /// </summary>
            CASH = 0,
            CARD,
            PREPAID,
            MULTI,
            PACKAGE
        }

        // 주문내역으로부터 ADDRESS_GUBUN으로 매치
        public static string getADDRESS_GUBUN(DeliveryAppOrderPaper order)
        {
            // The land-lot address is checked first, so an order with both addresses gets "D". A
            // null order throws inside the try and, like an order with neither address, yields an
            // empty string.
            try
            {
                if (!string.IsNullOrEmpty(order.landLotBasedAddress))
                    return "D"; // D : 지번 주소
                else if (!string.IsNullOrEmpty(order.roadNameAddress))
                    return "R"; // R : 도로명 주소
            }
            catch (Exception) { }

            return string.Empty;
        }



        // Payment로부터 PAYMENT_METHOD로 매치
        public static string getPAYMENT_METHOD(Payment payment)
        {
            try
            {
                switch (payment)
                {
                    case Payment.AdvancePayment: return "P"; // P : 선결제
                    case Payment.Cash: return "S"; // S : 현금
                    case Payment.CreditCard: return "C"; // C : 신용카드
                }
            }
            catch (Exception) { }

            // Both and Unknown have no code and give an empty string.
            return string.Empty;
        }

        // 주문내역으로부터 PAYMENT_METHOD로 매치
        public static string getPAYMENT_METHOD(DeliveryAppOrderPaper order)
        {
            // A null order becomes Payment.Unknown through ?. and ??, so it yields an empty string
            // instead of throwing.
            return getPAYMENT_METHOD(order?.payment ?? Payment.Unknown);
        }

        #endregion [Enum]

        /// <summary>
        /// Raw bytes kept with the parsed fields; ToString leaves them out.
        /// </summary>
        public byte[] rawData { get; set; }

        public string deliveryApp { get; set; } // 배달주문 앱
        public string deliveryAppSub { get; set; } // 배달주문 앱(보조) : 요기요 익스프레스의 경우 '요기요', '익스프레스'

        public string appOrderCompany { get; set; } // 주문사 업체명

        public OrderType orderType { get; set; } // 주문구분(매장/배달/포장(픽업))
        /// <summary>
        /// Nullable so that "no sub-type" (null) stays distinct from OrderTypeSub.Unknown; the
        /// display and code helpers return null for it.
        /// </summary>
        public OrderTypeSub? orderTypeSub { get; set; } // 주문구분-세부

        public OrderPaperType orderPaperType { get; set; } // 주문지
        public Payment payment { get; set; } // 결재

        public string request { get; set; } // 요청사항
        public string requestShop { get; set; } // 요청사항(매장) : 배달의민족의 경우 '가게요청'
        public string requestDelivery { get; set; } // 요청사항(배달) : 배달의민족의 경우 '배달요청'

        public string orderNumber { get; set; } // 주문번호
        public string orderNumberSub { get; set; } // 주문번호(보조) : 요기요 익스프레스의 경우 '주문코드'

        public string orderTogoNumber { get; set; } // 포장주문번호 : 요기요 익스프레스의 경우 '겟버드(Get Bird) 픽업번호', 쿠팡이츠의 경우 '주문번호(쿠팡이츠)'
        public string orderSerialNumber { get; set; } // 주문순번

        public string orderDateTime { get; set; } // 주문일시
        public string orderStore { get; set; } // 주문업소

        public string orderStoreId { get; set; } // 주문업소 아이디
        
        /// <summary>
        /// getADDRESS_GUBUN picks its code by which of these two addresses is non-empty, checking
        /// the land-lot one first.
        /// </summary>
        public string landLotBasedAddress { get; set; } // 지번 주소
        public string roadNameAddress { get; set; } // 도로명 주소

        public string phone { get; set; } // 전화번호

        /// <summary>
        /// May be null; ToString then prints a count of 0 and no menu block.
        /// </summary>
        public List<DeliveryAppMenu> listMenu { get; set; } // 주문 메뉴 목록

        public DeliveryFee deliveryFee { get; set; } // 배달료
        public Amounts amounts { get; set; } // 금액

        /// <summary>
        /// Printed as its own 합계 line by ToString, separate from amounts.grandTotal.
        /// </summary>
        public int amount { get; set; } // 합계

        public DeliveryAppOrderPaper()
        {
        }
        /// <summary>
        /// Every other field keeps its default: null strings and lists, OrderType.Unknown,
        /// Payment.Unknown, orderTypeSub null and amount 0.
        /// </summary>
        public DeliveryAppOrderPaper(string deliveryApp)
        {
            this.deliveryApp = deliveryApp;
        }
        public DeliveryAppOrderPaper(string deliveryApp, string deliveryAppSub)
        {
            this.deliveryApp = deliveryApp;
            this.deliveryAppSub = deliveryAppSub;
        }

        /// <summary>
        /// Builds a framed, tab-indented block with CRLF line ends by concatenation. Fields such as
        /// request, orderNumber and phone are appended directly, and a null string prints as
        /// nothing, the same result the IsNullOrEmpty checks give for the other fields.
        /// </summary>
        public override string ToString()
        {
            string str = string.Empty;
            try
            {
                str += "===========================================================================\r\n";

                str += "\t배달주문 앱 : " + (string.IsNullOrEmpty(deliveryApp) ? string.Empty : deliveryApp) + "\r\n";
                str += "\t배달주문 앱(보조) : " + (string.IsNullOrEmpty(deliveryAppSub) ? string.Empty : deliveryAppSub) + "\r\n";

                // Paper type and payment go through the English text helpers, so a Receipt slip
                // prints in the "Unknown(...)" form.
                str += "\t주문지 : " + getOrderPaperTypeString(orderPaperType) + "\r\n";
                str += "\t결재 : " + getPamentString(payment) + "\r\n";

                str += "\t요청사항 : " + request + "\r\n";
                str += "\t요청사항(매장) : " + (string.IsNullOrEmpty(requestShop) ? string.Empty : requestShop) + "\r\n";
                str += "\t요청사항(배달) : " + (string.IsNullOrEmpty(requestDelivery) ? string.Empty : requestDelivery) + "\r\n";

                str += "\t주문번호 : " + orderNumber + "\r\n";
                str += "\t주문번호(보조) : " + (string.IsNullOrEmpty(orderNumberSub) ? string.Empty : orderNumberSub) + "\r\n";

                str += "\t포장주문번호 : " + (string.IsNullOrEmpty(orderTogoNumber) ? string.Empty : orderTogoNumber) + "\r\n";

                str += "\t주문일시 : " + orderDateTime + "\r\n";
                str += "\t주문업소 : " + orderStore + "\r\n";

                str += "\t지번 주소 : " + landLotBasedAddress + "\r\n";
                str += "\t도로명 주소 : " + roadNameAddress + "\r\n";

                str += "\t전화번호 : " + phone + "\r\n";

                // The count line always prints (0 for a null list), but the framed menu block only
                // when the list exists. Each menu's own ToString is appended after two tabs, with
                // no line break added here.
                str += "\t주문 메뉴 : " + ((listMenu == null ? 0 : listMenu.Count)).ToString() + "개\r\n";
                if (listMenu != null)
                {
                    str += "\t\t===========================================================\r\n";
                    foreach (DeliveryAppMenu menu in listMenu)
                    {
                        str += "\t\t" + menu.ToString();
                    }
                    str += "\t\t===========================================================\r\n";
                }

                // The fee section, and the amount section below it, are skipped entirely when
                // their object is null.
                if (deliveryFee != null)
                {
                    str += "\t배달료 : " + deliveryFee.fee + "\r\n";
                    str += "\t\t기본 배달료 : " + deliveryFee.baseFee + "\r\n";
                    str += "\t\t추가 배달료 : " + deliveryFee.extraFee + "\r\n";
                    str += "\t\t배달료 할인 : " + deliveryFee.discount + "\r\n";
                }

                if (amounts != null)
                {
                    str += "\t금액 : " + "\r\n";
                    str += "\t\t" + "주문금액    : " + amounts.subtotal + "\r\n";
                    str += "\t\t" + "할인금액    : " + amounts.discount + "\r\n";
                    str += "\t\t" + "총 결재금액 : " + amounts.grandTotal + "\r\n";
                }

                str += "\t합계 : " + amount.ToString() + "\r\n";

                str += "===========================================================================\r\n";

            }
            catch (Exception) { }

            // If any step throws, for instance on a null entry in listMenu, the catch keeps the
            // text built so far and that partial block is returned.
            return str;
        }
    }

}
