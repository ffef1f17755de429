/*
 * Lets managed code subscribe to the component's two events through a COM connection point. The
 * first add finds the connection point on the container given to the constructor. Each handler
 * then gets its own sink helper, advised on that point, and the returned cookie is kept for
 * Unadvise. Both events share one helper list and one connection point, guarded by locking on this
 * instance. When the last helper of either kind is removed, the point is released and the fields
 * are cleared, so the next add runs Init again.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace NortaTra
{
    internal sealed partial class _DKFTC_AsyncforPOSEvents_EventProvider : _DKFTC_AsyncforPOSEvents_Event, IDisposable
    {
        /// <summary>
        /// It is set once by the constructor, and the cast throws if the object passed in is not a
        /// connection point container.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one helper per handler added. It is null before the first add and again after the
        /// last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Init is called only from the add accessors, under the lock, while m_ConnectionPoint is
        /// null. The riid bytes name the interface whose connection point FindConnectionPoint
        /// returns. A failing HRESULT there throws, which leaves m_ConnectionPoint null so a later
        /// add retries.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            Guid riid = new Guid(new byte[] { 0x23, 0x3d, 0x80, 0xc3, 0x6f, 0x92, 0xbb, 0x49, 0x9f, 0x37, 0x74, 0x8f, 14, 0x8a, 0x8d, 3 });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            m_ConnectionPoint = point;
            m_aEventSinkHelpers = new ArrayList();
        }

        public event _DKFTC_AsyncforPOSEvents_OnRecvCatDataEventHandler OnRecvCatData
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // Advise runs before the delegate is stored. An event arriving in that gap
                    // reaches a helper whose delegate is still null, so the helper's null check
                    // skips it.
                    _DKFTC_AsyncforPOSEvents_SinkHelper helper = new _DKFTC_AsyncforPOSEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Combining with the null field yields value itself, so each helper holds
                    // exactly one handler. That is what lets remove match it with Equals.
                    helper.m_OnRecvCatDataDelegate = (_DKFTC_AsyncforPOSEvents_OnRecvCatDataEventHandler)System.Delegate.Combine(helper.m_OnRecvCatDataDelegate, value);
                    m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                        {
                            _DKFTC_AsyncforPOSEvents_SinkHelper helper = (_DKFTC_AsyncforPOSEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Delegate Equals compares target and method. Because of the break, a
                            // handler added twice is removed one subscription at a time. Helpers
                            // for the other event have a null field here and are skipped.
                            if ((helper.m_OnRecvCatDataDelegate != null) && helper.m_OnRecvCatDataDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The connection point stays alive while any handler of either
                                // event remains.
                                if (m_aEventSinkHelpers.Count == 0)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public event _DKFTC_AsyncforPOSEvents_OnRecvArrvDataEventHandler OnRecvArrvData
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DKFTC_AsyncforPOSEvents_SinkHelper helper = new _DKFTC_AsyncforPOSEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnRecvArrvDataDelegate = (_DKFTC_AsyncforPOSEvents_OnRecvArrvDataEventHandler)System.Delegate.Combine(helper.m_OnRecvArrvDataDelegate, value);
                    m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                        {
                            _DKFTC_AsyncforPOSEvents_SinkHelper helper = (_DKFTC_AsyncforPOSEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if ((helper.m_OnRecvArrvDataDelegate != null) && helper.m_OnRecvArrvDataDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (m_aEventSinkHelpers.Count == 0)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public _DKFTC_AsyncforPOSEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Invoking Object.Finalize through reflection dispatches virtually, so any finalizer
            // this type overrides runs now. SuppressFinalize then stops the garbage collector from
            // running it a second time.
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
