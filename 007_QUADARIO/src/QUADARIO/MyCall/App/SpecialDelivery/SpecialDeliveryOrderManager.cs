namespace QUADARIO.MyCall.App.SpecialDelivery {
  /// <summary>Special-delivery orders into the program's data (the steps are DeliveryAppOrderManager's).</summary>
  public class SpecialDeliveryOrderManager : DeliveryAppOrderManager<Model.Order> {
    public static new readonly string NAME = SpecialDeliveryParser.NAME;

    public SpecialDeliveryOrderManager() : base(NAME, "specialdelivery", "600") {
    }
  }
}
