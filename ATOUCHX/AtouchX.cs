/*
 * Gives names to the integer values exchanged with an unmanaged COM component and declares two
 * imported COM classes through which managed code calls it. AtouchDirClass forwards each call
 * through COM interop, passing strings as BSTR, object arguments as VARIANT and DateTime as an OLE
 * Automation DATE, and every one of its methods hands back a short; CompRegClass forwards its
 * calls the same way and its methods return void. The enums let callers decode numbers: result
 * codes sit in bits 16 and up, communication states in bits 8 to 11, and error codes as a group
 * byte plus an item byte. The seven interface values from ahwDKP to ahwTCP are distinct single
 * bits inside ahwHWMASK (0xFFF), and ahwSEGMASK (-4096, 0xFFFFF000) covers exactly the bits above
 * it. Neither class has fields, so no state is held in managed code.
 */
namespace ATOUCHX
{
	/// <summary>
	/// WK (Work) variable and object attribute.
	/// </summary>
	public enum AtouchX_Attribute_Type
	{
		/// <summary>
		/// WK version.
		/// </summary>
		attrVersion = 0,
		/// <summary>
		/// WK receive buffer size.
		/// </summary>
		attrRdBufSize = 1,
		/// <summary>
		/// WK transmit buffer size.
		/// </summary>
		attrWrBufSize = 2,
		/// <summary>
		/// WK receive buffer bytes free.
		/// </summary>
		attrRdBufFree = 3,
		/// <summary>
		/// WK transmit buffer bytes free.
		/// </summary>
		attrWrBufFree = 4
	}

	/// <summary>
	/// WK (Work) archive variable type.
	/// </summary>
	public enum AtouchX_Archive_Type
	{
		/// <summary>
		/// Manual time archive.
		/// </summary>
		archtManualTime = 0,
		/// <summary>
		/// Automatic time archive.
		/// </summary>
		archtAutoTime = 1,
		/// <summary>
		/// Manual logger archive.
		/// </summary>
		archtManualLogger = 2,
		/// <summary>
		/// Automatic logger archive.
		/// </summary>
		archtAutoLogger = 3
	}

	/// <summary>
	/// WK (Work) archive variable state.
	/// </summary>
	public enum AtouchX_Archive_State
	{
		/// <summary>
		/// Archive is deleted and unused.
		/// </summary>
		archDead = 0,
		/// <summary>
		/// Archive doesn't accept new data yet.
		/// </summary>
		archSleep = 1,
		/// <summary>
		/// Archive is accepting new data.
		/// </summary>
		archWork = 2,
		/// <summary>
		/// Archive is full and is not accepting new data.
		/// </summary>
		archValue = 3,
		/// <summary>
		/// Is overwritten by drowse value, is waked up.
		/// </summary>
		archDrowse = 4,
		/// <summary>
		/// Invalid.
		/// </summary>
		archError = 5,
		/// <summary>
		/// Invalid.
		/// </summary>
		archFatal = 6
	}

	/// <summary>
	/// WK (Work) communication result.
	/// </summary>
	public enum AtouchX_Communication_Result
	{
		/// <summary>
		/// Result values step by 0x10000, so each has its low 16 bits clear and differs from the
		/// others only in bits 16 and above; atrOk is zero, with no result bits set.
		/// </summary>
		atrOk = 0x00000,
		atrTransmit =	0x10000,
		atrParam =		0x20000,
		atrFunction =	0x30000,
		atrUnknown =	0x40000,
		atrTimeout =	0x50000,
		atrDokopo =		0x60000,
		atrMixResponse =0x70000,
		atrLock =		0x80000,
		atrLength =		0x90000,
		atrReset =		0xA0000,
		atrConnect =	0xB0000,
		atrDisconnect =	0xC0000,
		atrLinkDown =	0xD0000,
		atrConnectBusy=	0xE0000,
		/// <summary>
		/// After atrConnectBusy (0xE0000) no member takes 0xF0000; atrInsert, atrVariant and
		/// atrFatalInsert continue from 0x100000 in the same 0x10000 steps.
		/// </summary>
		atrInsert =		0x100000,
		atrVariant =	0x110000,
		atrFatalInsert=	0x120000,
		/// <summary>
		/// -65536 is 0xFFFF0000 as a 32-bit int, so ANDing a combined value with it keeps only bits
		/// 16 to 31; for example 0x50800 &amp; atrMaskResult gives 0x50000, which is atrTimeout.
		/// </summary>
		atrMaskResult = -65536
	}

