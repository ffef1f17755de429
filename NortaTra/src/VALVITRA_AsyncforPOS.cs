using System.Runtime.InteropServices;

namespace NortaTra
{
    /// <summary>
    /// The terminal control's coclass interface: its default dispatch interface together with its
    /// events, under the dispatch interface's id.
    /// </summary>
    [ComImport]
    [Guid("4FBB9727-3AF3-42F0-98FF-70201FC34405")]
    [CoClass(typeof(VALVITRA_AsyncforPOSClass))]
    public interface VALVITRA_AsyncforPOS : _DKFTC_AsyncforPOS, _DKFTC_AsyncforPOSEvents_Event
    {
    }
}
