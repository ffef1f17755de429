/*
 * Nested static classes of FormOrderDeliveryStatus holding the one- or two-letter codes stored in
 * the order columns named in each summary. A letter means something different in each column: "S"
 * is a shop order in ORDER_TYPE, cash in the payment columns and an order in progress in
 * ORDER_STATUS. A value should be compared only with the class that names its column.
 */
namespace QUADARIO.MyCall.App
{
    public partial class FormOrderDeliveryStatus
    {
        /// <summary>주문 구분 (ORDER_TYPE)</summary>
        static class OrderType
        {
            public const string HOME = "D";     // 배달
            public const string SHOP = "S";     // 매장
            public const string KIOSK = "K";    // 키오스크
        }

        /// <summary>주문 구분 상세 (ORDER_TYPE_SUB)</summary>
        static class OrderTypeSub
        {
            public const string TOGO = "T";     // 포장
        }

        /// <summary>결제 방법 (PAYMENT_METHOD, PAYMENT_SUB_METHOD)</summary>
        static class OrderPaymentMethod
        {
            public const string CARD = "C";
            public const string CASH = "S";
            public const string PREPAYMENT = "P";
            public const string EASYPAYMENT = "F";
            public const string NOTCOLLECTED = "N";
            public const string COMPOUND = "M";
            /// <summary>
            /// The only two-letter payment code; a test on the first letter alone would match it
            /// with CASH.
            /// </summary>
            public const string SPLITMENT = "SP";
        }

        /// <summary>포장 방식 (ORDER_PACKAGE_FLAG)</summary>
        static class OrderPackageFlag
        {
            public const string PACKAGE = "P";
        }

        /// <summary>주문 상태 (ORDER_STATUS)</summary>
        static class OrderStatus
        {
            public const string WORK = "S";      // 주문중
            public const string DELIVERY = "D";  // 배달중
            public const string FINISH = "F";    // 완료
            public const string CANCEL = "C";    // 취소
        }
    }
}
