namespace QUADARIO.MyCall.App.Baemin
{
    /// <summary>
    /// Entry point the program uses when the Baemin order program setting is off. Both Baemin
    /// print layouts are read by BaeminOrderParser2, so this passes the page on.
    /// </summary>
    public class BaeminOrderParser
    {
        public static Model.OrderPaper parser(byte[] receivedPage, ref bool testPrint)
        {
            return BaeminOrderParser2.parser(receivedPage, ref testPrint);
        }
    }
}
