/*
 * Drives the main window against the two loggers the CAN_DL library reports: a one-port device at
 * list row 0 and a two-port device at row 1. The tests cover the device list, the configuration
 * dialog, connecting and disconnecting, live receive with pause, resume, clear and filter, the
 * status tab, and basic and advanced transmit. On the two-port logger, frames sent on one port
 * arrive on the other, so transmit tests read their results from the other port's receive grid.
 * The one-port logger has no partner, which the status test uses to get acknowledgement errors.
 * Connect selects a device and connects, Transmit fills a port's basic panel and waits for the
 * send to end, and AddFrame adds one row through the advanced dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CAN_DL_Net;
using Xunit;

namespace CAN_Logger_Utility.Tests
{
    /// <summary>Device list, configuration, connection, live receive and transmit against the stand-in.</summary>
    public class OnlineTests : UiTest
    {
        /// <summary>
        /// Row indexes in the device list; Refresh lists the one-port logger first.
        /// </summary>
        const int Logger100 = 0, Logger200 = 1;

        void Connect(int device)
        {
            SelectDevice(device);
            Click("tspbtnListDevice_Connect");
            // Gives the window 100 ms to handle the connection before the test goes on.
            Pump(100);
        }

        /// <summary>Sends count frames from a port's basic panel and waits for the send to end.</summary>
        void Transmit(int port, string id, int count)
        {
            Find<TextBox>("txtCANTx" + port + "_FID").Text = id;
            Find<TextBox>("txtCANTx" + port + "_Txnum").Text = count.ToString();
            // A 5 ms period keeps each send short.
            Find<TextBox>("txtCANTx" + port + "_Txperiod").Text = "5";
            Click("btnCANTx" + port + "_Transmit");
            var transmit = Find<Button>("btnCANTx" + port + "_Transmit");
            var stop = Find<Button>("btnCANTx" + port + "_Stop");
            // The send has ended once Transmit is enabled and Stop disabled again.
            WaitFor(() => transmit.Enabled && !stop.Enabled, "the transmission to end");
        }

        DataGridView RxGrid(int port)
        {
            return Find<DataGridView>("dgvRxCAN" + port);
        }

        [Fact]
        public void RefreshListsTheDevices()
        {
            var list = Find<DataGridView>("dgvListDevice");
            // Emptying the list first shows that Refresh fills it again.
            list.Rows.Clear();
            Click("tspbtnListDevice_Refresh");
            // Each row holds the list index, two hex numbers and the device name.
            Assert.Equal(new[] { "0", "0205", "00010205", "CAN-Logger100" }, Row(list, 0));
            Assert.Equal(new[] { "1", "0206", "00010206", "CAN-Logger200" }, Row(list, 1));
            Assert.True(Find<ToolStripButton>("tspbtnListDevice_Connect").Enabled);
        }

        [Fact]
        public void ConfigurationShowsTheDeviceAndStoresPortSettings()
        {
            SelectDevice(Logger200);
            Dialog<FrmDeviceCfg>(() => Click("tspbtnListDevice_Configure"), cfg =>
            {
                // The title carries the firmware version read from the device.
                Assert.Equal("Device Configuration (Firmware: v1.05)", cfg.Text);
                // CAN1 uses a user-defined rate, which enables the rate box beside it; CAN2 uses
                // the listed rate 500, so its box stays disabled.
                Assert.Equal("Defined", Find<TextBox>("txtCAN1Baud", cfg).Text);
                Assert.True(Find<TextBox>("txtCAN1UBaud", cfg).Enabled);
                Assert.Equal("250.000", Find<TextBox>("txtCAN1UBaud", cfg).Text);
                Assert.Equal("500", Find<TextBox>("txtCAN2Baud", cfg).Text);
                Assert.False(Find<TextBox>("txtCAN2UBaud", cfg).Enabled);
                var battery = Find<TextBox>("txtRTCBatVolt", cfg);
                // The battery voltage arrives after the dialog opens, so the test waits for it.
                WaitFor(() => battery.Text == "3 V", "the battery voltage");
                Find<TextBox>("txtCAN1UBaud", cfg).Text = "125";
                Find<TextBox>("txtCAN1SP", cfg).Text = "75";
                Find<CheckBox>("chkCAN1Silent", cfg).Checked = true;
                Find<TextBox>("txtCAN1FilterMask", cfg).Text = "7F0";
                Find<TextBox>("txtCAN1FilterArbi", cfg).Text = "120";
                // Sends all five CAN1 settings to the device in one click.
                Click("btnSetCANP1Param", cfg);
                cfg.Close();
            });
            Assert.Contains("Set CAN port1 parameters into module successfully", Messages);

            Dialog<FrmDeviceCfg>(() => Click("tspbtnListDevice_Configure"), cfg =>
            {
                // Reopening reads them back: the rate gains three decimals and the sample point
                // shows as a percentage.
                Assert.Equal("125.000", Find<TextBox>("txtCAN1UBaud", cfg).Text);
                Assert.Equal("( 75.00 %)", Find<Label>("lblCAN1SP", cfg).Text);
                Assert.True(Find<CheckBox>("chkCAN1Silent", cfg).Checked);
                Assert.Equal("7F0", Find<TextBox>("txtCAN1FilterMask", cfg).Text);
                Assert.Equal("120", Find<TextBox>("txtCAN1FilterArbi", cfg).Text);
                // Port 2 stays available on the two-port logger.
                Assert.True(Find<GroupBox>("gbxCANP2", cfg).Enabled);
                cfg.Close();
            });
        }

        [Fact]
        public void ConfigurationOfTheOnePortLoggerDisablesPort2AndRejectsAZeroRate()
        {
            SelectDevice(Logger100);
            Dialog<FrmDeviceCfg>(() => Click("tspbtnListDevice_Configure"), cfg =>
            {
                // The one-port logger gets its port 2 group disabled.
                Assert.False(Find<GroupBox>("gbxCANP2", cfg).Enabled);
                Find<TextBox>("txtCAN1UBaud", cfg).Text = "0";
                // A rate of 0 is refused with the parameter error, which is the only message.
                Click("btnSetCANP1Param", cfg);
                cfg.Close();
            });
            Assert.Equal(new[] { "CAN1 'Baud Rate' or 'Sample Point' parameter error." }, Messages);
        }

        [Fact]
        public void ConfigurationReportsRatesThatAreNotNumbersAndFiltersTakeHexKeysOnly()
        {
            SelectDevice(Logger200);
            Dialog<FrmDeviceCfg>(() => Click("tspbtnListDevice_Configure"), cfg =>
            {
                // An empty rate and a negative sample point each raise their own port's parameter
                // error.
                Find<TextBox>("txtCAN1UBaud", cfg).Text = "";
                Click("btnSetCANP1Param", cfg);
                Find<TextBox>("txtCAN2SP", cfg).Text = "-5";
                Click("btnSetCANP2Param", cfg);

                var mask = Find<TextBox>("txtCAN1FilterMask", cfg);
                // G is not hex, and neither comma nor equals belongs in a mask; each key comes
                // back marked handled, which drops it.
                foreach (char c in "G,=")
                {
                    var key = new KeyPressEventArgs(c);
                    Raise(mask, "OnKeyPress", key);
                    Assert.True(key.Handled, "key " + c);
                }
                // Pasted text that is not hex stays as it is, unclamped.
                mask.Text = "1g";
                // The box upper-cases what it is given but does not strip characters that are not
                // hex.
                Assert.Equal("1G", mask.Text);
                cfg.Close();
            });
            Assert.Equal(new[] { "CAN1 'Baud Rate' or 'Sample Point' parameter error.",
                                 "CAN2 'Baud Rate' or 'Sample Point' parameter error." }, Messages);
        }

        [Fact]
        public void ConfigurationClockFollowsTheDeviceAndTakesThePcTime()
        {
            SelectDevice(Logger100);
            Dialog<FrmDeviceCfg>(() => Click("tspbtnListDevice_Configure"), cfg =>
            {
                var clock = Find<TextBox>("txtRTC", cfg);
                // Sets the device clock directly through the library while the dialog is open; the
                // box must show the new time without being reopened.
                CAN_DL.CANDL_SetRTCTime(Main.CANDL_DEVID, 2001, 2, 3, 4, 5, 6);
                // Only year to minute are compared, since the seconds move on while waiting.
                WaitFor(() => clock.Text.StartsWith("2001/02/03 04:05"), "the clock box to refresh");
                Click("btnSetRTC", cfg);
                // Set RTC writes the PC time to the device; only the date is compared.
                WaitFor(() => clock.Text.StartsWith(DateTime.Now.ToString("yyyy/MM/dd")), "the device clock to take the PC time");
                cfg.Close();
            });
            Assert.Contains("Set parameters into module successfully", Messages);
        }

        [Fact]
        public void ResetSystemRestoresTheDeviceRefreshesTheListAndCloses()
        {
            SelectDevice(Logger100);
            var list = Find<DataGridView>("dgvListDevice");
            Dialog<FrmDeviceCfg>(() => Click("tspbtnListDevice_Configure"), cfg =>
            {
                // The list is emptied so that its refresh after the reset can be seen.
                list.Rows.Clear();
                // A changed setting that the reset must undo.
                Find<CheckBox>("chkCAN1Silent", cfg).Checked = true;
                Click("btnSetCANP1Param", cfg);
                // Reset System is hidden in the dialog; its Click is raised as a click would.
                Raise(Find<Button>("btnReset", cfg), "OnClick", EventArgs.Empty);
                // The reset closes and disposes the dialog.
                Assert.True(cfg.IsDisposed);
            });
            // The list is filled again with both loggers.
            Assert.Equal(2, list.Rows.Count);
            SelectDevice(Logger100);
            Dialog<FrmDeviceCfg>(() => Click("tspbtnListDevice_Configure"), cfg =>
            {
                // Silent is off again, so the reset took back the stored setting.
                Assert.False(Find<CheckBox>("chkCAN1Silent", cfg).Checked);
                cfg.Close();
            });
        }

        [Fact]
        public void ConnectShowsTheDevicePortsAndDisconnectClosesIt()
        {
            Connect(Logger100);
            // Once connected, the button reads Disconnect.
            Assert.Equal("Disconnect", Find<ToolStripButton>("tspbtnListDevice_Connect").Text);
            Assert.Equal(new[] { "CAN1" }, Find<TabControl>("tclCANRxTx").TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal(new[] { "CAN1" }, Find<TabControl>("tclCANStatus").TabPages.Cast<TabPage>().Select(p => p.Text));
            // The handle is kept before disconnecting so the closed device can be queried
            // afterwards.
            ushort handle = Main.CANDL_DEVID;
            Click("tspbtnListDevice_Connect");
            Assert.Empty(Find<TabControl>("tclCANRxTx").TabPages);
            Assert.Empty(Find<TabControl>("tclCANStatus").TabPages);
            ushort version;
            // The test takes a nonzero status from the query on the old handle as proof that the
            // device was closed.
            Assert.NotEqual(0, CAN_DL.CANDL_GetFwVer(handle, out version));

            ushort device;
            // Opens the two-port logger directly to set an operating mode on it, then closes it
            // again so the window can connect.
            CAN_DL.CANDL_OpenDevice(out device, Global.PID_CANLogger200, Main.CANDL_BID[Logger200]);
            CAN_DL.CANDL_SetCANOPMode(device, 2, 1, 1);
            CAN_DL.CANDL_CloseDevice(device);
            Connect(Logger200);
            // The two-port logger gets one tab per port on both tab controls.
            Assert.Equal(new[] { "CAN1", "CAN2" }, Find<TabControl>("tclCANRxTx").TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal(2, Find<TabControl>("tclCANStatus").TabPages.Count);
            Assert.False(Find<Panel>("panelTxCAN1_Silent").Visible);
            // A panel reads as visible only while its tab is shown, so the CAN2 tab is selected
            // before checking; the mode set above shows as CAN2's silent panel.
            Find<TabControl>("tclCANRxTx").SelectedIndex = 1;
            Assert.True(Find<Panel>("panelTxCAN2_Silent").Visible);
        }

        [Fact]
        public void OfflineStopsACan2TransmitBeforeClosingTheDevice()
        {
            Connect(Logger200);
            // A count of 0 sends without end.
            Find<TextBox>("txtCANTx2_Txnum").Text = "0";
            Click("btnCANTx2_Transmit");
            // The sender thread is read from a private field of the main window so the test can
            // join it.
            var sender = ((CANTxFrameMode)Field(Main, "C_CAN2TxBasicFrame")).Thread_TxAdv_DataToModule;
            // CAN1 receiving shows that the CAN2 sender is running.
            WaitFor(() => RxGrid(1).Rows.Count > 0, "CAN1 to receive");
            Click("tspmitmOffline");
            // Going offline must end the thread; Join returns false if the thread still runs after
            // 5000 ms.
            Assert.True(sender.Join(5000));
        }

        [Fact]
        public void LiveReceiveShowsFramesPausesResumesAndClears()
        {
            Connect(Logger200);
            // Index 2 gives two data bytes, set to 11 and A2.
            Find<ComboBox>("cboCANTx1_Fdlc").SelectedIndex = 2;
            Find<TextBox>("txtCANTx1_Fdata0").Text = "11";
            Find<TextBox>("txtCANTx1_Fdata1").Text = "A2";
            Transmit(1, "123", 3);
            // Each frame shows twice: as TRANSMIT on CAN1 and as RECEIVE on CAN2.
            WaitFor(() => RxGrid(1).Rows.Count == 3 && RxGrid(2).Rows.Count == 3, "the frames in both grids");
            string[] sent = Row(RxGrid(1), 0), received = Row(RxGrid(2), 2);
            Assert.Equal(new[] { "0", "TRANSMIT", "123", "DATA", "2.0A", "2", "11 A2" }, sent.Take(7));
            Assert.Equal(new[] { "2", "RECEIVE", "123", "DATA", "2.0A", "2", "11 A2" }, received.Take(7));
            // The first ten characters of Datetime are today's date in the grid's format.
            Assert.Equal(DateTime.Now.ToString("yyyy/MM/dd"), sent[7].Substring(0, 10));
            // Timestamp is a plain number of one to six digits.
            Assert.Matches(@"^\d{1,6}$", sent[8]);

            // The Start button toggles: while receiving, a click pauses and the text turns to
            // Start.
            Click("tspbtnRxCAN1_Start");
            Assert.Equal("Start", Find<ToolStripButton>("tspbtnRxCAN1_Start").Text);
            Transmit(1, "456", 2);
            WaitFor(() => RxGrid(2).Rows.Count == 5, "CAN2 to receive");
            // Extra time, so any late frame would have shown in the paused grid.
            Pump(300);
            Assert.Equal(3, RxGrid(1).Rows.Count);
            Click("tspbtnRxCAN1_Start");
            Assert.Equal("Pause", Find<ToolStripButton>("tspbtnRxCAN1_Start").Text);
            // After resuming, the grid holds only the two frames sent during the pause.
            WaitFor(() => RxGrid(1).Rows.Count == 2, "the frames sent while paused");
            Assert.Equal("456", Row(RxGrid(1), 1)[2]);

            // Clear empties the grid.
            Click("tspbtnRxCAN2_Clear");
            WaitFor(() => RxGrid(2).Rows.Count == 0, "CAN2 to clear");
        }

        [Fact]
        public void ApplyWhilePausedFiltersTheReceivedRows()
        {
            Connect(Logger200);
            // Port 2 sends two frames with id 123 and one with 456, and CAN1 receives all three.
            Transmit(2, "123", 2);
            Transmit(2, "456", 1);
            WaitFor(() => RxGrid(1).Rows.Count == 3, "CAN1 to receive");
            // Receive is paused before filtering.
            Click("tspbtnRxCAN1_Start");
            Find<ToolStripTextBox>("tsptxtRxCAN1_Filter").Text = "Fid = '123'";
            Click("tspbtnRxCAN1_Apply");
            // The wait needs the grid visible again as well as the filtered row count.
            WaitFor(() => RxGrid(1).Visible && RxGrid(1).Rows.Count == 2, "the filtered rows");
            Assert.All(Enumerable.Range(0, 2), i => Assert.Equal("123", Row(RxGrid(1), i)[2]));

            // An expression that stops after the operator cannot be parsed.
            Find<ToolStripTextBox>("tsptxtRxCAN1_Filter").Text = "Fid = ";
            Click("tspbtnRxCAN1_Apply");
            WaitFor(() => Messages.Count == 1 && RxGrid(1).Visible, "the error");
            // The parse error is reported with its exception type name, and the grid shows all
            // three rows again.
            Assert.Contains("SyntaxErrorException", Messages[0]);
            Assert.Equal(3, RxGrid(1).Rows.Count);
        }

        [Fact]
        public void StatusShowsAckErrorAndRisingTxCountOfALoneSender()
        {
            Connect(Logger100);
            // With no second port, nothing acknowledges the frames.
            Transmit(1, "123", 2);
            var lec = Find<Button>("btnCAN1S_LEC");
            var tx = Find<Label>("lblCAN1S_EC_Tx");
            // The transmit error count moves by 8 per frame here, so 2 frames give 16.
            WaitFor(() => lec.Text == "Ack Error" && tx.Text == "Tx:16", "the status tab to follow the device", 5000);
            Transmit(1, "123", 11);
            // Thirteen frames in all give 13 × 8 = 104, past the error warning limit of 96 set by
            // the CAN standard.
            WaitFor(() => tx.Text == "Tx:104", "the Tx count to rise", 5000);
            var warning = (System.Drawing.Bitmap)Find<Button>("btnCAN1S_BS_ErrWarning").Image;
            // The warning lamp is red (E0, 00, 00) at pixel 8, 8.
            Assert.Equal(System.Drawing.Color.FromArgb(0xE0, 0, 0).ToArgb(), warning.GetPixel(8, 8).ToArgb());
        }

        [Fact]
        public void BasicTransmitStepsIdAndDataAndStops()
        {
            Connect(Logger200);
            // With both increments on, each frame adds one to the id and to the data.
            Find<CheckBox>("chkCANTx1_IDInc").Checked = true;
            Find<CheckBox>("chkCANTx1_dataInc").Checked = true;
            // Index 1 gives one data byte.
            Find<ComboBox>("cboCANTx1_Fdlc").SelectedIndex = 1;
            Find<TextBox>("txtCANTx1_Fdata0").Text = "FE";
            Transmit(1, "7FE", 3);
            WaitFor(() => RxGrid(2).Rows.Count == 3, "CAN2 to receive");
            // A standard id wraps from 7FF to 000, and the data byte wraps from FF to 00.
            Assert.Equal(new[] { "7FE", "7FF", "000" }, Enumerable.Range(0, 3).Select(i => Row(RxGrid(2), i)[2]));
            Assert.Equal(new[] { "FE", "FF", "00" }, Enumerable.Range(0, 3).Select(i => Row(RxGrid(2), i)[6]));

            // Then an endless send, stopped by hand.
            Find<TextBox>("txtCANTx1_Txnum").Text = "0";
            Click("btnCANTx1_Transmit");
            WaitFor(() => RxGrid(2).Rows.Count > 6, "the endless transmission");
            Click("btnCANTx1_Stop");
            // Stop restores both buttons at once.
            Assert.True(Find<Button>("btnCANTx1_Transmit").Enabled);
            Assert.False(Find<Button>("btnCANTx1_Stop").Enabled);
            // 200 ms lets frames already sent arrive; after that the count must hold for 300 ms.
            Pump(200);
            int count = RxGrid(2).Rows.Count;
            Pump(300);
            Assert.Equal(count, RxGrid(2).Rows.Count);
        }

        [Fact]
        public void BasicTransmitBoxesFilterKeysClampAndPad()
        {
            Connect(Logger100);
            var id = Find<TextBox>("txtCANTx1_FID");
            var key = new KeyPressEventArgs('g');
            // A key marked handled is dropped: g is not hex, b is.
            Raise(id, "OnKeyPress", key);
            Assert.True(key.Handled);
            key = new KeyPressEventArgs('b');
            Raise(id, "OnKeyPress", key);
            Assert.False(key.Handled);
            // A standard id is clamped to 7FF, the 11-bit maximum.
            id.Text = "FFF";
            Assert.Equal("7FF", id.Text);
            // Index 1 of the mode box is extended, and the id is padded to eight digits.
            Find<ComboBox>("cboCANTx1_Fmode").SelectedIndex = 1;
            Assert.Equal("000007FF", id.Text);
            // Extended ids are clamped to 1FFFFFFF, the 29-bit maximum.
            id.Text = "3FFFFFFF";
            Assert.Equal("1FFFFFFF", id.Text);
            id.Text = "";
            // Leaving an empty id box fills it with zeros to the mode's width.
            Raise(id, "OnLeave", EventArgs.Empty);
            Assert.Equal("00000000", id.Text);
            key = new KeyPressEventArgs(',');
            Raise(id, "OnKeyPress", key);
            Assert.True(key.Handled);
            // Pasted text that is not hex stays as it is, unclamped, for Transmit to report.
            id.Text = "1,2";
            Assert.Equal("1,2", id.Text);

            var data = Find<TextBox>("txtCANTx1_Fdata3");
            // Leaving a data box pads it to two upper-case digits.
            data.Text = "a";
            Raise(data, "OnLeave", EventArgs.Empty);
            Assert.Equal("0A", data.Text);
            var count = Find<TextBox>("txtCANTx1_Txnum");
            foreach (char c in "x,")
            {
                key = new KeyPressEventArgs(c);
                Raise(count, "OnKeyPress", key);
                Assert.True(key.Handled);
            }
            count.Text = "";
            Raise(count, "OnLeave", EventArgs.Empty);
            // An empty count becomes 100 on leaving the box.
            Assert.Equal("100", count.Text);
            var period = Find<TextBox>("txtCANTx1_Txperiod");
            // A period of 0 becomes 10 at once, without leaving the box.
            period.Text = "0";
            Assert.Equal("10", period.Text);
            // A count or period past 4294967295 stays as typed, for Transmit to report.
            count.Text = period.Text = "9999999999";
            Raise(period, "OnLeave", EventArgs.Empty);
            Assert.Equal("9999999999", period.Text);
        }

        [Fact]
        public void BasicTransmitReportsACountPastTheRangeAndStaysAvailable()
        {
            Connect(Logger200);
            foreach (int port in new[] { 1, 2 })
            {
                // 9999999999 is past the UInt32 range of the count.
                Find<TextBox>("txtCANTx" + port + "_Txnum").Text = "9999999999";
                Click("btnCANTx" + port + "_Transmit");
                Assert.True(Find<Button>("btnCANTx" + port + "_Transmit").Enabled);
            }
            // Each port reports the failed conversion, whose message names UInt32.
            Assert.Equal(2, Messages.Count(m => m.Contains("UInt32")));
            Pump(200);
            // After 200 ms neither grid has received a frame.
            Assert.Empty(RxGrid(1).Rows);
            Assert.Empty(RxGrid(2).Rows);
        }

        /// <summary>Adds one frame through the advanced dialog of a port.</summary>
        void AddFrame(int port, string id, string count)
        {
            Dialog<FrmTxAdvMode>(() => Click("tspbtnTxCAN" + port + "_Add"), dlg =>
            {
                Find<TextBox>("txtCANTx_FID", dlg).Text = id;
                // Two data bytes, the second one B7, sent every 40 ms.
                Find<ComboBox>("cboCANTx_Fdlc", dlg).SelectedIndex = 2;
                Find<TextBox>("txtCANTx_Fdata1", dlg).Text = "B7";
                Find<TextBox>("txtCANTx_Txnum", dlg).Text = count;
                Find<TextBox>("txtCANTx_Txperiod", dlg).Text = "40";
                Click("btnCANTx_Add", dlg);
            });
        }

        [Fact]
        public void AdvancedDialogTakesHexKeysOnlyAndReportsTextThatIsNotHex()
        {
            Connect(Logger100);
            // Port 1 is switched to advanced mode before its Add button is used.
            Click("tspbtnTxCAN1_Mode");
            Dialog<FrmTxAdvMode>(() => Click("tspbtnTxCAN1_Add"), dlg =>
            {
                foreach (string box in new[] { "txtCANTx_FID", "txtCANTx_Fdata0", "txtCANTx_Txnum" })
                {
                    var key = new KeyPressEventArgs(',');
                    Raise(Find<TextBox>(box, dlg), "OnKeyPress", key);
                    Assert.True(key.Handled, box);
                }
                // Pasted text that is not hex stays as it is; Add reports it and the dialog stays.
                var id = Find<TextBox>("txtCANTx_FID", dlg);
                id.Text = "1,2";
                Assert.Equal("1,2", id.Text);
                // Add refuses the text and reports it, keeping the dialog open with no row added.
                Click("btnCANTx_Add", dlg);
                Assert.False(dlg.IsDisposed);
                Assert.Empty(Find<DataGridView>("dgvTxCAN1").Rows);
                id.Text = "123";
                Click("btnCANTx_Add", dlg);
            });
            // Only the refused Add produced a message.
            Assert.Single(Messages);
            Assert.Equal("123", Row(Find<DataGridView>("dgvTxCAN1"), 0)[3]);
        }

        [Fact]
        public void AdvancedTransmitAddsEditsAndSendsTickedRowsOnBothPorts()
        {
            Connect(Logger200);
            Click("tspbtnTxCAN1_Mode");
            // Advanced mode shows its own panel instead of the basic one, and the button names the
            // mode it switches back to.
            Assert.True(Find<Panel>("panelTxCAN1_Advance").Visible);
            Assert.False(Find<Panel>("panelTxCAN1_Basic").Visible);
            Assert.Equal("Basic Mode", Find<ToolStripButton>("tspbtnTxCAN1_Mode").Text);
            AddFrame(1, "123", "4");
            AddFrame(1, "124", "4");
            var frames = Find<DataGridView>("dgvTxCAN1");
            // Columns: No, ticked, action, id, type, format, data, count, period and frames sent;
            // the first data byte stays 00.
            Assert.Equal(new[] { "0", "False", "Send", "123", "DATA", "2.0A", "00 B7", "4", "40", "0" }, Row(frames, 0));
            Assert.Equal("124", Row(frames, 1)[3]);

            // Edit works on the current row, so row 0 is made current first.
            frames.CurrentCell = frames.Rows[0].Cells[0];
            Dialog<FrmTxAdvMode>(() => Click("tspbtnTxCAN1_Edit"), dlg =>
            {
                Assert.Equal("123", Find<TextBox>("txtCANTx_FID", dlg).Text);
                Find<TextBox>("txtCANTx_FID", dlg).Text = "321";
                // In edit mode the Add button saves the changes into the row.
                Click("btnCANTx_Add", dlg);
            });
            Assert.Equal("321", Row(frames, 0)[3]);

            // Send on an unticked row does nothing: it stays Send and CAN2 receives no frames.
            ClickCell(frames, 1, 2);
            Pump(200);
            Assert.Equal("Send", Row(frames, 1)[2]);
            Assert.Equal(0, RxGrid(2).Rows.Count);
            ClickCell(frames, 0, 1);
            Assert.Equal("True", Row(frames, 0)[1]);
            // Once ticked, the row starts sending and its button turns to Pause.
            ClickCell(frames, 0, 2);
            Assert.Equal("Pause", Row(frames, 0)[2]);
            // After its four frames the sent count reads 4 and the button is back to Send.
            WaitFor(() => Row(frames, 0)[9] == "4" && Row(frames, 0)[2] == "Send", "the row's frames to be sent");
            WaitFor(() => RxGrid(2).Rows.Count == 4, "CAN2 to receive them");
            Assert.Equal("321", Row(RxGrid(2), 0)[2]);

            Click("tspbtnTxCAN2_Mode");
            // A count of 0 makes this row send without end.
            AddFrame(2, "7AB", "0");
            var frames2 = Find<DataGridView>("dgvTxCAN2");
            Assert.Equal("7AB", Row(frames2, 0)[3]);
            Dialog<FrmTxAdvMode>(() => Click("tspbtnTxCAN2_Edit"), dlg =>
            {
                // The title names edit mode and numbers the grid's only row as 1.
                Assert.Equal("Advanced Transmit Settings (Edit, No:1)", dlg.Text);
                Assert.Equal("7AB", Find<TextBox>("txtCANTx_FID", dlg).Text);
                Find<TextBox>("txtCANTx_FID", dlg).Text = "7AC";
                Click("btnCANTx_Add", dlg);
            });
            Assert.Equal("7AC", Row(frames2, 0)[3]);
            // Editing the CAN2 row leaves CAN1's rows as they were.
            Assert.Equal("321", Row(frames, 0)[3]);
            ClickCell(frames2, 0, 1);
            ClickCell(frames2, 0, 2);
            WaitFor(() => Convert.ToInt32(Row(frames2, 0)[9]) > 3, "CAN2's endless row to count");
            // Clicking Pause stops the row, and the button shows Send again.
            ClickCell(frames2, 0, 2);
            Assert.Equal("Send", Row(frames2, 0)[2]);
            Pump(200);
            // After 200 ms the sent count must hold for 300 ms.
            string sent = Row(frames2, 0)[9];
            Pump(300);
            Assert.Equal(sent, Row(frames2, 0)[9]);
        }
    }
}