	/// <summary>
	/// WK (Work) communication state.
	/// </summary>
	public enum AtouchX_Communication_State
	{
		/// <summary>
		/// State flags are single bits in the second byte (0x200, 0x400, 0x800), so they never
		/// collide with the result values above, whose low 16 bits are all zero; OR-ing atrTimeout
		/// with atfTimeout gives 0x50800.
		/// </summary>
		atfOk =		0x0200,
		atfError =	0x0400,
		atfTimeout =	0x0800,
		/// <summary>
		/// 0x0F00 selects bits 8 to 11; applied to 0x50800 it yields 0x0800, atfTimeout, and drops
		/// the result part.
		/// </summary>
		atfMaskstate =0x0F00
	}

	/// <summary>
	/// WK (Work) error code.
	/// </summary>
	public enum AtouchX_Error_Code
	{
		/// <summary>
		/// Zero is the only success value; each positive code carries a group in its second byte
		/// and an item in its low byte, so code &gt;&gt; 8 gives the group and code &amp; 0xFF the
		/// item, e.g. 0x1317 splits into group 0x13 and item 0x17 (BadText).
		/// </summary>
		arrOK =0x0,
        // WK Error Codes
        arrWK_SecondApp = 0x100,
        /// <summary>
        /// The WK group (0x1xx) keeps its own item numbering: here 0x103 is NoTempMem and 0x104 is
        /// CreateGuard, unlike the groups that follow.
        /// </summary>
        arrWK_NotInit = 0x101,
        arrWK_AlreadyInit = 0x102,
        arrWK_NoTempMem = 0x103,
        arrWK_CreateGuard = 0x104,
        arrWK_BadTime = 0x107,
        arrWK_CreateResClb = 0x108,
        arrWK_BadAttr = 0x110,
        arrWK_AttrBadData = 0x115,
        // Database Error Codes
        arrDB_OpenError = 0x200,
        /// <summary>
        /// From this group on, most groups reuse the same low bytes for the same meaning: 0x03
        /// BadStruct, 0x04 BadScanf, 0x05 NoMemory, 0x06 CreateGuard; the DB, HW and PA groups also
        /// share 0x00 OpenError, 0x01 OpenAlloc and 0x02 OpenRead.
        /// </summary>
        arrDB_OpenAlloc = 0x201,
        arrDB_OpenRead = 0x202,
        arrDB_BadStruct = 0x203,
        arrDB_BadScanf = 0x204,
        arrDB_NoMemory = 0x205,
        arrDB_CreateGuard = 0x206,
        /// <summary>
        /// Item 0x08 is RedefItem in this group, whereas HW, DK, CM, UD, SM and GP use 0x08 for
        /// RedefParams, so the item byte alone does not identify the error without the group.
        /// </summary>
        arrDB_RedefItem = 0x208,
        arrDB_BadRow = 0x210,
        arrDB_BadCol = 0x211,
        arrDB_BadType = 0x212,
        arrDB_NoVariable = 0x213,
        arrDB_BadHandle = 0x214,
        arrDB_RedefAlarm = 0x216,
        arrDB_NoCallback = 0x217,
        arrDB_NoDatagram = 0x218,
        // Hardware Error Codes
        arrHW_OpenError = 0x300,
        /// <summary>
        /// HW codes 0x300 to 0x306 mirror DB codes 0x200 to 0x206 item for item; 0x307 NoParams,
        /// 0x308 RedefParams, 0x309 CreateService and 0x310 BadStation start the item numbers
        /// repeated by the device groups below.
        /// </summary>
        arrHW_OpenAlloc = 0x301,
        arrHW_OpenRead = 0x302,
        arrHW_BadStruct = 0x303,
        arrHW_BadScanf = 0x304,
        arrHW_NoMemory = 0x305,
        arrHW_CreateGuard = 0x306,
        arrHW_NoParams = 0x307,
        arrHW_RedefParams = 0x308,
        arrHW_CreateService = 0x309,
        /// <summary>
        /// Item 0x10 is BadStation in the HW, DK, MD, CM, UD, SM, GP and PA groups, so within those
        /// groups code &amp; 0xFF == 0x10 picks out a station fault.
        /// </summary>
        arrHW_BadStation = 0x310,
        arrHW_NoDLL = 0x311,
        arrHW_BadDLL = 0x312,
        arrHW_BadVersion = 0x313,
        arrHW_MixStation = 0x314,
        arrHW_MaxSeg = 0x315,
        arrHW_NoStream = 0x318,
        // Request Error Codes
        arrRQ_CreateGuard = 0x400,
        /// <summary>
        /// The RQ group (0x4xx) uses its own items: CreateGuard is 0x400 here rather than 0x06, and
        /// 0x402 NoStation stands where other groups have BadStation.
        /// </summary>
        arrRQ_LocalReq = 0x401,
        arrRQ_NoStation = 0x402,
        arrRQ_FullBuff = 0x403,
        arrRQ_BadCount = 0x406,
        arrRQ_RedefPlug = 0x416,
        // DokopoKARTA Error Codes
        arrDK_BadStruct = 0x803,
        /// <summary>
        /// DK codes start at item 0x03, with no OpenError, OpenAlloc or OpenRead entries; item 0x0A
        /// BadOffset appears here and again in the CM and UD groups.
        /// </summary>
        arrDK_BadScanf = 0x804,
        arrDK_NoMemory = 0x805,
        arrDK_CreateGuard = 0x806,
        arrDK_NoParams = 0x807,
        arrDK_RedefParams = 0x808,
        arrDK_CreateService = 0x809,
        arrDK_BadOffset = 0x80A,
        arrDK_BadStation = 0x810,
        arrDK_BadSpeed = 0x814,
        arrDK_VxDOpen = 0x815,
        arrDK_VxDOldVersion = 0x816,
        arrDK_VxDNotInit = 0x817,
        arrDK_IRQCreateEvent = 0x818,
        arrDK_DownloadFail = 0x81C,
        arrDK_BoardStay = 0x81D,
        arrDK_NotResponse = 0x81E,
        // Modem Error Codes
        arrMD_BadStruct = 0x903,
        arrMD_BadScanf = 0x904,
        arrMD_NoMemory = 0x905,
        arrMD_CreateGuard = 0x906,
        arrMD_NoParams = 0x907,
        /// <summary>
        /// Item 0x08 here is named arrMD_ResefParams and sits in the position that HW, DK, CM, UD,
        /// SM and GP give to RedefParams.
        /// </summary>
        arrMD_ResefParams = 0x908,
        arrMD_CreateService = 0x909,
        arrMD_BadStation = 0x910,
        arrMD_BadStParams = 0x911,
        arrMD_BadCOM = 0x912,
        arrMD_BadATString = 0x913,
        arrMD_BadPIN = 0x914,
        /// <summary>
        /// Items 0x20 and 0x21 are OpenCOM and SetCOM in the MD, CM, SM and GP groups, so
        /// serial-port setup failures share one item number across them.
        /// </summary>
        arrMD_OpenCOM = 0x920,
        arrMD_SetCOM = 0x921,
        arrMD_NoConnect = 0x922,
        arrMD_ConnectBusy = 0x923,
        // Simple PLC COM Error Codes
        arrCM_BadStruct = 0xA03,
        arrCM_BadScanf = 0xA04,
        arrCM_NoMemory = 0xA05,
        arrCM_CreateGuard = 0xA06,
        arrCM_NoParams = 0xA07,
        arrCM_RedefParams = 0xA08,
        arrCM_CreateService = 0xA09,
        arrCM_BadOffset = 0xA0A,
        arrCM_BadStation = 0xA10,
        /// <summary>
        /// CM items 0x11 and 0x12 are BadCOM and BadSpeed, while MD uses 0x11 for BadStParams and
        /// 0x12 for BadCOM; the same low byte means different items across these groups.
        /// </summary>
        arrCM_BadCOM = 0xA11,
        arrCM_BadSpeed = 0xA12,
        arrCM_OpenCOM = 0xA20,
        arrCM_SetCOM = 0xA21,
        arrCM_NoTimer = 0xA22,
        // Simple PLC UDP Error Codes
        arrUD_BadStruct = 0xB03,
        /// <summary>
        /// UD (0xBxx) and GP (0xDxx) both number BadIP 0x11 and DuplIP 0x12, while UD's 0x20 to
        /// 0x22 are Winsock, socket and GetIP items rather than the COM items other groups keep
        /// there.
        /// </summary>
        arrUD_BadScanf = 0xB04,
        arrUD_NoMemory = 0xB05,
        arrUD_CreateGuard = 0xB06,
        arrUD_NoParams = 0xB07,
        arrUD_RedefParams = 0xB08,
        arrUD_CreateService = 0xB09,
        arrUD_BadOffset = 0xB0A,
        arrUD_BadStation = 0xB10,
        arrUD_BadIP = 0xB11,
        arrUD_DuplIP = 0xB12,
        arrUD_OpenWinsock = 0xB20,
        arrUD_OpenSocket = 0xB21,
        arrUD_GetIP = 0xB22,
        // SimPLC Error Codes
        arrSM_BadStruct = 0xC03,
        /// <summary>
        /// SM has no 0x0A item; its list goes from CreateService 0xC09 straight to BadStation
        /// 0xC10.
        /// </summary>
        arrSM_BadScanf = 0xC04,
        arrSM_NoMemory = 0xC05,
        arrSM_CreateGuard = 0xC06,
        arrSM_NoParams = 0xC07,
        arrSM_RedefParams = 0xC08,
        arrSM_CreateService = 0xC09,
        arrSM_BadStation = 0xC10,
        arrSM_OpenCOM = 0xC20,
        arrSM_SetCOM = 0xC21,
        // GPRS Error Codes
        arrGP_BadStruct = 0xD03,
        /// <summary>
        /// GP mixes both patterns: IP items 0x11 and 0x12 as in UD, and COM items 0x20 and 0x21 as
        /// in MD, CM and SM.
        /// </summary>
        arrGP_BadScanf = 0xD04,
        arrGP_NoMemory = 0xD05,
        arrGP_CreateGuard = 0xD06,
        arrGP_NoParams = 0xD07,
        arrGP_RedefParams = 0xD08,
        arrGP_CreateService = 0xD09,
        arrGP_BadStation = 0xD10,
        arrGP_BadIP = 0xD11,
        arrGP_DuplIP = 0xD12,
        arrGP_OpenCOM = 0xD20,
        arrGP_SetCOM = 0xD21,
        // Archive Error Codes
        arrPA_OpenError = 0x1300,
        /// <summary>
        /// Archive codes use group byte 0x13, so they need five hex digits; 0x1300 to 0x1307 repeat
        /// the DB and HW open, allocation and parameter items, and 0x1311 onward are
        /// archive-specific.
        /// </summary>
        arrPA_OpenAlloc = 0x1301,
        arrPA_OpenRead = 0x1302,
        arrPA_BadStruct = 0x1303,
        arrPA_BadScanf = 0x1304,
        arrPA_NoMemory = 0x1305,
        arrPA_CreateGuard = 0x1306,
        arrPA_NoParams = 0x1307,
        arrPA_CreateIdle = 0x1309,
        arrPA_BadStation = 0x1310,
        arrPA_BadWIDArchive = 0x1311,
        arrPA_BadWIDIndex = 0x1312,
        arrPA_BadWIDTime = 0x1313,
        arrPA_BadSizeArchive = 0x1314,
        arrPA_BadSizeTime = 0x1315,
        arrPA_BadSizeLogger = 0x1316,
        arrPA_BadText = 0x1317,
        arrPA_BadData = 0x1318,
        /// <summary>
        /// The archive list resumes at 0x1320 after 0x1318, with 0x1319 to 0x131F left unassigned.
        /// </summary>
        arrPA_BadArchive = 0x1320,
        arrPA_BadType = 0x1321,
        arrPA_WriteError = 0x1322,
        arrPA_NothingAccept = 0x1323,
        // Visual Basic Error Codes
        arrVB_Variant = 0x1400,
        /// <summary>
        /// 0x1400 and 0x1401 are the highest positive error codes, so every positive code stays
        /// below 0x1500 and fits in 16 bits.
        /// </summary>
        arrVB_API = 0x1401,
        // AtouchCli Error Codes
        arrAT_NotImplemented = -256,
        // GM COM Error Codes
        arrNN_BadStruct = -253,
        /// <summary>
        /// The negative codes are 32-bit two's complement values whose upper 24 bits are all ones
        /// and whose low byte follows the item numbering above: -256 is 0xFFFFFF00, -253 is
        /// 0xFFFFFF03 (BadStruct), -252 ends in 0x04 (BadScanf), -249 in 0x07 (NoParams) and -240
        /// in 0x10 (BadStation); code &gt;&gt; 8 on them gives -1, not a positive group.
        /// </summary>
        arrNN_BadScanf = -252,
        arrNN_NoParams = -249,
        arrNN_BadStation = -240,
        /// <summary>
        /// -239 ends in 0x11, an item that is BadCOM in CM, BadIP in UD and GP, and BadWIDArchive
        /// in PA, so its item byte has no single shared meaning.
        /// </summary>
        arrNN_CreateEvent = -239
	}

