/*
 * Holds a COM object as an IConnectionPointContainer. Init, when run, looks up its connection
 * point for a fixed outgoing interface ID and starts an empty list of sink helpers. Dispose runs
 * Finalize through reflection, then calls GC.SuppressFinalize so the collector does not finalize
 * the provider again.
 */
namespace ATOUCHX {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Security.Permissions;


    internal sealed class _IAtouchDirEvents_EventProvider : _IAtouchDirEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid tmp = new Guid(new byte[] { 0x22, 0xD5, 0xA3, 0x21, 0xD4, 0xD7, 0xD3, 0x11, 0xA9, 0x04, 0x00, 0xA0, 0x24, 0x93, 0xDD, 0x6A });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }
        public _IAtouchDirEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException when the object does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
