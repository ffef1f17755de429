namespace QUADARIO.MyCall.App.Yogiyo {
  /// <summary>Yogiyo orders into the program's data (the steps are DeliveryAppOrderManager's).</summary>
  public class YogiyoOrderManager : DeliveryAppOrderManager<Model.Order> {
    public static new readonly string NAME = "요기요";

    public YogiyoOrderManager() : base(NAME, "yogiyo", "400") {
    }
  }
}