	/// <summary>
	/// WK (Work) hardware interface type.
	/// </summary>
	public enum AtouchX_HW_Type
	{
		/// <summary>
		/// Uses DokopoKARTA.
		/// </summary>
		ahwDKP =0x00100,
		/// <summary>
		/// Uses network modem.
		/// </summary>
		ahwMOD =0x00200,
		/// <summary>
		/// Uses serial port.
		/// </summary>
		ahwCOM =0x00400,
		/// <summary>
		/// Uses UDP/IP network protocol.
		/// </summary>
		ahwUDP =0x00800,
		/// <summary>
		/// Simple PLC supplier emulator.
		/// </summary>
		ahwSVM =0x00080,
		/// <summary>
		/// Uses GPRS modem.
		/// </summary>
		ahwGPR =0x00040,
		/// <summary>
		/// Uses TCP/IP network protocol.
		/// </summary>
		ahwTCP =0x00020,
		/// <summary>
		/// Uses anything.
		/// </summary>
		ahwNON = -256,
		/// <summary>
		/// Uses all pluggable components.
		/// </summary>
		ahwALL = -1,
		/// <summary>
		/// Mask of all hardware interfaces.
		/// </summary>
		ahwHWMASK = 0x00FFF,
		/// <summary>
		/// Mask of all database segments.
		/// </summary>
		ahwSEGMASK= -4096
	}

