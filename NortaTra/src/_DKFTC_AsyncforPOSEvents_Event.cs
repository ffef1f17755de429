using System.Runtime.InteropServices;

namespace NortaTra
{
    /// <summary>
    /// The control's event source as .NET events; the event provider turns each subscription into a
    /// connection-point advise.
    /// </summary>
    [ComEventInterface(typeof(_DKFTC_AsyncforPOSEvents), typeof(_DKFTC_AsyncforPOSEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DKFTC_AsyncforPOSEvents_Event
    {
        event _DKFTC_AsyncforPOSEvents_OnRecvCatDataEventHandler OnRecvCatData;

        event _DKFTC_AsyncforPOSEvents_OnRecvArrvDataEventHandler OnRecvArrvData;
    }
}
