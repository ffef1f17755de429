namespace QUADARIO.MyCall.App.AppOrder.Model
{
    /// <summary>
    /// Answer of an app-order company call: the same result holder the delivery-agency calls use
    /// (result 0 success, below 0 an error; message; valueInt; valueString).
    /// </summary>
    public class ApiResult : global::DeliveryAgency.Model.ApiResult
    {
    }
}