	/// <summary>
	/// WK (Work) station state.
	/// </summary>
	public enum AtouchX_Station_State
	{
		/// <summary>
		/// State is not allocated yet.
		/// </summary>
		alfUnknown = 0,
		/// <summary>
		/// Disconnected station.
		/// </summary>
		alfDisconnect = 1,
		/// <summary>
		/// Station is connecting or disconnecting.
		/// </summary>
		alfConnecting = 2,
		/// <summary>
		/// Connected station is passive.
		/// </summary>
		alfPassive = 3,
		/// <summary>
		/// Connected station is active.
		/// </summary>
		alfActive = 4,
		/// <summary>
		/// Connected active station is token holder.
		/// </summary>
		alfToken = 5
	}

	/// <summary>
	/// WK (Work) variable type.
	/// </summary>
	public enum AtouchX_Variable_Type
	{
		/// <summary>
		/// 16 bit integer.
		/// </summary>
		adbInt = 0,
		/// <summary>
		/// 32 bit integer.
		/// </summary>
		adbLong = 1,
		/// <summary>
		/// 32 bit floating point number.
		/// </summary>
		adbFloat = 2,
		/// <summary>
		/// 16 bit integer matrix.
		/// </summary>
		adbMtxInt = 3,
		/// <summary>
		/// 32 bit integer matrix.
		/// </summary>
		adbMtxLong = 4,
		/// <summary>
		/// 32 bit floating point matrix.
		/// </summary>
		adbMtxFloat = 5
	}

