using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Windows helpers of the program: the user's idle time. Windows answers it from
    /// GetLastInputInfo; where user32 is absent, the program measures it itself from the keyboard
    /// and mouse messages of its own windows.
    /// </summary>
    public static class Win32
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct LASTINPUTINFO
        {
            public uint cbSize;
            public uint dwTime;
        }

        [DllImport("user32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        private class InputFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                // WM_KEYFIRST..WM_KEYLAST, WM_MOUSEFIRST..WM_MOUSELAST
                if ((m.Msg >= 0x0100 && m.Msg <= 0x0109) || (m.Msg >= 0x0200 && m.Msg <= 0x020E))
                {
                    _lastInput = DateTime.Now;
                }
                return false;
            }
        }

        private static bool _useUser32 = true;
        private static InputFilter _filter;
        private static DateTime _lastInput = DateTime.Now;

        /// <summary>Milliseconds since the user's last keyboard or mouse input.</summary>
        public static long GetIdleTime()
        {
            if (_useUser32)
            {
                try
                {
                    LASTINPUTINFO info = new LASTINPUTINFO();
                    info.cbSize = (uint)Marshal.SizeOf(info);
                    if (GetLastInputInfo(ref info))
                    {
                        return unchecked((uint)Environment.TickCount - info.dwTime);
                    }
                }
                catch (DllNotFoundException)
                {
                    _useUser32 = false;
                }
                catch (EntryPointNotFoundException)
                {
                    _useUser32 = false;
                }
            }
            if (_filter == null)
            {
                _filter = new InputFilter();
                Application.AddMessageFilter(_filter);
            }
            return (long)(DateTime.Now - _lastInput).TotalMilliseconds;
        }
    }
}
