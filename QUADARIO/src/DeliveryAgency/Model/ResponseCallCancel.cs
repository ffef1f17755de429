/*
 * Adds no members, so it carries only what ResponseBase itself declares.
 */
namespace DeliveryAgency.Model
{
    public class ResponseCallCancel : ResponseBase
    {
    }
}
