namespace DeliveryAgency.FenraTo
{
    /// <summary>
    /// The agency whose protocol FenraTo/Model describes.
    /// </summary>
    public class FenraToMapper
    {
        public const string NAME = "fenrato";
    }
}
