/*
 * Describes one delivery-agency call and translates its STATUS text into an enum, a background
 * color, a foreground color and a display label. STATUS is matched case-sensitively against the
 * lowercase constants. The string-based helpers each repeat the same six comparisons and then pass
 * the matched enum to the enum-based overload, and the instance methods pass this to the static
 * ones. Unmatched, null or failing input falls back instead of throwing: Unknown for the enum, a
 * shared fallback color, white text, or a label that is empty on the string path and fixed on the
 * enum path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace QUADARIO.MyCall.App.Model
{
    public class DeliveryAgencyCallV2
    {
        /// <summary>
        /// Register through Complete run 1 to 4, Sms is 0 and Cancel is -1; Unknown (-99) is what
        /// the parser returns when no constant matches.
        /// </summary>
        public enum Status {
            Unknown = -99,
            Cancel = -1,
            Sms = 0,
            Register = 1,
            Assign = 2,
            Pickup = 3,
            Complete = 4
        }

        /// <summary>
        /// These are exact lowercase STATUS values, and String.Compare here is case-sensitive, so
        /// "Assign" or "ASSIGN" matches none of them and parses as Unknown.
        /// </summary>
        public const string REGISTER = "register";
        public const string ASSIGN = "assign";
        public const string PICKUP = "pickup";
        public const string COMPLETE = "complete";
        public const string CANCEL = "cancel";
        public const string SMS = "sms";

        /// <summary>
        /// Tests STATUS against each constant in turn and returns the first match. A null STATUS
        /// compares unequal to every constant and falls through to Unknown; a null argument throws
        /// on the property read, and the catch turns that into Unknown too.
        /// </summary>
        public static DeliveryAgencyCallV2.Status getDeliveryAgencyCallStatus(DeliveryAgencyCallV2 deliveryAgencyCallV2)
        {
            try {
                if (String.Compare(deliveryAgencyCallV2.STATUS, DeliveryAgencyCallV2.SMS) == 0) return DeliveryAgencyCallV2.Status.Sms;
                if (String.Compare(deliveryAgencyCallV2.STATUS, DeliveryAgencyCallV2.CANCEL) == 0) return DeliveryAgencyCallV2.Status.Cancel;
                if (String.Compare(deliveryAgencyCallV2.STATUS, DeliveryAgencyCallV2.COMPLETE) == 0) return DeliveryAgencyCallV2.Status.Complete;
                if (String.Compare(deliveryAgencyCallV2.STATUS, DeliveryAgencyCallV2.PICKUP) == 0) return DeliveryAgencyCallV2.Status.Pickup;
                if (String.Compare(deliveryAgencyCallV2.STATUS, DeliveryAgencyCallV2.ASSIGN) == 0) return DeliveryAgencyCallV2.Status.Assign;
                if (String.Compare(deliveryAgencyCallV2.STATUS, DeliveryAgencyCallV2.REGISTER) == 0) return DeliveryAgencyCallV2.Status.Register;
            }
            catch (Exception) { }

            return DeliveryAgencyCallV2.Status.Unknown;
        }

        /// <summary>
        /// The switch covers the six known statuses; Unknown, or any other integer cast to Status,
        /// drops out to the fallback color, e.g. Status.Pickup gives (235,171,17) while (Status)7
        /// gives (79,165,197).
        /// </summary>
        public static Color getDeliveryAgencyCallStatusBackColor(DeliveryAgencyCallV2.Status status)
        {
            try {
                switch(status) {
                    case Status.Register: return Color.FromArgb(255, 255, 255);
                    case Status.Assign: return Color.FromArgb(150, 177, 67);
                    case Status.Pickup: return Color.FromArgb(235, 171, 17);
                    case Status.Complete: return Color.FromArgb(148, 124, 201);
                    case Status.Cancel: return Color.FromArgb(212, 55, 47);
                    case Status.Sms: return Color.FromArgb(77, 113, 168);
                }
            }
            catch (Exception) { }
            // The same fallback RGB is repeated in both other back-color overloads; change all
            // three together so unmatched calls keep one color.
            return Color.FromArgb(79, 165, 197);
        }

        /// <summary>
        /// Repeats the parser's comparisons instead of calling getDeliveryAgencyCallStatus, so a
        /// new status constant has to be added to this ladder as well; text that matches nothing,
        /// null included, gets the fallback color.
        /// </summary>
        public static Color getDeliveryAgencyCallStatusBackColor(string status)
        {
            try {
                if (String.Compare(status, DeliveryAgencyCallV2.SMS) == 0) return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusBackColor(DeliveryAgencyCallV2.Status.Sms);
                if (String.Compare(status, DeliveryAgencyCallV2.CANCEL) == 0) return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusBackColor(DeliveryAgencyCallV2.Status.Cancel);
                if (String.Compare(status, DeliveryAgencyCallV2.COMPLETE) == 0) return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusBackColor(DeliveryAgencyCallV2.Status.Complete);
                if (String.Compare(status, DeliveryAgencyCallV2.PICKUP) == 0) return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusBackColor(DeliveryAgencyCallV2.Status.Pickup);
                if (String.Compare(status, DeliveryAgencyCallV2.ASSIGN) == 0) return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusBackColor(DeliveryAgencyCallV2.Status.Assign);
                if (String.Compare(status, DeliveryAgencyCallV2.REGISTER) == 0) return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusBackColor(DeliveryAgencyCallV2.Status.Register);
            }
            catch (Exception) { }
            return Color.FromArgb(79, 165, 197);
        }

        /// <summary>
        /// A null call object throws on reading STATUS and is caught, yielding the fallback color.
        /// </summary>
        public static Color getDeliveryAgencyCallStatusBackColor(DeliveryAgencyCallV2 deliveryAgencyCallV2)
        {
            try {
                return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusBackColor(deliveryAgencyCallV2.STATUS);
            }
            catch (Exception) { }
            return Color.FromArgb(79, 165, 197);
        }

        /// <summary>
        /// Only "register" gets a colored foreground, which keeps text visible on Register's white
        /// background; every other status, unmatched text and a null call get white.
        /// </summary>
        public static Color getDeliveryAgencyCallStatusForeColor(DeliveryAgencyCallV2 deliveryAgencyCallV2)
        {
            try {
                if (String.Compare(deliveryAgencyCallV2.STATUS, DeliveryAgencyCallV2.REGISTER) == 0) return Color.FromArgb(58, 128, 167);
            }
            catch (Exception) { }
            return Color.White;
        }

        /// <summary>
        /// Maps each known status to its display label; the Sms label contains "\r\n" so it renders
        /// on two lines. Unknown falls through to a separate fallback label rather than an empty
        /// string.
        /// </summary>
        public static String getDeliveryAgencyCallStatusString(DeliveryAgencyCallV2.Status status)
        {
            try {
                switch (status) {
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
        /// Unlike the enum overload, text that matches no constant returns String.Empty here,
        /// because Status.Unknown is never passed on; e.g. "done" gives "" while Status.Unknown
        /// gives the fallback label.
        /// </summary>
        public static String getDeliveryAgencyCallStatusString(string status)
        {
            try {
                if (String.Compare(status, DeliveryAgencyCallV2.SMS) == 0) return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusString(DeliveryAgencyCallV2.Status.Sms);
                if (String.Compare(status, DeliveryAgencyCallV2.CANCEL) == 0) return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusString(DeliveryAgencyCallV2.Status.Cancel);
                if (String.Compare(status, DeliveryAgencyCallV2.COMPLETE) == 0) return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusString(DeliveryAgencyCallV2.Status.Complete);
                if (String.Compare(status, DeliveryAgencyCallV2.PICKUP) == 0) return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusString(DeliveryAgencyCallV2.Status.Pickup);
                if (String.Compare(status, DeliveryAgencyCallV2.ASSIGN) == 0) return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusString(DeliveryAgencyCallV2.Status.Assign);
                if (String.Compare(status, DeliveryAgencyCallV2.REGISTER) == 0) return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusString(DeliveryAgencyCallV2.Status.Register);
            }
            catch (Exception) { }
            return String.Empty;
        }

        /// <summary>
        /// A null call throws on the STATUS read and is caught, giving String.Empty.
        /// </summary>
        public static String getDeliveryAgencyCallStatusString(DeliveryAgencyCallV2 deliveryAgencyCallV2)
        {
            try {
                return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusString(deliveryAgencyCallV2.STATUS);
            }
            catch (Exception) { }

            return String.Empty;
        }

        public string ORDER_NO { get; set; }
        public string AGENCY { get; set; }             // 배달 대행코드
        public string CALL_NO { get; set; }            // 콜번호
        public string CALL_NO_SUB { get; set; }        // 콜번호 부가정보(브랜드 눈에 보이는 콜번호)
        public string PHONE { get; set; }
        /// <summary>
        /// Charges are nullable, so a missing value stays null rather than 0; nothing in this class
        /// computes TOTAL_CHARGE from CHARGE and EXTRA_CHARGE.
        /// </summary>
        public int? CHARGE { get; set; }                // 기본배달비
        public int? EXTRA_CHARGE { get; set; }           // 추가배달비
        public int? TOTAL_CHARGE { get; set; }           // 총배달비
        public int? COOKING_TIME { get; set; }           // 조리시간
        public string MEMO { get; set; }
        /// <summary>
        /// Must hold one of the lowercase constants above for the status helpers to recognise it;
        /// any other value reads as Unknown.
        /// </summary>
        public string STATUS { get; set; }             // 진행상태
        public string AVAILABLE_COOKING_TIMES { get; set; }  // 조리시간(verbose)
        public string DELIVERY_RIDER_STATUS { get; set; }    // 배달상태
        public string DELIVERY_NOTICE { get; set; }    // 배달 요청 사항(배달비와 함께)
        public string DELIVERY_MAN_ID { get; set; }    // 배달원ID
        public string DELIVERY_MAN_NAME { get; set; }  // 배달원 이름
        public string DELIVERY_MAN_PHONE { get; set; } // 배달원 전화번호

        /// <summary>
        /// These times are plain strings; nothing in this class parses or validates them.
        /// </summary>
        public String REGISTER_TIME { get; set; }                       // 콜 접수 완료 시간
        public String ASSIGN_TIME { get; set; }                         // 배달원 배정 시간
        public String PICKUP_TIME { get; set; }                         // 콜 완료 처리 시간
        public String COMPLETE_TIME { get; set; }                       // 완료 처리 시간

        /// <summary>
        /// May be null; nothing in this class creates the list.
        /// </summary>
        public List<PaymentInformationV2> payments { get; set; }          // 결제내용

        /// <summary>
        /// This wrapper and the three below forward this object to the static overloads, so they
        /// share the same fallbacks.
        /// </summary>
        public DeliveryAgencyCallV2.Status getDeliveryAgencyCallStatus() {
            return DeliveryAgencyCallV2.getDeliveryAgencyCallStatus(this);
        }

        public Color getDeliveryAgencyCallStatusBackColor()
        {
            return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusBackColor(this);
        }

        public Color getDeliveryAgencyCallStatusForeColor()
        {
            return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusForeColor(this);
        }

        public String getDeliveryAgencyCallStatusString()
        {
            return DeliveryAgencyCallV2.getDeliveryAgencyCallStatusString(this);
        }
    }
}
