using System.Runtime.InteropServices;

namespace QUADARIO.MyCall.App.Printer
{
    /// <summary>
    /// The vendor thermal printer's POS API (LKPOSTOT.dll). OpenPort returns 0 on success. Where
    /// the DLL is absent (Mono, Linux) every call throws DllNotFoundException into the caller's
    /// error path.
    /// </summary>
    public static class LKPrint
    {
        const string DLL = "LKPOSTOT.dll";

        [DllImport(DLL)]
        public static extern int OpenPort(string szPortName, int lBaudrate);
        [DllImport(DLL)]
        public static extern int ClosePort();
        [DllImport(DLL)]
        public static extern int PrintStart();
        [DllImport(DLL)]
        public static extern int PrintStop();
        /// <summary>nAlignment 0/1/2 = left/center/right; nAttribute 1 = bold; nTextSize 0x11 = double width and height.</summary>
        [DllImport(DLL)]
        public static extern int PrintText(string szData, int nAlignment, int nAttribute, int nTextSize);
        [DllImport(DLL)]
        public static extern int CutPaper();
    }
}
