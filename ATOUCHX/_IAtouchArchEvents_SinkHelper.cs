using System.Runtime.InteropServices;

namespace ATOUCHX
{
    /// <summary>
    /// Each instance is advised on its own and carries one delegate, so its other event methods
    /// arrive and are dropped.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IAtouchArchEvents_SinkHelper : _IAtouchArchEvents
    {
        public _IAtouchArchEvents_SampleEventHandler m_SampleDelegate;

        public _IAtouchArchEvents_CompletedEventHandler m_CompletedDelegate;

        public _IAtouchArchEvents_LastInfoReadingEventHandler m_LastInfoReadingDelegate;

        public _IAtouchArchEvents_LastInfoWritingEventHandler m_LastInfoWritingDelegate;

        /// <summary>
        /// Cookie from Advise, kept so the matching Unadvise can end this connection. It stays 0
        /// until advised.
        /// </summary>
        public int m_dwCookie;

        public void Sample(int StartTime, [MarshalAs(UnmanagedType.Struct)] object Sample)
        {
            if (m_SampleDelegate != null)
            {
                m_SampleDelegate(StartTime, Sample);
            }
        }

        public void Completed(int hReqHandle, int nStatus)
        {
            if (m_CompletedDelegate != null)
            {
                m_CompletedDelegate(hReqHandle, nStatus);
            }
        }

        /// <summary>
        /// The handler receives both values by reference, so whatever it writes back reaches the
        /// component.
        /// </summary>
        public void LastInfoReading(int HReqHandle, [In] [Out] [MarshalAs(UnmanagedType.I2)] ref short LastIndex, [In] [Out] ref int LastTime)
        {
            if (m_LastInfoReadingDelegate != null)
            {
                m_LastInfoReadingDelegate(HReqHandle, ref LastIndex, ref LastTime);
            }
        }

        public void LastInfoWriting(int HReqHandle, short LastIndex, int LastTime)
        {
            if (m_LastInfoWritingDelegate != null)
            {
                m_LastInfoWritingDelegate(HReqHandle, LastIndex, LastTime);
            }
        }

        internal _IAtouchArchEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_SampleDelegate = null;
            m_CompletedDelegate = null;
            m_LastInfoReadingDelegate = null;
            m_LastInfoWritingDelegate = null;
        }
    }
}
