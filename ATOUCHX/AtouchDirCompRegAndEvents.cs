/*
 * Declares the COM interop types .NET code uses to reach a directory-style component, a component
 * registrar, three event dispinterfaces and three enums of constants. IAtouchDir and
 * IComponentRegistrar are called through their vtables, and the AtouchDir and CompReg interfaces
 * add CoClass links so C# can create instances with new. Data crosses the boundary mostly as
 * VARIANTs (object) or BSTRs, plus typed int and DateTime values. Asynchronous outcomes arrive
 * through the event dispinterfaces, and the delegate types mirror each event's parameters for
 * handlers. The enums supply the hardware-flag, data-type and state codes carried as plain
 * integers by those calls.
 */
namespace ATOUCHX {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface has ComImport and no InterfaceType attribute, so the runtime treats it as dual
    /// and calls members by vtable slot in declaration order after IDispatch. Reordering, inserting
    /// or removing a member would shift every later slot and call the wrong native method. Each
    /// short return is the method's retval. A failing HRESULT is thrown as a COMException instead
    /// of being returned.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("21A3D520-D7D4-11D3-A904-00A02493DD6A")]
    [ComImport()]
    public interface IAtouchDir {
        
        /// <summary>
        /// Both strings cross as BSTRs. A null string reaches the component as a null BSTR, not as
        /// an empty one.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short InitFromFile([MarshalAs(UnmanagedType.BStr)] string HWFile, [MarshalAs(UnmanagedType.BStr)] string DBFile);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short InitFromString([MarshalAs(UnmanagedType.BStr)] string HW, [MarshalAs(UnmanagedType.BStr)] string DB);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short Done();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetKernelVersion();
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetObjectVersion();
        
        /// <summary>
        /// A ref object marked UnmanagedType.Struct crosses as an in/out VARIANT. The caller's
        /// value goes in, and whatever VARIANT the component writes comes back as the matching .NET
        /// type, such as an array or a boxed number. Read INFO after the call, not before.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetInfo([In, Out, MarshalAs(UnmanagedType.Struct)] ref object INFO);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetHWInfo(short Station, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object INFO);
        
        /// <summary>
        /// The DateTime crosses as an OLE DATE. The V form below returns the same value inside a
        /// VARIANT for callers that work only with object.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short TimeFromDbNet(int DbNetTime, [In, Out] ref System.DateTime DateTime);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short TimeFromDbNetV(int DbNetTime, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DateTime);
        
        /// <summary>
        /// TimeToDbNet is the inverse of TimeFromDbNet. Its int output has the same type as the
        /// DbNetTime argument of _IAtouchEvents.EndReqGetTime, so that event's value can be passed
        /// to TimeFromDbNet.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short TimeToDbNet(System.DateTime DateTime, [In, Out] ref int DbNetTime);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short TimeToDbNetV(System.DateTime DateTime, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DbNetTime);
        
        /// <summary>
        /// The int WID here is the same kind of key that GetData, PutData and their matrix forms
        /// take. The INFO VARIANT follows the in/out rule described at GetInfo.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short DbGetInfo(int WID, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object INFO);
        
        /// <summary>
        /// Two status values come back: the short return and the Result ref int. The V form below
        /// delivers Result as a VARIANT instead.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetData(int WID, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DATA, [In, Out] ref int Result);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetDataV(int WID, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DATA, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Result);
        
        /// <summary>
        /// Row, Col, Rows and Cols are 16-bit shorts, so none can exceed 32767. The block DATA
        /// returns depends on all four values.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetDataMtx(int WID, short Row, short Col, short Rows, short Cols, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DATA, [In, Out] ref int Result);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetDataMtxV(int WID, short Row, short Col, short Rows, short Cols, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DATA, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Result);
        
        /// <summary>
        /// DATA is passed by value as an in-only VARIANT, so its .NET type picks the VARIANT type.
        /// For example, a C# int goes as VT_I4, a double as VT_R8 and a float as VT_R4.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short PutData(int WID, [MarshalAs(UnmanagedType.Struct)] object DATA, [In, Out] ref int Result);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short PutDataV(int WID, [MarshalAs(UnmanagedType.Struct)] object DATA, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Result);
        
