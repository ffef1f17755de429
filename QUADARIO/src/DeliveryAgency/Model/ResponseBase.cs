/*
 * Holds an int error and a string message; left unset, they read 0 and null.
 */
namespace DeliveryAgency.Model
{
    public class ResponseBase
    {
        public int error { get; set; }
        public string message { get; set; }
    }
}
