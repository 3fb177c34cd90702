/*
 * Lets .NET code create a COM object and call its members through the runtime's COM interop
 * instead of through managed code. Each method is extern with InternalCall, so the CLR forwards
 * the call to the COM object and marshals strings as BSTR, object parameters as VARIANT and
 * DateTime as OLE Automation DATE. Many operations come as a pair: one writes a typed ref output,
 * and a V-suffixed twin takes the same inputs but writes into a ref object marshalled as VARIANT.
 * Every method returns a short that the COM object supplies. The events at the end are connected
 * to the COM source interface when handlers are attached.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATOUCHX
{
    /// <summary>
    /// Because of ComImport and Guid, new AtouchClass() makes the CLR create the COM object for
    /// this CLSID, so construction throws a COMException if that class is not registered.
    /// ClassInterfaceType.None means no class interface is generated, and calls go through the
    /// implemented interfaces. ComSourceInterfaces names the event source interface; each name in
    /// that string ends with a null character, and one more null ends the list.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("bbbd9351-7eff-11d3-be63-db033af97f23")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("ATOUCHX._IAtouchEvents\0\0")]
    public class AtouchClass : IAtouch, Atouch, _IAtouchEvents_Event
    {
        /// <summary>
        /// Both arguments are marshalled as BSTR. These declarations impose no order among the
        /// Init*, Done and other calls; whatever sequence the object needs is checked by the COM
        /// side, and the result shows only in the returned short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern short InitFromFile([MarshalAs(UnmanagedType.BStr)] string HWFile, [MarshalAs(UnmanagedType.BStr)] string DBFile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern short InitFromString([MarshalAs(UnmanagedType.BStr)] string HW, [MarshalAs(UnmanagedType.BStr)] string DB);
        /// <summary>
        /// Result is a bool, which COM interop marshals as VARIANT_BOOL, so the COM side receives
        /// -1 for true and 0 for false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern short InitFreeData([MarshalAs(UnmanagedType.BStr)] string Mapping, bool Result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern short Done();
        /// <summary>
        /// Takes no input; the version comes back as the short return value rather than through an
        /// out parameter, unlike the status-returning methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern short GetKernelVersion();
        /// <summary>
        /// An [In, Out] ref object sends the caller's current value in as a VARIANT, and whatever
        /// VARIANT the callee leaves there is converted back to its managed equivalent. A
        /// SAFEARRAY, for example, arrives as a managed array, so callers should type-check INFO
        /// before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern short GetInfo([In, Out, MarshalAs(UnmanagedType.Struct)] ref object INFO);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern short GetHWInfo(short Station, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object INFO);
        /// <summary>
        /// DateTime is marshalled as an OLE Automation DATE, so the range and precision the COM
        /// side sees are those of DateTime.ToOADate. Because it is In and Out, the caller's initial
        /// value also travels to the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern short TimeFromDbNet(int DbNetTime, [In, Out] ref DateTime DateTime);
        /// <summary>
        /// Same inputs as TimeFromDbNet, but the output is a VARIANT, so it may come back as a
        /// boxed DateTime or as another type the callee chooses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern short TimeFromDbNetV(int DbNetTime, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DateTime);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern short TimeToDbNet(DateTime DateTime, [In, Out] ref int DbNetTime);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern short TimeToDbNetV(DateTime DateTime, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DbNetTime);
        /// <summary>
        /// The int written to Handle has the same type as the first argument of the Db*, ReqGetData
        /// and ReqPutData methods below, so a call here is how a caller obtains a value to pass to
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern short DbWID2Handle(int WID, short Station, short Type, [In, Out] ref int Handle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern short DbWID2HandleV(int WID, short Station, short Type, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Handle);
        /// <summary>
        /// Same as DbWID2Handle except that the identifier is a string marshalled as BSTR rather
        /// than an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern short DbTID2Handle([MarshalAs(UnmanagedType.BStr)] string TID, short Station, short Type, [In, Out] ref int Handle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern short DbTID2HandleV([MarshalAs(UnmanagedType.BStr)] string TID, short Station, short Type, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Handle);
        /// <summary>
        /// This and the DbGet* methods below take a handle and write one property back; each has a
        /// V twin for callers that can only pass object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern short DbGetWID(int Handle, [In, Out] ref int WID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern short DbGetWIDV(int Handle, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object WID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern short DbGetTID(int Handle, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string TID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern short DbGetTIDV(int Handle, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object TID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern short DbGetStation(int Handle, [In, Out] ref short Station);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern short DbGetStationV(int Handle, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Station);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern short DbGetType(int Handle, [In, Out] ref short Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern short DbGetTypeV(int Handle, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern short DbGetRows(int Handle, [In, Out] ref short Rows);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern short DbGetRowsV(int Handle, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Rows);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern short DbGetCols(int Handle, [In, Out] ref short Cols);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern short DbGetColsV(int Handle, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Cols);
        /// <summary>
        /// Rows and Cols are shorts here, so each value must fit in -32768..32767; a larger int
        /// will not convert without an explicit cast, and the cast wraps the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern short DbGetItemSize(int Handle, short Rows, short Cols, [In, Out] ref int Size);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern short DbGetItemSizeV(int Handle, short Rows, short Cols, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Size);
        /// <summary>
        /// DATA comes back as a VARIANT converted to a managed object; array contents arrive as a
        /// managed array whose element type follows the VARIANT's element type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern short DbGetData(int Handle, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DATA);
        /// <summary>
        /// Row and Col give a start position and Rows and Cols a count, all limited to the short
        /// range. For example, Row 0, Col 0, Rows 2, Cols 3 describes a 2 by 3 block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern short DbGetDataMtx(int Handle, short Row, short Col, short Rows, short Cols, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DATA);
        /// <summary>
        /// DATA is passed by value as a VARIANT whose type follows the managed value: an int
        /// becomes VT_I4, a double VT_R8, a string VT_BSTR, and an int[] a SAFEARRAY of VT_I4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern short DbPutData(int Handle, [MarshalAs(UnmanagedType.Struct)] object DATA);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern short DbPutDataMtx(int Handle, short Row, short Col, short Rows, short Cols, [MarshalAs(UnmanagedType.Struct)] object DATA);
        /// <summary>
        /// HWType and Lock are passed straight through; Lock is marshalled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern short DbLock(int Handle, short HWType, bool Lock);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern short DbSetAlarm(int Handle, short HWType, int Param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern short DbResetAlarm(int Param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern short StationStatus(short Station, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object INFO);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern short StationConnect(short Station);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern short StationDisconnect(short Station);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern short StationSetPlug(short Station, int Param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern short StationSetSelfPlug(short HWType, int Param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern short StationResetPlug(int Param);
        /// <summary>
        /// Writes the previous priority into OldPriority, so a caller can store it and later pass
        /// it back as Priority.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern short StationSetPriority(short Station, int Priority, [In, Out] ref int OldPriority);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern short StationSetPriorityV(short Station, int Priority, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object OldPriority);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern short StationReserve(short Station, bool Set);
        /// <summary>
        /// The Req* methods take an int Param alongside their other arguments; the declarations
        /// give no meaning for Param, and they return only a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern short ReqGetData(int Handle, int Param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern short ReqGetDataMtx(int Handle, short Row, short Col, short Rows, short Cols, int Param);
        /// <summary>
        /// Unlike ReqGetData, this takes the same WID, Station and Type trio as DbWID2Handle
        /// directly, followed by a position and size, so no handle is needed first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern short ReqGetVariable(int WID, short Station, short Type, short Row, short Col, short Rows, short Cols, int Param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern short ReqPutData(int Handle, int Param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern short ReqPutDataMtx(int Handle, short Row, short Col, short Rows, short Cols, int Param);
        /// <summary>
        /// Combines the WID, Station and Type addressing of ReqGetVariable with a DATA VARIANT that
        /// is converted from its managed type the same way as in DbPutData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern short ReqPutVariable(int WID, short Station, short Type, short Row, short Col, short Rows, short Cols, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern short ReqGetTime(short Station, int Param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern short ReqPutTime(short Station, int Param, int DbNetTime);
        /// <summary>
        /// Size is a short, so a request is limited to 32767 in this argument; Address is a full
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern short ReqGetMem(short Station, int Address, short Size, int Param);
        /// <summary>
        /// DATA is marshalled as a VARIANT; a byte[] becomes a SAFEARRAY of VT_UI1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern short ReqPutMem(short Station, int Address, short Size, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern short ReqGetIO(short Station, short Port, short Count, int Param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern short ReqPutIO(short Station, short Port, short Count, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);
        /// <summary>
        /// Apl is a bool marshalled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern short ReqIdentify(short Station, bool Apl, int Param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern short ReqReset(int Param);
        /// <summary>
        /// Reports its value as the short return, like GetKernelVersion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern short GetObjectVersion();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern short DbMultiSetAlarm(short Station, short HWType, int Param);
        /// <summary>
        /// AttrID selects which value is written into DATA, and the result must be type-checked as
        /// with GetInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern short GetAttribute(short AttrID, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object DATA);
        /// <summary>
        /// The Datagram methods take only a handle, plus Param for DbSetDatagram and a StreamID for
        /// ReqReplyDatagram.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern short DbSetDatagram(int Handle, int Param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern short DbResetDatagram(int Handle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern short DbAcceptDatagram(int Handle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern short ReqReplyDatagram(int Handle, int StreamID, int Param);
        /// <summary>
        /// The add and remove accessors are supplied by the runtime. Adding a handler subscribes to
        /// the COM object's _IAtouchEvents source interface, and removing it cancels that
        /// subscription, so remove handlers before releasing the object to end the subscription.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchEvents_DbAlarmEventHandler DbAlarm;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchEvents_StationPlugEventHandler StationPlug;
        /// <summary>
        /// Each event's handler signature is fixed by its delegate type; a handler must match it
        /// exactly or it cannot be attached.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchEvents_EndReqGetDataEventHandler EndReqGetData;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchEvents_EndReqPutDataEventHandler EndReqPutData;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchEvents_EndReqGetVariableEventHandler EndReqGetVariable;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchEvents_EndReqPutVariableEventHandler EndReqPutVariable;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchEvents_EndReqGetTimeEventHandler EndReqGetTime;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchEvents_EndReqPutTimeEventHandler EndReqPutTime;
        /// <summary>
        /// Like the other events, this can have several handlers, and each attached delegate is
        /// called when the COM object raises it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchEvents_EndReqGetMemEventHandler EndReqGetMem;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchEvents_EndReqPutMemEventHandler EndReqPutMem;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchEvents_EndReqGetIOEventHandler EndReqGetIO;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchEvents_EndReqPutIOEventHandler EndReqPutIO;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchEvents_EndReqIdentifyEventHandler EndReqIdentify;
        /// <summary>
        /// Declared in the same way as the other events, and attached and removed through the same
        /// runtime-supplied accessors.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchEvents_DbDatagramEventHandler DbDatagram;
    }
}
