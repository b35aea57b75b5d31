/*
 * Declares the native functions of one DLL as static extern methods, so managed code can find and
 * open a CAN device, read or set its clock, CAN port settings and filters, send and receive CAN
 * messages, and reset buffers. Each entry point is looked up by its own method name the first time
 * it is called. Every per-device call takes, as its first argument, the ushort handle that
 * CANDL_OpenDevice writes out, and most CAN calls also take a byte port number. The class keeps no
 * managed state, so every call goes straight to native code.
 */
using System.Runtime.InteropServices;

namespace CAN_DL_Net
{
    /// <summary>
    /// The class has only static extern members and no fields, so there is nothing to construct and
    /// nothing to dispose.
    /// </summary>
    public class CAN_DL
    {
        /// <summary>
        /// Takes no device handle, so it needs no open device.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern uint CANDL_GetDllVersion();

        /// <summary>
        /// The two uint inputs have the same types as o_dwH_TimeStamp and o_dwL_TimeStamp from
        /// CANDL_GetCANRxMsg, so a received stamp can be passed in unchanged. The year comes back
        /// as a ushort, o_dwuSec as a uint and the other fields as bytes.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_CANTimeToDateTime(uint i_dwH_TimeStamp
                                                        , uint i_dwL_TimeStamp
                                                        , out ushort o_wYear
                                                        , out byte o_byMonth
                                                        , out byte o_byDay
                                                        , out byte o_byHour
                                                        , out byte o_byMinute
                                                        , out byte o_bySec
                                                        , out uint o_dwuSec);

        // Device
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_ScanDevice();

        /// <summary>
        /// Only a pointer to each array's first element reaches native code and no length goes with
        /// it, so the caller must allocate both arrays before the call. [In][Out] makes the native
        /// writes visible in the managed arrays after the call.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern byte CANDL_ListDevice([In] [Out] ushort[] o_wPID, [In] [Out] uint[] o_dwBID);

        /// <summary>
        /// The ushort and uint inputs match the element types of the two arrays CANDL_ListDevice
        /// fills, so a pair taken from the same index of those arrays fits here.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_OpenDevice(out ushort o_wDevice_id, ushort i_wpid, uint i_wbid);

        /// <summary>
        /// Nothing in managed code records whether a handle is open, so any later call made with a
        /// closed handle still reaches native code.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_CloseDevice(ushort i_wDevice_id);

        // Public
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_GetFwVer(ushort i_wDevice_id, out ushort o_wFwVer);

