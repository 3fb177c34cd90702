/*
 * Turns the component's outgoing App event calls into ordinary .NET events. A caller's += on an
 * event reaches _IAtouchAppEvents_EventProvider, which on the first subscription asks the
 * component object for its connection point, then for each handler creates a
 * _IAtouchAppEvents_SinkHelper, advises it, and keeps it with its cookie in one shared list. The
 * component then calls methods on the advised sinks, and each sink forwards only to the one
 * delegate it holds. A -= unadvises one matching sink, and removing the very last sink of any
 * event releases the connection point and clears the list, so the next += starts again from Init.
 * The _Event interfaces tell the runtime which outgoing interface and which provider type back
 * each set of events.
 */
namespace ATOUCHX
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Receives the component's calls through the connection point. Each instance is advised
    /// separately and has exactly one non-null delegate, set by the event it was created for. The
    /// component calls every advised sink for every event, and a sink whose matching field is null
    /// ignores the call.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IAtouchAppEvents_SinkHelper : _IAtouchAppEvents
    {
        
        /// <summary>
        /// Set by the provider's DbAlarm add right after Advise, and compared with Equals by its
        /// remove; public so the provider can assign and read it.
        /// </summary>
        public _IAtouchAppEvents_DbAlarmEventHandler m_DbAlarmDelegate = null;
        
        /// <summary>
        /// Filled only by the StationPlug add; every other delegate field on that same sink stays
        /// null.
        /// </summary>
        public _IAtouchAppEvents_StationPlugEventHandler m_StationPlugDelegate = null;
        
        /// <summary>
        /// EndNetGetData handler; its invoke receives WID, Result, Param and DATA in that order.
        /// </summary>
        public _IAtouchAppEvents_EndNetGetDataEventHandler m_EndNetGetDataDelegate = null;
        
        public _IAtouchAppEvents_EndNetPutDataEventHandler m_EndNetPutDataDelegate = null;
        
        public _IAtouchAppEvents_EndNetComposeEventHandler m_EndNetComposeDelegate = null;
        
        /// <summary>
        /// EndNetGetTime handler; the only handler here whose arguments include a DateTime.
        /// </summary>
        public _IAtouchAppEvents_EndNetGetTimeEventHandler m_EndNetGetTimeDelegate = null;
        
        public _IAtouchAppEvents_EndNetPutTimeEventHandler m_EndNetPutTimeDelegate = null;
        
        public _IAtouchAppEvents_EndNetIdentifyEventHandler m_EndNetIdentifyDelegate = null;
        
        /// <summary>
        /// DbDatagram handler; it receives the StreamID the component supplies alongside WID.
        /// </summary>
        public _IAtouchAppEvents_DbDatagramEventHandler m_DbDatagramDelegate = null;
        
        /// <summary>
        /// Cookie that Advise returned for this sink. Remove passes it to Unadvise.
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// Internal, so sinks are created only inside this assembly, by the event provider.
        /// </summary>
        internal _IAtouchAppEvents_SinkHelper()
        {
        }
        
        /// <summary>
        /// DATA is forwarded as received, with no type check or conversion on this side, so the
        /// handler must cast or convert it itself.
        /// </summary>
        public void DbAlarm(int WID, int Param, object DATA)
        {
            // The delegate is null on sinks created for another event, and the call is then
            // dropped.
            if ((this.m_DbAlarmDelegate != null))
            {
                // The handler runs synchronously inside the component's call, which returns only
                // after the handler finishes.
                this.m_DbAlarmDelegate(WID, Param, DATA);
            }
        }
        
        /// <summary>
        /// Station, HWType and Status are shorts, the same width as the Station and HWType
        /// parameters the IAtouch methods take.
        /// </summary>
        public void StationPlug(short Station, short HWType, short Status, int Param)
        {
            if ((this.m_StationPlugDelegate != null))
            {
                this.m_StationPlugDelegate(Station, HWType, Status, Param);
            }
        }
        
        /// <summary>
        /// Result is an int here, while the IAtouch methods report their own outcome as a short
        /// return value.
        /// </summary>
        public void EndNetGetData(int WID, int Result, int Param, object DATA)
        {
            if ((this.m_EndNetGetDataDelegate != null))
            {
                this.m_EndNetGetDataDelegate(WID, Result, Param, DATA);
            }
        }
        
        /// <summary>
        /// No DATA argument, unlike EndNetGetData; only WID, Result and Param reach the handler.
        /// </summary>
        public void EndNetPutData(int WID, int Result, int Param)
        {
            if ((this.m_EndNetPutDataDelegate != null))
            {
                this.m_EndNetPutDataDelegate(WID, Result, Param);
            }
        }
        
        /// <summary>
        /// Same three arguments as EndNetPutData, forwarded to a delegate field of its own.
        /// </summary>
        public void EndNetCompose(int WID, int Result, int Param)
        {
            if ((this.m_EndNetComposeDelegate != null))
            {
                this.m_EndNetComposeDelegate(WID, Result, Param);
            }
        }
        
        /// <summary>
        /// The DateTime is forwarded as received; no conversion to or from the int time form that
        /// TimeToDbNet writes happens here.
        /// </summary>
        public void EndNetGetTime(short Station, int Result, int Param, System.DateTime DateTime)
        {
            if ((this.m_EndNetGetTimeDelegate != null))
            {
                this.m_EndNetGetTimeDelegate(Station, Result, Param, DateTime);
            }
        }
        
        public void EndNetPutTime(short Station, int Result, int Param)
        {
            if ((this.m_EndNetPutTimeDelegate != null))
            {
                this.m_EndNetPutTimeDelegate(Station, Result, Param);
            }
        }
        
        /// <summary>
        /// Keyed by Station rather than WID, and carries a DATA object that is passed through
        /// untouched.
        /// </summary>
        public void EndNetIdentify(short Station, int Result, int Param, object DATA)
        {
            if ((this.m_EndNetIdentifyDelegate != null))
            {
                this.m_EndNetIdentifyDelegate(Station, Result, Param, DATA);
            }
        }
        
        /// <summary>
        /// StreamID is forwarded next to WID; ReqReplyDatagram in IAtouch takes a StreamID as well.
        /// </summary>
        public void DbDatagram(int WID, int StreamID, int Param, object DATA)
        {
            if ((this.m_DbDatagramDelegate != null))
            {
                this.m_DbDatagramDelegate(WID, StreamID, Param, DATA);
            }
        }
    }
    
    /// <summary>
    /// Links these .NET events to the outgoing interface and to the event provider that the
    /// runtime creates to perform subscriptions.
    /// </summary>
    [ComEventInterface(typeof(_IAtouchAppEvents), typeof(_IAtouchAppEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("F7CF674D-3CB4-4B0B-93AC-949AE3E6CF0F")]
    public interface _IAtouchAppEvents_Event
    {
        
        /// <summary>
        /// A += on this event, on an object cast to this interface, is routed by the runtime to the
        /// DbAlarm add of _IAtouchAppEvents_EventProvider, the provider named in the attribute
        /// above.
        /// </summary>
        event _IAtouchAppEvents_DbAlarmEventHandler DbAlarm;
        
        event _IAtouchAppEvents_StationPlugEventHandler StationPlug;
        
        event _IAtouchAppEvents_EndNetGetDataEventHandler EndNetGetData;
        
        event _IAtouchAppEvents_EndNetPutDataEventHandler EndNetPutData;
        
        event _IAtouchAppEvents_EndNetComposeEventHandler EndNetCompose;
        
        event _IAtouchAppEvents_EndNetGetTimeEventHandler EndNetGetTime;
        
        event _IAtouchAppEvents_EndNetPutTimeEventHandler EndNetPutTime;
        
        event _IAtouchAppEvents_EndNetIdentifyEventHandler EndNetIdentify;
        
        /// <summary>
        /// Each of these nine events maps to one delegate field on the sink helper and to one
        /// method the sink implements.
        /// </summary>
        event _IAtouchAppEvents_DbDatagramEventHandler DbDatagram;
    }
    
    /// <summary>
    /// Declares four events whose subscriptions the runtime routes to
    /// _IAtouchArchEvents_EventProvider, in the same way the App events go to their provider.
    /// </summary>
    [ComEventInterface(typeof(_IAtouchArchEvents), typeof(_IAtouchArchEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("3FED31BC-2716-4096-AE38-E013120BEEDE")]
    public interface _IAtouchArchEvents_Event
    {
        
        event _IAtouchArchEvents_SampleEventHandler Sample;
        
        event _IAtouchArchEvents_CompletedEventHandler Completed;
        
        event _IAtouchArchEvents_LastInfoReadingEventHandler LastInfoReading;
        
        event _IAtouchArchEvents_LastInfoWritingEventHandler LastInfoWriting;
    }
    
    /// <summary>
    /// The Atouch interface in IAtouch.cs inherits this one, so these fourteen events are the ones
    /// a caller subscribes to directly on an Atouch object.
    /// </summary>
    [ComEventInterface(typeof(_IAtouchEvents), typeof(_IAtouchEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("07A7623C-03CE-4047-A78C-EB7AA7C1F330")]
    public interface _IAtouchEvents_Event
    {
        
        /// <summary>
        /// Same name as the App DbAlarm event, but a different delegate type and a different
        /// provider, so the two subscriptions never share sinks.
        /// </summary>
        event _IAtouchEvents_DbAlarmEventHandler DbAlarm;
        
        event _IAtouchEvents_StationPlugEventHandler StationPlug;
        
        event _IAtouchEvents_EndReqGetDataEventHandler EndReqGetData;
        
        event _IAtouchEvents_EndReqPutDataEventHandler EndReqPutData;
        
        event _IAtouchEvents_EndReqGetVariableEventHandler EndReqGetVariable;
        
        event _IAtouchEvents_EndReqPutVariableEventHandler EndReqPutVariable;
        
        event _IAtouchEvents_EndReqGetTimeEventHandler EndReqGetTime;
        
        event _IAtouchEvents_EndReqPutTimeEventHandler EndReqPutTime;
        
        event _IAtouchEvents_EndReqGetMemEventHandler EndReqGetMem;
        
        event _IAtouchEvents_EndReqPutMemEventHandler EndReqPutMem;
        
        event _IAtouchEvents_EndReqGetIOEventHandler EndReqGetIO;
        
        event _IAtouchEvents_EndReqPutIOEventHandler EndReqPutIO;
        
        event _IAtouchEvents_EndReqIdentifyEventHandler EndReqIdentify;
        
        event _IAtouchEvents_DbDatagramEventHandler DbDatagram;
    }
    
    /// <summary>
    /// Declares no events, so casting to it offers nothing to subscribe to, even though the
    /// attribute links it to a provider.
    /// </summary>
    [ComEventInterface(typeof(_IAtouchDirEvents), typeof(_IAtouchDirEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("7CACFA42-6602-4D52-B661-3F7F3EA1986C")]
    public interface _IAtouchDirEvents_Event
    {
    }
    
    internal sealed partial class _IAtouchAppEvents_EventProvider : object, _IAtouchAppEvents_Event, IDisposable
    {
        
        /// <summary>
        /// The component object, kept so Init can ask it for the connection point again after a
        /// full teardown.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink per successful add across all nine events, in add order; null whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Shared by every sink of every event; add checks it for null to decide whether Init must
        /// run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// The container must implement IConnectionPointContainer, or the cast throws
        /// InvalidCastException. No connection is made until the first handler is added.
        /// </summary>
        public _IAtouchAppEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Called under the provider lock, and only while no connection point is held.
        /// </summary>
        private void Init()
        {
            // Receives the result of FindConnectionPoint; it reaches the field only once that call
            // has returned.
            IConnectionPoint pCP = null;
            // Connection point ID as raw bytes. It must stay equal to the ID the component exposes
            // for its event interface, or FindConnectionPoint fails.
            Guid tmp = new Guid(new byte[] {
                        2,
                        55,
                        238,
                        196,
                        62,
                        137,
                        211,
                        17,
                        190,
                        99,
                        197,
                        207,
                        57,
                        80,
                        187,
                        43});
            // A failing HRESULT surfaces here as an exception, so the add that triggered Init
            // fails before any sink is advised.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            // Set before the list is created; if FindConnectionPoint threw, neither field changed,
            // so the next add simply runs Init again.
            this.m_ConnectionPoint = pCP;
            // A fresh list each time, because the last remove sets it to null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every event below follows this same add and remove pattern. Only the delegate field set
        /// on the sink differs.
        /// </summary>
        public event _IAtouchAppEvents_DbAlarmEventHandler DbAlarm
        {
            // Runs for each += on this event. A null value is stored as given, so it still gets an
            // advised sink that forwards nothing.
            add
            {
                // Add and remove lock the provider, so the sink list, the connection point and the
                // teardown on the last removal change together.
                lock (this)
                {
                    // The connection point is null before the first subscription and again after
                    // the last one is removed. In both cases Init looks it up and creates the sink
                    // list.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    _IAtouchAppEvents_SinkHelper helper = new _IAtouchAppEvents_SinkHelper();
                    // Zero until Advise writes the real cookie through its out parameter.
                    int cookie = 0;
                    // Advise runs before the helper is stored, so if it throws, the list stays
                    // unchanged. Every add creates and advises its own sink, even for a delegate
                    // that is already subscribed, so that handler then runs once per add.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    // Stored on the sink so that remove and the finalizer can later Unadvise
                    // exactly this sink.
                    helper.m_dwCookie = cookie;
                    // Set after Advise, so a component call that arrives in between finds the
                    // field null and is dropped.
                    helper.m_DbAlarmDelegate = value;
                    // Added only after Advise succeeded, so every list entry is an advised sink
                    // with a valid cookie.
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            // Runs for each -= on this event; it removes at most one sink per call.
            remove
            {
                lock (this)
                {
                    // Null means nothing is subscribed, either never or since the last sink was
                    // removed. Removing is then a no-op, as is removing a delegate that matches no
                    // sink.
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt = m_aEventSinkHelpers.Count;
                        // Scans from the front, so with duplicates the earliest-added matching
                        // sink is the one removed.
                        for (int i = 0; (i < cnt); i = (i + 1))
                        {
                            // The cast holds because only the add accessors put entries in this
                            // list, and they add only sink helpers.
                            _IAtouchAppEvents_SinkHelper helper = ((_IAtouchAppEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Delegate Equals compares target and method, so a new delegate over
                            // the same method and instance matches the one that was added.
                            if (((helper.m_DbAlarmDelegate != null) 
                                        && helper.m_DbAlarmDelegate.Equals(value)))
                            {
                                // Only the first matching sink is removed, then the loop breaks,
                                // so it never reads past the shortened list. A delegate added
                                // twice holds two sinks and needs two removes.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie from Advise is the handle the connection point needs
                                // to disconnect this particular sink.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // cnt was read before RemoveAt, so cnt > 1 means other sinks are
                                // still advised and the shared connection point must stay. For
                                // example, cnt 3 leaves 2 sinks connected.
                                if ((cnt > 1))
                                {
                                    break;
                                }
                                // This runs only when the removed sink was the last one (cnt 1,
                                // list now empty). The connection point is released and both
                                // fields are reset, so the next add calls Init again and gets a
                                // fresh list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Cleared after the release so no later add or remove reaches the
                                // released object through this field.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as DbAlarm, with the handler stored in m_StationPlugDelegate.
        /// </summary>
        public event _IAtouchAppEvents_StationPlugEventHandler StationPlug
        {
            // Identical to the DbAlarm add except for which delegate field receives the handler.
            add
            {
                lock (this)
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    _IAtouchAppEvents_SinkHelper helper = new _IAtouchAppEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // This sink's StationPlug method checks this field, so the handler fires for
                    // StationPlug calls only.
                    helper.m_StationPlugDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < cnt); i = (i + 1))
                        {
                            _IAtouchAppEvents_SinkHelper helper = ((_IAtouchAppEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Only sinks whose StationPlug field is set can match, so a DbAlarm
                            // sink holding the same delegate object is left alone.
                            if (((helper.m_StationPlugDelegate != null) 
                                        && helper.m_StationPlugDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // cnt counts sinks of all nine events, so removing the last
                                // StationPlug handler keeps the connection point while, for
                                // example, one DbAlarm sink remains (cnt 2).
                                if ((cnt > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern, with the handler stored in m_EndNetGetDataDelegate.
        /// </summary>
        public event _IAtouchAppEvents_EndNetGetDataEventHandler EndNetGetData
        {
            add
            {
                lock (this)
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    _IAtouchAppEvents_SinkHelper helper = new _IAtouchAppEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Stored in the EndNetGetData field, which only the sink's EndNetGetData
                    // method reads.
                    helper.m_EndNetGetDataDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < cnt); i = (i + 1))
                        {
                            _IAtouchAppEvents_SinkHelper helper = ((_IAtouchAppEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Matching here looks only at the EndNetGetData field, scanning in the
                            // same order as for DbAlarm.
                            if (((helper.m_EndNetGetDataDelegate != null) 
                                        && helper.m_EndNetGetDataDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as DbAlarm, with the handler stored in m_EndNetPutDataDelegate.
        /// </summary>
        public event _IAtouchAppEvents_EndNetPutDataEventHandler EndNetPutData
        {
            add
            {
                lock (this)
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    _IAtouchAppEvents_SinkHelper helper = new _IAtouchAppEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_EndNetPutDataDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < cnt); i = (i + 1))
                        {
                            _IAtouchAppEvents_SinkHelper helper = ((_IAtouchAppEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_EndNetPutDataDelegate != null) 
                                        && helper.m_EndNetPutDataDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern, with the handler stored in m_EndNetComposeDelegate.
        /// </summary>
        public event _IAtouchAppEvents_EndNetComposeEventHandler EndNetCompose
        {
            add
            {
                lock (this)
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    _IAtouchAppEvents_SinkHelper helper = new _IAtouchAppEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_EndNetComposeDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < cnt); i = (i + 1))
                        {
                            _IAtouchAppEvents_SinkHelper helper = ((_IAtouchAppEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_EndNetComposeDelegate != null) 
                                        && helper.m_EndNetComposeDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern, with the handler stored in m_EndNetGetTimeDelegate.
        /// </summary>
        public event _IAtouchAppEvents_EndNetGetTimeEventHandler EndNetGetTime
        {
            add
            {
                lock (this)
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    _IAtouchAppEvents_SinkHelper helper = new _IAtouchAppEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_EndNetGetTimeDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < cnt); i = (i + 1))
                        {
                            _IAtouchAppEvents_SinkHelper helper = ((_IAtouchAppEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_EndNetGetTimeDelegate != null) 
                                        && helper.m_EndNetGetTimeDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern, with the handler stored in m_EndNetPutTimeDelegate.
        /// </summary>
        public event _IAtouchAppEvents_EndNetPutTimeEventHandler EndNetPutTime
        {
            add
            {
                lock (this)
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    _IAtouchAppEvents_SinkHelper helper = new _IAtouchAppEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_EndNetPutTimeDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < cnt); i = (i + 1))
                        {
                            _IAtouchAppEvents_SinkHelper helper = ((_IAtouchAppEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_EndNetPutTimeDelegate != null) 
                                        && helper.m_EndNetPutTimeDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1))
                                {
                                    break;
                                }
                                // Reached only when the list held one entry, so after this no App
                                // event on this provider has a subscriber.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern, with the handler stored in m_EndNetIdentifyDelegate.
        /// </summary>
        public event _IAtouchAppEvents_EndNetIdentifyEventHandler EndNetIdentify
        {
            add
            {
                lock (this)
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    _IAtouchAppEvents_SinkHelper helper = new _IAtouchAppEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_EndNetIdentifyDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < cnt); i = (i + 1))
                        {
                            _IAtouchAppEvents_SinkHelper helper = ((_IAtouchAppEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_EndNetIdentifyDelegate != null) 
                                        && helper.m_EndNetIdentifyDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern, with the handler stored in m_DbDatagramDelegate.
        /// </summary>
        public event _IAtouchAppEvents_DbDatagramEventHandler DbDatagram
        {
            add
            {
                lock (this)
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    _IAtouchAppEvents_SinkHelper helper = new _IAtouchAppEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_DbDatagramDelegate = value;
                    // The list is shared, so a DbDatagram sink also counts toward cnt when
                    // handlers of other events are removed.
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < cnt); i = (i + 1))
                        {
                            _IAtouchAppEvents_SinkHelper helper = ((_IAtouchAppEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_DbDatagramDelegate != null) 
                                        && helper.m_DbDatagramDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Unadvises every sink still held and releases the connection point. Runs when the
        /// provider is collected, or from Dispose.
        /// </summary>
        ~_IAtouchAppEvents_EventProvider()
        {
            // Takes the same lock as add and remove, so the teardown does not interleave with a
            // subscription change on another thread.
            lock (this)
            {
                try
                {
                    // When this is non-null the list is too, because Init sets both and the last
                    // remove clears both.
                    if ((m_ConnectionPoint != null))
                    {
                        // Walks every sink of every event, not just one event's, since they all
                        // share this connection point.
                        int cnt = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < cnt); i = (i + 1))
                        {
                            _IAtouchAppEvents_SinkHelper helper = ((_IAtouchAppEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Each cookie disconnects its own sink; the list itself is left as it
                            // is.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        // Releases the runtime wrapper for the connection point that Init obtained
                        // from FindConnectionPoint.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                    // No exception may leave a finalizer; the component may already be gone.
                }
            }
        }
        
        /// <summary>
        /// Finalize is called through reflection here. SuppressFinalize then stops the runtime from
        /// calling it again for this object.
        /// </summary>
        public void Dispose()
        {
            // GetMethod on typeof(object) finds Object.Finalize, and Invoke dispatches virtually,
            // so the finalizer body above is what runs, under its lock and catch.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
