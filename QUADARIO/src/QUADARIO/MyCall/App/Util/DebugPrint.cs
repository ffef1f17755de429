using System.Diagnostics;

namespace QUADARIO.MyCall.App.Util
{
    /// <summary>
    /// Diagnostic lines of the controls, to the debug output.
    /// </summary>
    public static class DebugPrint
    {
        public static void print(string format, params object[] args)
        {
            Debug.WriteLine(args == null || args.Length == 0 ? format : string.Format(format, args));
        }
    }
}
