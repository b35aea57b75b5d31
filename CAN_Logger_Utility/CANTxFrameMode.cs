/*
 * Holds the settings of one transmit frame entry, with fields for the identifier, frame type and
 * format, length, data bytes, repeat count, period, sent counter and increment flags, plus a
 * thread reference. The constructor zeroes the flags, identifier and data, sets a count of 1000
 * sends and a period of 1000, and leaves the thread null.
 */
using System;
using System.Threading;

namespace CAN_Logger_Utility
{
    /// <summary>
    /// TX Frame
    /// </summary>
    public class CANTxFrameMode
    {
        public int No;
        public byte Valid;
        public byte SendPause;
        public uint Fid;
        public byte Ftype;
        public byte Fmode;
        public byte Fdlc;
        public byte[] Fdata;
        public UInt32 TxNum;
        public UInt32 Period;
        public UInt32 SendNum;
        public bool IDInc;
        public bool dataInc;
        public Thread Thread_TxAdv_DataToModule;

        public CANTxFrameMode()
        {
            No = 0;
            Valid = 0;
            SendPause = 0;
            Fid = 0;
            Ftype = 0;
            Fmode = 0;
            // The data buffer is always eight bytes, zero-filled. Fdlc is not set here and keeps
            // its default of 0.
            Fdata = new byte[8];
            TxNum = 1000;
            Period = 1000;
            SendNum = 0x00;
            IDInc = false;
            dataInc = false;

            for (int i = 0; i < 8; i++ )
            {
                Fdata[i] = 0x00;
            }
        }
    }
}
