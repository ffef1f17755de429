/*
 * Models one delivery-agency call for an order and maps its STATUS text to a Status enum, a
 * background color, a foreground color and a display label. Each mapping has overloads that take
 * the call object, the raw status string or the enum. The object overloads read STATUS and pass it
 * to the string overload. The string overload compares it against the lowercase constants; for
 * color and label it then forwards to the enum overload. Instance methods call the static
 * overloads with this. Every static overload catches exceptions and falls back to Unknown, a fixed
 * color or a default string, so a null call or unrecognized status never throws.
 */
using System;
using System.Drawing;

namespace QUADARIO.MyCall.App.Model
{
    using QUADARIO.MyCall.App.Utils;
    // 배달대행 호출 정보
    public class DeliveryAgencyCall
    {
        /// <summary>
        /// Register through Complete take 1 to 4, Cancel is -1 and Sms is 0. Unknown (-99) is
        /// returned for any text that matches no constant.
        /// </summary>
        public enum Status
        {
            Unknown = -99
          , Cancel = -1
          , Sms = 0
          , Register = 1 
          , Assign = 2
          , Pickup = 3
          , Complete = 4 
        }

        /// <summary>
        /// Status text is matched with string.Compare, which is case-sensitive, so "Register" or "
        /// register" matches nothing and maps to Unknown.
        /// </summary>
        public const string REGISTER = "register"; // 접수완료
        public const string ASSIGN = "assign"; // 배정완료
        public const string PICKUP = "pickup"; // 픽업완료
        public const string COMPLETE = "complete"; // 배달완료
        public const string CANCEL = "cancel"; // 취소됨
        public const string SMS = "sms";

        public string ORDER_NO { get; set; } // ORDER_NO
        public string AGENCY { get; set; }  // 배달대행사
        public string CALL_NO { get; set; } // 호출번호
        public string PHONE { get; set; }
        public int CHARGE { get; set; }  // 배달요금
        public int EXTRA_CHARGE { get; set; }   // 추가요금
        /// <summary>
        /// Stored as its own value; nothing in this class computes it from CHARGE and EXTRA_CHARGE.
        /// </summary>
        public int TOTAL_CHARGE { get; set; }   // 배달요금+추가요금
        public int COOKING_TIME { get; set; }   // 조리시간
        public string MEMO { get; set; } // 기타요청사항
        /// <summary>
        /// The mapping methods read this as one of the text constants above, e.g. "pickup" maps to
        /// Status.Pickup (3).
        /// </summary>
        public string STATUS { get; set; }  // 상태값 (1 등록, 2 배정, 3 픽업, 4 배달완료, -1 취소)
        public string AVAILABLE_COOKING_TIMES { get; set; } // 조리시간 해시맵
        public string DELIVERY_RIDER_STATUS { get; set; }
        public string DELIVERY_NOTICE { get; set; }
        public string DELIVERY_MAN_ID { get; set; } // id
        public string DELIVERY_MAN_NAME { get; set; }   // name
        public string DELIVERY_MAN_PHONE { get; set; }  // phone_number
        public string REGISTER_TIME { get; set; } // read_time
        public string ASSIGN_TIME { get; set; } // (ACCEPT_TIME 없는 경우에는 READ_TIME)
        public string PICKUP_TIME { get; set; } // PICKUP_TIME
        public string COMPLETE_TIME { get; set; } // (COMPLETE_TIME 없는 경우에는 CANCEL_TIME)
        public string CALL_NO_SUB { get; set; } // 보조 호출번호
        public System.Collections.Generic.List<PaymentInformation> payments { get; set; }
        /// <summary>
        /// These instance shortcuts pass this to the static overloads, so the same fallbacks apply.
        /// </summary>
        public Status getDeliveryAgencyCallStatus() { return getDeliveryAgencyCallStatus(this); }
        public Color getDeliveryAgencyCallStatusBackColor() { return getDeliveryAgencyCallStatusBackColor(this); }
        public Color getDeliveryAgencyCallStatusForeColor() { return getDeliveryAgencyCallStatusForeColor(this); }
        public string getDeliveryAgencyCallStatusString() { return getDeliveryAgencyCallStatusString(this); }

        /// <summary>
        /// The constants are all distinct, so the order of the checks does not change the result. A
        /// null status compares unequal to every constant and yields Unknown.
        /// </summary>
        public static DeliveryAgencyCall.Status getDeliveryAgencyCallStatus(string status)
        {
            try
            {
                if (string.Compare(status, SMS) == 0) { return Status.Sms; }
                if (string.Compare(status, CANCEL) == 0) { return Status.Cancel; }
                if (string.Compare(status, COMPLETE) == 0) { return Status.Complete; }
                if (string.Compare(status, PICKUP) == 0) { return Status.Pickup; }
                if (string.Compare(status, ASSIGN) == 0) { return Status.Assign; }
                if (string.Compare(status, REGISTER) == 0) { return Status.Register; }
            }
            catch (Exception) { }
            return Status.Unknown;
        }

        public static DeliveryAgencyCall.Status getDeliveryAgencyCallStatus(DeliveryAgencyCall deliveryAgencyCall)
        {
            try { return getDeliveryAgencyCallStatus(deliveryAgencyCall.STATUS); }
            catch (Exception) { }
            return Status.Unknown;
        }

