namespace DeliveryAgency.FenraTo.Model
{
    /// <summary>
    /// Base of the agency's requests: each names its request type.
    /// </summary>
    public class RequestBase
    {
        public string requesttype { get; set; }

        public RequestBase(string requesttype)
        {
            this.requesttype = requesttype;
        }
    }
}
