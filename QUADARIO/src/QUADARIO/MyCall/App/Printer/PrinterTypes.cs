namespace QUADARIO.MyCall.App.Printer
{
    /// <summary>
    /// Kind of printer a PrinterMgr is connected to, as found by PrinterMgr.DetectConnectedPrinter.
    /// DEFAULT is the vendor thermal printer driven through LKPrint.
    /// </summary>
    public enum PRINTER_TYPE
    {
        NONE = 0,
        SERIAL_PRT,         // 시리얼프린터 (COM 포트)
        BIXOLON,            // BIXOLON (BXLAPI)
        DEFAULT,            // VENDOR THERMAL PRINTER (LKPrint)
        SERIAL_NETWORK,     // 시리얼네트워크프린터 (TCP)
        USB,
        UNSUPPORTED,
    }

    /// <summary>
    /// Index of an entry in the printer combo box of the settings window: "사용 안함" first, then
    /// CPrinterStatic.PRINTER_SUPORTED in its order.
    /// </summary>
    public enum PRINTER_TYPES
    {
        NONE = 0,
        SPRINTER,
        BIXOLON,
        VENDOR_THERMAL,
        SNETWORKPRINTER,
    }

    /// <summary>
    /// Device fonts of the BIXOLON driver.
    /// </summary>
    public enum PRINT_FONT
    {
        FONT_Z01 = 0,
    }

    /// <summary>
    /// Print style of a delivery-app order paper (option PRINT_DELIVERY_APP_OPTION).
    /// </summary>
    public enum ePRINT_DELIVERY_APP_OPT
    {
        DEFAULT = 0,
        SIMPLE,
        BIG,
    }

    /// <summary>
    /// Which copy of a receipt is printed: the customer's or the representative's.
    /// </summary>
    public enum eRECEIPT_FOR
    {
        RECEIPT_FOR_CUSTOMER = 0,   // 고객용
        RECEIPT_FOR_REPRESENTATIVE, // 대표자용
    }

    /// <summary>
    /// A province name as a delivery app writes it and as the address book writes it.
    /// </summary>
    public struct SBEMIN_SIGUNGU
    {
        public string strBeMin;
        public string strMybell;
    }

    /// <summary>
    /// Value type and default text of one printer option (CPrinterPropertyMgr.m_sPropertyData).
    /// </summary>
    public struct SPRINTER_PROPERTY_DATA
    {
        public EPRINTER_PROPERTY_VALUE_TYPE eType;
        public string DefaultValue;
    }

    /// <summary>
    /// Print position of the job in progress (alignment, x/y and the last line height).
    /// </summary>
    public class CPrintData
    {
        public EPRINT_ALIGN eCurAlign;
        public int iCurX;
        public int iCurY;
        public int iTextHeight;

        public void Init(EPRINT_ALIGN eAlign, int iX, int iY, int iHeight)
        {
            eCurAlign = eAlign;
            iCurX = iX;
            iCurY = iY;
            iTextHeight = iHeight;
        }
    }
}