        /// <summary>
        /// Accepts the V2 call type by reading its STATUS, so both call shapes share one mapping.
        /// </summary>
        public static DeliveryAgencyCall.Status getDeliveryAgencyCallStatus(DeliveryAgencyCallV2 deliveryAgencyCallV2)
        {
            try { return getDeliveryAgencyCallStatus(deliveryAgencyCallV2.STATUS); }
            catch (Exception) { }
            return Status.Unknown;
        }

        /// <summary>
        /// Register gets a white background. Any value outside the six cases, Unknown included,
        /// falls through to the fixed (79,165,197) color that the string and object overloads also
        /// use.
        /// </summary>
        public static Color getDeliveryAgencyCallStatusBackColor(DeliveryAgencyCall.Status status)
        {
            try
            {
                switch (status)
                {
                    case Status.Register: return Color.FromArgb(255, 255, 255);
                    case Status.Assign: return Color.FromArgb(150, 177, 67);
                    case Status.Pickup: return Color.FromArgb(235, 171, 17);
                    case Status.Complete: return Color.FromArgb(148, 124, 201);
                    case Status.Cancel: return Color.FromArgb(212, 55, 47);
                    case Status.Sms: return Color.FromArgb(77, 113, 168);
                }
            }
            catch (Exception) { }
            return Color.FromArgb(79, 165, 197);
        }


        /// <summary>
        /// Converts text to the enum and then to a color. Text that matches no constant skips the
        /// enum step and returns the same fallback directly, e.g. "" gives (79,165,197).
        /// </summary>
        public static Color getDeliveryAgencyCallStatusBackColor(string status)
        {
            try
            {
                if (string.Compare(status, SMS) == 0) { return getDeliveryAgencyCallStatusBackColor(Status.Sms); }
                if (string.Compare(status, CANCEL) == 0) { return getDeliveryAgencyCallStatusBackColor(Status.Cancel); }
                if (string.Compare(status, COMPLETE) == 0) { return getDeliveryAgencyCallStatusBackColor(Status.Complete); }
                if (string.Compare(status, PICKUP) == 0) { return getDeliveryAgencyCallStatusBackColor(Status.Pickup); }
                if (string.Compare(status, ASSIGN) == 0) { return getDeliveryAgencyCallStatusBackColor(Status.Assign); }
                if (string.Compare(status, REGISTER) == 0) { return getDeliveryAgencyCallStatusBackColor(Status.Register); }
            }
            catch (Exception) { }
            return Color.FromArgb(79, 165, 197);
        }

        public static Color getDeliveryAgencyCallStatusBackColor(DeliveryAgencyCall deliveryAgencyCall)
        {

            try { return getDeliveryAgencyCallStatusBackColor(deliveryAgencyCall.STATUS); }
            catch (Exception) { }
            return Color.FromArgb(79, 165, 197);
        }

        /// <summary>
        /// Only REGISTER text changes the foreground, putting (58,128,167) text on the white
        /// Register background. Every other state, and a null call, gets white text on its colored
        /// background.
        /// </summary>
        public static Color getDeliveryAgencyCallStatusForeColor(DeliveryAgencyCall deliveryAgencyCall)
        {
            try 
            {
                if(string.Compare(deliveryAgencyCall.STATUS, REGISTER) == 0) // 접수완료
                {
                    return Color.FromArgb(58, 128, 167);
                }
            }
            catch (Exception) { }
            return Color.White;
        } 

        /// <summary>
        /// The Sms label contains CRLF, so it renders on two lines. The default label returned for
        /// Unknown here is not empty, unlike the string overload's fallback.
        /// </summary>
        public static string getDeliveryAgencyCallStatusString(DeliveryAgencyCall.Status status)
        {
            try
            {
                switch (status)
                {
                    case Status.Register: return "접수완료";
                    case Status.Assign: return "배정완료";
                    case Status.Pickup: return "픽업완료";
                    case Status.Complete: return "배달완료";
                    case Status.Cancel: return "취소됨";
                    case Status.Sms: return "배달원\r\n문자호출";
                }
            }
            catch (Exception) { }
            return "등록하기";
        }

        /// <summary>
        /// Unmatched or null text returns an empty string rather than the enum overload's default
        /// label, so a call with an unrecognized status shows no label at all.
        /// </summary>
        public static string getDeliveryAgencyCallStatusString(string status)
        {
            try
            {
                if (string.Compare(status, SMS) == 0) { return getDeliveryAgencyCallStatusString(Status.Sms); }
                if (string.Compare(status, CANCEL) == 0) { return getDeliveryAgencyCallStatusString(Status.Cancel); }
                if (string.Compare(status, COMPLETE) == 0) { return getDeliveryAgencyCallStatusString(Status.Complete); }
                if (string.Compare(status, PICKUP) == 0) { return getDeliveryAgencyCallStatusString(Status.Pickup); }
                if (string.Compare(status, ASSIGN) == 0) { return getDeliveryAgencyCallStatusString(Status.Assign); }
                if (string.Compare(status, REGISTER) == 0) { return getDeliveryAgencyCallStatusString(Status.Register); }
            }
            catch (Exception) { }
            return string.Empty;
        }

        public static string getDeliveryAgencyCallStatusString(DeliveryAgencyCall deliveryAgencyCall)
        {

            try { return getDeliveryAgencyCallStatusString(deliveryAgencyCall.STATUS); }
            catch (Exception) { }
            return string.Empty;
        }
    }
}