        /// <summary>
        /// The matrix put takes the same four short coordinates as GetDataMtx, with DATA again as
        /// an in-only VARIANT.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short PutDataMtx(int WID, short Row, short Col, short Rows, short Cols, [MarshalAs(UnmanagedType.Struct)] object DATA, [In, Out] ref int Result);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short PutDataMtxV(int WID, short Row, short Col, short Rows, short Cols, [MarshalAs(UnmanagedType.Struct)] object DATA, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Result);
        
        /// <summary>
        /// Station is a short. The time comes back in the ref DateTime as an OLE DATE, with a
        /// separate Result code.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetTime(short Station, [In, Out] ref System.DateTime DateTime, [In, Out] ref int Result);
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetTimeV(short Station, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DateTime, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Result);
        
        /// <summary>
        /// PutTime passes the DateTime in by value and returns only status. The V form wraps Result
        /// in a VARIANT.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short PutTime(short Station, System.DateTime DateTime, [In, Out] ref int Result);
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short PutTimeV(short Station, System.DateTime DateTime, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Result);
        
        /// <summary>
        /// A bool parameter on a COM interface marshals as VARIANT_BOOL by default, so Apl reaches
        /// the component as -1 or 0. DATA returns through the in/out VARIANT.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short Identify(short Station, bool Apl, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DATA, [In, Out] ref int Result);
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short IdentifyV(short Station, bool Apl, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DATA, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Result);
        
        /// <summary>
        /// INFO follows the same in/out VARIANT rule as GetInfo, keyed by station number.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short StationStatus(short Station, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object INFO);
        
        /// <summary>
        /// StationConnect and StationDisconnect take only the station, so the short return is their
        /// only result.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short StationConnect(short Station);
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short StationDisconnect(short Station);
        
        /// <summary>
        /// Priority goes in by value. The earlier value comes back through OldPriority, which the V
        /// form wraps in a VARIANT.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short StationSetPriority(short Station, int Priority, [In, Out] ref int OldPriority);
        
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short StationSetPriorityV(short Station, int Priority, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object OldPriority);
        
        /// <summary>
        /// Set marshals as VARIANT_BOOL, as Apl does in Identify.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short StationReserve(short Station, bool Set);
    }

