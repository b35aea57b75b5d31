/*
 * Turns CAN logger SD files into grid rows and runs the receive and transmit controls of the main
 * form. Offline, the CAN1 Apply button starts a background thread that checks the file header and
 * decodes each fixed-length record into a row. Only rows that match the filter expression are
 * kept. LoadCAN1RxPage decodes one page from the same shared CAN1RxSDFileData buffer, so an
 * accepted file must be loaded first. Online, Apply binds a filtered DataView over the rows
 * already in either channel's table. The transmit handlers keep the ID box to hex within the
 * chosen 11- or 29-bit range and enable as many data boxes as the DLC allows.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using CAN_DL_Net;
using System.Timers;

namespace CAN_Logger_Utility
{
   public partial class MainForm : Form
    {
        




        /// <summary>
        /// Decodes one page of records from CAN1RxSDFileData into DataTable_CAN1RxDGV, so the
        /// buffer and CAN1RxSDFileDataSize must already hold an accepted file. Pageidx counts from
        /// 1. Every page below CAN1RxDGVMaxPageNum spans DGVPageMaxRowCount records. The page
        /// numbered CAN1RxDGVMaxPageNum or above runs to the last record of the file.
        /// </summary>
        private void LoadCAN1RxPage(uint Pageidx)
        {
            #region CAN1 Rx MButton Page 按鈕頁面分頁讀取程序

            uint uiFirstCFileDataBuffidx;
            uint uiLastCFileDataBuffidx;
            uint uiCFileDataBuffidx = 0;
            String strCANxRx_ID_DLC_Type;

            // Page start in record units. Example: with 100 rows a page, Pageidx 3 starts at
            // record 200, and if it is the last of 3 pages over 250 records it covers records 200
            // to 249.
            uiFirstCFileDataBuffidx = (Pageidx - 1) * DGVPageMaxRowCount;
            if (Pageidx < CAN1RxDGVMaxPageNum)
            {
                uiLastCFileDataBuffidx = uiFirstCFileDataBuffidx + DGVPageMaxRowCount;
            }
            else
            {
                // Record count of the whole file: the bytes after the header divided by the record
                // length, with any partial tail record dropped by the integer division.
                uiLastCFileDataBuffidx = (CAN1RxSDFileDataSize - SDFile_HeaderSize) / SDFile_CANMsgLen;
            }


            // Channel 1 grid and progress bar are prepared before the loop, and the bar is hidden
            // again once the loop ends.
            SetCANRxDGV_Initialize(1, false);
            SetCANRxToolspPB_Style(1,ProgressBarStyle.Blocks);
            // One bar step per PBar_DisplayCnt records, plus one so that a page smaller than that
            // count still has a maximum of 1. Example: 250 records at 100 a step give a maximum of
            // 3, and the loop reports the values 0, 1 and 2.
            SetCANRxToolspPB_Maximum(1, (int)((uiLastCFileDataBuffidx - uiFirstCFileDataBuffidx) / PBar_DisplayCnt) + 1);
            SetCANRxToolspPB_Visible(1, true);

            try
            {
                for (uiCFileDataBuffidx = uiFirstCFileDataBuffidx; uiCFileDataBuffidx < uiLastCFileDataBuffidx; uiCFileDataBuffidx++)
                {
                    string sCANx_Frame;
                    string sCANx_ID;
                    string sCANx_Type;
                    string sCANx_Data;
                    string sCANx_TimeStamp;
                    uint uiCANx_CountID;
                    byte ucCANx_DLC;
                    uint uiAddrCFileDataBuffidx;

                    // Byte offset of the record, since records follow the header back to back,
                    // each SDFile_CANMsgLen bytes long. Within one record the ID is in bytes 0 to
                    // 3, with the IDE and RTR flags in the top two bits of byte 3. The DLC is in
                    // the low nibble of byte 4, the direction in byte 7 and the data from byte 8.
                    // Bytes 16 to 19 hold the packed date and time, bytes 20 to 22 a 24-bit count,
                    // and byte 23 the last time field.
                    uiAddrCFileDataBuffidx = SDFile_HeaderSize + uiCFileDataBuffidx * SDFile_CANMsgLen;

                    // The row number shown is the record's zero-based position in the whole file,
                    // not its position in the page.
                    uiCANx_CountID = uiCFileDataBuffidx;


                    #region 資料取出

                    // Byte 7 picks the direction text: 0, 1 and 2 map to RECEIVE, TRANSMIT and
                    // EVENT, and any other value maps to OTHER. It also decides below whether a
                    // non-remote frame is decoded as DATA or ERROR.
                    byte ucCANx_Dir = (byte)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 7] & 0xFF);
                    switch (ucCANx_Dir)
                    {
                        case 0:
                            strCANxRx_ID_DLC_Type = "RECEIVE";
                            break;
                        case 1:
                            strCANxRx_ID_DLC_Type = "TRANSMIT";
                            break;
                        case 2:
                            strCANxRx_ID_DLC_Type = "EVENT";
                            break;
                        default:
                            strCANxRx_ID_DLC_Type = "OTHER";
                            break;
                    }
                    // Only the low four bits are kept, so the DLC ranges from 0 to 15. It sets how
                    // many data bytes from offset 8 are listed.
                    ucCANx_DLC = (byte)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 4] & 0x0F);
                    sCANx_Data = "";

                    // Bit 7 of byte 3 selects the 29-bit ID layout and bit 6 marks a remote frame.
                    // Both lie above the five ID bits that the extended layout keeps from byte 3.
                    short IDE = (short)((CAN1RxSDFileData[uiAddrCFileDataBuffidx + 3] & 0x80) >> 7);
                    short RTR = (short)((CAN1RxSDFileData[uiAddrCFileDataBuffidx + 3] & 0x40) >> 6);
                    // A remote frame gets the fixed data text, and the DLC loop below is skipped
                    // for it whatever its DLC says.
                    if (RTR == 1)
                    {
                        if (IDE == 0)
                        {
                            // 11-bit ID: the low three bits of byte 1 as one hex digit, then byte
                            // 0 as two. Example: byte 1 = 0x05 and byte 0 = 0x3A give "53A".
                            sCANx_ID = (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 1] & 0x07).ToString("X1") + (CAN1RxSDFileData[uiAddrCFileDataBuffidx] & 0xFF).ToString("X2");
                            sCANx_Type = "2.0A";
                        }
                        else
                        {
                            // 29-bit ID as eight hex digits, most significant first: byte 3 masked
                            // to five bits, then bytes 2, 1 and 0. Example: bytes 0 to 3 = 78 56
                            // 34 92 give "12345678", since 0x92 & 0x1F is 0x12.
                            sCANx_ID = (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 3] & 0x1F).ToString("X2") +
                                       (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 2] & 0xFF).ToString("X2") +
                                       (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 1] & 0xFF).ToString("X2") +
                                       (CAN1RxSDFileData[uiAddrCFileDataBuffidx] & 0xFF).ToString("X2");
                            sCANx_Type = "2.0B";
                        }  
                        sCANx_Frame = "RTR";
                        sCANx_Data = "Remote Frame";
                    }
                    else
                    {      
                        // Only RECEIVE and TRANSMIT records are read as data frames, with the ID
                        // layout chosen by IDE.
                        if(ucCANx_Dir == 0x00 || ucCANx_Dir == 0x01)
                        {
                            if (IDE == 0)
                            {
                                sCANx_ID = (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 1] & 0x07).ToString("X1") + (CAN1RxSDFileData[uiAddrCFileDataBuffidx] & 0xFF).ToString("X2");
                                sCANx_Type = "2.0A";
                            }
                            else
                            {
                                sCANx_ID = (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 3] & 0x1F).ToString("X2") +
                                           (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 2] & 0xFF).ToString("X2") +
                                           (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 1] & 0xFF).ToString("X2") +
                                           (CAN1RxSDFileData[uiAddrCFileDataBuffidx] & 0xFF).ToString("X2");
                                sCANx_Type = "2.0B";
                            }
                            sCANx_Frame = "DATA";
                        }
                        else
                        {
                            // EVENT and OTHER records are marked ERROR and always read with the
                            // 29-bit layout, whatever IDE says. Their data bytes are still listed
                            // by DLC.
                            sCANx_ID = (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 3] & 0x1F).ToString("X2") +
                                       (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 2] & 0xFF).ToString("X2") +
                                       (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 1] & 0xFF).ToString("X2") +
                                       (CAN1RxSDFileData[uiAddrCFileDataBuffidx] & 0xFF).ToString("X2");
                            sCANx_Type = "Other";
                            sCANx_Frame = "ERROR";
                        }
                    
                        // Each data byte becomes two hex digits followed by a space. Example: DLC
                        // 2 with bytes 0x01 and 0xAB gives "01 AB ".
                        for (int i = 0; i < ucCANx_DLC; i++)
                        {
                            sCANx_Data = sCANx_Data + (CAN1RxSDFileData[(uiAddrCFileDataBuffidx + 8) + i]).ToString("X2");
                            if (i != ucCANx_DLC)
                            {
                                sCANx_Data = sCANx_Data + " ";
                            }
                        }
                    }
                    // Little-endian 32-bit value from bytes 16 to 19. From the top, its bit fields
                    // are 12 bits at bit 20, 4 at bit 16, 5 at bit 11, 5 at bit 6 and 6 at bit 0.
                    uint ucCANx_Date_Time = ((uint)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 19]) << 24) +
                                            ((uint)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 18]) << 16) +
                                            ((uint)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 17]) << 8) +
                                             (uint)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 16]);
                    // Byte 23 is taken whole and printed as the last field of the timestamp.
                    uint ucCANx_ms = (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 23]);
                    // 24-bit little-endian count from bytes 20 to 22, shown in the last column.
                    uint ucCANx_Count = ((uint)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 22]) << 16) +
                                        ((uint)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 21]) << 8) +
                                         (uint)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 20]);


                    sCANx_TimeStamp = "";
                    // Prints the five packed fields and byte 23 as dddd/dd/dd dd:dd:dd with zero
                    // padding. Example: bytes 16 to 19 = 9E 7A 83 7E give 0x7E837A9E. Its fields
                    // are 2024, 3, 15, 10 and 30, and byte 23 = 45 completes "2024/03/15
                    // 10:30:45".
                    sCANx_TimeStamp = (((ucCANx_Date_Time >> 20) & 0x0fff).ToString("D4")) + "/" +
                                      (((ucCANx_Date_Time >> 16) & 0x0f).ToString("D2")) + "/" +
                                      (((ucCANx_Date_Time >> 11) & 0x1f).ToString("D2")) + " " +
                                      (((ucCANx_Date_Time >> 6) & 0x1f).ToString("D2")) + ":" +
                                      (((ucCANx_Date_Time >> 0) & 0x3f).ToString("D2")) + ":" +
                                      (ucCANx_ms.ToString("D2"));
                    #endregion
                    #region 寫入Table
                    // Values are taken by position, so this order (record number, direction, ID,
                    // frame, type, DLC, data, timestamp, count) must follow the table's columns.
                    DataTable_CAN1RxDGV.Rows.Add(uiCANx_CountID, strCANxRx_ID_DLC_Type, sCANx_ID, sCANx_Frame, sCANx_Type, ucCANx_DLC, sCANx_Data, sCANx_TimeStamp, ucCANx_Count);
#endregion
                    // The bar moves once every PBar_DisplayCnt records, counted from the start of
                    // the page.
                    if ((uiCFileDataBuffidx - uiFirstCFileDataBuffidx) % PBar_DisplayCnt == 0)
                    {
                        SetCANRxToolspPB_Value(1,(int)((uiCFileDataBuffidx - uiFirstCFileDataBuffidx) / PBar_DisplayCnt));
                    }

                }
                
            }
            catch (Exception e)
            {

                // An exception ends the loop early, and the rows already added stay in the table.
                MessageBox.Show(e.ToString());
            }
            // Row count is the number of records processed, which falls short of the page size
            // when the loop ended on an exception.
            SetCANRxGrid_RowCount(1, (int)( uiCFileDataBuffidx - uiFirstCFileDataBuffidx));
            
            CompressMemory();
            SetCANRxToolspPB_Visible(1, false);
            // The label shows the page number against CAN1RxDGVMaxPageNum in the form "n of { max
            // }".
            SetCANRxToolspTxtlbl(1, Pageidx.ToString(), "of { " + CAN1RxDGVMaxPageNum.ToString() + " }");
            #endregion
        }

        /// <summary>
        /// Runs on the background thread that the CAN1 Apply button starts in offline mode. It
        /// reads the whole file at CAN1RxFilePath and checks its header. It then decodes every
        /// record the same way as LoadCAN1RxPage and adds to DataTable_CAN1RxDGV only the records
        /// that match the DataView filter expression. An empty expression sets no filter, so every
        /// record is kept.
        /// </summary>
        private void LoadCAN1RxFileDataFilter(string expression)
        {
           // Reassigned for each record by the direction switch in the loop.
           String strCAN_ID_DLC_Type="";


            if (File.Exists(CAN1RxFilePath))
            {
                // Opened read-only, and both header outcomes below close the reader and the
                // stream.
                System.IO.FileStream Rx_LoadfileStream = new System.IO.FileStream(CAN1RxFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.BinaryReader Rx_LoadDataStream = new System.IO.BinaryReader(Rx_LoadfileStream);

                SetCANRxToolspBtnApply_Enable(1, false);
                // Apply is disabled while the file loads. The label shows N because the row count
                // is only known at the end.
                SetCANRxToolspTxtlbl(1, "0", "of { N }");
                #region CAN1RX 檔案讀取

                // The file stays in a local buffer until its header passes, so a rejected file
                // leaves the shared buffer with the size and pages it belongs to.
                Byte[] FileData = Rx_LoadDataStream.ReadBytes((int)Rx_LoadfileStream.Length);
                Byte[] Header = new Byte[SDFile_HeaderStrSize];

                // The first 25 bytes must equal SDFile_Header, decoded with the system default
                // code page. Any other file is rejected before it is decoded; a file shorter than
                // 25 bytes leaves zero padding, so it fails the comparison.
                Array.Copy(FileData, Header, Math.Min(SDFile_HeaderStrSize, FileData.Length));
                string header = System.Text.Encoding.Default.GetString(Header);

                if (header == SDFile_Header)
                {
                    // Buffer, size and record count are taken only after the header check passes.
                    CAN1RxSDFileData = FileData;
                    CAN1RxSDFileDataSize = (uint)Rx_LoadfileStream.Length;
                    // The whole file is scanned here, from record 0 to the last full record, not
                    // one page.
                    uint uiFirstCFileDataBuffidx = 0;
                    uint uiLastCFileDataBuffidx;
                    uint uiCFileDataBuffidx;


                    uiFirstCFileDataBuffidx = 0;
                    uiLastCFileDataBuffidx = (CAN1RxSDFileDataSize - SDFile_HeaderSize) / SDFile_CANMsgLen;
                    SetCANRxDGV_Initialize(1, false);
                    SetCANRxToolspPB_Style(1, ProgressBarStyle.Blocks);
                    // Same bar scaling as in LoadCAN1RxPage, over every record in the file.
                    SetCANRxToolspPB_Maximum(1, (int)(uiLastCFileDataBuffidx / PBar_DisplayCnt) + 1);
                    SetCANRxToolspPB_Visible(1, true);
                    // Clone copies only the schema. This gives a scratch table that holds one
                    // record at a time, so its default view can test that record against the
                    // expression.
                    DataTable dtbtemp = DataTable_CAN1RxDGV.Clone();
                    try
                    {
                        for (uiCFileDataBuffidx = uiFirstCFileDataBuffidx; uiCFileDataBuffidx < uiLastCFileDataBuffidx; uiCFileDataBuffidx++)
                        {
                            string sCAN_Frame;
                            string sCAN_ID;
                            string sCAN_Type;
                            string sCAN_Data;
                            string sCAN_TimeStamp;
                            byte ucCAN_DLC;
                            uint uiAddrCFileDataBuffidx;
                            uint uiCANx_CountID;
                            uiCANx_CountID = uiCFileDataBuffidx;
                            // Same record offset and field layout as in LoadCAN1RxPage, with the
                            // record's zero-based file position as the row number.
                            uiAddrCFileDataBuffidx = SDFile_HeaderSize + uiCFileDataBuffidx * SDFile_CANMsgLen;
                            #region DataArrangements
                            // Direction text follows the same mapping as in LoadCAN1RxPage: 0, 1
                            // and 2 give RECEIVE, TRANSMIT and EVENT, and anything else gives
                            // OTHER.
                            byte ucCAN_Dir = (byte)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 7] & 0xFF);
                            switch (ucCAN_Dir)
                            {
                                case 0:
                                    strCAN_ID_DLC_Type = "RECEIVE";
                                    break;
                                case 1:
                                    strCAN_ID_DLC_Type = "TRANSMIT";
                                    break;
                                case 2:
                                    strCAN_ID_DLC_Type = "EVENT";
                                    break;
                                default:
                                    strCAN_ID_DLC_Type = "OTHER";
                                    break;
                            }

                            ucCAN_DLC = (byte)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 4] & 0x0F);
                            sCAN_Data = "";

                            short IDE = (short)((CAN1RxSDFileData[uiAddrCFileDataBuffidx + 3] & 0x80) >> 7);
                            short RTR = (short)((CAN1RxSDFileData[uiAddrCFileDataBuffidx + 3] & 0x40) >> 6);
                            // Remote frames get no data bytes. Other frames become DATA or ERROR
                            // according to their direction.
                            if (RTR == 1)
                            {
                                if (IDE == 0)
                                {
                                    sCAN_ID = (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 1] & 0x07).ToString("X1") + (CAN1RxSDFileData[uiAddrCFileDataBuffidx] & 0xFF).ToString("X2");
                                    sCAN_Type = "2.0A";
                                }
                                else
                                {
                                    sCAN_ID = (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 3] & 0x1F).ToString("X2") +
                                               (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 2] & 0xFF).ToString("X2") +
                                               (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 1] & 0xFF).ToString("X2") +
                                               (CAN1RxSDFileData[uiAddrCFileDataBuffidx] & 0xFF).ToString("X2");
                                    sCAN_Type = "2.0B";
                                }
                                sCAN_Frame = "RTR";
                                sCAN_Data = "Remote Frame";
                            }
                            else
                            {
                                if (ucCAN_Dir == 0x00 || ucCAN_Dir == 0x01)
                                {
                                    if (IDE == 0)
                                    {
                                        sCAN_ID = (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 1] & 0x07).ToString("X1") + (CAN1RxSDFileData[uiAddrCFileDataBuffidx] & 0xFF).ToString("X2");
                                        sCAN_Type = "2.0A";
                                    }
                                    else
                                    {
                                        sCAN_ID = (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 3] & 0x1F).ToString("X2") +
                                                   (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 2] & 0xFF).ToString("X2") +
                                                   (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 1] & 0xFF).ToString("X2") +
                                                   (CAN1RxSDFileData[uiAddrCFileDataBuffidx] & 0xFF).ToString("X2");
                                        sCAN_Type = "2.0B";
                                    }
                                    sCAN_Frame = "DATA";                                   
                                }
                                else
                                {
                                    // Records that are neither RECEIVE nor TRANSMIT use the 29-bit
                                    // layout whatever IDE says.
                                    sCAN_ID = (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 3] & 0x1F).ToString("X2") +
                                                   (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 2] & 0xFF).ToString("X2") +
                                                   (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 1] & 0xFF).ToString("X2") +
                                                   (CAN1RxSDFileData[uiAddrCFileDataBuffidx] & 0xFF).ToString("X2");
                                    sCAN_Type = "Other";
                                    sCAN_Frame = "ERROR";
                                }
                                for (int i = 0; i < ucCAN_DLC; i++)
                                {
                                    sCAN_Data = sCAN_Data + (CAN1RxSDFileData[(uiAddrCFileDataBuffidx + 8) + i]).ToString("X2");
                                    if (i != ucCAN_DLC)
                                    {
                                        sCAN_Data = sCAN_Data + " ";
                                    }
                                }
                            }

                                
                            // Same packed timestamp as in LoadCAN1RxPage, decoded by the same
                            // shifts and masks.
                            uint ucCAN_Date_Time = ((uint)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 19]) << 24) +
                                                ((uint)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 18]) << 16) +
                                                ((uint)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 17]) << 8) +
                                                 (uint)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 16]);
                            uint ucCAN_ms = (CAN1RxSDFileData[uiAddrCFileDataBuffidx + 23]);
                            uint ucCAN_Count = ((uint)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 22]) << 16) +
                                               ((uint)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 21]) << 8) +
                                                (uint)(CAN1RxSDFileData[uiAddrCFileDataBuffidx + 20]);
                            sCAN_TimeStamp = "";
                            sCAN_TimeStamp = (((ucCAN_Date_Time >> 20) & 0x0fff).ToString("D4")) + "/" +
                                              (((ucCAN_Date_Time >> 16) & 0x0f).ToString("D2")) + "/" +
                                              (((ucCAN_Date_Time >> 11) & 0x1f).ToString("D2")) + " " +
                                              (((ucCAN_Date_Time >> 6) & 0x1f).ToString("D2")) + ":" +
                                              (((ucCAN_Date_Time >> 0) & 0x3f).ToString("D2")) + ":" +
                                              (ucCAN_ms.ToString("D2"));
                            #endregion
                            #region 寫入Table
                            // Each record is added alone to the scratch table and the filter is
                            // applied again, so the view count is 1 exactly when this record
                            // matches. A matching row is merged into the shared table, and the
                            // scratch table is emptied for the next record.
                            dtbtemp.Rows.Add(uiCANx_CountID, strCAN_ID_DLC_Type, sCAN_ID, sCAN_Frame, sCAN_Type, ucCAN_DLC, sCAN_Data, sCAN_TimeStamp, ucCAN_Count);
                            // An expression that does not parse, or that names a missing column,
                            // throws here on the first record. The catch below then ends the scan
                            // before any row is merged.
                            dtbtemp.DefaultView.RowFilter = expression;
                            if (dtbtemp.DefaultView.Count == 1)
                            {
                                DataTable_CAN1RxDGV.Merge(dtbtemp);
                            }
                            dtbtemp.Rows.Clear();
#endregion
                            // Bar update every PBar_DisplayCnt records, as in the paged loader.
                            if ((uiCFileDataBuffidx - uiFirstCFileDataBuffidx) % PBar_DisplayCnt == 0)
                            {
                                SetCANRxToolspPB_Value(1,(int)((uiCFileDataBuffidx - uiFirstCFileDataBuffidx) / PBar_DisplayCnt));
                            }
                        }
                    }
                    catch (Exception e)
                    {

                        // An exception ends the scan, and the rows already merged are kept. The
                        // method still closes the file, hides the bar and enables Apply again.
                        MessageBox.Show(e.ToString());
                    }
                    #endregion
                    // The reader and stream close only after the scan, so the file stays open
                    // while it runs even though its bytes are already in memory.
                    Rx_LoadDataStream.Close();
                    Rx_LoadfileStream.Close();
                    // Both the grid row count and CAN1RxDGVMaxPageNum are set to the number of
                    // matched rows.
                    SetCANRxGrid_RowCount(1, DataTable_CAN1RxDGV.Rows.Count);
                    CAN1RxDGVMaxPageNum = (uint)DataTable_CAN1RxDGV.Rows.Count;
                    SetCANRxToolspPB_Visible(1, false);
                    // Apply is enabled again only after the table holds every matched row.
                    SetCANRxToolspBtnApply_Enable(1, true);
                    CompressMemory();
                }
                else
                {
                    // A rejected file is closed without touching the current table contents, and
                    // Apply is enabled again for the next try.
                    Rx_LoadDataStream.Close();
                    Rx_LoadfileStream.Close();
                    SetCANRxToolspBtnApply_Enable(1, true);
                    string message = string.Format("Invalid CAN-Logger SD File Format.");
                    const string caption = "Error";
                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


            }
            else
            {
                // For a missing file only a message is shown. Apply was never disabled on this
                // path, so it stays as it was.
                string message = string.Format("File does not exist.");
                const string caption = "Error";
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Apply拆分成Thread
        /// </summary>



        private void ApplyCAN1RxFileData()
        {

            // Runs on the thread that the CAN1 Apply button starts in online mode. It reads no
            // file: it filters the rows already in DataTable_CAN1RxDGV through a new DataView and
            // binds the grid to that view.
            SetCANRxToolspBtnApply_Enable(1, false);

            DataView dv = new DataView(DataTable_CAN1RxDGV);
            try
            {
                // The filter text comes straight from the tool strip box. An expression that fails
                // to parse is reported, and the grid is still bound to the view afterwards.
                dv.RowFilter = tsptxtRxCAN1_Filter.Text;
            }
            catch (Exception e)
            {

                MessageBox.Show(e.ToString());
            }
           
            
            SetCANRxGrid_ClearColumn(1);
            SetCANRxGrid_DataSource(1, dv);
            CompressMemory();
            // The grid that the Apply click hid is shown again only after the view is bound, with
            // the bar hidden and Apply enabled.
            SetCANRxToolspBtnApply_Enable(1, true);
            SetCANRxToolspPB_Visible(1, false);
            SetCANRxGrid_Visible(1, true);



        }

        /// <summary>
        /// Channel 2 counterpart of ApplyCAN1RxFileData: it filters DataTable_CAN2RxDGV by the CAN2
        /// filter box and binds the CAN2 grid to the resulting view.
        /// </summary>
        private void ApplyCAN2RxFileData()
        {

            SetCANRxToolspBtnApply_Enable(2, false);

            DataView dv = new DataView(DataTable_CAN2RxDGV);
            try
            {
                dv.RowFilter = tsptxtRxCAN2_Filter.Text;
            }
            catch (Exception e)
            {

                MessageBox.Show(e.ToString());
            }

            //Bind DataTable to DataGridview
            SetCANRxGrid_ClearColumn(2);
            SetCANRxGrid_DataSource(2, dv);
            CompressMemory();
            SetCANRxToolspBtnApply_Enable(2, true);
            SetCANRxToolspPB_Visible(2, false);
            SetCANRxGrid_Visible(2, true);
        }
        /// <summary>
        /// 清空DGV
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tspbtnRxCAN1_Clear_Click(object sender, EventArgs e)
        {
            // The button stays disabled until the clear steps below have run.
            tspbtnRxCAN1_Clear.Enabled = false;
            // Detaching the data source drops the binding to any filtered view, which must go
            // before the rows are cleared: a bound grid refuses Rows.Clear.
            dgvRxCAN1.DataSource = null;
            // While the live CAN1 feed runs, nothing is cleared here and only
            // ClearFlag_C1Rx_RTimeDataToDGV is set. Otherwise the grid rows, the row counter and
            // the table are all emptied.
            if (CAN1RxDGV_Start == false)
            {
                dgvRxCAN1.Rows.Clear();
                CAN1RxDGV_RowNo = 0;
                DataTable_CAN1RxDGV.Rows.Clear();
            }
            else
            {
                ClearFlag_C1Rx_RTimeDataToDGV = true;
            }
            CompressMemory();
            tspbtnRxCAN1_Clear.Enabled = true;
        }

        /// <summary>
        /// Channel 2 counterpart of the CAN1 Clear handler, using CAN2RxDGV_Start and
        /// ClearFlag_C2Rx_RTimeDataToDGV.
        /// </summary>
        private void tspbtnRxCAN2_Clear_Click(object sender, EventArgs e)
        {
            tspbtnRxCAN2_Clear.Enabled = false;
            dgvRxCAN2.DataSource = null;
            if (CAN2RxDGV_Start == false)
            {
                dgvRxCAN2.Rows.Clear();
                CAN2RxDGV_RowNo = 0;
                DataTable_CAN2RxDGV.Rows.Clear();
            }
            else
            {
                ClearFlag_C2Rx_RTimeDataToDGV = true;
            }          
            CompressMemory();
            tspbtnRxCAN2_Clear.Enabled = true;
        }
        /// <summary>
        /// 確定事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tspbtnRxCAN1_Apply_Click(object sender, EventArgs e)
        {
            // Offline, a background thread scans the whole log file with the filter. Online, a
            // background thread filters the rows already in the table again. In any other mode the
            // click does nothing.
            if (MConnMode == (byte)CONNMODE.OFFLINE)
            {

                // The lambda reads the filter text when the new thread runs it, not at the moment
                // of the click.
                Thread_C1Rx_RFileToDGV = new Thread(() => LoadCAN1RxFileDataFilter(tsptxtRxCAN1_Filter.Text));
                Thread_C1Rx_RFileToDGV.Priority = ThreadPriority.Normal;
                // A background thread does not keep the process alive once the form closes.
                Thread_C1Rx_RFileToDGV.IsBackground = true;
                Thread_C1Rx_RFileToDGV.Start();
                
            }
            else if (MConnMode == (byte)CONNMODE.ONLINE)
            {
                // Marquee style is used because the online filter reports no steps.
                // ApplyCAN1RxFileData shows the grid again once it has bound the view.
                tsppbrRxCAN1_PBar.Visible = true;
                SetCANRxToolspPB_Style(1, ProgressBarStyle.Marquee);
                Thread_C1Rx_RFileToDGV = new Thread(ApplyCAN1RxFileData);
                Thread_C1Rx_RFileToDGV.Priority = ThreadPriority.Normal;
                Thread_C1Rx_RFileToDGV.IsBackground = true;
                Thread_C1Rx_RFileToDGV.Start();
                SetCANRxGrid_Visible(1, false);
            }
        }

        /// <summary>
        /// CAN2 exists only online, so it reacts only in online mode.
        /// </summary>
        private void tspbtnRxCAN2_Apply_Click(object sender, EventArgs e)
        {
            if (MConnMode == (byte)CONNMODE.ONLINE)
            {
                tsppbrRxCAN2_PBar.Visible = true;
                SetCANRxToolspPB_Style(2, ProgressBarStyle.Marquee);
                Thread_C2Rx_RFileToDGV = new Thread(ApplyCAN2RxFileData);
                Thread_C2Rx_RFileToDGV.Priority = ThreadPriority.Normal;
                Thread_C2Rx_RFileToDGV.IsBackground = true;
                Thread_C2Rx_RFileToDGV.Start();
                SetCANRxGrid_Visible(2, false);
            }
        }

        /// <summary>
        /// Gives the filter box the width that remains in the strip after every item's horizontal
        /// margin and the width of every other item. The first ToolStripTextBox met counts by its
        /// margin only, and the result goes to tsptxtRxCAN1_Filter. Example: a 600-pixel strip with
        /// a 50-pixel label, the text box and a 70-pixel button, each with 4 pixels of margin,
        /// leaves 600 - 54 - 4 - 74 = 468.
        /// </summary>
        private void tspRxCAN1_Resize(object sender, EventArgs e)
        {
            int width = tspRxCAN1.DisplayRectangle.Width;
            int j = 0;
            foreach (ToolStripItem control in tspRxCAN1.Items)
            {

                if (control is ToolStripTextBox)
                {
                    if (j == 0)
                    {
                        j++;
                        width -= control.Margin.Horizontal;
                    }
                    else
                    {
                        width = width - control.Width - control.Margin.Horizontal;
                    }
                }
                else
                {
                    width = width - control.Width - control.Margin.Horizontal;
                }
            }
            tsptxtRxCAN1_Filter.Width = width;
        }

        /// <summary>
        /// Same width split for the CAN2 strip, with the result given to tsptxtRxCAN2_Filter.
        /// </summary>
        private void tspRxCAN2_Resize(object sender, EventArgs e)
        {
            int width = tspRxCAN2.DisplayRectangle.Width;
            int j = 0;
            foreach (ToolStripItem control in tspRxCAN2.Items)
            {

                if (control is ToolStripTextBox)
                {
                    if (j == 0)
                    {
                        j++;
                        width -= control.Margin.Horizontal;
                    }
                    else
                    {
                        width = width - control.Width - control.Margin.Horizontal;
                    }
                }
                else
                {
                    width = width - control.Width - control.Margin.Horizontal;
                }
            }
            tsptxtRxCAN2_Filter.Width = width;
        }
        /// <summary>
        /// CAN1格式設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCANTx1_FID_TextChanged(object sender, EventArgs e)
        {


            // Clamps the typed hex ID to the range of the chosen format: 7FF for 11-bit and
            // 1FFFFFFF for 29-bit. Setting Text inside this handler raises it again. Text that is
            // not hex, such as pasted text, is left for Transmit to report.
            uint uiIDValue;
            if (UInt32.TryParse(txtCANTx1_FID.Text, NumberStyles.HexNumber, null, out uiIDValue))
            {
                if (cboCANTx1_Fmode.SelectedIndex == (byte)AdvModeFmode.STANDARD)
                {
                    // Example: in STANDARD mode, typing "800" parses to 0x800, which is above
                    // 0x7FF, so the box becomes "7FF".
                    if (uiIDValue > 0x7FF)
                    {
                        txtCANTx1_FID.Text = "7FF";
                    }
                }
                else
                {
                    if (uiIDValue > (uint)(0x1FFFFFFF))
                    {
                        txtCANTx1_FID.Text = "1FFFFFFF";
                    }
                }
            }
                // Lower-case hex is shown in upper case. The caret is put back at the end because
                // assigning Text moves it to the start.
                txtCANTx1_FID.Text = txtCANTx1_FID.Text.ToUpper();
                txtCANTx1_FID.SelectionStart = txtCANTx1_FID.Text.Length;
            
            
        }

        /// <summary>
        /// Same range clamp, upper-casing and caret placement as the CAN1 handler, applied to the
        /// CAN2 ID box and its format box.
        /// </summary>
        private void txtCANTx2_FID_TextChanged(object sender, EventArgs e)
        {
            uint uiIDValue;
            if (UInt32.TryParse(txtCANTx2_FID.Text, NumberStyles.HexNumber, null, out uiIDValue))
            {
                if (cboCANTx2_Fmode.SelectedIndex == (byte)AdvModeFmode.STANDARD)
                {
                    if (uiIDValue > 0x7FF)
                    {
                        txtCANTx2_FID.Text = "7FF";
                    }
                }
                else
                {
                    if (uiIDValue > (uint)(0x1FFFFFFF))
                    {
                        txtCANTx2_FID.Text = "1FFFFFFF";
                    }
                }
            }
            txtCANTx2_FID.Text = txtCANTx2_FID.Text.ToUpper();
            txtCANTx2_FID.SelectionStart = txtCANTx2_FID.Text.Length;
        }

        /// <summary>
        /// Key filter for the CAN1 ID box: setting Handled drops the key before it reaches the
        /// text.
        /// </summary>
        private void txtCANTx1_FID_KeyPress(object sender, KeyPressEventArgs e)
        {
            char inChar = e.KeyChar;
            // Backspace and hex digits in either case are allowed. All other keys, the comma
            // included, are discarded, since no hex parse takes them.
            if (inChar != '\b')
            {
                // The three nested range tests drop a key only when it lies outside a-f, A-F and
                // 0-9 alike.
                if (inChar > 'f' || inChar < 'a')
                {
                    if (inChar > 'F' || inChar < 'A')
                    {
                        if (inChar < '0' || inChar > '9')
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An empty CAN1 ID box is filled with zeros when focus leaves it: "000" in STANDARD mode
        /// and "00000000" otherwise. A short non-empty ID such as "5" is left as typed.
        /// </summary>
        private void txtCANTx1_FID_Leave(object sender, EventArgs e)
        {
            if (txtCANTx1_FID.Text == "")
            {
                if (cboCANTx1_Fmode.SelectedIndex == (byte)AdvModeFmode.STANDARD)
                {
                    txtCANTx1_FID.Text = txtCANTx1_FID.Text.PadLeft(3, '0');
                }
                else
                {
                    txtCANTx1_FID.Text = txtCANTx1_FID.Text.PadLeft(8, '0');
                }
            }
        }

        /// <summary>
        /// Same zero fill on leaving as for CAN1, applied to the CAN2 ID box.
        /// </summary>
        private void txtCANTx2_FID_Leave(object sender, EventArgs e)
        {
            if (txtCANTx2_FID.Text == "")
            {
                if (cboCANTx2_Fmode.SelectedIndex == (byte)AdvModeFmode.STANDARD)
                {
                    txtCANTx2_FID.Text = txtCANTx2_FID.Text.PadLeft(3, '0');
                }
                else
                {
                    txtCANTx2_FID.Text = txtCANTx2_FID.Text.PadLeft(8, '0');
                }
            }
        }

        /// <summary>
        /// Only the DATA type enables data boxes, and then it enables all eight whatever DLC is
        /// selected. The DLC handler narrows them only when the DLC selection itself changes.
        /// </summary>
        private void cboCANTx1_Ftype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCANTx1_Ftype.SelectedIndex == (byte)AdvModeFtype.DATA)
            {
                txtCANTx1_Fdata0.Enabled = true;
                txtCANTx1_Fdata1.Enabled = true;
                txtCANTx1_Fdata2.Enabled = true;
                txtCANTx1_Fdata3.Enabled = true;
                txtCANTx1_Fdata4.Enabled = true;
                txtCANTx1_Fdata5.Enabled = true;
                txtCANTx1_Fdata6.Enabled = true;
                txtCANTx1_Fdata7.Enabled = true;
            }
            else
            {
                txtCANTx1_Fdata0.Enabled = false;
                txtCANTx1_Fdata1.Enabled = false; 
                txtCANTx1_Fdata2.Enabled = false;
                txtCANTx1_Fdata3.Enabled = false;
                txtCANTx1_Fdata4.Enabled = false;
                txtCANTx1_Fdata5.Enabled = false;               
                txtCANTx1_Fdata6.Enabled = false;
                txtCANTx1_Fdata7.Enabled = false;
            }
        }

        /// <summary>
        /// Same enabling rule as for CAN1, applied to the eight CAN2 data boxes.
        /// </summary>
        private void cboCANTx2_Ftype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCANTx2_Ftype.SelectedIndex == (byte)AdvModeFtype.DATA)
            {
                txtCANTx2_Fdata0.Enabled = true;
                txtCANTx2_Fdata1.Enabled = true;
                txtCANTx2_Fdata2.Enabled = true;
                txtCANTx2_Fdata3.Enabled = true;
                txtCANTx2_Fdata4.Enabled = true;
                txtCANTx2_Fdata5.Enabled = true;
                txtCANTx2_Fdata6.Enabled = true;
                txtCANTx2_Fdata7.Enabled = true;
            }
            else
            {
                txtCANTx2_Fdata0.Enabled = false;
                txtCANTx2_Fdata1.Enabled = false;
                txtCANTx2_Fdata2.Enabled = false;
                txtCANTx2_Fdata3.Enabled = false;
                txtCANTx2_Fdata4.Enabled = false;
                txtCANTx2_Fdata5.Enabled = false;
                txtCANTx2_Fdata6.Enabled = false;
                txtCANTx2_Fdata7.Enabled = false;
            }
        }

        /// <summary>
        /// Pads the ID with leading zeros to the width of the format and limits typing to 3 or 8
        /// digits. Example: "7FF" becomes "000007FF" in extended mode. PadLeft never shortens, so
        /// switching back to STANDARD leaves eight digits, and MaxLength limits only later typing.
        /// </summary>
        private void cboCANTx1_Fmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCANTx1_Fmode.SelectedIndex == (byte)AdvModeFmode.STANDARD)
            {
                txtCANTx1_FID.Text = txtCANTx1_FID.Text.PadLeft(3, '0');
                txtCANTx1_FID.MaxLength = 3;
            }
            else
            {
                txtCANTx1_FID.Text = txtCANTx1_FID.Text.PadLeft(8, '0');
                txtCANTx1_FID.MaxLength = 8;
            }
        }

        /// <summary>
        /// Same padding and length limit as for CAN1, applied to the CAN2 ID box.
        /// </summary>
        private void cboCANTx2_Fmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCANTx2_Fmode.SelectedIndex == (byte)AdvModeFmode.STANDARD)
            {
                txtCANTx2_FID.Text = txtCANTx2_FID.Text.PadLeft(3, '0');
                txtCANTx2_FID.MaxLength = 3;
            }
            else
            {
                txtCANTx2_FID.Text = txtCANTx2_FID.Text.PadLeft(8, '0');
                txtCANTx2_FID.MaxLength = 8;
            }
        }

        /// <summary>
        /// With the DATA type selected, DLC n enables the first n data boxes and disables the rest.
        /// Example: DLC_3 enables Fdata0 to Fdata2. For any other type, or an index outside DLC_0
        /// to DLC_8, the boxes are left as they are.
        /// </summary>
        private void cboCANTx1_Fdlc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCANTx1_Ftype.SelectedIndex == (byte)AdvModeFtype.DATA)
            {
                switch (cboCANTx1_Fdlc.SelectedIndex)
                {
                    case (byte)CAN_DLC.DLC_0:
                        txtCANTx1_Fdata0.Enabled = false;
                        txtCANTx1_Fdata1.Enabled = false;
                        txtCANTx1_Fdata2.Enabled = false;
                        txtCANTx1_Fdata3.Enabled = false;
                        txtCANTx1_Fdata4.Enabled = false;
                        txtCANTx1_Fdata5.Enabled = false;
                        txtCANTx1_Fdata6.Enabled = false;
                        txtCANTx1_Fdata7.Enabled = false;
                        break;
                    case (byte)CAN_DLC.DLC_1:
                        txtCANTx1_Fdata0.Enabled = true;
                        txtCANTx1_Fdata1.Enabled = false;
                        txtCANTx1_Fdata2.Enabled = false;
                        txtCANTx1_Fdata3.Enabled = false;
                        txtCANTx1_Fdata4.Enabled = false;
                        txtCANTx1_Fdata5.Enabled = false;
                        txtCANTx1_Fdata6.Enabled = false;
                        txtCANTx1_Fdata7.Enabled = false;
                        break;
                    case (byte)CAN_DLC.DLC_2:
                        txtCANTx1_Fdata0.Enabled = true;
                        txtCANTx1_Fdata1.Enabled = true;
                        txtCANTx1_Fdata2.Enabled = false;
                        txtCANTx1_Fdata3.Enabled = false;
                        txtCANTx1_Fdata4.Enabled = false;
                        txtCANTx1_Fdata5.Enabled = false;
                        txtCANTx1_Fdata6.Enabled = false;
                        txtCANTx1_Fdata7.Enabled = false;
                        break;
                    case (byte)CAN_DLC.DLC_3:
                        txtCANTx1_Fdata0.Enabled = true;
                        txtCANTx1_Fdata1.Enabled = true;
                        txtCANTx1_Fdata2.Enabled = true;
                        txtCANTx1_Fdata3.Enabled = false;
                        txtCANTx1_Fdata4.Enabled = false;
                        txtCANTx1_Fdata5.Enabled = false;
                        txtCANTx1_Fdata6.Enabled = false;
                        txtCANTx1_Fdata7.Enabled = false;
                        break;
                    case (byte)CAN_DLC.DLC_4:
                        txtCANTx1_Fdata0.Enabled = true;
                        txtCANTx1_Fdata1.Enabled = true;
                        txtCANTx1_Fdata2.Enabled = true;
                        txtCANTx1_Fdata3.Enabled = true;
                        txtCANTx1_Fdata4.Enabled = false;
                        txtCANTx1_Fdata5.Enabled = false;
                        txtCANTx1_Fdata6.Enabled = false;
                        txtCANTx1_Fdata7.Enabled = false;
                        break;
                    case (byte)CAN_DLC.DLC_5:
                        txtCANTx1_Fdata0.Enabled = true;
                        txtCANTx1_Fdata1.Enabled = true;
                        txtCANTx1_Fdata2.Enabled = true;
                        txtCANTx1_Fdata3.Enabled = true;
                        txtCANTx1_Fdata4.Enabled = true;
                        txtCANTx1_Fdata5.Enabled = false;
                        txtCANTx1_Fdata6.Enabled = false;
                        txtCANTx1_Fdata7.Enabled = false;
                        break;
                    case (byte)CAN_DLC.DLC_6:
                        txtCANTx1_Fdata0.Enabled = true;
                        txtCANTx1_Fdata1.Enabled = true;
                        txtCANTx1_Fdata2.Enabled = true;
                        txtCANTx1_Fdata3.Enabled = true;
                        txtCANTx1_Fdata4.Enabled = true;
                        txtCANTx1_Fdata5.Enabled = true;
                        txtCANTx1_Fdata6.Enabled = false;
                        txtCANTx1_Fdata7.Enabled = false;
                        break;
                    case (byte)CAN_DLC.DLC_7:
                        txtCANTx1_Fdata0.Enabled = true;
                        txtCANTx1_Fdata1.Enabled = true;
                        txtCANTx1_Fdata2.Enabled = true;
                        txtCANTx1_Fdata3.Enabled = true;
                        txtCANTx1_Fdata4.Enabled = true;
                        txtCANTx1_Fdata5.Enabled = true;
                        txtCANTx1_Fdata6.Enabled = true;
                        txtCANTx1_Fdata7.Enabled = false;
                        break;
                    case (byte)CAN_DLC.DLC_8:
                        txtCANTx1_Fdata0.Enabled = true;
                        txtCANTx1_Fdata1.Enabled = true;
                        txtCANTx1_Fdata2.Enabled = true;
                        txtCANTx1_Fdata3.Enabled = true;
                        txtCANTx1_Fdata4.Enabled = true;
                        txtCANTx1_Fdata5.Enabled = true;
                        txtCANTx1_Fdata6.Enabled = true;
                        txtCANTx1_Fdata7.Enabled = true;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
