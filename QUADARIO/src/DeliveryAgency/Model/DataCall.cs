using QUADARIO.MyCall.App.Model.DeliveryAgency;

namespace DeliveryAgency.Model
{
    /// <summary>
    /// The call of ResponseCallNew/Get/Modify: the agency's call information.
    /// </summary>
    public class DataCall : DeliveryAgencyCallInformation
    {
    }

    /// <summary>
    /// The call of the V2 replies (nullable fields).
    /// </summary>
    public class DataCallV2 : DeliveryAgencyCallInformationV2
    {
    }
}
