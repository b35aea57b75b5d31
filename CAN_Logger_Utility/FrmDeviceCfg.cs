/*
 * Reads and edits the settings of a device with one or two CAN ports through the CAN_DL library.
 * On Load the form copies the device id from its MainForm owner. It then reads the firmware
 * version, each port's enable and silent flags, baud switch, user-defined baud and sample point
 * and ID filter, and finally the real-time clock; any failed read stops the sequence and disables
 * every group. After a full read, a one-second timer polls the clock and the backup battery
 * voltage, and closes the form after repeated failures. The Set buttons check the text boxes and
 * write each port's settings, or the PC clock, back to the device, while the filter handlers keep
 * the mask and arbitration text as hex sized to the chosen ID format.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CAN_DL_Net;

namespace CAN_Logger_Utility
{
    public partial class FrmDeviceCfg : Form
    {
        /// <summary>
        /// Device id copied from the owner in Load and passed to every CAN_DL call; the form never
        /// changes it after that.
        /// </summary>
        ushort CANDL_DEVID;
        /// <summary>
        /// Index into the owner's CANDL_PID array, used once in Load to choose between the one-port
        /// and two-port layout.
        /// </summary>
        short  SelectedDevice;
        /// <summary>
        /// Counts failed clock and battery reads in tmrRTC_Tick. It starts at 0 and only rises;
        /// once it passes 5 the polling stops and the form closes.
        /// </summary>
        ushort CNT_CheckModuleOnline;

        /// <summary>
        /// Only builds the controls. Device access waits for Load, which casts Owner to MainForm,
        /// so the form must be shown with a MainForm as its owner.
        /// </summary>
        public FrmDeviceCfg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the seconds to midnight of 1 January 1970 in UTC, then converts to the machine's
        /// local time. For example, 90 gives 00:01:30 UTC that day, expressed in the local zone.
        /// </summary>
        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            // Unix timestamp is seconds past epoch
            System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp).ToLocalTime();
            return dtDateTime;
        }

        /// <summary>
        /// Subtract ignores DateTimeKind, so the result counts from the UTC epoch only if the
        /// argument is already UTC, as in button1_Click. The cast to uint drops the fraction: a
        /// time 90.7 seconds after the epoch gives 90.
        /// </summary>
        public static uint DateTimeToUnixTimeStamp(System.DateTime datetime)
        {
            System.TimeSpan diff = datetime.Subtract(new System.DateTime(1970, 1, 1));
            uint unixTimestamp = (uint)diff.TotalSeconds;
            return unixTimestamp;
        }

        /// <summary>
        /// Fills the form from the device. BobOK chains the reads: the first call that returns
        /// nonzero shows its code in hex and skips every later read. At the end, any failure
        /// disables all three groups, so nothing can be set from partly read data.
        /// </summary>
        private void FrmDeviceCfg_Load(object sender, EventArgs e)
        {
            int iRet = 0;
            bool BobOK = true;

            // Owner must be a MainForm; these two values pick the device that every later call
            // addresses.
            SelectedDevice = ((MainForm)Owner).SelectedDevice;
            CANDL_DEVID = ((MainForm)Owner).CANDL_DEVID;

            ushort FwVer;
            string sMsg, sCap;
            if (BobOK)
            {
                iRet = CAN_DL.CANDL_GetFwVer(CANDL_DEVID, out FwVer);
                if (iRet == 0)
                {
                    // FwVer holds major times 100 plus minor, so 123 shows as v1.23 and 5 shows as
                    // v0.05.
                    this.Text = string.Format("Device Configuration (Firmware: v{0:D}.{1:D2})", (FwVer / 100), FwVer % 100);
                }
                else
                {
                    sMsg = string.Format("Fail to get device firmware version.[CANDL_GetFwVer, iRet=0x{0:X}]", iRet);
                    sCap = "Error";
                    MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BobOK = false;
                }
            }

            // wOnOff and wSilent are reused for the port 2 read further down, which overwrites
            // them.
            ushort wOnOff = 0;
            ushort wSilent = 0;
            if (BobOK)
            {
                // CAN Port 1

                iRet = CAN_DL.CANDL_GetCANOPMode(CANDL_DEVID, 1, out wOnOff, out wSilent);
                if (iRet == 0)
                {
                    // Any nonzero flag from the device counts as on.
                    if (wOnOff != 0)
                        chkCAN1Enable.Checked = true;
                    else
                        chkCAN1Enable.Checked = false;

                    if (wSilent != 0)
                        chkCAN1Silent.Checked = true;
                    else
                        chkCAN1Silent.Checked = false;
                }
                else
                {
                    sMsg = string.Format("Fail to get device operation mode.[CANDL_GetCANOPMode, iRet=0x{0:X}]", iRet);
                    sCap = "Error";
                    MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BobOK = false;
                }

            }

            // TmpByte, pdwBaud and pdwSP serve the baud reads of both ports; each read overwrites
            // them.
            byte TmpByte;
            uint pdwBaud = 0;
            uint pdwSP = 0;
            if (BobOK)
            {
                iRet = CAN_DL.CANDL_GetCANBaudSW(CANDL_DEVID, 1, out TmpByte);
                if (iRet == 0)
                {
                    // Codes 0 to 8 are fixed rates in kbps. Any other code shows 'Defined',
                    // meaning the port uses the user-defined rate.
                    switch (TmpByte)
                    {
                        case 0x00:
                            txtCAN1Baud.Text = "10";
                            break;
                        case 0x01:
                            txtCAN1Baud.Text = "20";
                            break;
                        case 0x02:
                            txtCAN1Baud.Text = "50";
                            break;
                        case 0x03:
                            txtCAN1Baud.Text = "100";
                            break;
                        case 0x04:
                            txtCAN1Baud.Text = "125";
                            break;
                        case 0x05:
                            txtCAN1Baud.Text = "250";
                            break;
                        case 0x06:
                            txtCAN1Baud.Text = "500";
                            break;
                        case 0x07:
                            txtCAN1Baud.Text = "800";
                            break;
                        case 0x08:
                            txtCAN1Baud.Text = "1000";
                            break;
                        default:
                            txtCAN1Baud.Text = "Defined";
                            break;
                    }
                    // The user-defined baud and sample point boxes are editable only when the
                    // switch code is not one of the fixed rates. The next read fills them in
                    // either case.
                    if (TmpByte <= 0x08)
                    {
                        txtCAN1UBaud.Enabled = false;
                        txtCAN1SP.Enabled = false;
                    }
                    else
                    {
                        txtCAN1UBaud.Enabled = true;
                        txtCAN1SP.Enabled = true;
                    }
                }
                else
                {
                    sMsg = string.Format("Fail to get CAN1 baudrate.[CANDL_GetCANBaudSW, iRet=0x{0:X}]", iRet);
                    sCap = "Error";
                    MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BobOK = false;
                }
            }

            if (BobOK)
            {
                iRet = CAN_DL.CANDL_GetCANUDefBaudSP(CANDL_DEVID, 1, out pdwBaud, out pdwSP);
                if (iRet == 0)
                {
                    // The device reports the baud in bit/s and the sample point in hundredths of a
                    // percent, so 500000 shows as 500.000 kbps and 8750 as 87.50.
                    txtCAN1UBaud.Text = string.Format("{0:F3}", (pdwBaud / 1000.0));
                    txtCAN1SP.Text = string.Format("{0:F2}", (pdwSP / 100.0));
                }
                else
                {
                    sMsg = string.Format("Fail to get CAN1 user-defined CAN baudrate.[CANDL_GetCANUDefBaudSP, iRet=0x{0:X}]", iRet);
                    sCap = "Error";
                    MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BobOK = false;
                }
            }

            if (BobOK)
            {
                // Only the sample point from this read reaches the screen, as the bracketed label
                // beside the box; the pdwBaud it returns is not shown.
                iRet = CAN_DL.CANDL_GetCANBaudSP(CANDL_DEVID, 1, out pdwBaud, out pdwSP);
                if (iRet == 0)
                {
                    lblCAN1SP.Text = string.Format("( {0:F2} %)", (pdwSP / 100.0));
                }
                else
                {
                    sMsg = string.Format("Fail to get CAN1 sample point.[CANDL_GetCANBaudSP, iRet=0x{0:X}]", iRet);
                    sCap = "Error";
                    MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BobOK = false;
                }
            }

            // pbMode, pdwMask and pdwArbi are shared by the filter reads of both ports.
            byte pbMode = 0;
            uint pdwMask = 0;
            uint pdwArbi = 0;
            if (BobOK)
            {
                iRet = CAN_DL.CANDL_GetCANFilter(CANDL_DEVID, 1, out pbMode, out pdwMask, out pdwArbi);
                if (iRet == 0)
                {
                    // X3 pads to at least three hex digits: 0x1A shows as 01A, and 0x1FFFFFFF
                    // shows in full. Setting Text runs the TextChanged clamp. On the first load
                    // the combo has no selection yet, so the 0x1FFFFFFF limit applies here, not
                    // 0x7FF.
                    txtCAN1FilterMask.Text = string.Format("{0:X3}", pdwMask);
                    txtCAN1FilterArbi.Text = string.Format("{0:X3}", pdwArbi);
                    // pbMode must be 0 (2.0A) or 1 (2.0B); any other value makes this setter
                    // throw. The change fires cboCAN1FilterMode_SelectedIndexChanged after the
                    // text is in place, so 2.0A trims both boxes to their last three digits, then
                    // clamps them to 7FF, and 2.0B pads them to eight.
                    cboCAN1FilterMode.SelectedIndex = pbMode;
                }
                else
                {
                    sMsg = string.Format("Fail to get CAN1 filter setting.[CANDL_GetCANFilter, iRet=0x{0:X}]", iRet);
                    sCap = "Error";
                    MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BobOK = false;
                }
            }

            // For the one-port CAN-Logger100, the port 2 group is disabled and none of its reads
            // are made, so its controls keep their designer defaults.
            if (((MainForm)Owner).CANDL_PID[SelectedDevice] == Global.PID_CANLogger100)
            {
                gbxCANP2.Enabled = false;
            }
            else
            {
                // The port 2 reads repeat the port 1 sequence with port number 2 under the same
                // BobOK chain, so a port 1 failure skips them too.
                if (BobOK)
                {
                    // CAN Port 2

                    iRet = CAN_DL.CANDL_GetCANOPMode(CANDL_DEVID, 2, out wOnOff, out wSilent);
                    if (iRet == 0)
                    {
                        if (wOnOff != 0)
                            chkCAN2Enable.Checked = true;
                        else
                            chkCAN2Enable.Checked = false;

                        if (wSilent != 0)
                            chkCAN2Silent.Checked = true;
                        else
                            chkCAN2Silent.Checked = false;
                    }
                    else
                    {
                        sMsg = string.Format("Fail to get CAN2 operation mode.[CANDL_GetCANOPMode, iRet=0x{0:X}]", iRet);
                        sCap = "Error";
                        MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BobOK = false;
                    }
                }


                if (BobOK)
                {
                    // Port 2 uses the same switch-code table and the same rule for enabling its
                    // user-defined boxes.
                    iRet = CAN_DL.CANDL_GetCANBaudSW(CANDL_DEVID, 2, out TmpByte);
                    if (iRet == 0)
                    {
                        switch (TmpByte)
                        {
                            case 0x00:
                                txtCAN2Baud.Text = "10";
                                break;
                            case 0x01:
                                txtCAN2Baud.Text = "20";
                                break;
                            case 0x02:
                                txtCAN2Baud.Text = "50";
                                break;
                            case 0x03:
                                txtCAN2Baud.Text = "100";
                                break;
                            case 0x04:
                                txtCAN2Baud.Text = "125";
                                break;
                            case 0x05:
                                txtCAN2Baud.Text = "250";
                                break;
                            case 0x06:
                                txtCAN2Baud.Text = "500";
                                break;
                            case 0x07:
                                txtCAN2Baud.Text = "800";
                                break;
                            case 0x08:
                                txtCAN2Baud.Text = "1000";
                                break;
                            default:
                                txtCAN2Baud.Text = "Defined";
                                break;
                        }

                        if (TmpByte <= 0x08)
                        {
                            txtCAN2UBaud.Enabled = false;
                            txtCAN2SP.Enabled = false;
                        }
                        else
                        {
                            txtCAN2UBaud.Enabled = true;
                            txtCAN2SP.Enabled = true;
                        }
                    }
                    else
                    {
                        sMsg = string.Format("Fail to get CAN2 baudrate.[CANDL_GetCANBaudSW, iRet=0x{0:X}]", iRet);
                        sCap = "Error";
                        MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BobOK = false;
                    }
                }

                if (BobOK)
                {
                    iRet = CAN_DL.CANDL_GetCANUDefBaudSP(CANDL_DEVID, 2, out pdwBaud, out pdwSP);
                    if (iRet == 0)
                    {
                        txtCAN2UBaud.Text = string.Format("{0:F3}", (pdwBaud / 1000.0));
                        txtCAN2SP.Text = string.Format("{0:F2}", (pdwSP / 100.0));
                    }
                    else
                    {
                        sMsg = string.Format("Fail to get CAN2 user-defined CAN baudrate.[CANDL_GetCANUDefBaudSP, iRet=0x{0:X}]", iRet);
                        sCap = "Error";
                        MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BobOK = false;
                    }
                }

                if (BobOK)
                {
                    iRet = CAN_DL.CANDL_GetCANBaudSP(CANDL_DEVID, 2, out pdwBaud, out pdwSP);
                    if (iRet == 0)
                    {
                        lblCAN2SP.Text = string.Format("( {0:F2} %)", (pdwSP / 100.0));
                    }
                    else
                    {
                        sMsg = string.Format("Fail to get CAN2 CAN sample point.[CANDL_GetCANUDefBaudSP, iRet=0x{0:X}]", iRet);
                        sCap = "Error";
                        MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BobOK = false;
                    }
                }


                if (BobOK)
                {
                    iRet = CAN_DL.CANDL_GetCANFilter(CANDL_DEVID, 2, out pbMode, out pdwMask, out pdwArbi);
                    if (iRet == 0)
                    {
                        txtCAN2FilterMask.Text = string.Format("{0:X3}", pdwMask);
                        txtCAN2FilterArbi.Text = string.Format("{0:X3}", pdwArbi);
                        // As for port 1, this fires the port 2 mode handler, which trims or pads
                        // both port 2 filter boxes to the chosen format.
                        cboCAN2FilterMode.SelectedIndex = pbMode;
                    }
                    else
                    {
                        sMsg = string.Format("Fail to get CAN2 filter setting.[CANDL_GetCANFilter, iRet=0x{0:X}]", iRet);
                        sCap = "Error";
                        MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BobOK = false;
                    }
                }
            }

            ushort year;
            byte month, day, hour;
            byte min, sec;
            year = 0;
            month = 0; day = 0; hour = 0;
            min = 0; sec = 0;
            if (BobOK)
            {
                // Read only when every earlier step worked. The clock shows as year/month/day
                // hour:minute:second, with the year in four digits and the other fields
                // zero-padded to two.
                iRet = CAN_DL.CANDL_GetRTCTime(CANDL_DEVID, out year, out month, out day,
                                               out hour, out min, out sec);
                if (iRet == 0)
                {
                    txtRTC.Text = string.Format("{0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                                                year, month, day, hour, min, sec);
                }
                else
                {
                    sMsg = string.Format("Fail to get RTC parameter.[CANDL_GetRTCTime, iRet=0x{0:X}]", iRet);
                    sCap = "Error";
                    MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BobOK = false;
                }
            }

            if (BobOK)
            {
                // Polling starts only after a complete read, so the timer never runs behind
                // disabled groups.
                tmrRTC.Enabled = true;
            }
            else
            {
                // gbxOther also holds the clock button, so after any failed read the form can only
                // be viewed.
                gbxCANP1.Enabled = false;
                gbxCANP2.Enabled = false;
                gbxOther.Enabled = false;
            }
        }

        /// <summary>
        /// Runs once a second after a good Load. Each tick reads the clock and then the battery
        /// voltage, and each failed read adds one to CNT_CheckModuleOnline. One tick can therefore
        /// add two, and the sixth failure in total stops the timer, shows the error and closes the
        /// form.
        /// </summary>
        private void tmrRTC_Tick(object sender, EventArgs e)
        {
            int iRet = 0;

            ushort year;
            byte month, day, hour, min, sec;
            year = 0;
            month = 0; day = 0; hour = 0; min = 0; sec = 0;
            iRet = CAN_DL.CANDL_GetRTCTime(CANDL_DEVID, out year, out month, out day,
                                           out hour, out min, out sec);
            // A good read updates the text but does not lower the failure count.
            if (iRet == 0)
            {
                txtRTC.Text = string.Format("{0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                                            year, month, day, hour, min, sec);
            }
            else
            {
                // Below the limit, a failed clock read leaves the previous text in place, and the
                // tick goes on to the battery read.
                CNT_CheckModuleOnline++;
                if (CNT_CheckModuleOnline > 5)
                {
                    tmrRTC.Enabled = false;
                    string sMsg = string.Format("Fail to connect with device. [CANDL_GetRTCTime error, iRet=0x{0:X}]", iRet);
                    string sCap = "Error";
                    MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Disposing the form closes it, and the tick ends here without the battery
                    // read below.
                    base.Dispose();
                    return;
                }
            }

            float fValue;
            // The voltage arrives as a float and is shown with the default number format, followed
            // by ' V'.
            iRet = CAN_DL.CANDL_GetRTCBattery(CANDL_DEVID, out fValue);
            if (iRet == 0)
            {
                txtRTCBatVolt.Text = string.Format("{0} V", fValue);
                // 2.2 V is the bottom of the range shown beside the box: 2.2 or less turns the
                // text red, and 2.25 shows black.
                if (fValue <= 2.2f)
                {
                    txtRTCBatVolt.ForeColor = Color.Red;
                }
                else
                {
                    txtRTCBatVolt.ForeColor = Color.Black;
                }
            }
            else
            {
                // Shares the counter with the clock read. No return is needed after the Dispose
                // because this is the last step of the tick.
                CNT_CheckModuleOnline++;
                if (CNT_CheckModuleOnline > 5)
                {
                    tmrRTC.Enabled = false;
                    string sMsg = string.Format("Fail to connect with device. [CANDL_GetRTCBattery error, iRet=0x{0:X}]", iRet);
                    string sCap = "Error";
                    MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes the PC's local time, not UTC, into the device clock field by field. The timer's
        /// next read then shows the clock as set.
        /// </summary>
        private void btnSetRTC_Click(object sender, EventArgs e)
        {
            int iRet = 0;

            ushort year;
            byte month, day, hour, min, sec;
            year = 0;
            month = 0; day = 0; hour = 0; min = 0; sec = 0;

            DateTime myTime = DateTime.Now;
            // The year fits a ushort and each other part fits a byte, so these casts keep every
            // value.
            year = (ushort)myTime.Year;
            month = (byte)myTime.Month;
            day = (byte)myTime.Day;
            hour = (byte)myTime.Hour;
            min = (byte)myTime.Minute;
            sec = (byte)myTime.Second;

            iRet = CAN_DL.CANDL_SetRTCTime(CANDL_DEVID, year, month, day,
                                           hour, min, sec);
            if (iRet != 0)
            {
                string sMsg = string.Format("Set RTC time error. [CANDL_SetRTCTime, iRet=0x{0:X}].", iRet);
                string sCap = "Error";
                MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string str;
            str = string.Format("Set parameters into module successfully");
            string str2 = "Info.";
            MessageBox.Show(str, str2, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Writes port 1 in this order: baud and sample point, enable and silent flags, a read-back
        /// of the sample point for the label, then the ID filter. Each step runs only if every step
        /// before it worked. An out-of-range baud or sample point skips all writes, the filter
        /// included. The success box appears only when all four steps pass.
        /// </summary>
        private void btnSetCANP1Param_Click(object sender, EventArgs e)
        {
            int iRet = 0;

            uint TmpBaud, TmpSP;
            ushort wOnOff, wSilent;
            bool BobOK = true;

            // CAN1
            try
            {
                // Convert.ToSingle parses with the current culture. Convert.ToUInt32 rounds the
                // scaled double to the nearest whole number rather than truncating it.
                TmpBaud = Convert.ToUInt32(Convert.ToSingle(txtCAN1UBaud.Text) * 1000.0);
                // The kbps box is scaled to bit/s and the percent box to hundredths. For example,
                // "500" becomes 500000 and "87.5" becomes 8750.
                TmpSP = Convert.ToUInt32(Convert.ToSingle(txtCAN1SP.Text) * 100.0);
            }
            catch
            {
                // An empty, non-numeric or negative box counts as 0, which the check below
                // reports as a parameter error.
                TmpBaud = 0;
                TmpSP = 0;
            }
            // Accepts 1 to 2000000 bit/s and 1 to 10000 hundredths, that is 0.01 to 100 percent.
            // For example, '2500' kbps gives 2500000 and fails, and '0' in either box fails.
            if ((TmpBaud <= 2000000) && (TmpBaud > 0) &&
                (TmpSP <= 10000) && (TmpSP != 0))
            {
                if (BobOK)
                {
                    // set 'Baudrate' and 'Sampling'
                    iRet = CAN_DL.CANDL_SetCANBaudSP(CANDL_DEVID, 1, TmpBaud, TmpSP);
                    if (iRet != 0)
                    {
                        string sMsg = string.Format("Set CAN port1 baudrate and sample point error. [CANDL_SetCANBaudSP, iRet=0x{0:X}].", iRet);
                        string sCap = "Error";
                        MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BobOK = false;
                    }
                }

                if (BobOK)
                {
                    // Enable/Disable
                    if (chkCAN1Enable.Checked)
                        wOnOff = 1;
                    else
                        wOnOff = 0;

                    if (chkCAN1Silent.Checked)
                        wSilent = 1;
                    else
                        wSilent = 0;

                    // A checked box is sent as 1 and a cleared box as 0.
                    iRet = CAN_DL.CANDL_SetCANOPMode(CANDL_DEVID, 1, wOnOff, wSilent);
                    if (iRet != 0)
                    {
                        string sMsg = string.Format("Set CAN port1 enable and silent mode error. [CANDL_SetCANOPMode, iRet=0x{0:X}].", iRet);
                        string sCap = "Error";
                        MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BobOK = false;
                    }
                }


                if (BobOK)
                {
                    // Reuses TmpBaud and TmpSP as outputs; only the returned sample point reaches
                    // the label.
                    iRet = CAN_DL.CANDL_GetCANBaudSP(CANDL_DEVID, 1, out TmpBaud, out TmpSP);
                    if (iRet == 0)
                    {
                        lblCAN1SP.Text = string.Format("( {0:F2} %)", (TmpSP / 100.0));
                    }
                    else
                    {
                        string sMsg = string.Format("Fail to get CAN1 sample point.[CANDL_GetCANBaudSP, iRet=0x{0:X}]", iRet);
                        string sCap = "Error";
                        MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BobOK = false;
                    }
                }
            }
            else
            {
                string str;
                str = string.Format("CAN1 'Baud Rate' or 'Sample Point' parameter error.");
                string str2 = "Info.";
                MessageBox.Show(str, str2, MessageBoxButtons.OK, MessageBoxIcon.Information);
                BobOK = false;
            }


            
            if (BobOK)
            {
                // Set CAN ID Filter
                byte TmpMode = 0;
                uint TmpMask = 0, TmpArbitration = 0;

                // The combo index is the mode byte: 0 for 2.0A and 1 for 2.0B, the same mapping
                // Load reads back.
                TmpMode = (byte)cboCAN1FilterMode.SelectedIndex;
                // Both boxes hold hex, so '7FF' gives 2047. The key, text and leave handlers below
                // shape this text before it gets here.
                TmpMask = Convert.ToUInt32(txtCAN1FilterMask.Text, 16);
                TmpArbitration = Convert.ToUInt32(txtCAN1FilterArbi.Text, 16);

                iRet = CAN_DL.CANDL_SetCANFilter(CANDL_DEVID, 1, TmpMode, TmpMask, TmpArbitration);
                if (iRet != 0)
                {
                    string sMsg = string.Format("Fail to set CAN1 ID filter.[CANDL_SetCANFilter, iRet=0x{0:X}]", iRet);
                    string sCap = "Error";
                    MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BobOK = false;
                }
            }

            if (BobOK)
            {
                //updated successfully
                string str;
                str = string.Format("Set CAN port1 parameters into module successfully");
                string str2 = "Info.";
                MessageBox.Show(str, str2, MessageBoxButtons.OK, MessageBoxIcon.Information);
                BobOK = false;
            }
        }

        /// <summary>
        /// Same order of steps, limits and messages as btnSetCANP1Param_Click, applied to port 2's
        /// controls with port number 2.
        /// </summary>
        private void btnSetCANP2Param_Click(object sender, EventArgs e)
        {
            int iRet = 0;

            uint TmpBaud, TmpSP;
            ushort wOnOff, wSilent;
            bool BobOK = true;

            // CAN2
            try
            {
                TmpBaud = Convert.ToUInt32(Convert.ToSingle(txtCAN2UBaud.Text) * 1000.0);
                TmpSP = Convert.ToUInt32(Convert.ToSingle(txtCAN2SP.Text) * 100.0);
            }
            catch
            {
                TmpBaud = 0;
                TmpSP = 0;
            }
            if ((TmpBaud <= 2000000) && (TmpBaud > 0) &&
                (TmpSP <= 10000) && (TmpSP != 0))
            {
                if (BobOK)
                {
                    // set 'Baudrate' and 'Sampling'
                    iRet = CAN_DL.CANDL_SetCANBaudSP(CANDL_DEVID, 2, TmpBaud, TmpSP);
                    if (iRet != 0)
                    {
                        string sMsg = string.Format("Set CAN port2 baudrate and sample point error. [CANDL_SetCANBaudSP, iRet=0x{0:X}].", iRet);
                        string sCap = "Error";
                        MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BobOK = false;
                    }
                }

                if (BobOK)
                {
                    // Enable/Disable
                    if (chkCAN2Enable.Checked)
                        wOnOff = 1;
                    else
                        wOnOff = 0;

                    if (chkCAN2Silent.Checked)
                        wSilent = 1;
                    else
                        wSilent = 0;

                    iRet = CAN_DL.CANDL_SetCANOPMode(CANDL_DEVID, 2, wOnOff, wSilent);
                    if (iRet != 0)
                    {
                        string sMsg = string.Format("Set CAN port2 enable and silent mode error. [CANDL_SetCANOPMode, iRet=0x{0:X}].", iRet);
                        string sCap = "Error";
                        MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BobOK = false;
                    }
                }

                if (BobOK)
                {
                    iRet = CAN_DL.CANDL_GetCANBaudSP(CANDL_DEVID, 2, out TmpBaud, out TmpSP);
                    if (iRet == 0)
                    {
                        lblCAN2SP.Text = string.Format("( {0:F2} %)", (TmpSP / 100.0));
                    }
                    else
                    {
                        string sMsg = string.Format("Fail to get CAN2 CAN sample point.[CANDL_GetCANUDefBaudSP, iRet=0x{0:X}]", iRet);
                        string sCap = "Error";
                        MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BobOK = false;
                    }
                }
            }
            else
            {
                string str;
                str = string.Format("CAN2 'Baud Rate' or 'Sample Point' parameter error.");
                string str2 = "Info.";
                MessageBox.Show(str, str2, MessageBoxButtons.OK, MessageBoxIcon.Information);
                BobOK = false;
            }

            if (BobOK)
            {
                // Set CAN ID filter
                byte TmpMode = 0;
                uint TmpMask = 0, TmpArbitration = 0;

                TmpMode = (byte)cboCAN2FilterMode.SelectedIndex;
                TmpMask = Convert.ToUInt32(txtCAN2FilterMask.Text, 16);
                TmpArbitration = Convert.ToUInt32(txtCAN2FilterArbi.Text, 16);
                
                iRet = CAN_DL.CANDL_SetCANFilter(CANDL_DEVID, 2, TmpMode, TmpMask, TmpArbitration);
                if (iRet != 0)
                {
                    string sMsg = string.Format("Fail to set CAN2 ID filter.[CANDL_SetCANFilter, iRet=0x{0:X}]", iRet);
                    string sCap = "Error";
                    MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BobOK = false;
                }
            }

            
            if (BobOK)
            {
                //updated successfully
                string str;
                str = string.Format("Set CAN port2 parameters into module successfully");
                string str2 = "Info.";
                MessageBox.Show(str, str2, MessageBoxButtons.OK, MessageBoxIcon.Information);
                BobOK = false;
            }
        }

        /// <summary>
        /// Stops the one-second polling so that no device read runs after the form has closed.
        /// </summary>
        private void FrmDeviceCfg_FormClosed(object sender, FormClosedEventArgs e)
        {
            tmrRTC.Enabled = false;
        }

        /// <summary>
        /// Pauses the clock polling around one call: it sends the current UTC time, as whole
        /// seconds since 1970, to CANDL_SetSN and prints the return code and the value in hex to
        /// the console. The timer restarts whatever the call returns.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            uint TmpValue = 0;

            tmrRTC.Enabled = false;

            TmpValue = DateTimeToUnixTimeStamp(DateTime.UtcNow);
            iRet = CAN_DL.CANDL_SetSN(CANDL_DEVID, TmpValue);
            Console.WriteLine("CANDL_SetSN, iRet={0:X}, u32Data={1:X}", iRet, TmpValue);
            
            tmrRTC.Enabled = true;
        }

        /// <summary>
        /// Shared by both port 1 filter boxes. The limit follows the mode combo: index 0 (2.0A)
        /// caps at 0x7FF, the largest 11-bit ID. Any other index, no selection included, caps at
        /// 0x1FFFFFFF, the largest 29-bit ID. Typing '800' in 2.0A parses as 2048 and becomes
        /// '7FF'; the nested TextChanged raised by that assignment finds the value in range.
        /// </summary>
        private void txtCAN1FilterMask_TextChanged(object sender, EventArgs e)
        {
            // After the clamp the text is uppercased and the caret is put back at the end.
            // Assigning Text moves the caret to the start, so further typing would otherwise go in
            // front of the earlier digits.
            uint TmpValue;
            // Text that is not valid hex, such as pasted text, is left unclamped. The KeyPress
            // filter limits typed keys but does not cover pasted text.
            if (UInt32.TryParse(((TextBox)sender).Text, NumberStyles.HexNumber, null, out TmpValue))
            {
                if (cboCAN1FilterMode.SelectedIndex == 0)
                {
                    if (TmpValue > 2047)
                        ((TextBox)sender).Text = "7FF";
                }
                else
                {
                    if (TmpValue > 0x1FFFFFFF)
                        ((TextBox)sender).Text = "1FFFFFFF";
                }
            }

            ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
            ((TextBox)sender).SelectionStart = ((TextBox)sender).Text.Length;
        }

        /// <summary>
        /// Shared by both port 1 filter boxes. Backspace (8) always passes. Otherwise a key passes
        /// if it is in 'a' to 'f', 'A' to 'F' or '0' to '9'; every other key, the comma included,
        /// is swallowed, since no hex parse takes it.
        /// </summary>
        private void txtCAN1FilterMask_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (ch != 8)
            {
                if (ch > 'f' || ch < 'a')
                {
                    if (ch > 'F' || ch < 'A')
                    {
                        if (ch < '0' || ch > '9')
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pads the box on leaving it to the width of the chosen format. In 2.0A, '1A' becomes
        /// '01A' and an empty box becomes '000'; in 2.0B, '7FF' becomes '000007FF'. This keeps the
        /// text long enough for the three-character Substring in the mode handler.
        /// </summary>
        private void txtCAN1FilterMask_Leave(object sender, EventArgs e)
        {
            if (cboCAN1FilterMode.SelectedIndex == 0)
                ((TextBox)sender).Text = ((TextBox)sender).Text.PadLeft(3, '0');
            else
                ((TextBox)sender).Text = ((TextBox)sender).Text.PadLeft(8, '0');
        }

        /// <summary>
        /// Port 2 copy of the port 1 clamp; it reads cboCAN2FilterMode to pick the 11-bit or the
        /// 29-bit limit.
        /// </summary>
        private void txtCAN2FilterMask_TextChanged(object sender, EventArgs e)
        {
            uint TmpValue;
            if (UInt32.TryParse(((TextBox)sender).Text, NumberStyles.HexNumber, null, out TmpValue))
            {
                if (cboCAN2FilterMode.SelectedIndex == 0)
                {
                    if (TmpValue > 2047)
                        ((TextBox)sender).Text = "7FF";
                }
                else
                {
                    if (TmpValue > 0x1FFFFFFF)
                        ((TextBox)sender).Text = "1FFFFFFF";
                }
            }

            ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
            ((TextBox)sender).SelectionStart = ((TextBox)sender).Text.Length;
        }

        /// <summary>
        /// Port 2 copy of the leave padding: three digits in 2.0A and eight in 2.0B.
        /// </summary>
        private void txtCAN2FilterMask_Leave(object sender, EventArgs e)
        {
            if (cboCAN2FilterMode.SelectedIndex == 0)
                ((TextBox)sender).Text = ((TextBox)sender).Text.PadLeft(3, '0');
            else
                ((TextBox)sender).Text = ((TextBox)sender).Text.PadLeft(8, '0');
        }

        /// <summary>
        /// Port 2 copy of the port 1 key filter, shared by both port 2 filter boxes: backspace and
        /// hex digits pass, and any other key is swallowed.
        /// </summary>
        private void txtCAN2FilterMask_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            if (ch != 8)
            {
                if (ch > 'f' || ch < 'a')
                {
                    if (ch > 'F' || ch < 'A')
                    {
                        if (ch < '0' || ch > '9')
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reformats both port 1 filter boxes when the ID format changes. SelectedIndex already
        /// holds the new value, so the TextChanged clamp raised by each assignment applies the new
        /// limit. MaxLength is set after the text, and lowering it does not cut text that is
        /// already in the box.
        /// </summary>
        private void cboCAN1FilterMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCAN1FilterMode.SelectedIndex == 0)
            {
                string TmpBuff;

                TmpBuff = txtCAN1FilterMask.Text;
                // Keeps the last three hex digits, which needs at least three characters of text.
                // Switching '1FFFFFFF' to 2.0A leaves 'FFF', which the TextChanged clamp turns
                // into '7FF'; '000007FF' leaves '7FF'.
                txtCAN1FilterMask.Text = TmpBuff.Substring(TmpBuff.Length - 3);
                txtCAN1FilterMask.Text = txtCAN1FilterMask.Text.PadLeft(3, '0');

                TmpBuff = txtCAN1FilterArbi.Text;
                txtCAN1FilterArbi.Text = TmpBuff.Substring(TmpBuff.Length - 3);
                txtCAN1FilterArbi.Text = txtCAN1FilterArbi.Text.PadLeft(3, '0');

                txtCAN1FilterMask.MaxLength = 3;
                txtCAN1FilterArbi.MaxLength = 3;
            }
            else
            {
                // Going to 2.0B only pads, so '7FF' becomes '000007FF' and the value stays the
                // same.
                txtCAN1FilterMask.Text = txtCAN1FilterMask.Text.PadLeft(8, '0');
                txtCAN1FilterArbi.Text = txtCAN1FilterArbi.Text.PadLeft(8, '0');

                txtCAN1FilterMask.MaxLength = 8;
                txtCAN1FilterArbi.MaxLength = 8;
            }
        }

        /// <summary>
        /// Port 2 copy of the mode handler, with the same trim, pad, clamp and length rules.
        /// </summary>
        private void cboCAN2FilterMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCAN2FilterMode.SelectedIndex == 0)
            {
                string TmpBuff;

                TmpBuff = txtCAN2FilterMask.Text;
                txtCAN2FilterMask.Text = TmpBuff.Substring(TmpBuff.Length - 3);
                txtCAN2FilterMask.Text = txtCAN2FilterMask.Text.PadLeft(3, '0');

                TmpBuff = txtCAN2FilterArbi.Text;
                txtCAN2FilterArbi.Text = TmpBuff.Substring(TmpBuff.Length - 3);
                txtCAN2FilterArbi.Text = txtCAN2FilterArbi.Text.PadLeft(3, '0');

                txtCAN2FilterMask.MaxLength = 3;
                txtCAN2FilterArbi.MaxLength = 3;
            }
            else
            {
                txtCAN2FilterMask.Text = txtCAN2FilterMask.Text.PadLeft(8, '0');
                txtCAN2FilterArbi.Text = txtCAN2FilterArbi.Text.PadLeft(8, '0');

                txtCAN2FilterMask.MaxLength = 8;
                txtCAN2FilterArbi.MaxLength = 8;
            }
        }


        /// <summary>
        /// Starts hidden in the layout. Asks the device to reset. On success it waits 5 seconds,
        /// has the owner refresh its device list and then closes this form; on failure it shows the
        /// error code and the form stays open.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            btnReset.Enabled = false;

            int iRet = CAN_DL.CANDL_ResetModule(CANDL_DEVID);
            if (iRet != 0)
            {
                string sMsg = string.Format("Fail to Reset module.[CANDL_ResetModule, iRet=0x{0:X}]", iRet);
                string sCap = "Error";
                MessageBox.Show(sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Sleep runs on the UI thread, so the form neither repaints nor responds during
                // the wait.
                System.Threading.Thread.Sleep(5000);
                ((MainForm)Owner).tspbtnListDevice_Refresh_Click(null, null);
                // Closes the form only after the owner's refresh has returned.
                base.Dispose();
            }

            btnReset.Enabled = true;
        }
    }
}
