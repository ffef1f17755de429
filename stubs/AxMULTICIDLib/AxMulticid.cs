// Stand-in for the Sunpo multi-CID ActiveX control (AxMULTICIDLib.AxMulticid): on Windows it reads
// the USB caller-ID units (up to four blocks) and raises CidMsgRx per call. No such unit is attached
// here: every block reports dialer type 0 (none), so the program counts no connected unit, and no
// event is raised.
using System;
using System.Windows.Forms;

namespace AxMULTICIDLib
{
    public class _DMulticidEvents_displayDbgMessageEvent
    {
        public string dbgMsg;
        public _DMulticidEvents_displayDbgMessageEvent(string dbgMsg) { this.dbgMsg = dbgMsg; }
    }

    public class _DMulticidEvents_CidMsgRxEvent
    {
        public string cidMsg;
        public _DMulticidEvents_CidMsgRxEvent(string cidMsg) { this.cidMsg = cidMsg; }
    }

    public class _DMulticidEvents_HookStateChangeEvent
    {
        public short block;
        public short hookState;
        public _DMulticidEvents_HookStateChangeEvent(short block, short hookState) { this.block = block; this.hookState = hookState; }
    }

    public class _DMulticidEvents_RingEventEvent
    {
        public short block;
        public _DMulticidEvents_RingEventEvent(short block) { this.block = block; }
    }

    public delegate void _DMulticidEvents_displayDbgMessageEventHandler(object sender, _DMulticidEvents_displayDbgMessageEvent e);
    public delegate void _DMulticidEvents_CidMsgRxEventHandler(object sender, _DMulticidEvents_CidMsgRxEvent e);
    public delegate void _DMulticidEvents_HookStateChangeEventHandler(object sender, _DMulticidEvents_HookStateChangeEvent e);
    public delegate void _DMulticidEvents_RingEventEventHandler(object sender, _DMulticidEvents_RingEventEvent e);

    public class AxMulticid : Control, System.ComponentModel.ISupportInitialize
    {
        public const int BLOCK_COUNT = 4;

        public event _DMulticidEvents_displayDbgMessageEventHandler displayDbgMessage;
        public event _DMulticidEvents_CidMsgRxEventHandler CidMsgRx;
        public event EventHandler DeviceChange;
        public event _DMulticidEvents_HookStateChangeEventHandler HookStateChange;
        public event _DMulticidEvents_RingEventEventHandler RingEvent;

        /// <summary>Dialer type of a block: 0 when no unit is attached there (none is, here).</summary>
        public short GetDialerType(short block)
        {
            if (block < 0 || block >= BLOCK_COUNT)
            {
                throw new ArgumentOutOfRangeException("block");
            }
            return 0;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
