namespace QUADARIO.MyCall.App.AppOrder.Model
{
    /// <summary> The order an app cancels (the data of a "cancelOrder" notification). </summary>
    public class RequestBase
    {
        public string myBellId { get; set; }
        public string appOrderCompany { get; set; }
        public string appOrderStore { get; set; }
        public string appOrderId { get; set; }
    }
}