        /// <summary>
        /// The out parameters mirror the inputs of CANDL_SetRTCTime, so values read here can be
        /// written back unchanged.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_GetRTCTime(ushort i_wDevice_id
                                                  , out ushort o_wYear
                                                  , out byte o_byMonth
                                                  , out byte o_byDay
                                                  , out byte o_byHour
                                                  , out byte o_byMinute
                                                  , out byte o_bySec);

        /// <summary>
        /// The value marshals as a 4-byte single-precision float.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_GetRTCBattery(ushort i_wDevice_id, out float o_fBatVal);

        /// <summary>
        /// The status word is returned raw; no bits are interpreted on the managed side.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_GetModuleStatus(ushort i_wDevice_id, out uint o_dwStatus);

        // CAN
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_GetCANBaudSW(ushort i_wDevice_id
                                                     , byte i_byCANPort
                                                     , out byte o_bySW);

        /// <summary>
        /// The two ushorts mirror the inputs of CANDL_SetCANOPMode, so the pair can be read,
        /// changed and written back.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_GetCANOPMode(ushort i_wDevice_id
                                                     , byte i_byCANPort
                                                     , out ushort o_wEnable
                                                     , out ushort o_wMode);

        /// <summary>
        /// Both values come back as raw uints with no managed decoding.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_GetCANStatus(ushort i_wDevice_id
                                                     , byte i_byCANPort
                                                     , out uint o_dwStatus
                                                     , out uint o_dwErrCnt);

        /// <summary>
        /// Same signature as CANDL_GetCANBaudSP; only the entry point differs.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_GetCANUDefBaudSP(ushort i_wDevice_id
                                                    , byte i_byCANPort
                                                    , out uint o_dwBaud
                                                    , out uint o_dwSP);

        /// <summary>
        /// The output pair matches the i_dwBR and i_dwSP inputs of CANDL_SetCANBaudSP.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_GetCANBaudSP(ushort i_wDevice_id
                                                   , byte i_byCANPort
                                                   , out uint o_dwBaud
                                                   , out uint o_dwSP);

        /// <summary>
        /// Mode, mask and arbitration match the inputs of CANDL_SetCANFilter, so a filter read here
        /// can be restored later.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_GetCANFilter(ushort i_wDevice_id
                                                   , byte i_byCANPort
                                                   , out byte o_byMode
                                                   , out uint o_dwMask
                                                   , out uint o_dwArbitration);

        /// <summary>
        /// Reads a uint for one port of one device; it takes no buffer.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_GetCANRxMsgCount(ushort i_wDevice_id, byte i_byCANPort, out uint o_dwCount);

        /// <summary>
        /// The data array is allocated by the caller, and its length is not passed to native code.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_GetCANRxMsg(ushort i_wDevice_id
                                                  , byte i_byCANPort
                                                  , out byte o_byType
                                                  , out byte o_byMode
                                                  , out uint o_dwID
                                                  , out byte o_byRTR
                                                  , out byte o_byDlen
                                                  , [In] [Out] byte[] o_byData
                                                  , out uint o_dwH_TimeStamp
                                                  , out uint o_dwL_TimeStamp);

        // Set
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_SetLED(ushort i_wDevice_id, byte i_byLED);

        /// <summary>
        /// No range checks happen in managed code; each value goes to native code exactly as given.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_SetRTCTime(ushort i_wDevice_id
                                                , ushort i_wYear
                                                , byte i_byMonth
                                                , byte i_byDay
                                                , byte i_byHour
                                                , byte i_byMinute
                                                , byte i_bySec);

        /// <summary>
        /// The serial number is passed by value as a uint.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_SetSN(ushort i_wDevice_id, uint i_dwSN);

        /// <summary>
        /// The flag is passed as a raw byte with no managed validation.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_SetQCLedFlag(ushort i_wDevice_id, byte i_byQCLEDFlag);

        // CAN
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_SetCANOPMode(ushort i_wDevice_id
                                                    , byte i_byCANPort
                                                    , ushort i_wEnable
                                                    , ushort i_wMode);

        /// <summary>
        /// The argument order, baud then SP, matches the outputs of CANDL_GetCANBaudSP.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_SetCANBaudSP(ushort i_wDevice_id
                                                   , byte i_byCANPort
                                                   , uint i_dwBR
                                                   , uint i_dwSP);

        /// <summary>
        /// All three filter values are passed by value, in the same order that CANDL_GetCANFilter
        /// returns them.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_SetCANFilter(ushort i_wDevice_id
                                                   , byte i_byCANPort
                                                   , byte i_byMode
                                                   , uint i_dwMask
                                                   , uint i_dwArbitration);

        /// <summary>
        /// i_byDlen and the array are passed separately, and the marshaler does not check one
        /// against the other.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_SetCANTxMsg(ushort i_wDevice_id
                                                  , byte i_byCANPort
                                                  , byte i_byMode
                                                  , uint i_dwID
                                                  , byte i_byRTR
                                                  , byte i_byDlen
                                                  , [In] [Out] byte[] i_byData);

        // Reset
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_ResetModule(ushort i_wDevice_id);

        /// <summary>
        /// Works on one port, selected by the byte after the handle.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_ClearCANRxBuf(ushort i_wDevice_id, byte i_byCANPort);

        /// <summary>
        /// Same handle-and-port shape as CANDL_ClearCANRxBuf.
        /// </summary>
        [DllImport("ICPDAS_CANDL.dll")]
        public static extern int CANDL_ClearCANTxBuf(ushort i_wDevice_id, byte i_byCANPort);
    }
}
