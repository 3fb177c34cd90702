/*
 * Receives the fourteen callbacks of the COM event interface and forwards each callback to the
 * matching public delegate field. A callback does nothing when its field is null. Arguments,
 * including the VARIANT buffers, are passed on unchanged and never inspected or stored. Instances
 * are created only within this assembly, start with every delegate null and a zero cookie, and get
 * their handlers and cookie assigned from outside.
 */
using System.Runtime.InteropServices;

namespace ATOUCHX
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IAtouchEvents_SinkHelper : _IAtouchEvents
    {
        /// <summary>
        /// Each delegate field is read when its callback arrives. A field assigned later therefore
        /// changes which handler the next callback reaches.
        /// </summary>
        public _IAtouchEvents_DbAlarmEventHandler m_DbAlarmDelegate;

        public _IAtouchEvents_StationPlugEventHandler m_StationPlugDelegate;

        public _IAtouchEvents_EndReqGetDataEventHandler m_EndReqGetDataDelegate;

        public _IAtouchEvents_EndReqPutDataEventHandler m_EndReqPutDataDelegate;

        public _IAtouchEvents_EndReqGetVariableEventHandler m_EndReqGetVariableDelegate;

        public _IAtouchEvents_EndReqPutVariableEventHandler m_EndReqPutVariableDelegate;

        public _IAtouchEvents_EndReqGetTimeEventHandler m_EndReqGetTimeDelegate;

        public _IAtouchEvents_EndReqPutTimeEventHandler m_EndReqPutTimeDelegate;

        public _IAtouchEvents_EndReqGetMemEventHandler m_EndReqGetMemDelegate;

        public _IAtouchEvents_EndReqPutMemEventHandler m_EndReqPutMemDelegate;

        public _IAtouchEvents_EndReqGetIOEventHandler m_EndReqGetIODelegate;

        public _IAtouchEvents_EndReqPutIOEventHandler m_EndReqPutIODelegate;

        public _IAtouchEvents_EndReqIdentifyEventHandler m_EndReqIdentifyDelegate;

        public _IAtouchEvents_DbDatagramEventHandler m_DbDatagramDelegate;

        /// <summary>
        /// Advise cookie for this helper, kept for a later Unadvise. It is 0 until assigned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Handle, HWType and Param reach the handler exactly as the component sent them.
        /// </summary>
        public void DbAlarm(int Handle, short HWType, int Param)
        {
            if (m_DbAlarmDelegate != null)
            {
                m_DbAlarmDelegate(Handle, HWType, Param);
            }
        }

        /// <summary>
        /// The four arguments pass through in the same order. The helper neither checks the station
        /// number nor interprets the status.
        /// </summary>
        public void StationPlug(short Station, short HWType, short Status, int Param)
        {
            if (m_StationPlugDelegate != null)
            {
                m_StationPlugDelegate(Station, HWType, Status, Param);
            }
        }

        /// <summary>
        /// Each Get and Put completion has its own delegate, so a handler for EndReqGetData never
        /// sees EndReqPutData callbacks.
        /// </summary>
        public void EndReqGetData(int Handle, int Result, int Param)
        {
            if (m_EndReqGetDataDelegate != null)
            {
                m_EndReqGetDataDelegate(Handle, Result, Param);
            }
        }

        public void EndReqPutData(int Handle, int Result, int Param)
        {
            if (m_EndReqPutDataDelegate != null)
            {
                m_EndReqPutDataDelegate(Handle, Result, Param);
            }
        }

        /// <summary>
        /// DATA is marshaled as a VARIANT and passed on without being inspected.
        /// </summary>
        public void EndReqGetVariable(int WID, int Result, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA)
        {
            if (m_EndReqGetVariableDelegate != null)
            {
                m_EndReqGetVariableDelegate(WID, Result, Param, DATA);
            }
        }

        /// <summary>
        /// Only the completion codes arrive here. Unlike EndReqGetVariable, this callback has no
        /// DATA argument.
        /// </summary>
        public void EndReqPutVariable(int WID, int Result, int Param)
        {
            if (m_EndReqPutVariableDelegate != null)
            {
                m_EndReqPutVariableDelegate(WID, Result, Param);
            }
        }

        /// <summary>
        /// Time, memory, I/O and identify results carry the station first. The data and variable
        /// results carry only the handle or WID, the result and the param.
        /// </summary>
        public void EndReqGetTime(short Station, int Result, int Param, int DbNetTime)
        {
            if (m_EndReqGetTimeDelegate != null)
            {
                m_EndReqGetTimeDelegate(Station, Result, Param, DbNetTime);
            }
        }

        /// <summary>
        /// Unlike EndReqGetTime, this callback carries no DbNetTime, only the station and the
        /// completion codes.
        /// </summary>
        public void EndReqPutTime(short Station, int Result, int Param)
        {
            if (m_EndReqPutTimeDelegate != null)
            {
                m_EndReqPutTimeDelegate(Station, Result, Param);
            }
        }

        /// <summary>
        /// DATA arrives as a VARIANT and is handed over as received. Its content and type are set
        /// by the component.
        /// </summary>
        public void EndReqGetMem(short Station, int Result, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA)
        {
            if (m_EndReqGetMemDelegate != null)
            {
                m_EndReqGetMemDelegate(Station, Result, Param, DATA);
            }
        }

        /// <summary>
        /// Put completions for memory, like those for I/O, carry no data buffer, only the station,
        /// result and param.
        /// </summary>
        public void EndReqPutMem(short Station, int Result, int Param)
        {
            if (m_EndReqPutMemDelegate != null)
            {
                m_EndReqPutMemDelegate(Station, Result, Param);
            }
        }

        /// <summary>
        /// The I/O read result is forwarded the same way as EndReqGetMem, with the VARIANT left as
        /// received.
        /// </summary>
        public void EndReqGetIO(short Station, int Result, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA)
        {
            if (m_EndReqGetIODelegate != null)
            {
                m_EndReqGetIODelegate(Station, Result, Param, DATA);
            }
        }

        public void EndReqPutIO(short Station, int Result, int Param)
        {
            if (m_EndReqPutIODelegate != null)
            {
                m_EndReqPutIODelegate(Station, Result, Param);
            }
        }

        /// <summary>
        /// DATA is passed on as a VARIANT, the same way as the memory and I/O buffers.
        /// </summary>
        public void EndReqIdentify(short Station, int Result, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA)
        {
            if (m_EndReqIdentifyDelegate != null)
            {
                m_EndReqIdentifyDelegate(Station, Result, Param, DATA);
            }
        }

        /// <summary>
        /// StreamID is passed where the other handle-based callbacks pass a result.
        /// </summary>
        public void DbDatagram(int Handle, int StreamID, int Param)
        {
            if (m_DbDatagramDelegate != null)
            {
                m_DbDatagramDelegate(Handle, StreamID, Param);
            }
        }

        /// <summary>
        /// Setting every field explicitly leaves a newly created helper with no handlers. Each
        /// callback then does nothing until a delegate is set.
        /// </summary>
        internal _IAtouchEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_DbAlarmDelegate = null;
            m_StationPlugDelegate = null;
            m_EndReqGetDataDelegate = null;
            m_EndReqPutDataDelegate = null;
            m_EndReqGetVariableDelegate = null;
            m_EndReqPutVariableDelegate = null;
            m_EndReqGetTimeDelegate = null;
            m_EndReqPutTimeDelegate = null;
            m_EndReqGetMemDelegate = null;
            m_EndReqPutMemDelegate = null;
            m_EndReqGetIODelegate = null;
            m_EndReqPutIODelegate = null;
            m_EndReqIdentifyDelegate = null;
            m_DbDatagramDelegate = null;
        }
    }
}
