/*
 * Receives the COM callbacks of the four arch events and forwards each callback to the delegate
 * this instance holds for that event. A callback does nothing when that delegate is null. The
 * event provider sets one delegate and the advise cookie on each instance.
 */
using System.Runtime.InteropServices;

namespace ATOUCHX
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IAtouchArchEvents_SinkHelper : _IAtouchArchEvents
    {
        public _IAtouchArchEvents_SampleEventHandler m_SampleDelegate;

        public _IAtouchArchEvents_CompletedEventHandler m_CompletedDelegate;

        public _IAtouchArchEvents_LastInfoReadingEventHandler m_LastInfoReadingDelegate;

        public _IAtouchArchEvents_LastInfoWritingEventHandler m_LastInfoWritingDelegate;

        /// <summary>
        /// Cookie returned by Advise, kept so the provider can unadvise exactly this helper. It
        /// stays 0 until the provider sets it.
        /// </summary>
        public int m_dwCookie;

        public void Sample(int AID, [MarshalAs(UnmanagedType.Struct)] object DATA)
        {
            if (m_SampleDelegate != null)
            {
                m_SampleDelegate(AID, DATA);
            }
        }

        public void Completed(int AID, int Samples)
        {
            if (m_CompletedDelegate != null)
            {
                m_CompletedDelegate(AID, Samples);
            }
        }

        /// <summary>
        /// Index and Time travel in both directions, so values the handler writes go back to the
        /// component. With no handler they return unchanged.
        /// </summary>
        public void LastInfoReading(int AID, [In] [Out] [MarshalAs(UnmanagedType.I2)] ref short Index, [In] [Out] ref int Time)
        {
            if (m_LastInfoReadingDelegate != null)
            {
                m_LastInfoReadingDelegate(AID, ref Index, ref Time);
            }
        }

        public void LastInfoWriting(int AID, short Index, int Time)
        {
            if (m_LastInfoWritingDelegate != null)
            {
                m_LastInfoWritingDelegate(AID, Index, Time);
            }
        }

        /// <summary>
        /// Internal, so instances are created only within this assembly. Every callback is a no-op
        /// until a delegate is assigned.
        /// </summary>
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
