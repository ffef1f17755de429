/*
 * Delivery availability, either 0 for undeliverable or 1 for deliverable.
 */
namespace QUADARIO.MyCall.App.Model.DeliveryAgency
{
    public enum StatusDelivery
    {
        Undeliverable = 0,
        Deliverable = 1
    }
}
