/*
 * Declares the dispatch interface through which the COM object calls back into managed code, plus
 * a matching delegate for each of its two members. Each callback delivers a BSTR payload and a
 * short request type.
 */
namespace NortaTra
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    
    /// <summary>
    ///  Dispatch 인터페이스 NortaTra 
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C3803D23-926F-49BB-9F37-748F0E8A8D03")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface _DKFTC_AsyncforPOSEvents {
        
        /// <summary>
        /// Unlike the other interface, the second argument here is a short rather than a BSTR, so
        /// it arrives as a 16-bit integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnRecvCatData(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cat_data, 
                        short req_type);
        
        /// <summary>
        /// This has the same shape as OnRecvCatData and differs only by DispId 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnRecvArrvData(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string arrv_data, 
                        short req_type);
    }
    
    /// <summary>
    /// Its parameters mirror OnRecvCatData exactly, so a handler of this type can receive that
    /// callback's arguments unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DKFTC_AsyncforPOSEvents_OnRecvCatDataEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cat_data, short req_type);

    /// <summary>
    /// Its parameters mirror OnRecvArrvData exactly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DKFTC_AsyncforPOSEvents_OnRecvArrvDataEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string arrv_data, short req_type);
}
