namespace QUADARIO.MyCall.App.AppOrder.Model
{
    /// <summary>
    /// Result of an app-order company call: the delivery-agency API's result shape (result &lt; 0 =
    /// refused or failed, message, valueInt, valueString).
    /// </summary>
    public class ApiResult : DeliveryAgency.Model.ApiResult
    {
    }
}
