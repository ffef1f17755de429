namespace QUADARIO.MyCall.App.Printer
{
    /// <summary>
    /// The cash drawer wired to a receipt printer (Program.g_ExchageBoxMgr).
    /// </summary>
    public class CExchangeBoxPrinterMgr : PrinterMgr
    {
    }
}
