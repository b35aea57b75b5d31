/*
 * Drives the CAN transmit and receive worker threads from the form's buttons and grids, and
 * switches the form between online and offline modes. Click handlers create background threads
 * that run SendCANTxBasic, SendCANTxAdvanced or ReadCANRxData against the open device. They stop
 * those threads with Thread.Abort and swallow any exception. Each advanced row shares its
 * CANTxFrameMode object between the grid handler and its sender thread: SendPause records whether
 * the row's sender is running, and SendNum holds its sent count. Offline mode and Dispose try to
 * abort every worker first and only then close the device with CAN_DL.CANDL_CloseDevice.
 */
using CAN_DL_Net;
using CAN_Logger_Utility.Properties;
using System;
using System.Threading;
using System.Windows.Forms;

namespace CAN_Logger_Utility
{
  public partial class MainForm : Form
  {
    /// <summary>
    /// Toggles a CAN2 advanced-transmit row. A click on the check column flips that row's enable
    /// flag, and a click on the action column starts or stops the row's sender thread; clicks on
    /// any other column do nothing. Any exception, including the one from Rows[-1] on a header
    /// click, is swallowed by the outer catch.
    /// </summary>
    private void dgvTxCAN2_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        if (this.dgvTxCAN2.Columns[e.ColumnIndex].Name.Equals("chkCAN1TxAdv_Valid"))
        {
          DataGridViewCheckBoxCell checkCell = this.dgvTxCAN2.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewCheckBoxCell;
          if (checkCell.Value == checkCell.TrueValue)
            checkCell.Value = checkCell.FalseValue;
          else
            checkCell.Value = checkCell.TrueValue;
        }
        else
        {
          if (!this.dgvTxCAN2.Columns[e.ColumnIndex].Name.Equals("btnCAN1TxAdv_Action"))
            return;
          DataGridViewButtonCell buttonCell = this.dgvTxCAN2.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewButtonCell;
          // The action only runs for a row whose check cell in column 1 holds TrueValue; otherwise
          // the click is ignored.
          DataGridViewCheckBoxCell checkCell = this.dgvTxCAN2.Rows[e.RowIndex].Cells[1] as DataGridViewCheckBoxCell;
          if (checkCell.Value != checkCell.TrueValue)
            return;
          // SendPause 0 means the row is idle. Its count restarts at 0, a new background thread
          // sends the row's frame, the button reads Pause, and SendPause becomes 1.
          if (this.C_CAN2TxAdvFrame[e.RowIndex].SendPause == 0)
          {
            buttonCell.Value = "Pause";
            this.C_CAN2TxAdvFrame[e.RowIndex].SendNum = 0U;
            // Column 9 is passed so that the thread writes its running sent count into that cell
            // of this row.
            this.C_CAN2TxAdvFrame[e.RowIndex].Thread_TxAdv_DataToModule = new Thread(() => this.SendCANTxAdvanced(this.CANDL_DEVID, (byte)CANDL_Def.SELECT_CAN2, this.C_CAN2TxAdvFrame[e.RowIndex], e.RowIndex, 9));
            this.C_CAN2TxAdvFrame[e.RowIndex].Thread_TxAdv_DataToModule.Priority = ThreadPriority.Normal;
            this.C_CAN2TxAdvFrame[e.RowIndex].Thread_TxAdv_DataToModule.IsBackground = true;
            this.C_CAN2TxAdvFrame[e.RowIndex].Thread_TxAdv_DataToModule.Start();
            this.C_CAN2TxAdvFrame[e.RowIndex].SendPause = 1;
          }
          else
          {
            // Stopping aborts the row's thread and clears SendPause at once. An exception from
            // Abort, such as a null thread for a row never started, is swallowed, so the flag is
            // still cleared.
            buttonCell.Value = "Send";
            try
            {
              this.C_CAN2TxAdvFrame[e.RowIndex].Thread_TxAdv_DataToModule.Abort();
            }
            catch
            {
            }
            this.C_CAN2TxAdvFrame[e.RowIndex].SendPause = 0;
          }
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Sends one frame repeatedly on the given port for the basic transmit panel, TxNum times or
    /// until aborted, and sleeps Period milliseconds after every attempt. It works on local copies
    /// of the ID and the eight data bytes, so the CANTxFrameMode itself is not changed.
    /// </summary>
    private void SendCANTxBasic(ushort DeviceID, byte CANPort, CANTxFrameMode C_CANFrame)
    {
      uint txNum = C_CANFrame.TxNum;
      byte[] TxData = new byte[8];
      bool TxForever = false;
      // TxNum of 0 sets TxForever, which is never cleared, so the loop only ends by thread abort;
      // counting down from 0 would otherwise wrap past zero.
      if (txNum == 0)
        TxForever = true;
      uint ID = C_CANFrame.Fid;
      Array.Copy(C_CANFrame.Fdata, TxData, 8);
      while (txNum > 0U || TxForever)
      {
        // A DLC of 0 only writes to the console; the frame is still sent.
        if (C_CANFrame.Fdlc == 0)
          Console.WriteLine("Error");
        int iRet = CAN_DL.CANDL_SetCANTxMsg(DeviceID, CANPort, C_CANFrame.Fmode, ID, C_CANFrame.Ftype, C_CANFrame.Fdlc, TxData);
        // Only a return of 0 counts as sent, and only then do the ID and data advance and txNum
        // drop. On any other return the same frame is retried after the sleep.
        if (iRet == 0)
        {
          if (C_CANFrame.Fdlc == 0)
            Console.WriteLine("Error");
          if (C_CANFrame.IDInc)
          {
            ++ID;
            // Fmode 0 wraps the incremented ID at the 11-bit standard limit and Fmode 1 at the
            // 29-bit extended limit. For example, ID 2047 in mode 0 becomes 2048 and is reset to
            // 0. Other Fmode values never wrap.
            if (C_CANFrame.Fmode == 0)
            {
              if (ID > 2047U)
                ID = 0U;
            }
            else if (C_CANFrame.Fmode == 1 && ID > 536870911U)
              ID = 0U;
          }
          if (C_CANFrame.dataInc)
          {
            // Each of the eight data bytes goes up by one and wraps from 255 to 0, since byte
            // arithmetic is unchecked by default.
            for (int index = 0; index < 8; ++index)
              ++TxData[index];
          }
          --txNum;
        }
        Thread.Sleep((int) C_CANFrame.Period);
      }
      // When the count runs out, the port's Transmit button is enabled again and its Stop button
      // disabled. A port other than CAN1 or CAN2 leaves the buttons alone.
      if (CANPort == (byte)CANDL_Def.SELECT_CAN1)
      {
        this.SetButton_Enable(this.btnCANTx1_Transmit, true);
        this.SetButton_Enable(this.btnCANTx1_Stop, false);
      }
      else
      {
        if (CANPort != (byte)CANDL_Def.SELECT_CAN2)
          return;
        this.SetButton_Enable(this.btnCANTx2_Transmit, true);
        this.SetButton_Enable(this.btnCANTx2_Stop, false);
      }
    }

    /// <summary>
    /// Same send loop as SendCANTxBasic, but for one grid row. Each successful send also increments
    /// the shared SendNum and writes it into cell (Rowidx, Colidx) of the port's grid; failed sends
    /// neither count nor update the cell.
    /// </summary>
    private void SendCANTxAdvanced(ushort DeviceID, byte CANPort, CANTxFrameMode C_CANFrame, int Rowidx, int Colidx)
    {
      uint txNum = C_CANFrame.TxNum;
      byte[] TxData = new byte[8];
      bool TxForever = false;
      if (txNum == 0)
        TxForever = true;
      uint ID = C_CANFrame.Fid;
      Array.Copy(C_CANFrame.Fdata, TxData, 8);
      while (txNum > 0U || TxForever)
      {
        if (CAN_DL.CANDL_SetCANTxMsg(DeviceID, CANPort, C_CANFrame.Fmode, ID, C_CANFrame.Ftype, C_CANFrame.Fdlc, TxData) == 0)
        {
          if (C_CANFrame.IDInc)
          {
            ++ID;
            if (C_CANFrame.Fmode == 0)
            {
              if (ID > 2047U)
                ID = 0U;
            }
            else if (C_CANFrame.Fmode == 1 && ID > 536870911U)
              ID = 0U;
          }
          if (C_CANFrame.dataInc)
          {
            for (int index = 0; index < 8; ++index)
              ++TxData[index];
          }
          --txNum;
          ++C_CANFrame.SendNum;
          if (CANPort == (byte)CANDL_Def.SELECT_CAN1)
            this.SetDGV_Value(this.dgvTxCAN1, Rowidx, Colidx, C_CANFrame.SendNum.ToString());
          else if (CANPort == (byte)CANDL_Def.SELECT_CAN2)
            this.SetDGV_Value(this.dgvTxCAN2, Rowidx, Colidx, C_CANFrame.SendNum.ToString());
        }
        Thread.Sleep((int) C_CANFrame.Period);
      }
      // A finished run puts Send back into column 2 of the row and clears SendPause, so the next
      // click starts a new run. An aborted thread does not reach this point, which is why the
      // click handler resets these values itself.
      if (CANPort == (byte)CANDL_Def.SELECT_CAN1)
      {
        this.SetDGV_Value(this.dgvTxCAN1, Rowidx, 2, "Send");
        this.C_CAN1TxAdvFrame[Rowidx].SendPause = 0;
      }
      else
      {
        if (CANPort != (byte)CANDL_Def.SELECT_CAN2)
          return;
        this.SetDGV_Value(this.dgvTxCAN2, Rowidx, 2, "Send");
        this.C_CAN2TxAdvFrame[Rowidx].SendPause = 0;
      }
    }

    /// <summary>
    /// Aborts the CAN1 basic sender and restores the Transmit and Stop buttons. If Abort throws,
    /// the buttons stay as they are because both calls sit inside the same try.
    /// </summary>
    private void btnCANTx1_Stop_Click(object sender, EventArgs e)
    {
      try
      {
        this.C_CAN1TxBasicFrame.Thread_TxAdv_DataToModule.Abort();
        this.SetButton_Enable(this.btnCANTx1_Transmit, true);
        this.SetButton_Enable(this.btnCANTx1_Stop, false);
      }
      catch
      {
      }
    }

    private void btnCANTx2_Stop_Click(object sender, EventArgs e)
    {
      try
      {
        this.C_CAN2TxBasicFrame.Thread_TxAdv_DataToModule.Abort();
        this.SetButton_Enable(this.btnCANTx2_Transmit, true);
        this.SetButton_Enable(this.btnCANTx2_Stop, false);
      }
      catch
      {
      }
    }

    /// <summary>
    /// Starts or pauses the CAN1 receive thread that feeds the grid, and does nothing until a
    /// device is open. The toolbar button is disabled while the state changes and enabled again at
    /// the end.
    /// </summary>
    private void tspbtnRxCAN1_Start_Click(object sender, EventArgs e)
    {
      if (!this.SelectedDeviceOpen)
        return;
      this.tspbtnRxCAN1_Start.Enabled = false;
      if (!this.CAN1RxDGV_Start)
      {
        // Starting clears the grid's data source and aborts any earlier reader, so only one
        // ReadCANRxData thread runs for CAN1.
        this.SetCANRxGrid_DataSource(1, null);
        try
        {
          this.Thread_C1Rx_RTimeDataToDGV.Abort();
        }
        catch
        {
        }
        this.Thread_C1Rx_RTimeDataToDGV = new Thread(() => this.ReadCANRxData(this.CANDL_DEVID, (byte)CANDL_Def.SELECT_CAN1));
        this.Thread_C1Rx_RTimeDataToDGV.Priority = ThreadPriority.Normal;
        this.Thread_C1Rx_RTimeDataToDGV.IsBackground = true;
        this.Thread_C1Rx_RTimeDataToDGV.Start();
        this.CAN1RxDGV_Start = true;
        this.tspbtnRxCAN1_Start.Image = Resources.pause;
        this.tspbtnRxCAN1_Start.Text = "Pause";
        // While receiving, the filter box and Apply button are disabled; pausing enables them
        // again.
        this.tspbtnRxCAN1_Apply.Enabled = false;
        this.tsptxtRxCAN1_Filter.Enabled = false;
      }
      else
      {
        try
        {
          this.Thread_C1Rx_RTimeDataToDGV.Abort();
        }
        catch
        {
        }
        this.CAN1RxDGV_Start = false;
        this.tspbtnRxCAN1_Start.Image = Resources.start;
        this.tspbtnRxCAN1_Start.Text = "Start";
        this.tspbtnRxCAN1_Apply.Enabled = true;
        this.tsptxtRxCAN1_Filter.Enabled = true;
      }
      this.tspbtnRxCAN1_Start.Enabled = true;
    }

    /// <summary>
    /// Same start and pause logic as the CAN1 handler, using the CAN2 thread, flag and toolbar
    /// controls.
    /// </summary>
    private void tspbtnRxCAN2_Start_Click(object sender, EventArgs e)
    {
      if (!this.SelectedDeviceOpen)
        return;
      this.tspbtnRxCAN2_Start.Enabled = false;
      if (!this.CAN2RxDGV_Start)
      {
        this.SetCANRxGrid_DataSource(2, null);
        try
        {
          this.Thread_C2Rx_RTimeDataToDGV.Abort();
        }
        catch
        {
        }
        this.Thread_C2Rx_RTimeDataToDGV = new Thread(() => this.ReadCANRxData(this.CANDL_DEVID, (byte)CANDL_Def.SELECT_CAN2));
        this.Thread_C2Rx_RTimeDataToDGV.Priority = ThreadPriority.Normal;
        this.Thread_C2Rx_RTimeDataToDGV.IsBackground = true;
        this.Thread_C2Rx_RTimeDataToDGV.Start();
        this.CAN2RxDGV_Start = true;
        this.tspbtnRxCAN2_Start.Image = Resources.pause;
        this.tspbtnRxCAN2_Start.Text = "Pause";
        this.tspbtnRxCAN2_Apply.Enabled = false;
        this.tsptxtRxCAN2_Filter.Enabled = false;
      }
      else
      {
        try
        {
          this.Thread_C2Rx_RTimeDataToDGV.Abort();
        }
        catch
        {
        }
        this.CAN2RxDGV_Start = false;
        this.tspbtnRxCAN2_Start.Image = Resources.start;
        this.tspbtnRxCAN2_Start.Text = "Start";
        this.tspbtnRxCAN2_Apply.Enabled = true;
        this.tsptxtRxCAN2_Filter.Enabled = true;
      }
      this.tspbtnRxCAN2_Start.Enabled = true;
    }

    private void tspmitmOffline_Click(object sender, EventArgs e)
    {
      this.FUNC_OfflineMode();
    }

    private void tspmitmOnline_Click(object sender, EventArgs e)
    {
      // Switching online also refreshes the device list.
      this.FUNC_OnlineMode();
      this.tspbtnListDevice_Refresh_Click(null, null);
    }

    /// <summary>
    /// Online mode enables splitContainer3 and shows panel 2 of splitContainer1. The four per-port
    /// tab pages are removed in both modes.
    /// </summary>
    private void FUNC_OnlineMode()
    {
      this.MConnMode = (byte)CONNMODE.ONLINE;
      this.tspmitmOffline.Enabled = true;
      this.tspmitmOnline.Enabled = false;
      this.tspmitmExport.Enabled = false;
      this.splitContainer3.Enabled = true;
      this.tclCANRxTx.TabPages.Remove(this.tabPage_CAN1RxTx);
      this.tclCANRxTx.TabPages.Remove(this.tabPage_CAN2RxTx);
      this.tclCANStatus.TabPages.Remove(this.tabPage_CAN1Status);
      this.tclCANStatus.TabPages.Remove(this.tabPage_CAN2Status);
      this.splitContainer1.Panel2Collapsed = false;
    }

    /// <summary>
    /// Offline mode updates the menu and hides panel 2. Only when a device is open does it abort
    /// the receive, status and all transmit threads, close the device and clear SelectedDeviceOpen.
    /// InitMainForm then rebuilds the form for CAN1 in offline mode.
    /// </summary>
    private void FUNC_OfflineMode()
    {
      this.MConnMode = (byte)CONNMODE.OFFLINE;
      this.tspmitmOffline.Enabled = false;
      this.tspmitmOnline.Enabled = true;
      this.tspmitmExport.Enabled = true;
      this.tclCANRxTx.TabPages.Remove(this.tabPage_CAN1RxTx);
      this.tclCANRxTx.TabPages.Remove(this.tabPage_CAN2RxTx);
      this.tclCANStatus.TabPages.Remove(this.tabPage_CAN1Status);
      this.tclCANStatus.TabPages.Remove(this.tabPage_CAN2Status);
      this.splitContainer1.Panel2Collapsed = true;
      if (this.SelectedDeviceOpen)
      {
        try
        {
          this.Thread_C1Rx_RTimeDataToDGV.Abort();
        }
        catch
        {
        }
        try
        {
          this.Thread_C2Rx_RTimeDataToDGV.Abort();
        }
        catch
        {
        }
        try
        {
          this.Thread_ReadCANStatus.Abort();
        }
        catch
        {
        }
        try
        {
          this.C_CAN1TxBasicFrame.Thread_TxAdv_DataToModule.Abort();
        }
        catch
        {
        }
        try
        {
          this.C_CAN2TxBasicFrame.Thread_TxAdv_DataToModule.Abort();
        }
        catch
        {
        }
        // Every advanced row may have a sender running, on CAN1 and on CAN2.
        for (int index = 0; index < MaxSuppTxCmdNum; ++index)
        {
          try
          {
            // IsAlive skips rows whose sender has already ended. A row with no thread throws
            // inside the try and is skipped.
            if (this.C_CAN1TxAdvFrame[index].Thread_TxAdv_DataToModule.IsAlive)
              this.C_CAN1TxAdvFrame[index].Thread_TxAdv_DataToModule.Abort();
          }
          catch
          {
          }
          try
          {
            if (this.C_CAN2TxAdvFrame[index].Thread_TxAdv_DataToModule.IsAlive)
              this.C_CAN2TxAdvFrame[index].Thread_TxAdv_DataToModule.Abort();
          }
          catch
          {
          }
        }
        try
        {
          // The device is closed only after an abort has been attempted on every worker.
          CAN_DL.CANDL_CloseDevice(this.CANDL_DEVID);
        }
        catch
        {
        }
        this.SelectedDeviceOpen = false;
      }
      this.splitContainer3.Enabled = false;
      this.InitMainForm(this.MConnMode, (byte)CANDL_Def.SELECT_CAN1);
    }

    private void tspmitmQuit_Click(object sender, EventArgs e)
    {
      // Quitting disposes the form directly, which runs the Dispose override below and its device
      // teardown.
      this.Dispose();
    }

    /// <summary>
    /// Once CNT_ReadCANStatus reaches 3, the tick calls the Connect handler, resets the counter,
    /// reports the failure in a message box and refreshes the device list. Below 3 it does nothing.
    /// </summary>
    private void tmrModuleOnline_Tick(object sender, EventArgs e)
    {
      if (this.CNT_ReadCANStatus < 3U)
        return;
      this.tspbtnListDevice_Connect_Click(null, null);
      this.CNT_ReadCANStatus = 0U;
      MessageBox.Show(string.Format("Fail to connect with device."), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      this.tspbtnListDevice_Refresh_Click(null, null);
    }

    private void tspmitmExportCSV_Click(object sender, EventArgs e)
    {
      // A new ExportFile dialog is created on each click and shown modally, with this form as its
      // owner.
      this.FrmExport = new ExportFile();
      this.FrmExport.Owner = this;
      this.FrmExport.ShowDialog();
    }

    /// <summary>
    /// Repeats the offline-mode teardown without touching the UI. With a device open, it tries to
    /// abort every worker thread and closes the device, and only then disposes the designer
    /// components and the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (this.SelectedDeviceOpen)
      {
        try
        {
          this.Thread_C1Rx_RTimeDataToDGV.Abort();
        }
        catch
        {
        }
        try
        {
          this.Thread_C2Rx_RTimeDataToDGV.Abort();
        }
        catch
        {
        }
        try
        {
          this.Thread_ReadCANStatus.Abort();
        }
        catch
        {
        }
        try
        {
          this.C_CAN1TxBasicFrame.Thread_TxAdv_DataToModule.Abort();
        }
        catch
        {
        }
        try
        {
          this.C_CAN2TxBasicFrame.Thread_TxAdv_DataToModule.Abort();
        }
        catch
        {
        }
        for (int index = 0; index < MaxSuppTxCmdNum; ++index)
        {
          try
          {
            if (this.C_CAN1TxAdvFrame[index].Thread_TxAdv_DataToModule.IsAlive)
              this.C_CAN1TxAdvFrame[index].Thread_TxAdv_DataToModule.Abort();
          }
          catch
          {
          }
          try
          {
            if (this.C_CAN2TxAdvFrame[index].Thread_TxAdv_DataToModule.IsAlive)
              this.C_CAN2TxAdvFrame[index].Thread_TxAdv_DataToModule.Abort();
          }
          catch
          {
          }
        }
        try
        {
          CAN_DL.CANDL_CloseDevice(this.CANDL_DEVID);
        }
        catch
        {
        }
      }
      if (disposing)
      {
        if (this.components != null)
          this.components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
