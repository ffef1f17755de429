/*
 * Reports whether Windows is 64-bit, as Environment.Is64BitOperatingSystem gives it.
 */
using System;

namespace QUADARIO.MyCall.App.Utils
{
    public static class OsUtils
    {
        public static bool Is64BitOperatingSystem
        {
            get { return Environment.Is64BitOperatingSystem; }
        }
    }
}
