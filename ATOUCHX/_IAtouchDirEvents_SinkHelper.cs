/*
 * Hidden COM sink class implementing _IAtouchDirEvents, with a public m_dwCookie field that the
 * constructor starts at zero.
 */
namespace ATOUCHX {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IAtouchDirEvents_SinkHelper : _IAtouchDirEvents
    {
        internal _IAtouchDirEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
        public int m_dwCookie;
        }
}
