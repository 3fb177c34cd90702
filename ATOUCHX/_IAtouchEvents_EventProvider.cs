/*
 * Lets .NET code subscribe to a COM object's outgoing events through connection points, one C#
 * event per component event, fourteen in all. The constructor only stores the container. The first
 * add calls Init to find the connection point and start the sink list. Every add wraps its
 * delegate in a new _IAtouchEvents_SinkHelper, advises it and keeps it with its cookie. Remove
 * finds the matching helper and unadvises it, and when the last helper leaves it releases the
 * connection point so a later add starts over. The finalizer, run by the collector or by Dispose,
 * unadvises what is left, and all of these lock on the provider.
 */
namespace ATOUCHX {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Security.Permissions;


    internal sealed class _IAtouchEvents_EventProvider : _IAtouchEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared; Init asks it for a connection point again
        /// each time the previous one has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per handler currently added, across all fourteen events, in add order,
        /// which is also the order remove searches. It is null before the first add and again after
        /// the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Serves as the initialized flag: every add calls Init while it is null, and remove sets
        /// it back to null together with the list.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only from an add accessor, under the lock, when no connection point is held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // The outgoing interface ID whose connection point is wanted, given as the 16 bytes
            // the Guid(byte[]) constructor takes.
            Guid tmp = new Guid(new byte[] { 0x52, 0x93, 0xBD, 0xBB, 0xFF, 0x7E, 0xD3, 0x11, 0xBE, 0x63, 0xDB, 0x03, 0x3A, 0xF9, 0x7F, 0x23 });
            // FindConnectionPoint is declared without PreserveSig, so a failing result, for
            // instance when the container has no such connection point, throws out of the add
            // accessor before either field below is assigned.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = pCP;
            // The list is created only after the lookup succeeds, so a failed lookup leaves both
            // fields null and the next add simply tries Init again.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// All fourteen events share this accessor pattern and differ only in which delegate field
        /// of the helper they set and compare. A helper added here has only m_DbAlarmDelegate set.
        /// </summary>
        public event _IAtouchEvents_DbAlarmEventHandler DbAlarm
        {
        add
        {
            // Every add, every remove and the finalizer lock the provider itself, so no two of
            // them change the list or the connection point at the same time.
            lock(this)
            {
                // True for the very first add of any event, and again for the first add after the
                // last remove released the connection point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // A separate sink per handler: adding three handlers, to one event or to several,
                // makes three Advise calls that yield three cookies, and each handler is later
                // unadvised on its own.
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the component and returns the cookie that Unadvise
                // needs later. If Advise throws, the helper is never stored and the list stays as
                // it was.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DbAlarmDelegate = value;
                // The helper joins the list only after its cookie and delegate are set, so remove
                // never finds a half-filled helper.
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
        {
            lock(this)
            {
                // Either nothing was ever added, or the last handler has already been removed; the
                // call then does nothing.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                // Count is read before any removal. It bounds the loop and, further down, tells
                // whether the helper being removed is the last one.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IAtouchEvents_SinkHelper helper = (_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Helpers of other events have a null field here and are skipped.
                    // Delegate.Equals matches on target and method, so a delegate newly built from
                    // the same method on the same instance still removes the handler that was
                    // added.
                    if ((helper.m_DbAlarmDelegate != null) && helper.m_DbAlarmDelegate.Equals(value))
                    {
                        // The helper leaves the list before Unadvise, so if Unadvise throws the
                        // exception reaches the caller and the helper is already gone from the
                        // list.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Count was read before RemoveAt, so 1 means the list is now empty.
                        // Example: with one DbAlarm and one StationPlug helper, removing the
                        // StationPlug one sees count 2 and keeps the connection point; removing
                        // the DbAlarm one afterwards sees count 1 and releases it.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // With both fields null, the provider is back in its post-constructor
                            // state, and the next add on any event runs Init and advises with new
                            // cookies.
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first match is removed, so a handler added twice needs two
                        // removes. Stopping here also keeps the loop from reading past the list
                        // that RemoveAt just shortened.
                        break;
                    }
                }
            }
        }
        }
        /// <summary>
        /// Same pattern as DbAlarm, keyed on m_StationPlugDelegate. Its helpers share the one list
        /// and connection point with every other event.
        /// </summary>
        public event _IAtouchEvents_StationPlugEventHandler StationPlug
        {
        add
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
                // Only this field is set, so this helper can be matched by a StationPlug remove
                // and by no other event's remove.
                helper.m_StationPlugDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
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
                    // The scan covers helpers of all events in add order, so its cost grows with
                    // the total number of handlers, not just the StationPlug ones.
                    if ((helper.m_StationPlugDelegate != null) && helper.m_StationPlugDelegate.Equals(value))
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
        }
        /// <summary>
        /// Same pattern, keyed on m_EndReqGetDataDelegate. Adding a null handler still advises a
        /// helper. Because the search skips null fields, that helper stays advised until the
        /// finalizer runs.
        /// </summary>
        public event _IAtouchEvents_EndReqGetDataEventHandler EndReqGetData
        {
        add
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                // Each add is a separate Advise call to the component, made while the provider's
                // lock is held.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EndReqGetDataDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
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
                    // Removing a handler that was never added scans the whole list, finds no
                    // match, and leaves every sink and the connection point untouched.
                    if ((helper.m_EndReqGetDataDelegate != null) && helper.m_EndReqGetDataDelegate.Equals(value))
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
        }
        /// <summary>
        /// Same pattern, keyed on m_EndReqPutDataDelegate. Adding one handler twice gives two
        /// helpers with equal delegates and two cookies; one remove unadvises only the earlier of
        /// the two.
        /// </summary>
        public event _IAtouchEvents_EndReqPutDataEventHandler EndReqPutData
        {
        add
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
                helper.m_EndReqPutDataDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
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
                    // Passing null as value never matches, because only non-null fields are
                    // compared.
                    if ((helper.m_EndReqPutDataDelegate != null) && helper.m_EndReqPutDataDelegate.Equals(value))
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
        }
        /// <summary>
        /// Same pattern, keyed on m_EndReqGetVariableDelegate.
        /// </summary>
        public event _IAtouchEvents_EndReqGetVariableEventHandler EndReqGetVariable
        {
        add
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
                // The cookie stays with the helper because it is the only thing Unadvise takes to
                // identify this sink.
                helper.m_dwCookie = cookie;
                helper.m_EndReqGetVariableDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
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
                    if ((helper.m_EndReqGetVariableDelegate != null) && helper.m_EndReqGetVariableDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise is called with the connection point still held; the release
                        // below comes only after it, and only when this was the last helper.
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
        }
        /// <summary>
        /// Same pattern, keyed on m_EndReqPutVariableDelegate.
        /// </summary>
        public event _IAtouchEvents_EndReqPutVariableEventHandler EndReqPutVariable
        {
        add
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
                helper.m_EndReqPutVariableDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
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
                    // Matching uses equality, not reference identity, so the helper of the
                    // earliest-added equal delegate is removed.
                    if ((helper.m_EndReqPutVariableDelegate != null) && helper.m_EndReqPutVariableDelegate.Equals(value))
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
        }
        /// <summary>
        /// Same pattern, keyed on m_EndReqGetTimeDelegate.
        /// </summary>
        public event _IAtouchEvents_EndReqGetTimeEventHandler EndReqGetTime
        {
        add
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
                helper.m_EndReqGetTimeDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
        {
            lock(this)
            {
                // After the last handler of any event is removed, this early return applies to
                // every event until something is added again.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IAtouchEvents_SinkHelper helper = (_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_EndReqGetTimeDelegate != null) && helper.m_EndReqGetTimeDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            // ReleaseComObject drops the runtime callable wrapper's reference to
                            // the connection point. The field is nulled next so that no later call
                            // uses the released wrapper.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        }
        /// <summary>
        /// Same pattern, keyed on m_EndReqPutTimeDelegate.
        /// </summary>
        public event _IAtouchEvents_EndReqPutTimeEventHandler EndReqPutTime
        {
        add
        {
            lock(this)
            {
                // A connection point released by an earlier remove is found again here, with a
                // fresh empty list.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EndReqPutTimeDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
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
                    if ((helper.m_EndReqPutTimeDelegate != null) && helper.m_EndReqPutTimeDelegate.Equals(value))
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
        }
        /// <summary>
        /// Same pattern, keyed on m_EndReqGetMemDelegate.
        /// </summary>
        public event _IAtouchEvents_EndReqGetMemEventHandler EndReqGetMem
        {
        add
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
                helper.m_EndReqGetMemDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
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
                    if ((helper.m_EndReqGetMemDelegate != null) && helper.m_EndReqGetMemDelegate.Equals(value))
                    {
                        // Example: list [GetMem A, GetMem B], removing B gives count 2; index 0
                        // does not match, index 1 does. RemoveAt(1) and Unadvise run, and the
                        // connection point stays because count is not 1.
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
        }
        /// <summary>
        /// Same pattern, keyed on m_EndReqPutMemDelegate.
        /// </summary>
        public event _IAtouchEvents_EndReqPutMemEventHandler EndReqPutMem
        {
        add
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAtouchEvents_SinkHelper helper = new _IAtouchEvents_SinkHelper();
                int cookie = 0;
                // The connection point is non-null here: either it was already held, or Init just
                // set it, since a failed Init throws before this line.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EndReqPutMemDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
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
                    if ((helper.m_EndReqPutMemDelegate != null) && helper.m_EndReqPutMemDelegate.Equals(value))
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
        }
        /// <summary>
        /// Same pattern, keyed on m_EndReqGetIODelegate.
        /// </summary>
        public event _IAtouchEvents_EndReqGetIOEventHandler EndReqGetIO
        {
        add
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
                helper.m_EndReqGetIODelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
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
                    if ((helper.m_EndReqGetIODelegate != null) && helper.m_EndReqGetIODelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unlike the finalizer, remove catches nothing, so a failing Unadvise
                        // propagates to the code that removed the handler.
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
        }
        /// <summary>
        /// Same pattern, keyed on m_EndReqPutIODelegate.
        /// </summary>
        public event _IAtouchEvents_EndReqPutIOEventHandler EndReqPutIO
        {
        add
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
                helper.m_EndReqPutIODelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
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
                    if ((helper.m_EndReqPutIODelegate != null) && helper.m_EndReqPutIODelegate.Equals(value))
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
        }
        /// <summary>
        /// Same pattern, keyed on m_EndReqIdentifyDelegate.
        /// </summary>
        public event _IAtouchEvents_EndReqIdentifyEventHandler EndReqIdentify
        {
        add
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
                helper.m_EndReqIdentifyDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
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
                    if ((helper.m_EndReqIdentifyDelegate != null) && helper.m_EndReqIdentifyDelegate.Equals(value))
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
        }
        /// <summary>
        /// Same pattern, keyed on m_DbDatagramDelegate, the last of the fourteen events.
        /// </summary>
        public event _IAtouchEvents_DbDatagramEventHandler DbDatagram
        {
        add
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
                helper.m_DbDatagramDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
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
                    if ((helper.m_DbDatagramDelegate != null) && helper.m_DbDatagramDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Nulling the list together with the connection point keeps the two
                            // fields in step, which the finalizer relies on.
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        }
        /// <summary>
        /// Only casts and stores the container. No COM call is made until the first handler is
        /// added, and the cast throws InvalidCastException for an object that is not an
        /// IConnectionPointContainer.
        /// </summary>
        public _IAtouchEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        /// <summary>
        /// Unadvises every sink still held and releases the connection point. Runs when the
        /// provider is collected, or from Dispose.
        /// </summary>
        ~_IAtouchEvents_EventProvider()
        {
            // Uses the same lock as the accessors, so cleanup reached through Dispose cannot
            // interleave with an add or remove on another thread.
            lock(this)
            {
                try
                {
                    // Init assigns the list whenever it assigns the connection point, and remove
                    // clears both together, so the list is non-null inside this branch.
                    if (m_ConnectionPoint != null)
                    {
                        for (int index = 0; index < m_aEventSinkHelpers.Count; index++)
                        {
                            // Every helper still listed, of any event, is unadvised with its own
                            // cookie; handlers never removed end their sinks here.
                            m_ConnectionPoint.Unadvise(((_IAtouchEvents_SinkHelper)m_aEventSinkHelpers[index]).m_dwCookie);
                        }
                        // The fields are not cleared afterwards. Dispose's call to
                        // SuppressFinalize is what keeps the collector from running this cleanup a
                        // second time.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                    // No exception may leave a finalizer; the component may already be gone.
                }
            }
        }
        /// <summary>
        /// Runs the finalizer's cleanup immediately instead of waiting for collection.
        /// </summary>
        public void Dispose()
        {
            // C# code cannot call a finalizer directly. Invoking Object.Finalize through
            // reflection dispatches virtually to this class's finalizer.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
