/*
 * Relays the inner object's two callbacks to the owning AxVALVITRA_AsyncforPOS. Each method wraps
 * its raw arguments in the matching event-argument object and calls the parent's internal Raise
 * method. It implements NortaTra._DKFTC_AsyncforPOSEvents so it can serve as a connection-point
 * sink, and its methods also work as .NET event handlers.
 */
using System.Runtime.InteropServices;

namespace AxNortaTra
{
  /// <include file='doc\AxVALVITRA_AsyncforPOSEventMulticaster.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOSEventMulticaster"]/*' />
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class AxVALVITRA_AsyncforPOSEventMulticaster : NortaTra._DKFTC_AsyncforPOSEvents
  {
    /// <summary>
    /// Set once in the constructor; a null parent surfaces as a NullReferenceException at the first
    /// callback.
    /// </summary>
    private AxVALVITRA_AsyncforPOS parent;

    public AxVALVITRA_AsyncforPOSEventMulticaster(AxVALVITRA_AsyncforPOS parent)
    {
      this.parent = parent;
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOSEventMulticaster.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOSEventMulticaster.OnRecvCatData"]/*' />
    public virtual void OnRecvCatData(string cat_data, short req_type)
    {
      // A callback with req_type 2 yields an object whose req_type field is 2, alongside cat_data.
      _DKFTC_AsyncforPOSEvents_OnRecvCatDataEvent e = new _DKFTC_AsyncforPOSEvents_OnRecvCatDataEvent(cat_data, req_type);
      parent.RaiseOnOnRecvCatData(parent, e);
    }

    /// <include file='doc\AxVALVITRA_AsyncforPOSEventMulticaster.uex' path='docs/doc[@for="AxVALVITRA_AsyncforPOSEventMulticaster.OnRecvArrvData"]/*' />
    public virtual void OnRecvArrvData(string arrv_data, short req_type)
    {
      _DKFTC_AsyncforPOSEvents_OnRecvArrvDataEvent e = new _DKFTC_AsyncforPOSEvents_OnRecvArrvDataEvent(arrv_data, req_type);
      // Passes parent as sender, so handlers see the control rather than the inner object.
      parent.RaiseOnOnRecvArrvData(parent, e);
    }
  }
}
namespace AxNortaTra
{
  /// <include file='doc\_DKFTC_AsyncforPOSEvents_OnRecvArrvDataEventHandler.uex' path='docs/doc[@for="_DKFTC_AsyncforPOSEvents_OnRecvArrvDataEventHandler"]/*' />
  public delegate void _DKFTC_AsyncforPOSEvents_OnRecvArrvDataEventHandler(object sender, _DKFTC_AsyncforPOSEvents_OnRecvArrvDataEvent e);

  /// <include file='doc\_DKFTC_AsyncforPOSEvents_OnRecvCatDataEventHandler.uex' path='docs/doc[@for="_DKFTC_AsyncforPOSEvents_OnRecvCatDataEventHandler"]/*' />
  public delegate void _DKFTC_AsyncforPOSEvents_OnRecvCatDataEventHandler(object sender, _DKFTC_AsyncforPOSEvents_OnRecvCatDataEvent e);
}
