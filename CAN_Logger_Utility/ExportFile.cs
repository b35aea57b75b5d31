/*
 * Converts a binary logger file into a CSV file on a background thread. The user picks the source
 * and destination through dialogs, which fill two read-only text boxes. Export copies both paths
 * into fields, disables the buttons and starts a worker thread. The worker reads the whole file
 * into memory, checks its leading bytes against the header string from MainForm, and writes one
 * CSV line for each fixed-length record after the header. Progress and button state go back to the
 * UI thread through Invoke-based setters, and Dispose aborts the worker if it is still running.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace CAN_Logger_Utility
{
    public class ExportFile : Form
    {
        /// <summary>
        /// Paths copied from the text boxes on the UI thread, so the worker never reads the
        /// controls directly.
        /// </summary>
        private string SrcFileLoc;
        private string DstFileLoc;
        /// <summary>
        /// Holds the entire source file; every record is decoded from this buffer by offset.
        /// </summary>
        private byte[] SDFileData;
        private UInt32 SDFileDataSize;
        /// <summary>
        /// Stays null until Export is first clicked; Dispose relies on its catch to absorb that
        /// case.
        /// </summary>
        private Thread Thread_RFileToCSV;

        /// <summary>
        /// Disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSrcLoc;
        private System.Windows.Forms.Button btnSrcLoc;
        private System.Windows.Forms.TextBox txtDestLoc;
        private System.Windows.Forms.Button btnDestLoc;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;

        public ExportFile()
        {
            InitializeComponent();
        }

        private void FrmExport_Load(object sender, EventArgs e)
        {
            this.Text = "Export To CSV File ...";
        }

        public delegate void SetPBValueCallback(Int32 value);
        /// <summary>
        /// Called from the worker thread; Invoke re-enters this method on the UI thread and blocks
        /// the worker until the value is set.
        /// </summary>
        private void SetPB_Value(Int32 value)
        {
            if (progressBar1.InvokeRequired)
            {
                SetPBValueCallback d = new SetPBValueCallback(SetPB_Value);
                Invoke(d, new object[] { value });
            }
            else
                progressBar1.Value = value;
        }

        public delegate void SetPBMaximumCallback(Int32 value);
        /// <summary>
        /// Same marshalling as SetPB_Value, but sets the bar's Maximum; the worker calls it before
        /// any SetPB_Value call.
        /// </summary>
        private void SetPB_Maximum(Int32 value)
        {
            if (progressBar1.InvokeRequired)
            {
                SetPBMaximumCallback d = new SetPBMaximumCallback(SetPB_Maximum);
                Invoke(d, new object[] { value });
            }
            else
                progressBar1.Maximum = value;
        }
        
        public delegate void SetbtnExportEnableCallback(bool status);
        /// <summary>
        /// Enables or disables all three buttons together, so neither path can change while an
        /// export runs.
        /// </summary>
        private void SetButton_Enable(bool status)
        {
            if (btnExport.InvokeRequired)
            {
                SetbtnExportEnableCallback d = new SetbtnExportEnableCallback(SetButton_Enable);
                Invoke(d, new object[] { status });
            }
            else
            {
                btnSrcLoc.Enabled = status;
                btnDestLoc.Enabled = status;
                btnExport.Enabled = status;
            }
        }
        
        private void btnSrcLoc_Click(object sender, EventArgs e)
        {
            // Clearing first means a cancelled dialog leaves the box empty, and a later export
            // then fails the File.Exists check with "Invalid file location."
            txtSrcLoc.Text = "";
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.FileOk += new System.ComponentModel.CancelEventHandler(Src_File_Ok);
            dlg.Filter = "Logger Files | *.*";
            dlg.Title = "Open a Logger file";
            dlg.ShowDialog();
        }

        /// <summary>
        /// Runs only when the user confirms a file, so the text box is filled only on OK.
        /// </summary>
        void Src_File_Ok(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtSrcLoc.Text = ((OpenFileDialog)sender).FileName;
        }

        private void btnDestLoc_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves this empty, which the worker rejects with its empty-string
            // check.
            txtDestLoc.Text = "";
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.FileOk += new System.ComponentModel.CancelEventHandler(Dst_File_Ok);
            dlg.Filter = "CSV Files | *.csv";
            dlg.Title = "Save a CSV file";
            dlg.ShowDialog();
        }

        void Dst_File_Ok(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtDestLoc.Text = ((SaveFileDialog)sender).FileName;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            SrcFileLoc = txtSrcLoc.Text;
            DstFileLoc = txtDestLoc.Text;
            // The buttons are disabled here, before the thread starts, so a quick second click
            // cannot start a second export.
            SetButton_Enable(false);
            Thread_RFileToCSV = new Thread(() => FuncConvrertFile());
            Thread_RFileToCSV.Priority = ThreadPriority.Normal;
            // A background thread does not keep the process alive once the foreground threads end.
            Thread_RFileToCSV.IsBackground = true;
            Thread_RFileToCSV.Start();
        }

        private void FuncConvrertFile()
        {
            // Repeats the click handler's disable; it has no further effect when the buttons are
            // already off.
            SetButton_Enable(false);
            if (File.Exists(SrcFileLoc) && (DstFileLoc != ""))
            {
                FileStream SreamIn = new FileStream(SrcFileLoc, FileMode.Open, FileAccess.Read);
                BinaryReader BinaryIn = new BinaryReader(SreamIn);

                SDFileData = null;
                // Loads the whole file at once; the stream length is converted to Int32 for
                // ReadBytes.
                SDFileData = BinaryIn.ReadBytes(Convert.ToInt32(SreamIn.Length));

                Byte[] HeaderBytes = new Byte[MainForm.SDFile_HeaderStrSize];
                // Files shorter than the header string leave the rest of HeaderBytes as zero
                // bytes, so the comparison below fails for them.
                Array.Copy(SDFileData, HeaderBytes, Math.Min(SDFileData.Length, MainForm.SDFile_HeaderStrSize));

                string FileHeader;
                // The header is compared as text decoded with the system default encoding.
                FileHeader = System.Text.Encoding.Default.GetString(HeaderBytes);
                if (FileHeader == MainForm.SDFile_Header)
                {
                    SDFileDataSize = Convert.ToUInt32(SreamIn.Length);

                    UInt32 FWS, FWE, FW_Count;
                    string sType;

                    FWS = 0;
                    FWE = 0;
                    FW_Count = 0;
                    sType = "";

                    FWS = 0;
                    // Integer division gives the number of whole records after the header;
                    // trailing bytes that do not fill a record are ignored.
                    FWE = ((SDFileDataSize - MainForm.SDFile_HeaderSize) / MainForm.SDFile_CANMsgLen);

                    // One progress step per 100 records, plus one. For example, 250 records give a
                    // maximum of 3, and the loop sets values 0, 1 and 2.
                    SetPB_Maximum(Convert.ToInt32(FWE - FWS) / 100 + 1);
                    StreamWriter SWOut = null;
                    try
                    {
                        SWOut = new StreamWriter(DstFileLoc, false);
                        string str_ot = "No,Type,Fid,Ftype,Fformat,Fdlc,Fdata,Datetime,Timestamp";
                        SWOut.WriteLine(str_ot);

                        UInt32 Point, Index;
                        
                        Byte Function, DLC;
                        string MF_ID, Ftype, Fformat, Fdata;
                        string DateTime;
                        Int16 FormatInd, RTR;
                        UInt32 TimeStamp;

                        for (FW_Count = FWS; FW_Count < FWE; FW_Count++)
                        {
                            // Each record starts at a fixed offset; the fields read below use
                            // bytes Point + 0 through Point + 23.
                            Point = MainForm.SDFile_HeaderSize + FW_Count * MainForm.SDFile_CANMsgLen;
                            Index = FW_Count;
                            // Byte 7 selects the CSV Type column: 0 RECEIVE, 1 TRANSMIT, 2 EVENT,
                            // anything else OTHER.
                            Function = Convert.ToByte((SDFileData[Point + 7]) & 0xFF);
                            switch (Function)
                            {
                                case 0: sType = "RECEIVE";
                                    break;
                                case 1: sType = "TRANSMIT";
                                    break;
                                case 2: sType = "EVENT";
                                    break;
                                default:
                                    sType = "OTHER";
                                    break;
                            }
                            // Only the low four bits count as the data length, so DLC ranges from
                            // 0 to 15.
                            DLC = Convert.ToByte((SDFileData[Point + 4]) & 0x0F);
                            // Bits 7 and 6 of byte 3 are flags and are masked out of the 29-bit
                            // identifier below by the 0x1F mask.
                            FormatInd = Convert.ToInt16(((SDFileData[Point + 3]) & 0x80) >> 7); //0 => 2.0A; 1 => 2.0B
                            RTR = Convert.ToInt16(((SDFileData[Point + 3]) & 0x40) >> 6);       //1 => REMOTE; 0 => DATA

                            if (RTR == 1)
                            {
                                if (FormatInd == 0)
                                {
                                    // Builds an 11-bit identifier from three bits of byte 1 and
                                    // all of byte 0. For example, byte 1 = 0x05 and byte 0 = 0x7F
                                    // give "5" + "7F" = "57F".
                                    MF_ID = (((SDFileData[Point + 1]) & 0x07).ToString("X1") + ((SDFileData[Point + 0]) & 0xFF).ToString("X2"));
                                    Fformat = "2.0A";
                                }
                                else
                                {
                                    // Builds a 29-bit identifier, most significant byte first. For
                                    // example, byte 3 = 0x98 gives 0x18 after masking, and with
                                    // bytes 2, 1, 0 = 0x12, 0x34, 0x56 the result is "18123456".
                                    MF_ID = (((SDFileData[Point + 3]) & 0x1F).ToString("X2") +
                                            ((SDFileData[Point + 2]) & 0xFF).ToString("X2") +
                                            ((SDFileData[Point + 1]) & 0xFF).ToString("X2") +
                                            ((SDFileData[Point + 0]) & 0xFF).ToString("X2"));
                                    Fformat = "2.0B";
                                }
                                Ftype = "RTR";
                                // Remote frames carry no data bytes, so no payload is printed even
                                // when DLC is non-zero.
                                Fdata = "Remote Frame";
                            }
                            else
                            {
                                if (Function == 0 || Function == 1)
                                {
                                    if (FormatInd == 0)
                                    {
                                        MF_ID = (((SDFileData[Point + 1]) & 0x07).ToString("X1") + ((SDFileData[Point + 0]) & 0xFF).ToString("X2"));
                                        Fformat = "2.0A";
                                    }
                                    else
                                    {
                                        MF_ID = (((SDFileData[Point + 3]) & 0x1F).ToString("X2") +
                                                ((SDFileData[Point + 2]) & 0xFF).ToString("X2") +
                                                ((SDFileData[Point + 1]) & 0xFF).ToString("X2") +
                                                ((SDFileData[Point + 0]) & 0xFF).ToString("X2"));
                                        Fformat = "2.0B";
                                    }
                                    Ftype = "DATA";
                                }
                                else
                                {
                                    // For functions other than 0 and 1, the identifier is always
                                    // read as four bytes, whatever the format bit says.
                                    MF_ID = (((SDFileData[Point + 3]) & 0x1F).ToString("X2") +
                                            ((SDFileData[Point + 2]) & 0xFF).ToString("X2") +
                                            ((SDFileData[Point + 1]) & 0xFF).ToString("X2") +
                                            ((SDFileData[Point + 0]) & 0xFF).ToString("X2"));
                                    Fformat = "Other";
                                    Ftype = "ERROR";
                                }

                                string strTemp = "";
                                // Prints DLC payload bytes from Point + 8 as space-separated hex.
                                // For example, DLC 3 with bytes 0x01, 0xA2 and 0xFF gives "01 A2
                                // FF"; DLC 0 gives an empty field.
                                for (int ii = 0; ii < DLC; ii++)
                                {
                                    strTemp = strTemp + ((SDFileData[Point + 8 + ii]).ToString("X2"));
                                    if (ii != (DLC - 1))
                                    {
                                        strTemp = strTemp + " ";
                                    }
                                }
                                Fdata = strTemp;
                            }
                            // Little-endian 32-bit value from bytes 16 to 19.
                            TimeStamp = ((Convert.ToUInt32(SDFileData[Point + 19]) << 24) + (Convert.ToUInt32(SDFileData[Point + 18]) << 16) + (Convert.ToUInt32(SDFileData[Point + 17]) << 8) + Convert.ToUInt32(SDFileData[Point + 16]));
                            UInt16 MilliSec = Convert.ToUInt16((SDFileData[Point + 23]));
                            // Little-endian 24-bit value from bytes 20 to 22; it fills the last
                            // CSV column, labelled Timestamp.
                            UInt32 ReserveByte = (Convert.ToUInt32(SDFileData[Point + 22]) << 16) + (Convert.ToUInt32(SDFileData[Point + 21]) << 8) + Convert.ToUInt32(SDFileData[Point + 20]);

                            DateTime = "";
                            // Unpacks bit fields from TimeStamp: bits 20 to 31 (four digits), 16
                            // to 19, 11 to 15, 6 to 10 and 0 to 5. The byte named MilliSec is
                            // appended last, so the text follows a yyyy/MM/dd HH:mm:ss layout.
                            DateTime = (((TimeStamp >> 20) & 0xFFF).ToString("D4") + '/' +
                                       ((TimeStamp >> 16) & 0x0F).ToString("D2") + '/' +
                                       ((TimeStamp >> 11) & 0x1F).ToString("D2") + ' ' +
                                       ((TimeStamp >> 6) & 0x1F).ToString("D2") + ':' +
                                       ((TimeStamp >> 0) & 0x3F).ToString("D2") + ':' +
                                       MilliSec.ToString("D2"));

                            string ot_buffer;
                            
                            // The column order matches the header line written before the loop.
                            ot_buffer = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", Index.ToString(), sType, MF_ID, Ftype, Fformat, DLC.ToString(), Fdata, DateTime, ReserveByte.ToString());
                            SWOut.WriteLine(ot_buffer);

                            // Updates the bar only on every 100th record, to limit the number of
                            // cross-thread Invoke calls.
                            if (((FW_Count - FWS) % 100) == 0)
                            {
                                SetPB_Value(Convert.ToInt32((FW_Count - FWS) / 100));
                            }
                            Application.DoEvents();
                        }

                        {
                            string ot_buff;
                            ot_buff = string.Format("Export to CSV file OK");
                            MessageBox.Show(ot_buff, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        SWOut.Close();
                    }
                    catch (Exception ex)
                    {
                        // Any exception while writing is shown with its full text, and the loop
                        // stops at the failing record.
                        MessageBox.Show(ex.ToString());
                    }
                    finally
                    {
                        // The file is closed on every path, so what was written stays on disk.
                        if (SWOut != null)
                            SWOut.Close();
                    }
                }
                else
                {
                    string ot_buffer;
                    ot_buffer = string.Format("Invalid CAN-Logger SD File Format.");
                    MessageBox.Show(ot_buffer, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The input is closed after a header mismatch as well as after a conversion.
                SreamIn.Close();
                BinaryIn.Close();
            }
            else
            {
                string ot_buff;
                ot_buff = string.Format("Invalid file location.");
                MessageBox.Show(ot_buff, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Re-enables the buttons after success, after a header mismatch and after an invalid
            // location.
            SetButton_Enable(true);
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Stops a running export when the form is disposed. The empty catch absorbs
                // whatever Abort throws, including the null reference when no export was ever
                // started.
                Thread_RFileToCSV.Abort();
            }
            catch
            {
 
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the click and Load handlers. The title set
        /// here is replaced by FrmExport_Load when the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportFile));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSrcLoc = new System.Windows.Forms.TextBox();
            this.btnSrcLoc = new System.Windows.Forms.Button();
            this.txtDestLoc = new System.Windows.Forms.TextBox();
            this.btnDestLoc = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(177, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Source File Location ...";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new System.Drawing.Point(8, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(210, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Destination File Location ...";
            // 
            // txtSrcLoc
            // 
            this.txtSrcLoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtSrcLoc.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtSrcLoc.Location = new System.Drawing.Point(8, 32);
            this.txtSrcLoc.Name = "txtSrcLoc";
            this.txtSrcLoc.ReadOnly = true;
            this.txtSrcLoc.Size = new System.Drawing.Size(400, 27);
            this.txtSrcLoc.TabIndex = 2;
            this.txtSrcLoc.TabStop = false;
            // 
            // btnSrcLoc
            // 
            this.btnSrcLoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSrcLoc.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSrcLoc.Location = new System.Drawing.Point(416, 32);
            this.btnSrcLoc.Name = "btnSrcLoc";
            this.btnSrcLoc.Size = new System.Drawing.Size(91, 27);
            this.btnSrcLoc.TabIndex = 3;
            this.btnSrcLoc.Text = "Browser...";
            this.btnSrcLoc.UseVisualStyleBackColor = false;
            this.btnSrcLoc.Click += new System.EventHandler(this.btnSrcLoc_Click);
            // 
            // txtDestLoc
            // 
            this.txtDestLoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtDestLoc.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtDestLoc.Location = new System.Drawing.Point(8, 96);
            this.txtDestLoc.Name = "txtDestLoc";
            this.txtDestLoc.ReadOnly = true;
            this.txtDestLoc.Size = new System.Drawing.Size(400, 27);
            this.txtDestLoc.TabIndex = 4;
            this.txtDestLoc.TabStop = false;
            // 
            // btnDestLoc
            // 
            this.btnDestLoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDestLoc.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnDestLoc.Location = new System.Drawing.Point(416, 96);
            this.btnDestLoc.Name = "btnDestLoc";
            this.btnDestLoc.Size = new System.Drawing.Size(91, 27);
            this.btnDestLoc.TabIndex = 5;
            this.btnDestLoc.Text = "Browser...";
            this.btnDestLoc.UseVisualStyleBackColor = false;
            this.btnDestLoc.Click += new System.EventHandler(this.btnDestLoc_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnExport.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnExport.Location = new System.Drawing.Point(424, 136);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 55);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(8, 160);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(400, 23);
            this.progressBar1.TabIndex = 7;
            // 
            // ExportFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 198);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnDestLoc);
            this.Controls.Add(this.txtDestLoc);
            this.Controls.Add(this.btnSrcLoc);
            this.Controls.Add(this.txtSrcLoc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export To ...";
            this.Load += new System.EventHandler(this.FrmExport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
