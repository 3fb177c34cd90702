/*
 * Declares two COM-imported classes, AtouchAppClass and AtouchArchClass, through which managed
 * code creates and calls a native component. Neither class has managed bodies. The runtime
 * supplies every method, property accessor and event accessor, and forwards each call to the COM
 * object it creates from the class GUID. Arguments cross the boundary according to each
 * parameter's marshaling: strings as BSTR, object as VARIANT, bool as VARIANT_BOOL and DateTime as
 * an OLE date. After each call, ref parameters are copied back into the caller's variables. Every
 * method returns a 16-bit short whose meaning the component defines, and subscribing to an event
 * connects a managed handler to the component's outgoing calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATOUCHX
{
    /// <summary>
    /// When `new AtouchAppClass()` runs, the runtime passes this GUID to COM as the class
    /// identifier, so changing it would create a different component or fail creation. FCanCreate
    /// marks the class as creatable, and ClassInterfaceType.None means no extra class interface is
    /// generated. The ComSourceInterfaces string is a null-separated list ending in a double null;
    /// here it names a single event interface.
    /// </summary>
    [Guid("C4EE3701-893E-11D3-BE63-C5CF3950BB2B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ATOUCHX._IAtouchAppEvents\0\0")]
    [ComImport]
    public class AtouchAppClass : IAtouchApp, AtouchApp, _IAtouchAppEvents_Event
    {
        /// <summary>
        /// Late-bound callers find this property by dispatch id 1, so the number must match the id
        /// the component assigns. Both accessors move the value as VARIANT_BOOL, where true travels
        /// as -1 and false as 0, rather than as a 4-byte Win32 BOOL.
        /// </summary>
        [DispId(1)]
        public virtual extern bool VariantOnly
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        /// <summary>
        /// The ids jump from 1 to 3 because they are fixed by the component's interface, not by
        /// order in this file, and renumbering would route calls to the wrong member. Both paths
        /// travel as BSTR, and a null string crosses as a null BSTR.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short InitFromFile([MarshalAs(UnmanagedType.BStr)] string HWFile, [MarshalAs(UnmanagedType.BStr)] string DBFile);

        /// <summary>
        /// Takes the same two BSTR arguments as InitFromFile but is reached by dispatch id 4, so
        /// the two are separate entry points in the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern short InitFromString([MarshalAs(UnmanagedType.BStr)] string HW, [MarshalAs(UnmanagedType.BStr)] string DB);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short Done();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short GetKernelVersion();

        /// <summary>
        /// INFO travels as a VARIANT in both directions. A null object is sent as VT_EMPTY, and
        /// after the call INFO holds whatever value the component stored, boxed by the runtime (for
        /// example, a SAFEARRAY comes back as a managed array).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern short GetInfo([MarshalAs(UnmanagedType.Struct)][In][Out] ref object INFO);

        /// <summary>
        /// Station is a 16-bit short, so station numbers passed here must lie between -32768 and
        /// 32767.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short GetHWInfo(short Station, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object INFO);

        /// <summary>
        /// DbNetTime goes in as a 32-bit int and DateTime comes back as an OLE date. Because the
        /// parameter is ref, its current value is also sent, and default(DateTime) is sent as OLE
        /// date 0.0.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short TimeFromDbNet(int DbNetTime, [In][Out] ref DateTime DateTime);

        /// <summary>
        /// Does the same conversion as TimeFromDbNet but returns the result in a VARIANT, so the
        /// caller gets a boxed value whose type the component chooses. A VT_DATE result arrives as
        /// a boxed DateTime.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short TimeFromDbNetV(int DbNetTime, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object DateTime);

        /// <summary>
        /// DateTime is passed by value as an OLE date (a double day count), and the component
        /// writes the converted value into the caller's int through the ref parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern short TimeToDbNet(DateTime DateTime, [In][Out] ref int DbNetTime);

        /// <summary>
        /// Same input as TimeToDbNet, but the output is a VARIANT, so the caller must unbox or
        /// convert the returned object instead of reading an int directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern short TimeToDbNetV(DateTime DateTime, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object DbNetTime);

        /// <summary>
        /// WID is a full 32-bit int, unlike the short Station values. INFO follows the same VARIANT
        /// in/out rules as GetInfo.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short DbGetInfo(int WID, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object INFO);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short NetGetData(int WID, int Param);

        /// <summary>
        /// Row, Col, Rows and Cols are shorts. A window size of 40000 cannot be written without a
        /// cast, and an unchecked cast sends 40000 - 65536 = -25536 instead.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short NetGetDataMtx(int WID, short Row, short Col, short Rows, short Cols, int Param);

        /// <summary>
        /// DATA is passed by value inside a VARIANT, so nothing the component changes in it reaches
        /// the caller. A double[] argument, for instance, is sent as a SAFEARRAY of doubles.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short NetPutData(int WID, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);

        /// <summary>
        /// Combines the 16-bit row and column window of NetGetDataMtx with a by-value VARIANT
        /// payload as in NetPutData.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short NetPutDataMtx(int WID, short Row, short Col, short Rows, short Cols, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);

        /// <summary>
        /// Unlike NetPutData, DATA here is ref. The component can replace the object, and the
        /// caller's variable holds the new value after return.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short LocalGetData(int WID, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object DATA);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        public virtual extern short NetComposeBegin(int WID);

        /// <summary>
        /// Uses the same Row, Col, Rows, Cols shape as the matrix calls but takes no Param
        /// argument. DATA is sent one way, by value.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short LocalPutData(int WID, short Row, short Col, short Rows, short Cols, [MarshalAs(UnmanagedType.Struct)] object DATA);

        /// <summary>
        /// Repeats the short-typed row and column window, so the 32767 ceiling applies to each of
        /// the four values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        public virtual extern short NetComposeEnd(int WID, short Row, short Col, short Rows, short Cols, int Param);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short DbSetAlarm(int WID, int Param);

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short DbResetAlarm(int Param);

        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short StationStatus(short Station, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object INFO);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(25)]
        public virtual extern short StationConnect(short Station);

        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short StationDisconnect(short Station);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(27)]
        public virtual extern short StationSetPlug(short Station, int Param);

        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short StationSetSelfPlug(short HWType, int Param);

        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short StationResetPlug(int Param);

        /// <summary>
        /// OldPriority is ref, so the caller's current value is sent in and then overwritten with
        /// the value the component writes back. The caller must supply a variable, not a constant.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short StationSetPriority(short Station, int Priority, [In][Out] ref int OldPriority);

        /// <summary>
        /// Same inputs as StationSetPriority, but the previous priority comes back in a VARIANT
        /// rather than an int.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short StationSetPriorityV(short Station, int Priority, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object OldPriority);

        /// <summary>
        /// Set has no explicit MarshalAs. Under COM interop defaults a bool parameter still travels
        /// as VARIANT_BOOL, just like VariantOnly.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short StationReserve(short Station, bool Set);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(33)]
        public virtual extern short NetGetTime(short Station, int Param);

        /// <summary>
        /// DateTime is sent by value as an OLE date. OLE dates cannot represent the earliest
        /// DateTime values apart from the zero value, and sending such a value raises an overflow
        /// error during marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(34)]
        public virtual extern short NetPutTime(short Station, int Param, DateTime DateTime);

        /// <summary>
        /// Apl is a plain bool and is marshaled as VARIANT_BOOL, like Set in StationReserve.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(35)]
        public virtual extern short NetIdentify(short Station, bool Apl, int Param);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(36)]
        public virtual extern short NetReset(int Param);

        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short GetObjectVersion();

        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short DbMultiSetAlarm(short Station, int Param);

        /// <summary>
        /// AttrID is a short, so attribute ids range from -32768 to 32767. DATA follows the VARIANT
        /// in/out rules of GetInfo.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short GetAttribute(short AttrID, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object DATA);

        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short DbSetDatagram(int WID, int Param);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(41)]
        public virtual extern short DbResetDatagram(int WID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(42)]
        public virtual extern short DbAcceptDatagram(int WID);

        /// <summary>
        /// Sends StreamID and Param as 32-bit ints and DATA by value as a VARIANT, so the reply
        /// payload is one-way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(43)]
        public virtual extern short NetReplyDatagram(int WID, int StreamID, int Param, [MarshalAs(UnmanagedType.Struct)] object DATA);

        /// <summary>
        /// Each event's add and remove accessors are runtime-implemented. Subscribing attaches the
        /// handler to the component's calls on _IAtouchAppEvents, and the delegate type fixes the
        /// signature the handler must have.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchAppEvents_DbAlarmEventHandler DbAlarm;

        /// <summary>
        /// Like DbAlarm, this event is raised only when the component calls the matching member of
        /// its event interface, so no method in this class fires it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchAppEvents_StationPlugEventHandler StationPlug;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchAppEvents_EndNetGetDataEventHandler EndNetGetData;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchAppEvents_EndNetPutDataEventHandler EndNetPutData;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchAppEvents_EndNetComposeEventHandler EndNetCompose;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchAppEvents_EndNetGetTimeEventHandler EndNetGetTime;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchAppEvents_EndNetPutTimeEventHandler EndNetPutTime;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchAppEvents_EndNetIdentifyEventHandler EndNetIdentify;

        /// <summary>
        /// DbDatagram is the last member of the event set declared by ComSourceInterfaces. Handlers
        /// attach the same way as the events above.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchAppEvents_DbDatagramEventHandler DbDatagram;
    }

    /// <summary>
    /// This is a separate class identifier from AtouchAppClass, so the two objects are created and
    /// configured independently. The class also implements IAtouchArch2, which exposes several of
    /// the same members a second time.
    /// </summary>
    [Guid("24069341-D953-11D3-A904-00A02493DD6A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ATOUCHX._IAtouchArchEvents\0\0")]
    [ComImport]
    public class AtouchArchClass : IAtouchArch, AtouchArch, _IAtouchArchEvents_Event, IAtouchArch2
    {
        /// <summary>
        /// Takes a single BSTR argument, where the application class's InitFromFile takes two.
        /// Dispatch ids in this class restart at 1 because they belong to a different interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern short InitFromFile([MarshalAs(UnmanagedType.BStr)] string ARFile);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short InitFromString([MarshalAs(UnmanagedType.BStr)] string AR);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern short Done();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short GetObjectVersion();

        /// <summary>
        /// Status is a ref int and DATA a ref VARIANT, so the component can update both. The caller
        /// must pass variables for both, and their current values are sent in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern short Handler(int AID, [In][Out] ref int Status, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object DATA);

        /// <summary>
        /// Same as Handler, except Status also travels as a VARIANT, which lets the component
        /// return it as whatever type it chooses.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short HandlerV(int AID, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object Status, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object DATA);

        /// <summary>
        /// OK is a plain bool and is marshaled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern short Accept(int AID, bool OK);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short Control(int AID, bool Run);

        /// <summary>
        /// Status here is a 16-bit short, whereas Handler's Status is a 32-bit int, so the same
        /// variable cannot be reused between the two calls.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short GetStatus(int AID, [In][Out] ref short Status);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        public virtual extern short GetStatusV(int AID, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object Status);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short GetInfo(int AID, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object INFO);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern short Reset(int AID);

        /// <summary>
        /// Prefix and Text are ref BSTRs. The current strings are sent in, and after return the
        /// variables hold new strings built from whatever BSTRs the component left in place. A null
        /// string is sent as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        public virtual extern short GetLogText(int AID, [MarshalAs(UnmanagedType.Struct)] object DATA, [MarshalAs(UnmanagedType.BStr)][In][Out] ref string Prefix, [MarshalAs(UnmanagedType.BStr)][In][Out] ref string Text);

        /// <summary>
        /// Same inputs as GetLogText, but Prefix and Text return as VARIANTs, so the caller must
        /// convert the results to strings itself.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short GetLogTextV(int AID, [MarshalAs(UnmanagedType.Struct)] object DATA, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object Prefix, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object Text);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short Invalidate(int AID);

        /// <summary>
        /// WorkFile crosses as a BSTR, Index and Time as 32-bit ints, and Station as a 16-bit
        /// short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        public virtual extern short InvalidateArch([MarshalAs(UnmanagedType.BStr)] string WorkFile, int Index, int Time, short Station);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short InvalidateLog([MarshalAs(UnmanagedType.BStr)] string WorkFile, int Index, int DATA, short Station);

        /// <summary>
        /// Two ref outputs let one call return a short status and an int error code together, so
        /// the caller must pass variables for both.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short GetExtendedStatus(int AID, [In][Out] ref short Status, [In][Out] ref int Error);

        /// <summary>
        /// Same as GetExtendedStatus, but both outputs travel as VARIANTs.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short GetExtendedStatusV(int AID, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object Status, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object Error);

        /// <summary>
        /// This explicit implementation serves calls made through an IAtouchArch2 reference, while
        /// the public GetLogText above serves calls on a class reference. Both share the same
        /// signature and marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern short IAtouchArch2.GetLogText(int AID, [MarshalAs(UnmanagedType.Struct)] object DATA, [MarshalAs(UnmanagedType.BStr)][In][Out] ref string Prefix, [MarshalAs(UnmanagedType.BStr)][In][Out] ref string Text);

        /// <summary>
        /// Serves GetLogTextV for IAtouchArch2 callers only. It is not visible on a class reference
        /// without a cast to the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern short IAtouchArch2.GetLogTextV(int AID, [MarshalAs(UnmanagedType.Struct)] object DATA, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object Prefix, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object Text);

        /// <summary>
        /// Explicit IAtouchArch2 entry for Invalidate. Calling through that interface reaches this
        /// member rather than the public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern short IAtouchArch2.Invalidate(int AID);

        /// <summary>
        /// Explicit IAtouchArch2 entry for InvalidateArch, with the same BSTR, int and short
        /// marshaling as the public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern short IAtouchArch2.InvalidateArch([MarshalAs(UnmanagedType.BStr)] string WorkFile, int Index, int Time, short Station);

        /// <summary>
        /// Explicit IAtouchArch2 entry for InvalidateLog. Its DATA parameter is an int here, not a
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern short IAtouchArch2.InvalidateLog([MarshalAs(UnmanagedType.BStr)] string WorkFile, int Index, int DATA, short Station);

        /// <summary>
        /// Subscribing attaches the handler to the component's calls on _IAtouchArchEvents. The
        /// delegate type fixes the handler signature.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchArchEvents_SampleEventHandler Sample;

        /// <summary>
        /// Like Sample, this event is raised only from the component's event interface, never from
        /// a method in this class.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchArchEvents_CompletedEventHandler Completed;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchArchEvents_LastInfoReadingEventHandler LastInfoReading;

        /// <summary>
        /// LastInfoWriting closes the event set named in ComSourceInterfaces for this class.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IAtouchArchEvents_LastInfoWritingEventHandler LastInfoWriting;
    }
}
