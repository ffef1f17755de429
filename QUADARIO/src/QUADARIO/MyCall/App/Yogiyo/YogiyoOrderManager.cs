namespace QUADARIO.MyCall.App.Yogiyo {
  /// <summary>Yogiyo orders into the program's data: DdangyoOrderManager's steps under Yogiyo's name, goods category and block.</summary>
  class YogiyoOrderManager : Ddangyo.DdangyoOrderManager {
    public static new readonly string NAME = "요기요";

    public YogiyoOrderManager() : base(NAME, "yogiyo", "400") {
    }
  }
}
