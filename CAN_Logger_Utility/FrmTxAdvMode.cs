/*
 * Adds or edits one scheduled CAN transmit frame that is stored on the owning MainForm, either
 * appending it to the CAN1 or CAN2 table or rewriting the selected entry. Load reads the owner's
 * add/edit flag and port number, then fills the controls. The combo assignments in Load raise the
 * type, format and length handlers, which enable byte boxes and reshape the ID text. While the
 * user types, key filters admit only backspace and hex or decimal digits, TextChanged handlers
 * clamp and upper-case the text, and Leave handlers fill empty boxes. The Add/Edit click reads the
 * flag and port again, parses every box into the owner's frame object and sets the owner's modify
 * flag; a parse failure shows a message instead of closing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace CAN_Logger_Utility
{
    /// <summary>
    /// This modal dialog adds or edits one scheduled transmit frame. It reads and writes state
    /// directly on its owner, so the Owner must be a MainForm before Load runs.
    /// </summary>
    public class FrmTxAdvMode : Form
    {
        /// <summary>
        /// Only builds the controls and wires their handlers. The owner is not read until Load, so
        /// the form can be constructed before its Owner is assigned.
        /// </summary>
        public FrmTxAdvMode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This fills the controls from the owner's selected frame, or sets defaults when adding.
        /// </summary>
        private void FrmTxAdvMode_Load(object sender, EventArgs e)
        {
            // A flag value of 0 opens the dialog to add a frame. Any other value opens it to edit
            // the item currently selected for the active port.
            if (((MainForm)this.Owner).bEditTxFrame == 0)
            {
                // The caption and button text are the only outward sign of the mode. The click
                // handler decides between add and edit from the owner's flag, not from this text.
                this.Text = "Advanced Transmit Settings (Add)";
                btnCANTx_Add.Text = "Add";

                // Moving from the initial index of -1 to 0 raises the type handler, which enables
                // all eight byte boxes, and then the format handler, which keeps the designer's
                // "000" at 3 digits and sets MaxLength to 3.
                cboCANTx_Ftype.SelectedIndex = 0;
                cboCANTx_Fmode.SelectedIndex = 0;
                // The length list holds "0" to "8" in order, so index 8 means 8 data bytes.
                // Throughout this form, the index is used directly as the byte count.
                cboCANTx_Fdlc.SelectedIndex = 8;
            }
            else
            {
                // ModeNo feeds only the Edit title. CANTxModeNo is the index that is actually read
                // from the frame array.
                ushort ModeNo = 0;
                ushort CANTxModeNo = 0;
                // Port 0 selects the CAN1 table and counters. Any other value falls to the CAN2
                // branch.
                if (((MainForm)this.Owner).bCurrCANPort == 0)
                {
                    ModeNo = ((MainForm)this.Owner).CurrCAN1TxAdvModeNum;
                    CANTxModeNo = ((MainForm)this.Owner).CurrSelectedCAN1TxItem;
                    // Format 0 shows the ID as 3 hex digits and any other format as 8. For
                    // example, 0x123 shows as "123" in format 0 and as "00000123" otherwise. The
                    // format handler enforces the same widths.
                    if (((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fmode == 0)
                        txtCANTx_FID.Text = ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fid.ToString("X3");
                    else
                        txtCANTx_FID.Text = ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fid.ToString("X8");
                    // Setting SelectedIndex here raises the type, format and length handlers. The
                    // ID text is filled first on purpose, so the format handler trims or pads the
                    // loaded ID rather than the designer default "000".
                    cboCANTx_Ftype.SelectedIndex = ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Ftype;
                    // For a stored format 0, the ID was just written with X3, so the trim keeps it
                    // as it is, for example "123". For format 1, the X8 text is already 8 digits
                    // wide, so the padding changes nothing.
                    cboCANTx_Fmode.SelectedIndex = ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fmode;
                    // This must run after the type is set. The length handler only changes the
                    // data boxes for a DATA frame, so the RTR handler's disabled state is kept.
                    cboCANTx_Fdlc.SelectedIndex = ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdlc;

                    // All eight bytes are shown, even when the stored length is shorter. The
                    // hidden bytes keep their stored values and are parsed back on save, because
                    // the click handler reads all eight boxes.
                    txtCANTx_Fdata0.Text = ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdata[0].ToString("X2");
                    txtCANTx_Fdata1.Text = ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdata[1].ToString("X2");
                    txtCANTx_Fdata2.Text = ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdata[2].ToString("X2");
                    txtCANTx_Fdata3.Text = ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdata[3].ToString("X2");
                    txtCANTx_Fdata4.Text = ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdata[4].ToString("X2");
                    txtCANTx_Fdata5.Text = ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdata[5].ToString("X2");
                    txtCANTx_Fdata6.Text = ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdata[6].ToString("X2");
                    txtCANTx_Fdata7.Text = ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdata[7].ToString("X2");

                    // Count and period are shown in decimal. A stored period of 0 would appear as
                    // 1, because the period TextChanged handler raises it as soon as the text is
                    // set.
                    txtCANTx_Txnum.Text = ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].TxNum.ToString();
                    txtCANTx_Txperiod.Text = ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Period.ToString();
                }
                else
                {
                    // Same steps as the CAN1 branch, in the same order, but against the CAN2
                    // counter, selected item and frame array.
                    ModeNo = ((MainForm)this.Owner).CurrCAN2TxAdvModeNum;
                    CANTxModeNo = ((MainForm)this.Owner).CurrSelectedCAN2TxItem;
                    if (((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fmode == 0)
                        txtCANTx_FID.Text = ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fid.ToString("X3");
                    else
                        txtCANTx_FID.Text = ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fid.ToString("X8");
                    cboCANTx_Ftype.SelectedIndex = ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Ftype;
                    cboCANTx_Fmode.SelectedIndex = ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fmode;
                    cboCANTx_Fdlc.SelectedIndex = ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdlc;

                    txtCANTx_Fdata0.Text = ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdata[0].ToString("X2");
                    txtCANTx_Fdata1.Text = ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdata[1].ToString("X2");
                    txtCANTx_Fdata2.Text = ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdata[2].ToString("X2");
                    txtCANTx_Fdata3.Text = ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdata[3].ToString("X2");
                    txtCANTx_Fdata4.Text = ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdata[4].ToString("X2");
                    txtCANTx_Fdata5.Text = ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdata[5].ToString("X2");
                    txtCANTx_Fdata6.Text = ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdata[6].ToString("X2");
                    txtCANTx_Fdata7.Text = ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdata[7].ToString("X2");

                    txtCANTx_Txnum.Text = ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].TxNum.ToString();
                    txtCANTx_Txperiod.Text = ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Period.ToString();
                }
                // The title shows the port's CurrCAN1TxAdvModeNum or CurrCAN2TxAdvModeNum, not the
                // selected item index.
                this.Text = "Advanced Transmit Settings (Edit, No:" + Convert.ToString(ModeNo) + ")";
                // The edit title and caption are set last, after every control has been filled.
                btnCANTx_Add.Text = "Edit";
            }
        }

        /// <summary>
        /// Runs for every type change, whether from Load or from the user. For example, with DATA
        /// and length 3, picking RTR and then DATA leaves all eight boxes enabled, because neither
        /// step raises the length handler.
        /// </summary>
        private void cboCANTx_Ftype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // DATA enables all eight byte boxes, and RTR disables them. The length handler then
            // narrows DATA to the selected length only when the length is changed.
            if (cboCANTx_Ftype.SelectedIndex == 0)
            {
                txtCANTx_Fdata0.Enabled = true;
                txtCANTx_Fdata1.Enabled = true;
                txtCANTx_Fdata2.Enabled = true;
                txtCANTx_Fdata3.Enabled = true;
                txtCANTx_Fdata4.Enabled = true;
                txtCANTx_Fdata5.Enabled = true;
                txtCANTx_Fdata6.Enabled = true;
                txtCANTx_Fdata7.Enabled = true;
            }
            else
            {
                // Disabling only blocks typing. The boxes keep their text, and save still parses
                // all eight, so an RTR frame stores whatever bytes are shown.
                txtCANTx_Fdata0.Enabled = false;
                txtCANTx_Fdata1.Enabled = false;
                txtCANTx_Fdata2.Enabled = false;
                txtCANTx_Fdata3.Enabled = false;
                txtCANTx_Fdata4.Enabled = false;
                txtCANTx_Fdata5.Enabled = false;
                txtCANTx_Fdata6.Enabled = false;
                txtCANTx_Fdata7.Enabled = false;
            }
        }

        /// <summary>
        /// Also runs on the first format assignment in Load. In Edit with a stored format 1, the ID
        /// is already 8 digits, so this pass only sets MaxLength.
        /// </summary>
        private void cboCANTx_Fformat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCANTx_Fmode.SelectedIndex == 0)
            {
                string sTemp = txtCANTx_FID.Text;
                // Switching to format 0 keeps only the last 3 hex digits. For example, "1FFFFFFF"
                // becomes "FFF", and the ID TextChanged handler then clamps it to "7FF" because
                // 0xFFF is greater than 2047.
                txtCANTx_FID.Text = sTemp.Length > 3 ? sTemp.Substring(sTemp.Length - 3) : sTemp;
                // A short ID is widened here. For example, "12" becomes "012" and an empty box
                // becomes "000". Each assignment raises the ID TextChanged handler.
                txtCANTx_FID.Text = txtCANTx_FID.Text.PadLeft(3, '0');
                // MaxLength is set after the text because it limits only later typing, not text
                // assigned in code.
                txtCANTx_FID.MaxLength = 3;
            }
            else
            {
                // Switching to the other format left-pads to 8 digits. For example, "7FF" becomes
                // "000007FF". The value is unchanged, so no clamping is needed.
                txtCANTx_FID.Text = txtCANTx_FID.Text.PadLeft(8, '0');
                // Lowering from 8 digits to 3 relies on the trim branch above. This branch only
                // ever widens the text, so no digits are lost.
                txtCANTx_FID.MaxLength = 8;
            }
        }

        /// <summary>
        /// Raised for every keystroke and for every assignment to Text, including the ones this
        /// handler makes itself.
        /// </summary>
        private void txtCANTx_FID_TextChanged(object sender, EventArgs e)
        {
            // The text is parsed as hex. The key filter limits what can be typed into the box, but
            // text that is pasted or assigned in code reaches this parse unfiltered; text that is
            // not hex is left unclamped, for Add or Edit to report.
            uint uiTemp;
            // An empty box also fails the parse, so mid-typing emptiness is left alone here and
            // filled on Leave.
            if (UInt32.TryParse(txtCANTx_FID.Text, NumberStyles.HexNumber, null, out uiTemp))
            {
                // Before Load sets the format, the index is still -1, so this else branch applies
                // the 29-bit limit to the ID that Edit writes first.
                if (cboCANTx_Fmode.SelectedIndex == 0)
                {
                    // 2047 is 0x7FF, the largest ID with 11 bits. Writing "7FF" raises TextChanged
                    // again, and that nested pass finds the value in range and leaves it.
                    if (uiTemp > 2047)
                        txtCANTx_FID.Text = "7FF";
                }
                else
                {
                    // 0x1FFFFFFF is the largest ID with 29 bits.
                    if (uiTemp > 0x1FFFFFFF)
                        txtCANTx_FID.Text = "1FFFFFFF";
                }
            }
            // Assigning Text moves the caret to the start. The next line puts it back at the end
            // so typing continues left to right.
            txtCANTx_FID.Text = txtCANTx_FID.Text.ToUpper();
            txtCANTx_FID.SelectionStart = txtCANTx_FID.Text.Length;
        }

        /// <summary>
        /// Each char is tested against three ranges in turn and dropped only if it lies outside all
        /// of them. For example, 'g' (103) is above 102, outside 65-70 and outside 48-57, so it is
        /// dropped, while 'c' (99) passes the first test.
        /// </summary>
        private void txtCANTx_FID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Code 8 is backspace and is always let through. The nested range checks accept a-f,
            // A-F and 0-9. Any other key, the comma (code 44) included, is swallowed by setting
            // Handled, since no hex parse takes it.
            char sInputchar = e.KeyChar;
            if (sInputchar != 8)
            {
                if ((sInputchar > 102) || (sInputchar < 97))
                {
                    if ((sInputchar > 70) || (sInputchar < 65))
                    {
                        if ((sInputchar < 48) || (sInputchar > 57))
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only a fully empty box is changed. A short but non-empty ID such as "5" stays as typed
        /// and parses as 0x5 on save.
        /// </summary>
        private void txtCANTx_FID_Leave(object sender, EventArgs e)
        {
            // An empty ID is padded to zeros on leaving the box so the hex parse on save gets
            // digits, as wide as the format box asks: 3 digits for 2.0A, 8 for 2.0B.
            if (txtCANTx_FID.Text == "")
            {
                if (cboCANTx_Fmode.SelectedIndex == 0)
                    txtCANTx_FID.Text = txtCANTx_FID.Text.PadLeft(3, '0');
                else
                    txtCANTx_FID.Text = txtCANTx_FID.Text.PadLeft(8, '0');
            }
        }

        /// <summary>
        /// The first N byte boxes are enabled, where N is the selected length. For example, index 3
        /// enables bytes 0 to 2.
        /// </summary>
        private void cboCANTx_Fdlc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing changes for an RTR frame, so all byte boxes stay disabled as the type
            // handler left them.
            if (cboCANTx_Ftype.SelectedIndex == 0)
            {
                // An index of -1, with nothing selected, matches no case and leaves the boxes as
                // they are.
                switch (cboCANTx_Fdlc.SelectedIndex)
                {
                    // Length 0 disables every byte box, but their text is still parsed and stored
                    // on save.
                    case 0: //0
                        txtCANTx_Fdata0.Enabled = false;
                        txtCANTx_Fdata1.Enabled = false;
                        txtCANTx_Fdata2.Enabled = false;
                        txtCANTx_Fdata3.Enabled = false;
                        txtCANTx_Fdata4.Enabled = false;
                        txtCANTx_Fdata5.Enabled = false;
                        txtCANTx_Fdata6.Enabled = false;
                        txtCANTx_Fdata7.Enabled = false;
                        break;
                    case 1: //1
                        txtCANTx_Fdata0.Enabled = true;
                        txtCANTx_Fdata1.Enabled = false;
                        txtCANTx_Fdata2.Enabled = false;
                        txtCANTx_Fdata3.Enabled = false;
                        txtCANTx_Fdata4.Enabled = false;
                        txtCANTx_Fdata5.Enabled = false;
                        txtCANTx_Fdata6.Enabled = false;
                        txtCANTx_Fdata7.Enabled = false;
                        break;
                    case 2: //2
                        txtCANTx_Fdata0.Enabled = true;
                        txtCANTx_Fdata1.Enabled = true;
                        txtCANTx_Fdata2.Enabled = false;
                        txtCANTx_Fdata3.Enabled = false;
                        txtCANTx_Fdata4.Enabled = false;
                        txtCANTx_Fdata5.Enabled = false;
                        txtCANTx_Fdata6.Enabled = false;
                        txtCANTx_Fdata7.Enabled = false;
                        break;
                    case 3: //3
                        txtCANTx_Fdata0.Enabled = true;
                        txtCANTx_Fdata1.Enabled = true;
                        txtCANTx_Fdata2.Enabled = true;
                        txtCANTx_Fdata3.Enabled = false;
                        txtCANTx_Fdata4.Enabled = false;
                        txtCANTx_Fdata5.Enabled = false;
                        txtCANTx_Fdata6.Enabled = false;
                        txtCANTx_Fdata7.Enabled = false;
                        break;
                    case 4: //4
                        txtCANTx_Fdata0.Enabled = true;
                        txtCANTx_Fdata1.Enabled = true;
                        txtCANTx_Fdata2.Enabled = true;
                        txtCANTx_Fdata3.Enabled = true;
                        txtCANTx_Fdata4.Enabled = false;
                        txtCANTx_Fdata5.Enabled = false;
                        txtCANTx_Fdata6.Enabled = false;
                        txtCANTx_Fdata7.Enabled = false;
                        break;
                    case 5: //5
                        txtCANTx_Fdata0.Enabled = true;
                        txtCANTx_Fdata1.Enabled = true;
                        txtCANTx_Fdata2.Enabled = true;
                        txtCANTx_Fdata3.Enabled = true;
                        txtCANTx_Fdata4.Enabled = true;
                        txtCANTx_Fdata5.Enabled = false;
                        txtCANTx_Fdata6.Enabled = false;
                        txtCANTx_Fdata7.Enabled = false;
                        break;
                    case 6: //6
                        txtCANTx_Fdata0.Enabled = true;
                        txtCANTx_Fdata1.Enabled = true;
                        txtCANTx_Fdata2.Enabled = true;
                        txtCANTx_Fdata3.Enabled = true;
                        txtCANTx_Fdata4.Enabled = true;
                        txtCANTx_Fdata5.Enabled = true;
                        txtCANTx_Fdata6.Enabled = false;
                        txtCANTx_Fdata7.Enabled = false;
                        break;
                    case 7: //7
                        txtCANTx_Fdata0.Enabled = true;
                        txtCANTx_Fdata1.Enabled = true;
                        txtCANTx_Fdata2.Enabled = true;
                        txtCANTx_Fdata3.Enabled = true;
                        txtCANTx_Fdata4.Enabled = true;
                        txtCANTx_Fdata5.Enabled = true;
                        txtCANTx_Fdata6.Enabled = true;
                        txtCANTx_Fdata7.Enabled = false;
                        break;
                    // Only length 8 opens byte 7. Each case opens exactly as many boxes as its
                    // index.
                    case 8: //8
                        txtCANTx_Fdata0.Enabled = true;
                        txtCANTx_Fdata1.Enabled = true;
                        txtCANTx_Fdata2.Enabled = true;
                        txtCANTx_Fdata3.Enabled = true;
                        txtCANTx_Fdata4.Enabled = true;
                        txtCANTx_Fdata5.Enabled = true;
                        txtCANTx_Fdata6.Enabled = true;
                        txtCANTx_Fdata7.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// This handler is shared by all eight byte boxes through the sender. The text is
        /// upper-cased and the caret is kept at the end, as in the ID box.
        /// </summary>
        private void txtCANTx_Fdata0_TextChanged(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
            ((TextBox)sender).SelectionStart = ((TextBox)sender).Text.Length;
        }

        /// <summary>
        /// This is shared by all byte boxes and uses the same accepted keys as the ID key filter.
        /// </summary>
        private void txtCANTx_Fdata0_KeyPress(object sender, KeyPressEventArgs e)
        {
            char sInputchar = e.KeyChar;
            if (sInputchar != 8)
            {
                if ((sInputchar > 102) || (sInputchar < 97))
                {
                    if ((sInputchar > 70) || (sInputchar < 65))
                    {
                        if ((sInputchar < 48) || (sInputchar > 57))
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A single digit is left-padded, so "A" becomes "0A". An empty box becomes "00", so the
        /// Convert.ToByte parse on save gets digits.
        /// </summary>
        private void txtCANTx_Fdata0_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = ((TextBox)sender).Text.PadLeft(2, '0');
        }

        /// <summary>
        /// Re-formatting the parsed value strips leading zeros, so "007" becomes "7". Setting the
        /// same text again does not loop, because the value is already in canonical form. Text
        /// that does not parse as a count, such as one above 4294967295, is left for Add or Edit
        /// to report.
        /// </summary>
        private void txtCANTx_Txnum_TextChanged(object sender, EventArgs e)
        {
            uint utemp;
            // Empty text fails the parse, so the box may be briefly empty while typing. The Leave
            // handler fills it afterwards.
            if (UInt32.TryParse(((TextBox)sender).Text, out utemp))
            {
                if (utemp < 0)
                    ((TextBox)sender).Text = "1";
                else
                    ((TextBox)sender).Text = utemp.ToString();
            }
        }

        /// <summary>
        /// The period is held to at least 1, so "0" or "000" becomes "1". The label beside this box
        /// gives the unit as ms.
        /// </summary>
        private void txtCANTx_Txperiod_TextChanged(object sender, EventArgs e)
        {
            // Works like the count handler but with a floor of 1. Text too large for a uint fails
            // the parse and is left as typed.
            uint utemp;
            if (UInt32.TryParse(((TextBox)sender).Text, out utemp))
            {
                if (utemp < 1)
                    ((TextBox)sender).Text = "1";
                else
                    ((TextBox)sender).Text = utemp.ToString();
            }
        }

        /// <summary>
        /// This digit filter is shared by the count and period boxes. It allows backspace and 0-9;
        /// code 44, the comma, is swallowed like any other key, since no count parses with it.
        /// </summary>
        private void txtCANTx_Txnum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The designer's MaxLength of 10 lets ten digits through, so values above 4294967295
            // can still be typed. They fail parsing in TextChanged and are reported on save.
            char sInputchar = e.KeyChar;
            if (sInputchar != 8)
            {
                if ((sInputchar < 48) || (sInputchar > 57))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// An empty count falls back to 100 on leaving the box. This differs from the designer's
        /// starting text of "10".
        /// </summary>
        private void txtCANTx_Txnum_Leave(object sender, EventArgs e)
        {
            // Only an exactly empty box gets the default. Any other unparsable text is left for
            // the save parse to reject.
            if (((TextBox)sender).Text == "")
            {
                ((TextBox)sender).Text = "100";
            }
        }

        /// <summary>
        /// An empty period falls back to 10 on leaving the box.
        /// </summary>
        private void txtCANTx_Txperiod_Leave(object sender, EventArgs e)
        {
            // Same rule as the count box, with its own default of 10.
            if (((TextBox)sender).Text == "")
            {
                ((TextBox)sender).Text = "10";
            }
        }

        /// <summary>
        /// Both paths parse in a fixed order: ID, type, format, length, eight bytes, count, period.
        /// The first text that fails throws, and the fields after it are not reached.
        /// </summary>
        private void btnCANTx_Add_Click(object sender, EventArgs e)
        {
            // In add mode, the frame is written at the index held in CurrCAN1TxAdvModeNum or
            // CurrCAN2TxAdvModeNum, and that value is then increased by one. That value is
            // therefore both the next free slot and the number of frames added so far. The array
            // size is owned by MainForm.
            try
            {
                // The flag is read again here rather than kept from Load, so a change to it while
                // the dialog is open would switch the action.
                if (((MainForm)this.Owner).bEditTxFrame == 0)
                {
                    // Holds the slot index. After the increment below, it holds the new count that
                    // is written back to the owner.
                    ushort ModeNo = 0;
                    // Port 0 writes to the CAN1 table and counter. Any other value writes to the
                    // CAN2 ones.
                    if (((MainForm)this.Owner).bCurrCANPort == 0)
                    {
                        // A new CANTxFrameMode object replaces anything already stored in that
                        // slot, and No is set to the slot index.
                        ModeNo = ((MainForm)this.Owner).CurrCAN1TxAdvModeNum;
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo] = new CANTxFrameMode();

                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].No = ModeNo;

                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].Fid = Convert.ToUInt32(txtCANTx_FID.Text, 16);
                        // Any type index other than 0 is stored as 1, so the stored type is always
                        // 0 or 1.
                        if (cboCANTx_Ftype.SelectedIndex == 0)
                            ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].Ftype = 0;
                        else
                            ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].Ftype = 1;
                        // The stored format follows the same mapping: 0 for the first entry, 1 for
                        // anything else.
                        if (cboCANTx_Fmode.SelectedIndex == 0)
                            ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].Fmode = 0;
                        else
                            ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].Fmode = 1;
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].Fdlc = (byte)cboCANTx_Fdlc.SelectedIndex;

                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].Fdata[0] = Convert.ToByte(txtCANTx_Fdata0.Text, 16);
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].Fdata[1] = Convert.ToByte(txtCANTx_Fdata1.Text, 16);
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].Fdata[2] = Convert.ToByte(txtCANTx_Fdata2.Text, 16);
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].Fdata[3] = Convert.ToByte(txtCANTx_Fdata3.Text, 16);
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].Fdata[4] = Convert.ToByte(txtCANTx_Fdata4.Text, 16);
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].Fdata[5] = Convert.ToByte(txtCANTx_Fdata5.Text, 16);
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].Fdata[6] = Convert.ToByte(txtCANTx_Fdata6.Text, 16);
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].Fdata[7] = Convert.ToByte(txtCANTx_Fdata7.Text, 16);

                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].TxNum = Convert.ToUInt32(txtCANTx_Txnum.Text, 10);
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[ModeNo].Period = Convert.ToUInt32(txtCANTx_Txperiod.Text, 10);

                        // The counter is increased only after every field has parsed. If a parse
                        // throws, the counter does not move past a half-filled slot.
                        ModeNo++;
                        ((MainForm)this.Owner).CurrCAN1TxAdvModeNum = ModeNo;
                        ((MainForm)this.Owner).bTxFrameModify = 1;
                    }
                    else
                    {
                        // Mirrors the CAN1 add step by step, using the CAN2 counter and array.
                        ModeNo = ((MainForm)this.Owner).CurrCAN2TxAdvModeNum;
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo] = new CANTxFrameMode();

                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].No = ModeNo;

                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].Fid = Convert.ToUInt32(txtCANTx_FID.Text, 16);
                        // Same 0-or-1 mapping of the type as in the CAN1 branch.
                        if (cboCANTx_Ftype.SelectedIndex == 0)
                            ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].Ftype = 0;
                        else
                            ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].Ftype = 1;
                        if (cboCANTx_Fmode.SelectedIndex == 0)
                            ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].Fmode = 0;
                        else
                            ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].Fmode = 1;
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].Fdlc = (byte)cboCANTx_Fdlc.SelectedIndex;

                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].Fdata[0] = Convert.ToByte(txtCANTx_Fdata0.Text, 16);
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].Fdata[1] = Convert.ToByte(txtCANTx_Fdata1.Text, 16);
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].Fdata[2] = Convert.ToByte(txtCANTx_Fdata2.Text, 16);
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].Fdata[3] = Convert.ToByte(txtCANTx_Fdata3.Text, 16);
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].Fdata[4] = Convert.ToByte(txtCANTx_Fdata4.Text, 16);
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].Fdata[5] = Convert.ToByte(txtCANTx_Fdata5.Text, 16);
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].Fdata[6] = Convert.ToByte(txtCANTx_Fdata6.Text, 16);
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].Fdata[7] = Convert.ToByte(txtCANTx_Fdata7.Text, 16);

                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].TxNum = Convert.ToUInt32(txtCANTx_Txnum.Text, 10);
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[ModeNo].Period = Convert.ToUInt32(txtCANTx_Txperiod.Text, 10);

                        // Increased only after all fields have parsed, as in the CAN1 branch. A
                        // failed add leaves the CAN2 counter where it was.
                        ModeNo++;
                        ((MainForm)this.Owner).CurrCAN2TxAdvModeNum = ModeNo;
                        ((MainForm)this.Owner).bTxFrameModify = 1;
                    }
                }
                else
                {
                    // In edit mode, the selected frame object is updated in place. Its No and its
                    // slot stay the same, and the add counter is not touched.
                    ushort CANTxModeNo = 0;
                    // Edit writes straight into the existing object. If a parse fails midway, the
                    // fields before it are already updated and those after it keep their old
                    // values.
                    if (((MainForm)this.Owner).bCurrCANPort == 0)
                    {
                        // The selected item index is used directly as the array slot. No new
                        // object is created, so No keeps its old value.
                        CANTxModeNo = ((MainForm)this.Owner).CurrSelectedCAN1TxItem;

                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fid = Convert.ToUInt32(txtCANTx_FID.Text, 16);
                        if (cboCANTx_Ftype.SelectedIndex == 0)
                            ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Ftype = 0;
                        else
                            ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Ftype = 1;
                        if (cboCANTx_Fmode.SelectedIndex == 0)
                            ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fmode = 0;
                        else
                            ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fmode = 1;
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdlc = (byte)cboCANTx_Fdlc.SelectedIndex;

                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdata[0] = Convert.ToByte(txtCANTx_Fdata0.Text, 16);
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdata[1] = Convert.ToByte(txtCANTx_Fdata1.Text, 16);
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdata[2] = Convert.ToByte(txtCANTx_Fdata2.Text, 16);
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdata[3] = Convert.ToByte(txtCANTx_Fdata3.Text, 16);
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdata[4] = Convert.ToByte(txtCANTx_Fdata4.Text, 16);
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdata[5] = Convert.ToByte(txtCANTx_Fdata5.Text, 16);
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdata[6] = Convert.ToByte(txtCANTx_Fdata6.Text, 16);
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Fdata[7] = Convert.ToByte(txtCANTx_Fdata7.Text, 16);

                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].TxNum = Convert.ToUInt32(txtCANTx_Txnum.Text, 10);
                        ((MainForm)this.Owner).C_CAN1TxAdvFrame[CANTxModeNo].Period = Convert.ToUInt32(txtCANTx_Txperiod.Text, 10);
                        ((MainForm)this.Owner).bTxFrameModify = 1;
                    }
                    else
                    {
                        // Same in-place update for CAN2, with the same partial-update behaviour
                        // when a parse fails.
                        CANTxModeNo = ((MainForm)this.Owner).CurrSelectedCAN2TxItem;

                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fid = Convert.ToUInt32(txtCANTx_FID.Text, 16);
                        if (cboCANTx_Ftype.SelectedIndex == 0)
                            ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Ftype = 0;
                        else
                            ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Ftype = 1;
                        if (cboCANTx_Fmode.SelectedIndex == 0)
                            ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fmode = 0;
                        else
                            ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fmode = 1;
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdlc = (byte)cboCANTx_Fdlc.SelectedIndex;

                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdata[0] = Convert.ToByte(txtCANTx_Fdata0.Text, 16);
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdata[1] = Convert.ToByte(txtCANTx_Fdata1.Text, 16);
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdata[2] = Convert.ToByte(txtCANTx_Fdata2.Text, 16);
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdata[3] = Convert.ToByte(txtCANTx_Fdata3.Text, 16);
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdata[4] = Convert.ToByte(txtCANTx_Fdata4.Text, 16);
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdata[5] = Convert.ToByte(txtCANTx_Fdata5.Text, 16);
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdata[6] = Convert.ToByte(txtCANTx_Fdata6.Text, 16);
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Fdata[7] = Convert.ToByte(txtCANTx_Fdata7.Text, 16);

                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].TxNum = Convert.ToUInt32(txtCANTx_Txnum.Text, 10);
                        ((MainForm)this.Owner).C_CAN2TxAdvFrame[CANTxModeNo].Period = Convert.ToUInt32(txtCANTx_Txperiod.Text, 10);
                        ((MainForm)this.Owner).bTxFrameModify = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Text that does not parse, such as a count above 4294967295, is reported,
                // and the dialog stays open to correct it.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // This return is what keeps the dialog open. Without it, Close would run after the
                // message and the typed values would be lost.
                return;
            }

            // The dialog closes after either an add or an edit. Nothing is returned, because every
            // result has already been written into the owner's arrays.
            this.Close();
        }

        /// <summary>
        /// The designer components container is disposed with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped. The child controls are released through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the shared handlers: all eight byte boxes use the Fdata0
        /// handlers, and the period box uses the count box's key filter. The three combos are
        /// DropDownList, so their index changes only when a listed item is picked or code sets it.
        /// The window icon is loaded from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTxAdvMode));
            this.panelTxCAN1_Basic = new System.Windows.Forms.Panel();
            this.btnCANTx_Add = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCANTx_Txperiod = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCANTx_Txnum = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCANTx_Fdata7 = new System.Windows.Forms.TextBox();
            this.txtCANTx_Fdata6 = new System.Windows.Forms.TextBox();
            this.txtCANTx_Fdata5 = new System.Windows.Forms.TextBox();
            this.txtCANTx_Fdata4 = new System.Windows.Forms.TextBox();
            this.txtCANTx_Fdata3 = new System.Windows.Forms.TextBox();
            this.txtCANTx_Fdata2 = new System.Windows.Forms.TextBox();
            this.txtCANTx_Fdata1 = new System.Windows.Forms.TextBox();
            this.cboCANTx_Fdlc = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCANTx_Fdata0 = new System.Windows.Forms.TextBox();
            this.txtCANTx_FID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboCANTx_Fmode = new System.Windows.Forms.ComboBox();
            this.cboCANTx_Ftype = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelTxCAN1_Basic.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTxCAN1_Basic
            // 
            this.panelTxCAN1_Basic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTxCAN1_Basic.BackColor = System.Drawing.Color.PaleTurquoise;
            this.panelTxCAN1_Basic.Controls.Add(this.btnCANTx_Add);
            this.panelTxCAN1_Basic.Controls.Add(this.label9);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx_Txperiod);
            this.panelTxCAN1_Basic.Controls.Add(this.label8);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx_Txnum);
            this.panelTxCAN1_Basic.Controls.Add(this.label7);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx_Fdata7);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx_Fdata6);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx_Fdata5);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx_Fdata4);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx_Fdata3);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx_Fdata2);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx_Fdata1);
            this.panelTxCAN1_Basic.Controls.Add(this.cboCANTx_Fdlc);
            this.panelTxCAN1_Basic.Controls.Add(this.label6);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx_Fdata0);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx_FID);
            this.panelTxCAN1_Basic.Controls.Add(this.label5);
            this.panelTxCAN1_Basic.Controls.Add(this.label4);
            this.panelTxCAN1_Basic.Controls.Add(this.cboCANTx_Fmode);
            this.panelTxCAN1_Basic.Controls.Add(this.cboCANTx_Ftype);
            this.panelTxCAN1_Basic.Controls.Add(this.label3);
            this.panelTxCAN1_Basic.Controls.Add(this.label2);
            this.panelTxCAN1_Basic.Location = new System.Drawing.Point(0, 0);
            this.panelTxCAN1_Basic.Name = "panelTxCAN1_Basic";
            this.panelTxCAN1_Basic.Size = new System.Drawing.Size(658, 121);
            this.panelTxCAN1_Basic.TabIndex = 3;
            // 
            // btnCANTx_Add
            // 
            this.btnCANTx_Add.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnCANTx_Add.Location = new System.Drawing.Point(576, 20);
            this.btnCANTx_Add.Name = "btnCANTx_Add";
            this.btnCANTx_Add.Size = new System.Drawing.Size(72, 40);
            this.btnCANTx_Add.TabIndex = 25;
            this.btnCANTx_Add.Text = "Add";
            this.btnCANTx_Add.UseVisualStyleBackColor = true;
            this.btnCANTx_Add.Click += new System.EventHandler(this.btnCANTx_Add_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label9.Location = new System.Drawing.Point(536, 88);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "(ms)";
            // 
            // txtCANTx_Txperiod
            // 
            this.txtCANTx_Txperiod.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx_Txperiod.Location = new System.Drawing.Point(464, 83);
            this.txtCANTx_Txperiod.MaxLength = 10;
            this.txtCANTx_Txperiod.Name = "txtCANTx_Txperiod";
            this.txtCANTx_Txperiod.Size = new System.Drawing.Size(72, 23);
            this.txtCANTx_Txperiod.TabIndex = 14;
            this.txtCANTx_Txperiod.Text = "10";
            this.txtCANTx_Txperiod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx_Txperiod.TextChanged += new System.EventHandler(this.txtCANTx_Txperiod_TextChanged);
            this.txtCANTx_Txperiod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx_Txnum_KeyPress);
            this.txtCANTx_Txperiod.Leave += new System.EventHandler(this.txtCANTx_Txperiod_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label8.Location = new System.Drawing.Point(416, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Period";
            // 
            // txtCANTx_Txnum
            // 
            this.txtCANTx_Txnum.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx_Txnum.Location = new System.Drawing.Point(328, 83);
            this.txtCANTx_Txnum.MaxLength = 10;
            this.txtCANTx_Txnum.Name = "txtCANTx_Txnum";
            this.txtCANTx_Txnum.Size = new System.Drawing.Size(72, 23);
            this.txtCANTx_Txnum.TabIndex = 13;
            this.txtCANTx_Txnum.Text = "10";
            this.txtCANTx_Txnum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx_Txnum.TextChanged += new System.EventHandler(this.txtCANTx_Txnum_TextChanged);
            this.txtCANTx_Txnum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx_Txnum_KeyPress);
            this.txtCANTx_Txnum.Leave += new System.EventHandler(this.txtCANTx_Txnum_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label7.Location = new System.Drawing.Point(195, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Transmission number";
            // 
            // txtCANTx_Fdata7
            // 
            this.txtCANTx_Fdata7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx_Fdata7.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx_Fdata7.Location = new System.Drawing.Point(464, 51);
            this.txtCANTx_Fdata7.MaxLength = 2;
            this.txtCANTx_Fdata7.Name = "txtCANTx_Fdata7";
            this.txtCANTx_Fdata7.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx_Fdata7.TabIndex = 12;
            this.txtCANTx_Fdata7.Text = "00";
            this.txtCANTx_Fdata7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx_Fdata7.TextChanged += new System.EventHandler(this.txtCANTx_Fdata0_TextChanged);
            this.txtCANTx_Fdata7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx_Fdata0_KeyPress);
            this.txtCANTx_Fdata7.Leave += new System.EventHandler(this.txtCANTx_Fdata0_Leave);
            // 
            // txtCANTx_Fdata6
            // 
            this.txtCANTx_Fdata6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx_Fdata6.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx_Fdata6.Location = new System.Drawing.Point(437, 51);
            this.txtCANTx_Fdata6.MaxLength = 2;
            this.txtCANTx_Fdata6.Name = "txtCANTx_Fdata6";
            this.txtCANTx_Fdata6.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx_Fdata6.TabIndex = 11;
            this.txtCANTx_Fdata6.Text = "00";
            this.txtCANTx_Fdata6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx_Fdata6.TextChanged += new System.EventHandler(this.txtCANTx_Fdata0_TextChanged);
            this.txtCANTx_Fdata6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx_Fdata0_KeyPress);
            this.txtCANTx_Fdata6.Leave += new System.EventHandler(this.txtCANTx_Fdata0_Leave);
            // 
            // txtCANTx_Fdata5
            // 
            this.txtCANTx_Fdata5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx_Fdata5.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx_Fdata5.Location = new System.Drawing.Point(410, 51);
            this.txtCANTx_Fdata5.MaxLength = 2;
            this.txtCANTx_Fdata5.Name = "txtCANTx_Fdata5";
            this.txtCANTx_Fdata5.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx_Fdata5.TabIndex = 10;
            this.txtCANTx_Fdata5.Text = "00";
            this.txtCANTx_Fdata5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx_Fdata5.TextChanged += new System.EventHandler(this.txtCANTx_Fdata0_TextChanged);
            this.txtCANTx_Fdata5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx_Fdata0_KeyPress);
            this.txtCANTx_Fdata5.Leave += new System.EventHandler(this.txtCANTx_Fdata0_Leave);
            // 
            // txtCANTx_Fdata4
            // 
            this.txtCANTx_Fdata4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx_Fdata4.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx_Fdata4.Location = new System.Drawing.Point(383, 51);
            this.txtCANTx_Fdata4.MaxLength = 2;
            this.txtCANTx_Fdata4.Name = "txtCANTx_Fdata4";
            this.txtCANTx_Fdata4.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx_Fdata4.TabIndex = 9;
            this.txtCANTx_Fdata4.Text = "00";
            this.txtCANTx_Fdata4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx_Fdata4.TextChanged += new System.EventHandler(this.txtCANTx_Fdata0_TextChanged);
            this.txtCANTx_Fdata4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx_Fdata0_KeyPress);
            this.txtCANTx_Fdata4.Leave += new System.EventHandler(this.txtCANTx_Fdata0_Leave);
            // 
            // txtCANTx_Fdata3
            // 
            this.txtCANTx_Fdata3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx_Fdata3.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx_Fdata3.Location = new System.Drawing.Point(356, 51);
            this.txtCANTx_Fdata3.MaxLength = 2;
            this.txtCANTx_Fdata3.Name = "txtCANTx_Fdata3";
            this.txtCANTx_Fdata3.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx_Fdata3.TabIndex = 8;
            this.txtCANTx_Fdata3.Text = "00";
            this.txtCANTx_Fdata3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx_Fdata3.TextChanged += new System.EventHandler(this.txtCANTx_Fdata0_TextChanged);
            this.txtCANTx_Fdata3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx_Fdata0_KeyPress);
            this.txtCANTx_Fdata3.Leave += new System.EventHandler(this.txtCANTx_Fdata0_Leave);
            // 
            // txtCANTx_Fdata2
            // 
            this.txtCANTx_Fdata2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx_Fdata2.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx_Fdata2.Location = new System.Drawing.Point(329, 51);
            this.txtCANTx_Fdata2.MaxLength = 2;
            this.txtCANTx_Fdata2.Name = "txtCANTx_Fdata2";
            this.txtCANTx_Fdata2.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx_Fdata2.TabIndex = 7;
            this.txtCANTx_Fdata2.Text = "00";
            this.txtCANTx_Fdata2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx_Fdata2.TextChanged += new System.EventHandler(this.txtCANTx_Fdata0_TextChanged);
            this.txtCANTx_Fdata2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx_Fdata0_KeyPress);
            this.txtCANTx_Fdata2.Leave += new System.EventHandler(this.txtCANTx_Fdata0_Leave);
            // 
            // txtCANTx_Fdata1
            // 
            this.txtCANTx_Fdata1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx_Fdata1.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx_Fdata1.Location = new System.Drawing.Point(302, 51);
            this.txtCANTx_Fdata1.MaxLength = 2;
            this.txtCANTx_Fdata1.Name = "txtCANTx_Fdata1";
            this.txtCANTx_Fdata1.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx_Fdata1.TabIndex = 6;
            this.txtCANTx_Fdata1.Text = "00";
            this.txtCANTx_Fdata1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx_Fdata1.TextChanged += new System.EventHandler(this.txtCANTx_Fdata0_TextChanged);
            this.txtCANTx_Fdata1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx_Fdata0_KeyPress);
            this.txtCANTx_Fdata1.Leave += new System.EventHandler(this.txtCANTx_Fdata0_Leave);
            // 
            // cboCANTx_Fdlc
            // 
            this.cboCANTx_Fdlc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCANTx_Fdlc.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cboCANTx_Fdlc.FormattingEnabled = true;
            this.cboCANTx_Fdlc.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cboCANTx_Fdlc.Location = new System.Drawing.Point(464, 20);
            this.cboCANTx_Fdlc.Name = "cboCANTx_Fdlc";
            this.cboCANTx_Fdlc.Size = new System.Drawing.Size(40, 21);
            this.cboCANTx_Fdlc.TabIndex = 4;
            this.cboCANTx_Fdlc.SelectedIndexChanged += new System.EventHandler(this.cboCANTx_Fdlc_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label6.Location = new System.Drawing.Point(355, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Frame data length";
            // 
            // txtCANTx_Fdata0
            // 
            this.txtCANTx_Fdata0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx_Fdata0.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx_Fdata0.Location = new System.Drawing.Point(275, 51);
            this.txtCANTx_Fdata0.MaxLength = 2;
            this.txtCANTx_Fdata0.Name = "txtCANTx_Fdata0";
            this.txtCANTx_Fdata0.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx_Fdata0.TabIndex = 5;
            this.txtCANTx_Fdata0.Text = "00";
            this.txtCANTx_Fdata0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx_Fdata0.TextChanged += new System.EventHandler(this.txtCANTx_Fdata0_TextChanged);
            this.txtCANTx_Fdata0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx_Fdata0_KeyPress);
            this.txtCANTx_Fdata0.Leave += new System.EventHandler(this.txtCANTx_Fdata0_Leave);
            // 
            // txtCANTx_FID
            // 
            this.txtCANTx_FID.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx_FID.Location = new System.Drawing.Point(259, 19);
            this.txtCANTx_FID.MaxLength = 8;
            this.txtCANTx_FID.Name = "txtCANTx_FID";
            this.txtCANTx_FID.Size = new System.Drawing.Size(80, 23);
            this.txtCANTx_FID.TabIndex = 3;
            this.txtCANTx_FID.Text = "000";
            this.txtCANTx_FID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx_FID.TextChanged += new System.EventHandler(this.txtCANTx_FID_TextChanged);
            this.txtCANTx_FID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx_FID_KeyPress);
            this.txtCANTx_FID.Leave += new System.EventHandler(this.txtCANTx_FID_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label5.Location = new System.Drawing.Point(195, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Frame data";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label4.Location = new System.Drawing.Point(195, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Frame ID";
            // 
            // cboCANTx_Fmode
            // 
            this.cboCANTx_Fmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCANTx_Fmode.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cboCANTx_Fmode.FormattingEnabled = true;
            this.cboCANTx_Fmode.Items.AddRange(new object[] {
            "2.0A",
            "2.0B"});
            this.cboCANTx_Fmode.Location = new System.Drawing.Point(104, 20);
            this.cboCANTx_Fmode.Name = "cboCANTx_Fmode";
            this.cboCANTx_Fmode.Size = new System.Drawing.Size(72, 21);
            this.cboCANTx_Fmode.TabIndex = 2;
            this.cboCANTx_Fmode.SelectedIndexChanged += new System.EventHandler(this.cboCANTx_Fformat_SelectedIndexChanged);
            // 
            // cboCANTx_Ftype
            // 
            this.cboCANTx_Ftype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCANTx_Ftype.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cboCANTx_Ftype.FormattingEnabled = true;
            this.cboCANTx_Ftype.Items.AddRange(new object[] {
            "DATA",
            "RTR"});
            this.cboCANTx_Ftype.Location = new System.Drawing.Point(104, 52);
            this.cboCANTx_Ftype.Name = "cboCANTx_Ftype";
            this.cboCANTx_Ftype.Size = new System.Drawing.Size(72, 21);
            this.cboCANTx_Ftype.TabIndex = 1;
            this.cboCANTx_Ftype.SelectedIndexChanged += new System.EventHandler(this.cboCANTx_Ftype_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label3.Location = new System.Drawing.Point(8, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Frame mode";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new System.Drawing.Point(8, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Frame type";
            // 
            // FrmTxAdvMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 116);
            this.Controls.Add(this.panelTxCAN1_Basic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmTxAdvMode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Advanced Transmit Settings (Add)";
            this.Load += new System.EventHandler(this.FrmTxAdvMode_Load);
            this.panelTxCAN1_Basic.ResumeLayout(false);
            this.panelTxCAN1_Basic.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelTxCAN1_Basic;
        /// <summary>
        /// One button serves both modes. Load sets its caption to Add or Edit.
        /// </summary>
        private System.Windows.Forms.Button btnCANTx_Add;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Period text in decimal, with a floor of 1 and an empty-box default of 10.
        /// </summary>
        private System.Windows.Forms.TextBox txtCANTx_Txperiod;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Transmission count in decimal, with an empty-box default of 100.
        /// </summary>
        private System.Windows.Forms.TextBox txtCANTx_Txnum;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtCANTx_Fdata7;
        private System.Windows.Forms.TextBox txtCANTx_Fdata6;
        private System.Windows.Forms.TextBox txtCANTx_Fdata5;
        private System.Windows.Forms.TextBox txtCANTx_Fdata4;
        private System.Windows.Forms.TextBox txtCANTx_Fdata3;
        private System.Windows.Forms.TextBox txtCANTx_Fdata2;
        private System.Windows.Forms.TextBox txtCANTx_Fdata1;
        /// <summary>
        /// Its index is the data length, from 0 to 8.
        /// </summary>
        private System.Windows.Forms.ComboBox cboCANTx_Fdlc;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// First data byte. Each byte box holds up to 2 hex digits and is padded to 2 on leaving.
        /// </summary>
        private System.Windows.Forms.TextBox txtCANTx_Fdata0;
        /// <summary>
        /// Frame ID in hex. Its MaxLength switches between 3 and 8 with the format.
        /// </summary>
        private System.Windows.Forms.TextBox txtCANTx_FID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Index 0 is 2.0A with 3-digit IDs up to 7FF, and index 1 is 2.0B with 8-digit IDs up to
        /// 1FFFFFFF.
        /// </summary>
        private System.Windows.Forms.ComboBox cboCANTx_Fmode;
        /// <summary>
        /// Index 0 is DATA and index 1 is RTR. The index is stored as the frame's type.
        /// </summary>
        private System.Windows.Forms.ComboBox cboCANTx_Ftype;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
    }
}