    /// <summary>
    /// ComImport with this Guid makes new AtouchDirClass() activate the registered COM class rather
    /// than build a managed object, and a COMException results if the class is not registered.
    /// ClassInterfaceType.None generates no class interface, ComSourceInterfaces binds
    /// _IAtouchDirEvents as the event source so events can be subscribed through
    /// _IAtouchDirEvents_Event, and FCanCreate marks the type as creatable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.Guid("21A3D521-D7D4-11D3-A904-00A02493DD6A"), System.Runtime.InteropServices.ComSourceInterfaces(typeof(_IAtouchDirEvents)), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class AtouchDirClass : IAtouchDir, AtouchDir, _IAtouchDirEvents_Event
    {
        /// <summary>
        /// Each method is extern with InternalCall and has no managed body; the runtime forwards
        /// the call to the COM object, and each DispId must match the same member's dispatch
        /// identifier in the component's type library. Without PreserveSig, a failing HRESULT is
        /// raised as a COMException and the short is the call's return value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short InitFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HWFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DBFile);
        /// <summary>
        /// Takes the same pair of BSTR arguments as InitFromFile, named HW and DB instead of HWFile
        /// and DBFile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short InitFromString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HW, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DB);
        /// <summary>
        /// Done takes no arguments and releases nothing managed; the runtime callable wrapper
        /// itself lives until Marshal.ReleaseComObject or garbage collection releases it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short Done();
        [System.Runtime.InteropServices.DispId(5), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetKernelVersion();
        [System.Runtime.InteropServices.DispId(6), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetObjectVersion();
        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT; with In and Out on a ref
        /// parameter, the caller's value is sent and whatever the component stores is written back
        /// into INFO after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetInfo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object INFO);
        /// <summary>
        /// Station is a 16-bit short, so station numbers above 32767 cannot be passed; INFO follows
        /// the same VARIANT pattern as GetInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetHWInfo(short Station, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object INFO);
        /// <summary>
        /// The int DbNetTime goes in and the DateTime comes back by reference, marshalled as an OLE
        /// Automation DATE.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short TimeFromDbNet(int DbNetTime, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref System.DateTime DateTime);
        /// <summary>
        /// The V form returns the converted time inside a VARIANT instead of a typed DateTime, so
        /// the caller casts DateTime after the call; the same V pairing repeats for the data, time,
        /// identify and priority methods below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short TimeFromDbNetV(int DbNetTime, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DateTime);
        /// <summary>
        /// Converts the other way: the DateTime goes in by value as a DATE and the int comes back
        /// through DbNetTime, which C# requires to be assigned before it is passed by ref.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short TimeToDbNet(System.DateTime DateTime, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int DbNetTime);
        [System.Runtime.InteropServices.DispId(12), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short TimeToDbNetV(System.DateTime DateTime, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DbNetTime);
        [System.Runtime.InteropServices.DispId(13), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short DbGetInfo(int WID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object INFO);
        /// <summary>
        /// WID is a 32-bit int, Result comes back as an int by reference, and DATA is a VARIANT
        /// whose contents the component decides, so callers cast it after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetData(int WID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DATA, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int Result);
        [System.Runtime.InteropServices.DispId(15), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetDataV(int WID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DATA, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Result);
        /// <summary>
        /// Row, Col, Rows and Cols are each 16-bit shorts, so no value above 32767 can be passed;
        /// DATA comes back as a single VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetDataMtx(int WID, short Row, short Col, short Rows, short Cols, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DATA, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int Result);
        [System.Runtime.InteropServices.DispId(17), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetDataMtxV(int WID, short Row, short Col, short Rows, short Cols, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DATA, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Result);
        /// <summary>
        /// DATA is passed by value here, so nothing the component writes into it reaches the
        /// caller; only Result travels back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short PutData(int WID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DATA, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int Result);
        [System.Runtime.InteropServices.DispId(19), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short PutDataV(int WID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DATA, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Result);
        [System.Runtime.InteropServices.DispId(20), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short PutDataMtx(int WID, short Row, short Col, short Rows, short Cols, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DATA, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int Result);
        [System.Runtime.InteropServices.DispId(21), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short PutDataMtxV(int WID, short Row, short Col, short Rows, short Cols, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DATA, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Result);
        /// <summary>
        /// Result follows GetData's pattern, and the time comes back through DateTime as a DATE.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetTime(short Station, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref System.DateTime DateTime, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int Result);
        [System.Runtime.InteropServices.DispId(23), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetTimeV(short Station, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DateTime, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Result);
        /// <summary>
        /// The DateTime is passed by value, so only Result comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short PutTime(short Station, System.DateTime DateTime, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int Result);
        [System.Runtime.InteropServices.DispId(25), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short PutTimeV(short Station, System.DateTime DateTime, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Result);
        /// <summary>
        /// bool Apl is marshalled by default as a VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short Identify(short Station, bool Apl, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DATA, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int Result);
        [System.Runtime.InteropServices.DispId(27), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short IdentifyV(short Station, bool Apl, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DATA, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Result);
        /// <summary>
        /// Unlike the data and time calls, StationStatus has no separate Result argument; only INFO
        /// and the returned short come back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short StationStatus(short Station, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object INFO);
        /// <summary>
        /// Takes only the station number, so the outcome is known solely from the returned short or
        /// an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short StationConnect(short Station);
        [System.Runtime.InteropServices.DispId(30), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short StationDisconnect(short Station);
        /// <summary>
        /// The new Priority is an int sent by value and the previous one comes back through
        /// OldPriority, so both are exchanged in one call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short StationSetPriority(short Station, int Priority, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int OldPriority);
        [System.Runtime.InteropServices.DispId(32), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short StationSetPriorityV(short Station, int Priority, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object OldPriority);
        /// <summary>
        /// Set is a bool marshalled the same way as Apl in Identify.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short StationReserve(short Station, bool Set);
    }

    /// <summary>
    /// Uses the same ComImport pattern as AtouchDirClass, with its own class identifier and no
    /// ComSourceInterfaces, so it exposes no events to managed code.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.Guid("EE2EA184-1207-4244-8377-27699462F8DC"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CompRegClass : IComponentRegistrar, CompReg
    {
        /// <summary>
        /// Every CompRegClass method returns void, so the only failure signal is the COMException
        /// raised for a failing HRESULT; bstrPath is sent in only, as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Attach([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string bstrPath);
        [System.Runtime.InteropServices.DispId(2), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegisterAll();
        [System.Runtime.InteropServices.DispId(3), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterAll();
        /// <summary>
        /// Two arrays come back through out parameters, marshalled from SAFEARRAYs into
        /// System.Array; they need no value before the call, and callers cast the elements
        /// themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetComponents(out System.Array pbstrCLSIDs, out System.Array pbstrDescriptions);
        /// <summary>
        /// The identifier is passed as a BSTR string rather than a Guid, so its text form must be
        /// one the component accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegisterComponent([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string bstrCLSID);
        [System.Runtime.InteropServices.DispId(6), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterComponent([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string bstrCLSID);
    }
}
