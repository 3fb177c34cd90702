/*
 * Declares the COM interop surface for two automation servers: an application object with init,
 * time conversion, network data, station and alarm calls, and an archive object with handler,
 * status, log text and invalidation calls. Each dual interface is matched to the server by its
 * GUID, and its members by DispId for late-bound calls and by declaration order for early-bound
 * vtable calls. AtouchApp and AtouchArch reuse the GUIDs of IAtouchApp and IAtouchArch and carry
 * CoClass attributes, so new AtouchApp() creates the server object and one reference exposes both
 * the methods and the event members.
 */
namespace ATOUCHX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// FDual with no InterfaceType attribute means the runtime treats this as a dual interface and
    /// binds early-bound calls to vtable slots after the IDispatch ones, so members must stay in
    /// the server's vtable order; reordering or inserting one shifts every later slot.
    /// </summary>
    [Guid("C4EE3700-893E-11D3-BE63-C5CF3950BB2B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IAtouchApp
    {
        
        /// <summary>
        /// VariantBool marshals the value as a 16-bit VARIANT_BOOL, where true travels as -1 and
        /// false as 0, in both the getter and the setter.
        /// </summary>
        [DispId(1)]
        bool VariantOnly { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        
        /// <summary>
        /// The method ids start at 3 in this declaration. Each value must match the server's own
        /// DISPID, not its position in this list.
        /// </summary>
        [DispId(3)]
        short InitFromFile([MarshalAs(UnmanagedType.BStr)] string HWFile, [MarshalAs(UnmanagedType.BStr)] string DBFile);
        
        [DispId(4)]
        short InitFromString([MarshalAs(UnmanagedType.BStr)] string HW, [MarshalAs(UnmanagedType.BStr)] string DB);
        
        [DispId(5)]
        short Done();
        
        [DispId(6)]
        short GetKernelVersion();
        
        /// <summary>
        /// A ref object marked UnmanagedType.Struct travels as a VARIANT in both directions, so the
        /// caller passes in a value and reads back whatever type the server writes; the returned
        /// object has to be cast by the caller.
        /// </summary>
        [DispId(7)]
        short GetInfo([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object INFO);
        
        [DispId(8)]
        short GetHWInfo(short Station, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object INFO);
        
        /// <summary>
        /// System.DateTime is marshaled as an OLE Automation DATE; the In and Out attributes make
        /// the value go to the server and be copied back after the call.
        /// </summary>
        [DispId(9)]
        short TimeFromDbNet(int DbNetTime, [In()] [Out()] ref System.DateTime DateTime);
        
        /// <summary>
        /// Same conversion as TimeFromDbNet, but the result comes back inside a VARIANT rather than
        /// a typed DateTime, for callers that only handle object values.
        /// </summary>
        [DispId(10)]
        short TimeFromDbNetV(int DbNetTime, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object DateTime);
        
        /// <summary>
        /// The int result is passed by reference and copied back, so the caller's variable holds
        /// the converted time only after the call returns.
        /// </summary>
        [DispId(11)]
        short TimeToDbNet(System.DateTime DateTime, [In()] [Out()] ref int DbNetTime);
        
        [DispId(12)]
        short TimeToDbNetV(System.DateTime DateTime, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object DbNetTime);
        
        [DispId(13)]
        short DbGetInfo(int WID, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object INFO);
        
        [DispId(14)]
        short NetGetData(int WID, int Param);
        
        /// <summary>
        /// Row, Col, Rows and Cols are 16-bit shorts, so values above 32767 cannot be passed and
        /// must be range-checked before the cast.
        /// </summary>
        [DispId(15)]
        short NetGetDataMtx(int WID, short Row, short Col, short Rows, short Cols, int Param);
        
        [DispId(16)]
        short NetPutData(int WID, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);
        
        [DispId(17)]
        short NetPutDataMtx(int WID, short Row, short Col, short Rows, short Cols, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);
        
        [DispId(18)]
        short LocalGetData(int WID, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object DATA);
        
        [DispId(19)]
        short NetComposeBegin(int WID);
        
        /// <summary>
        /// DATA is passed by value as a VARIANT, so the server gets a copy of the array or value
        /// and cannot hand changes back through it.
        /// </summary>
        [DispId(20)]
        short LocalPutData(int WID, short Row, short Col, short Rows, short Cols, [MarshalAs(UnmanagedType.Struct)] object DATA);
        
        [DispId(21)]
        short NetComposeEnd(int WID, short Row, short Col, short Rows, short Cols, int Param);
        
        [DispId(22)]
        short DbSetAlarm(int WID, int Param);
        
        [DispId(23)]
        short DbResetAlarm(int Param);
        
        [DispId(24)]
        short StationStatus(short Station, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object INFO);
        
        [DispId(25)]
        short StationConnect(short Station);
        
        [DispId(26)]
        short StationDisconnect(short Station);
        
        [DispId(27)]
        short StationSetPlug(short Station, int Param);
        
        [DispId(28)]
        short StationSetSelfPlug(short HWType, int Param);
        
        [DispId(29)]
        short StationResetPlug(int Param);
        
        [DispId(30)]
        short StationSetPriority(short Station, int Priority, [In()] [Out()] ref int OldPriority);
        
        /// <summary>
        /// The V variant returns the previous priority in a VARIANT; the plain version above
        /// returns it as a typed int.
        /// </summary>
        [DispId(31)]
        short StationSetPriorityV(short Station, int Priority, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object OldPriority);
        
        /// <summary>
        /// Set goes over as a VARIANT_BOOL, as does Apl in NetIdentify below.
        /// </summary>
        [DispId(32)]
        short StationReserve(short Station, [MarshalAs(UnmanagedType.VariantBool)] bool Set);
        
        [DispId(33)]
        short NetGetTime(short Station, int Param);
        
        [DispId(34)]
        short NetPutTime(short Station, int Param, System.DateTime DateTime);
        
        [DispId(35)]
        short NetIdentify(short Station, [MarshalAs(UnmanagedType.VariantBool)] bool Apl, int Param);
        
        [DispId(36)]
        short NetReset(int Param);
        
        [DispId(37)]
        short GetObjectVersion();
        
        [DispId(38)]
        short DbMultiSetAlarm(short Station, int Param);
        
        [DispId(39)]
        short GetAttribute(short AttrID, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object DATA);
        
        [DispId(40)]
        short DbSetDatagram(int WID, int Param);
        
        [DispId(41)]
        short DbResetDatagram(int WID);
        
        [DispId(42)]
        short DbAcceptDatagram(int WID);
        
        [DispId(43)]
        short NetReplyDatagram(int WID, int StreamID, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);
    }
    
    /// <summary>
    /// Sharing the GUID with IAtouchApp means a cast to this interface queries the same COM
    /// interface; the CoClass attribute is what lets C# use new on an interface type.
    /// </summary>
    [Guid("C4EE3700-893E-11D3-BE63-C5CF3950BB2B")]
    [CoClass(typeof(AtouchAppClass))]
    [ComImport()]
    public interface AtouchApp : IAtouchApp, _IAtouchAppEvents_Event
    {
    }
    
    /// <summary>
    /// Each method returns a short status; its values are set by the server, and no caller in this
    /// file interprets them.
    /// </summary>
    [Guid("24069340-D953-11D3-A904-00A02493DD6A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IAtouchArch
    {
        
        [DispId(1)]
        short InitFromFile([MarshalAs(UnmanagedType.BStr)] string ARFile);
        
        [DispId(2)]
        short InitFromString([MarshalAs(UnmanagedType.BStr)] string AR);
        
        [DispId(3)]
        short Done();
        
        [DispId(4)]
        short GetObjectVersion();
        
        /// <summary>
        /// Status is copied in and out as an int, and DATA as a VARIANT, so both can carry values
        /// into the call and results back out.
        /// </summary>
        [DispId(5)]
        short Handler(int AID, [In()] [Out()] ref int Status, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object DATA);
        
        [DispId(6)]
        short HandlerV(int AID, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Status, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object DATA);
        
        [DispId(7)]
        short Accept(int AID, [MarshalAs(UnmanagedType.VariantBool)] bool OK);
        
        [DispId(8)]
        short Control(int AID, [MarshalAs(UnmanagedType.VariantBool)] bool Run);
        
        [DispId(9)]
        short GetStatus(int AID, [In()] [Out()] ref short Status);
        
        [DispId(10)]
        short GetStatusV(int AID, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Status);
        
        [DispId(11)]
        short GetInfo(int AID, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object INFO);
        
        [DispId(12)]
        short Reset(int AID);
        
        /// <summary>
        /// DispId 13 is not used in this interface; ids here follow the server's numbering, not a
        /// running count.
        /// </summary>
        [DispId(14)]
        short GetLogText(int AID, [MarshalAs(UnmanagedType.Struct)] object DATA, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Prefix, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Text);
        
        /// <summary>
        /// Prefix and Text come back inside VARIANTs here instead of as BSTR strings, so the caller
        /// must cast them to string.
        /// </summary>
        [DispId(15)]
        short GetLogTextV(int AID, [MarshalAs(UnmanagedType.Struct)] object DATA, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Prefix, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Text);
        
        [DispId(16)]
        short Invalidate(int AID);
        
        [DispId(17)]
        short InvalidateArch([MarshalAs(UnmanagedType.BStr)] string WorkFile, int Index, int Time, short Station);
        
        [DispId(18)]
        short InvalidateLog([MarshalAs(UnmanagedType.BStr)] string WorkFile, int Index, int DATA, short Station);
        
        /// <summary>
        /// The extended form returns both a short status and an int error through ref parameters,
        /// copied back after the call.
        /// </summary>
        [DispId(19)]
        short GetExtendedStatus(int AID, [In()] [Out()] ref short Status, [In()] [Out()] ref int Error);
        
        [DispId(20)]
        short GetExtendedStatusV(int AID, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Status, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Error);
    }
    
    [Guid("24069340-D953-11D3-A904-00A02493DD6A")]
    [CoClass(typeof(AtouchArchClass))]
    [ComImport()]
    public interface AtouchArch : IAtouchArch, _IAtouchArchEvents_Event
    {
    }
    
    /// <summary>
    /// A separate interface with its own GUID; its members reuse names from IAtouchArch but carry
    /// different DispIds, since ids belong to each interface alone.
    /// </summary>
    [Guid("CDD409E1-99DB-11D4-A904-00A02493DD6A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IAtouchArch2
    {
        
        /// <summary>
        /// Here GetLogText is DispId 13 and the later members run 14 to 17, one below their
        /// IAtouchArch counterparts, so ids must not be copied across the two interfaces.
        /// </summary>
        [DispId(13)]
        short GetLogText(int AID, [MarshalAs(UnmanagedType.Struct)] object DATA, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Prefix, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Text);
        
        [DispId(14)]
        short GetLogTextV(int AID, [MarshalAs(UnmanagedType.Struct)] object DATA, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Prefix, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Text);
        
        [DispId(15)]
        short Invalidate(int AID);
        
        [DispId(16)]
        short InvalidateArch([MarshalAs(UnmanagedType.BStr)] string WorkFile, int Index, int Time, short Station);
        
        [DispId(17)]
        short InvalidateLog([MarshalAs(UnmanagedType.BStr)] string WorkFile, int Index, int DATA, short Station);
    }
}
