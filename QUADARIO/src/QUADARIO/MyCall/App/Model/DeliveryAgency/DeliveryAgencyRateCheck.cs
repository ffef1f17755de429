/*
 * Holds the result of a delivery rate check: status, charge, extra charge, base cooking time,
 * distance, coordinates and a delivery status value. The second class makes the numbers nullable
 * and adds the selectable cooking times, rider status, notice, deposit and bank details.
 */
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.Model.DeliveryAgency
{
    public class DeliveryAgencyRateCheck
    {
        public string status { get; set; }
        public int charge { get; set; }
        public int extraCharge { get; set; }
        public int baseCookingTime { get; set; }
        public int distance { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
        /// <summary>
        /// Unlike the other members, this is a public field rather than a property.
        /// </summary>
        public StatusDelivery statusDelivery;
    }

    public class DeliveryAgencyRateCheckV2
    {
        public string status { get; set; }
        public int? charge { get; set; }
        public int? extraCharge { get; set; }
        public int? baseCookingTime { get; set; }
        public int? distance { get; set; }
        public double? latitude { get; set; }
        public double? longitude { get; set; }
        public StatusDelivery? statusDelivery;
        public List<int> availableCookingTimes { get; set; }
        public string deliveryRriderStatus { get; set; }
        public string deliveryNotice { get; set; }
        public int? deposit { get; set; }
        public string bankName { get; set; }
        public string bankAccount { get; set; }
        public string bankAccountHolder { get; set; }
    }
}
