/*
 * Receives event calls from the connection point and forwards each one to the single delegate the
 * event provider stored in it, skipping the call while that delegate is null.
 */
using System.Runtime.InteropServices;

namespace NortaTra
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DKFTC_AsyncforPOSEvents_SinkHelper : _DKFTC_AsyncforPOSEvents
    {
        public _DKFTC_AsyncforPOSEvents_OnRecvCatDataEventHandler m_OnRecvCatDataDelegate;

        public _DKFTC_AsyncforPOSEvents_OnRecvArrvDataEventHandler m_OnRecvArrvDataDelegate;

        /// <summary>
        /// This is the cookie returned by Advise, which the provider later passes to Unadvise to
        /// detach this helper.
        /// </summary>
        public int m_dwCookie;

        public void OnRecvCatData(string cat_data, short req_type)
        {
            if (m_OnRecvCatDataDelegate != null)
            {
                m_OnRecvCatDataDelegate(cat_data, req_type);
            }
        }

        public void OnRecvArrvData(string arrv_data, short req_type)
        {
            if (m_OnRecvArrvDataDelegate != null)
            {
                m_OnRecvArrvDataDelegate(arrv_data, req_type);
            }
        }

        internal _DKFTC_AsyncforPOSEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnRecvCatDataDelegate = null;
            m_OnRecvArrvDataDelegate = null;
        }
    }
}
