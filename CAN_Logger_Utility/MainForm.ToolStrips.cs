/*
 * Event handlers of the main form for its tool strips and input fields, in five groups: transmit
 * byte fields, count and period fields, basic/advanced mode switches for the two CAN ports, adding
 * and editing advanced transmit frames, paging through CAN1 receive data with CSV export, and
 * scanning and configuring devices through CAN_DL_Net. The frame dialog (FrmTxAdvMode) and the
 * handlers share bEditTxFrame, bCurrCANPort and bTxFrameModify: the handler sets them, the modal
 * dialog runs, and the handler reads bTxFrameModify back afterwards. Edit depends on the row index
 * that the RowEnter handlers record. Configure depends on Refresh having filled CANDL_PID and
 * CANDL_BID and on a device row having been entered.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CAN_Logger_Utility
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Turns the eight CAN2 data byte boxes on or off to match the chosen length: index n
        /// enables the first n boxes and disables the rest. For example, index 3 enables Fdata0 to
        /// Fdata2 and disables Fdata3 to Fdata7.
        /// </summary>
        private void cboCANTx2_Fdlc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a data frame carries bytes, so the boxes change only when frame type index 0 is
            // selected; with any other type they keep whatever state they already had.
            if (this.cboCANTx2_Ftype.SelectedIndex == 0) //Data Frame
            {
                switch (this.cboCANTx2_Fdlc.SelectedIndex)
                {
                    // A length of zero means the frame has no data bytes, so every box is
                    // disabled.
                    case 0:
                        this.txtCANTx2_Fdata0.Enabled = false;
                        this.txtCANTx2_Fdata1.Enabled = false;
                        this.txtCANTx2_Fdata2.Enabled = false;
                        this.txtCANTx2_Fdata3.Enabled = false;
                        this.txtCANTx2_Fdata4.Enabled = false;
                        this.txtCANTx2_Fdata5.Enabled = false;
                        this.txtCANTx2_Fdata6.Enabled = false;
                        this.txtCANTx2_Fdata7.Enabled = false;
                        break;
                    case 1:
                        this.txtCANTx2_Fdata0.Enabled = true;
                        this.txtCANTx2_Fdata1.Enabled = false;
                        this.txtCANTx2_Fdata2.Enabled = false;
                        this.txtCANTx2_Fdata3.Enabled = false;
                        this.txtCANTx2_Fdata4.Enabled = false;
                        this.txtCANTx2_Fdata5.Enabled = false;
                        this.txtCANTx2_Fdata6.Enabled = false;
                        this.txtCANTx2_Fdata7.Enabled = false;
                        break;
                    case 2:
                        this.txtCANTx2_Fdata0.Enabled = true;
                        this.txtCANTx2_Fdata1.Enabled = true;
                        this.txtCANTx2_Fdata2.Enabled = false;
                        this.txtCANTx2_Fdata3.Enabled = false;
                        this.txtCANTx2_Fdata4.Enabled = false;
                        this.txtCANTx2_Fdata5.Enabled = false;
                        this.txtCANTx2_Fdata6.Enabled = false;
                        this.txtCANTx2_Fdata7.Enabled = false;
                        break;
                    case 3:
                        this.txtCANTx2_Fdata0.Enabled = true;
                        this.txtCANTx2_Fdata1.Enabled = true;
                        this.txtCANTx2_Fdata2.Enabled = true;
                        this.txtCANTx2_Fdata3.Enabled = false;
                        this.txtCANTx2_Fdata4.Enabled = false;
                        this.txtCANTx2_Fdata5.Enabled = false;
                        this.txtCANTx2_Fdata6.Enabled = false;
                        this.txtCANTx2_Fdata7.Enabled = false;
                        break;
                    case 4:
                        this.txtCANTx2_Fdata0.Enabled = true;
                        this.txtCANTx2_Fdata1.Enabled = true;
                        this.txtCANTx2_Fdata2.Enabled = true;
                        this.txtCANTx2_Fdata3.Enabled = true;
                        this.txtCANTx2_Fdata4.Enabled = false;
                        this.txtCANTx2_Fdata5.Enabled = false;
                        this.txtCANTx2_Fdata6.Enabled = false;
                        this.txtCANTx2_Fdata7.Enabled = false;
                        break;
                    case 5:
                        this.txtCANTx2_Fdata0.Enabled = true;
                        this.txtCANTx2_Fdata1.Enabled = true;
                        this.txtCANTx2_Fdata2.Enabled = true;
                        this.txtCANTx2_Fdata3.Enabled = true;
                        this.txtCANTx2_Fdata4.Enabled = true;
                        this.txtCANTx2_Fdata5.Enabled = false;
                        this.txtCANTx2_Fdata6.Enabled = false;
                        this.txtCANTx2_Fdata7.Enabled = false;
                        break;
                    case 6:
                        this.txtCANTx2_Fdata0.Enabled = true;
                        this.txtCANTx2_Fdata1.Enabled = true;
                        this.txtCANTx2_Fdata2.Enabled = true;
                        this.txtCANTx2_Fdata3.Enabled = true;
                        this.txtCANTx2_Fdata4.Enabled = true;
                        this.txtCANTx2_Fdata5.Enabled = true;
                        this.txtCANTx2_Fdata6.Enabled = false;
                        this.txtCANTx2_Fdata7.Enabled = false;
                        break;
                    case 7:
                        this.txtCANTx2_Fdata0.Enabled = true;
                        this.txtCANTx2_Fdata1.Enabled = true;
                        this.txtCANTx2_Fdata2.Enabled = true;
                        this.txtCANTx2_Fdata3.Enabled = true;
                        this.txtCANTx2_Fdata4.Enabled = true;
                        this.txtCANTx2_Fdata5.Enabled = true;
                        this.txtCANTx2_Fdata6.Enabled = true;
                        this.txtCANTx2_Fdata7.Enabled = false;
                        break;
                    case 8:
                        this.txtCANTx2_Fdata0.Enabled = true;
                        this.txtCANTx2_Fdata1.Enabled = true;
                        this.txtCANTx2_Fdata2.Enabled = true;
                        this.txtCANTx2_Fdata3.Enabled = true;
                        this.txtCANTx2_Fdata4.Enabled = true;
                        this.txtCANTx2_Fdata5.Enabled = true;
                        this.txtCANTx2_Fdata6.Enabled = true;
                        this.txtCANTx2_Fdata7.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Upper-cases each hex byte as it is typed. Assigning Text puts the caret back at the
        /// start, so it is moved to the end again to let typing continue in order.
        /// </summary>
        private void txtCANTx1_Fdata0_TextChanged(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
            ((TextBox)sender).SelectionStart = ((TextBox)sender).Text.Length;
        }

        /// <summary>
        /// On leave, a single hex digit gets a leading zero, so "A" becomes "0A" and an empty box
        /// becomes "00". Text that is already two or more characters is not changed.
        /// </summary>
        private void txtCANTx1_Fdata0_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = ((TextBox)sender).Text.PadLeft(2, '0');
        }

        /// <summary>
        /// Lets through only backspace and the digits 0-9; every other key, the comma included, is
        /// marked handled and dropped, since no count or period parses with it.
        /// </summary>
        private void txtCANTx1_Txnum_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Keys.Back cast to char is the backspace character, so deleting still works while
            // every other non-digit is dropped.
            if (c != ((char)Keys.Back))
            {
                if (c < '0' || c > '9')
                {
                    e.Handled = true;
                }
            }
        }

        private void txtCANTx1_Txnum_TextChanged(object sender, EventArgs e)
        {
            // Text that does not parse as a count, such as one above 4294967295, is left as
            // typed; Transmit reports it.
            uint number;
            // Text that parses is written back in plain decimal form, so "0042" becomes "42".
            if (UInt32.TryParse(((TextBox)sender).Text, out number))
            {
                if (number < 0)
                {
                    ((TextBox)sender).Text = "10";
                    return;
                }
                ((TextBox)sender).Text = number.ToString();
            }
            return;
        }

        /// <summary>
        /// Keeps the period text in canonical form while typing. A parsed 0 is replaced with "10",
        /// and a value like "007" is rewritten as "7". Text that does not parse, including an empty
        /// box, is left as typed.
        /// </summary>
        private void txtCANTx1_Txperiod_TextChanged(object sender, EventArgs e)
        {
            uint number;
            if (UInt32.TryParse(((TextBox)sender).Text, out number))
            {
                if (number < 1)
                {
                    ((TextBox)sender).Text = "10";
                    return;
                }
                ((TextBox)sender).Text = number.ToString();
            }
            return;
        }

        /// <summary>
        /// An empty count becomes 100 when the field loses focus. Non-empty text is left alone here
        /// even if it does not parse.
        /// </summary>
        private void txtCANTx1_Txnum_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "")
            {
                ((TextBox)sender).Text = "100";
                return;
            }
        }

        private void txtCANTx1_Txperiod_Leave(object sender, EventArgs e)
        {
            // On leave, an empty period becomes 10 and a period of 0 becomes 1, so the field never
            // keeps a zero or empty period. Text that does not parse is left for Transmit to
            // report.
            if (((TextBox)sender).Text == "")
            {
                ((TextBox)sender).Text = "10";
                return;
            }
            uint number;
            if (!UInt32.TryParse(((TextBox)sender).Text, out number))
                return;
            if (number < 1)
            {
                ((TextBox)sender).Text = "1";
                return;
            }
            ((TextBox)sender).Text = number.ToString();
        }

        /// <summary>
        /// Switches the CAN1 transmit area between its two panels. TxCAN1Mode 0 means the basic
        /// panel is showing, so a click shows the advanced panel, reveals Add and Edit, and sets
        /// the mode to 1. Any other value switches back to basic. The button text always names the
        /// mode the next click will switch to.
        /// </summary>
        private void tspbtnTxCAN1_Mode_Click(object sender, EventArgs e)
        {
            if (TxCAN1Mode == 0)
            {
                this.panelTxCAN1_Basic.Visible = false;
                this.panelTxCAN1_Advance.Visible = true;
                this.tspbtnTxCAN1_Mode.Text = "Basic Mode";
                this.tspbtnTxCAN1_Add.Visible = true;
                this.tspbtnTxCAN1_Edit.Visible = true;
                this.TxCAN1Mode = 1;
            }
            else
            {
                this.panelTxCAN1_Advance.Visible = false;
                this.panelTxCAN1_Basic.Visible = true;
                this.tspbtnTxCAN1_Mode.Text = "Advanced Mode";
                this.tspbtnTxCAN1_Add.Visible = false;
                this.tspbtnTxCAN1_Edit.Visible = false;
                this.TxCAN1Mode = 0;
            }
        }

        /// <summary>
        /// Same switch as for CAN1, applied to the CAN2 panels, buttons and TxCAN2Mode.
        /// </summary>
        private void tspbtnTxCAN2_Mode_Click(object sender, EventArgs e)
        {
            if (TxCAN2Mode == 0)
            {
                this.panelTxCAN2_Basic.Visible = false;
                this.panelTxCAN2_Advance.Visible = true;
                this.tspbtnTxCAN2_Mode.Text = "Basic Mode";
                this.tspbtnTxCAN2_Add.Visible = true;
                this.tspbtnTxCAN2_Edit.Visible = true;
                this.TxCAN2Mode = 1;
            }
            else
            {
                this.panelTxCAN2_Advance.Visible = false;
                this.panelTxCAN2_Basic.Visible = true;
                this.tspbtnTxCAN2_Mode.Text = "Advanced Mode";
                this.tspbtnTxCAN2_Add.Visible = false;
                this.tspbtnTxCAN2_Edit.Visible = false;
                this.TxCAN2Mode = 0;
            }
        }

        /// <summary>
        /// Adds one advanced transmit frame for CAN1 through the modal frame dialog, then shows it
        /// as a new grid row. The capacity test allows an add only while the count plus one is
        /// below MaxSuppTxCmdNum. For example, with a limit of 32, a count of 30 passes and a count
        /// of 31 does nothing at all.
        /// </summary>
        private void tspbtnTxCAN1_Add_Click(object sender, EventArgs e)
        {
            // 设置新增传送栏位是否够用
            if (CurrCAN1TxAdvModeNum + 1 < MaxSuppTxCmdNum)
            {
                // Add sets bEditTxFrame to 0 and Edit sets it to 1; this is the only difference
                // before the same dialog is shown.
                this.bEditTxFrame = 0;
                // bCurrCANPort tells the shared dialog which port the frame is for: 0 here for
                // CAN1, 1 in the CAN2 handlers.
                this.bCurrCANPort = 0;
                this.bTxFrameModify = 0;
                // 若仍有栏位可写下去，则引发该表单
                FrmTxAdvMode = new FrmTxAdvMode();
                // ShowDialog blocks until the dialog closes, so everything below runs only after
                // the dialog has finished and set or left the flag.
                FrmTxAdvMode.Owner = this;
                FrmTxAdvMode.ShowDialog();
                // bTxFrameModify is cleared before the dialog and tested after it, so a row is
                // added only when the dialog set it to 1. It is cleared again so the next dialog
                // starts from 0.
                if (this.bTxFrameModify == 1)
                {
                    this.bTxFrameModify = 0;
                    // The new frame is taken to be the last one, at count - 1. This holds only if
                    // the dialog stored the frame and raised CurrCAN1TxAdvModeNum before setting
                    // bTxFrameModify.
                    ushort icurrIndex = (ushort)(this.CurrCAN1TxAdvModeNum - 1);
                    string sNo;
                    string sFid;
                    string sFtype;
                    string sFdata = "";
                    string sFformat;
                    string sTxnum;
                    string sTxperiod;
                    string sTxsend;

                    // The row is built from the stored frame itself rather than from the dialog's
                    // fields, so the grid shows exactly what was saved.
                    sNo = this.C_CAN1TxAdvFrame[icurrIndex].No.ToString();
                    if (this.C_CAN1TxAdvFrame[icurrIndex].Fmode == 0)
                    {
                        // Fmode 0 prints the ID as 3 hex digits with the "2.0A" label, otherwise
                        // as 8 digits with "2.0B". Fid 0x123 gives "123"; Fid 0x18FF0001 gives
                        // "18FF0001".
                        sFid = String.Format("{0:X3}", this.C_CAN1TxAdvFrame[icurrIndex].Fid);
                        sFformat = "2.0A";
                    }
                    else
                    {
                        sFid = String.Format("{0:X8}", this.C_CAN1TxAdvFrame[icurrIndex].Fid);
                        sFformat = "2.0B";
                    }
                    // Ftype 0 is a data frame, whose bytes are listed. Any other value is shown as
                    // an RTR remote frame with no bytes.
                    if (this.C_CAN1TxAdvFrame[icurrIndex].Ftype == 0)
                    {
                        sFtype = "DATA";
                        byte cicurrlen = this.C_CAN1TxAdvFrame[icurrIndex].Fdlc;
                        // Bytes are joined as two-digit hex with single spaces and no trailing
                        // space. For example, Fdlc 3 with bytes 0x01, 0xAB, 0xFF gives "01 AB FF",
                        // and Fdlc 0 leaves the text empty.
                        for (byte j = 0; j < cicurrlen; j++)
                        {
                            if (j != (cicurrlen - 1))
                                sFdata += String.Format("{0:X2}", C_CAN1TxAdvFrame[icurrIndex].Fdata[j]) + " ";
                            else
                                sFdata += String.Format("{0:X2}", C_CAN1TxAdvFrame[icurrIndex].Fdata[j]);
                        }
                    }
                    else
                    {
                        sFtype = "RTR";
                        sFdata = "Remote Frame";
                    }
                    sTxnum = this.C_CAN1TxAdvFrame[icurrIndex].TxNum.ToString();
                    sTxperiod = this.C_CAN1TxAdvFrame[icurrIndex].Period.ToString();
                    sTxsend = this.C_CAN1TxAdvFrame[icurrIndex].SendNum.ToString();
                    // The column order is number, an unchecked check box, the button caption
                    // "Send", ID, type, format, data, count, period and sent count. Edit writes
                    // rows in this same order.
                    this.dgvTxCAN1.Rows.Add(sNo, false, "Send", sFid, sFtype, sFformat, sFdata, sTxnum, sTxperiod, sTxsend);
                }
            }
        }

        /// <summary>
        /// Same as the CAN1 add, but with port 1, the CAN2 frame count and array, and dgvTxCAN2.
        /// </summary>
        private void tspbtnTxCAN2_Add_Click(object sender, EventArgs e)
        {
            // 设置新增传送栏位是否够用
            if (CurrCAN2TxAdvModeNum + 1 < MaxSuppTxCmdNum)
            {
                this.bEditTxFrame = 0;
                this.bCurrCANPort = 1;
                this.bTxFrameModify = 0;
                // 若仍有栏位可写下去，则引发该表单
                FrmTxAdvMode = new FrmTxAdvMode();
                FrmTxAdvMode.Owner = this;
                FrmTxAdvMode.ShowDialog();
                if (this.bTxFrameModify == 1)
                {
                    this.bTxFrameModify = 0;
                    ushort icurrIndex = (ushort)(this.CurrCAN2TxAdvModeNum - 1);
                    string sNo;
                    string sFid;
                    string sFtype;
                    string sFdata = "";
                    string sFformat;
                    string sTxnum;
                    string sTxperiod;
                    string sTxsend;

                    sNo = this.C_CAN2TxAdvFrame[icurrIndex].No.ToString();
                    if (this.C_CAN2TxAdvFrame[icurrIndex].Fmode == 0)
                    {
                        sFid = String.Format("{0:X3}", this.C_CAN2TxAdvFrame[icurrIndex].Fid);
                        sFformat = "2.0A";
                    }
                    else
                    {
                        sFid = String.Format("{0:X8}", this.C_CAN2TxAdvFrame[icurrIndex].Fid);
                        sFformat = "2.0B";
                    }
                    if (this.C_CAN2TxAdvFrame[icurrIndex].Ftype == 0)
                    {
                        sFtype = "DATA";
                        byte cicurrlen = this.C_CAN2TxAdvFrame[icurrIndex].Fdlc;
                        for (byte j = 0; j < cicurrlen; j++)
                        {
                            if (j != (cicurrlen - 1))
                                sFdata += String.Format("{0:X2}", C_CAN2TxAdvFrame[icurrIndex].Fdata[j]) + " ";
                            else
                                sFdata += String.Format("{0:X2}", C_CAN2TxAdvFrame[icurrIndex].Fdata[j]);
                        }
                    }
                    else
                    {
                        sFtype = "RTR";
                        sFdata = "Remote Frame";
                    }
                    sTxnum = this.C_CAN2TxAdvFrame[icurrIndex].TxNum.ToString();
                    sTxperiod = this.C_CAN2TxAdvFrame[icurrIndex].Period.ToString();
                    sTxsend = this.C_CAN2TxAdvFrame[icurrIndex].SendNum.ToString();
                    this.dgvTxCAN2.Rows.Add(sNo, false, "Send", sFid, sFtype, sFformat, sFdata, sTxnum, sTxperiod, sTxsend);
                }
            }
        }

        /// <summary>
        /// Edits the CAN1 frame at the row last entered in the grid, using the same dialog with
        /// bEditTxFrame set to 1. When the dialog reports a change, any transmit thread the frame
        /// has is aborted, the row is rewritten in place, and SendPause is cleared.
        /// </summary>
        private void tspbtnTxCAN1_Edit_Click(object sender, EventArgs e)
        {
            // An edit needs at least one stored frame. With a count of 0 the click does nothing.
            if (CurrCAN1TxAdvModeNum > 0)
            {
                this.bEditTxFrame = 1;
                this.bCurrCANPort = 0;
                this.bTxFrameModify = 0;
                FrmTxAdvMode = new FrmTxAdvMode();
                FrmTxAdvMode.Owner = this;
                FrmTxAdvMode.ShowDialog();
                if (this.bTxFrameModify == 1)
                {
                    this.bTxFrameModify = 0;
                    // CurrSelectedCAN1TxItem comes from dgvTxCAN1_RowEnter. The same number is
                    // used as the frame array index and as the grid row index, so rows must stay
                    // in the same order as the array.
                    ushort icurrIndex = this.CurrSelectedCAN1TxItem;
                    string sNo;
                    string sFid;
                    string sFtype;
                    string sFdata = "";
                    string sFformat;
                    string sTxnum;
                    string sTxperiod;
                    string sTxsend;

                    // The frame's sending thread is stopped before its row is refreshed. Any
                    // exception, for example when the thread field is null, is swallowed so the
                    // edit still completes.
                    try
                    {
                        this.C_CAN1TxAdvFrame[icurrIndex].Thread_TxAdv_DataToModule.Abort();
                    }
                    catch
                    {
                    }
                    sNo = this.C_CAN1TxAdvFrame[icurrIndex].No.ToString();
                    if (this.C_CAN1TxAdvFrame[icurrIndex].Fmode == 0)
                    {
                        sFid = String.Format("{0:X3}", this.C_CAN1TxAdvFrame[icurrIndex].Fid);
                        sFformat = "2.0A";
                    }
                    else
                    {
                        sFid = String.Format("{0:X8}", this.C_CAN1TxAdvFrame[icurrIndex].Fid);
                        sFformat = "2.0B";
                    }
                    if (this.C_CAN1TxAdvFrame[icurrIndex].Ftype == 0)
                    {
                        sFtype = "DATA";
                        byte cicurrlen = this.C_CAN1TxAdvFrame[icurrIndex].Fdlc;
                        for (byte j = 0; j < cicurrlen; j++)
                        {
                            if (j != (cicurrlen - 1))
                                sFdata += String.Format("{0:X2}", C_CAN1TxAdvFrame[icurrIndex].Fdata[j]) + " ";
                            else
                                sFdata += String.Format("{0:X2}", C_CAN1TxAdvFrame[icurrIndex].Fdata[j]);
                        }
                    }
                    else
                    {
                        sFtype = "RTR";
                        sFdata = "Remote Frame";
                    }
                    sTxnum = this.C_CAN1TxAdvFrame[icurrIndex].TxNum.ToString();
                    sTxperiod = this.C_CAN1TxAdvFrame[icurrIndex].Period.ToString();
                    sTxsend = this.C_CAN1TxAdvFrame[icurrIndex].SendNum.ToString();
                    // SetValues overwrites the existing row rather than adding one, which also
                    // unticks the check box in column two.
                    this.dgvTxCAN1.Rows[icurrIndex].SetValues(sNo, false, "Send", sFid, sFtype, sFformat, sFdata, sTxnum, sTxperiod, sTxsend);
                    // Cleared after the row is rewritten, so the edited frame is no longer marked
                    // as paused.
                    this.C_CAN1TxAdvFrame[icurrIndex].SendPause = 0;
                }
            }
        }

        /// <summary>
        /// Same as the CAN1 edit, but with port 1, CurrSelectedCAN2TxItem, C_CAN2TxAdvFrame and
        /// dgvTxCAN2.
        /// </summary>
        private void tspbtnTxCAN2_Edit_Click(object sender, EventArgs e)
        {
            if (CurrCAN2TxAdvModeNum > 0)
            {
                this.bEditTxFrame = 1;
                this.bCurrCANPort = 1;
                this.bTxFrameModify = 0;
                FrmTxAdvMode = new FrmTxAdvMode();
                FrmTxAdvMode.Owner = this;
                FrmTxAdvMode.ShowDialog();
                if (this.bTxFrameModify == 1)
                {
                    this.bTxFrameModify = 0;
                    ushort icurrIndex = this.CurrSelectedCAN2TxItem;
                    string sNo;
                    string sFid;
                    string sFtype;
                    string sFdata = "";
                    string sFformat;
                    string sTxnum;
                    string sTxperiod;
                    string sTxsend;

                    try
                    {
                        this.C_CAN2TxAdvFrame[icurrIndex].Thread_TxAdv_DataToModule.Abort();
                    }
                    catch
                    {
                    }
                    sNo = this.C_CAN2TxAdvFrame[icurrIndex].No.ToString();
                    if (this.C_CAN2TxAdvFrame[icurrIndex].Fmode == 0)
                    {
                        sFid = String.Format("{0:X3}", this.C_CAN2TxAdvFrame[icurrIndex].Fid);
                        sFformat = "2.0A";
                    }
                    else
                    {
                        sFid = String.Format("{0:X8}", this.C_CAN2TxAdvFrame[icurrIndex].Fid);
                        sFformat = "2.0B";
                    }
                    if (this.C_CAN2TxAdvFrame[icurrIndex].Ftype == 0)
                    {
                        sFtype = "DATA";
                        byte cicurrlen = this.C_CAN2TxAdvFrame[icurrIndex].Fdlc;
                        for (byte j = 0; j < cicurrlen; j++)
                        {
                            if (j != (cicurrlen - 1))
                                sFdata += String.Format("{0:X2}", C_CAN2TxAdvFrame[icurrIndex].Fdata[j]) + " ";
                            else
                                sFdata += String.Format("{0:X2}", C_CAN2TxAdvFrame[icurrIndex].Fdata[j]);
                        }
                    }
                    else
                    {
                        sFtype = "RTR";
                        sFdata = "Remote Frame";
                    }
                    sTxnum = this.C_CAN2TxAdvFrame[icurrIndex].TxNum.ToString();
                    sTxperiod = this.C_CAN2TxAdvFrame[icurrIndex].Period.ToString();
                    sTxsend = this.C_CAN2TxAdvFrame[icurrIndex].SendNum.ToString();
                    this.dgvTxCAN2.Rows[icurrIndex].SetValues(sNo, false, "Send", sFid, sFtype, sFformat, sFdata, sTxnum, sTxperiod, sTxsend);
                    this.C_CAN2TxAdvFrame[icurrIndex].SendPause = 0;
                }
            }
        }

        /// <summary>
        /// Records which row was entered so Edit knows which CAN1 frame to change. The value
        /// persists until another row is entered.
        /// </summary>
        private void dgvTxCAN1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.CurrSelectedCAN1TxItem = (ushort)e.RowIndex;
            }
            catch
            {
            }
        }

        /// <summary>
        /// CAN2 counterpart, setting CurrSelectedCAN2TxItem for tspbtnTxCAN2_Edit_Click.
        /// </summary>
        private void dgvTxCAN2_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.CurrSelectedCAN2TxItem = (ushort)e.RowIndex;
            }
            catch
            {
            }
        }

        private void tspmitmRXCAN1_CSV_Click(object sender, EventArgs e)
        {
            // Writes to the file the user chooses, with the header line; canceling the dialog
            // writes nothing. The using block closes the file even if writing throws.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "CSV Files | *.csv";
            dlg.Title = "Save a CSV file";
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            using (StreamWriter sw = new StreamWriter(dlg.FileName))
            {
                DataTableToCSV.WriteDataTable(this.DataTable_CAN1RxDGV, sw, true);
            }
        }

        /// <summary>
        /// Moves to the next page. Writing the page box first fires txptxtRxCAN1_Page_TextChanged,
        /// which sets the navigation buttons, and then that page is loaded.
        /// </summary>
        private void tspbtnRxCAN1_GoNext_Click(object sender, EventArgs e)
        {
            // The box is parsed as UInt16 and one is added, so "3" becomes "4". Convert throws on
            // text that is not a number, but TextChanged disables these buttons when the box does
            // not parse.
            this.txptxtRxCAN1_Page.Text = (Convert.ToUInt16(this.txptxtRxCAN1_Page.Text) + 1).ToString();
            LoadCAN1RxPage(Convert.ToUInt32(this.txptxtRxCAN1_Page.Text));
        }

        /// <summary>
        /// Jumps to CAN1RxDGVMaxPageNum, which is the page that then gets loaded.
        /// </summary>
        private void tspbtnRxCAN1_GoLast_Click(object sender, EventArgs e)
        {
            this.txptxtRxCAN1_Page.Text = CAN1RxDGVMaxPageNum.ToString();
            LoadCAN1RxPage(Convert.ToUInt32(this.txptxtRxCAN1_Page.Text));
        }

        /// <summary>
        /// Page 1 would become 0, but TextChanged disables Previous on page 1 and on page 0, so the
        /// subtraction starts from 2 or more.
        /// </summary>
        private void tspbtnRxCAN1_GoPrevious_Click(object sender, EventArgs e)
        {
            this.txptxtRxCAN1_Page.Text = (Convert.ToUInt16(this.txptxtRxCAN1_Page.Text) - 1).ToString();
            LoadCAN1RxPage(Convert.ToUInt32(this.txptxtRxCAN1_Page.Text));
        }

        /// <summary>
        /// Always loads page 1. The text change also refreshes the button states.
        /// </summary>
        private void tspbtnRxCAN1_GoFirst_Click(object sender, EventArgs e)
        {
            this.txptxtRxCAN1_Page.Text = "1";
            LoadCAN1RxPage(Convert.ToUInt32(this.txptxtRxCAN1_Page.Text));
        }

        private void txptxtRxCAN1_Page_TextChanged(object sender, EventArgs e)
        {
            // Text that does not parse as a page number, such as an empty box, counts as page 0.
            uint CurrPageNum;
            UInt32.TryParse(this.txptxtRxCAN1_Page.Text, out CurrPageNum);
            uint MaxPageNum = this.CAN1RxDGVMaxPageNum;
            // Page 0 (or unparsable text), or a single page total with page 1 shown, leaves no
            // page to move to, so all four buttons are disabled.
            if ((CurrPageNum == 0) || ((MaxPageNum == 1) && (CurrPageNum == MaxPageNum)))
            {
                this.tspbtnRxCAN1_GoFirst.Enabled = false;
                this.tspbtnRxCAN1_GoPrevious.Enabled = false;
                this.tspbtnRxCAN1_GoNext.Enabled = false;
                this.tspbtnRxCAN1_GoLast.Enabled = false;
            }
            else if ((CurrPageNum == 1) && (CurrPageNum < MaxPageNum))
            {
                // First page of several: only Next and Last make sense. For example, page 1 of 5.
                this.tspbtnRxCAN1_GoFirst.Enabled = false;
                this.tspbtnRxCAN1_GoPrevious.Enabled = false;
                this.tspbtnRxCAN1_GoNext.Enabled = true;
                this.tspbtnRxCAN1_GoLast.Enabled = true;
            }
            else if (CurrPageNum == MaxPageNum)
            {
                // Last page of several: only First and Previous make sense. For example, page 5 of
                // 5.
                this.tspbtnRxCAN1_GoFirst.Enabled = true;
                this.tspbtnRxCAN1_GoPrevious.Enabled = true;
                this.tspbtnRxCAN1_GoNext.Enabled = false;
                this.tspbtnRxCAN1_GoLast.Enabled = false;
            }
            else
            {
                // Any other page, such as 3 of 5, enables all four buttons.
                this.tspbtnRxCAN1_GoFirst.Enabled = true;
                this.tspbtnRxCAN1_GoPrevious.Enabled = true;
                this.tspbtnRxCAN1_GoNext.Enabled = true;
                this.tspbtnRxCAN1_GoLast.Enabled = true;
            }
        }

        /// <summary>
        /// Rescans for devices and rebuilds the device list. Configure and Connect are enabled only
        /// if at least one row results. The Refresh button is disabled while the scan runs and
        /// enabled again at the end.
        /// </summary>
        public void tspbtnListDevice_Refresh_Click(object sender, EventArgs e)
        {
            this.tspbtnListDevice_Refresh.Enabled = false;
            // The previous selection is dropped because the list is rebuilt. Configure acts only
            // once a row is entered again and sets SelectedDevice.
            this.SelectedDevice = -1;
            int iRet = 0;
            // 重新搜寻装置
            iRet = CAN_DL_Net.CAN_DL.CANDL_ScanDevice();
            // 扫描装置列表
            this.dgvListDevice.Rows.Clear();
            // If the scan fails, the grid stays empty, which leads to the buttons being disabled
            // below.
            if (iRet == (int)CAN_DL_Net.PRETURN.PRET_SUCCESS)
            {
                // CANDL_ListDevice fills the CANDL_PID and CANDL_BID arrays and returns the count.
                // The row number i is later used as the index into both arrays, so grid rows and
                // array entries line up.
                CANDL_COUNT = CAN_DL_Net.CAN_DL.CANDL_ListDevice(CANDL_PID, CANDL_BID);
                for (int i = 0; i < CANDL_COUNT; i++)
                {
                    string sNum = i.ToString();
                    // PID is shown as four hex digits and BID as eight, so a PID of 0x12 appears
                    // as "0012".
                    string sPID_Hex = CANDL_PID[i].ToString("X4");
                    string sBID_Hex = CANDL_BID[i].ToString("X8");
                    string s_Modeltype;
                    // Only a PID equal to Global.PID_CANLogger100 is labelled CAN-Logger100. Every
                    // other PID is labelled CAN-Logger200.
                    if (CANDL_PID[i] == Global.PID_CANLogger100)
                        s_Modeltype = "CAN-Logger100";
                    else
                        s_Modeltype = "CAN-Logger200";
                    this.dgvListDevice.Rows.Add(sNum, sPID_Hex, sBID_Hex, s_Modeltype);
                }
            }
            // Counting the grid rows rather than checking iRet covers both a failed scan and a
            // successful scan with no devices.
            if (this.dgvListDevice.Rows.Count > 0)
            {
                this.tspbtnListDevice_Configure.Enabled = true;
                this.tspbtnListDevice_Connect.Enabled = true;
            }
            else
            {
                this.tspbtnListDevice_Configure.Enabled = false;
                this.tspbtnListDevice_Connect.Enabled = false;
            }
            this.tspbtnListDevice_Refresh.Enabled = true;
        }

        /// <summary>
        /// Stores the entered row as the device index into CANDL_PID and CANDL_BID, and enables
        /// Configure and Connect.
        /// </summary>
        private void dgvListDevice_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.SelectedDevice = (short)e.RowIndex;
                this.tspbtnListDevice_Configure.Enabled = true;
                this.tspbtnListDevice_Connect.Enabled = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the selected device, shows the configuration dialog while it is open, and closes
        /// it when the dialog returns. Nothing happens when no row is selected (SelectedDevice is
        /// -1) or when SelectedDeviceOpen is already true.
        /// </summary>
        private void tspbtnListDevice_Configure_Click(object sender, EventArgs e)
        {
            if (this.SelectedDevice > -1)
            {
                int iRet = 0;
                ushort CANDLDevicePID = CANDL_PID[this.SelectedDevice];
                uint CANDLDeviceBID = CANDL_BID[this.SelectedDevice];
                // SelectedDeviceOpen stays true for as long as the modal dialog is open, which
                // keeps the device from being opened a second time.
                if (!this.SelectedDeviceOpen)
                {
                    // On success, CANDL_DEVID receives the handle; it is the one handle
                    // CANDL_CloseDevice is given after the dialog.
                    iRet = CAN_DL_Net.CAN_DL.CANDL_OpenDevice(out CANDL_DEVID, CANDLDevicePID, CANDLDeviceBID);
                    if (iRet == (int)CAN_DL_Net.PRETURN.PRET_SUCCESS)
                    {
                        Console.WriteLine("CANDL_OpenDevice, Ret={0:X}, CANDL_DEVID={1}", iRet, CANDL_DEVID);
                        this.SelectedDeviceOpen = true;
                        FrmDeviceCfg = new FrmDeviceCfg();
                        FrmDeviceCfg.Owner = this;
                        FrmDeviceCfg.ShowDialog();
                        // The close result is only written to the console. SelectedDeviceOpen is
                        // cleared whether or not the close succeeds.
                        iRet = CAN_DL_Net.CAN_DL.CANDL_CloseDevice(CANDL_DEVID);
                        Console.WriteLine("CANDL_CloseDevice, Ret={0:X}", iRet);
                        this.SelectedDeviceOpen = false;
                    }
                    else
                    {
                        // The return code is shown in hex; for example, -1 appears as 0xFFFFFFFF.
                        string sErrorMsg = String.Format("Fail to open device.[CANDL_OpenDevice, iRet=0x{0:X}]", iRet);
                        string sCaption = "Error";
                        MessageBox.Show(sErrorMsg, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
