/*
 * Connects to and disconnects from the CAN logger chosen in the device list through the CAN_DL
 * library, and runs the background work that keeps the form live while connected. A connect click
 * opens the device and reads each port's enable and operation mode into the SelDev_* fields. It
 * then starts one receive thread per enabled port and one status thread. A second click aborts
 * those threads, closes the device and resets the grids. All threads and transmit handlers use the
 * handle in CANDL_DEVID, so the open call must set it before any thread starts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

using CAN_DL_Net;


namespace CAN_Logger_Utility
{
    /// <summary>
    /// This is a partial class of MainForm. Define CAN control
    /// </summary>
    public partial class MainForm : Form
    {
        #region ToolStrip
        /// <summary>
        /// Toggles the connection on SelectedDeviceOpen: false runs the open path, true runs the
        /// close path. Each open step runs only while the steps before it succeeded. A negative
        /// SelectedDevice makes the click do nothing.
        /// </summary>
        public void tspbtnListDevice_Connect_Click(object sender, EventArgs e)
        {
            #region Initialize variables
            int i_Ret = 0x0;
            // Carries success across the open, CAN1 mode and CAN2 mode steps. Once a step clears
            // it, the later steps are skipped, and the open path ends by closing the device
            // instead of going online.
            bool Status_modeOpen = true;

            ushort u16_OPMode = 0x0;
            ushort u16_EnableMode = 0x0;

            // Message Dialog
            string strErrorMsg;
            string strErrorMsgBoxTitle;

            #endregion

            if(SelectedDevice > (-1))
            {
                if (false == SelectedDeviceOpen)
                {
                    #region Open CANDAQ Device

                    #region Open device
                    // Opens by the product ID and board ID stored for the selected list row.
                    // CANDL_DEVID is filled here and is the handle that every later library call,
                    // every thread and the close path use.
                    i_Ret = CAN_DL_Net.CAN_DL.CANDL_OpenDevice(out CANDL_DEVID, CANDL_PID[SelectedDevice], CANDL_BID[SelectedDevice]);
                    if (i_Ret != 0x0)
                    {
                        strErrorMsg = string.Format("Fail to open device.[CANDL_OpenDevice, iRet=0x{0:X}]", i_Ret);
                        strErrorMsgBoxTitle = "Error";

                        // Show an error message to a dialog box
                        MessageBox.Show(strErrorMsg, strErrorMsgBoxTitle,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);

                        // Clearing the flag skips both mode queries and the thread start, so only
                        // this one dialog is shown.
                        Status_modeOpen = false;
                    }
                    #endregion

                    #region Get CAN operation mode
                    if (Status_modeOpen)
                    {
                        // Reads whether CAN1 is enabled and its operation mode. The stored values
                        // decide which panels and threads appear after a successful open, and
                        // which receive grids are cleared on disconnect.
                        i_Ret = CAN_DL_Net.CAN_DL.CANDL_GetCANOPMode(CANDL_DEVID, (byte)CANDL_Def.SELECT_CAN1, out u16_EnableMode, out u16_OPMode);
                        if (0x0 == i_Ret)
                        {

                            SelDev_CAN1_EnableMode = u16_EnableMode;
                            SelDev_CAN1_OPMode = u16_OPMode;
                        }
                        else
                        {
                            strErrorMsg = string.Format("Fail to get CAN1 operation mode.[CANDL_GetCANOPMode, iRet=0x{0:X}]", i_Ret);
                            strErrorMsgBoxTitle = "Error";

                            // Show an error message to a dialog box
                            MessageBox.Show(strErrorMsg, strErrorMsgBoxTitle,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);

                            Status_modeOpen = false;
                        }
                    }
                    // The CAN-Logger200 is the two-port device, so only it queries CAN2. For the
                    // CAN-Logger100 the CAN2 mode fields keep whatever values they held before.
                    if (CANDL_PID[SelectedDevice] == Global.PID_CANLogger200)
                    {
                        // Skipped when an earlier step failed, so only the first failure is
                        // reported in a dialog.
                        if (Status_modeOpen)
                        {
                            i_Ret = CAN_DL_Net.CAN_DL.CANDL_GetCANOPMode(CANDL_DEVID, (byte)CANDL_Def.SELECT_CAN2, out u16_EnableMode, out u16_OPMode);
                            if (0x0 == i_Ret)
                            {

                                SelDev_CAN2_EnableMode = u16_EnableMode;
                                SelDev_CAN2_OPMode = u16_OPMode;
                            }
                            else
                            {
                                strErrorMsg = string.Format("Fail to get CAN2 operation mode.[CANDL_GetCANOPMode, iRet=0x{0:X}]", i_Ret);
                                strErrorMsgBoxTitle = "Error";

                                // Show an error message to a dialog box
                                MessageBox.Show(strErrorMsg, strErrorMsgBoxTitle,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);

                                Status_modeOpen = false;
                            }
                        }
                    }
                    #endregion

                    #region Add new tasks
                    if (Status_modeOpen)
                    {
                        #region Initialize variables and form
                        // The ONLINE mode set here is handed to InitMainForm below.
                        MConnMode = (byte)CONNMODE.ONLINE;

                        // Form control
                        tspbtnListDevice_Refresh.Enabled = false;
                        // While online, the device list and its Refresh and Configure buttons are
                        // locked and the button reads Disconnect. The branch the next click takes
                        // is still decided by SelectedDeviceOpen, which is set further down.
                        tspbtnListDevice_Configure.Enabled = false;
                        tspbtnListDevice_Connect.Text = "Disconnect";
                        dgvListDevice.Enabled = false;
                        #endregion
                        // The CAN-Logger100 gets one receive thread for CAN1. Here the status thread
                        // is started only when CAN1 is enabled, and the CAN1 panels are never hidden
                        // when it is disabled.
                        if (Global.PID_CANLogger100 == CANDL_PID[SelectedDevice])
                        {
                            // InitMainForm receives SELECT_CAN1 for this device and SELECT_CAN2
                            // for the two-port device.
                            InitMainForm(MConnMode, (byte)CANDL_Def.SELECT_CAN1);
                            // Define the working thread about CAN1 module.
                            if (SelDev_CAN1_EnableMode == (byte)CANDL_Def.CAN_MODE_ENABLE)
                            {
                                this.splitContainer1.Panel1.Show();
                                this.splitContainer1.Panel2.Show();

                                // The delegate reads CANDL_DEVID when the thread starts running.
                                // As a background thread it does not keep the process alive after
                                // the form closes, and it loops until the close path aborts it.
                                Thread_C1Rx_RTimeDataToDGV = new Thread(delegate() { ReadCANRxData(CANDL_DEVID, (byte)CANDL_Def.SELECT_CAN1); });
                                Thread_C1Rx_RTimeDataToDGV.Priority = ThreadPriority.Normal;
                                Thread_C1Rx_RTimeDataToDGV.IsBackground = true;
                                Thread_C1Rx_RTimeDataToDGV.Start();

                                // The status thread polls about once a second and reads
                                // CANDL_PID[SelectedDevice] on every pass to choose which ports to
                                // query.
                                Thread_ReadCANStatus = new Thread(delegate() { UpdateCANStatus(CANDL_DEVID); });
                                Thread_ReadCANStatus.Priority = ThreadPriority.Normal;
                                Thread_ReadCANStatus.IsBackground = true;
                                Thread_ReadCANStatus.Start();

                                //For Silent mode set
                                if (SelDev_CAN1_OPMode == (byte)CANDL_Def.CAN_OP_MODE_SILEMT)
                                {
                                    // The silent panel is shown only for the silent operation mode
                                    // and is hidden for every other mode, on each connect.
                                    this.panelTxCAN1_Silent.Visible = true;
                                }
                                else
                                {
                                    this.panelTxCAN1_Silent.Visible = false;
                                }
                            }
                        }
                        else if (Global.PID_CANLogger200 == CANDL_PID[SelectedDevice])
                        {
                            // For the two-port device each port is handled on its own. An enabled
                            // port gets its receive thread and visible panels. A disabled port has
                            // both panels of its split container hidden.
                            InitMainForm(MConnMode, (byte)CANDL_Def.SELECT_CAN2);
                            // Define the working thread about CAN1 module.
                            if (SelDev_CAN1_EnableMode == (byte)CANDL_Def.CAN_MODE_ENABLE)
                            {
                                this.splitContainer1.Panel1.Show();
                                this.splitContainer1.Panel2.Show();
                            
                                Thread_C1Rx_RTimeDataToDGV = new Thread(delegate() { ReadCANRxData(CANDL_DEVID, (byte)CANDL_Def.SELECT_CAN1); });
                                Thread_C1Rx_RTimeDataToDGV.Priority = ThreadPriority.Normal;
                                Thread_C1Rx_RTimeDataToDGV.IsBackground = true;
                                Thread_C1Rx_RTimeDataToDGV.Start();

                                //For Silent mode set
                                if (SelDev_CAN1_OPMode == (byte)CANDL_Def.CAN_OP_MODE_SILEMT)
                                {
                                    this.panelTxCAN1_Silent.Visible = true;
                                }
                                else
                                {
                                    this.panelTxCAN1_Silent.Visible = false;
                                }
                            }
                            else
                            {
                                // A disabled CAN1 on this device gets no receive thread, so
                                // Thread_C1Rx_RTimeDataToDGV keeps whatever it held before.
                                this.splitContainer1.Panel1.Hide();
                                this.splitContainer1.Panel2.Hide();
                            }

                            // Define the working thread about CAN2 module.
                            if (SelDev_CAN2_EnableMode == (byte)CANDL_Def.CAN_MODE_ENABLE)
                            {
                                // CAN2 follows the same rule as CAN1 above, using splitContainer2
                                // and its own thread field.
                                this.splitContainer2.Panel1.Show();
                                this.splitContainer2.Panel2.Show();

                                Thread_C2Rx_RTimeDataToDGV = new Thread(delegate() { ReadCANRxData(CANDL_DEVID, (byte)CANDL_Def.SELECT_CAN2); });
                                Thread_C2Rx_RTimeDataToDGV.Priority = ThreadPriority.Normal;
                                Thread_C2Rx_RTimeDataToDGV.IsBackground = true;
                                Thread_C2Rx_RTimeDataToDGV.Start();

                                //For Silent mode set
                                if (SelDev_CAN2_OPMode == (byte)CANDL_Def.CAN_OP_MODE_SILEMT)
                                {
                                    this.panelTxCAN2_Silent.Visible = true;
                                }
                                else
                                {
                                    this.panelTxCAN2_Silent.Visible = false;
                                }
                            }
                            else
                            {
                                this.splitContainer2.Panel1.Hide();
                                this.splitContainer2.Panel2.Hide();
                            }

                            // Unlike the one-port case, the status thread starts here even when
                            // both ports are disabled. It still queries CAN1 and, on success,
                            // CAN2.
                            Thread_ReadCANStatus = new Thread(delegate() { UpdateCANStatus(CANDL_DEVID); });
                            Thread_ReadCANStatus.Priority = ThreadPriority.Normal;
                            Thread_ReadCANStatus.IsBackground = true;
                            Thread_ReadCANStatus.Start();
                        }

                        // Marking the device open makes the next click on the same button take the
                        // close path. tmrModuleOnline is enabled only while connected.
                        SelectedDeviceOpen = true;
                        tmrModuleOnline.Enabled = true;
                    }
                    else
                    {
                        // Reached when any open step failed. No threads have been started on this
                        // path, so only the library close is called.
                        i_Ret = CAN_DL_Net.CAN_DL.CANDL_CloseDevice(CANDL_DEVID);
                    }
                    #endregion

                    #endregion
                }
                else
                {
                    #region Close device

                    // Abort the working thread about module.
                    try
                    {
                        // Threads are stopped by the product ID of the selected row, matching the
                        // set started on connect. Each Abort has its own empty catch, so a null
                        // thread field or a failed abort does not stop the aborts after it.
                        if (CANDL_PID[SelectedDevice] == Global.PID_CANLogger100)
                        {
                            try { Thread_C1Rx_RTimeDataToDGV.Abort(); }
                            catch { }
                        }
                        else if (CANDL_PID[SelectedDevice] == Global.PID_CANLogger200)
                        {
                            try { Thread_C1Rx_RTimeDataToDGV.Abort(); }
                            catch { }
                            try { Thread_C2Rx_RTimeDataToDGV.Abort(); }
                            catch { }
                        }

                        // The status thread is aborted for either device type, since both start
                        // one on connect.
                        try { Thread_ReadCANStatus.Abort(); }
                        catch { }
                    }
                    catch{}

                    // Close the device
                    this.tclCANRxTx.TabPages.Remove(this.tabPage_CAN1RxTx);
                    // All four Rx/Tx and status tab pages are removed whatever the device type,
                    // and both tab controls are disabled just below.
                    this.tclCANRxTx.TabPages.Remove(this.tabPage_CAN2RxTx);
                    this.tclCANStatus.TabPages.Remove(this.tabPage_CAN1Status);
                    this.tclCANStatus.TabPages.Remove(this.tabPage_CAN2Status);
                    // The library close comes after the abort requests, so the receive and status
                    // loops are told to stop before the handle they poll is released.
                    i_Ret = CAN_DL_Net.CAN_DL.CANDL_CloseDevice(CANDL_DEVID);

                    this.tclCANStatus.Enabled = false;
                    this.tclCANRxTx.Enabled = false;

                    // Grids are cleared only for ports that were enabled, using the modes read at
                    // connect time. Setting DataSource to null first detaches the bound table so
                    // Rows.Clear can run, and the backing DataTable is emptied as well.
                    if (SelDev_CAN1_EnableMode == (byte)CANDL_Def.CAN_MODE_ENABLE)
                    {
                        // Clear control table
                        dgvRxCAN1.DataSource = null;
                        dgvRxCAN1.Rows.Clear();

                        // Resetting the row counter makes row numbering start from zero again on
                        // the next connect.
                        CAN1RxDGV_RowNo = 0x0;
                        DataTable_CAN1RxDGV.Rows.Clear();
                    }
                    if (SelDev_CAN2_EnableMode == (byte)CANDL_Def.CAN_MODE_ENABLE)
                    {
                        // Clear control table
                        dgvRxCAN2.DataSource = null;
                        dgvRxCAN2.Rows.Clear();

                        CAN2RxDGV_RowNo = 0x0;
                        DataTable_CAN2RxDGV.Rows.Clear();
                    }


                    // Form control
                    tspbtnListDevice_Refresh.Enabled = true;
                    tspbtnListDevice_Configure.Enabled = true;
                    tspbtnListDevice_Connect.Text = "Connect";
                    dgvListDevice.Enabled = true;

                    SelectedDeviceOpen = false;
                    tmrModuleOnline.Enabled = false;

                    #endregion
                }
            }
        }
        #endregion

        #region CAN Receive Event
        /// <summary>
        /// Receive loop for one port, run on its own thread until it is aborted. Each pass handles
        /// any pending grid-clear request, asks how many messages are queued, reads that many, and
        /// turns each into a nine-value row. It then sleeps 1 ms. Grid updates go through the
        /// SetCANRxGrid_* and SetCANRxDGV_* helpers, so this method never touches the DataGridView
        /// directly.
        /// </summary>
        private void ReadCANRxData(ushort DeviceID, byte CANPort)
        {
            #region Initial variables
            int i_Ret = 0x0;
            uint u32_Num = 0x0;

            uint i;
            uint u32_FID = 0x0;
            byte u8_MsgType;                // 0:Receive, 1:Transmit, 2:Event
            byte u8_FType = 0x0;            // 0:2.0A, 1:2.0B
            byte u8_FMode = 0x0;            // 0: Data frame, 1:Remote fame
            byte u8_FDLC = 0x0;
            // Eight bytes is the most a classic CAN frame carries. The library fills this buffer
            // on each read and it is reused, so only the first DLC bytes belong to the current
            // message.
            byte[] u8aData = new byte[8];

            uint u32_Time = 0x0;
            uint u32_TimeStamp = 0x0;

            UInt16 Print_u16_Year = 0x0;
            byte Print_u8_Month = 0x0;
            byte Print_u8_Date = 0x0;
            byte Print_u8_Hour = 0x0;
            byte Print_u8_Minitue = 0x0;
            byte Print_u8_Second = 0x0;
            UInt32 Print_u32_MicoSec = 0x0;

            string CAN1RxDGV_type;
            string CAN1RxDGV_Msgid;
            string CAN1RxDGV_Fmode;
            string CAN1RxDGV_Ftype;
            string CAN1RxDGV_Data;
            string CAN1RxDGV_DateTime;

            byte CAN1RxDGV_Dlc=0x0;
            uint u32_RowIndex = 0x0;
            uint CAN1RxDGV_MicroSec = 0x0;



            // The grid for this port is set up once, before polling begins.
            SetCANRxDGV_Initialize(CANPort,true);
            #endregion
                        
            while (true)
            {
                // Every receive thread checks both clear flags. On the two-port device, whichever
                // thread sees a flag first clears that port's grid, calls CompressMemory and
                // resets the flag.
                if (ClearFlag_C1Rx_RTimeDataToDGV)
                {
                    SetCANRxGrid_ClearRow((byte)CANDL_Def.SELECT_CAN1);
                    
                    CompressMemory();
                    ClearFlag_C1Rx_RTimeDataToDGV = false;
                }

                if (ClearFlag_C2Rx_RTimeDataToDGV)
                {
                    SetCANRxGrid_ClearRow((byte)CANDL_Def.SELECT_CAN2);
                    
                    CompressMemory();
                    ClearFlag_C2Rx_RTimeDataToDGV = false;
                }

                #region Read RxData from device
                // A non-zero return or an empty queue skips straight to the 1 ms sleep at the end
                // of the pass.
                i_Ret = CAN_DL_Net.CAN_DL.CANDL_GetCANRxMsgCount(DeviceID, 
                                                          CANPort, 
                                                          out u32_Num);
                if ((i_Ret == 0x0) && (u32_Num > 0x0))
                {
                    #region Read data from module
                    // Exactly the counted number of reads is made, and messages that arrive
                    // meanwhile wait for the next pass. A failed read adds no row, but it still
                    // uses up one of the counted reads and its 1 ms sleep.
                    for (i = 0x0; i < u32_Num; i++)
                    {
                        i_Ret = CAN_DL_Net.CAN_DL.CANDL_GetCANRxMsg(
                                                            DeviceID, 
                                                            CANPort, 
                                                            out u8_MsgType, 
                                                            out u8_FType, 
                                                            out u32_FID,
                                                            out u8_FMode, 
                                                            out u8_FDLC, 
                                                            u8aData,
                                                            out u32_Time,
                                                            out u32_TimeStamp);
                        if (i_Ret == 0x0)
                        {
                            #region Row counter distribution
                            switch(CANPort)
                            {
                                case (byte)CANDL_Def.SELECT_CAN1:
                                    // The grid is cleared before the row that would pass the
                                    // limit. With DGVDisplayMaxRowCount at 1000, a counter of 999
                                    // gives 1000, which is not above the limit, so the row is
                                    // added. A counter of 1000 gives 1001, so the grid is cleared
                                    // first. The row index is read after the clear, so any change
                                    // that call makes to the counter is picked up.
                                    if ((CAN1RxDGV_RowNo + 0x1) > DGVDisplayMaxRowCount)
                                    {
                                        SetCANRxGrid_ClearRow(CANPort);
                                    }
                                    u32_RowIndex = CAN1RxDGV_RowNo;                                 
                                    break;
                                case (byte)CANDL_Def.SELECT_CAN2:
                                    if ((CAN2RxDGV_RowNo + 0x1) > DGVDisplayMaxRowCount)
                                    {
                                        SetCANRxGrid_ClearRow(CANPort);

                                        Application.DoEvents();
                                    }
                                    u32_RowIndex = CAN2RxDGV_RowNo; 
                                    break;
                            }
                            #endregion

                            #region Show the information in datagridview

                            // Message types 0, 1 and 2 map to RECEIVE, TRANSMIT and EVENT, and any
                            // other value shows as OTHER. These locals hold the text for whichever
                            // port this thread serves.
                            CAN1RxDGV_type = "";
                            switch (u8_MsgType)   //  Message type
                            {
                                case 0x0:                // Receive CAN data 
                                    CAN1RxDGV_type = "RECEIVE";
                                    break;
                                case 0x1:                // Transmit CAN data 
                                    CAN1RxDGV_type = "TRANSMIT";
                                    break;
                                case 0x2:                // CAN event
                                    CAN1RxDGV_type = "EVENT";
                                    break;
                                default:
                                    CAN1RxDGV_type = "OTHER";
                                    break;
                            }

                            // The DLC is shown as received, even for remote frames, where no data
                            // bytes are printed.
                            CAN1RxDGV_Dlc = u8_FDLC;

                            CAN1RxDGV_Msgid = "";
                            CAN1RxDGV_Ftype = "";
                            CAN1RxDGV_Fmode = "";
                            CAN1RxDGV_Data = "";
                            // Remote frames carry no data bytes, so the data column just reads
                            // Remote Frame.
                            if (u8_FMode == (byte)CANDL_Def.CAN_FMODE_REMOTE)
                            {
                                #region Fmode is Remote frame

                                // The ID width follows the frame type: three hex digits for 2.0A,
                                // which uses 11-bit IDs, and eight for 2.0B with 29-bit IDs. ID
                                // 0x1A shows as 01A or as 0000001A.
                                if (u8_FType == (byte)CANDL_Def.CAN2_0A)
                                {
                                    CAN1RxDGV_Msgid = u32_FID.ToString("X3");
                                    CAN1RxDGV_Ftype = "2.0A";
                                }
                                else
                                {
                                    CAN1RxDGV_Msgid = u32_FID.ToString("X8");
                                    CAN1RxDGV_Ftype = "2.0B";
                                }
                                CAN1RxDGV_Fmode = "RTR";

                                CAN1RxDGV_Data = "Remote Frame";

                                #endregion
                            }
                            else
                            {
                                #region Fmode is Data frame

                                // For data frames, only receive and transmit messages get a normal
                                // ID, frame type and DATA mode. Event and unknown message types
                                // show the ID in eight digits, with type Other and mode ERROR.
                                switch (u8_MsgType)       // Message type
                                {
                                    case 0x0:               // Receive CAN data
                                    case 0x1:               // Transmit CAN data
                                        if (u8_FType == 0x0)
                                        {
                                            CAN1RxDGV_Msgid = u32_FID.ToString("X3");
                                            CAN1RxDGV_Ftype = "2.0A";
                                        }
                                        else
                                        {
                                            CAN1RxDGV_Msgid = u32_FID.ToString("X8");
                                            CAN1RxDGV_Ftype = "2.0B";
                                        }
                                        CAN1RxDGV_Fmode = "DATA";
                                        break;
                                    default:
                                        CAN1RxDGV_Msgid = u32_FID.ToString("X8");
                                        CAN1RxDGV_Ftype = "Other";
                                        CAN1RxDGV_Fmode = "ERROR";
                                        break;
                                }

                                CAN1RxDGV_Data = "";
                                // Shows the first DLC bytes as two-digit hex separated by spaces,
                                // so DLC 3 with bytes 0x01, 0xAB and 0x10 gives 01 AB 10. A DLC of
                                // 0, or any value above 8, leaves the data column empty. This
                                // formatting also runs for event messages.
                                switch (u8_FDLC)    // FDLC
                                {
                                    case 0x1: CAN1RxDGV_Data += string.Format("{0:X2}"
                                                                       , u8aData[0]); break;
                                    case 0x2: CAN1RxDGV_Data += string.Format("{0:X2} {1:X2}"
                                                                       , u8aData[0]
                                                                       , u8aData[1]); break;
                                    case 0x3: CAN1RxDGV_Data += string.Format("{0:X2} {1:X2} {2:X2}"
                                                                       , u8aData[0]
                                                                       , u8aData[1]
                                                                       , u8aData[2]); break;
                                    case 0x4: CAN1RxDGV_Data += string.Format("{0:X2} {1:X2} {2:X2} {3:X2}"
                                                                       , u8aData[0]
                                                                       , u8aData[1]
                                                                       , u8aData[2]
                                                                       , u8aData[3]); break;
                                    case 0x5: CAN1RxDGV_Data += string.Format("{0:X2} {1:X2} {2:X2} {3:X2} {4:X2}"
                                                                       , u8aData[0]
                                                                       , u8aData[1]
                                                                       , u8aData[2]
                                                                       , u8aData[3]
                                                                       , u8aData[4]); break;
                                    case 0x6: CAN1RxDGV_Data += string.Format("{0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2}"
                                                                       , u8aData[0]
                                                                       , u8aData[1]
                                                                       , u8aData[2]
                                                                       , u8aData[3]
                                                                       , u8aData[4]
                                                                       , u8aData[5]); break;
                                    case 0x7: CAN1RxDGV_Data += string.Format("{0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2} {6:X2}"
                                                                       , u8aData[0]
                                                                       , u8aData[1]
                                                                       , u8aData[2]
                                                                       , u8aData[3]
                                                                       , u8aData[4]
                                                                       , u8aData[5]
                                                                       , u8aData[6]); break;
                                    case 0x8: CAN1RxDGV_Data += string.Format("{0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2} {6:X2} {7:X2}"
                                                                       , u8aData[0]
                                                                       , u8aData[1]
                                                                       , u8aData[2]
                                                                       , u8aData[3]
                                                                       , u8aData[4]
                                                                       , u8aData[5]
                                                                       , u8aData[6]
                                                                       , u8aData[7]); break;
                                }
                                #endregion
                            }

                            #region Convert CAN time to current Date/Time format
                            // Turns the device's time and timestamp pair into calendar fields down
                            // to microseconds.
                            i_Ret = CAN_DL_Net.CAN_DL.CANDL_CANTimeToDateTime(u32_Time, 
                                                                       u32_TimeStamp,
                                                                       out Print_u16_Year, 
                                                                       out Print_u8_Month, 
                                                                       out Print_u8_Date,
                                                                       out Print_u8_Hour, 
                                                                       out Print_u8_Minitue, 
                                                                       out Print_u8_Second,
                                                                       out Print_u32_MicoSec);
                            // Every part is zero padded, so month 3 prints as 03. Microseconds are
                            // not part of this string and go into a separate column.
                            CAN1RxDGV_DateTime = string.Format("{0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}"
                                                         , Print_u16_Year, Print_u8_Month, Print_u8_Date
                                                         , Print_u8_Hour, Print_u8_Minitue, Print_u8_Second);
                            #endregion

                            #region Add the row to datagridview
                            CAN1RxDGV_MicroSec = Print_u32_MicoSec;
                            // The row is passed as nine values in this order: row index, message
                            // type, ID, frame mode, frame type, DLC, data text, date/time and
                            // microseconds. Changing the order changes which value lands in which
                            // position.
                            SetCANRxGrid_RowData(CANPort, new object[9] { u32_RowIndex
                                                                        , CAN1RxDGV_type
                                                                        , CAN1RxDGV_Msgid
                                                                        , CAN1RxDGV_Fmode
                                                                        , CAN1RxDGV_Ftype
                                                                        , CAN1RxDGV_Dlc
                                                                        , CAN1RxDGV_Data
                                                                        , CAN1RxDGV_DateTime
                                                                        , CAN1RxDGV_MicroSec });
                            #endregion

                            #endregion
                        }
                        // One millisecond is slept after every message, so draining 500 queued
                        // messages takes at least half a second in a single pass.
                        Thread.Sleep(1);
                    }

                    #endregion
                }
                #endregion
               
               // The sleep between polls keeps the loop from spinning when nothing is queued.
               Thread.Sleep(1);
                                            
            }
        }
        #endregion

        #region Read CAN Status
        /// <summary>
        /// Status loop, run on its own thread until it is aborted. The one-port device is queried
        /// for CAN1 about once a second. The two-port device is queried for CAN1, then CAN2 after
        /// 500 ms, then pauses a second, so a pass takes roughly 1.5 s. CNT_ReadCANStatus counts
        /// consecutive passes whose query failed and returns to zero on the first success.
        /// </summary>
        private void UpdateCANStatus(ushort DeviceID)
        {
            int i_Ret = 0x0;

            while(true)
            {
                // The device type is looked up through SelectedDevice on every pass, not captured
                // when the thread starts.
                if (CANDL_PID[SelectedDevice] == Global.PID_CANLogger100)
                {
                    i_Ret = ReadCANStatus(DeviceID, (byte)CANDL_Def.SELECT_CAN1);
                    if (i_Ret != 0x0)
                    {
                        CNT_ReadCANStatus++;
                    }
                    else
                    {
                        CNT_ReadCANStatus = 0x0;
                    }

                }
                else if (CANDL_PID[SelectedDevice] == Global.PID_CANLogger200)
                {
                    // CAN2 is queried only when CAN1 succeeded, so a failed pass raises the
                    // counter by exactly one, whichever port failed.
                    i_Ret = ReadCANStatus(DeviceID, (byte)CANDL_Def.SELECT_CAN1);
                    Thread.Sleep(500);
                    if (i_Ret == 0x0)
                    {
                        i_Ret = ReadCANStatus(DeviceID, (byte)CANDL_Def.SELECT_CAN2);
                    }
                    
                    if(i_Ret != 0x0)
                    {
                        CNT_ReadCANStatus++;
                    }
                    else
                    {
                        CNT_ReadCANStatus = 0x0;
                    }
                }

                Thread.Sleep(1000);
            }
           
        }

        /// <summary>
        /// Queries one port's status and updates that port's LEDs and error-count labels only when
        /// the query returns 0. The status word packs the last error code in bits 0 to 2 and the
        /// bus-state flags in bits 5 to 7. The error-count word packs the transmit count in bits 0
        /// to 7 and the receive count in bits 8 to 14. The library return code goes back unchanged
        /// to UpdateCANStatus.
        /// </summary>
        private int ReadCANStatus(ushort DeviceID, byte CANPort)
        {
            int i_Ret = 0x0;

            uint u32_Status = 0x0;
            uint u32_ErrCount = 0x0;

            byte u8_LasErr = 0x0;

            i_Ret = CAN_DL_Net.CAN_DL.CANDL_GetCANStatus(DeviceID, CANPort, 
                                                      out u32_Status, 
                                                      out u32_ErrCount);
            if(i_Ret == 0x0)
            {
                // Bits 0 to 2 select one of eight texts and LED colours: 0 is green, 1 to 6 are
                // red, and 7 is gray. For status 0x23 the low bits are 3, shown as Ack Error.
                u8_LasErr = (byte)(u32_Status & 0x7);
                switch (u8_LasErr)
                {
                    case 0x0:
                        SetbtnCANS_LEC(CANPort, "No Error", Properties.Resources.green_led);
                        break;
                    case 0x1:
                        SetbtnCANS_LEC(CANPort, "Stuff Error", Properties.Resources.red_led);
                        break;
                    case 0x2:
                        SetbtnCANS_LEC(CANPort, "Form Error", Properties.Resources.red_led);
                        break;
                    case 0x3:
                        SetbtnCANS_LEC(CANPort, "Ack Error", Properties.Resources.red_led);
                        break;
                    case 0x4:
                        SetbtnCANS_LEC(CANPort, "Bit1 Error", Properties.Resources.red_led);
                        break;
                    case 0x5:
                        SetbtnCANS_LEC(CANPort, "Bit0 Error", Properties.Resources.red_led);
                        break;
                    case 0x6:
                        SetbtnCANS_LEC(CANPort, "CRC Error", Properties.Resources.red_led);
                        break;
                    case 0x7:
                        SetbtnCANS_LEC(CANPort, "Unused", Properties.Resources.gray_led);
                        break;
                }

                // Bits 5 to 7 are the bus-state flags. Status 0x23 shifted right by five gives 1,
                // so only Error Passive lights red. A value of 0 lights No Error green and grays
                // the rest.
                u8_LasErr = (byte)((u32_Status >> 5) & 0x7);
                if (CANPort == (byte)CANDL_Def.SELECT_CAN1)
                {
                    if (u8_LasErr == (byte)0x0)
                    {
                        SetButton_Image(btnCAN1S_BS_NoError, Properties.Resources.green_led);
                        SetButton_Image(btnCAN1S_BS_ErrPassive, Properties.Resources.gray_led);
                        SetButton_Image(btnCAN1S_BS_ErrWarning, Properties.Resources.gray_led);
                        SetButton_Image(btnCAN1S_BS_BusOff, Properties.Resources.gray_led);
                    }
                    else
                    {
                        SetButton_Image(btnCAN1S_BS_NoError, Properties.Resources.gray_led);
                        // Each flag bit drives its own LED, so several can be red at once. A value
                        // of 6 lights Error Warning and Bus Off, while Error Passive stays gray.
                        if ((u8_LasErr & 0x1) == 0x1)
                        {
                            SetButton_Image(btnCAN1S_BS_ErrPassive, Properties.Resources.red_led);
                        }
                        else
                        {
                            SetButton_Image(btnCAN1S_BS_ErrPassive, Properties.Resources.gray_led);
                        }
                        if ((u8_LasErr & 0x2) == 0x2)
                        {
                            SetButton_Image(btnCAN1S_BS_ErrWarning, Properties.Resources.red_led);
                        }
                        else
                        {
                            SetButton_Image(btnCAN1S_BS_ErrWarning, Properties.Resources.gray_led);
                        }
                        if ((u8_LasErr & 0x4) == 0x4)
                        {
                            SetButton_Image(btnCAN1S_BS_BusOff, Properties.Resources.red_led);
                        }
                        else
                        {
                            SetButton_Image(btnCAN1S_BS_BusOff, Properties.Resources.gray_led);
                        }
                    }
                    // The receive count is bits 8 to 14 and the transmit count is the low byte. An
                    // error-count word of 0x0512 shows Rx:5 and Tx:18.
                    SetlblCANS_EC(CANPort, "Rx:" + string.Format("{0:D}", (u32_ErrCount >> 8) & 0x7F),
                                         "Tx:" + string.Format("{0:D}", (u32_ErrCount & 0xFF)));
                }
                else if (CANPort == (byte)CANDL_Def.SELECT_CAN2)
                {
                    // CAN2 uses the same decoding with its own buttons. A port value other than
                    // the two gets only the last-error display, with no bus-state LEDs or
                    // counters.
                    if (u8_LasErr == (byte)0x0)
                    {
                        SetButton_Image(btnCAN2S_BS_NoError, Properties.Resources.green_led);
                        SetButton_Image(btnCAN2S_BS_ErrPassive, Properties.Resources.gray_led);
                        SetButton_Image(btnCAN2S_BS_ErrWarning, Properties.Resources.gray_led);
                        SetButton_Image(btnCAN2S_BS_BusOff, Properties.Resources.gray_led);
                    }
                    else
                    {
                        SetButton_Image(btnCAN2S_BS_NoError, Properties.Resources.gray_led);
                        if ((u8_LasErr & 0x1) == 0x1)
                        {
                            SetButton_Image(btnCAN2S_BS_ErrPassive, Properties.Resources.red_led);
                        }
                        else
                        {
                            SetButton_Image(btnCAN2S_BS_ErrPassive, Properties.Resources.gray_led);
                        }
                        if ((u8_LasErr & 0x2) == 0x2)
                        {
                            SetButton_Image(btnCAN2S_BS_ErrWarning, Properties.Resources.red_led);
                        }
                        else
                        {
                            SetButton_Image(btnCAN2S_BS_ErrWarning, Properties.Resources.gray_led);
                        }
                        if ((u8_LasErr & 0x4) == 0x4)
                        {
                            SetButton_Image(btnCAN2S_BS_BusOff, Properties.Resources.red_led);
                        }
                        else
                        {
                            SetButton_Image(btnCAN2S_BS_BusOff, Properties.Resources.gray_led);
                        }
                    }
                    SetlblCANS_EC(CANPort, "Rx:" + string.Format("{0:D}", (u32_ErrCount >> 8) & 0x7F),
                                         "Tx:" + string.Format("{0:D}", (u32_ErrCount & 0xFF)));
                }
                
            }
            
            // A non-zero value means nothing on the form was changed for this port on this call.
            return i_Ret;
        }
        #endregion

        #region Transmit Event
        /// <summary>
        /// Builds the CAN1 basic transmit frame from the form and starts SendCANTxBasic on a
        /// background thread. The Transmit button is disabled first and is enabled again in this
        /// handler only when parsing fails. The Stop button is enabled once the thread has started.
        /// </summary>
        private void btnCANTx1_Transmit_Click(object sender, EventArgs e)
        {
            SetButton_Enable(btnCANTx1_Transmit, false);

            // Index 0 of each combo box picks 2.0A or a data frame, and any other index picks 2.0B
            // or a remote frame.
            if (cboCANTx1_Ftype.SelectedIndex == 0)
            {
                C_CAN1TxBasicFrame.Ftype = (byte)CANDL_Def.CAN2_0A;
            }
            else
            {
                C_CAN1TxBasicFrame.Ftype = (byte)CANDL_Def.CAN2_0B;
            }
            if (cboCANTx1_Fmode.SelectedIndex == 0)
            {
                C_CAN1TxBasicFrame.Fmode = (byte)CANDL_Def.CAN_FMODE_DATA;
            }
            else
            {
                C_CAN1TxBasicFrame.Fmode = (byte)CANDL_Def.CAN_FMODE_REMOTE;
            }
            // The ID and data fields are parsed as hex, and the count and period are parsed as
            // decimal.
            try
            {
                // The ID text is read as hex, so 7FF gives 2047.
                C_CAN1TxBasicFrame.Fid = Convert.ToUInt32(txtCANTx1_FID.Text, 16);
                // The DLC is the selected index of the DLC combo box.
                C_CAN1TxBasicFrame.Fdlc = (byte)cboCANTx1_Fdlc.SelectedIndex;

                // All eight data fields are parsed whatever the DLC, so an unused field holding
                // text that is not hex still stops the send. Each field is a byte, so 1FF
                // overflows and is reported.
                C_CAN1TxBasicFrame.Fdata[0] = Convert.ToByte(txtCANTx1_Fdata0.Text, 16);
                C_CAN1TxBasicFrame.Fdata[1] = Convert.ToByte(txtCANTx1_Fdata1.Text, 16);
                C_CAN1TxBasicFrame.Fdata[2] = Convert.ToByte(txtCANTx1_Fdata2.Text, 16);
                C_CAN1TxBasicFrame.Fdata[3] = Convert.ToByte(txtCANTx1_Fdata3.Text, 16);
                C_CAN1TxBasicFrame.Fdata[4] = Convert.ToByte(txtCANTx1_Fdata4.Text, 16);
                C_CAN1TxBasicFrame.Fdata[5] = Convert.ToByte(txtCANTx1_Fdata5.Text, 16);
                C_CAN1TxBasicFrame.Fdata[6] = Convert.ToByte(txtCANTx1_Fdata6.Text, 16);
                C_CAN1TxBasicFrame.Fdata[7] = Convert.ToByte(txtCANTx1_Fdata7.Text, 16);

                // Count and period are decimal, so 10 means ten, not sixteen.
                C_CAN1TxBasicFrame.TxNum = Convert.ToUInt32(txtCANTx1_Txnum.Text, 10);
                C_CAN1TxBasicFrame.Period = Convert.ToUInt32(txtCANTx1_Txperiod.Text, 10);
            }
            catch (Exception ex)
            {
                // Text that is empty or not valid is reported, and the button is enabled
                // again so the frame can be corrected and sent.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Fields assigned before the failing one keep their new values in
                // C_CAN1TxBasicFrame, but no thread is started.
                SetButton_Enable(btnCANTx1_Transmit, true);
                return;
            }

            if (chkCANTx1_IDInc.Checked)
            {
                C_CAN1TxBasicFrame.IDInc = true;
            }
            else
            {
                C_CAN1TxBasicFrame.IDInc = false;
            }
            if (chkCANTx1_dataInc.Checked)
            {
                C_CAN1TxBasicFrame.dataInc = true;
            }
            else
            {
                C_CAN1TxBasicFrame.dataInc = false;
            }

            // The delegate reads C_CAN1TxBasicFrame and CANDL_DEVID when the thread runs. The new
            // thread replaces any reference the frame held from an earlier click.
            C_CAN1TxBasicFrame.Thread_TxAdv_DataToModule = new Thread(delegate() { SendCANTxBasic(CANDL_DEVID, 
                                                                                          (byte)CANDL_Def.SELECT_CAN1, 
                                                                                          C_CAN1TxBasicFrame); });
            C_CAN1TxBasicFrame.Thread_TxAdv_DataToModule.Priority = ThreadPriority.Normal;
            C_CAN1TxBasicFrame.Thread_TxAdv_DataToModule.IsBackground = true;
            C_CAN1TxBasicFrame.Thread_TxAdv_DataToModule.Start();

            SetButton_Enable(btnCANTx1_Stop, true);
        }
        private void btnCANTx2_Transmit_Click(object sender, EventArgs e)
        {
            // The CAN2 transmit works the same way as CAN1 above, including the hex parsing, the
            // button being disabled and the report of text that is not valid.
            SetButton_Enable(btnCANTx2_Transmit, false);

            if (cboCANTx2_Ftype.SelectedIndex == 0)
            {
                C_CAN2TxBasicFrame.Ftype = (byte)CANDL_Def.CAN2_0A;
            }
            else
            {
                C_CAN2TxBasicFrame.Ftype = (byte)CANDL_Def.CAN2_0B;
            }
            if (cboCANTx2_Fmode.SelectedIndex == 0)
            {
                C_CAN2TxBasicFrame.Fmode = (byte)CANDL_Def.CAN_FMODE_DATA;
            }
            else
            {
                C_CAN2TxBasicFrame.Fmode = (byte)CANDL_Def.CAN_FMODE_REMOTE;
            }
            try
            {
                // Same hex, decimal and DLC rules as the CAN1 handler, applied to the CAN2
                // controls.
                C_CAN2TxBasicFrame.Fid = Convert.ToUInt32(txtCANTx2_FID.Text, 16);
                C_CAN2TxBasicFrame.Fdlc = (byte)cboCANTx2_Fdlc.SelectedIndex;

                C_CAN2TxBasicFrame.Fdata[0] = Convert.ToByte(txtCANTx2_Fdata0.Text, 16);
                C_CAN2TxBasicFrame.Fdata[1] = Convert.ToByte(txtCANTx2_Fdata1.Text, 16);
                C_CAN2TxBasicFrame.Fdata[2] = Convert.ToByte(txtCANTx2_Fdata2.Text, 16);
                C_CAN2TxBasicFrame.Fdata[3] = Convert.ToByte(txtCANTx2_Fdata3.Text, 16);
                C_CAN2TxBasicFrame.Fdata[4] = Convert.ToByte(txtCANTx2_Fdata4.Text, 16);
                C_CAN2TxBasicFrame.Fdata[5] = Convert.ToByte(txtCANTx2_Fdata5.Text, 16);
                C_CAN2TxBasicFrame.Fdata[6] = Convert.ToByte(txtCANTx2_Fdata6.Text, 16);
                C_CAN2TxBasicFrame.Fdata[7] = Convert.ToByte(txtCANTx2_Fdata7.Text, 16);

                C_CAN2TxBasicFrame.TxNum = Convert.ToUInt32(txtCANTx2_Txnum.Text, 10);
                C_CAN2TxBasicFrame.Period = Convert.ToUInt32(txtCANTx2_Txperiod.Text, 10);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetButton_Enable(btnCANTx2_Transmit, true);
                return;
            }

            if (chkCANTx2_IDInc.Checked)
            {
                C_CAN2TxBasicFrame.IDInc = true;
            }
            else
            {
                C_CAN2TxBasicFrame.IDInc = false;
            }
            if (chkCANTx2_dataInc.Checked)
            {
                C_CAN2TxBasicFrame.dataInc = true;
            }
            else
            {
                C_CAN2TxBasicFrame.dataInc = false;
            }
            // Same start sequence as CAN1, on SELECT_CAN2 with C_CAN2TxBasicFrame.
            C_CAN2TxBasicFrame.Thread_TxAdv_DataToModule = new Thread(delegate() { SendCANTxBasic(CANDL_DEVID, 
                                                                                          (byte)CANDL_Def.SELECT_CAN2, 
                                                                                          C_CAN2TxBasicFrame); });
            C_CAN2TxBasicFrame.Thread_TxAdv_DataToModule.Priority = ThreadPriority.Normal;
            C_CAN2TxBasicFrame.Thread_TxAdv_DataToModule.IsBackground = true;
            C_CAN2TxBasicFrame.Thread_TxAdv_DataToModule.Start();

            SetButton_Enable(btnCANTx2_Stop, true);
        }

        /// <summary>
        /// Handles clicks in the advanced CAN1 transmit grid. A click in the valid checkbox column
        /// flips that row's check value. A click in the action button column starts or stops a
        /// sender thread for that row's frame in C_CAN1TxAdvFrame, but only while the row's
        /// checkbox is set. Any exception, such as a row index outside the grid or a cell of
        /// another type, ends the handler silently through the outer catch.
        /// </summary>
        private void dgvTxCAN1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCheckBoxCell checkCell;
            DataGridViewButtonCell buttonCell;

            try
            {
                if (dgvTxCAN1.Columns[e.ColumnIndex].Name.Equals("chkCAN1TxAdv_Valid"))
                {
                    checkCell = null;
                    checkCell = dgvTxCAN1.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewCheckBoxCell;
                    // Value and TrueValue are both typed object, so this is a reference
                    // comparison. It holds when Value is the same object as TrueValue, as it is
                    // after the assignment below.
                    if (checkCell.Value == checkCell.TrueValue)
                    {
                        checkCell.Value = checkCell.FalseValue;
                    }
                    else
                    {
                        checkCell.Value = checkCell.TrueValue;
                    }
                }
                else if (dgvTxCAN1.Columns[e.ColumnIndex].Name.Equals("btnCAN1TxAdv_Action"))
                {
                    checkCell = null;
                    buttonCell = null;
                    buttonCell = dgvTxCAN1.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewButtonCell;
                    // The row's enable state is read from column index 1 by position, while the
                    // clicked columns are matched by name.
                    checkCell = dgvTxCAN1.Rows[e.RowIndex].Cells[1] as DataGridViewCheckBoxCell;

                    if (checkCell.Value == checkCell.TrueValue)
                    {
                        // SendPause 0 means no sender is running for this row, so the click starts
                        // one and relabels the button Pause. Otherwise the click aborts the sender
                        // and relabels the button Send.
                        if (C_CAN1TxAdvFrame[e.RowIndex].SendPause == 0)
                        {
                            buttonCell.Value = "Pause";
                            // The sent count restarts at zero for each new start.
                            C_CAN1TxAdvFrame[e.RowIndex].SendNum = 0x0;
                            // The delegate reads e.RowIndex and C_CAN1TxAdvFrame when the thread
                            // runs, so it sends whatever frame sits at that row at that moment.
                            C_CAN1TxAdvFrame[e.RowIndex].Thread_TxAdv_DataToModule = new Thread(delegate()
                            {
                                SendCANTxAdvanced(CANDL_DEVID,
                                                (byte)CANDL_Def.SELECT_CAN1,
                                                C_CAN1TxAdvFrame[e.RowIndex], e.RowIndex,
                                                9);
                            });
                            C_CAN1TxAdvFrame[e.RowIndex].Thread_TxAdv_DataToModule.Priority = ThreadPriority.Normal;
                            C_CAN1TxAdvFrame[e.RowIndex].Thread_TxAdv_DataToModule.IsBackground = true;
                            C_CAN1TxAdvFrame[e.RowIndex].Thread_TxAdv_DataToModule.Start();
                            // Set after Start, so the next click on this row takes the abort
                            // branch.
                            C_CAN1TxAdvFrame[e.RowIndex].SendPause = 1;
                        }
                        else
                        {
                            buttonCell.Value = "Send";
                            try
                            {
                                // Any exception from Abort is ignored, so SendPause is still reset
                                // below and the row can be started again.
                                C_CAN1TxAdvFrame[e.RowIndex].Thread_TxAdv_DataToModule.Abort();
                            }
                            catch { }
                            
                            C_CAN1TxAdvFrame[e.RowIndex].SendPause = 0;
                        }
                    }
                }
            }
            catch{}
        }
        #endregion  
    }
}
