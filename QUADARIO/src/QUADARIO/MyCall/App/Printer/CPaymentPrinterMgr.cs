namespace QUADARIO.MyCall.App.Printer
{
    /// <summary>
    /// The printer of payment slips (Program.g_PaymentPrintMgr), kept open between slips and
    /// closed by the idle-close timer.
    /// </summary>
    public class CPaymentPrinterMgr : PrinterMgr
    {
        public void ReleasePPM()
        {
            DeInitPrinter();
        }
    }
}
