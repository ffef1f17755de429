using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// The window message the program's instances and helpers broadcast to each other
    /// (registered once at start). Where user32 is absent, the id is taken from the same range
    /// RegisterWindowMessage hands out, fixed per name for this process.
    /// </summary>
    public static class BroadcastMessage
    {
        public const string MESSAGE_NAME = "MYBELL3_BROADCAST_MESSAGE";

        private const uint REGISTERED_MIN = 0xC000;
        private const uint REGISTERED_MAX = 0xFFFF;

        private static readonly Dictionary<string, uint> _local = new Dictionary<string, uint>();

        /// <summary>The registered message id, 0 before initialize.</summary>
        public static uint WM_MYBELL { get; private set; }

        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern uint RegisterWindowMessage(string lpString);

        /// <summary>Registers the message; the id, or 0 on failure.</summary>
        public static int initialize()
        {
            try
            {
                WM_MYBELL = RegisterWindowMessage(MESSAGE_NAME);
            }
            catch (Exception e)
            {
                if (!(e is DllNotFoundException || e is EntryPointNotFoundException))
                {
                    Log.Error("BroadcastMessage", e);
                    return 0;
                }
                WM_MYBELL = registerLocal(MESSAGE_NAME);
            }
            return (int)WM_MYBELL;
        }

        private static uint registerLocal(string name)
        {
            lock (_local)
            {
                uint id;
                if (!_local.TryGetValue(name, out id))
                {
                    id = REGISTERED_MIN + (uint)_local.Count;
                    if (id > REGISTERED_MAX)
                    {
                        return 0;
                    }
                    _local[name] = id;
                }
                return id;
            }
        }
    }
}
