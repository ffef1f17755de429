namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// 사운드 메모 목록
    /// </summary>
    public class Memo
    {
        public long SEQ_NO { get; set; }
        public string MEMO_TITLE { get; set; }
        public string MEMO_TEXT { get; set; }
    }
}