    /// <summary>
    /// This interface shares IAtouchDir's GUID, and its CoClass attribute lets C# write new
    /// AtouchDir() to create the class named there and get this interface back. It also inherits
    /// _IAtouchDirEvents_Event, so one reference covers both the calls and that event interface.
    /// </summary>
    [Guid("21A3D520-D7D4-11D3-A904-00A02493DD6A")]
    [CoClass(typeof(AtouchDirClass))]
    [ComImport()]
    public interface AtouchDir : IAtouchDir, _IAtouchDirEvents_Event {
    }

}
namespace ATOUCHX {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// This is a dual interface like IAtouchDir, so member order fixes the vtable slots. Every
    /// method returns void, so failures surface only as COMException from the HRESULT.
    /// </summary>
    [Guid("A817E7A2-43FA-11D0-9E44-00AA00B6770A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IComponentRegistrar {
        
        /// <summary>
        /// The path crosses as a BSTR, and only the path is passed.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Attach([In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterAll();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterAll();
        
        /// <summary>
        /// Both arrays are out parameters, so nothing is passed in. Each arrives as a SAFEARRAY
        /// marshaled to System.Array, and its element type must be checked or cast before use.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetComponents(out System.Array pbstrCLSIDs, out System.Array pbstrDescriptions);
        
        /// <summary>
        /// RegisterComponent and UnregisterComponent take the CLSID as a string BSTR, not as a
        /// Guid, so the caller must format it as text.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterComponent([In, MarshalAs(UnmanagedType.BStr)] string bstrCLSID);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterComponent([In, MarshalAs(UnmanagedType.BStr)] string bstrCLSID);
    }

    /// <summary>
    /// CompReg repeats the pattern of AtouchDir: same GUID as its base, with a CoClass link so new
    /// CompReg() creates the named class.
    /// </summary>
    [Guid("A817E7A2-43FA-11D0-9E44-00AA00B6770A")]
    [CoClass(typeof(CompRegClass))]
    [ComImport()]
    public interface CompReg : IComponentRegistrar {
    }

}
namespace ATOUCHX {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// InterfaceIsIDispatch makes this a dispinterface, so the component raises these events by
    /// DispId only. The IDs must match the source, while the method names and their order do not
    /// matter.
    /// </summary>
    [Guid("C4EE3702-893E-11D3-BE63-C5CF3950BB2B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _IAtouchAppEvents {
        
        /// <summary>
        /// DATA arrives as a VARIANT converted to object, so handlers must test its runtime type
        /// before casting.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DbAlarm(int WID, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);
        
        /// <summary>
        /// StationPlug has the same parameter list and DispId as _IAtouchEvents.StationPlug, so one
        /// handler body can serve both sources.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StationPlug(short Station, short HWType, short Status, int Param);
        
        /// <summary>
        /// The completion carries WID, an int Result code, Param and a VARIANT DATA payload.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndNetGetData(int WID, int Result, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndNetPutData(int WID, int Result, int Param);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndNetCompose(int WID, int Result, int Param);
        
        /// <summary>
        /// Here the time arrives as a DateTime marshaled from an OLE DATE. The matching
        /// _IAtouchEvents event gives an int DbNetTime instead.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndNetGetTime(short Station, int Result, int Param, System.DateTime DateTime);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndNetPutTime(short Station, int Result, int Param);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndNetIdentify(short Station, int Result, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);
        
        /// <summary>
        /// This event carries a DATA VARIANT. The DispId 14 event of the same name in
        /// _IAtouchEvents has no DATA.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DbDatagram(int WID, int StreamID, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);
    }

    /// <summary>
    /// Each delegate has ComVisible(false), which keeps it out of any exported type library. Its
    /// parameter list mirrors one event method here. The explicit I4 and I2 marshaling matches the
    /// int and short widths the event source sends.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IAtouchAppEvents_DbAlarmEventHandler([In, MarshalAs(UnmanagedType.I4)] int WID, [In, MarshalAs(UnmanagedType.I4)] int Param, [In, MarshalAs(UnmanagedType.Struct)] object DATA);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchAppEvents_DbDatagramEventHandler([In, MarshalAs(UnmanagedType.I4)] int WID, [In, MarshalAs(UnmanagedType.I4)] int StreamID, [In, MarshalAs(UnmanagedType.I4)] int Param, [In, MarshalAs(UnmanagedType.Struct)] object DATA);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchAppEvents_EndNetComposeEventHandler([In, MarshalAs(UnmanagedType.I4)] int WID, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchAppEvents_EndNetGetDataEventHandler([In, MarshalAs(UnmanagedType.I4)] int WID, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param, [In, MarshalAs(UnmanagedType.Struct)] object DATA);

    /// <summary>
    /// DateTime has no MarshalAs here, so it keeps the default OLE DATE conversion used by the
    /// event method.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IAtouchAppEvents_EndNetGetTimeEventHandler([In, MarshalAs(UnmanagedType.I2)] short Station, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param, [In] System.DateTime DateTime);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchAppEvents_EndNetIdentifyEventHandler([In, MarshalAs(UnmanagedType.I2)] short Station, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param, [In, MarshalAs(UnmanagedType.Struct)] object DATA);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchAppEvents_EndNetPutDataEventHandler([In, MarshalAs(UnmanagedType.I4)] int WID, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchAppEvents_EndNetPutTimeEventHandler([In, MarshalAs(UnmanagedType.I2)] short Station, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param);

    /// <summary>
    /// StationPlugEventHandler matches _IAtouchAppEvents.StationPlug parameter by parameter: three
    /// I2 shorts, then one I4 int.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IAtouchAppEvents_StationPlugEventHandler([In, MarshalAs(UnmanagedType.I2)] short Station, [In, MarshalAs(UnmanagedType.I2)] short HWType, [In, MarshalAs(UnmanagedType.I2)] short Status, [In, MarshalAs(UnmanagedType.I4)] int Param);

}
namespace ATOUCHX {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// Like the other event interfaces, this one is IDispatch-only, so its four events are matched
    /// to the source by the DispIds 1 to 4.
    /// </summary>
    [Guid("24069342-D953-11D3-A904-00A02493DD6A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _IAtouchArchEvents {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Sample(int AID, [MarshalAs(UnmanagedType.Struct)] object DATA);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Completed(int AID, int Samples);
        
        /// <summary>
        /// Index and Time are by-reference, so a handler can assign them, and the new values are
        /// sent back to the component when the handler returns.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LastInfoReading(int AID, [In, Out, MarshalAs(UnmanagedType.I2)] ref short Index, [In, Out] ref int Time);
        
        /// <summary>
        /// LastInfoWriting carries the same AID, Index and Time, but by value, so changes made by a
        /// handler stay local.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LastInfoWriting(int AID, short Index, int Time);
    }

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchArchEvents_CompletedEventHandler([In, MarshalAs(UnmanagedType.I4)] int AID, [In, MarshalAs(UnmanagedType.I4)] int Samples);

    /// <summary>
    /// The ref parameters keep the in/out contract of LastInfoReading. Assignments made by a
    /// handler of this delegate flow back to the event source.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IAtouchArchEvents_LastInfoReadingEventHandler([In, MarshalAs(UnmanagedType.I4)] int AID, [In, Out, MarshalAs(UnmanagedType.I2)] ref short Index, [In, Out, MarshalAs(UnmanagedType.I4)] ref int Time);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchArchEvents_LastInfoWritingEventHandler([In, MarshalAs(UnmanagedType.I4)] int AID, [In, MarshalAs(UnmanagedType.I2)] short Index, [In, MarshalAs(UnmanagedType.I4)] int Time);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchArchEvents_SampleEventHandler([In, MarshalAs(UnmanagedType.I4)] int AID, [In, MarshalAs(UnmanagedType.Struct)] object DATA);
}
namespace ATOUCHX {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// The DispIds 1 to 14 must match the source. The same DispId numbers mean different signatures
    /// here than in _IAtouchAppEvents, so handlers cannot be swapped between the two.
    /// </summary>
    [Guid("BBBD9352-7EFF-11D3-BE63-DB033AF97F23")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _IAtouchEvents {
        
        /// <summary>
        /// Unlike _IAtouchAppEvents.DbAlarm, this alarm carries an int Handle and a short HWType
        /// with no DATA payload.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DbAlarm(int Handle, short HWType, int Param);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StationPlug(short Station, short HWType, short Status, int Param);
        
        /// <summary>
        /// The completions for get and put data are keyed by Handle, while the variable completions
        /// below are keyed by WID.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndReqGetData(int Handle, int Result, int Param);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndReqPutData(int Handle, int Result, int Param);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndReqGetVariable(int WID, int Result, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndReqPutVariable(int WID, int Result, int Param);
        
        /// <summary>
        /// DbNetTime is the raw int form. IAtouchDir.TimeFromDbNet converts it to a DateTime.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndReqGetTime(short Station, int Result, int Param, int DbNetTime);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndReqPutTime(short Station, int Result, int Param);
        
        /// <summary>
        /// The memory, I/O and identify completions are keyed by Station. Only the get forms carry
        /// a DATA VARIANT.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndReqGetMem(short Station, int Result, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndReqPutMem(short Station, int Result, int Param);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndReqGetIO(short Station, int Result, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndReqPutIO(short Station, int Result, int Param);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndReqIdentify(short Station, int Result, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DbDatagram(int Handle, int StreamID, int Param);
    }

    /// <summary>
    /// This dispinterface declares no members, so it defines no events that a handler could
    /// subscribe to.
    /// </summary>
    [Guid("21A3D522-D7D4-11D3-A904-00A02493DD6A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _IAtouchDirEvents {
    }

    /// <summary>
    /// These delegates follow the same pattern as the other handler types: not COM-visible, with
    /// each one mirroring one _IAtouchEvents method and its exact I2/I4 widths.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IAtouchEvents_DbAlarmEventHandler([In, MarshalAs(UnmanagedType.I4)] int Handle, [In, MarshalAs(UnmanagedType.I2)] short HWType, [In, MarshalAs(UnmanagedType.I4)] int Param);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchEvents_DbDatagramEventHandler([In, MarshalAs(UnmanagedType.I4)] int Handle, [In, MarshalAs(UnmanagedType.I4)] int StreamID, [In, MarshalAs(UnmanagedType.I4)] int Param);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchEvents_EndReqGetDataEventHandler([In, MarshalAs(UnmanagedType.I4)] int Handle, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchEvents_EndReqGetIOEventHandler([In, MarshalAs(UnmanagedType.I2)] short Station, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param, [In, MarshalAs(UnmanagedType.Struct)] object DATA);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchEvents_EndReqGetMemEventHandler([In, MarshalAs(UnmanagedType.I2)] short Station, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param, [In, MarshalAs(UnmanagedType.Struct)] object DATA);

    /// <summary>
    /// The time here is an I4 int, not a DateTime, unlike the EndNetGetTime handler.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IAtouchEvents_EndReqGetTimeEventHandler([In, MarshalAs(UnmanagedType.I2)] short Station, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param, [In, MarshalAs(UnmanagedType.I4)] int DbNetTime);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchEvents_EndReqGetVariableEventHandler([In, MarshalAs(UnmanagedType.I4)] int WID, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param, [In, MarshalAs(UnmanagedType.Struct)] object DATA);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchEvents_EndReqIdentifyEventHandler([In, MarshalAs(UnmanagedType.I2)] short Station, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param, [In, MarshalAs(UnmanagedType.Struct)] object DATA);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchEvents_EndReqPutDataEventHandler([In, MarshalAs(UnmanagedType.I4)] int Handle, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchEvents_EndReqPutIOEventHandler([In, MarshalAs(UnmanagedType.I2)] short Station, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchEvents_EndReqPutMemEventHandler([In, MarshalAs(UnmanagedType.I2)] short Station, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchEvents_EndReqPutTimeEventHandler([In, MarshalAs(UnmanagedType.I2)] short Station, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param);

    [ComVisibleAttribute(false)]
    public delegate void _IAtouchEvents_EndReqPutVariableEventHandler([In, MarshalAs(UnmanagedType.I4)] int WID, [In, MarshalAs(UnmanagedType.I4)] int Result, [In, MarshalAs(UnmanagedType.I4)] int Param);

     [ComVisibleAttribute(false)]
     public delegate void _IAtouchEvents_StationPlugEventHandler([In, MarshalAs(UnmanagedType.I2)] short Station, [In, MarshalAs(UnmanagedType.I2)] short HWType, [In, MarshalAs(UnmanagedType.I2)] short Status, [In, MarshalAs(UnmanagedType.I4)] int Param);
}
namespace ATOUCHX {
    
    /// <summary>
    /// The hardware values are single bits. TCP is 32 (bit 5), GPR 64, SVM 128, DKP 256, MOD 512,
    /// COM 1024 and UDP 2048 (bit 11), so they can be combined with bitwise OR. For example, ahwTCP
    /// | ahwUDP is 2080.
    /// </summary>
    public enum __MIDL___MIDL_itf_AtouchX_0000_0001_0001 {
        
        ahwDKP = 256,
        
        ahwMOD = 512,
        
        ahwCOM = 1024,
        
        ahwUDP = 2048,
        
        ahwSVM = 128,
        
        ahwGPR = 64,
        
        ahwTCP = 32,
        
        /// <summary>
        /// -256 in two's complement sets every bit from 8 upward and clears bits 0 to 7.
        /// </summary>
        ahwNON = -256,
        
        /// <summary>
        /// -1 sets all 32 bits, so ANDing any value with it leaves that value unchanged.
        /// </summary>
        ahwALL = -1,
        
        /// <summary>
        /// 4095 is 0xFFF, the low 12 bits that hold every hardware flag above. For example, 12288 |
        /// ahwUDP is 14336, and 14336 &amp; 4095 gives 2048.
        /// </summary>
        ahwHWMASK = 4095,
        
        /// <summary>
        /// -4096 is the exact complement of ahwHWMASK and keeps only bit 12 upward. Continuing the
        /// example, 14336 &amp; -4096 gives 12288, and the two masked parts OR back to 14336.
        /// </summary>
        ahwSEGMASK = -4096,
    }

    /// <summary>
    /// These are sequential type codes, not flags, so they must be compared for equality, not
    /// combined.
    /// </summary>
    public enum __MIDL___MIDL_itf_AtouchX_0000_0001_0002 {     
        adbInt = 0,
        
        adbLong = 1,
        
        adbFloat = 2,
        
        /// <summary>
        /// Each matrix code is its scalar counterpart plus 3: adbInt 0 pairs with adbMtxInt 3,
        /// adbLong 1 with 4, and adbFloat 2 with 5.
        /// </summary>
        adbMtxInt = 3,
        
        adbMtxLong = 4,
        
        adbMtxFloat = 5,
    }

    /// <summary>
    /// The state codes run sequentially from 0 to 5, with 0 as the unknown case. They are exclusive
    /// values, not bit flags.
    /// </summary>
    public enum __MIDL___MIDL_itf_AtouchX_0000_0001_0003 {    
        alfUnknown = 0,
        alfDisconnect = 1,
        alfConnecting = 2,
        alfPassive = 3,
        alfActive = 4,
        alfToken = 5,
    }
}
