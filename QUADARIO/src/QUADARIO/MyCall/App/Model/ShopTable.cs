namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// One table of the shop's layout; FLOOR_NUMBER and FLOOR_NAME tell which area the table
    /// belongs to.
    /// </summary>
    public class ShopTable
    {
        /*
         TABLE_NUMBER 테이블번호
         TABLE_NAME 지역명
         USE 사용여부
         FLOOR_NUMBER 지역번호
         FLOOR_NAME 지역명
         */
        public int TABLE_NUMBER { get; set; }
        public string TABLE_NAME { get; set; }
        public string USE { get; set; }
        public int FLOOR_NUMBER { get; set; }
        public string FLOOR_NAME { get; set; }
    }
}
