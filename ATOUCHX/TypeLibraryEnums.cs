/*
 * Declares integer constant sets: a few bit fields, result codes kept in the upper 16 bits, small
 * contiguous selectors and states, and a large error-code table grouped by hexadecimal prefix.
 * There are no methods and no shared state; each enum only gives names to raw integers. Callers
 * get meaning out of several of them by masking or by splitting a value into its high and low
 * parts, as the comments below show.
 */
namespace ATOUCHX
{
    /// <summary>
    /// Each of atfOk, atfError and atfTimeout sets one bit inside bits 8 to 11, and atfMaskstate
    /// covers all four of those bits. ANDing with atfMaskstate keeps only that field: 0x0A37 &amp;
    /// 0x0f00 = 0x0A00, which is atfTimeout combined with atfOk. Bit 0x0100 has no named member.
    /// </summary>
    public enum __MIDL___MIDL_itf_AtouchX_0000_0001_0004
    {
        atfOk = 0x0200,
        atfError = 0x0400,
        atfTimeout = 0x0800,
        atfMaskstate = 0x0f00
    }

    /// <summary>
    /// Unlike the bit flags above, these codes count upward in the upper 16 bits in steps of
    /// 0x10000, and 0x000f0000 is skipped. One code cannot be tested by ANDing with another; mask
    /// the value first and then compare it for equality.
    /// </summary>
    public enum __MIDL___MIDL_itf_AtouchX_0000_0001_0005
    {
        atrOk = 0x00000000,
        atrTransmit = 0x00010000,
        atrParam = 0x00020000,
        atrFunction = 0x00030000,
        atrUnknown = 0x00040000,
        atrTimeout = 0x00050000,
        atrDokopo = 0x00060000,
        atrMixResponse = 0x00070000,
        atrLock = 0x00080000,
        atrLength = 0x00090000,
        atrReset = 0x000a0000,
        atrConnect = 0x000b0000,
        atrDisconnect = 0x000c0000,
        atrLinkDown = 0x000d0000,
        atrConnectBusy = 0x000e0000,
        atrInsert = 0x00100000,
        atrVariant = 0x00110000,
        atrFatalInsert = 0x00120000,
        /// <summary>
        /// The unchecked cast is needed because 0xffff0000 is larger than int.MaxValue; the member
        /// stores -65536 with the same bit pattern. For example, 0x00051234 &amp; atrMaskResult =
        /// 0x00050000, which equals atrTimeout, and this never overlaps the atf bits.
        /// </summary>
        atrMaskResult = unchecked((int)0xffff0000)
    }

    /// <summary>
    /// Bit 0 of the value separates Manual (even) from Auto (odd), and bit 1 separates Time (0, 1)
    /// from Logger (2, 3).
    /// </summary>
    public enum __MIDL___MIDL_itf_AtouchX_0000_0001_0006
    {
        archtManualTime = 0,
        archtAutoTime = 1,
        archtManualLogger = 2,
        archtAutoLogger = 3
    }

    /// <summary>
    /// Values run with no gaps from 0 to 6, so they can index a seven-entry table. They are plain
    /// states and are not meant to be combined as flags.
    /// </summary>
    public enum __MIDL___MIDL_itf_AtouchX_0000_0001_0007
    {
        archDead = 0,
        archSleep = 1,
        archWork = 2,
        archValue = 3,
        archDrowse = 4,
        archError = 5,
        archFatal = 6
    }

