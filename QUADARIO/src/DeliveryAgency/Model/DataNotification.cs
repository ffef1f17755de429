/*
 * Defines the notification payloads in two generations. The V1 types use plain int and double, so
 * an absent number reads as 0. The V2 types use nullable numbers, so an absent number stays null.
 * DataNotification nests only the V1 store, driver, payment and notice types, and
 * DataNotificationV2 nests only their V2 counterparts, so moving data between the two means
 * copying field by field. Every class here is a plain property bag with no logic. Dates and times
 * are kept as strings, and nothing here parses or validates them.
 */
using System;

namespace DeliveryAgency.Model
{
    /// <summary>
    /// Same members as DataNotificationNoticeV2, but it is a separate type; one cannot be assigned
    /// to the other.
    /// </summary>
    public class DataNotificationNotice
    {
        public string id { get; set; }
        public string type { get; set; }
        public string title { get; set; }
        public string contents { get; set; }
        public string time { get; set; }
    }

    public class DataNotificationNoticeV2
    {
        public string id { get; set; }
        public string type { get; set; }
        public string title { get; set; }
        public string contents { get; set; }
        public string time { get; set; }
    }

    /// <summary>
    /// Stands alone: neither notification class below references it.
    /// </summary>
    public class DeliveryStatusInformation
    {
        public string deliveryManStatus { get; set; }
        public int extraCharge { get; set; }
    }

    /// <summary>
    /// 소켓 통신 후 음식점 -> 대행사로 전달
    /// </summary>
    public class DataNotification
    {
        public string id { get; set; }
        public string agency { get; set; }
        public string type { get; set; }
        public string status { get; set; }
        public string orderNumber { get; set; }
        public string callNumber { get; set; }
        /// <summary>
        /// Kept as text; any date parsing happens wherever this is read.
        /// </summary>
        public string dateTime { get; set; }
        public string address { get; set; }
        /// <summary>
        /// Non-nullable, so an unset coordinate is 0.0, which cannot be told apart from a real
        /// zero.
        /// </summary>
        public double latitude { get; set; }
        public double longitude { get; set; }
        public int valueInt { get; set; }
        public string valueString { get; set; }

        /// <summary>
        /// The nested objects start as null, and a message without them leaves them null, so check
        /// before dereferencing.
        /// </summary>
        public DataNotificationStore store { get; set; }
        public DataNotificationDriver driver { get; set; }
        public DataNotificationPayment payment { get; set; }
        public DataNotificationNotice notice { get; set; }
        
        /// <summary>
        /// 서버 -> 대행사 전달 데이터
        /// </summary>
        public Object data { get; set; }
    }


    /// <summary>
    /// Mirrors DataNotification, but every number is nullable and the V1 single address is split
    /// into two address strings.
    /// </summary>
    public class DataNotificationV2
    {
        public string id { get; set; }
        public string agency { get; set; }
        public string type { get; set; }
        public string status { get; set; }
        public string orderNumber { get; set; }
        public string callNumber { get; set; }
        /// <summary>
        /// Null means no value was given, unlike V1, where the same field would read 0.
        /// </summary>
        public int? valueInt { get; set; }
        public string valueString { get; set; }

        public string dateTime { get; set; }
        public string landLotBasedAddress { get; set; }
        public string loadNameAddress { get; set; }
        public int? amount { get; set; }
        public double? latitude { get; set; }
        public double? longitude { get; set; }
        /// <summary>
        /// Three separate fee fields with no code tying them together. For example, charge 3000 and
        /// extraCharge 500 do not make totalCharge 3500 unless the sender set it so.
        /// </summary>
        public int? charge { get; set; }
        public int? extraCharge { get; set; }
        public int? totalCharge { get; set; }

        public DataNotificationStoreV2 store { get; set; }
        public DataNotificationDriverV2 driver { get; set; }
        public DataNotificationPaymentV2 payment { get; set; }
        public DataNotificationNoticeV2 notice { get; set; }

        /// <summary>
        /// 서버 -> 대행사 전달 데이터
        /// </summary>
        public Object data { get; set; }
    }

    public class DataNotificationDriver
    {
        public string name { get; set; }
        public string id { get; set; }
        public string phone { get; set; }
    }

    /// <summary>
    /// Same members as DataNotificationDriver in a different order. Declaration order has no effect
    /// on assignment by name.
    /// </summary>
    public class DataNotificationDriverV2
    {
        public string id { get; set; }
        public string name { get; set; }
        public string phone { get; set; }
    }

    public class DataNotificationPayment
    {
        public string type { get; set; }
        public string approvalNumber { get; set; }
        
        /// <summary>
        /// In V1 a missing amount is 0; the V2 payment class below uses int? instead.
        /// </summary>
        public int amount { get; set; }
        
        public string time { get; set; }
        public string issuer { get; set; }
        public string acquirer { get; set; }
        public string status { get; set; }
    }

    /// <summary>
    /// Nullable amount lets a payment without a sum stay null rather than 0.
    /// </summary>
    public class DataNotificationPaymentV2
    {
        public string type { get; set; }
        public string approvalNumber { get; set; }

        public int? amount { get; set; }

        public string time { get; set; }
        public string issuer { get; set; }
        public string acquirer { get; set; }
        public string status { get; set; }
    }

    public class DataNotificationStore
    {
        public string id { get; set; }
        public string name { get; set; }
        public string phone { get; set; }
        public string addressLandLotBased { get; set; }
        public string addressRoad { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
    }

    public class DataNotificationStoreV2
    {
        public string id { get; set; }
        public string name { get; set; }
        public string phone { get; set; }
        public string addressLandLotBased { get; set; }
        public string addressRoad { get; set; }

        /// <summary>
        /// Nullable coordinates, so a store without a position stays null instead of 0.0.
        /// </summary>
        public double? latitude { get; set; }
        public double? longitude { get; set; }

        /// <summary>
        /// Present only in the V2 store shape; the V1 store has no deposit field.
        /// </summary>
        public int? deposit { get; set; }
    }
}
