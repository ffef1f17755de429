namespace QUADARIO.MyCall.App.AppOrder.Model
{
    /// <summary>
    /// Which app order a request or notice is about: the shop, the app-order company, the app's
    /// store and order ids.
    /// </summary>
    public class RequestBase
    {
        public string myBellId { get; set; }

        public string appOrderCompany { get; set; }

        public string appOrderStore { get; set; }

        public string appOrderId { get; set; }
    }
}
