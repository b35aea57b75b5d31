/*
 * Builds logger SD files for the offline tests. Record packs one frame into 24 bytes, and Sample
 * returns four such records: a standard receive, an extended transmit, a remote frame and an
 * event. Write puts a 100-byte ASCII header before any records and returns the path of the new
 * temporary file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CAN_Logger_Utility.Tests
{
    /// <summary>
    /// Writes small logger SD files: the 100-byte header, then 24-byte records laid out as
    /// LoadCAN1RxPage reads them.
    /// </summary>
    static class SdFile
    {
        /// <summary>One record: direction 0 receive, 1 transmit, 2 event; logged 2026/12/14 10:30:45.</summary>
        public static byte[] Record(uint id, bool extended = false, bool remote = false, byte direction = 0,
                                    byte[] data = null, uint counter = 0)
        {
            // Data fills bytes 8 to 15, so at most 8 bytes fit before the time word at byte 16.
            data = data ?? new byte[0];
            var record = new byte[24];
            BitConverter.GetBytes(id).CopyTo(record, 0);
            // The id is written little-endian; the flags OR into the top bits of byte 3, so
            // 0x18FF0001 with extended set gives 0x18 | 0x80 = 0x98.
            record[3] |= (byte)((extended ? 0x80 : 0) | (remote ? 0x40 : 0));
            record[4] = (byte)data.Length;
            record[7] = direction;
            data.CopyTo(record, 8);
            // Year from bit 20, month from bit 16, day from bit 11, hour from bit 6 and minute in
            // the low six bits; seconds sit alone in byte 23.
            BitConverter.GetBytes((2026u << 20) | (12u << 16) | (14u << 11) | (10u << 6) | 30u).CopyTo(record, 16);
            // The counter keeps its low 24 bits, stored little-endian: 0x10203 becomes 03 02 01.
            record[20] = (byte)counter;
            record[21] = (byte)(counter >> 8);
            record[22] = (byte)(counter >> 16);
            record[23] = 45;
            return record;
        }

        public static string Write(IEnumerable<byte[]> records, string header = "CAN-Logger_SD_File_Header")
        {
            // CreateNew fails on an existing path; the random name gives each call a fresh file.
            string path = Path.Combine(Path.GetTempPath(), "sd-" + Guid.NewGuid().ToString("N") + ".bin");
            using (var file = new FileStream(path, FileMode.CreateNew))
            {
                var head = new byte[100];
                // The header text starts at byte 0 and the rest stays zero; text over 100 bytes
                // makes CopyTo throw.
                Encoding.ASCII.GetBytes(header).CopyTo(head, 0);
                file.Write(head, 0, head.Length);
                foreach (byte[] record in records)
                    file.Write(record, 0, record.Length);
            }
            return path;
        }

        /// <summary>A standard receive, an extended transmit, a remote frame and an event.</summary>
        public static byte[][] Sample()
        {
            return new[]
            {
                Record(0x123, data: new byte[] { 0x11, 0x22, 0x33 }, counter: 1),
                Record(0x18FF0001, extended: true, direction: 1, data: new byte[] { 0, 1, 2, 3, 4, 5, 6, 7 }, counter: 2),
                Record(0x7FF, remote: true, counter: 3),
                Record(0x05, direction: 2, data: new byte[] { 0xAA, 0xBB }, counter: 0x10203),
            };
        }
    }
}
