/*
 * Holds a generic outcome: an integer result code, a message, and one integer or string value.
 */
namespace DeliveryAgency.Model
{
    public class ApiResult
    {
        public int result { get; set; }
        public string message { get; set; }
        public int valueInt { get; set; }
        public string valueString { get; set; }
    }
}
