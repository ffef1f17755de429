/*
 * Unlike ResponseMapping, adds a string id on top of ResponseBase.
 */
namespace DeliveryAgency.Model
{
    public class ResponseMappingV2 : ResponseBase
    {
        public string id { get; set; }
    }
}
