using System.Runtime.InteropServices;

namespace QUADARIO.MyCall.App.Printer
{
    /// <summary>
    /// The BIXOLON Windows driver's print API (BXLPDC.dll). It prints through the installed
    /// Windows printer of that name; where the DLL is absent (Mono, Linux) every call throws
    /// DllNotFoundException into the caller's error path.
    /// </summary>
    public static class BXLAPI
    {
        const string DLL = "BXLPDC.dll";

        [DllImport(DLL)]
        public static extern bool ConnectPrinter(string szPrinterName);
        [DllImport(DLL)]
        public static extern void DisconnectPrinter();
        [DllImport(DLL)]
        public static extern bool Start_Doc(string szDocName);
        [DllImport(DLL)]
        public static extern void End_Doc();
        [DllImport(DLL)]
        public static extern bool Start_Page();
        [DllImport(DLL)]
        public static extern void End_Page();
        /// <summary>Prints one line in a device font at (x, y); returns the line height.</summary>
        [DllImport(DLL)]
        public static extern int PrintDeviceFont(int nPositionX, int nPositionY, string szFontName, int nFontSize, string szData, bool bBold);
    }
}
