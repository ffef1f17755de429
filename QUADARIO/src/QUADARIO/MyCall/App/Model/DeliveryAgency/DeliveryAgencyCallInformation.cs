/*
 * Describes one delivery call from a delivery agency: order and call numbers, status, addresses,
 * memo, cooking time, payment, fees, coordinates, the time of each stage, the assigned delivery
 * man and the payments made on it. The second class differs in that its numbers are nullable and
 * it uses its own payment type.
 */
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.Model.DeliveryAgency
{
    public class DeliveryAgencyCallInformation
    {
        public string orderNumber { get; set; }
        public string callNumber { get; set; }
        public string status { get; set; }
        public string landLotBasedAddress { get; set; }
        public string loadNameAddress { get; set; }
        public string memo { get; set; }
        public string cookingTime { get; set; }
        public string paymentMethod { get; set; }
        /// <summary>
        /// A non-nullable number holds 0 until it is set, so a 0 here cannot be told apart from an
        /// amount that was never given.
        /// </summary>
        public int amount { get; set; }
        public string phone { get; set; }
        public int charge { get; set; }
        public int extraCharge { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
        /// <summary>
        /// Stage times are kept as the strings given; nothing here parses them or checks their
        /// format.
        /// </summary>
        public string timeRegister { get; set; }
        public string timeAssign { get; set; }
        public string timePickup { get; set; }
        public string timeComplete { get; set; }
        public string timeCancel { get; set; }
        public string deliveryManID { get; set; }
        public string deliveryManName { get; set; }
        public string deliveryManPhone { get; set; }
        public List<DeliveryAgencyPaymentInformation> payments { get; set; }
    }

    public class DeliveryAgencyCallInformationV2
    {
        public string orderNumber { get; set; }
        public string callNumber { get; set; }
        public string status { get; set; }
        public string landLotBasedAddress { get; set; }
        public string loadNameAddress { get; set; }
        public string memo { get; set; }
        public string cookingTime { get; set; }
        public string paymentMethod { get; set; }
        /// <summary>
        /// Nullable, so an unset amount stays null instead of reading as 0. Callers must handle
        /// null before doing arithmetic with it.
        /// </summary>
        public int? amount { get; set; }
        public string phone { get; set; }
        public int? charge { get; set; }
        public int? extraCharge { get; set; }
        public double? latitude { get; set; }
        public double? longitude { get; set; }
        public string timeRegister { get; set; }
        public string timeAssign { get; set; }
        public string timePickup { get; set; }
        public string timeComplete { get; set; }
        public string timeCancel { get; set; }
        public string deliveryManID { get; set; }
        public string deliveryManName { get; set; }
        public string deliveryManPhone { get; set; }
        public List<DeliveryAgencyPaymentInformationV2> payments { get; set; }
    }
}
