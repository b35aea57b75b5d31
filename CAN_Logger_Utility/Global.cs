using System;

namespace CAN_Logger_Utility
{
    public class Global
    {
        /// <summary>
        /// Global functional
        /// </summary>
        public const UInt16 PID_CANLogger100 = 0x0205;          // CAN-Logger100
        /// <summary>
        /// Product IDs that tell the two logger models apart.
        /// </summary>
        public const UInt16 PID_CANLogger200 = 0x0206;          // CAN-Logger200
    }
}
