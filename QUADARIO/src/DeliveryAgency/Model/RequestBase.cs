namespace DeliveryAgency.Model
{
    /// <summary>
    /// What every delivery-agency request sends: the shop's UID and its id at the agency.
    /// </summary>
    public class RequestBase
    {
        public string uid { get; set; }

        public string agencyId { get; set; }
    }
}
