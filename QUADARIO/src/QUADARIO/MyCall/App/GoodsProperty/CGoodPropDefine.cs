/*
 * Holds fixed strings for the goods property screen: the printer choice as stored and as shown,
 * the label for all categories, and the property names with their help texts.
 */
namespace QUADARIO.MyCall.App.GoodsProperty
{
    class CGoodPropDefine
    {
        public static string ALL_PRINTER_DB = "";
        public static string NOT_ALL_PRINTER_DB = "-1";

        public static string ALL_PRINTER_UI = "모든 프린터";
        public static string NOT_ALL_PRINTER_UI = "인쇄 안함";

        public static string CATEGORY_ALL = "전체";

        public static string[] GOOD_PROP =
        {
            "과세",
            "시가",
            "주문서 인쇄",
            
        };
        /// <summary>
        /// Each help text matches the GOOD_PROP entry at the same index and begins with that
        /// property's name.
        /// </summary>
        public static string[] GOOD_PROP_EXPLAIN =
        {
            "과세 : (Y) 결제시 세금을 적용, (N) 결제시 세금 적용 안함",
            "시가 : (Y) 주문시 수동으로 가격 입력, (N) 주문시 정해진 가격으로 주문",
            "주문서 인쇄 : 프린터 번호가 지정되면 주문서 인쇄시 지정된 프린터에서만 인쇄 됩니다.",
            
        };

        public CGoodPropDefine()
        { }
    }
}
