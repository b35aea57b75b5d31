using System.Windows.Forms;
using System.Drawing;

using CAN_DL_Net;

namespace CAN_Logger_Utility
{
    /// <summary>
    /// Used when the tool is connected to the logger (ONLINE) or working without it (OFFLINE).
    /// </summary>
    enum CONNMODE
    {
        OFFLINE,
        ONLINE
    };

    /// <summary>
    /// Numbering starts at 1, so CAN1 is 1 and CAN2 is 2, the values passed as the byte CANPort
    /// argument below.
    /// </summary>
    enum CANPORT
    {
        CAN1 = 1,
        CAN2,
    };
    /// <summary>
    /// Type of a logged frame entry: received, transmitted, or an event record.
    /// </summary>
    enum RXTYPE
    {
        RECEIVE,
        TRANSMIT,
        EVENT,
    };
    /// <summary>
    /// BASIC and ADVANCE are the simple and timed transmit modes.
    /// </summary>
    enum TXMODE
    {
        BASIC,
        ADVANCE,
    };
    /// <summary>
    /// These enums are byte-backed so they fit the byte fields of CANTxFrameMode directly, e.g.
    /// Valid = (byte)AdvModeValid.VALID gives 1.
    /// </summary>
    enum AdvModeValid : byte
    {
        NOTVALID = 0,
        VALID = 1,
    };
    enum AdvModeSendStatus : byte
    {
        PAUSE = 0,
        SEND = 1,
    };
    enum AdvModeFtype : byte
    {
        DATA = 0,
        RTR = 1,
    };
    /// <summary>
    /// STANDARD and EXTENDED select the CAN identifier format.
    /// </summary>
    enum AdvModeFmode : byte
    {
        STANDARD = 0,
        EXTENDED = 1,
    };
    /// <summary>
    /// Data length code of a classic CAN frame, 0 to 8 bytes, in the order of the length lists.
    /// </summary>
    enum CAN_DLC : byte
    {
        DLC_0 = 0,
        DLC_1,
        DLC_2,
        DLC_3,
        DLC_4,
        DLC_5,
        DLC_6,
        DLC_7,
        DLC_8,
    };
    public partial class MainForm : Form
    {
        /*******************************************************************************
        * Definitions
        *******************************************************************************/
        /* Public types */
        /// <summary>
        /// Each callback names the port as a byte so one method can serve both grids and tool
        /// strips, picking controls by CAN1 or CAN2.
        /// </summary>
        public delegate void SetCANRxDGVInitializeCallback(byte CANPort, bool RealTimeMode);
        public delegate void SetCANRxDGVRowCountCallback(byte CANPort, int RowCount);
        public delegate void ClearCANRxDGVColumnCallback(byte CANPort);
        public delegate void ClearCANRxDGVRowCallback(byte CANPort);
    }
}