    /// <summary>
    /// The high byte names a group, for example WK 0x1, DB 0x2, HW 0x3, DK 0x8, CM 0xa and PA 0x13,
    /// and the low byte often repeats one kind of failure across groups. arrDB_NoMemory 0x205 and
    /// arrCM_NoMemory 0xa05 both end in 0x05; code &gt;&gt; 8 gives the group and code &amp; 0xff
    /// gives the kind.
    /// </summary>
    public enum __MIDL___MIDL_itf_AtouchX_0000_0001_0008
    {
        arrOK = 0,
        arrWK_SecondApp = 0x100,
        arrWK_NotInit = 0x101,
        arrWK_AlreadyInit = 0x102,
        arrWK_NoTempMem = 0x103,
        arrWK_CreateGuard = 0x104,
        arrWK_BadTime = 0x107,
        arrWK_CreateResClb = 0x108,
        arrWK_BadAttr = 0x110,
        arrWK_AttrBadData = 0x115,
        arrDB_OpenError = 0x200,
        arrDB_OpenAlloc = 0x201,
        arrDB_OpenRead = 0x202,
        arrDB_BadStruct = 0x203,
        arrDB_BadScanf = 0x204,
        arrDB_NoMemory = 0x205,
        arrDB_CreateGuard = 0x206,
        arrDB_RedefItem = 0x208,
        arrDB_BadRow = 0x210,
        arrDB_BadCol = 0x211,
        arrDB_BadType = 0x212,
        arrDB_NoVariable = 0x213,
        arrDB_BadHandle = 0x214,
        arrDB_RedefAlarm = 0x216,
        arrDB_NoCallback = 0x217,
        arrDB_NoDatagram = 0x218,
        arrHW_OpenError = 0x300,
        arrHW_OpenAlloc = 0x301,
        arrHW_OpenRead = 0x302,
        arrHW_BadStruct = 0x303,
        arrHW_BadScanf = 0x304,
        arrHW_NoMemory = 0x305,
        arrHW_CreateGuard = 0x306,
        arrHW_NoParams = 0x307,
        arrHW_RedefParams = 0x308,
        arrHW_CreateService = 0x309,
        arrHW_BadStation = 0x310,
        arrHW_NoDLL = 0x311,
        arrHW_BadDLL = 0x312,
        arrHW_BadVersion = 0x313,
        arrHW_MixStation = 0x314,
        arrHW_MaxSeg = 0x315,
        arrHW_NoStream = 0x318,
        arrRQ_CreateGuard = 0x400,
        arrRQ_LocalReq = 0x401,
        arrRQ_NoStation = 0x402,
        arrRQ_FullBuff = 0x403,
        arrRQ_BadCount = 0x406,
        arrRQ_RedefPlug = 0x416,
        arrDK_BadStruct = 0x803,
        arrDK_BadScanf = 0x804,
        arrDK_NoMemory = 0x805,
        arrDK_CreateGuard = 0x806,
        arrDK_NoParams = 0x807,
        arrDK_RedefParams = 0x808,
        arrDK_CreateService = 0x809,
        arrDK_BadOffset = 0x80a,
        arrDK_BadStation = 0x810,
        arrDK_BadSpeed = 0x814,
        arrDK_VxDOpen = 0x815,
        arrDK_VxDOldVersion = 0x816,
        arrDK_VxDNotInit = 0x817,
        arrDK_IRQCreateEvent = 0x818,
        arrDK_DownloadFail = 0x81c,
        arrDK_BoardStay = 0x81d,
        arrDK_NotResponse = 0x81e,
        arrMD_BadStruct = 0x903,
        arrMD_BadScanf = 0x904,
        arrMD_NoMemory = 0x905,
        arrMD_CreateGuard = 0x906,
        arrMD_NoParams = 0x907,
        arrMD_ResefParams = 0x908,
        arrMD_CreateService = 0x909,
        arrMD_BadStation = 0x910,
        arrMD_BadStParams = 0x911,
        arrMD_BadCOM = 0x912,
        arrMD_BadATString = 0x913,
        arrMD_BadPIN = 0x914,
        arrMD_OpenCOM = 0x920,
        arrMD_SetCOM = 0x921,
        arrMD_NoConnect = 0x922,
        arrMD_ConnectBusy = 0x923,
        arrCM_BadStruct = 0xa03,
        arrCM_BadScanf = 0xa04,
        arrCM_NoMemory = 0xa05,
        arrCM_CreateGuard = 0xa06,
        arrCM_NoParams = 0xa07,
        arrCM_RedefParams = 0xa08,
        arrCM_CreateService = 0xa09,
        arrCM_BadOffset = 0xa0a,
        arrCM_BadStation = 0xa10,
        arrCM_BadCOM = 0xa11,
        arrCM_BadSpeed = 0xa12,
        arrCM_OpenCOM = 0xa20,
        arrCM_SetCOM = 0xa21,
        arrCM_NoTimer = 0xa22,
        arrUD_BadStruct = 0xb03,
        arrUD_BadScanf = 0xb04,
        arrUD_NoMemory = 0xb05,
        arrUD_CreateGuard = 0xb06,
        arrUD_NoParams = 0xb07,
        arrUD_RedefParams = 0xb08,
        arrUD_CreateService = 0xb09,
        arrUD_BadOffset = 0xb0a,
        arrUD_BadStation = 0xb10,
        arrUD_BadIP = 0xb11,
        arrUD_DuplIP = 0xb12,
        arrUD_OpenWinsock = 0xb20,
        arrUD_OpenSocket = 0xb21,
        arrUD_GetIP = 0xb22,
        arrSM_BadStruct = 0xc03,
        arrSM_BadScanf = 0xc04,
        arrSM_NoMemory = 0xc05,
        arrSM_CreateGuard = 0xc06,
        arrSM_NoParams = 0xc07,
        arrSM_RedefParams = 0xc08,
        arrSM_CreateService = 0xc09,
        arrSM_BadStation = 0xc10,
        arrSM_OpenCOM = 0xc20,
        arrSM_SetCOM = 0xc21,
        arrGP_BadStruct = 0xd03,
        arrGP_BadScanf = 0xd04,
        arrGP_NoMemory = 0xd05,
        arrGP_CreateGuard = 0xd06,
        arrGP_NoParams = 0xd07,
        arrGP_RedefParams = 0xd08,
        arrGP_CreateService = 0xd09,
        arrGP_BadStation = 0xd10,
        arrGP_BadIP = 0xd11,
        arrGP_DuplIP = 0xd12,
        arrGP_OpenCOM = 0xd20,
        arrGP_SetCOM = 0xd21,
        arrPA_OpenError = 0x1300,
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
        arrPA_BadArchive = 0x1320,
        arrPA_BadType = 0x1321,
        arrPA_WriteError = 0x1322,
        arrPA_NothingAccept = 0x1323,
        arrVB_Variant = 0x1400,
        arrVB_API = 0x1401,
        /// <summary>
        /// The negative members follow the same low-byte pattern as offsets from -256 (0xffffff00):
        /// -253 is 0x...03 like BadStruct, -252 is 0x04 like BadScanf, -249 is 0x07 like NoParams,
        /// and -240 is 0x10 like BadStation.
        /// </summary>
        arrAT_NotImplemented = -256,
        arrNN_BadStruct = -253,
        arrNN_BadScanf = -252,
        arrNN_NoParams = -249,
        arrNN_BadStation = -240,
        arrNN_CreateEvent = -239
    }

    /// <summary>
    /// Values run with no gaps from 0 to 4 and act as selectors for a single attribute, not as
    /// flags.
    /// </summary>
    public enum __MIDL___MIDL_itf_AtouchX_0000_0001_0009
    {
        attrVersion = 0,
        attrRdBufSize = 1,
        attrWrBufSize = 2,
        attrRdBufFree = 3,
        attrWrBufFree = 4
    }
}
