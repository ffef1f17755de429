/*
 * Holds a shop's details as a delivery agency knows them: id, name, phone, land-lot and road
 * addresses, coordinates and deposit. The second class makes the numbers nullable and adds the
 * agency id, branch office, mobile phone, business registration number and minimum wait time.
 */
namespace QUADARIO.MyCall.App.Model.DeliveryAgency
{
    public class DeliveryAgencyShopInformation
    {
        public string id { get; set; }
        public string name { get; set; }
        public string phone { get; set; }
        public string addressLandLotBased { get; set; }
        public string addressRoad { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
        public int deposit { get; set; }
    }

    public class DeliveryAgencyShopInformationV2
    {
        public string id { get; set; }
        public string agencyId { get; set; }
        public string name { get; set; }
        public string phone { get; set; }
        public string addressLandLotBased { get; set; }
        public string addressRoad { get; set; }
        public double? latitude { get; set; }
        public double? longitude { get; set; }
        public int? deposit { get; set; }
        public string branchOffice { get; set; }
        public string phoneMobile { get; set; }
        public string businessRegistrationNumber { get; set; }
        /// <summary>
        /// Kept as a string, unlike the numeric fields, so no unit or format is enforced.
        /// </summary>
        public string minimumWaitTime { get; set; }
    }
}
