/*
 * A ListView that hides its native scroll bars and reports wheel input through its own MouseWheel
 * event. Whenever Windows asks it to recompute its non-client area, WndProc clears the horizontal
 * and vertical scroll-bar bits from the window style, so no bar space is reserved. The
 * GetWindowLong/SetWindowLong wrappers pick the 32- or 64-bit user32 entry point from the pointer
 * size. Every message, including wheel messages, still reaches base.WndProc, so the list keeps its
 * default behaviour.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MELTETIX.Library.UIControls.control
{
    public class ExtendListView : System.Windows.Forms.ListView
    {
        [DllImport("user32.dll", EntryPoint = "GetWindowLong", CharSet = CharSet.Auto)]
        public static extern IntPtr GetWindowLong32(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "GetWindowLongPtr", CharSet = CharSet.Auto)]
        public static extern IntPtr GetWindowLongPtr64(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLongPtr32(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", EntryPoint = "SetWindowLongPtr", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLongPtr64(IntPtr hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// Returns the value as an int on both pointer sizes; on 64-bit the result is cut to its
        /// low 32 bits, which is enough for GWL_STYLE because window styles are 32-bit values.
        /// </summary>
        public static int GetWindowLong(IntPtr hWnd, int nIndex)
        {
            if (IntPtr.Size == 4)
            {
                return (int)GetWindowLong32(hWnd, nIndex);
            }
            else
            {
                return (int)(long)GetWindowLongPtr64(hWnd, nIndex);
            }
        }

        public static int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong)
        {
            if (IntPtr.Size == 4)
            {
                return (int)SetWindowLongPtr32(hWnd, nIndex, dwNewLong);
            }
            else
            {
                return (int)(long)SetWindowLongPtr64(hWnd, nIndex, dwNewLong);
            }
        }

        /// <summary>
        /// Win32 message and style values compared against Message.Msg and the GWL_STYLE word in
        /// WndProc.
        /// </summary>
        private const int WM_NCCALCSIZE = 0x83;
        private const int WM_VSCROLL = 0x115;
        private const int WM_MOUSEWHEEL = 0x020A;
        private const int GWL_STYLE = (-16);
        private const int WS_HSCROLL = 0x100000;
        private const int WS_VSCROLL = 0x200000;

        /// <summary>
        /// Raised for each WM_MOUSEWHEEL with the signed wheel delta as NewValue; the event type is
        /// always SmallIncrement and the orientation always vertical, whatever the direction.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public event EventHandler<System.Windows.Forms.ScrollEventArgs> MouseWheel;

        private static ushort HIWORD(IntPtr dwValue)
        {
            // Takes bits 16–31 of the pointer value, e.g. 0xFF880000 gives 0xFF88.
            return (ushort)((long)dwValue >> 16 & 0xffff);
        }

        private static ushort HIWORD(UInt32 dwValue)
        {
            return (ushort)(dwValue >> 16);
        }

        private static ushort LOWORD(IntPtr dwValue)
        {
            return (ushort)((long)dwValue & 0xffff);
        }

        private static ushort LOWORD(UInt32 dwValue)
        {
            return (ushort)(dwValue & 0xffff);
        }

        /// <summary>
        /// The cast to short makes the high word signed, e.g. 0x0078 gives 120 and 0xFF88 gives
        /// -120, so the sign carries the wheel direction.
        /// </summary>
        private static int GET_WHEEL_DELTA_WPARAM(IntPtr wParam)
        {
            return (short)HIWORD(wParam);

        }

        private static int GET_WHEEL_DELTA_WPARAM(UInt32 wParam)
        {
            return (short)HIWORD(wParam);

        }

        public ExtendListView()
        {
            this.DoubleBuffered = true;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_NCCALCSIZE)
            {
                

                int style = GetWindowLong(this.Handle, GWL_STYLE);
                if ((style & WS_HSCROLL) == WS_HSCROLL)
                {
                    // The compound assignment also updates style, so the vertical check below
                    // writes a value with both bits cleared.
                    SetWindowLong(this.Handle, GWL_STYLE, style &= ~WS_HSCROLL);
                }
                if ((style & WS_VSCROLL) == WS_VSCROLL)
                {
                    SetWindowLong(this.Handle, GWL_STYLE, style & ~WS_VSCROLL);
                }
            }
            else if (m.Msg == WM_MOUSEWHEEL)
            {
                if (MouseWheel != null)
                    MouseWheel(this, new System.Windows.Forms.ScrollEventArgs(System.Windows.Forms.ScrollEventType.SmallIncrement, GET_WHEEL_DELTA_WPARAM(m.WParam), System.Windows.Forms.ScrollOrientation.VerticalScroll));
            }
            // Runs after the custom handling so the native list still does its own sizing and
            // wheel scrolling.
            base.WndProc(ref m);
        }
    }
}
