namespace QUADARIO.MyCall.App.SpecialDelivery {
  /// <summary>Special-delivery orders into the program's data: DdangyoOrderManager's steps under this app's name, goods category and block.</summary>
  class SpecialDeliveryOrderManager : Ddangyo.DdangyoOrderManager {
    public static new readonly string NAME = SpecialDeliveryParser.NAME;

    public SpecialDeliveryOrderManager() : base(NAME, "specialdelivery", "600") {
    }
  }
}
