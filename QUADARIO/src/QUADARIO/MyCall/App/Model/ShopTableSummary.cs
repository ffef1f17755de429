namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// Per-floor summary used to lay out a run of numbered tables starting at TABLE_START_NUMBER.
    /// </summary>
    public class ShopTableSummary
    {
        /*
        SEQ	INT(11) Y	
        FLOOR_NUMBER	INT(11) N	
        TABLE_COUNT	INT(11) N	
        TABLE_START_NUMBER	INT(11) N
         */
        public int FLOOR_NUMBER { get; set; }
        public string FLOOR_NAME { get; set; }
        public int TABLE_COUNT { get; set; }
        public int TABLE_START_NUMBER { get; set; }

    }
}
