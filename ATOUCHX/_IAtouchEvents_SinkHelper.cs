using System.Runtime.InteropServices;

namespace ATOUCHX
{
    /// <summary>
    /// COM sees only the event interface, because no class interface is generated. A provider gives
    /// each helper one delegate, so every method that finds its field null drops the call. A call
    /// can also arrive before the delegate is assigned.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IAtouchEvents_SinkHelper : _IAtouchEvents
    {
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
        /// Advise cookie for this sink. It is 0 until advised and is needed for Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Alarm and datagram notifications are keyed by the system handle, not by a request
        /// handle.
        /// </summary>
        public void DbAlarm(int hSystemHandle, short StationNumber, int Status)
        {
            if (m_DbAlarmDelegate != null)
            {
                m_DbAlarmDelegate(hSystemHandle, StationNumber, Status);
            }
        }

        public void StationPlug(short Address, short StationNumber, short State, int hSystemHandle)
        {
            if (m_StationPlugDelegate != null)
            {
                m_StationPlugDelegate(Address, StationNumber, State, hSystemHandle);
            }
        }

        public void EndReqGetData(int hReqHandle, int ErrorCode, int nTag)
        {
            if (m_EndReqGetDataDelegate != null)
            {
                m_EndReqGetDataDelegate(hReqHandle, ErrorCode, nTag);
            }
        }

        public void EndReqPutData(int hReqHandle, int ErrorCode, int nTag)
        {
            if (m_EndReqPutDataDelegate != null)
            {
                m_EndReqPutDataDelegate(hReqHandle, ErrorCode, nTag);
            }
        }

        /// <summary>
        /// Reserved is marshaled as a VARIANT and passed on without being inspected.
        /// </summary>
        public void EndReqGetVariable(int hReqHandle, int ErrorCode, int nTag, [MarshalAs(UnmanagedType.Struct)] object Reserved)
        {
            if (m_EndReqGetVariableDelegate != null)
            {
                m_EndReqGetVariableDelegate(hReqHandle, ErrorCode, nTag, Reserved);
            }
        }

        public void EndReqPutVariable(int hReqHandle, int ErrorCode, int nTag)
        {
            if (m_EndReqPutVariableDelegate != null)
            {
                m_EndReqPutVariableDelegate(hReqHandle, ErrorCode, nTag);
            }
        }

        /// <summary>
        /// Time, memory, I/O and identify results carry the unit number first. The data and
        /// variable results carry only the request handle, error code and tag.
        /// </summary>
        public void EndReqGetTime(short unitNumber, int hReqHandle, int ErrorCode, int nTag)
        {
            if (m_EndReqGetTimeDelegate != null)
            {
                m_EndReqGetTimeDelegate(unitNumber, hReqHandle, ErrorCode, nTag);
            }
        }

        public void EndReqPutTime(short unitNumber, int hReqHandle, int ErrorCode)
        {
            if (m_EndReqPutTimeDelegate != null)
            {
                m_EndReqPutTimeDelegate(unitNumber, hReqHandle, ErrorCode);
            }
        }

        /// <summary>
        /// pBuff arrives as a VARIANT and is handed over as received. Its content and type are set
        /// by the component.
        /// </summary>
        public void EndReqGetMem(short unitNumber, int hReqHandle, int ErrorCode, [MarshalAs(UnmanagedType.Struct)] object pBuff)
        {
            if (m_EndReqGetMemDelegate != null)
            {
                m_EndReqGetMemDelegate(unitNumber, hReqHandle, ErrorCode, pBuff);
            }
        }

        public void EndReqPutMem(short unitNumber, int hReqHandle, int ErrorCode)
        {
            if (m_EndReqPutMemDelegate != null)
            {
                m_EndReqPutMemDelegate(unitNumber, hReqHandle, ErrorCode);
            }
        }

        public void EndReqGetIO(short unitNumber, int hReqHandle, int ErrorCode, [MarshalAs(UnmanagedType.Struct)] object pBuff)
        {
            if (m_EndReqGetIODelegate != null)
            {
                m_EndReqGetIODelegate(unitNumber, hReqHandle, ErrorCode, pBuff);
            }
        }

        public void EndReqPutIO(short unitNumber, int hReqHandle, int ErrorCode)
        {
            if (m_EndReqPutIODelegate != null)
            {
                m_EndReqPutIODelegate(unitNumber, hReqHandle, ErrorCode);
            }
        }

        /// <summary>
        /// pInfo is passed on as a VARIANT, the same way as the memory and I/O buffers.
        /// </summary>
        public void EndReqIdentify(short unitNumber, int hReqHandle, int ErrorCode, [MarshalAs(UnmanagedType.Struct)] object pInfo)
        {
            if (m_EndReqIdentifyDelegate != null)
            {
                m_EndReqIdentifyDelegate(unitNumber, hReqHandle, ErrorCode, pInfo);
            }
        }

        public void DbDatagram(int hSystemHandle, int hReqHandle, int DataStatus)
        {
            if (m_DbDatagramDelegate != null)
            {
                m_DbDatagramDelegate(hSystemHandle, hReqHandle, DataStatus);
            }
        }

        /// <summary>
        /// All delegates start null, so an instance does nothing until a provider assigns one.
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
