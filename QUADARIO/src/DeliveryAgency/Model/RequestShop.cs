/*
 * Adds no members, so it carries only what RequestBase defines.
 */
namespace DeliveryAgency.Model
{
    public class RequestShop: RequestBase
    {
    }
}
