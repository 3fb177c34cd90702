namespace ATOUCHX {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Security.Permissions;


    /// <summary>
    /// Hands out one COM sink per subscribed handler. Each add creates a separate sink with its own
    /// cookie and sets exactly one delegate field on it, and the matching remove finds sinks by
    /// that field alone.
    /// </summary>
    internal sealed class _IAtouchEvents_EventProvider : _IAtouchEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Non-null exactly when m_ConnectionPoint is non-null, because Init sets both and the last
        /// remove clears both.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            IConnectionPoint pCP = null;
            // Interface identifier of the event interface whose connection point is requested. It
            // uses the Guid(byte[]) layout, so the first three fields are little-endian.
            Guid tmp = new Guid(new byte[] { (byte)0x52, (byte)0x93, (byte)0xBD, (byte)0xBB, (byte)0xFF, (byte)0x7E, (byte)0xD3, (byte)0x11, (byte)0xBE, (byte)0x63, (byte)0xDB, (byte)0x03, (byte)0x3A, (byte)0xF9, (byte)0x7F, (byte)0x23 });
            // The ComTypes signature returns void, so a failing HRESULT surfaces as an exception
            // here, and neither field is assigned.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = (IConnectionPoint)pCP;
            m_aEventSinkHelpers = new ArrayList();
        }
        public void add_DbAlarm(_IAtouchEvents_DbAlarmEventHandler handler)
        {
            // Every add and remove member locks the same object, so Init, Advise and the list
            // updates never interleave between threads.
            lock(this)
            {
                // True on the first subscription, or on the first one after the last sink was
                // removed.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the handler is stored or listed. If it throws, the new sink
                // is simply dropped.
                m_ConnectionPoint.Advise(helper, out cookie);
                // Unadvise accepts only this cookie, so it must be kept with the sink.
                helper.m_dwCookie = cookie;
                helper.m_DbAlarmDelegate = handler;
                // Adding the same handler twice advises two sinks, and each remove detaches only
                // one of them.
                m_aEventSinkHelpers.Add(helper);
            }
        }
        public void remove_DbAlarm(_IAtouchEvents_DbAlarmEventHandler handler)
        {
            lock(this)
            {
                // Null means no sink is attached. Removing before any add, or after the last
                // remove, returns silently.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                // This is the size before removal. The loop breaks right after RemoveAt, so index
                // never runs past the shortened list.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IAtouchEvents_SinkHelper helper = (_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Delegate equality compares target and method, so an equal new delegate
                    // matches. Sinks for other events have this field null and are skipped.
                    if ((helper.m_DbAlarmDelegate != null) && helper.m_DbAlarmDelegate.Equals((Delegate)handler))
                    {
                        // The sink leaves the list before Unadvise, so if Unadvise throws it is
                        // already forgotten.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Here count is the size before removal, so 1 means the list is now empty.
                        // Both fields are cleared so the next add runs Init again.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first matching sink is removed per call.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes through its own sink, stored in m_StationPlugDelegate. The steps and failure
        /// behaviour match add_DbAlarm.
        /// </summary>
        public void add_StationPlug(_IAtouchEvents_StationPlugEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_StationPlugDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Detaches the first sink whose m_StationPlugDelegate equals handler. The connection point
        /// is released when that was the last sink of any event.
        /// </summary>
        public void remove_StationPlug(_IAtouchEvents_StationPlugEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IAtouchEvents_SinkHelper helper = (_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_StationPlugDelegate != null) && helper.m_StationPlugDelegate.Equals((Delegate)handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// Subscribes through its own sink, stored in m_EndReqGetDataDelegate, with the same steps
        /// as add_DbAlarm.
        /// </summary>
        public void add_EndReqGetData(_IAtouchEvents_EndReqGetDataEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EndReqGetDataDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Detaches the first sink whose m_EndReqGetDataDelegate equals handler. The last sink of
        /// any event releases the connection point.
        /// </summary>
        public void remove_EndReqGetData(_IAtouchEvents_EndReqGetDataEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IAtouchEvents_SinkHelper helper = (_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_EndReqGetDataDelegate != null) && helper.m_EndReqGetDataDelegate.Equals((Delegate)handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// Subscribes through its own sink, stored in m_EndReqPutDataDelegate, with the same steps
        /// as add_DbAlarm.
        /// </summary>
        public void add_EndReqPutData(_IAtouchEvents_EndReqPutDataEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EndReqPutDataDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Detaches the first sink whose m_EndReqPutDataDelegate equals handler. The last sink of
        /// any event releases the connection point.
        /// </summary>
        public void remove_EndReqPutData(_IAtouchEvents_EndReqPutDataEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IAtouchEvents_SinkHelper helper = (_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_EndReqPutDataDelegate != null) && helper.m_EndReqPutDataDelegate.Equals((Delegate)handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// Subscribes through its own sink, stored in m_EndReqGetVariableDelegate, with the same
        /// steps as add_DbAlarm.
        /// </summary>
        public void add_EndReqGetVariable(_IAtouchEvents_EndReqGetVariableEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EndReqGetVariableDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Detaches the first sink whose m_EndReqGetVariableDelegate equals handler. The last sink
        /// of any event releases the connection point.
        /// </summary>
        public void remove_EndReqGetVariable(_IAtouchEvents_EndReqGetVariableEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IAtouchEvents_SinkHelper helper = (_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_EndReqGetVariableDelegate != null) && helper.m_EndReqGetVariableDelegate.Equals((Delegate)handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// Subscribes through its own sink, stored in m_EndReqPutVariableDelegate, with the same
        /// steps as add_DbAlarm.
        /// </summary>
        public void add_EndReqPutVariable(_IAtouchEvents_EndReqPutVariableEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EndReqPutVariableDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Detaches the first sink whose m_EndReqPutVariableDelegate equals handler. The last sink
        /// of any event releases the connection point.
        /// </summary>
        public void remove_EndReqPutVariable(_IAtouchEvents_EndReqPutVariableEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IAtouchEvents_SinkHelper helper = (_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_EndReqPutVariableDelegate != null) && helper.m_EndReqPutVariableDelegate.Equals((Delegate)handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// Subscribes through its own sink, stored in m_EndReqGetTimeDelegate, with the same steps
        /// as add_DbAlarm.
        /// </summary>
        public void add_EndReqGetTime(_IAtouchEvents_EndReqGetTimeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EndReqGetTimeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Detaches the first sink whose m_EndReqGetTimeDelegate equals handler. The last sink of
        /// any event releases the connection point.
        /// </summary>
        public void remove_EndReqGetTime(_IAtouchEvents_EndReqGetTimeEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IAtouchEvents_SinkHelper helper = (_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_EndReqGetTimeDelegate != null) && helper.m_EndReqGetTimeDelegate.Equals((Delegate)handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// Subscribes through its own sink, stored in m_EndReqPutTimeDelegate, with the same steps
        /// as add_DbAlarm.
        /// </summary>
        public void add_EndReqPutTime(_IAtouchEvents_EndReqPutTimeEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EndReqPutTimeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Detaches the first sink whose m_EndReqPutTimeDelegate equals handler. The last sink of
        /// any event releases the connection point.
        /// </summary>
        public void remove_EndReqPutTime(_IAtouchEvents_EndReqPutTimeEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IAtouchEvents_SinkHelper helper = (_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_EndReqPutTimeDelegate != null) && helper.m_EndReqPutTimeDelegate.Equals((Delegate)handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// Subscribes through its own sink, stored in m_EndReqGetMemDelegate, with the same steps
        /// as add_DbAlarm.
        /// </summary>
        public void add_EndReqGetMem(_IAtouchEvents_EndReqGetMemEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EndReqGetMemDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Detaches the first sink whose m_EndReqGetMemDelegate equals handler. The last sink of
        /// any event releases the connection point.
        /// </summary>
        public void remove_EndReqGetMem(_IAtouchEvents_EndReqGetMemEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IAtouchEvents_SinkHelper helper = (_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_EndReqGetMemDelegate != null) && helper.m_EndReqGetMemDelegate.Equals((Delegate)handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// Subscribes through its own sink, stored in m_EndReqPutMemDelegate, with the same steps
        /// as add_DbAlarm.
        /// </summary>
        public void add_EndReqPutMem(_IAtouchEvents_EndReqPutMemEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EndReqPutMemDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Detaches the first sink whose m_EndReqPutMemDelegate equals handler. The last sink of
        /// any event releases the connection point.
        /// </summary>
        public void remove_EndReqPutMem(_IAtouchEvents_EndReqPutMemEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IAtouchEvents_SinkHelper helper = (_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_EndReqPutMemDelegate != null) && helper.m_EndReqPutMemDelegate.Equals((Delegate)handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// Subscribes through its own sink, stored in m_EndReqGetIODelegate, with the same steps as
        /// add_DbAlarm.
        /// </summary>
        public void add_EndReqGetIO(_IAtouchEvents_EndReqGetIOEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EndReqGetIODelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Detaches the first sink whose m_EndReqGetIODelegate equals handler. The last sink of any
        /// event releases the connection point.
        /// </summary>
        public void remove_EndReqGetIO(_IAtouchEvents_EndReqGetIOEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IAtouchEvents_SinkHelper helper = (_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_EndReqGetIODelegate != null) && helper.m_EndReqGetIODelegate.Equals((Delegate)handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// Subscribes through its own sink, stored in m_EndReqPutIODelegate, with the same steps as
        /// add_DbAlarm.
        /// </summary>
        public void add_EndReqPutIO(_IAtouchEvents_EndReqPutIOEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EndReqPutIODelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Detaches the first sink whose m_EndReqPutIODelegate equals handler. The last sink of any
        /// event releases the connection point.
        /// </summary>
        public void remove_EndReqPutIO(_IAtouchEvents_EndReqPutIOEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IAtouchEvents_SinkHelper helper = (_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_EndReqPutIODelegate != null) && helper.m_EndReqPutIODelegate.Equals((Delegate)handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// Subscribes through its own sink, stored in m_EndReqIdentifyDelegate, with the same steps
        /// as add_DbAlarm.
        /// </summary>
        public void add_EndReqIdentify(_IAtouchEvents_EndReqIdentifyEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EndReqIdentifyDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Detaches the first sink whose m_EndReqIdentifyDelegate equals handler. The last sink of
        /// any event releases the connection point.
        /// </summary>
        public void remove_EndReqIdentify(_IAtouchEvents_EndReqIdentifyEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IAtouchEvents_SinkHelper helper = (_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_EndReqIdentifyDelegate != null) && helper.m_EndReqIdentifyDelegate.Equals((Delegate)handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// Subscribes through its own sink, stored in m_DbDatagramDelegate, with the same steps as
        /// add_DbAlarm.
        /// </summary>
        public void add_DbDatagram(_IAtouchEvents_DbDatagramEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DbDatagramDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Detaches the first sink whose m_DbDatagramDelegate equals handler. The last sink of any
        /// event releases the connection point.
        /// </summary>
        public void remove_DbDatagram(_IAtouchEvents_DbDatagramEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IAtouchEvents_SinkHelper helper = (_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_DbDatagramDelegate != null) && helper.m_DbDatagramDelegate.Equals((Delegate)handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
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
        /// <summary>
        /// The cast throws InvalidCastException if container lacks IConnectionPointContainer. The
        /// connection point is not looked up until the first add.
        /// </summary>
        public _IAtouchEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        public void Dispose()
        {
            // Invokes Finalize through reflection, then suppresses finalization so the garbage
            // collector does not run it a second time.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
