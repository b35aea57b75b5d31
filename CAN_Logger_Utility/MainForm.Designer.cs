namespace CAN_Logger_Utility
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mspMainForm = new System.Windows.Forms.MenuStrip();
            this.tspmitmFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmitmQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmitmOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmitmInterface = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmitmOffline = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmitmOnline = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tspmitmConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tspmitmExport = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmitmExportCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmitmHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmitmAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.tspListDevice = new System.Windows.Forms.ToolStrip();
            this.tspbtnListDevice_Refresh = new System.Windows.Forms.ToolStripButton();
            this.tspbtnListDevice_Configure = new System.Windows.Forms.ToolStripButton();
            this.tspbtnListDevice_Connect = new System.Windows.Forms.ToolStripButton();
            this.dgvListDevice = new System.Windows.Forms.DataGridView();
            this.txtLstDevice_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtLstDevice_PID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtLstDevice_BID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtLstDevice_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tclCANStatus = new System.Windows.Forms.TabControl();
            this.tabPage_CAN1Status = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCAN1S_LEC = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnCAN1S_BS_NoError = new System.Windows.Forms.Button();
            this.btnCAN1S_BS_ErrWarning = new System.Windows.Forms.Button();
            this.btnCAN1S_BS_ErrPassive = new System.Windows.Forms.Button();
            this.btnCAN1S_BS_BusOff = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblCAN1S_EC_Rx = new System.Windows.Forms.Label();
            this.lblCAN1S_EC_Tx = new System.Windows.Forms.Label();
            this.tabPage_CAN2Status = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnCAN2S_LEC = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnCAN2S_BS_NoError = new System.Windows.Forms.Button();
            this.btnCAN2S_BS_ErrWarning = new System.Windows.Forms.Button();
            this.btnCAN2S_BS_ErrPassive = new System.Windows.Forms.Button();
            this.btnCAN2S_BS_BusOff = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblCAN2S_EC_Rx = new System.Windows.Forms.Label();
            this.lblCAN2S_EC_Tx = new System.Windows.Forms.Label();
            this.panelCANRxTx = new System.Windows.Forms.Panel();
            this.tclCANRxTx = new System.Windows.Forms.TabControl();
            this.tabPage_CAN1RxTx = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tspRxCAN1 = new System.Windows.Forms.ToolStrip();
            this.tspbtnRxCAN1_Open = new System.Windows.Forms.ToolStripButton();
            this.tspddbRxCAN1_SaveAs = new System.Windows.Forms.ToolStripDropDownButton();
            this.tspmitmRXCAN1_CSV = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmitmRXCAN1_TXT = new System.Windows.Forms.ToolStripMenuItem();
            this.tspbtnRxCAN1_Clear = new System.Windows.Forms.ToolStripButton();
            this.tspbtnRxCAN1_Start = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsptxtRxCAN1_Filter = new System.Windows.Forms.ToolStripTextBox();
            this.tspbtnRxCAN1_Apply = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tspbtnRxCAN1_GoFirst = new System.Windows.Forms.ToolStripButton();
            this.tspbtnRxCAN1_GoPrevious = new System.Windows.Forms.ToolStripButton();
            this.txptxtRxCAN1_Page = new System.Windows.Forms.ToolStripTextBox();
            this.tsplblRxCAN1_TPage = new System.Windows.Forms.ToolStripLabel();
            this.tspbtnRxCAN1_GoNext = new System.Windows.Forms.ToolStripButton();
            this.tspbtnRxCAN1_GoLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsppbrRxCAN1_PBar = new System.Windows.Forms.ToolStripProgressBar();
            this.dgvRxCAN1 = new System.Windows.Forms.DataGridView();
            this.pbxRxCAN1 = new System.Windows.Forms.PictureBox();
            this.tspTxCAN1 = new System.Windows.Forms.ToolStrip();
            this.tspbtnTxCAN1_Mode = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tspbtnTxCAN1_Add = new System.Windows.Forms.ToolStripButton();
            this.tspbtnTxCAN1_Edit = new System.Windows.Forms.ToolStripButton();
            this.pbxTxCAN1 = new System.Windows.Forms.PictureBox();
            this.panelTxCAN1_Basic = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboCANTx1_Ftype = new System.Windows.Forms.ComboBox();
            this.cboCANTx1_Fmode = new System.Windows.Forms.ComboBox();
            this.cboCANTx1_Tmode = new System.Windows.Forms.ComboBox();
            this.txtCANTx1_FID = new System.Windows.Forms.TextBox();
            this.cboCANTx1_Fdlc = new System.Windows.Forms.ComboBox();
            this.txtCANTx1_Fdata0 = new System.Windows.Forms.TextBox();
            this.txtCANTx1_Fdata1 = new System.Windows.Forms.TextBox();
            this.txtCANTx1_Fdata2 = new System.Windows.Forms.TextBox();
            this.txtCANTx1_Fdata3 = new System.Windows.Forms.TextBox();
            this.txtCANTx1_Fdata4 = new System.Windows.Forms.TextBox();
            this.txtCANTx1_Fdata5 = new System.Windows.Forms.TextBox();
            this.txtCANTx1_Fdata6 = new System.Windows.Forms.TextBox();
            this.txtCANTx1_Fdata7 = new System.Windows.Forms.TextBox();
            this.txtCANTx1_Txnum = new System.Windows.Forms.TextBox();
            this.txtCANTx1_Txperiod = new System.Windows.Forms.TextBox();
            this.btnCANTx1_Transmit = new System.Windows.Forms.Button();
            this.btnCANTx1_Stop = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkCANTx1_IDInc = new System.Windows.Forms.CheckBox();
            this.chkCANTx1_dataInc = new System.Windows.Forms.CheckBox();
            this.panelTxCAN1_Advance = new System.Windows.Forms.Panel();
            this.dgvTxCAN1 = new System.Windows.Forms.DataGridView();
            this.txtCAN1TxAdv_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkCAN1TxAdv_Valid = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnCAN1TxAdv_Action = new System.Windows.Forms.DataGridViewButtonColumn();
            this.txtCAN1TxAdv_Fid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtCAN1TxAdv_Ftype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtCAN1TxAdv_Fformat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtCAN1TxAdv_Fdata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtCAN1TxAdv_TxNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtCAN1TxAdv_Period = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtCAN1TxAdv_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTxCAN1_Silent = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPage_CAN2RxTx = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tspRxCAN2 = new System.Windows.Forms.ToolStrip();
            this.tspbtnRxCAN2_Open = new System.Windows.Forms.ToolStripButton();
            this.tspddbRxCAN2_SaveAs = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tspbtnRxCAN2_Clear = new System.Windows.Forms.ToolStripButton();
            this.tspbtnRxCAN2_Start = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsptxtRxCAN2_Filter = new System.Windows.Forms.ToolStripTextBox();
            this.tspbtnRxCAN2_Apply = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tspbtnRxCAN2_GoFirst = new System.Windows.Forms.ToolStripButton();
            this.tspbtnRxCAN2_GoPrevious = new System.Windows.Forms.ToolStripButton();
            this.txptxtRxCAN2_Page = new System.Windows.Forms.ToolStripTextBox();
            this.tsplblRxCAN2_TPage = new System.Windows.Forms.ToolStripLabel();
            this.tspbtnRxCAN2_GoNext = new System.Windows.Forms.ToolStripButton();
            this.tspbtnRxCAN2_GoLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsppbrRxCAN2_PBar = new System.Windows.Forms.ToolStripProgressBar();
            this.dgvRxCAN2 = new System.Windows.Forms.DataGridView();
            this.pbxRxCAN2 = new System.Windows.Forms.PictureBox();
            this.tspTxCAN2 = new System.Windows.Forms.ToolStrip();
            this.tspbtnTxCAN2_Mode = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tspbtnTxCAN2_Add = new System.Windows.Forms.ToolStripButton();
            this.tspbtnTxCAN2_Edit = new System.Windows.Forms.ToolStripButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelTxCAN2_Basic = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cboCANTx2_Ftype = new System.Windows.Forms.ComboBox();
            this.cboCANTx2_Fmode = new System.Windows.Forms.ComboBox();
            this.cboCANTx2_Tmode = new System.Windows.Forms.ComboBox();
            this.txtCANTx2_FID = new System.Windows.Forms.TextBox();
            this.cboCANTx2_Fdlc = new System.Windows.Forms.ComboBox();
            this.txtCANTx2_Fdata0 = new System.Windows.Forms.TextBox();
            this.txtCANTx2_Fdata1 = new System.Windows.Forms.TextBox();
            this.txtCANTx2_Fdata2 = new System.Windows.Forms.TextBox();
            this.txtCANTx2_Fdata3 = new System.Windows.Forms.TextBox();
            this.txtCANTx2_Fdata4 = new System.Windows.Forms.TextBox();
            this.txtCANTx2_Fdata5 = new System.Windows.Forms.TextBox();
            this.txtCANTx2_Fdata6 = new System.Windows.Forms.TextBox();
            this.txtCANTx2_Fdata7 = new System.Windows.Forms.TextBox();
            this.txtCANTx2_Txnum = new System.Windows.Forms.TextBox();
            this.txtCANTx2_Txperiod = new System.Windows.Forms.TextBox();
            this.btnCANTx2_Transmit = new System.Windows.Forms.Button();
            this.btnCANTx2_Stop = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chkCANTx2_IDInc = new System.Windows.Forms.CheckBox();
            this.chkCANTx2_dataInc = new System.Windows.Forms.CheckBox();
            this.panelTxCAN2_Advance = new System.Windows.Forms.Panel();
            this.dgvTxCAN2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewButtonColumn2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTxCAN2_Silent = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.sspMainForm = new System.Windows.Forms.StatusStrip();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrModuleOnline = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTxCAN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRxCAN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRxCAN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTxCAN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTxCAN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRxCAN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRxCAN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.mspMainForm.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.tspListDevice.SuspendLayout();
            this.tclCANStatus.SuspendLayout();
            this.tabPage_CAN1Status.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage_CAN2Status.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panelCANRxTx.SuspendLayout();
            this.tclCANRxTx.SuspendLayout();
            this.tabPage_CAN1RxTx.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tspRxCAN1.SuspendLayout();
            this.tspTxCAN1.SuspendLayout();
            this.panelTxCAN1_Basic.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelTxCAN1_Advance.SuspendLayout();
            this.panelTxCAN1_Silent.SuspendLayout();
            this.tabPage_CAN2RxTx.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tspRxCAN2.SuspendLayout();
            this.tspTxCAN2.SuspendLayout();
            this.panelTxCAN2_Basic.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panelTxCAN2_Advance.SuspendLayout();
            this.panelTxCAN2_Silent.SuspendLayout();
            this.SuspendLayout();
            // 
            // mspMainForm
            // 
            this.mspMainForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmitmFile,
            this.tspmitmOptions,
            this.tspmitmHelp});
            this.mspMainForm.Location = new System.Drawing.Point(0, 0);
            this.mspMainForm.Name = "mspMainForm";
            this.mspMainForm.Size = new System.Drawing.Size(1100, 24);
            this.mspMainForm.TabIndex = 0;
            // 
            // tspmitmFile
            // 
            this.tspmitmFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmitmQuit});
            this.tspmitmFile.Name = "tspmitmFile";
            this.tspmitmFile.Size = new System.Drawing.Size(37, 20);
            this.tspmitmFile.Text = "File";
            // 
            // tspmitmQuit
            // 
            this.tspmitmQuit.Name = "tspmitmQuit";
            this.tspmitmQuit.Size = new System.Drawing.Size(152, 22);
            this.tspmitmQuit.Text = "Quit";
            this.tspmitmQuit.Click += new System.EventHandler(this.tspmitmQuit_Click);
            // 
            // tspmitmOptions
            // 
            this.tspmitmOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmitmInterface,
            this.toolStripSeparator1,
            this.tspmitmConfiguration,
            this.toolStripSeparator10,
            this.tspmitmExport});
            this.tspmitmOptions.Name = "tspmitmOptions";
            this.tspmitmOptions.Size = new System.Drawing.Size(61, 20);
            this.tspmitmOptions.Text = "Options";
            // 
            // tspmitmInterface
            // 
            this.tspmitmInterface.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmitmOffline,
            this.tspmitmOnline});
            this.tspmitmInterface.Name = "tspmitmInterface";
            this.tspmitmInterface.Size = new System.Drawing.Size(152, 22);
            this.tspmitmInterface.Text = "Interface";
            // 
            // tspmitmOffline
            // 
            this.tspmitmOffline.Name = "tspmitmOffline";
            this.tspmitmOffline.Size = new System.Drawing.Size(152, 22);
            this.tspmitmOffline.Text = "Offline";
            this.tspmitmOffline.Click += new System.EventHandler(this.tspmitmOffline_Click);
            // 
            // tspmitmOnline
            // 
            this.tspmitmOnline.Enabled = false;
            this.tspmitmOnline.Name = "tspmitmOnline";
            this.tspmitmOnline.Size = new System.Drawing.Size(152, 22);
            this.tspmitmOnline.Text = "Online";
            this.tspmitmOnline.Click += new System.EventHandler(this.tspmitmOnline_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // tspmitmConfiguration
            // 
            this.tspmitmConfiguration.Name = "tspmitmConfiguration";
            this.tspmitmConfiguration.Size = new System.Drawing.Size(152, 22);
            this.tspmitmConfiguration.Text = "Configuration";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(149, 6);
            // 
            // tspmitmExport
            // 
            this.tspmitmExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmitmExportCSV});
            this.tspmitmExport.Enabled = false;
            this.tspmitmExport.Name = "tspmitmExport";
            this.tspmitmExport.Size = new System.Drawing.Size(152, 22);
            this.tspmitmExport.Text = "Export";
            // 
            // tspmitmExportCSV
            // 
            this.tspmitmExportCSV.Name = "tspmitmExportCSV";
            this.tspmitmExportCSV.Size = new System.Drawing.Size(152, 22);
            this.tspmitmExportCSV.Text = "CSV";
            this.tspmitmExportCSV.Click += new System.EventHandler(this.tspmitmExportCSV_Click);
            // 
            // tspmitmHelp
            // 
            this.tspmitmHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmitmAbout});
            this.tspmitmHelp.Name = "tspmitmHelp";
            this.tspmitmHelp.Size = new System.Drawing.Size(44, 20);
            this.tspmitmHelp.Text = "Help";
            // 
            // tspmitmAbout
            // 
            this.tspmitmAbout.Name = "tspmitmAbout";
            this.tspmitmAbout.Size = new System.Drawing.Size(152, 22);
            this.tspmitmAbout.Text = "About";
            this.tspmitmAbout.Click += new System.EventHandler(this.tspmitmAbout_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitContainer3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(300, 654);
            this.panel2.TabIndex = 2;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.dgvListDevice);
            this.splitContainer3.Panel1.Controls.Add(this.tspListDevice);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.tclCANStatus);
            this.splitContainer3.Size = new System.Drawing.Size(300, 654);
            this.splitContainer3.SplitterDistance = 240;
            this.splitContainer3.TabIndex = 0;
            // 
            // tspListDevice
            // 
            this.tspListDevice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspbtnListDevice_Refresh,
            this.tspbtnListDevice_Configure,
            this.tspbtnListDevice_Connect});
            this.tspListDevice.Location = new System.Drawing.Point(0, 0);
            this.tspListDevice.Name = "tspListDevice";
            this.tspListDevice.Size = new System.Drawing.Size(300, 25);
            this.tspListDevice.TabIndex = 0;
            // 
            // tspbtnListDevice_Refresh
            // 
            this.tspbtnListDevice_Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnListDevice_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnListDevice_Refresh.Name = "tspbtnListDevice_Refresh";
            this.tspbtnListDevice_Refresh.Size = new System.Drawing.Size(56, 22);
            this.tspbtnListDevice_Refresh.Text = "Refresh";
            this.tspbtnListDevice_Refresh.Click += new System.EventHandler(this.tspbtnListDevice_Refresh_Click);
            // 
            // tspbtnListDevice_Configure
            // 
            this.tspbtnListDevice_Configure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnListDevice_Configure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnListDevice_Configure.Name = "tspbtnListDevice_Configure";
            this.tspbtnListDevice_Configure.Size = new System.Drawing.Size(72, 22);
            this.tspbtnListDevice_Configure.Text = "Configure";
            this.tspbtnListDevice_Configure.Click += new System.EventHandler(this.tspbtnListDevice_Configure_Click);
            // 
            // tspbtnListDevice_Connect
            // 
            this.tspbtnListDevice_Connect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnListDevice_Connect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnListDevice_Connect.Name = "tspbtnListDevice_Connect";
            this.tspbtnListDevice_Connect.Size = new System.Drawing.Size(56, 22);
            this.tspbtnListDevice_Connect.Text = "Connect";
            this.tspbtnListDevice_Connect.Click += new System.EventHandler(this.tspbtnListDevice_Connect_Click);
            // 
            // dgvListDevice
            // 
            this.dgvListDevice.AllowUserToAddRows = false;
            this.dgvListDevice.AllowUserToDeleteRows = false;
            this.dgvListDevice.AllowUserToResizeRows = false;
            this.dgvListDevice.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvListDevice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListDevice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txtLstDevice_No,
            this.txtLstDevice_PID,
            this.txtLstDevice_BID,
            this.txtLstDevice_Desc});
            this.dgvListDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListDevice.Location = new System.Drawing.Point(0, 0);
            this.dgvListDevice.MultiSelect = false;
            this.dgvListDevice.Name = "dgvListDevice";
            this.dgvListDevice.ReadOnly = true;
            this.dgvListDevice.RowHeadersVisible = false;
            this.dgvListDevice.RowTemplate.Height = 24;
            this.dgvListDevice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListDevice.Size = new System.Drawing.Size(400, 200);
            this.dgvListDevice.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListDevice_RowEnter);
            // 
            // txtLstDevice_No
            // 
            this.txtLstDevice_No.HeaderText = "No";
            this.txtLstDevice_No.Name = "txtLstDevice_No";
            this.txtLstDevice_No.ReadOnly = true;
            this.txtLstDevice_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.txtLstDevice_No.Width = 40;
            // 
            // txtLstDevice_PID
            // 
            this.txtLstDevice_PID.HeaderText = "PID";
            this.txtLstDevice_PID.Name = "txtLstDevice_PID";
            this.txtLstDevice_PID.ReadOnly = true;
            this.txtLstDevice_PID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.txtLstDevice_PID.Width = 60;
            // 
            // txtLstDevice_BID
            // 
            this.txtLstDevice_BID.HeaderText = "BID";
            this.txtLstDevice_BID.Name = "txtLstDevice_BID";
            this.txtLstDevice_BID.ReadOnly = true;
            this.txtLstDevice_BID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.txtLstDevice_BID.Width = 80;
            // 
            // txtLstDevice_Desc
            // 
            this.txtLstDevice_Desc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.txtLstDevice_Desc.HeaderText = "Description";
            this.txtLstDevice_Desc.Name = "txtLstDevice_Desc";
            this.txtLstDevice_Desc.ReadOnly = true;
            this.txtLstDevice_Desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tclCANStatus
            // 
            this.tclCANStatus.Controls.Add(this.tabPage_CAN1Status);
            this.tclCANStatus.Controls.Add(this.tabPage_CAN2Status);
            this.tclCANStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tclCANStatus.Location = new System.Drawing.Point(0, 0);
            this.tclCANStatus.Name = "tclCANStatus";
            this.tclCANStatus.SelectedIndex = 0;
            this.tclCANStatus.Size = new System.Drawing.Size(300, 410);
            this.tclCANStatus.TabIndex = 0;
            // 
            // tabPage_CAN1Status
            // 
            this.tabPage_CAN1Status.Controls.Add(this.groupBox4);
            this.tabPage_CAN1Status.Controls.Add(this.groupBox3);
            this.tabPage_CAN1Status.Controls.Add(this.groupBox2);
            this.tabPage_CAN1Status.Location = new System.Drawing.Point(4, 22);
            this.tabPage_CAN1Status.Name = "tabPage_CAN1Status";
            this.tabPage_CAN1Status.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_CAN1Status.Size = new System.Drawing.Size(292, 384);
            this.tabPage_CAN1Status.TabIndex = 0;
            this.tabPage_CAN1Status.Text = "CAN1";
            this.tabPage_CAN1Status.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCAN1S_LEC);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(278, 56);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Last Error Code";
            // 
            // btnCAN1S_LEC
            // 
            this.btnCAN1S_LEC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCAN1S_LEC.Image = global::CAN_Logger_Utility.Properties.Resources.gray_led;
            this.btnCAN1S_LEC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCAN1S_LEC.Location = new System.Drawing.Point(8, 20);
            this.btnCAN1S_LEC.Name = "btnCAN1S_LEC";
            this.btnCAN1S_LEC.Size = new System.Drawing.Size(262, 28);
            this.btnCAN1S_LEC.TabIndex = 0;
            this.btnCAN1S_LEC.Text = "No Error";
            this.btnCAN1S_LEC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCAN1S_LEC.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnCAN1S_BS_BusOff);
            this.groupBox3.Controls.Add(this.btnCAN1S_BS_ErrPassive);
            this.groupBox3.Controls.Add(this.btnCAN1S_BS_ErrWarning);
            this.groupBox3.Controls.Add(this.btnCAN1S_BS_NoError);
            this.groupBox3.Location = new System.Drawing.Point(6, 68);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(278, 90);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Bus Status";
            // 
            // btnCAN1S_BS_NoError
            // 
            this.btnCAN1S_BS_NoError.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCAN1S_BS_NoError.Image = global::CAN_Logger_Utility.Properties.Resources.gray_led;
            this.btnCAN1S_BS_NoError.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCAN1S_BS_NoError.Location = new System.Drawing.Point(8, 20);
            this.btnCAN1S_BS_NoError.Name = "btnCAN1S_BS_NoError";
            this.btnCAN1S_BS_NoError.Size = new System.Drawing.Size(128, 28);
            this.btnCAN1S_BS_NoError.TabIndex = 0;
            this.btnCAN1S_BS_NoError.Text = "No Error";
            this.btnCAN1S_BS_NoError.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCAN1S_BS_NoError.UseVisualStyleBackColor = true;
            // 
            // btnCAN1S_BS_ErrWarning
            // 
            this.btnCAN1S_BS_ErrWarning.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCAN1S_BS_ErrWarning.Image = global::CAN_Logger_Utility.Properties.Resources.gray_led;
            this.btnCAN1S_BS_ErrWarning.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCAN1S_BS_ErrWarning.Location = new System.Drawing.Point(142, 20);
            this.btnCAN1S_BS_ErrWarning.Name = "btnCAN1S_BS_ErrWarning";
            this.btnCAN1S_BS_ErrWarning.Size = new System.Drawing.Size(128, 28);
            this.btnCAN1S_BS_ErrWarning.TabIndex = 1;
            this.btnCAN1S_BS_ErrWarning.Text = "Error Warning";
            this.btnCAN1S_BS_ErrWarning.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCAN1S_BS_ErrWarning.UseVisualStyleBackColor = true;
            // 
            // btnCAN1S_BS_ErrPassive
            // 
            this.btnCAN1S_BS_ErrPassive.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCAN1S_BS_ErrPassive.Image = global::CAN_Logger_Utility.Properties.Resources.gray_led;
            this.btnCAN1S_BS_ErrPassive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCAN1S_BS_ErrPassive.Location = new System.Drawing.Point(8, 54);
            this.btnCAN1S_BS_ErrPassive.Name = "btnCAN1S_BS_ErrPassive";
            this.btnCAN1S_BS_ErrPassive.Size = new System.Drawing.Size(128, 28);
            this.btnCAN1S_BS_ErrPassive.TabIndex = 2;
            this.btnCAN1S_BS_ErrPassive.Text = "Error Passive";
            this.btnCAN1S_BS_ErrPassive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCAN1S_BS_ErrPassive.UseVisualStyleBackColor = true;
            // 
            // btnCAN1S_BS_BusOff
            // 
            this.btnCAN1S_BS_BusOff.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCAN1S_BS_BusOff.Image = global::CAN_Logger_Utility.Properties.Resources.gray_led;
            this.btnCAN1S_BS_BusOff.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCAN1S_BS_BusOff.Location = new System.Drawing.Point(142, 54);
            this.btnCAN1S_BS_BusOff.Name = "btnCAN1S_BS_BusOff";
            this.btnCAN1S_BS_BusOff.Size = new System.Drawing.Size(128, 28);
            this.btnCAN1S_BS_BusOff.TabIndex = 3;
            this.btnCAN1S_BS_BusOff.Text = "Bus Off";
            this.btnCAN1S_BS_BusOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCAN1S_BS_BusOff.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblCAN1S_EC_Tx);
            this.groupBox4.Controls.Add(this.lblCAN1S_EC_Rx);
            this.groupBox4.Location = new System.Drawing.Point(6, 164);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(278, 52);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Error Counter";
            // 
            // lblCAN1S_EC_Rx
            // 
            this.lblCAN1S_EC_Rx.AutoSize = true;
            this.lblCAN1S_EC_Rx.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCAN1S_EC_Rx.Location = new System.Drawing.Point(16, 24);
            this.lblCAN1S_EC_Rx.Name = "lblCAN1S_EC_Rx";
            this.lblCAN1S_EC_Rx.Size = new System.Drawing.Size(34, 16);
            this.lblCAN1S_EC_Rx.Text = "Rx:0";
            // 
            // lblCAN1S_EC_Tx
            // 
            this.lblCAN1S_EC_Tx.AutoSize = true;
            this.lblCAN1S_EC_Tx.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCAN1S_EC_Tx.Location = new System.Drawing.Point(150, 24);
            this.lblCAN1S_EC_Tx.Name = "lblCAN1S_EC_Tx";
            this.lblCAN1S_EC_Tx.Size = new System.Drawing.Size(34, 16);
            this.lblCAN1S_EC_Tx.Text = "Tx:0";
            // 
            // tabPage_CAN2Status
            // 
            this.tabPage_CAN2Status.Controls.Add(this.groupBox7);
            this.tabPage_CAN2Status.Controls.Add(this.groupBox5);
            this.tabPage_CAN2Status.Controls.Add(this.groupBox6);
            this.tabPage_CAN2Status.Location = new System.Drawing.Point(4, 22);
            this.tabPage_CAN2Status.Name = "tabPage_CAN2Status";
            this.tabPage_CAN2Status.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_CAN2Status.Size = new System.Drawing.Size(292, 384);
            this.tabPage_CAN2Status.TabIndex = 1;
            this.tabPage_CAN2Status.Text = "CAN2";
            this.tabPage_CAN2Status.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnCAN2S_LEC);
            this.groupBox6.Location = new System.Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(278, 56);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Last Error Code";
            // 
            // btnCAN2S_LEC
            // 
            this.btnCAN2S_LEC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCAN2S_LEC.Image = global::CAN_Logger_Utility.Properties.Resources.gray_led;
            this.btnCAN2S_LEC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCAN2S_LEC.Location = new System.Drawing.Point(8, 20);
            this.btnCAN2S_LEC.Name = "btnCAN2S_LEC";
            this.btnCAN2S_LEC.Size = new System.Drawing.Size(262, 28);
            this.btnCAN2S_LEC.TabIndex = 0;
            this.btnCAN2S_LEC.Text = "No Error";
            this.btnCAN2S_LEC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCAN2S_LEC.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnCAN2S_BS_BusOff);
            this.groupBox5.Controls.Add(this.btnCAN2S_BS_ErrPassive);
            this.groupBox5.Controls.Add(this.btnCAN2S_BS_ErrWarning);
            this.groupBox5.Controls.Add(this.btnCAN2S_BS_NoError);
            this.groupBox5.Location = new System.Drawing.Point(6, 68);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(278, 90);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Bus Status";
            // 
            // btnCAN2S_BS_NoError
            // 
            this.btnCAN2S_BS_NoError.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCAN2S_BS_NoError.Image = global::CAN_Logger_Utility.Properties.Resources.gray_led;
            this.btnCAN2S_BS_NoError.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCAN2S_BS_NoError.Location = new System.Drawing.Point(8, 20);
            this.btnCAN2S_BS_NoError.Name = "btnCAN2S_BS_NoError";
            this.btnCAN2S_BS_NoError.Size = new System.Drawing.Size(128, 28);
            this.btnCAN2S_BS_NoError.TabIndex = 0;
            this.btnCAN2S_BS_NoError.Text = "No Error";
            this.btnCAN2S_BS_NoError.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCAN2S_BS_NoError.UseVisualStyleBackColor = true;
            // 
            // btnCAN2S_BS_ErrWarning
            // 
            this.btnCAN2S_BS_ErrWarning.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCAN2S_BS_ErrWarning.Image = global::CAN_Logger_Utility.Properties.Resources.gray_led;
            this.btnCAN2S_BS_ErrWarning.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCAN2S_BS_ErrWarning.Location = new System.Drawing.Point(142, 20);
            this.btnCAN2S_BS_ErrWarning.Name = "btnCAN2S_BS_ErrWarning";
            this.btnCAN2S_BS_ErrWarning.Size = new System.Drawing.Size(128, 28);
            this.btnCAN2S_BS_ErrWarning.TabIndex = 1;
            this.btnCAN2S_BS_ErrWarning.Text = "Error Warning";
            this.btnCAN2S_BS_ErrWarning.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCAN2S_BS_ErrWarning.UseVisualStyleBackColor = true;
            // 
            // btnCAN2S_BS_ErrPassive
            // 
            this.btnCAN2S_BS_ErrPassive.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCAN2S_BS_ErrPassive.Image = global::CAN_Logger_Utility.Properties.Resources.gray_led;
            this.btnCAN2S_BS_ErrPassive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCAN2S_BS_ErrPassive.Location = new System.Drawing.Point(8, 54);
            this.btnCAN2S_BS_ErrPassive.Name = "btnCAN2S_BS_ErrPassive";
            this.btnCAN2S_BS_ErrPassive.Size = new System.Drawing.Size(128, 28);
            this.btnCAN2S_BS_ErrPassive.TabIndex = 2;
            this.btnCAN2S_BS_ErrPassive.Text = "Error Passive";
            this.btnCAN2S_BS_ErrPassive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCAN2S_BS_ErrPassive.UseVisualStyleBackColor = true;
            // 
            // btnCAN2S_BS_BusOff
            // 
            this.btnCAN2S_BS_BusOff.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCAN2S_BS_BusOff.Image = global::CAN_Logger_Utility.Properties.Resources.gray_led;
            this.btnCAN2S_BS_BusOff.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCAN2S_BS_BusOff.Location = new System.Drawing.Point(142, 54);
            this.btnCAN2S_BS_BusOff.Name = "btnCAN2S_BS_BusOff";
            this.btnCAN2S_BS_BusOff.Size = new System.Drawing.Size(128, 28);
            this.btnCAN2S_BS_BusOff.TabIndex = 3;
            this.btnCAN2S_BS_BusOff.Text = "Bus Off";
            this.btnCAN2S_BS_BusOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCAN2S_BS_BusOff.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lblCAN2S_EC_Tx);
            this.groupBox7.Controls.Add(this.lblCAN2S_EC_Rx);
            this.groupBox7.Location = new System.Drawing.Point(6, 164);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(278, 52);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Error Counter";
            // 
            // lblCAN2S_EC_Rx
            // 
            this.lblCAN2S_EC_Rx.AutoSize = true;
            this.lblCAN2S_EC_Rx.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCAN2S_EC_Rx.Location = new System.Drawing.Point(16, 24);
            this.lblCAN2S_EC_Rx.Name = "lblCAN2S_EC_Rx";
            this.lblCAN2S_EC_Rx.Size = new System.Drawing.Size(34, 16);
            this.lblCAN2S_EC_Rx.Text = "Rx:0";
            // 
            // lblCAN2S_EC_Tx
            // 
            this.lblCAN2S_EC_Tx.AutoSize = true;
            this.lblCAN2S_EC_Tx.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCAN2S_EC_Tx.Location = new System.Drawing.Point(150, 24);
            this.lblCAN2S_EC_Tx.Name = "lblCAN2S_EC_Tx";
            this.lblCAN2S_EC_Tx.Size = new System.Drawing.Size(34, 16);
            this.lblCAN2S_EC_Tx.Text = "Tx:0";
            // 
            // panelCANRxTx
            // 
            this.panelCANRxTx.Controls.Add(this.tclCANRxTx);
            this.panelCANRxTx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCANRxTx.Location = new System.Drawing.Point(300, 24);
            this.panelCANRxTx.Name = "panelCANRxTx";
            this.panelCANRxTx.Size = new System.Drawing.Size(800, 654);
            this.panelCANRxTx.TabIndex = 3;
            // 
            // tclCANRxTx
            // 
            this.tclCANRxTx.Controls.Add(this.tabPage_CAN1RxTx);
            this.tclCANRxTx.Controls.Add(this.tabPage_CAN2RxTx);
            this.tclCANRxTx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tclCANRxTx.Location = new System.Drawing.Point(0, 0);
            this.tclCANRxTx.Name = "tclCANRxTx";
            this.tclCANRxTx.SelectedIndex = 0;
            this.tclCANRxTx.Size = new System.Drawing.Size(800, 654);
            this.tclCANRxTx.TabIndex = 0;
            // 
            // tabPage_CAN1RxTx
            // 
            this.tabPage_CAN1RxTx.Controls.Add(this.splitContainer1);
            this.tabPage_CAN1RxTx.Location = new System.Drawing.Point(4, 22);
            this.tabPage_CAN1RxTx.Name = "tabPage_CAN1RxTx";
            this.tabPage_CAN1RxTx.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_CAN1RxTx.Size = new System.Drawing.Size(792, 628);
            this.tabPage_CAN1RxTx.TabIndex = 0;
            this.tabPage_CAN1RxTx.Text = "CAN1";
            this.tabPage_CAN1RxTx.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvRxCAN1);
            this.splitContainer1.Panel1.Controls.Add(this.pbxRxCAN1);
            this.splitContainer1.Panel1.Controls.Add(this.tspRxCAN1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelTxCAN1_Silent);
            this.splitContainer1.Panel2.Controls.Add(this.panelTxCAN1_Advance);
            this.splitContainer1.Panel2.Controls.Add(this.panelTxCAN1_Basic);
            this.splitContainer1.Panel2.Controls.Add(this.pbxTxCAN1);
            this.splitContainer1.Panel2.Controls.Add(this.tspTxCAN1);
            this.splitContainer1.Size = new System.Drawing.Size(786, 622);
            this.splitContainer1.SplitterDistance = 440;
            this.splitContainer1.TabIndex = 0;
            // 
            // tspRxCAN1
            // 
            this.tspRxCAN1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspbtnRxCAN1_Open,
            this.tspddbRxCAN1_SaveAs,
            this.tspbtnRxCAN1_Clear,
            this.tspbtnRxCAN1_Start,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.tsptxtRxCAN1_Filter,
            this.tspbtnRxCAN1_Apply,
            this.toolStripSeparator6,
            this.tspbtnRxCAN1_GoFirst,
            this.tspbtnRxCAN1_GoPrevious,
            this.txptxtRxCAN1_Page,
            this.tsplblRxCAN1_TPage,
            this.tspbtnRxCAN1_GoNext,
            this.tspbtnRxCAN1_GoLast,
            this.toolStripSeparator2,
            this.tsppbrRxCAN1_PBar});
            this.tspRxCAN1.Location = new System.Drawing.Point(0, 0);
            this.tspRxCAN1.Name = "tspRxCAN1";
            this.tspRxCAN1.Size = new System.Drawing.Size(786, 25);
            this.tspRxCAN1.TabIndex = 0;
            this.tspRxCAN1.Resize += new System.EventHandler(this.tspRxCAN1_Resize);
            // 
            // tspbtnRxCAN1_Open
            // 
            this.tspbtnRxCAN1_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnRxCAN1_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRxCAN1_Open.Name = "tspbtnRxCAN1_Open";
            this.tspbtnRxCAN1_Open.Size = new System.Drawing.Size(32, 22);
            this.tspbtnRxCAN1_Open.Text = "Open";
            this.tspbtnRxCAN1_Open.Click += new System.EventHandler(this.tspbtnRxCAN1_Open_Click);
            // 
            // tspddbRxCAN1_SaveAs
            // 
            this.tspddbRxCAN1_SaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspddbRxCAN1_SaveAs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmitmRXCAN1_CSV,
            this.tspmitmRXCAN1_TXT});
            this.tspddbRxCAN1_SaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspddbRxCAN1_SaveAs.Name = "tspddbRxCAN1_SaveAs";
            this.tspddbRxCAN1_SaveAs.Size = new System.Drawing.Size(65, 22);
            this.tspddbRxCAN1_SaveAs.Text = "Save As";
            // 
            // tspmitmRXCAN1_CSV
            // 
            this.tspmitmRXCAN1_CSV.Name = "tspmitmRXCAN1_CSV";
            this.tspmitmRXCAN1_CSV.Size = new System.Drawing.Size(98, 22);
            this.tspmitmRXCAN1_CSV.Text = "CSV";
            this.tspmitmRXCAN1_CSV.Click += new System.EventHandler(this.tspmitmRXCAN1_CSV_Click);
            // 
            // tspmitmRXCAN1_TXT
            // 
            this.tspmitmRXCAN1_TXT.Name = "tspmitmRXCAN1_TXT";
            this.tspmitmRXCAN1_TXT.Size = new System.Drawing.Size(98, 22);
            this.tspmitmRXCAN1_TXT.Text = "TXT";
            // 
            // tspbtnRxCAN1_Clear
            // 
            this.tspbtnRxCAN1_Clear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnRxCAN1_Clear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRxCAN1_Clear.Name = "tspbtnRxCAN1_Clear";
            this.tspbtnRxCAN1_Clear.Size = new System.Drawing.Size(40, 22);
            this.tspbtnRxCAN1_Clear.Text = "Clear";
            this.tspbtnRxCAN1_Clear.Click += new System.EventHandler(this.tspbtnRxCAN1_Clear_Click);
            // 
            // tspbtnRxCAN1_Start
            // 
            this.tspbtnRxCAN1_Start.Image = global::CAN_Logger_Utility.Properties.Resources.pause;
            this.tspbtnRxCAN1_Start.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tspbtnRxCAN1_Start.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRxCAN1_Start.Name = "tspbtnRxCAN1_Start";
            this.tspbtnRxCAN1_Start.Size = new System.Drawing.Size(60, 22);
            this.tspbtnRxCAN1_Start.Text = "Pause";
            this.tspbtnRxCAN1_Start.Click += new System.EventHandler(this.tspbtnRxCAN1_Start_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(48, 22);
            this.toolStripLabel1.Text = "Filter";
            // 
            // tsptxtRxCAN1_Filter
            // 
            this.tsptxtRxCAN1_Filter.AutoSize = false;
            this.tsptxtRxCAN1_Filter.Name = "tsptxtRxCAN1_Filter";
            this.tsptxtRxCAN1_Filter.Size = new System.Drawing.Size(150, 25);
            // Mono sizes a tool strip text box by its text: the box keeps at least this width.
            this.tsptxtRxCAN1_Filter.TextBox.MinimumSize = new System.Drawing.Size(150, 0);
            // 
            // tspbtnRxCAN1_Apply
            // 
            this.tspbtnRxCAN1_Apply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnRxCAN1_Apply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRxCAN1_Apply.Name = "tspbtnRxCAN1_Apply";
            this.tspbtnRxCAN1_Apply.Size = new System.Drawing.Size(40, 22);
            this.tspbtnRxCAN1_Apply.Text = "Apply";
            this.tspbtnRxCAN1_Apply.Click += new System.EventHandler(this.tspbtnRxCAN1_Apply_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tspbtnRxCAN1_GoFirst
            // 
            this.tspbtnRxCAN1_GoFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnRxCAN1_GoFirst.Enabled = false;
            this.tspbtnRxCAN1_GoFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRxCAN1_GoFirst.Name = "tspbtnRxCAN1_GoFirst";
            this.tspbtnRxCAN1_GoFirst.Size = new System.Drawing.Size(40, 22);
            this.tspbtnRxCAN1_GoFirst.Text = "First";
            this.tspbtnRxCAN1_GoFirst.Click += new System.EventHandler(this.tspbtnRxCAN1_GoFirst_Click);
            // 
            // tspbtnRxCAN1_GoPrevious
            // 
            this.tspbtnRxCAN1_GoPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnRxCAN1_GoPrevious.Enabled = false;
            this.tspbtnRxCAN1_GoPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRxCAN1_GoPrevious.Name = "tspbtnRxCAN1_GoPrevious";
            this.tspbtnRxCAN1_GoPrevious.Size = new System.Drawing.Size(64, 22);
            this.tspbtnRxCAN1_GoPrevious.Text = "Previous";
            this.tspbtnRxCAN1_GoPrevious.Click += new System.EventHandler(this.tspbtnRxCAN1_GoPrevious_Click);
            // 
            // txptxtRxCAN1_Page
            // 
            this.txptxtRxCAN1_Page.AutoSize = false;
            this.txptxtRxCAN1_Page.Name = "txptxtRxCAN1_Page";
            this.txptxtRxCAN1_Page.Size = new System.Drawing.Size(40, 25);
            // Mono sizes a tool strip text box by its text: the box keeps at least this width.
            this.txptxtRxCAN1_Page.TextBox.MinimumSize = new System.Drawing.Size(40, 0);
            this.txptxtRxCAN1_Page.Text = "0";
            this.txptxtRxCAN1_Page.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txptxtRxCAN1_Page.TextChanged += new System.EventHandler(this.txptxtRxCAN1_Page_TextChanged);
            // 
            // tsplblRxCAN1_TPage
            // 
            this.tsplblRxCAN1_TPage.Name = "tsplblRxCAN1_TPage";
            this.tsplblRxCAN1_TPage.Size = new System.Drawing.Size(64, 22);
            this.tsplblRxCAN1_TPage.Text = "of { N }";
            // 
            // tspbtnRxCAN1_GoNext
            // 
            this.tspbtnRxCAN1_GoNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnRxCAN1_GoNext.Enabled = false;
            this.tspbtnRxCAN1_GoNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRxCAN1_GoNext.Name = "tspbtnRxCAN1_GoNext";
            this.tspbtnRxCAN1_GoNext.Size = new System.Drawing.Size(32, 22);
            this.tspbtnRxCAN1_GoNext.Text = "Next";
            this.tspbtnRxCAN1_GoNext.Click += new System.EventHandler(this.tspbtnRxCAN1_GoNext_Click);
            // 
            // tspbtnRxCAN1_GoLast
            // 
            this.tspbtnRxCAN1_GoLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnRxCAN1_GoLast.Enabled = false;
            this.tspbtnRxCAN1_GoLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRxCAN1_GoLast.Name = "tspbtnRxCAN1_GoLast";
            this.tspbtnRxCAN1_GoLast.Size = new System.Drawing.Size(32, 22);
            this.tspbtnRxCAN1_GoLast.Text = "Last";
            this.tspbtnRxCAN1_GoLast.Click += new System.EventHandler(this.tspbtnRxCAN1_GoLast_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsppbrRxCAN1_PBar
            // 
            this.tsppbrRxCAN1_PBar.Name = "tsppbrRxCAN1_PBar";
            this.tsppbrRxCAN1_PBar.Size = new System.Drawing.Size(100, 22);
            this.tsppbrRxCAN1_PBar.Visible = false;
            // 
            // dgvRxCAN1
            // 
            this.dgvRxCAN1.AllowUserToAddRows = false;
            this.dgvRxCAN1.AllowUserToDeleteRows = false;
            this.dgvRxCAN1.AllowUserToResizeRows = false;
            this.dgvRxCAN1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRxCAN1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRxCAN1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRxCAN1.Location = new System.Drawing.Point(0, 0);
            this.dgvRxCAN1.MultiSelect = false;
            this.dgvRxCAN1.Name = "dgvRxCAN1";
            this.dgvRxCAN1.ReadOnly = true;
            this.dgvRxCAN1.RowHeadersVisible = false;
            this.dgvRxCAN1.RowTemplate.Height = 24;
            this.dgvRxCAN1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRxCAN1.Size = new System.Drawing.Size(400, 200);
            // 
            // pbxRxCAN1
            // 
            this.pbxRxCAN1.BackColor = System.Drawing.Color.SteelBlue;
            this.pbxRxCAN1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbxRxCAN1.Location = new System.Drawing.Point(0, 0);
            this.pbxRxCAN1.Name = "pbxRxCAN1";
            this.pbxRxCAN1.Size = new System.Drawing.Size(8, 100);
            this.pbxRxCAN1.TabStop = false;
            // 
            // tspTxCAN1
            // 
            this.tspTxCAN1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspbtnTxCAN1_Mode,
            this.toolStripSeparator4,
            this.tspbtnTxCAN1_Add,
            this.tspbtnTxCAN1_Edit});
            this.tspTxCAN1.Location = new System.Drawing.Point(0, 0);
            this.tspTxCAN1.Name = "tspTxCAN1";
            this.tspTxCAN1.Size = new System.Drawing.Size(786, 25);
            this.tspTxCAN1.TabIndex = 0;
            // 
            // tspbtnTxCAN1_Mode
            // 
            this.tspbtnTxCAN1_Mode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnTxCAN1_Mode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnTxCAN1_Mode.Name = "tspbtnTxCAN1_Mode";
            this.tspbtnTxCAN1_Mode.Size = new System.Drawing.Size(104, 22);
            this.tspbtnTxCAN1_Mode.Text = "Advanced Mode";
            this.tspbtnTxCAN1_Mode.Click += new System.EventHandler(this.tspbtnTxCAN1_Mode_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tspbtnTxCAN1_Add
            // 
            this.tspbtnTxCAN1_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnTxCAN1_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnTxCAN1_Add.Name = "tspbtnTxCAN1_Add";
            this.tspbtnTxCAN1_Add.Size = new System.Drawing.Size(24, 22);
            this.tspbtnTxCAN1_Add.Text = "Add";
            this.tspbtnTxCAN1_Add.Visible = false;
            this.tspbtnTxCAN1_Add.Click += new System.EventHandler(this.tspbtnTxCAN1_Add_Click);
            // 
            // tspbtnTxCAN1_Edit
            // 
            this.tspbtnTxCAN1_Edit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnTxCAN1_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnTxCAN1_Edit.Name = "tspbtnTxCAN1_Edit";
            this.tspbtnTxCAN1_Edit.Size = new System.Drawing.Size(32, 22);
            this.tspbtnTxCAN1_Edit.Text = "Edit";
            this.tspbtnTxCAN1_Edit.Visible = false;
            this.tspbtnTxCAN1_Edit.Click += new System.EventHandler(this.tspbtnTxCAN1_Edit_Click);
            // 
            // pbxTxCAN1
            // 
            this.pbxTxCAN1.BackColor = System.Drawing.Color.DarkOrange;
            this.pbxTxCAN1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbxTxCAN1.Location = new System.Drawing.Point(0, 0);
            this.pbxTxCAN1.Name = "pbxTxCAN1";
            this.pbxTxCAN1.Size = new System.Drawing.Size(8, 100);
            this.pbxTxCAN1.TabStop = false;
            // 
            // panelTxCAN1_Basic
            // 
            this.panelTxCAN1_Basic.Controls.Add(this.groupBox1);
            this.panelTxCAN1_Basic.Controls.Add(this.cboCANTx1_Tmode);
            this.panelTxCAN1_Basic.Controls.Add(this.label1);
            this.panelTxCAN1_Basic.Controls.Add(this.btnCANTx1_Stop);
            this.panelTxCAN1_Basic.Controls.Add(this.btnCANTx1_Transmit);
            this.panelTxCAN1_Basic.Controls.Add(this.label9);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx1_Txperiod);
            this.panelTxCAN1_Basic.Controls.Add(this.label8);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx1_Txnum);
            this.panelTxCAN1_Basic.Controls.Add(this.label7);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx1_Fdata7);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx1_Fdata6);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx1_Fdata5);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx1_Fdata4);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx1_Fdata3);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx1_Fdata2);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx1_Fdata1);
            this.panelTxCAN1_Basic.Controls.Add(this.cboCANTx1_Fdlc);
            this.panelTxCAN1_Basic.Controls.Add(this.label6);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx1_Fdata0);
            this.panelTxCAN1_Basic.Controls.Add(this.txtCANTx1_FID);
            this.panelTxCAN1_Basic.Controls.Add(this.label5);
            this.panelTxCAN1_Basic.Controls.Add(this.label4);
            this.panelTxCAN1_Basic.Controls.Add(this.cboCANTx1_Fmode);
            this.panelTxCAN1_Basic.Controls.Add(this.cboCANTx1_Ftype);
            this.panelTxCAN1_Basic.Controls.Add(this.label3);
            this.panelTxCAN1_Basic.Controls.Add(this.label2);
            this.panelTxCAN1_Basic.BackColor = System.Drawing.Color.PaleTurquoise;
            this.panelTxCAN1_Basic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTxCAN1_Basic.Location = new System.Drawing.Point(8, 25);
            this.panelTxCAN1_Basic.Name = "panelTxCAN1_Basic";
            this.panelTxCAN1_Basic.Size = new System.Drawing.Size(778, 153);
            this.panelTxCAN1_Basic.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new System.Drawing.Point(8, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.Text = "Frame type";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label3.Location = new System.Drawing.Point(8, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.Text = "Frame mode";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label4.Location = new System.Drawing.Point(195, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.Text = "Frame ID";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label5.Location = new System.Drawing.Point(195, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.Text = "Frame data";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label6.Location = new System.Drawing.Point(355, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 13);
            this.label6.Text = "Frame data length";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label7.Location = new System.Drawing.Point(195, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 13);
            this.label7.Text = "Transmission number";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label8.Location = new System.Drawing.Point(416, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.Text = "Period";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label9.Location = new System.Drawing.Point(536, 88);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.Text = "(ms)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(8, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.Text = "Tx mode";
            // 
            // cboCANTx1_Ftype
            // 
            this.cboCANTx1_Ftype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCANTx1_Ftype.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cboCANTx1_Ftype.FormattingEnabled = true;
            this.cboCANTx1_Ftype.Items.AddRange(new object[] {
            "DATA",
            "RTR"});
            this.cboCANTx1_Ftype.Location = new System.Drawing.Point(104, 52);
            this.cboCANTx1_Ftype.Name = "cboCANTx1_Ftype";
            this.cboCANTx1_Ftype.Size = new System.Drawing.Size(72, 21);
            this.cboCANTx1_Ftype.TabIndex = 1;
            this.cboCANTx1_Ftype.SelectedIndexChanged += new System.EventHandler(this.cboCANTx1_Ftype_SelectedIndexChanged);
            // 
            // cboCANTx1_Fmode
            // 
            this.cboCANTx1_Fmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCANTx1_Fmode.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cboCANTx1_Fmode.FormattingEnabled = true;
            this.cboCANTx1_Fmode.Items.AddRange(new object[] {
            "2.0A",
            "2.0B"});
            this.cboCANTx1_Fmode.Location = new System.Drawing.Point(104, 20);
            this.cboCANTx1_Fmode.Name = "cboCANTx1_Fmode";
            this.cboCANTx1_Fmode.Size = new System.Drawing.Size(72, 21);
            this.cboCANTx1_Fmode.TabIndex = 2;
            this.cboCANTx1_Fmode.SelectedIndexChanged += new System.EventHandler(this.cboCANTx1_Fmode_SelectedIndexChanged);
            // 
            // cboCANTx1_Tmode
            // 
            this.cboCANTx1_Tmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCANTx1_Tmode.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cboCANTx1_Tmode.FormattingEnabled = true;
            this.cboCANTx1_Tmode.Items.AddRange(new object[] {
            "Normal"});
            this.cboCANTx1_Tmode.Location = new System.Drawing.Point(104, 84);
            this.cboCANTx1_Tmode.Name = "cboCANTx1_Tmode";
            this.cboCANTx1_Tmode.Size = new System.Drawing.Size(72, 21);
            this.cboCANTx1_Tmode.TabIndex = 0;
            // 
            // txtCANTx1_FID
            // 
            this.txtCANTx1_FID.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx1_FID.Location = new System.Drawing.Point(259, 19);
            this.txtCANTx1_FID.MaxLength = 8;
            this.txtCANTx1_FID.Name = "txtCANTx1_FID";
            this.txtCANTx1_FID.Size = new System.Drawing.Size(80, 23);
            this.txtCANTx1_FID.TabIndex = 3;
            this.txtCANTx1_FID.Text = "000";
            this.txtCANTx1_FID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx1_FID.TextChanged += new System.EventHandler(this.txtCANTx1_FID_TextChanged);
            this.txtCANTx1_FID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx1_FID.Leave += new System.EventHandler(this.txtCANTx1_FID_Leave);
            // 
            // cboCANTx1_Fdlc
            // 
            this.cboCANTx1_Fdlc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCANTx1_Fdlc.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cboCANTx1_Fdlc.FormattingEnabled = true;
            this.cboCANTx1_Fdlc.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cboCANTx1_Fdlc.Location = new System.Drawing.Point(464, 20);
            this.cboCANTx1_Fdlc.Name = "cboCANTx1_Fdlc";
            this.cboCANTx1_Fdlc.Size = new System.Drawing.Size(40, 21);
            this.cboCANTx1_Fdlc.TabIndex = 4;
            this.cboCANTx1_Fdlc.SelectedIndexChanged += new System.EventHandler(this.cboCANTx1_Fdlc_SelectedIndexChanged);
            // 
            // txtCANTx1_Fdata0
            // 
            this.txtCANTx1_Fdata0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx1_Fdata0.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx1_Fdata0.Location = new System.Drawing.Point(275, 51);
            this.txtCANTx1_Fdata0.MaxLength = 2;
            this.txtCANTx1_Fdata0.Name = "txtCANTx1_Fdata0";
            this.txtCANTx1_Fdata0.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx1_Fdata0.TabIndex = 5;
            this.txtCANTx1_Fdata0.Text = "00";
            this.txtCANTx1_Fdata0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx1_Fdata0.TextChanged += new System.EventHandler(this.txtCANTx1_Fdata0_TextChanged);
            this.txtCANTx1_Fdata0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx1_Fdata0.Leave += new System.EventHandler(this.txtCANTx1_Fdata0_Leave);
            // 
            // txtCANTx1_Fdata1
            // 
            this.txtCANTx1_Fdata1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx1_Fdata1.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx1_Fdata1.Location = new System.Drawing.Point(302, 51);
            this.txtCANTx1_Fdata1.MaxLength = 2;
            this.txtCANTx1_Fdata1.Name = "txtCANTx1_Fdata1";
            this.txtCANTx1_Fdata1.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx1_Fdata1.TabIndex = 6;
            this.txtCANTx1_Fdata1.Text = "00";
            this.txtCANTx1_Fdata1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx1_Fdata1.TextChanged += new System.EventHandler(this.txtCANTx1_Fdata0_TextChanged);
            this.txtCANTx1_Fdata1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx1_Fdata1.Leave += new System.EventHandler(this.txtCANTx1_Fdata0_Leave);
            // 
            // txtCANTx1_Fdata2
            // 
            this.txtCANTx1_Fdata2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx1_Fdata2.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx1_Fdata2.Location = new System.Drawing.Point(329, 51);
            this.txtCANTx1_Fdata2.MaxLength = 2;
            this.txtCANTx1_Fdata2.Name = "txtCANTx1_Fdata2";
            this.txtCANTx1_Fdata2.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx1_Fdata2.TabIndex = 7;
            this.txtCANTx1_Fdata2.Text = "00";
            this.txtCANTx1_Fdata2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx1_Fdata2.TextChanged += new System.EventHandler(this.txtCANTx1_Fdata0_TextChanged);
            this.txtCANTx1_Fdata2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx1_Fdata2.Leave += new System.EventHandler(this.txtCANTx1_Fdata0_Leave);
            // 
            // txtCANTx1_Fdata3
            // 
            this.txtCANTx1_Fdata3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx1_Fdata3.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx1_Fdata3.Location = new System.Drawing.Point(356, 51);
            this.txtCANTx1_Fdata3.MaxLength = 2;
            this.txtCANTx1_Fdata3.Name = "txtCANTx1_Fdata3";
            this.txtCANTx1_Fdata3.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx1_Fdata3.TabIndex = 8;
            this.txtCANTx1_Fdata3.Text = "00";
            this.txtCANTx1_Fdata3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx1_Fdata3.TextChanged += new System.EventHandler(this.txtCANTx1_Fdata0_TextChanged);
            this.txtCANTx1_Fdata3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx1_Fdata3.Leave += new System.EventHandler(this.txtCANTx1_Fdata0_Leave);
            // 
            // txtCANTx1_Fdata4
            // 
            this.txtCANTx1_Fdata4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx1_Fdata4.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx1_Fdata4.Location = new System.Drawing.Point(383, 51);
            this.txtCANTx1_Fdata4.MaxLength = 2;
            this.txtCANTx1_Fdata4.Name = "txtCANTx1_Fdata4";
            this.txtCANTx1_Fdata4.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx1_Fdata4.TabIndex = 9;
            this.txtCANTx1_Fdata4.Text = "00";
            this.txtCANTx1_Fdata4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx1_Fdata4.TextChanged += new System.EventHandler(this.txtCANTx1_Fdata0_TextChanged);
            this.txtCANTx1_Fdata4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx1_Fdata4.Leave += new System.EventHandler(this.txtCANTx1_Fdata0_Leave);
            // 
            // txtCANTx1_Fdata5
            // 
            this.txtCANTx1_Fdata5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx1_Fdata5.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx1_Fdata5.Location = new System.Drawing.Point(410, 51);
            this.txtCANTx1_Fdata5.MaxLength = 2;
            this.txtCANTx1_Fdata5.Name = "txtCANTx1_Fdata5";
            this.txtCANTx1_Fdata5.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx1_Fdata5.TabIndex = 10;
            this.txtCANTx1_Fdata5.Text = "00";
            this.txtCANTx1_Fdata5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx1_Fdata5.TextChanged += new System.EventHandler(this.txtCANTx1_Fdata0_TextChanged);
            this.txtCANTx1_Fdata5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx1_Fdata5.Leave += new System.EventHandler(this.txtCANTx1_Fdata0_Leave);
            // 
            // txtCANTx1_Fdata6
            // 
            this.txtCANTx1_Fdata6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx1_Fdata6.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx1_Fdata6.Location = new System.Drawing.Point(437, 51);
            this.txtCANTx1_Fdata6.MaxLength = 2;
            this.txtCANTx1_Fdata6.Name = "txtCANTx1_Fdata6";
            this.txtCANTx1_Fdata6.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx1_Fdata6.TabIndex = 11;
            this.txtCANTx1_Fdata6.Text = "00";
            this.txtCANTx1_Fdata6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx1_Fdata6.TextChanged += new System.EventHandler(this.txtCANTx1_Fdata0_TextChanged);
            this.txtCANTx1_Fdata6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx1_Fdata6.Leave += new System.EventHandler(this.txtCANTx1_Fdata0_Leave);
            // 
            // txtCANTx1_Fdata7
            // 
            this.txtCANTx1_Fdata7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx1_Fdata7.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx1_Fdata7.Location = new System.Drawing.Point(464, 51);
            this.txtCANTx1_Fdata7.MaxLength = 2;
            this.txtCANTx1_Fdata7.Name = "txtCANTx1_Fdata7";
            this.txtCANTx1_Fdata7.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx1_Fdata7.TabIndex = 12;
            this.txtCANTx1_Fdata7.Text = "00";
            this.txtCANTx1_Fdata7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx1_Fdata7.TextChanged += new System.EventHandler(this.txtCANTx1_Fdata0_TextChanged);
            this.txtCANTx1_Fdata7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx1_Fdata7.Leave += new System.EventHandler(this.txtCANTx1_Fdata0_Leave);
            // 
            // txtCANTx1_Txnum
            // 
            this.txtCANTx1_Txnum.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx1_Txnum.Location = new System.Drawing.Point(328, 83);
            this.txtCANTx1_Txnum.MaxLength = 10;
            this.txtCANTx1_Txnum.Name = "txtCANTx1_Txnum";
            this.txtCANTx1_Txnum.Size = new System.Drawing.Size(72, 23);
            this.txtCANTx1_Txnum.TabIndex = 13;
            this.txtCANTx1_Txnum.Text = "10";
            this.txtCANTx1_Txnum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx1_Txnum.TextChanged += new System.EventHandler(this.txtCANTx1_Txnum_TextChanged);
            this.txtCANTx1_Txnum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_Txnum_KeyPress);
            this.txtCANTx1_Txnum.Leave += new System.EventHandler(this.txtCANTx1_Txnum_Leave);
            // 
            // txtCANTx1_Txperiod
            // 
            this.txtCANTx1_Txperiod.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx1_Txperiod.Location = new System.Drawing.Point(464, 83);
            this.txtCANTx1_Txperiod.MaxLength = 10;
            this.txtCANTx1_Txperiod.Name = "txtCANTx1_Txperiod";
            this.txtCANTx1_Txperiod.Size = new System.Drawing.Size(72, 23);
            this.txtCANTx1_Txperiod.TabIndex = 14;
            this.txtCANTx1_Txperiod.Text = "10";
            this.txtCANTx1_Txperiod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx1_Txperiod.TextChanged += new System.EventHandler(this.txtCANTx1_Txperiod_TextChanged);
            this.txtCANTx1_Txperiod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_Txnum_KeyPress);
            this.txtCANTx1_Txperiod.Leave += new System.EventHandler(this.txtCANTx1_Txperiod_Leave);
            // 
            // btnCANTx1_Transmit
            // 
            this.btnCANTx1_Transmit.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnCANTx1_Transmit.Location = new System.Drawing.Point(576, 8);
            this.btnCANTx1_Transmit.Name = "btnCANTx1_Transmit";
            this.btnCANTx1_Transmit.Size = new System.Drawing.Size(88, 32);
            this.btnCANTx1_Transmit.TabIndex = 15;
            this.btnCANTx1_Transmit.Text = "Transmit";
            this.btnCANTx1_Transmit.UseVisualStyleBackColor = true;
            this.btnCANTx1_Transmit.Click += new System.EventHandler(this.btnCANTx1_Transmit_Click);
            // 
            // btnCANTx1_Stop
            // 
            this.btnCANTx1_Stop.Enabled = false;
            this.btnCANTx1_Stop.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnCANTx1_Stop.Location = new System.Drawing.Point(672, 8);
            this.btnCANTx1_Stop.Name = "btnCANTx1_Stop";
            this.btnCANTx1_Stop.Size = new System.Drawing.Size(88, 32);
            this.btnCANTx1_Stop.TabIndex = 16;
            this.btnCANTx1_Stop.Text = "Stop";
            this.btnCANTx1_Stop.UseVisualStyleBackColor = true;
            this.btnCANTx1_Stop.Click += new System.EventHandler(this.btnCANTx1_Stop_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkCANTx1_dataInc);
            this.groupBox1.Controls.Add(this.chkCANTx1_IDInc);
            this.groupBox1.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox1.Location = new System.Drawing.Point(576, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(184, 58);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Increment";
            // 
            // chkCANTx1_IDInc
            // 
            this.chkCANTx1_IDInc.AutoSize = true;
            this.chkCANTx1_IDInc.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chkCANTx1_IDInc.Location = new System.Drawing.Point(12, 26);
            this.chkCANTx1_IDInc.Name = "chkCANTx1_IDInc";
            this.chkCANTx1_IDInc.Size = new System.Drawing.Size(60, 17);
            this.chkCANTx1_IDInc.TabIndex = 0;
            this.chkCANTx1_IDInc.Text = "ID";
            this.chkCANTx1_IDInc.UseVisualStyleBackColor = true;
            // 
            // chkCANTx1_dataInc
            // 
            this.chkCANTx1_dataInc.AutoSize = true;
            this.chkCANTx1_dataInc.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chkCANTx1_dataInc.Location = new System.Drawing.Point(92, 26);
            this.chkCANTx1_dataInc.Name = "chkCANTx1_dataInc";
            this.chkCANTx1_dataInc.Size = new System.Drawing.Size(60, 17);
            this.chkCANTx1_dataInc.TabIndex = 1;
            this.chkCANTx1_dataInc.Text = "Data";
            this.chkCANTx1_dataInc.UseVisualStyleBackColor = true;
            // 
            // panelTxCAN1_Advance
            // 
            this.panelTxCAN1_Advance.Controls.Add(this.dgvTxCAN1);
            this.panelTxCAN1_Advance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTxCAN1_Advance.Location = new System.Drawing.Point(8, 25);
            this.panelTxCAN1_Advance.Name = "panelTxCAN1_Advance";
            this.panelTxCAN1_Advance.Size = new System.Drawing.Size(778, 153);
            this.panelTxCAN1_Advance.TabIndex = 2;
            this.panelTxCAN1_Advance.Visible = false;
            // 
            // dgvTxCAN1
            // 
            this.dgvTxCAN1.AllowUserToAddRows = false;
            this.dgvTxCAN1.AllowUserToDeleteRows = false;
            this.dgvTxCAN1.AllowUserToResizeRows = false;
            this.dgvTxCAN1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvTxCAN1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTxCAN1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txtCAN1TxAdv_No,
            this.chkCAN1TxAdv_Valid,
            this.btnCAN1TxAdv_Action,
            this.txtCAN1TxAdv_Fid,
            this.txtCAN1TxAdv_Ftype,
            this.txtCAN1TxAdv_Fformat,
            this.txtCAN1TxAdv_Fdata,
            this.txtCAN1TxAdv_TxNum,
            this.txtCAN1TxAdv_Period,
            this.txtCAN1TxAdv_Status});
            this.dgvTxCAN1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTxCAN1.Location = new System.Drawing.Point(0, 0);
            this.dgvTxCAN1.MultiSelect = false;
            this.dgvTxCAN1.Name = "dgvTxCAN1";
            this.dgvTxCAN1.ReadOnly = true;
            this.dgvTxCAN1.RowHeadersVisible = false;
            this.dgvTxCAN1.RowTemplate.Height = 24;
            this.dgvTxCAN1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTxCAN1.Size = new System.Drawing.Size(400, 200);
            this.dgvTxCAN1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTxCAN1_CellContentClick);
            this.dgvTxCAN1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTxCAN1_RowEnter);
            // 
            // txtCAN1TxAdv_No
            // 
            this.txtCAN1TxAdv_No.HeaderText = "No";
            this.txtCAN1TxAdv_No.Name = "txtCAN1TxAdv_No";
            this.txtCAN1TxAdv_No.ReadOnly = true;
            this.txtCAN1TxAdv_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.txtCAN1TxAdv_No.Width = 40;
            // 
            // chkCAN1TxAdv_Valid
            // 
            this.chkCAN1TxAdv_Valid.FalseValue = false;
            this.chkCAN1TxAdv_Valid.HeaderText = "Valid";
            this.chkCAN1TxAdv_Valid.Name = "chkCAN1TxAdv_Valid";
            this.chkCAN1TxAdv_Valid.ReadOnly = true;
            this.chkCAN1TxAdv_Valid.TrueValue = true;
            this.chkCAN1TxAdv_Valid.Width = 50;
            // 
            // btnCAN1TxAdv_Action
            // 
            this.btnCAN1TxAdv_Action.HeaderText = "Action";
            this.btnCAN1TxAdv_Action.Name = "btnCAN1TxAdv_Action";
            this.btnCAN1TxAdv_Action.ReadOnly = true;
            this.btnCAN1TxAdv_Action.Text = "Send";
            this.btnCAN1TxAdv_Action.Width = 60;
            // 
            // txtCAN1TxAdv_Fid
            // 
            this.txtCAN1TxAdv_Fid.HeaderText = "Fid";
            this.txtCAN1TxAdv_Fid.Name = "txtCAN1TxAdv_Fid";
            this.txtCAN1TxAdv_Fid.ReadOnly = true;
            this.txtCAN1TxAdv_Fid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.txtCAN1TxAdv_Fid.Width = 90;
            // 
            // txtCAN1TxAdv_Ftype
            // 
            this.txtCAN1TxAdv_Ftype.HeaderText = "Ftype";
            this.txtCAN1TxAdv_Ftype.Name = "txtCAN1TxAdv_Ftype";
            this.txtCAN1TxAdv_Ftype.ReadOnly = true;
            this.txtCAN1TxAdv_Ftype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.txtCAN1TxAdv_Ftype.Width = 60;
            // 
            // txtCAN1TxAdv_Fformat
            // 
            this.txtCAN1TxAdv_Fformat.HeaderText = "Fformat";
            this.txtCAN1TxAdv_Fformat.Name = "txtCAN1TxAdv_Fformat";
            this.txtCAN1TxAdv_Fformat.ReadOnly = true;
            this.txtCAN1TxAdv_Fformat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.txtCAN1TxAdv_Fformat.Width = 70;
            // 
            // txtCAN1TxAdv_Fdata
            // 
            this.txtCAN1TxAdv_Fdata.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.txtCAN1TxAdv_Fdata.HeaderText = "Fdata";
            this.txtCAN1TxAdv_Fdata.Name = "txtCAN1TxAdv_Fdata";
            this.txtCAN1TxAdv_Fdata.ReadOnly = true;
            this.txtCAN1TxAdv_Fdata.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txtCAN1TxAdv_TxNum
            // 
            this.txtCAN1TxAdv_TxNum.HeaderText = "TxNum";
            this.txtCAN1TxAdv_TxNum.Name = "txtCAN1TxAdv_TxNum";
            this.txtCAN1TxAdv_TxNum.ReadOnly = true;
            this.txtCAN1TxAdv_TxNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.txtCAN1TxAdv_TxNum.Width = 70;
            // 
            // txtCAN1TxAdv_Period
            // 
            this.txtCAN1TxAdv_Period.HeaderText = "Period";
            this.txtCAN1TxAdv_Period.Name = "txtCAN1TxAdv_Period";
            this.txtCAN1TxAdv_Period.ReadOnly = true;
            this.txtCAN1TxAdv_Period.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.txtCAN1TxAdv_Period.Width = 70;
            // 
            // txtCAN1TxAdv_Status
            // 
            this.txtCAN1TxAdv_Status.HeaderText = "Status";
            this.txtCAN1TxAdv_Status.Name = "txtCAN1TxAdv_Status";
            this.txtCAN1TxAdv_Status.ReadOnly = true;
            this.txtCAN1TxAdv_Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.txtCAN1TxAdv_Status.Width = 70;
            // 
            // panelTxCAN1_Silent
            // 
            this.panelTxCAN1_Silent.Controls.Add(this.label19);
            this.panelTxCAN1_Silent.BackColor = System.Drawing.Color.LightGray;
            this.panelTxCAN1_Silent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTxCAN1_Silent.Location = new System.Drawing.Point(8, 25);
            this.panelTxCAN1_Silent.Name = "panelTxCAN1_Silent";
            this.panelTxCAN1_Silent.Size = new System.Drawing.Size(778, 153);
            this.panelTxCAN1_Silent.TabIndex = 3;
            this.panelTxCAN1_Silent.Visible = false;
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(778, 153);
            this.label19.TabIndex = 0;
            this.label19.Text = "CAN1 is in silent mode: it only listens and does not transmit.";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage_CAN2RxTx
            // 
            this.tabPage_CAN2RxTx.Controls.Add(this.splitContainer2);
            this.tabPage_CAN2RxTx.Location = new System.Drawing.Point(4, 22);
            this.tabPage_CAN2RxTx.Name = "tabPage_CAN2RxTx";
            this.tabPage_CAN2RxTx.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_CAN2RxTx.Size = new System.Drawing.Size(792, 628);
            this.tabPage_CAN2RxTx.TabIndex = 1;
            this.tabPage_CAN2RxTx.Text = "CAN2";
            this.tabPage_CAN2RxTx.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dgvRxCAN2);
            this.splitContainer2.Panel1.Controls.Add(this.pbxRxCAN2);
            this.splitContainer2.Panel1.Controls.Add(this.tspRxCAN2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panelTxCAN2_Silent);
            this.splitContainer2.Panel2.Controls.Add(this.panelTxCAN2_Advance);
            this.splitContainer2.Panel2.Controls.Add(this.panelTxCAN2_Basic);
            this.splitContainer2.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer2.Panel2.Controls.Add(this.tspTxCAN2);
            this.splitContainer2.Size = new System.Drawing.Size(786, 622);
            this.splitContainer2.SplitterDistance = 440;
            this.splitContainer2.TabIndex = 0;
            // 
            // tspRxCAN2
            // 
            this.tspRxCAN2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspbtnRxCAN2_Open,
            this.tspddbRxCAN2_SaveAs,
            this.tspbtnRxCAN2_Clear,
            this.tspbtnRxCAN2_Start,
            this.toolStripSeparator5,
            this.toolStripLabel2,
            this.tsptxtRxCAN2_Filter,
            this.tspbtnRxCAN2_Apply,
            this.toolStripSeparator7,
            this.tspbtnRxCAN2_GoFirst,
            this.tspbtnRxCAN2_GoPrevious,
            this.txptxtRxCAN2_Page,
            this.tsplblRxCAN2_TPage,
            this.tspbtnRxCAN2_GoNext,
            this.tspbtnRxCAN2_GoLast,
            this.toolStripSeparator8,
            this.tsppbrRxCAN2_PBar});
            this.tspRxCAN2.Location = new System.Drawing.Point(0, 0);
            this.tspRxCAN2.Name = "tspRxCAN2";
            this.tspRxCAN2.Size = new System.Drawing.Size(786, 25);
            this.tspRxCAN2.TabIndex = 0;
            this.tspRxCAN2.Resize += new System.EventHandler(this.tspRxCAN2_Resize);
            // 
            // tspbtnRxCAN2_Open
            // 
            this.tspbtnRxCAN2_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnRxCAN2_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRxCAN2_Open.Name = "tspbtnRxCAN2_Open";
            this.tspbtnRxCAN2_Open.Size = new System.Drawing.Size(32, 22);
            this.tspbtnRxCAN2_Open.Text = "Open";
            // 
            // tspddbRxCAN2_SaveAs
            // 
            this.tspddbRxCAN2_SaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspddbRxCAN2_SaveAs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.tspddbRxCAN2_SaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspddbRxCAN2_SaveAs.Name = "tspddbRxCAN2_SaveAs";
            this.tspddbRxCAN2_SaveAs.Size = new System.Drawing.Size(65, 22);
            this.tspddbRxCAN2_SaveAs.Text = "Save As";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItem1.Text = "CSV";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItem2.Text = "TXT";
            // 
            // tspbtnRxCAN2_Clear
            // 
            this.tspbtnRxCAN2_Clear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnRxCAN2_Clear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRxCAN2_Clear.Name = "tspbtnRxCAN2_Clear";
            this.tspbtnRxCAN2_Clear.Size = new System.Drawing.Size(40, 22);
            this.tspbtnRxCAN2_Clear.Text = "Clear";
            this.tspbtnRxCAN2_Clear.Click += new System.EventHandler(this.tspbtnRxCAN2_Clear_Click);
            // 
            // tspbtnRxCAN2_Start
            // 
            this.tspbtnRxCAN2_Start.Image = global::CAN_Logger_Utility.Properties.Resources.pause;
            this.tspbtnRxCAN2_Start.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tspbtnRxCAN2_Start.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRxCAN2_Start.Name = "tspbtnRxCAN2_Start";
            this.tspbtnRxCAN2_Start.Size = new System.Drawing.Size(60, 22);
            this.tspbtnRxCAN2_Start.Text = "Pause";
            this.tspbtnRxCAN2_Start.Click += new System.EventHandler(this.tspbtnRxCAN2_Start_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(48, 22);
            this.toolStripLabel2.Text = "Filter";
            // 
            // tsptxtRxCAN2_Filter
            // 
            this.tsptxtRxCAN2_Filter.AutoSize = false;
            this.tsptxtRxCAN2_Filter.Name = "tsptxtRxCAN2_Filter";
            this.tsptxtRxCAN2_Filter.Size = new System.Drawing.Size(150, 25);
            // Mono sizes a tool strip text box by its text: the box keeps at least this width.
            this.tsptxtRxCAN2_Filter.TextBox.MinimumSize = new System.Drawing.Size(150, 0);
            // 
            // tspbtnRxCAN2_Apply
            // 
            this.tspbtnRxCAN2_Apply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnRxCAN2_Apply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRxCAN2_Apply.Name = "tspbtnRxCAN2_Apply";
            this.tspbtnRxCAN2_Apply.Size = new System.Drawing.Size(40, 22);
            this.tspbtnRxCAN2_Apply.Text = "Apply";
            this.tspbtnRxCAN2_Apply.Click += new System.EventHandler(this.tspbtnRxCAN2_Apply_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tspbtnRxCAN2_GoFirst
            // 
            this.tspbtnRxCAN2_GoFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnRxCAN2_GoFirst.Enabled = false;
            this.tspbtnRxCAN2_GoFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRxCAN2_GoFirst.Name = "tspbtnRxCAN2_GoFirst";
            this.tspbtnRxCAN2_GoFirst.Size = new System.Drawing.Size(40, 22);
            this.tspbtnRxCAN2_GoFirst.Text = "First";
            // 
            // tspbtnRxCAN2_GoPrevious
            // 
            this.tspbtnRxCAN2_GoPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnRxCAN2_GoPrevious.Enabled = false;
            this.tspbtnRxCAN2_GoPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRxCAN2_GoPrevious.Name = "tspbtnRxCAN2_GoPrevious";
            this.tspbtnRxCAN2_GoPrevious.Size = new System.Drawing.Size(64, 22);
            this.tspbtnRxCAN2_GoPrevious.Text = "Previous";
            // 
            // txptxtRxCAN2_Page
            // 
            this.txptxtRxCAN2_Page.AutoSize = false;
            this.txptxtRxCAN2_Page.Name = "txptxtRxCAN2_Page";
            this.txptxtRxCAN2_Page.Size = new System.Drawing.Size(40, 25);
            // Mono sizes a tool strip text box by its text: the box keeps at least this width.
            this.txptxtRxCAN2_Page.TextBox.MinimumSize = new System.Drawing.Size(40, 0);
            this.txptxtRxCAN2_Page.Text = "0";
            this.txptxtRxCAN2_Page.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tsplblRxCAN2_TPage
            // 
            this.tsplblRxCAN2_TPage.Name = "tsplblRxCAN2_TPage";
            this.tsplblRxCAN2_TPage.Size = new System.Drawing.Size(64, 22);
            this.tsplblRxCAN2_TPage.Text = "of { N }";
            // 
            // tspbtnRxCAN2_GoNext
            // 
            this.tspbtnRxCAN2_GoNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnRxCAN2_GoNext.Enabled = false;
            this.tspbtnRxCAN2_GoNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRxCAN2_GoNext.Name = "tspbtnRxCAN2_GoNext";
            this.tspbtnRxCAN2_GoNext.Size = new System.Drawing.Size(32, 22);
            this.tspbtnRxCAN2_GoNext.Text = "Next";
            // 
            // tspbtnRxCAN2_GoLast
            // 
            this.tspbtnRxCAN2_GoLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnRxCAN2_GoLast.Enabled = false;
            this.tspbtnRxCAN2_GoLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRxCAN2_GoLast.Name = "tspbtnRxCAN2_GoLast";
            this.tspbtnRxCAN2_GoLast.Size = new System.Drawing.Size(32, 22);
            this.tspbtnRxCAN2_GoLast.Text = "Last";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tsppbrRxCAN2_PBar
            // 
            this.tsppbrRxCAN2_PBar.Name = "tsppbrRxCAN2_PBar";
            this.tsppbrRxCAN2_PBar.Size = new System.Drawing.Size(100, 22);
            this.tsppbrRxCAN2_PBar.Visible = false;
            // 
            // dgvRxCAN2
            // 
            this.dgvRxCAN2.AllowUserToAddRows = false;
            this.dgvRxCAN2.AllowUserToDeleteRows = false;
            this.dgvRxCAN2.AllowUserToResizeRows = false;
            this.dgvRxCAN2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRxCAN2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRxCAN2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRxCAN2.Location = new System.Drawing.Point(0, 0);
            this.dgvRxCAN2.MultiSelect = false;
            this.dgvRxCAN2.Name = "dgvRxCAN2";
            this.dgvRxCAN2.ReadOnly = true;
            this.dgvRxCAN2.RowHeadersVisible = false;
            this.dgvRxCAN2.RowTemplate.Height = 24;
            this.dgvRxCAN2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRxCAN2.Size = new System.Drawing.Size(400, 200);
            // 
            // pbxRxCAN2
            // 
            this.pbxRxCAN2.BackColor = System.Drawing.Color.SteelBlue;
            this.pbxRxCAN2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbxRxCAN2.Location = new System.Drawing.Point(0, 0);
            this.pbxRxCAN2.Name = "pbxRxCAN2";
            this.pbxRxCAN2.Size = new System.Drawing.Size(8, 100);
            this.pbxRxCAN2.TabStop = false;
            // 
            // tspTxCAN2
            // 
            this.tspTxCAN2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspbtnTxCAN2_Mode,
            this.toolStripSeparator9,
            this.tspbtnTxCAN2_Add,
            this.tspbtnTxCAN2_Edit});
            this.tspTxCAN2.Location = new System.Drawing.Point(0, 0);
            this.tspTxCAN2.Name = "tspTxCAN2";
            this.tspTxCAN2.Size = new System.Drawing.Size(786, 25);
            this.tspTxCAN2.TabIndex = 0;
            // 
            // tspbtnTxCAN2_Mode
            // 
            this.tspbtnTxCAN2_Mode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnTxCAN2_Mode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnTxCAN2_Mode.Name = "tspbtnTxCAN2_Mode";
            this.tspbtnTxCAN2_Mode.Size = new System.Drawing.Size(104, 22);
            this.tspbtnTxCAN2_Mode.Text = "Advanced Mode";
            this.tspbtnTxCAN2_Mode.Click += new System.EventHandler(this.tspbtnTxCAN2_Mode_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // tspbtnTxCAN2_Add
            // 
            this.tspbtnTxCAN2_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnTxCAN2_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnTxCAN2_Add.Name = "tspbtnTxCAN2_Add";
            this.tspbtnTxCAN2_Add.Size = new System.Drawing.Size(24, 22);
            this.tspbtnTxCAN2_Add.Text = "Add";
            this.tspbtnTxCAN2_Add.Visible = false;
            this.tspbtnTxCAN2_Add.Click += new System.EventHandler(this.tspbtnTxCAN2_Add_Click);
            // 
            // tspbtnTxCAN2_Edit
            // 
            this.tspbtnTxCAN2_Edit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbtnTxCAN2_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnTxCAN2_Edit.Name = "tspbtnTxCAN2_Edit";
            this.tspbtnTxCAN2_Edit.Size = new System.Drawing.Size(32, 22);
            this.tspbtnTxCAN2_Edit.Text = "Edit";
            this.tspbtnTxCAN2_Edit.Visible = false;
            this.tspbtnTxCAN2_Edit.Click += new System.EventHandler(this.tspbtnTxCAN2_Edit_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DarkOrange;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(8, 100);
            this.pictureBox1.TabStop = false;
            // 
            // panelTxCAN2_Basic
            // 
            this.panelTxCAN2_Basic.Controls.Add(this.groupBox8);
            this.panelTxCAN2_Basic.Controls.Add(this.cboCANTx2_Tmode);
            this.panelTxCAN2_Basic.Controls.Add(this.label18);
            this.panelTxCAN2_Basic.Controls.Add(this.btnCANTx2_Stop);
            this.panelTxCAN2_Basic.Controls.Add(this.btnCANTx2_Transmit);
            this.panelTxCAN2_Basic.Controls.Add(this.label10);
            this.panelTxCAN2_Basic.Controls.Add(this.txtCANTx2_Txperiod);
            this.panelTxCAN2_Basic.Controls.Add(this.label11);
            this.panelTxCAN2_Basic.Controls.Add(this.txtCANTx2_Txnum);
            this.panelTxCAN2_Basic.Controls.Add(this.label12);
            this.panelTxCAN2_Basic.Controls.Add(this.txtCANTx2_Fdata7);
            this.panelTxCAN2_Basic.Controls.Add(this.txtCANTx2_Fdata6);
            this.panelTxCAN2_Basic.Controls.Add(this.txtCANTx2_Fdata5);
            this.panelTxCAN2_Basic.Controls.Add(this.txtCANTx2_Fdata4);
            this.panelTxCAN2_Basic.Controls.Add(this.txtCANTx2_Fdata3);
            this.panelTxCAN2_Basic.Controls.Add(this.txtCANTx2_Fdata2);
            this.panelTxCAN2_Basic.Controls.Add(this.txtCANTx2_Fdata1);
            this.panelTxCAN2_Basic.Controls.Add(this.cboCANTx2_Fdlc);
            this.panelTxCAN2_Basic.Controls.Add(this.label13);
            this.panelTxCAN2_Basic.Controls.Add(this.txtCANTx2_Fdata0);
            this.panelTxCAN2_Basic.Controls.Add(this.txtCANTx2_FID);
            this.panelTxCAN2_Basic.Controls.Add(this.label14);
            this.panelTxCAN2_Basic.Controls.Add(this.label15);
            this.panelTxCAN2_Basic.Controls.Add(this.cboCANTx2_Fmode);
            this.panelTxCAN2_Basic.Controls.Add(this.cboCANTx2_Ftype);
            this.panelTxCAN2_Basic.Controls.Add(this.label16);
            this.panelTxCAN2_Basic.Controls.Add(this.label17);
            this.panelTxCAN2_Basic.BackColor = System.Drawing.Color.PaleTurquoise;
            this.panelTxCAN2_Basic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTxCAN2_Basic.Location = new System.Drawing.Point(8, 25);
            this.panelTxCAN2_Basic.Name = "panelTxCAN2_Basic";
            this.panelTxCAN2_Basic.Size = new System.Drawing.Size(778, 153);
            this.panelTxCAN2_Basic.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label17.Location = new System.Drawing.Point(8, 56);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 13);
            this.label17.Text = "Frame type";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label16.Location = new System.Drawing.Point(8, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 13);
            this.label16.Text = "Frame mode";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label15.Location = new System.Drawing.Point(195, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(62, 13);
            this.label15.Text = "Frame ID";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label14.Location = new System.Drawing.Point(195, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 13);
            this.label14.Text = "Frame data";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label13.Location = new System.Drawing.Point(355, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(109, 13);
            this.label13.Text = "Frame data length";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label12.Location = new System.Drawing.Point(195, 88);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(131, 13);
            this.label12.Text = "Transmission number";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label11.Location = new System.Drawing.Point(416, 88);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 13);
            this.label11.Text = "Period";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label10.Location = new System.Drawing.Point(536, 88);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.Text = "(ms)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label18.Location = new System.Drawing.Point(8, 88);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 13);
            this.label18.Text = "Tx mode";
            // 
            // cboCANTx2_Ftype
            // 
            this.cboCANTx2_Ftype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCANTx2_Ftype.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cboCANTx2_Ftype.FormattingEnabled = true;
            this.cboCANTx2_Ftype.Items.AddRange(new object[] {
            "DATA",
            "RTR"});
            this.cboCANTx2_Ftype.Location = new System.Drawing.Point(104, 52);
            this.cboCANTx2_Ftype.Name = "cboCANTx2_Ftype";
            this.cboCANTx2_Ftype.Size = new System.Drawing.Size(72, 21);
            this.cboCANTx2_Ftype.TabIndex = 1;
            this.cboCANTx2_Ftype.SelectedIndexChanged += new System.EventHandler(this.cboCANTx2_Ftype_SelectedIndexChanged);
            // 
            // cboCANTx2_Fmode
            // 
            this.cboCANTx2_Fmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCANTx2_Fmode.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cboCANTx2_Fmode.FormattingEnabled = true;
            this.cboCANTx2_Fmode.Items.AddRange(new object[] {
            "2.0A",
            "2.0B"});
            this.cboCANTx2_Fmode.Location = new System.Drawing.Point(104, 20);
            this.cboCANTx2_Fmode.Name = "cboCANTx2_Fmode";
            this.cboCANTx2_Fmode.Size = new System.Drawing.Size(72, 21);
            this.cboCANTx2_Fmode.TabIndex = 2;
            this.cboCANTx2_Fmode.SelectedIndexChanged += new System.EventHandler(this.cboCANTx2_Fmode_SelectedIndexChanged);
            // 
            // cboCANTx2_Tmode
            // 
            this.cboCANTx2_Tmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCANTx2_Tmode.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cboCANTx2_Tmode.FormattingEnabled = true;
            this.cboCANTx2_Tmode.Items.AddRange(new object[] {
            "Normal"});
            this.cboCANTx2_Tmode.Location = new System.Drawing.Point(104, 84);
            this.cboCANTx2_Tmode.Name = "cboCANTx2_Tmode";
            this.cboCANTx2_Tmode.Size = new System.Drawing.Size(72, 21);
            this.cboCANTx2_Tmode.TabIndex = 0;
            // 
            // txtCANTx2_FID
            // 
            this.txtCANTx2_FID.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx2_FID.Location = new System.Drawing.Point(259, 19);
            this.txtCANTx2_FID.MaxLength = 8;
            this.txtCANTx2_FID.Name = "txtCANTx2_FID";
            this.txtCANTx2_FID.Size = new System.Drawing.Size(80, 23);
            this.txtCANTx2_FID.TabIndex = 3;
            this.txtCANTx2_FID.Text = "000";
            this.txtCANTx2_FID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx2_FID.TextChanged += new System.EventHandler(this.txtCANTx2_FID_TextChanged);
            this.txtCANTx2_FID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx2_FID.Leave += new System.EventHandler(this.txtCANTx2_FID_Leave);
            // 
            // cboCANTx2_Fdlc
            // 
            this.cboCANTx2_Fdlc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCANTx2_Fdlc.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cboCANTx2_Fdlc.FormattingEnabled = true;
            this.cboCANTx2_Fdlc.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cboCANTx2_Fdlc.Location = new System.Drawing.Point(464, 20);
            this.cboCANTx2_Fdlc.Name = "cboCANTx2_Fdlc";
            this.cboCANTx2_Fdlc.Size = new System.Drawing.Size(40, 21);
            this.cboCANTx2_Fdlc.TabIndex = 4;
            this.cboCANTx2_Fdlc.SelectedIndexChanged += new System.EventHandler(this.cboCANTx2_Fdlc_SelectedIndexChanged);
            // 
            // txtCANTx2_Fdata0
            // 
            this.txtCANTx2_Fdata0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx2_Fdata0.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx2_Fdata0.Location = new System.Drawing.Point(275, 51);
            this.txtCANTx2_Fdata0.MaxLength = 2;
            this.txtCANTx2_Fdata0.Name = "txtCANTx2_Fdata0";
            this.txtCANTx2_Fdata0.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx2_Fdata0.TabIndex = 5;
            this.txtCANTx2_Fdata0.Text = "00";
            this.txtCANTx2_Fdata0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx2_Fdata0.TextChanged += new System.EventHandler(this.txtCANTx1_Fdata0_TextChanged);
            this.txtCANTx2_Fdata0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx2_Fdata0.Leave += new System.EventHandler(this.txtCANTx1_Fdata0_Leave);
            // 
            // txtCANTx2_Fdata1
            // 
            this.txtCANTx2_Fdata1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx2_Fdata1.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx2_Fdata1.Location = new System.Drawing.Point(302, 51);
            this.txtCANTx2_Fdata1.MaxLength = 2;
            this.txtCANTx2_Fdata1.Name = "txtCANTx2_Fdata1";
            this.txtCANTx2_Fdata1.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx2_Fdata1.TabIndex = 6;
            this.txtCANTx2_Fdata1.Text = "00";
            this.txtCANTx2_Fdata1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx2_Fdata1.TextChanged += new System.EventHandler(this.txtCANTx1_Fdata0_TextChanged);
            this.txtCANTx2_Fdata1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx2_Fdata1.Leave += new System.EventHandler(this.txtCANTx1_Fdata0_Leave);
            // 
            // txtCANTx2_Fdata2
            // 
            this.txtCANTx2_Fdata2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx2_Fdata2.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx2_Fdata2.Location = new System.Drawing.Point(329, 51);
            this.txtCANTx2_Fdata2.MaxLength = 2;
            this.txtCANTx2_Fdata2.Name = "txtCANTx2_Fdata2";
            this.txtCANTx2_Fdata2.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx2_Fdata2.TabIndex = 7;
            this.txtCANTx2_Fdata2.Text = "00";
            this.txtCANTx2_Fdata2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx2_Fdata2.TextChanged += new System.EventHandler(this.txtCANTx1_Fdata0_TextChanged);
            this.txtCANTx2_Fdata2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx2_Fdata2.Leave += new System.EventHandler(this.txtCANTx1_Fdata0_Leave);
            // 
            // txtCANTx2_Fdata3
            // 
            this.txtCANTx2_Fdata3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx2_Fdata3.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx2_Fdata3.Location = new System.Drawing.Point(356, 51);
            this.txtCANTx2_Fdata3.MaxLength = 2;
            this.txtCANTx2_Fdata3.Name = "txtCANTx2_Fdata3";
            this.txtCANTx2_Fdata3.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx2_Fdata3.TabIndex = 8;
            this.txtCANTx2_Fdata3.Text = "00";
            this.txtCANTx2_Fdata3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx2_Fdata3.TextChanged += new System.EventHandler(this.txtCANTx1_Fdata0_TextChanged);
            this.txtCANTx2_Fdata3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx2_Fdata3.Leave += new System.EventHandler(this.txtCANTx1_Fdata0_Leave);
            // 
            // txtCANTx2_Fdata4
            // 
            this.txtCANTx2_Fdata4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx2_Fdata4.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx2_Fdata4.Location = new System.Drawing.Point(383, 51);
            this.txtCANTx2_Fdata4.MaxLength = 2;
            this.txtCANTx2_Fdata4.Name = "txtCANTx2_Fdata4";
            this.txtCANTx2_Fdata4.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx2_Fdata4.TabIndex = 9;
            this.txtCANTx2_Fdata4.Text = "00";
            this.txtCANTx2_Fdata4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx2_Fdata4.TextChanged += new System.EventHandler(this.txtCANTx1_Fdata0_TextChanged);
            this.txtCANTx2_Fdata4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx2_Fdata4.Leave += new System.EventHandler(this.txtCANTx1_Fdata0_Leave);
            // 
            // txtCANTx2_Fdata5
            // 
            this.txtCANTx2_Fdata5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx2_Fdata5.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx2_Fdata5.Location = new System.Drawing.Point(410, 51);
            this.txtCANTx2_Fdata5.MaxLength = 2;
            this.txtCANTx2_Fdata5.Name = "txtCANTx2_Fdata5";
            this.txtCANTx2_Fdata5.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx2_Fdata5.TabIndex = 10;
            this.txtCANTx2_Fdata5.Text = "00";
            this.txtCANTx2_Fdata5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx2_Fdata5.TextChanged += new System.EventHandler(this.txtCANTx1_Fdata0_TextChanged);
            this.txtCANTx2_Fdata5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx2_Fdata5.Leave += new System.EventHandler(this.txtCANTx1_Fdata0_Leave);
            // 
            // txtCANTx2_Fdata6
            // 
            this.txtCANTx2_Fdata6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx2_Fdata6.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx2_Fdata6.Location = new System.Drawing.Point(437, 51);
            this.txtCANTx2_Fdata6.MaxLength = 2;
            this.txtCANTx2_Fdata6.Name = "txtCANTx2_Fdata6";
            this.txtCANTx2_Fdata6.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx2_Fdata6.TabIndex = 11;
            this.txtCANTx2_Fdata6.Text = "00";
            this.txtCANTx2_Fdata6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx2_Fdata6.TextChanged += new System.EventHandler(this.txtCANTx1_Fdata0_TextChanged);
            this.txtCANTx2_Fdata6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx2_Fdata6.Leave += new System.EventHandler(this.txtCANTx1_Fdata0_Leave);
            // 
            // txtCANTx2_Fdata7
            // 
            this.txtCANTx2_Fdata7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCANTx2_Fdata7.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx2_Fdata7.Location = new System.Drawing.Point(464, 51);
            this.txtCANTx2_Fdata7.MaxLength = 2;
            this.txtCANTx2_Fdata7.Name = "txtCANTx2_Fdata7";
            this.txtCANTx2_Fdata7.Size = new System.Drawing.Size(24, 23);
            this.txtCANTx2_Fdata7.TabIndex = 12;
            this.txtCANTx2_Fdata7.Text = "00";
            this.txtCANTx2_Fdata7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx2_Fdata7.TextChanged += new System.EventHandler(this.txtCANTx1_Fdata0_TextChanged);
            this.txtCANTx2_Fdata7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_FID_KeyPress);
            this.txtCANTx2_Fdata7.Leave += new System.EventHandler(this.txtCANTx1_Fdata0_Leave);
            // 
            // txtCANTx2_Txnum
            // 
            this.txtCANTx2_Txnum.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx2_Txnum.Location = new System.Drawing.Point(328, 83);
            this.txtCANTx2_Txnum.MaxLength = 10;
            this.txtCANTx2_Txnum.Name = "txtCANTx2_Txnum";
            this.txtCANTx2_Txnum.Size = new System.Drawing.Size(72, 23);
            this.txtCANTx2_Txnum.TabIndex = 13;
            this.txtCANTx2_Txnum.Text = "10";
            this.txtCANTx2_Txnum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx2_Txnum.TextChanged += new System.EventHandler(this.txtCANTx1_Txnum_TextChanged);
            this.txtCANTx2_Txnum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_Txnum_KeyPress);
            this.txtCANTx2_Txnum.Leave += new System.EventHandler(this.txtCANTx1_Txnum_Leave);
            // 
            // txtCANTx2_Txperiod
            // 
            this.txtCANTx2_Txperiod.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCANTx2_Txperiod.Location = new System.Drawing.Point(464, 83);
            this.txtCANTx2_Txperiod.MaxLength = 10;
            this.txtCANTx2_Txperiod.Name = "txtCANTx2_Txperiod";
            this.txtCANTx2_Txperiod.Size = new System.Drawing.Size(72, 23);
            this.txtCANTx2_Txperiod.TabIndex = 14;
            this.txtCANTx2_Txperiod.Text = "10";
            this.txtCANTx2_Txperiod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCANTx2_Txperiod.TextChanged += new System.EventHandler(this.txtCANTx1_Txperiod_TextChanged);
            this.txtCANTx2_Txperiod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCANTx1_Txnum_KeyPress);
            this.txtCANTx2_Txperiod.Leave += new System.EventHandler(this.txtCANTx1_Txperiod_Leave);
            // 
            // btnCANTx2_Transmit
            // 
            this.btnCANTx2_Transmit.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnCANTx2_Transmit.Location = new System.Drawing.Point(576, 8);
            this.btnCANTx2_Transmit.Name = "btnCANTx2_Transmit";
            this.btnCANTx2_Transmit.Size = new System.Drawing.Size(88, 32);
            this.btnCANTx2_Transmit.TabIndex = 15;
            this.btnCANTx2_Transmit.Text = "Transmit";
            this.btnCANTx2_Transmit.UseVisualStyleBackColor = true;
            this.btnCANTx2_Transmit.Click += new System.EventHandler(this.btnCANTx2_Transmit_Click);
            // 
            // btnCANTx2_Stop
            // 
            this.btnCANTx2_Stop.Enabled = false;
            this.btnCANTx2_Stop.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnCANTx2_Stop.Location = new System.Drawing.Point(672, 8);
            this.btnCANTx2_Stop.Name = "btnCANTx2_Stop";
            this.btnCANTx2_Stop.Size = new System.Drawing.Size(88, 32);
            this.btnCANTx2_Stop.TabIndex = 16;
            this.btnCANTx2_Stop.Text = "Stop";
            this.btnCANTx2_Stop.UseVisualStyleBackColor = true;
            this.btnCANTx2_Stop.Click += new System.EventHandler(this.btnCANTx2_Stop_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chkCANTx2_dataInc);
            this.groupBox8.Controls.Add(this.chkCANTx2_IDInc);
            this.groupBox8.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox8.Location = new System.Drawing.Point(576, 48);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(184, 58);
            this.groupBox8.TabIndex = 17;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Increment";
            // 
            // chkCANTx2_IDInc
            // 
            this.chkCANTx2_IDInc.AutoSize = true;
            this.chkCANTx2_IDInc.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chkCANTx2_IDInc.Location = new System.Drawing.Point(12, 26);
            this.chkCANTx2_IDInc.Name = "chkCANTx2_IDInc";
            this.chkCANTx2_IDInc.Size = new System.Drawing.Size(60, 17);
            this.chkCANTx2_IDInc.TabIndex = 0;
            this.chkCANTx2_IDInc.Text = "ID";
            this.chkCANTx2_IDInc.UseVisualStyleBackColor = true;
            // 
            // chkCANTx2_dataInc
            // 
            this.chkCANTx2_dataInc.AutoSize = true;
            this.chkCANTx2_dataInc.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chkCANTx2_dataInc.Location = new System.Drawing.Point(92, 26);
            this.chkCANTx2_dataInc.Name = "chkCANTx2_dataInc";
            this.chkCANTx2_dataInc.Size = new System.Drawing.Size(60, 17);
            this.chkCANTx2_dataInc.TabIndex = 1;
            this.chkCANTx2_dataInc.Text = "Data";
            this.chkCANTx2_dataInc.UseVisualStyleBackColor = true;
            // 
            // panelTxCAN2_Advance
            // 
            this.panelTxCAN2_Advance.Controls.Add(this.dgvTxCAN2);
            this.panelTxCAN2_Advance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTxCAN2_Advance.Location = new System.Drawing.Point(8, 25);
            this.panelTxCAN2_Advance.Name = "panelTxCAN2_Advance";
            this.panelTxCAN2_Advance.Size = new System.Drawing.Size(778, 153);
            this.panelTxCAN2_Advance.TabIndex = 2;
            this.panelTxCAN2_Advance.Visible = false;
            // 
            // dgvTxCAN2
            // 
            this.dgvTxCAN2.AllowUserToAddRows = false;
            this.dgvTxCAN2.AllowUserToDeleteRows = false;
            this.dgvTxCAN2.AllowUserToResizeRows = false;
            this.dgvTxCAN2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvTxCAN2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTxCAN2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewButtonColumn2,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
            this.dgvTxCAN2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTxCAN2.Location = new System.Drawing.Point(0, 0);
            this.dgvTxCAN2.MultiSelect = false;
            this.dgvTxCAN2.Name = "dgvTxCAN2";
            this.dgvTxCAN2.ReadOnly = true;
            this.dgvTxCAN2.RowHeadersVisible = false;
            this.dgvTxCAN2.RowTemplate.Height = 24;
            this.dgvTxCAN2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTxCAN2.Size = new System.Drawing.Size(400, 200);
            this.dgvTxCAN2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTxCAN2_CellContentClick);
            this.dgvTxCAN2.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTxCAN2_RowEnter);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "No";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.Width = 40;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.FalseValue = false;
            this.dataGridViewCheckBoxColumn2.HeaderText = "Valid";
            this.dataGridViewCheckBoxColumn2.Name = "chkCAN1TxAdv_Valid";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.TrueValue = true;
            this.dataGridViewCheckBoxColumn2.Width = 50;
            // 
            // dataGridViewButtonColumn2
            // 
            this.dataGridViewButtonColumn2.HeaderText = "Action";
            this.dataGridViewButtonColumn2.Name = "btnCAN1TxAdv_Action";
            this.dataGridViewButtonColumn2.ReadOnly = true;
            this.dataGridViewButtonColumn2.Text = "Send";
            this.dataGridViewButtonColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "Fid";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.Width = 90;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "Ftype";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.Width = 60;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "Fformat";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn12.Width = 70;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn13.HeaderText = "Fdata";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "TxNum";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn14.Width = 70;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "Period";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn15.Width = 70;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "Status";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn16.Width = 70;
            // 
            // panelTxCAN2_Silent
            // 
            this.panelTxCAN2_Silent.Controls.Add(this.label20);
            this.panelTxCAN2_Silent.BackColor = System.Drawing.Color.LightGray;
            this.panelTxCAN2_Silent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTxCAN2_Silent.Location = new System.Drawing.Point(8, 25);
            this.panelTxCAN2_Silent.Name = "panelTxCAN2_Silent";
            this.panelTxCAN2_Silent.Size = new System.Drawing.Size(778, 153);
            this.panelTxCAN2_Silent.TabIndex = 3;
            this.panelTxCAN2_Silent.Visible = false;
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(0, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(778, 153);
            this.label20.TabIndex = 0;
            this.label20.Text = "CAN2 is in silent mode: it only listens and does not transmit.";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sspMainForm
            // 
            this.sspMainForm.Location = new System.Drawing.Point(0, 678);
            this.sspMainForm.Name = "sspMainForm";
            this.sspMainForm.Size = new System.Drawing.Size(1100, 22);
            this.sspMainForm.TabIndex = 1;
            // 
            // tmrModuleOnline
            // 
            this.tmrModuleOnline.Interval = 1000;
            this.tmrModuleOnline.Tick += new System.EventHandler(this.tmrModuleOnline_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.panelCANRxTx);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.sspMainForm);
            this.Controls.Add(this.mspMainForm);
            this.MainMenuStrip = this.mspMainForm;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAN-Logger Utility";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTxCAN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRxCAN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRxCAN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTxCAN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTxCAN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRxCAN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRxCAN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.mspMainForm.ResumeLayout(false);
            this.mspMainForm.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.tspListDevice.ResumeLayout(false);
            this.tspListDevice.PerformLayout();
            this.tclCANStatus.ResumeLayout(false);
            this.tabPage_CAN1Status.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tabPage_CAN2Status.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.panelCANRxTx.ResumeLayout(false);
            this.tclCANRxTx.ResumeLayout(false);
            this.tabPage_CAN1RxTx.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.tspRxCAN1.ResumeLayout(false);
            this.tspRxCAN1.PerformLayout();
            this.tspTxCAN1.ResumeLayout(false);
            this.tspTxCAN1.PerformLayout();
            this.panelTxCAN1_Basic.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelTxCAN1_Advance.ResumeLayout(false);
            this.panelTxCAN1_Silent.ResumeLayout(false);
            this.tabPage_CAN2RxTx.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.tspRxCAN2.ResumeLayout(false);
            this.tspRxCAN2.PerformLayout();
            this.tspTxCAN2.ResumeLayout(false);
            this.tspTxCAN2.PerformLayout();
            this.panelTxCAN2_Basic.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.panelTxCAN2_Advance.ResumeLayout(false);
            this.panelTxCAN2_Silent.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
