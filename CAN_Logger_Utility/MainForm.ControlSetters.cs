/*
 * Sets up the main form's CAN1 and CAN2 receive and transmit controls when the form loads, and
 * provides setters that let background work update grids, tool strips, status buttons and labels.
 * Each setter checks InvokeRequired on its target (or on the owning ToolStrip for strip items).
 * Off the UI thread, it calls itself again through a matching delegate with the form's Invoke, so
 * the change runs on the UI thread while the caller waits. Most setters take a CANPort byte that
 * picks the CAN1 or CAN2 control, and any other port value does nothing. Opening a receive file
 * stores its path in a shared field and starts a background thread. That thread reads the whole
 * file, checks its header, stores the buffer, size and page count in shared fields, then loads
 * page 1. The receive grids pull cell values from their backing DataTables on demand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CAN_Logger_Utility
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs once when the form loads. It sets the title, takes the four CAN1/CAN2 pages out of
        /// their tab controls, preselects the transmit combo boxes and gives the four grids Arial
        /// 9.75 pt fonts.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The title ends with the four-part version of the assembly that defines this form.
            this.Text = "CAN-Logger Utility v" + this.GetType().Assembly.GetName().Version.ToString();

            #region CAN1/2 Tx/Rx Variable

            // The CAN1 and CAN2 Rx/Tx and status pages are removed from their tab controls here,
            // so no port pages are visible when the form first appears.
            tclCANRxTx.TabPages.Remove(tabPage_CAN1RxTx);
            tclCANRxTx.TabPages.Remove(tabPage_CAN2RxTx);
            tclCANStatus.TabPages.Remove(tabPage_CAN1Status);
            tclCANStatus.TabPages.Remove(tabPage_CAN2Status);

            //Tx/Rx
            cboCANTx1_Tmode.SelectedIndex = 0;
            // Each transmit combo starts on its first entry.
            cboCANTx1_Ftype.SelectedIndex = 0;
            cboCANTx1_Fmode.SelectedIndex = 0;
            // Index 8 selects the ninth Fdlc entry. The list must hold at least nine items, or
            // this assignment throws ArgumentOutOfRangeException.
            cboCANTx1_Fdlc.SelectedIndex = 8;
            TxCAN1Mode = (byte)0;

            // Each cell style gets its own Font instance: bold for column headers, regular for row
            // headers and cells.
            dgvRxCAN1.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point); 
            dgvRxCAN1.RowHeadersDefaultCellStyle.Font    = new Font("Arial", 9.75f, GraphicsUnit.Point);
            dgvRxCAN1.DefaultCellStyle.Font              = new Font("Arial", 9.75f, GraphicsUnit.Point);

            dgvTxCAN1.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point);
            dgvTxCAN1.RowHeadersDefaultCellStyle.Font = new Font("Arial", 9.75f, GraphicsUnit.Point);
            dgvTxCAN1.DefaultCellStyle.Font = new Font("Arial", 9.75f, GraphicsUnit.Point);
            // Only the transmit grids center their cell text; the receive grids keep the default
            // alignment.
            dgvTxCAN1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The CAN2 transmit combos and mode get the same defaults as CAN1, including the ninth
            // Fdlc entry.
            cboCANTx2_Tmode.SelectedIndex = 0;
            cboCANTx2_Ftype.SelectedIndex = 0;
            cboCANTx2_Fmode.SelectedIndex = 0;
            cboCANTx2_Fdlc.SelectedIndex = 8;
            TxCAN2Mode = (byte)0;

            dgvRxCAN2.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point);
            dgvRxCAN2.RowHeadersDefaultCellStyle.Font = new Font("Arial", 9.75f, GraphicsUnit.Point);
            dgvRxCAN2.DefaultCellStyle.Font = new Font("Arial", 9.75f, GraphicsUnit.Point);

            dgvTxCAN2.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point);
            dgvTxCAN2.RowHeadersDefaultCellStyle.Font = new Font("Arial", 9.75f, GraphicsUnit.Point);
            dgvTxCAN2.DefaultCellStyle.Font = new Font("Arial", 9.75f, GraphicsUnit.Point);
            dgvTxCAN2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            #endregion
            
        }

        private void tspmitmAbout_Click(object sender, EventArgs e)
        {
            // The About form is shown modally with this form as owner, so ShowDialog blocks here
            // until it closes.
            frmAbout frmAbout = new frmAbout();
            frmAbout.Owner = this;
            frmAbout.ShowDialog();
        }

        private void tspbtnRxCAN1_Open_Click(object sender, EventArgs e)
        {

            // A new dialog is made on every click. The FileOk handler is attached before the
            // dialog is shown, so it runs only when the user confirms a file, not on Cancel.
            OpenFileDialog ofDiag = new OpenFileDialog();
            ofDiag.FileOk += RxCAN1_OFDiag_FileOk;
            ofDiag.Filter = "Logger Files | *.*";
            ofDiag.ShowDialog();
        }

        private void RxCAN1_OFDiag_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // An empty page box is filled with "1" before parsing, so the box shows a page number
            // once a file is opened.
            if (txptxtRxCAN1_Page.Text == "")
            {
                txptxtRxCAN1_Page.Text = "1";
            }
            // Text that is not a whole number from 0 to 65535 gives 0; the loader opens page 1
            // whatever the value.
            UInt16 Pageidx;
            UInt16.TryParse(txptxtRxCAN1_Page.Text, out Pageidx);
            // The sender is the dialog that raised FileOk. The path goes into a shared field that
            // the loader thread reads, so it must be set before the thread starts.
            CAN1RxFilePath = ((OpenFileDialog)sender).FileName;

            // Loading runs off the UI thread, so reading and checking a large file does not freeze
            // the form. Each confirmed file starts a new thread, and the field keeps only the
            // latest one.
            Thread_C1Rx_RFileToDGV = new Thread(() => { LoadCAN1RxFileData(Pageidx); });
            Thread_C1Rx_RFileToDGV.Priority = ThreadPriority.Normal;
            // As a background thread, the loader does not keep the process alive once the form
            // closes.
            Thread_C1Rx_RFileToDGV.IsBackground = true;
            Thread_C1Rx_RFileToDGV.Start();
        }

        private void dgvRxCAN1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // The new-row placeholder, if the grid shows one, has no row in the backing table, so
            // it is skipped before the table is read.
            if (e.RowIndex == dgvRxCAN1.NewRowIndex)
                return;
            // The grid's row and column indexes are used directly on the table. The grid's column
            // order must therefore match the table's, and the table must have at least as many
            // rows as the grid asks for.
            e.Value = DataTable_CAN1RxDGV.Rows[e.RowIndex][e.ColumnIndex];
        }

        private void dgvRxCAN2_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // This is the CAN2 counterpart, reading from DataTable_CAN2RxDGV under the same index
            // rules.
            if (e.RowIndex == dgvRxCAN2.NewRowIndex)
                return;
            e.Value = DataTable_CAN2RxDGV.Rows[e.RowIndex][e.ColumnIndex];
        }

        #region CAN Rx DataGridView Definition

        /// <summary>
        /// The delegate has the same signature as the method below, so that method can queue itself
        /// on the UI thread.
        /// </summary>
        public delegate void SetCANRxDGVDataSourceCallback(byte CANPort, object DataSource);
        /// <summary>
        /// Binds a data source to the chosen port's receive grid and fixes its layout: auto sizing
        /// off, and every column read-only, unsortable and fixed in size. Widths are then set by
        /// column name. The columns come from the binding, so the loop only sees them because it
        /// runs after DataSource is assigned.
        /// </summary>
        private void SetCANRxGrid_DataSource(byte CANPort, object DataSource)
        {
            switch (CANPort)
            {
                case 1:
                    // InvokeRequired is checked on the grid, but Invoke is called on the form.
                    // Both are owned by the UI thread, so the call lands on the thread that
                    // created the grid, and the caller blocks until the layout is done.
                    if (this.dgvRxCAN1.InvokeRequired)
                    {
                        SetCANRxDGVDataSourceCallback d = new SetCANRxDGVDataSourceCallback(SetCANRxGrid_DataSource);
                        this.Invoke(d, new object[] { CANPort, DataSource });
                    }
                    else
                    {
                        dgvRxCAN1.DataSource = DataSource;
                        dgvRxCAN1.AutoSize = false;
                        dgvRxCAN1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                        dgvRxCAN1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                        // A column whose name is not listed below keeps its default width, but
                        // still becomes read-only, unsortable and fixed in size.
                        for (int j = 0; j < dgvRxCAN1.Columns.Count; j++)
                        {
                            dgvRxCAN1.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvRxCAN1.Columns[j].Resizable = DataGridViewTriState.False;
                            dgvRxCAN1.Columns[j].ReadOnly = true;

                            switch (dgvRxCAN1.Columns[j].Name)
                            {
                                case "No":
                                    dgvRxCAN1.Columns[j].MinimumWidth = 80;
                                    dgvRxCAN1.Columns[j].FillWeight = 80;
                                    // Width starts at MinimumWidth, the narrowest the column
                                    // may be (80 here, 100 for Type); a smaller Width throws
                                    // under Mono.
                                    dgvRxCAN1.Columns[j].Width = 80;
                                    break;
                                case "Type":
                                    dgvRxCAN1.Columns[j].MinimumWidth = 100;
                                    dgvRxCAN1.Columns[j].FillWeight = 100;
                                    dgvRxCAN1.Columns[j].Width = 100;
                                    break;
                                case "Fid":
                                    dgvRxCAN1.Columns[j].MinimumWidth = 80;
                                    dgvRxCAN1.Columns[j].FillWeight = 80;
                                    dgvRxCAN1.Columns[j].Width = 80;
                                    break;
                                case "Ftype":
                                    dgvRxCAN1.Columns[j].MinimumWidth = 50;
                                    dgvRxCAN1.Columns[j].FillWeight = 50;
                                    // Ftype starts at 60, above its minimum of 50.
                                    dgvRxCAN1.Columns[j].Width = 60;
                                    break;
                                case "Fformat":
                                    // Fformat, Datetime and Timestamp get a minimum and a fill
                                    // weight but no explicit Width.
                                    dgvRxCAN1.Columns[j].MinimumWidth = 80;
                                    dgvRxCAN1.Columns[j].FillWeight = 100;
                                    break;
                                case "Fdlc":
                                    dgvRxCAN1.Columns[j].MinimumWidth = 50;
                                    dgvRxCAN1.Columns[j].FillWeight = 50;
                                    dgvRxCAN1.Columns[j].Width = 50;
                                    break;
                                case "Fdata":
                                    dgvRxCAN1.Columns[j].MinimumWidth = 180;
                                    // Only Fdata uses Fill mode. It alone takes whatever width the
                                    // other columns leave, and never drops below 180. The fill
                                    // weights on the other columns only matter if their mode is
                                    // switched to Fill.
                                    dgvRxCAN1.Columns[j].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    break;
                                case "Datetime":
                                    dgvRxCAN1.Columns[j].MinimumWidth = 130;
                                    dgvRxCAN1.Columns[j].FillWeight = 130;
                                    break;
                                case "Timestamp":
                                    dgvRxCAN1.Columns[j].MinimumWidth = 80;
                                    dgvRxCAN1.Columns[j].FillWeight = 80;
                                    break;
                            }
                            
                        }

                        // Repaints the grid so the new source and widths show at once.
                        dgvRxCAN1.Refresh();
                    }
                    break;
                case 2:
                    if (this.dgvRxCAN2.InvokeRequired)
                    {
                        SetCANRxDGVDataSourceCallback d = new SetCANRxDGVDataSourceCallback(SetCANRxGrid_DataSource);
                        this.Invoke(d, new object[] { CANPort, DataSource });
                    }
                    else
                    {
                        // CAN2 gets the same layout as CAN1, so a change to one column's sizing
                        // must be made in both branches.
                        dgvRxCAN2.DataSource = DataSource;
                        dgvRxCAN2.AutoSize = false;
                        dgvRxCAN2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                        dgvRxCAN2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                        for (int j = 0; j < dgvRxCAN2.Columns.Count; j++)
                        {
                            dgvRxCAN2.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvRxCAN2.Columns[j].Resizable = DataGridViewTriState.False;
                            dgvRxCAN2.Columns[j].ReadOnly = true;

                            switch (dgvRxCAN2.Columns[j].Name)
                            {
                                case "No":
                                    dgvRxCAN2.Columns[j].MinimumWidth = 80;
                                    dgvRxCAN2.Columns[j].FillWeight = 80;
                                    dgvRxCAN2.Columns[j].Width = 80;
                                    break;
                                case "Type":
                                    dgvRxCAN2.Columns[j].MinimumWidth = 100;
                                    dgvRxCAN2.Columns[j].FillWeight = 100;
                                    dgvRxCAN2.Columns[j].Width = 100;
                                    break;
                                case "Fid":
                                    dgvRxCAN2.Columns[j].MinimumWidth = 80;
                                    dgvRxCAN2.Columns[j].FillWeight = 80;
                                    dgvRxCAN2.Columns[j].Width = 80;
                                    break;
                                case "Ftype":
                                    dgvRxCAN2.Columns[j].MinimumWidth = 50;
                                    dgvRxCAN2.Columns[j].FillWeight = 50;
                                    dgvRxCAN2.Columns[j].Width = 60;
                                    break;
                                case "Fformat":
                                    dgvRxCAN2.Columns[j].MinimumWidth = 80;
                                    dgvRxCAN2.Columns[j].FillWeight = 100;
                                    break;
                                case "Fdlc":
                                    dgvRxCAN2.Columns[j].MinimumWidth = 50;
                                    dgvRxCAN2.Columns[j].FillWeight = 50;
                                    dgvRxCAN2.Columns[j].Width = 50;
                                    break;
                                case "Fdata":
                                    dgvRxCAN2.Columns[j].MinimumWidth = 180;
                                    dgvRxCAN2.Columns[j].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    break;
                                case "Datetime":
                                    dgvRxCAN2.Columns[j].MinimumWidth = 130;
                                    dgvRxCAN2.Columns[j].FillWeight = 130;
                                    break;
                                case "Timestamp":
                                    dgvRxCAN2.Columns[j].MinimumWidth = 80;
                                    dgvRxCAN2.Columns[j].FillWeight = 80;
                                    break;
                            }

                        }

                        dgvRxCAN2.Refresh();
                    }

                    break;
                // Port numbers other than 1 and 2 are ignored without error. The same holds in
                // every port setter below.
                default:
                    break;
            }
        }

        public delegate void SetCANRxDGVVisibleCallback(byte CANPort, bool status);
        /// <summary>
        /// Shows or hides the chosen port's receive grid on the UI thread.
        /// </summary>
        private void SetCANRxGrid_Visible(byte CANPort, bool status)
        {
            switch (CANPort)
            {
                case 1:
                    if (this.dgvRxCAN1.InvokeRequired)
                    {
                        SetCANRxDGVVisibleCallback d = new SetCANRxDGVVisibleCallback(SetCANRxGrid_Visible);
                        this.Invoke(d, new object[] { CANPort, status });
                    }
                    else
                    {
                        dgvRxCAN1.Visible = status;
                    }
                    break;
                case 2:
                    if (this.dgvRxCAN2.InvokeRequired)
                    {
                        SetCANRxDGVVisibleCallback d = new SetCANRxDGVVisibleCallback(SetCANRxGrid_Visible);
                        this.Invoke(d, new object[] { CANPort, status });
                    }
                    else
                    {
                        dgvRxCAN2.Visible = status;
                    }
                    break;
                default:
                    break;
            }
        }

        public delegate void AddCANRxDGVRowsCallback(byte CANPort, object[] rowdata);
        /// <summary>
        /// Public entry that appends one row to the chosen port's backing table and grid, then
        /// counts it. DataRowCollection.Add fills values by position, so passing more values than
        /// the table has columns throws ArgumentException.
        /// </summary>
        public void SetCANRxGrid_RowData(byte CANPort, object[] rowdata)
        {
            switch (CANPort)
            {
                case 1:
                        
                    if (this.dgvRxCAN1.InvokeRequired)
                    {
                        AddCANRxDGVRowsCallback d = new AddCANRxDGVRowsCallback(SetCANRxGrid_RowData);
                        this.Invoke(d, new object[] { CANPort, rowdata });
                    }
                    else
                    {
                        // The table row is added first. If the grid add then throws, the table
                        // keeps the row but the counter does not rise.
                        DataTable_CAN1RxDGV.Rows.Add(rowdata);
                        dgvRxCAN1.Rows.Add(rowdata);
                        // The counter goes up by one for each row added through this method. Rows
                        // added any other way are not counted.
                        CAN1RxDGV_RowNo++;
                    }

                    break;
                case 2:
                    if (this.dgvRxCAN2.InvokeRequired)
                    {
                        AddCANRxDGVRowsCallback d = new AddCANRxDGVRowsCallback(SetCANRxGrid_RowData);
                        this.Invoke(d, new object[] { CANPort, rowdata });
                    }
                    else
                    {
                        // This is the CAN2 branch, with the same order: table first, then grid,
                        // then CAN2RxDGV_RowNo.
                        DataTable_CAN2RxDGV.Rows.Add(rowdata);
                        dgvRxCAN2.Rows.Add(rowdata);
                        CAN2RxDGV_RowNo++;
                    }
                    
                    break;
                default:
                    break;
            }
        }

        public delegate void SetCANRxDGVSBarEnableCallback(byte CANPort, bool status);
        /// <summary>
        /// false removes both scroll bars from the chosen receive grid; true shows both the
        /// horizontal and the vertical bar.
        /// </summary>
        private void SetCANRxGridScrollBar_Enable(byte CANPort, bool status)
        {
            switch (CANPort)
            {
                case 1:
                    if (this.dgvRxCAN1.InvokeRequired)
                    {
                        SetCANRxDGVSBarEnableCallback d = new SetCANRxDGVSBarEnableCallback(SetCANRxGridScrollBar_Enable);
                        this.Invoke(d, new object[] { CANPort, status });
                    }
                    else
                    {
                        if (status == false)
                            dgvRxCAN1.ScrollBars = System.Windows.Forms.ScrollBars.None;
                        else
                            dgvRxCAN1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                    }
                    break;
                case 2:
                    if (this.dgvRxCAN2.InvokeRequired)
                    {
                        SetCANRxDGVSBarEnableCallback d = new SetCANRxDGVSBarEnableCallback(SetCANRxGridScrollBar_Enable);
                        this.Invoke(d, new object[] { CANPort, status });
                    }
                    else
                    {
                        if (status == false)
                            dgvRxCAN2.ScrollBars = System.Windows.Forms.ScrollBars.None;
                        else
                            dgvRxCAN2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region CAN Rx Tool Strip Definition

        public delegate void SetCANRxToolspPBVisibleCallback(byte CANPort, bool status);
        /// <summary>
        /// ToolStripProgressBar is not a Control and has no InvokeRequired, so the owning ToolStrip
        /// is checked instead. Every tool strip setter below does the same.
        /// </summary>
        private void SetCANRxToolspPB_Visible(byte CANPort, bool status)
        {
            switch (CANPort)
            {
                case 1:
                    if (this.tspRxCAN1.InvokeRequired)
                    {
                        SetCANRxToolspPBVisibleCallback d = new SetCANRxToolspPBVisibleCallback(SetCANRxToolspPB_Visible);
                        this.Invoke(d, new object[] { CANPort, status });
                    }
                    else
                    {
                        tsppbrRxCAN1_PBar.Visible = status;  
                    }
                    break;
                case 2:
                    if (this.tspRxCAN2.InvokeRequired)
                    {
                        SetCANRxToolspPBVisibleCallback d = new SetCANRxToolspPBVisibleCallback(SetCANRxToolspPB_Visible);
                        this.Invoke(d, new object[] { CANPort, status });
                    }
                    else
                    {
                        tsppbrRxCAN2_PBar.Visible = status;
                    }
                    break;
                default:
                    break;
            }
        }

        public delegate void SetCANRxToolspPBValueCallback(byte CANPort, int value);
        /// <summary>
        /// The value must lie between the bar's Minimum and Maximum, or the assignment throws
        /// ArgumentOutOfRangeException. Set Maximum first: with Maximum at 100, a value of 150
        /// throws.
        /// </summary>
        private void SetCANRxToolspPB_Value(byte CANPort, int value)
        {
            switch (CANPort)
            {
                case 1:
                    if (this.tspRxCAN1.InvokeRequired)
                    {
                        SetCANRxToolspPBValueCallback d = new SetCANRxToolspPBValueCallback(SetCANRxToolspPB_Value);
                        this.Invoke(d, new object[] { CANPort, value });
                    }
                    else
                    {
                        tsppbrRxCAN1_PBar.Value = value;
                    }
                    break;
                case 2:
                    if (this.tspRxCAN2.InvokeRequired)
                    {
                        SetCANRxToolspPBValueCallback d = new SetCANRxToolspPBValueCallback(SetCANRxToolspPB_Value);
                        this.Invoke(d, new object[] { CANPort, value });
                    }
                    else
                    {
                        tsppbrRxCAN2_PBar.Value = value;
                    }
                    break;
                default:
                    break;
            }
        }

        public delegate void SetCANRxToolspPBMaximumCallback(byte CANPort, int value);
        /// <summary>
        /// Sets the upper bound that later Value calls are checked against, on the UI thread.
        /// </summary>
        private void SetCANRxToolspPB_Maximum(byte CANPort, int value)
        {
            switch (CANPort)
            {
                case 1:
                    if (this.tspRxCAN1.InvokeRequired)
                    {
                        SetCANRxToolspPBMaximumCallback d = new SetCANRxToolspPBMaximumCallback(SetCANRxToolspPB_Maximum);
                        this.Invoke(d, new object[] { CANPort, value });
                    }
                    else
                    {
                        tsppbrRxCAN1_PBar.Maximum = value;
                    }
                    break;
                case 2:
                    if (this.tspRxCAN2.InvokeRequired)
                    {
                        SetCANRxToolspPBMaximumCallback d = new SetCANRxToolspPBMaximumCallback(SetCANRxToolspPB_Maximum);
                        this.Invoke(d, new object[] { CANPort, value });
                    }
                    else
                    {
                        tsppbrRxCAN2_PBar.Maximum = value;
                    }
                    break;
                default:
                    break;
            }
        }

        public delegate void SetCANRxToolspPBStyleCallback(byte CANPort, System.Windows.Forms.ProgressBarStyle style);
        /// <summary>
        /// Marquee style animates without using Value; Blocks and Continuous draw the current Value
        /// against Maximum.
        /// </summary>
        private void SetCANRxToolspPB_Style(byte CANPort, System.Windows.Forms.ProgressBarStyle style)
        {
            switch (CANPort)
            {
                case 1:
                    if (this.tspRxCAN1.InvokeRequired)
                    {
                        SetCANRxToolspPBStyleCallback d = new SetCANRxToolspPBStyleCallback(SetCANRxToolspPB_Style);
                        this.Invoke(d, new object[] { CANPort, style });
                    }
                    else
                    {
                        tsppbrRxCAN1_PBar.Style = style;
                    }
                    break;
                case 2:
                    if (this.tspRxCAN2.InvokeRequired)
                    {
                        SetCANRxToolspPBStyleCallback d = new SetCANRxToolspPBStyleCallback(SetCANRxToolspPB_Style);
                        this.Invoke(d, new object[] { CANPort, style });
                    }
                    else
                    {
                        tsppbrRxCAN2_PBar.Style = style;
                    }
                    break;
                default:
                    break;
            }
        }

        public delegate void SetCANRxToolspBtnOpenEnableCallback(byte CANPort, bool status);
        /// <summary>
        /// Enables or disables the chosen port's Open button on the tool strip.
        /// </summary>
        private void SetCANRxToolspBtnOpen_Enable(byte CANPort, bool status)
        {
            switch (CANPort)
            {
                case 1:
                    if (this.tspRxCAN1.InvokeRequired)
                    {
                        SetCANRxToolspBtnOpenEnableCallback d = new SetCANRxToolspBtnOpenEnableCallback(SetCANRxToolspBtnOpen_Enable);
                        this.Invoke(d, new object[] { CANPort, status });
                    }
                    else
                    {
                        tspbtnRxCAN1_Open.Enabled = status;
                    }
                    break;
                case 2:
                    if (this.tspRxCAN2.InvokeRequired)
                    {
                        SetCANRxToolspBtnOpenEnableCallback d = new SetCANRxToolspBtnOpenEnableCallback(SetCANRxToolspBtnOpen_Enable);
                        this.Invoke(d, new object[] { CANPort, status });
                    }
                    else
                    {
                        tspbtnRxCAN2_Open.Enabled = status;
                    }
                    break;
                default:
                    break;
            }
        }

        public delegate void SetCANRxToolspBtnApplyEnableCallback(byte CANPort, bool status);
        /// <summary>
        /// Enables or disables the chosen port's Apply button, checking the owning strip for thread
        /// access.
        /// </summary>
        private void SetCANRxToolspBtnApply_Enable(byte CANPort, bool status)
        {
            switch (CANPort)
            {
                case 1:
                    if (this.tspRxCAN1.InvokeRequired)
                    {
                        SetCANRxToolspBtnApplyEnableCallback d = new SetCANRxToolspBtnApplyEnableCallback(SetCANRxToolspBtnApply_Enable);
                        this.Invoke(d, new object[] { CANPort, status });
                    }
                    else
                    {
                        tspbtnRxCAN1_Apply.Enabled = status;
                    }
                    break;
                case 2:
                    if (this.tspRxCAN2.InvokeRequired)
                    {
                        SetCANRxToolspBtnApplyEnableCallback d = new SetCANRxToolspBtnApplyEnableCallback(SetCANRxToolspBtnApply_Enable);
                        this.Invoke(d, new object[] { CANPort, status });
                    }
                    else
                    {
                        tspbtnRxCAN2_Apply.Enabled = status;
                    }
                    break;
                default:
                    break;
            }
        }

        public delegate void SetCANRxToolspTxtLblCallback(byte CANPort, string txtstr, string lblstr);
        /// <summary>
        /// Writes the page box and the total-page label together. The page box text is what the
        /// next confirmed file open parses as its page index.
        /// </summary>
        private void SetCANRxToolspTxtlbl(byte CANPort, string txtstr, string lblstr)
        {
            switch (CANPort)
            {
                case 1:
                    if (this.tspRxCAN1.InvokeRequired)
                    {
                        SetCANRxToolspTxtLblCallback d = new SetCANRxToolspTxtLblCallback(SetCANRxToolspTxtlbl);
                        this.Invoke(d, new object[] { CANPort, txtstr, lblstr });
                    }
                    else
                    {
                        txptxtRxCAN1_Page.Text = txtstr;
                        tsplblRxCAN1_TPage.Text = lblstr;
                    }
                    break;
                case 2:
                    if (this.tspRxCAN2.InvokeRequired)
                    {
                        SetCANRxToolspTxtLblCallback d = new SetCANRxToolspTxtLblCallback(SetCANRxToolspTxtlbl);
                        this.Invoke(d, new object[] { CANPort, txtstr, lblstr });
                    }
                    else
                    {
                        txptxtRxCAN2_Page.Text = txtstr;
                        tsplblRxCAN2_TPage.Text = lblstr;
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region CAN Status / Common Control Definition

        public delegate void SetbtnCANSTxtImageCallback(byte CANPort, string txtstr, Bitmap image);
        /// <summary>
        /// Sets the text and image of the chosen port's LEC status button. The empty catch discards
        /// every exception, including any thrown by Invoke, so a failure leaves the button as it
        /// was and the caller is not told.
        /// </summary>
        private void SetbtnCANS_LEC(byte CANPort, string txtstr, Bitmap image)
        {
            try
            {
                switch (CANPort)
                {
                    case 1:
                        if (this.btnCAN1S_LEC.InvokeRequired)
                        {
                            SetbtnCANSTxtImageCallback d = new SetbtnCANSTxtImageCallback(SetbtnCANS_LEC);
                            this.Invoke(d, new object[] { CANPort, txtstr, image });
                        }
                        else
                        {
                            btnCAN1S_LEC.Text = txtstr;
                            btnCAN1S_LEC.Image = image;
                        }
                        break;
                    case 2:
                        if (this.btnCAN2S_LEC.InvokeRequired)
                        {
                            SetbtnCANSTxtImageCallback d = new SetbtnCANSTxtImageCallback(SetbtnCANS_LEC);
                            this.Invoke(d, new object[] { CANPort, txtstr, image });
                        }
                        else
                        {
                            btnCAN2S_LEC.Text = txtstr;
                            btnCAN2S_LEC.Image = image;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
        }

        public delegate void SetlblCANSTxtCallback(byte CANPort, string txtRxstr, string txtTxstr);
        /// <summary>
        /// Writes the chosen port's Rx and Tx count labels as a pair. As above, any exception is
        /// discarded and both labels keep their old text.
        /// </summary>
        private void SetlblCANS_EC(byte CANPort, string txtRxstr, string txtTxstr)
        {
            try
            {
                switch (CANPort)
                {
                    case 1:
                        if (this.lblCAN1S_EC_Rx.InvokeRequired)
                        {
                            SetlblCANSTxtCallback d = new SetlblCANSTxtCallback(SetlblCANS_EC);
                            this.Invoke(d, new object[] { CANPort, txtRxstr, txtTxstr });
                        }
                        else
                        {
                            lblCAN1S_EC_Rx.Text = txtRxstr;
                            lblCAN1S_EC_Tx.Text = txtTxstr;
                        }
                        break;
                    case 2:
                        if (this.lblCAN2S_EC_Rx.InvokeRequired)
                        {
                            SetlblCANSTxtCallback d = new SetlblCANSTxtCallback(SetlblCANS_EC);
                            this.Invoke(d, new object[] { CANPort, txtRxstr, txtTxstr });
                        }
                        else
                        {
                            lblCAN2S_EC_Rx.Text = txtRxstr;
                            lblCAN2S_EC_Tx.Text = txtTxstr;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
        }

        public delegate void SetButtonImageCallback(Button btn, Bitmap image);
        /// <summary>
        /// Works on any button passed in. A null button throws NullReferenceException inside the
        /// try, and that exception is discarded like any other.
        /// </summary>
        private void SetButton_Image(Button btn, Bitmap image)
        {
            try
            {
                if (btn.InvokeRequired)
                {
                    SetButtonImageCallback d = new SetButtonImageCallback(SetButton_Image);
                    this.Invoke(d, new object[] { btn, image });
                }
                else
                {
                    btn.Image = image;
                }
            }
            catch
            {
            }
        }

        public delegate void SetButtonEnableCallback(Button btn, bool enstatus);
        /// <summary>
        /// Unlike the image setter, this has no try. Exceptions, including those raised through
        /// Invoke, reach the caller.
        /// </summary>
        private void SetButton_Enable(Button btn, bool enstatus)
        {
            if (btn.InvokeRequired)
            {
                SetButtonEnableCallback d = new SetButtonEnableCallback(SetButton_Enable);
                this.Invoke(d, new object[] { btn, enstatus });
            }
            else
            {
                btn.Enabled = enstatus;
            }
        }

        public delegate void SetDGVValueCallback(DataGridView dgv, int Ridx, int Cidx, string str);
        /// <summary>
        /// Writes a string into one cell of any grid passed in. A row or column index out of range
        /// throws ArgumentOutOfRangeException on the UI thread, and Invoke passes it back to the
        /// caller.
        /// </summary>
        private void SetDGV_Value(DataGridView dgv, int Ridx, int Cidx, string str)
        {
            if (dgv.InvokeRequired)
            {
                SetDGVValueCallback d = new SetDGVValueCallback(SetDGV_Value);
                this.Invoke(d, new object[] { dgv, Ridx, Cidx, str });
            }
            else
            {
                dgv.Rows[Ridx].Cells[Cidx].Value = str;
            }
        }

        #endregion

        #region CAN1 Rx SD File Process

        /// <summary>
        /// Runs on the loader thread. It checks that the stored path exists, reads the file, checks
        /// its header, and only then updates the shared CAN1 buffer, size and page count before
        /// loading the first page. Its error boxes are shown from this thread with no owner window.
        /// </summary>
        private void LoadCAN1RxFileData(UInt16 Pageidx)
        {
            if (File.Exists(CAN1RxFilePath))
            {
                // Opened read-only; the path is the one stored by the FileOk handler before this
                // thread started.
                FileStream fs = new FileStream(CAN1RxFilePath, FileMode.Open, FileAccess.Read);
                // Open CAN-Logger SD Raw file to read
                BinaryReader br = new BinaryReader(fs);
                // The whole file is read into memory at once. The length is cast to int, so the
                // buffer is bounded by the int range and by available memory. It replaces the
                // earlier buffer only once its header passes.
                byte[] FileData = br.ReadBytes((int)fs.Length);

                // The check buffer holds SDFile_HeaderStrSize bytes. Math.Min lets a file shorter
                // than that copy only the bytes it has, leaving the rest zero, so Array.Copy does
                // not throw on a short file.
                byte[] chk_arr = new byte[SDFile_HeaderStrSize];
                Array.Copy(FileData, chk_arr, Math.Min(SDFile_HeaderStrSize, FileData.Length));
                // The header bytes are decoded with the system default encoding and compared as a
                // string with MainForm.SDFile_Header.
                string SDFile_HeaderFlg = Encoding.Default.GetString(chk_arr);
                if (SDFile_HeaderFlg == MainForm.SDFile_Header)
                {
                    // The buffer and size are stored only after the header matches, so a rejected
                    // file leaves the previous buffer, size and page count as they were.
                    CAN1RxSDFileData = FileData;
                    // The stored size is the file length cast to uint.
                    CAN1RxSDFileDataSize = (uint)fs.Length;
                    // Pages are 12,000,000-byte slices of the data after the header, rounded up. A
                    // file 30,000,000 bytes longer than the header gives 2.5, so 3 pages; exactly
                    // 12,000,000 bytes gives 1; a file exactly the header size gives 0.
                    CAN1RxDGVMaxPageNum = Convert.ToUInt32(Math.Ceiling(((fs.Length - SDFile_HeaderSize) / 12000000d)));
                    // The page loader reads the fields set just above, so this call must come
                    // after them.
                    LoadCAN1RxPage(1);
                }
                else
                {
                    // Reached when the header does not match. The message box blocks this loader
                    // thread until it is dismissed.
                    string message = string.Format("Invalid CAN-Logger SD File Format.");
                    string title = "Error";

                    MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The reader is closed before the stream. Both closes run after either header
                // outcome; closing the reader also closes the stream, so the second call has
                // nothing left to release.
                br.Close();
                fs.Close();
            }
            else
            {
                // Reached when the stored path does not exist at the time the loader thread checks
                // it.
                string message = string.Format("File does not exist.");
                string title = "Error";

                MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion
    }
}
