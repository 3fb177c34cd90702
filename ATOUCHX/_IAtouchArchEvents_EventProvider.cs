/*
 * Connects managed event subscriptions to a COM connection point for four events: Sample,
 * Completed, LastInfoReading and LastInfoWriting. The constructor only stores the source as a
 * connection-point container. The first add on any event calls Init, which looks up the connection
 * point and creates the helper list. Each add creates its own sink helper, advises it and keeps
 * it, with its cookie, in the list shared by all four events. Each remove unadvises one matching
 * helper and, when that helper was the last, releases the connection point so the next add starts
 * over. All accessors and the finalizer lock on the instance, and Dispose runs the finalizer's
 * cleanup early.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace ATOUCHX
{
    internal sealed class _IAtouchArchEvents_EventProvider : _IAtouchArchEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared. Init goes through it each time the
        /// connection point has to be looked up again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, whatever the event. It is null before the
        /// first add and again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and again after the last remove. Init sets it together with
        /// m_aEventSinkHelpers, and remove clears both together, so the add accessors can use this
        /// null check alone to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only under the instance lock, from an add accessor, while m_ConnectionPoint is
        /// null. At that point the list is null as well, so nothing is lost by creating a fresh
        /// one.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint;
            // The sixteen bytes form the GUID that FindConnectionPoint receives as the ID of the
            // outgoing interface to connect to.
            Guid tGuid = new Guid(new byte[]
            {
                66,
                147,
                6,
                36,
                83,
                217,
                211,
                17,
                169,
                4,
                0,
                160,
                36,
                147,
                221,
                106
            });
            // A failing HRESULT from FindConnectionPoint surfaces as an exception out of the add
            // accessor. The fields stay null and the finally block still releases the lock.
            m_ConnectionPointContainer.FindConnectionPoint(ref tGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adding the same handler twice advises two helpers and needs two removes. Each remove
        /// takes out only the first helper holding an equal delegate.
        /// </summary>
        public event _IAtouchArchEvents_SampleEventHandler Sample
        {
        add
        {
            _IAtouchArchEvents_SinkHelper iAtouchArchEvents_SinkHelper;
            int cookie;
            bool lockTaken = false;

            try
            {
                // This Enter overload sets lockTaken only once the lock is held, so the finally
                // block exits the monitor only when it was entered.
                Monitor.Enter(this, ref lockTaken);
                // Connects lazily, on the first add or on the first add after the last remove has
                // released the connection point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // A new helper per handler gives each subscription its own cookie, so it can be
                // unadvised on its own. The helper's other three delegates stay null, so it
                // ignores the other events.
                iAtouchArchEvents_SinkHelper = new _IAtouchArchEvents_SinkHelper();
                cookie = 0;
                // Advise returns the cookie that Unadvise needs later. If Advise throws, the
                // helper never reaches the list. The delegate is set only after Advise, so a
                // callback that arrives before that finds it null and is ignored.
                m_ConnectionPoint.Advise(iAtouchArchEvents_SinkHelper, out cookie);
                iAtouchArchEvents_SinkHelper.m_dwCookie = cookie;
                iAtouchArchEvents_SinkHelper.m_SampleDelegate = value;
                m_aEventSinkHelpers.Add(iAtouchArchEvents_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        // Removing a handler that was never added, or removing before any add, changes nothing.
        // Helpers that serve the other events have a null Sample delegate and are passed over.
        remove
        {
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt, so count == 1 below means the list has just
                    // become empty. Example: one Completed and one Sample subscription give count
                    // 2. Removing Sample then leaves the connection open for Completed.
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        bool found;
                        do
                        {
                            _IAtouchArchEvents_SinkHelper iAtouchArchEvents_SinkHelper = (_IAtouchArchEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Delegate equality compares target and method, so a new delegate
                            // built from the same method on the same object matches the one that
                            // was added.
                            if (iAtouchArchEvents_SinkHelper.m_SampleDelegate != null && iAtouchArchEvents_SinkHelper.m_SampleDelegate.Equals(value))
                            {
                                // The helper leaves the list before Unadvise, so the finalizer
                                // will not unadvise this cookie again.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(iAtouchArchEvents_SinkHelper.m_dwCookie);
                                if (count == 1)
                                {
                                    // The last subscription is gone. The connection point is
                                    // released and both fields are cleared, so the next add calls
                                    // Init and starts with a fresh list.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                found = true;
                            }
                            else
                            {
                                // Without a match the loop moves to the next index. The ++i <
                                // count test ends it after the last helper.
                                found = false;
                            }
                        }
                        while (!found && ++i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Same add and remove steps as Sample. Here the helper's Completed delegate carries the
        /// handler, and remove matches on that field alone.
        /// </summary>
        public event _IAtouchArchEvents_CompletedEventHandler Completed
        {
        add
        {
            _IAtouchArchEvents_SinkHelper iAtouchArchEvents_SinkHelper;
            int cookie;
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                iAtouchArchEvents_SinkHelper = new _IAtouchArchEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(iAtouchArchEvents_SinkHelper, out cookie);
                iAtouchArchEvents_SinkHelper.m_dwCookie = cookie;
                // Only this delegate is set, so this helper forwards Completed and ignores the
                // other three events.
                iAtouchArchEvents_SinkHelper.m_CompletedDelegate = value;
                m_aEventSinkHelpers.Add(iAtouchArchEvents_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        remove
        {
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        bool found;
                        do
                        {
                            _IAtouchArchEvents_SinkHelper iAtouchArchEvents_SinkHelper = (_IAtouchArchEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (iAtouchArchEvents_SinkHelper.m_CompletedDelegate != null && iAtouchArchEvents_SinkHelper.m_CompletedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(iAtouchArchEvents_SinkHelper.m_dwCookie);
                                // As in Sample, count holds the size from before RemoveAt, so this
                                // branch runs only when the removed helper was the last one of any
                                // event.
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                found = true;
                            }
                            else
                            {
                                found = false;
                            }
                        }
                        while (!found && ++i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Same steps as Sample, keyed on the LastInfoReading delegate. Its handler gets Index and
        /// Time by reference through the helper.
        /// </summary>
        public event _IAtouchArchEvents_LastInfoReadingEventHandler LastInfoReading
        {
        add
        {
            _IAtouchArchEvents_SinkHelper iAtouchArchEvents_SinkHelper;
            int cookie;
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                iAtouchArchEvents_SinkHelper = new _IAtouchArchEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(iAtouchArchEvents_SinkHelper, out cookie);
                iAtouchArchEvents_SinkHelper.m_dwCookie = cookie;
                iAtouchArchEvents_SinkHelper.m_LastInfoReadingDelegate = value;
                m_aEventSinkHelpers.Add(iAtouchArchEvents_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        remove
        {
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        bool found;
                        do
                        {
                            _IAtouchArchEvents_SinkHelper iAtouchArchEvents_SinkHelper = (_IAtouchArchEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Only helpers added through LastInfoReading have this delegate set,
                            // so a handler also subscribed to another event keeps that other
                            // subscription.
                            if (iAtouchArchEvents_SinkHelper.m_LastInfoReadingDelegate != null && iAtouchArchEvents_SinkHelper.m_LastInfoReadingDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(iAtouchArchEvents_SinkHelper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                found = true;
                            }
                            else
                            {
                                found = false;
                            }
                        }
                        while (!found && ++i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// Same steps as Sample, keyed on the LastInfoWriting delegate.
        /// </summary>
        public event _IAtouchArchEvents_LastInfoWritingEventHandler LastInfoWriting
        {
        add
        {
            _IAtouchArchEvents_SinkHelper iAtouchArchEvents_SinkHelper;
            int cookie;
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                iAtouchArchEvents_SinkHelper = new _IAtouchArchEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(iAtouchArchEvents_SinkHelper, out cookie);
                iAtouchArchEvents_SinkHelper.m_dwCookie = cookie;
                // The helper keeps this delegate and no other, so only LastInfoWriting callbacks
                // reach it.
                iAtouchArchEvents_SinkHelper.m_LastInfoWritingDelegate = value;
                m_aEventSinkHelpers.Add(iAtouchArchEvents_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        remove
        {
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        bool found;
                        do
                        {
                            _IAtouchArchEvents_SinkHelper iAtouchArchEvents_SinkHelper = (_IAtouchArchEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (iAtouchArchEvents_SinkHelper.m_LastInfoWritingDelegate != null && iAtouchArchEvents_SinkHelper.m_LastInfoWritingDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(iAtouchArchEvents_SinkHelper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                found = true;
                            }
                            else
                            {
                                found = false;
                            }
                        }
                        while (!found && ++i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the source does not support
        /// IConnectionPointContainer. No connection is made here; the first add makes it.
        /// </summary>
        public _IAtouchArchEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every helper still held and releases the connection point. Runs when the
        /// provider is collected, or from Dispose.
        /// </summary>
        ~_IAtouchArchEvents_EventProvider()
        {
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this, ref lockTaken);
                // m_aEventSinkHelpers is set whenever m_ConnectionPoint is non-null, because Init
                // sets both and remove clears both. Every remaining cookie is unadvised before the
                // single release.
                if (m_ConnectionPoint != null)
                {
                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                    {
                        m_ConnectionPoint.Unadvise(((_IAtouchArchEvents_SinkHelper)m_aEventSinkHelpers[i]).m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
                // No exception may leave a finalizer; the component may already be gone.
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void Dispose()
        {
            // A finalizer cannot be called directly from C#, so Object.Finalize is fetched by
            // reflection and invoked on this instance. Because the method is virtual, the call
            // runs this class's finalizer body.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Suppressing finalization after the cleanup keeps the garbage collector from running
            // the same unadvise and release again.
            GC.SuppressFinalize(this);
        }
    }
}
