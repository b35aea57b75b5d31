/*
 * Main window of a CAN logging tool, built on the CAN_DL device library. The constructor reads the
 * library version, scans for attached loggers and lists each one found in the device grid.
 * InitMainForm then shows the receive and status tabs and sets the receive toolbar for offline
 * file viewing or for one or two online CAN ports. SetCANRxDGV_Initialize rebuilds a port's
 * nine-column receive grid and a matching DataTable, and picks virtual mode for file data or
 * normal rows for real-time data. The grid helpers take a port number of 1 or 2 and re-run
 * themselves on the UI thread through Invoke when a worker thread calls them;
 * SetCANRxGrid_ClearRow needs SetCANRxDGV_Initialize to have run first for that port.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Resources;
using System.Runtime.InteropServices;
using System.Diagnostics;

using CAN_DL_Net;

using System.Reflection;

namespace CAN_Logger_Utility
{
    public partial class MainForm : Form
    {
        private byte MConnMode = 0;//Offline = 0;Online = 1;
        #region CANDL
        public uint CNT_ReadCANStatus = 0;
        /// <summary>
        /// Set once in the constructor from CAN_DL.CANDL_GetDllVersion, before any device scan.
        /// </summary>
        public uint CANDL_Version = 0;
        /// <summary>
        /// Number of devices reported by CANDL_ListDevice; the constructor reads only this many
        /// leading entries of CANDL_PID and CANDL_BID, so it must not exceed their length of 8.
        /// </summary>
        byte CANDL_COUNT = 0;
        /// <summary>
        /// Filled by CANDL_ListDevice; each entry is shown as four hex digits and compared with
        /// Global.PID_CANLogger100 to choose the device description.
        /// </summary>
        public UInt16[] CANDL_PID = new UInt16[8];
        /// <summary>
        /// Filled by CANDL_ListDevice alongside CANDL_PID, at the same index, and shown as eight
        /// hex digits.
        /// </summary>
        public UInt32[] CANDL_BID = new UInt32[8];
        public UInt16 CANDL_DEVID = 0;
        public short SelectedDevice = -1; //-1--UnSelected
        public bool SelectedDeviceOpen = false;

        /// <summary>
        /// Sets the length of both advanced transmit frame arrays, so it caps how many advanced
        /// frames each port can hold.
        /// </summary>
        public const UInt16 MaxSuppTxCmdNum = 20;//Advanced
        #endregion
        #region [Options submenu item dialog windows]
        private FrmDeviceCfg FrmDeviceCfg;
        private ExportFile FrmExport;
        public UInt16 SelDev_CAN1_EnableMode = 0;
        public UInt16 SelDev_CAN2_EnableMode = 0;

        public UInt16 SelDev_CAN1_OPMode = 0;
        public UInt16 SelDev_CAN2_OPMode = 0;
        #endregion
        #region [Tx area]
        /// <summary>
        /// Frame settings for the basic transmit panel of CAN1; CAN2 has its own instance below, so
        /// the two ports never share settings.
        /// </summary>
        private CANTxFrameMode C_CAN1TxBasicFrame = new CANTxFrameMode();
        private CANTxFrameMode C_CAN2TxBasicFrame = new CANTxFrameMode();
        private byte TxCAN1Mode = 0;
        private byte TxCAN2Mode = 0;

        /// <summary>
        /// Fixed at MaxSuppTxCmdNum slots per port; the CAN2 array below has the same size.
        /// </summary>
        public CANTxFrameMode[] C_CAN1TxAdvFrame = new CANTxFrameMode[MaxSuppTxCmdNum];
        public CANTxFrameMode[] C_CAN2TxAdvFrame = new CANTxFrameMode[MaxSuppTxCmdNum];
        private FrmTxAdvMode FrmTxAdvMode;

        public byte bEditTxFrame = 0;
        public byte bCurrCANPort = 0;

        public ushort CurrSelectedCAN1TxItem = 0;
        public ushort CurrSelectedCAN2TxItem = 0;
        public byte bTxFrameModify = 0;
    
        public ushort CurrCAN1TxAdvModeNum = 0;
        public ushort CurrCAN2TxAdvModeNum = 0;

        #endregion
        #region [RxArea]
        public const UInt16 SDFile_HeaderSize = 100;
        public const string SDFile_Header = "CAN-Logger_SD_File_Header";
        /// <summary>
        /// Equals the length of SDFile_Header, which is 25 characters.
        /// </summary>
        public const UInt16 SDFile_HeaderStrSize = 25;
        public const UInt16 SDFile_CANMsgLen = 24;
        private const UInt32 DGVPageMaxRowCount = 500000;
        public const UInt32 DGVDisplayMaxRowCount = 20000;
        private const Int32 PBar_DisplayCnt = 2000;

        private byte[] CAN1RxSDFileData = null;
        private UInt32 CAN1RxSDFileDataSize = 0;
        /// <summary>
        /// Starts at 1, so even an empty file counts as one page.
        /// </summary>
        private UInt32 CAN1RxDGVMaxPageNum = 1;

        /// <summary>
        /// Reset to 0 by SetCANRxDGV_Initialize, SetCANRxGrid_ClearColumn and SetCANRxGrid_ClearRow
        /// for port 1; CAN2RxDGV_RowNo below is reset the same way for port 2.
        /// </summary>
        public UInt32 CAN1RxDGV_RowNo = 0;
        public UInt32 CAN2RxDGV_RowNo = 0;
        private string CAN1RxFilePath = string.Empty;


        /// <summary>
        /// InitMainForm sets this false in offline mode and true when a port is brought online;
        /// CAN2RxDGV_Start is only set for the two-port online case.
        /// </summary>
        private bool CAN1RxDGV_Start = false;
        private bool CAN2RxDGV_Start = false;
        #endregion
        #region [RxDataGridView Area]
        /// <summary>
        /// Null until SetCANRxDGV_Initialize runs for the port; it then holds the same nine column
        /// names as the grid, so SetCANRxGrid_ClearRow fails with a NullReferenceException if
        /// called before that.
        /// </summary>
        private System.Data.DataTable DataTable_CAN1RxDGV = null;
        private System.Data.DataTable DataTable_CAN2RxDGV = null;
        #endregion

        #region [Thread Area]
        private Thread Thread_C1Rx_RFileToDGV = null;
        private Thread Thread_C2Rx_RFileToDGV = null;

        private Thread Thread_C1Rx_RTimeDataToDGV = null;
        private Thread Thread_C2Rx_RTimeDataToDGV = null;

        public bool ClearFlag_C1Rx_RTimeDataToDGV = false;
        public bool ClearFlag_C2Rx_RTimeDataToDGV = false;

        private Thread Thread_ReadCANStatus = null;
        #endregion

        #region [Controls]
        private System.ComponentModel.IContainer components;
        private MenuStrip mspMainForm;
        private ToolTip toolTip1;
        private StatusStrip sspMainForm;
        private ToolStripMenuItem tspmitmFile;
        private ToolStripMenuItem tspmitmHelp;
        private Panel panel2;
        private SplitContainer splitContainer3;
        private Panel panelCANRxTx;
        private TabControl tclCANRxTx;
        private TabPage tabPage_CAN1RxTx;
        private SplitContainer splitContainer1;
        private PictureBox pbxRxCAN1;
        private ToolStrip tspTxCAN1;
        private ToolStripButton tspbtnTxCAN1_Mode;
        private PictureBox pbxTxCAN1;
        private TabPage tabPage_CAN2RxTx;
        private SplitContainer splitContainer2;
        private ToolStripMenuItem tspmitmAbout;
        private ToolStripMenuItem tspmitmConfiguration;
        private DataGridView dgvRxCAN1;
        private ToolStripButton tspbtnRxCAN1_Open;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tspmitmQuit;
        private ToolStripMenuItem tspmitmInterface;
        private ToolStripMenuItem tspmitmOptions;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripProgressBar tsppbrRxCAN1_PBar;
        private ToolStripDropDownButton tspddbRxCAN1_SaveAs;
        private ToolStripMenuItem tspmitmRXCAN1_CSV;
        private ToolStripMenuItem tspmitmRXCAN1_TXT;
        private ToolStripButton tspbtnRxCAN1_Clear;
        private ToolStripTextBox tsptxtRxCAN1_Filter;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton tspbtnRxCAN1_Apply;
        private ToolStrip tspRxCAN1;
        private Panel panelTxCAN1_Basic;
        private Label label1;
        private ComboBox cboCANTx1_Ftype;
        private ComboBox cboCANTx1_Tmode;
        private Label label3;
        private Label label2;
        private ComboBox cboCANTx1_Fmode;
        private TextBox txtCANTx1_FID;
        private Label label5;
        private Label label4;
        private TextBox txtCANTx1_Fdata0;
        private ComboBox cboCANTx1_Fdlc;
        private Label label6;
        private TextBox txtCANTx1_Fdata7;
        private TextBox txtCANTx1_Fdata6;
        private TextBox txtCANTx1_Fdata5;
        private TextBox txtCANTx1_Fdata4;
        private TextBox txtCANTx1_Fdata3;
        private TextBox txtCANTx1_Fdata2;
        private TextBox txtCANTx1_Fdata1;
        private Label label7;
        private TextBox txtCANTx1_Txnum;
        private TextBox txtCANTx1_Txperiod;
        private Label label8;
        private GroupBox groupBox1;
        private Label label9;
        private CheckBox chkCANTx1_IDInc;
        private Button btnCANTx1_Transmit;
        private Button btnCANTx1_Stop;
        private Panel panelTxCAN1_Advance;
        private DataGridView dgvTxCAN1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tspbtnTxCAN1_Add;
        private ToolStripButton tspbtnTxCAN1_Edit;
        private TabControl tclCANStatus;
        private TabPage tabPage_CAN1Status;
        private TabPage tabPage_CAN2Status;
        private GroupBox groupBox2;
        private Button btnCAN1S_LEC;
        private GroupBox groupBox3;
        private Button btnCAN1S_BS_NoError;
        private Button btnCAN1S_BS_ErrPassive;
        private Button btnCAN1S_BS_BusOff;
        private Button btnCAN1S_BS_ErrWarning;
        private GroupBox groupBox4;
        private Label lblCAN1S_EC_Tx;
        private Label lblCAN1S_EC_Rx;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tspbtnRxCAN1_GoFirst;
        private ToolStripButton tspbtnRxCAN1_GoPrevious;
        private ToolStripButton tspbtnRxCAN1_GoNext;
        private ToolStripButton tspbtnRxCAN1_GoLast;
        private ToolStripTextBox txptxtRxCAN1_Page;
        private ToolStripLabel tsplblRxCAN1_TPage;
        private DataGridView dgvListDevice;
        private DataGridViewTextBoxColumn txtLstDevice_No;
        private DataGridViewTextBoxColumn txtLstDevice_PID;
        private DataGridViewTextBoxColumn txtLstDevice_BID;
        private DataGridViewTextBoxColumn txtLstDevice_Desc;
        private ToolStrip tspListDevice;
        private ToolStripButton tspbtnListDevice_Refresh;
        private ToolStripButton tspbtnListDevice_Configure;
        private ToolStripButton tspbtnListDevice_Connect;
        private CheckBox chkCANTx1_dataInc;
        private ToolStripButton tspbtnRxCAN1_Start;
        private DataGridViewTextBoxColumn txtCAN1TxAdv_No;
        private DataGridViewCheckBoxColumn chkCAN1TxAdv_Valid;
        private DataGridViewButtonColumn btnCAN1TxAdv_Action;
        private DataGridViewTextBoxColumn txtCAN1TxAdv_Fid;
        private DataGridViewTextBoxColumn txtCAN1TxAdv_Ftype;
        private DataGridViewTextBoxColumn txtCAN1TxAdv_Fformat;
        private DataGridViewTextBoxColumn txtCAN1TxAdv_Fdata;
        private DataGridViewTextBoxColumn txtCAN1TxAdv_TxNum;
        private DataGridViewTextBoxColumn txtCAN1TxAdv_Period;
        private DataGridViewTextBoxColumn txtCAN1TxAdv_Status;
        private GroupBox groupBox5;
        private Button btnCAN2S_BS_BusOff;
        private Button btnCAN2S_BS_ErrPassive;
        private Button btnCAN2S_BS_NoError;
        private Button btnCAN2S_BS_ErrWarning;
        private GroupBox groupBox6;
        private Button btnCAN2S_LEC;
        private GroupBox groupBox7;
        private Label lblCAN2S_EC_Tx;
        private Label lblCAN2S_EC_Rx;
        private DataGridView dgvRxCAN2;
        private ToolStrip tspRxCAN2;
        private ToolStripButton tspbtnRxCAN2_Open;
        private ToolStripDropDownButton tspddbRxCAN2_SaveAs;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripButton tspbtnRxCAN2_Clear;
        private ToolStripButton tspbtnRxCAN2_Start;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox tsptxtRxCAN2_Filter;
        private ToolStripButton tspbtnRxCAN2_Apply;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tspbtnRxCAN2_GoFirst;
        private ToolStripButton tspbtnRxCAN2_GoPrevious;
        private ToolStripTextBox txptxtRxCAN2_Page;
        private ToolStripLabel tsplblRxCAN2_TPage;
        private ToolStripButton tspbtnRxCAN2_GoNext;
        private ToolStripButton tspbtnRxCAN2_GoLast;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripProgressBar tsppbrRxCAN2_PBar;
        private PictureBox pbxRxCAN2;
        private PictureBox pictureBox1;
        private ToolStrip tspTxCAN2;
        private ToolStripButton tspbtnTxCAN2_Mode;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton tspbtnTxCAN2_Add;
        private ToolStripButton tspbtnTxCAN2_Edit;
        private Panel panelTxCAN2_Basic;
        private Button btnCANTx2_Stop;
        private Button btnCANTx2_Transmit;
        private Panel panelTxCAN2_Advance;
        private DataGridView dgvTxCAN2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewButtonColumn dataGridViewButtonColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private Label label10;
        private TextBox txtCANTx2_Txperiod;
        private Label label11;
        private TextBox txtCANTx2_Txnum;
        private Label label12;
        private TextBox txtCANTx2_Fdata7;
        private TextBox txtCANTx2_Fdata6;
        private TextBox txtCANTx2_Fdata5;
        private TextBox txtCANTx2_Fdata4;
        private TextBox txtCANTx2_Fdata3;
        private TextBox txtCANTx2_Fdata2;
        private TextBox txtCANTx2_Fdata1;
        private ComboBox cboCANTx2_Fdlc;
        private Label label13;
        private TextBox txtCANTx2_Fdata0;
        private TextBox txtCANTx2_FID;
        private Label label14;
        private Label label15;
        private ComboBox cboCANTx2_Fmode;
        private ComboBox cboCANTx2_Ftype;
        private ComboBox cboCANTx2_Tmode;
        private Label label16;
        private Label label17;
        private Label label18;
        private GroupBox groupBox8;
        private CheckBox chkCANTx2_dataInc;
        private CheckBox chkCANTx2_IDInc;
        private ToolStripMenuItem tspmitmOffline;
        private ToolStripMenuItem tspmitmOnline;
        private Panel panelTxCAN1_Silent;
        private Label label19;
        private Panel panelTxCAN2_Silent;
        private Label label20;
        private System.Windows.Forms.Timer tmrModuleOnline;
        private ToolStripMenuItem tspmitmExport;
        private ToolStripMenuItem tspmitmExportCSV;
        private ToolStripSeparator toolStripSeparator10;
        #endregion


        #region [Call Windows OS API function to compress Memory]
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr procHandle, Int32 min, Int32 max);
        /// <summary>
        /// Runs a full garbage collection first, so that memory released by dropped grid rows and
        /// file buffers is free before the working set is trimmed.
        /// </summary>
        public void CompressMemory()
        {
            GC.Collect();
            // Passing -1 for both the minimum and the maximum asks Windows to remove as many pages
            // as it can from the process working set; the return value is not checked.
            SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
        }
        #endregion    

        /// <summary>
        /// DoubleBuffered is a protected property of Control, so it can only be set from outside by
        /// reflection; the NonPublic and Instance flags let GetProperty find it on the grid's
        /// runtime type.
        /// </summary>
        public static void SetDGVDoubleBuffered(DataGridView dgv, bool b)
        {
            Type dgvType = dgv.GetType();
            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(dgv, b, null);
        }

        public MainForm()
        {
            // Must run before the device loop below, because dgvListDevice is created here.
            InitializeComponent();
          
            CANDL_Version = CAN_DL.CANDL_GetDllVersion(); 
           
            int RetVal = 0;
            // The device list is read only when the scan returns 0; any other value leaves the
            // grid empty and CANDL_COUNT at 0.
            RetVal = CAN_DL.CANDL_ScanDevice();
            if (RetVal == 0)
            {
                CANDL_COUNT = CAN_DL.CANDL_ListDevice(CANDL_PID, CANDL_BID);
                string DevNoStr = string.Empty;
                string PIDStr = string.Empty;
                string BIDStr = string.Empty;
                string DescStr = string.Empty;
                // Adds one grid row per device, in the column order number, PID, BID, description.
                // For example, a PID of 0x1A2B becomes "1A2B" and a BID of 0x1234 becomes
                // "00001234".
                for (int i = 0; i < CANDL_COUNT; i++)
                {
                    DevNoStr = i.ToString();
                    PIDStr = CANDL_PID[i].ToString("X4");
                    BIDStr = CANDL_BID[i].ToString("X8");
                    // Only an exact match with Global.PID_CANLogger100 is labelled CAN-Logger100;
                    // every other PID, known or not, is labelled CAN-Logger200.
                    if (CANDL_PID[i] == Global.PID_CANLogger100)
                    {
                        DescStr = "CAN-Logger100";
                    }
                    else
                    {
                        DescStr = "CAN-Logger200";
                    }
                    this.dgvListDevice.Rows.Add(DevNoStr, PIDStr, BIDStr, DescStr);
                }
            }
            
        }
            
        #region [Init MainForm]
        /// <summary>
        /// OnlineFlag 0 shows the CAN1 tab in offline mode: a log file can be opened and filtered,
        /// the Start button stays disabled and the device list is emptied. OnlineFlag 1 shows one
        /// tab pair per port for NumOfCANPort 1 or 2, disables file opening and filtering, and
        /// enables Pause. Any other OnlineFlag changes nothing. With OnlineFlag 1 and a port count
        /// other than 1 or 2, only the two tab controls are enabled. NumOfCANPort is ignored
        /// offline.
        /// </summary>
        private void InitMainForm(byte OnlineFlag, byte NumOfCANPort)
        {
            if (OnlineFlag == 0)
            {
                this.tclCANRxTx.Enabled = true;
                // Offline mode inserts only the CAN1 receive page and no status pages, so CAN2 and
                // the status tabs stay out of view.
                this.tclCANRxTx.TabPages.Insert(0, this.tabPage_CAN1RxTx);
               
                this.CAN1RxDGV_Start = false;
                this.tspbtnRxCAN1_Open.Enabled = true;
                // Save As stays hidden in every mode set here; InitMainForm never makes it
                // visible.
                this.tspddbRxCAN1_SaveAs.Visible = false;
                this.tspbtnRxCAN1_Start.Text = "Pause";
                this.tspbtnRxCAN1_Start.Enabled = false;
                this.tsptxtRxCAN1_Filter.Enabled = true;
                this.tspbtnRxCAN1_Apply.Enabled = true;
                
                this.tspbtnListDevice_Connect.Text = "Connect";
                // Offline, the scanned device rows are removed, and the constructor is the only
                // shown code that adds them.
                this.dgvListDevice.Rows.Clear();
                this.splitContainer1.Panel1.Show();
            }
            else if (OnlineFlag == 1)
            {
                this.tclCANRxTx.Enabled = true;
                this.tclCANStatus.Enabled = true;
                // One port gets only the CAN1 receive and status pages; two ports add the CAN2
                // pages at index 1 after the CAN1 pages, so the tab order is always CAN1 then
                // CAN2.
                if (NumOfCANPort == 1)
                {
                    this.tclCANRxTx.TabPages.Insert(0, this.tabPage_CAN1RxTx);
                    this.tclCANStatus.TabPages.Insert(0, this.tabPage_CAN1Status);
                   
                    // Live data goes straight to the grid, so opening a file and applying a filter
                    // are disabled and the Start button is enabled with the text Pause.
                    this.CAN1RxDGV_Start = true;
                    this.tspbtnRxCAN1_Open.Enabled = false;
                    this.tspddbRxCAN1_SaveAs.Visible = false;
                    this.tspbtnRxCAN1_Start.Text = "Pause";
                    this.tspbtnRxCAN1_Start.Enabled = true;
                    this.tsptxtRxCAN1_Filter.Enabled = false;
                    this.tspbtnRxCAN1_Apply.Enabled = false;
                }
                else if (NumOfCANPort == 2)
                {
                    this.tclCANRxTx.TabPages.Insert(0, this.tabPage_CAN1RxTx);
                    this.tclCANRxTx.TabPages.Insert(1, this.tabPage_CAN2RxTx);
                    this.tclCANStatus.TabPages.Insert(0, this.tabPage_CAN1Status);
                    this.tclCANStatus.TabPages.Insert(1, this.tabPage_CAN2Status);

                  
                    this.CAN1RxDGV_Start = true;
                    this.tspbtnRxCAN1_Open.Enabled = false;
                    this.tspddbRxCAN1_SaveAs.Visible = false;
                    this.tspbtnRxCAN1_Start.Text = "Pause";
                    this.tspbtnRxCAN1_Start.Enabled = true;
                    this.tsptxtRxCAN1_Filter.Enabled = false;
                    this.tspbtnRxCAN1_Apply.Enabled = false;

                    this.CAN2RxDGV_Start = true;
                    this.tspbtnRxCAN2_Open.Enabled = false;
                    this.tspddbRxCAN2_SaveAs.Visible = false;
                    this.tspbtnRxCAN2_Start.Text = "Pause";
                    this.tspbtnRxCAN2_Start.Enabled = true;
                    this.tsptxtRxCAN2_Filter.Enabled = false;
                    this.tspbtnRxCAN2_Apply.Enabled = false;
                }
                
            }
        }
       
        #endregion

        /// <summary>
        /// Rebuilds the receive grid and its DataTable for port 1 or 2; any other port number does
        /// nothing. RealTimeMode false sets the grid to virtual mode so that it asks for cell
        /// values through CellValueNeeded, while true sets normal rows and removes that handler.
        /// Called from a worker thread, it passes the same arguments back to itself through Invoke
        /// and blocks until the UI thread has finished the rebuild.
        /// </summary>
        public void SetCANRxDGV_Initialize(byte CANPort, bool RealTimeMode)
        {
            switch (CANPort)
            {
                case 1:
                    if (this.dgvRxCAN1.InvokeRequired)
                    {
                        SetCANRxDGVInitializeCallback d = new SetCANRxDGVInitializeCallback(SetCANRxDGV_Initialize);
                        // Control.Invoke runs the delegate on the thread that owns the form and
                        // waits for it, so when this returns the grid and DataTable are already
                        // rebuilt.
                        this.Invoke(d, new object[] { CANPort, RealTimeMode });
                    }
                    else
                    {
                        // Old columns are removed before ColumnCount is set, so the nine columns
                        // are always new text-box columns and none are left from an earlier
                        // layout.
                        this.dgvRxCAN1.Columns.Clear();
                        CAN1RxDGV_RowNo = 0;
                        // Setting ColumnCount to 9 creates the nine columns that the index
                        // assignments below name; columns 0 to 8 are No, Type, Fid, Ftype,
                        // Fformat, Fdlc, Fdata, Datetime and Timestamp.
                        this.dgvRxCAN1.ColumnCount = 9;
                        
                        dgvRxCAN1.Columns[0].Name = "No";
                        dgvRxCAN1.Columns[0].HeaderText = "No";

                        dgvRxCAN1.Columns[1].Name = "Type";
                        dgvRxCAN1.Columns[1].HeaderText = "Type";

                        dgvRxCAN1.Columns[2].Name = "Fid";
                        dgvRxCAN1.Columns[2].HeaderText = "Fid";

                        dgvRxCAN1.Columns[3].Name = "Ftype";
                        dgvRxCAN1.Columns[3].HeaderText = "Ftype";

                        dgvRxCAN1.Columns[4].Name = "Fformat";
                        dgvRxCAN1.Columns[4].HeaderText = "Fformat";

                        dgvRxCAN1.Columns[5].Name = "Fdlc";
                        dgvRxCAN1.Columns[5].HeaderText = "Fdlc";

                        dgvRxCAN1.Columns[6].Name = "Fdata";
                        dgvRxCAN1.Columns[6].HeaderText = "Fdata";

                        dgvRxCAN1.Columns[7].Name = "Datetime";
                        dgvRxCAN1.Columns[7].HeaderText = "Datetime";

                        dgvRxCAN1.Columns[8].Name = "Timestamp";
                        dgvRxCAN1.Columns[8].HeaderText = "Timestamp";

                        dgvRxCAN1.Refresh();
                        // The binding is set to null before the mode change and before the new
                        // DataTable is created, so the grid is no longer bound to the old table.
                        this.SetCANRxGrid_DataSource(1, null);
                       
                        if (RealTimeMode == false)
                        {
                            // Virtual mode lets a large file view keep no row objects; the grid
                            // raises CellValueNeeded for each visible cell, and
                            // SetCANRxGrid_RowCount sets how many rows it will ask for.
                            dgvRxCAN1.VirtualMode = true;                
                            // Each call in file mode adds one more subscription, and each call in
                            // real-time mode removes one, so the number of attached handlers
                            // follows the balance of the two kinds of call.
                            dgvRxCAN1.CellValueNeeded += new DataGridViewCellValueEventHandler(dgvRxCAN1_CellValueNeeded);                         
                        }
                        else
                        {
                            dgvRxCAN1.VirtualMode = false;
                            // Delegates compare equal by target and method, so this new delegate
                            // instance still removes an earlier subscription of
                            // dgvRxCAN1_CellValueNeeded; if none is attached, nothing changes.
                            dgvRxCAN1.CellValueNeeded -= new DataGridViewCellValueEventHandler(dgvRxCAN1_CellValueNeeded);                          
                        }

                        // A new table replaces the old one on every call, so any rows held before
                        // are dropped. Its column names match the grid, with No and Timestamp
                        // stored as int, Fdlc as byte and the rest as strings.
                        DataTable_CAN1RxDGV = new System.Data.DataTable();
                        DataTable_CAN1RxDGV.Columns.Add("No", typeof(int));
                        DataTable_CAN1RxDGV.Columns.Add("Type", typeof(string));
                        DataTable_CAN1RxDGV.Columns.Add("Fid", typeof(string));
                        DataTable_CAN1RxDGV.Columns.Add("Ftype", typeof(string));
                        DataTable_CAN1RxDGV.Columns.Add("Fformat", typeof(string));
                        DataTable_CAN1RxDGV.Columns.Add("Fdlc", typeof(byte));
                        DataTable_CAN1RxDGV.Columns.Add("Fdata", typeof(string));
                        DataTable_CAN1RxDGV.Columns.Add("Datetime", typeof(string));
                        DataTable_CAN1RxDGV.Columns.Add("Timestamp", typeof(int));
                    }
                    break;
                // Port 2 repeats the port 1 steps on dgvRxCAN2, CAN2RxDGV_RowNo,
                // dgvRxCAN2_CellValueNeeded and DataTable_CAN2RxDGV; a change to one branch needs
                // the same change in the other.
                case 2:
                    if (this.dgvRxCAN2.InvokeRequired)
                    {
                        SetCANRxDGVInitializeCallback d2 = new SetCANRxDGVInitializeCallback(SetCANRxDGV_Initialize);
                        this.Invoke(d2, new object[] { CANPort, RealTimeMode });
                    }
                    else
                    {
                        this.dgvRxCAN2.Columns.Clear();
                        CAN2RxDGV_RowNo = 0;
                        dgvRxCAN2.ColumnCount = 9;
                        
                        dgvRxCAN2.Columns[0].Name = "No";
                        dgvRxCAN2.Columns[0].HeaderText = "No";

                        dgvRxCAN2.Columns[1].Name = "Type";
                        dgvRxCAN2.Columns[1].HeaderText = "Type";

                        dgvRxCAN2.Columns[2].Name = "Fid";
                        dgvRxCAN2.Columns[2].HeaderText = "Fid";

                        dgvRxCAN2.Columns[3].Name = "Ftype";
                        dgvRxCAN2.Columns[3].HeaderText = "Ftype";

                        dgvRxCAN2.Columns[4].Name = "Fformat";
                        dgvRxCAN2.Columns[4].HeaderText = "Fformat";

                        dgvRxCAN2.Columns[5].Name = "Fdlc";
                        dgvRxCAN2.Columns[5].HeaderText = "Fdlc";

                        dgvRxCAN2.Columns[6].Name = "Fdata";
                        dgvRxCAN2.Columns[6].HeaderText = "Fdata";

                        dgvRxCAN2.Columns[7].Name = "Datetime";
                        dgvRxCAN2.Columns[7].HeaderText = "Datetime";

                        dgvRxCAN2.Columns[8].Name = "Timestamp";
                        dgvRxCAN2.Columns[8].HeaderText = "Timestamp";

                        dgvRxCAN2.Refresh();
                        this.SetCANRxGrid_DataSource(2, null);
           
                        if (RealTimeMode == false)
                        {
                            dgvRxCAN2.VirtualMode = true;
                            dgvRxCAN2.CellValueNeeded += new DataGridViewCellValueEventHandler(dgvRxCAN2_CellValueNeeded);                       
                        }
                        else
                        {
                            dgvRxCAN2.VirtualMode = false;
                            dgvRxCAN2.CellValueNeeded -= new DataGridViewCellValueEventHandler(dgvRxCAN2_CellValueNeeded);
                        }
                        DataTable_CAN2RxDGV = new System.Data.DataTable();
                        DataTable_CAN2RxDGV.Columns.Add("No", typeof(int));
                        DataTable_CAN2RxDGV.Columns.Add("Type", typeof(string));
                        DataTable_CAN2RxDGV.Columns.Add("Fid", typeof(string));
                        DataTable_CAN2RxDGV.Columns.Add("Ftype", typeof(string));
                        DataTable_CAN2RxDGV.Columns.Add("Fformat", typeof(string));
                        DataTable_CAN2RxDGV.Columns.Add("Fdlc", typeof(byte));
                        DataTable_CAN2RxDGV.Columns.Add("Fdata", typeof(string));
                        DataTable_CAN2RxDGV.Columns.Add("Datetime", typeof(string));
                        DataTable_CAN2RxDGV.Columns.Add("Timestamp", typeof(int));
                    }
                    break;          
            }
        }

        #region [DataGridView Receiving area]
        /// <summary>
        /// Sets how many rows a port's receive grid shows; in virtual mode this is the number of
        /// rows the grid will ask for through CellValueNeeded. Calls from a worker thread wait on
        /// Invoke until the UI thread has applied the count, and a port number other than 1 or 2 is
        /// ignored.
        /// </summary>
        private void SetCANRxGrid_RowCount(byte CANPort, int RowCount)
        {
            switch (CANPort)
            {
                case 1:
                    if (this.dgvRxCAN1.InvokeRequired)
                    {
                        SetCANRxDGVRowCountCallback d = new SetCANRxDGVRowCountCallback(SetCANRxGrid_RowCount);
                        // The callback is built on this same method, so the call made on the UI
                        // thread takes the else branch and sets RowCount directly.
                        this.Invoke(d, new object[] { CANPort, RowCount });
                    }
                    else
                    {
                        dgvRxCAN1.RowCount = RowCount;
                    }
                    break;
                case 2:
                    if (this.dgvRxCAN2.InvokeRequired)
                    {
                        SetCANRxDGVRowCountCallback d2 = new SetCANRxDGVRowCountCallback(SetCANRxGrid_RowCount);
                        this.Invoke(d2, new object[] { CANPort, RowCount });
                    }
                    else
                    {
                        dgvRxCAN2.RowCount = RowCount;
                    }
                    break;
            }
        }

        /// <summary>
        /// Removes every grid column and resets the row counter for the port, but leaves the port's
        /// DataTable and its rows in place, unlike SetCANRxGrid_ClearRow. A port number other than
        /// 1 or 2 does nothing.
        /// </summary>
        private void SetCANRxGrid_ClearColumn(byte CANPort)
        {
            switch (CANPort)
            {
                case 1:
                    if (this.dgvRxCAN1.InvokeRequired)
                    {
                        ClearCANRxDGVColumnCallback d = new ClearCANRxDGVColumnCallback(SetCANRxGrid_ClearColumn);
                        this.Invoke(d, new object[] { CANPort });
                    }
                    else
                    {
                        // Removing the columns also removes the grid's row layout, so
                        // SetCANRxDGV_Initialize has to run again before rows can be shown.
                        this.dgvRxCAN1.Columns.Clear();
                        CAN1RxDGV_RowNo = 0;
                    }
                    break;
                case 2:
                    if (this.dgvRxCAN2.InvokeRequired)
                    {
                        ClearCANRxDGVColumnCallback d = new ClearCANRxDGVColumnCallback(SetCANRxGrid_ClearColumn);
                        this.Invoke(d, new object[] { CANPort });
                    }
                    else
                    {
                        this.dgvRxCAN2.Columns.Clear();
                        CAN2RxDGV_RowNo = 0;
                    }
                    break;
            }
        }
        /// <summary>
        /// Empties a port's receive view while keeping its columns: it clears the grid rows, resets
        /// the row counter and clears the port's DataTable rows, in that order. The DataTable must
        /// already exist, which means SetCANRxDGV_Initialize has run for that port. Calls from a
        /// worker thread are passed to the UI thread and wait there until done.
        /// </summary>
        public void SetCANRxGrid_ClearRow(byte CANPort)
        {
            switch (CANPort)
            {
                case 1:
                    if (this.dgvRxCAN1.InvokeRequired)
                    {
                        ClearCANRxDGVRowCallback d = new ClearCANRxDGVRowCallback(SetCANRxGrid_ClearRow);
                        this.Invoke(d, new object[] { CANPort });
                    }
                    else
                    {
                        // Grid rows and DataTable rows are cleared together so that the row
                        // counter, the grid and the table all start again from zero.
                        this.dgvRxCAN1.Rows.Clear();
                        CAN1RxDGV_RowNo = 0;
                        DataTable_CAN1RxDGV.Rows.Clear();
                    }
                    break;
                case 2:
                    if (this.dgvRxCAN2.InvokeRequired)
                    {
                        ClearCANRxDGVRowCallback d = new ClearCANRxDGVRowCallback(SetCANRxGrid_ClearRow);
                        this.Invoke(d, new object[] { CANPort });
                    }
                    else
                    {
                        // Port 2 clears its own grid, counter and DataTable in the same order as
                        // port 1; the two ports share no state here.
                        this.dgvRxCAN2.Rows.Clear();
                        CAN2RxDGV_RowNo = 0;
                        DataTable_CAN2RxDGV.Rows.Clear();
                    }
                    break;
            }
        }
        #endregion

    }
}
