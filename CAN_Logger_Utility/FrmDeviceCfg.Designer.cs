namespace CAN_Logger_Utility
{
    partial class FrmDeviceCfg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDeviceCfg));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbxCANP2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCAN2FilterArbi = new System.Windows.Forms.TextBox();
            this.txtCAN2FilterMask = new System.Windows.Forms.TextBox();
            this.cboCAN2FilterMode = new System.Windows.Forms.ComboBox();
            this.lblCAN2SP = new System.Windows.Forms.Label();
            this.chkCAN2Silent = new System.Windows.Forms.CheckBox();
            this.btnSetCANP2Param = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCAN2SP = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCAN2UBaud = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCAN2Baud = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chkCAN2Enable = new System.Windows.Forms.CheckBox();
            this.gbxCANP1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCAN1FilterArbi = new System.Windows.Forms.TextBox();
            this.txtCAN1FilterMask = new System.Windows.Forms.TextBox();
            this.cboCAN1FilterMode = new System.Windows.Forms.ComboBox();
            this.lblCAN1SP = new System.Windows.Forms.Label();
            this.chkCAN1Silent = new System.Windows.Forms.CheckBox();
            this.btnSetCANP1Param = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCAN1SP = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCAN1UBaud = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCAN1Baud = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkCAN1Enable = new System.Windows.Forms.CheckBox();
            this.gbxOther = new System.Windows.Forms.GroupBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtRTCBatVolt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRTC = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnSetRTC = new System.Windows.Forms.Button();
            this.tmrRTC = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.gbxCANP2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gbxCANP1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbxOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.PeachPuff;
            this.groupBox1.Controls.Add(this.gbxCANP2);
            this.groupBox1.Controls.Add(this.gbxCANP1);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(488, 392);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CAN Bus Parameters";
            // 
            // gbxCANP2
            // 
            this.gbxCANP2.BackColor = System.Drawing.Color.PeachPuff;
            this.gbxCANP2.Controls.Add(this.groupBox3);
            this.gbxCANP2.Controls.Add(this.lblCAN2SP);
            this.gbxCANP2.Controls.Add(this.chkCAN2Silent);
            this.gbxCANP2.Controls.Add(this.btnSetCANP2Param);
            this.gbxCANP2.Controls.Add(this.label7);
            this.gbxCANP2.Controls.Add(this.label8);
            this.gbxCANP2.Controls.Add(this.label9);
            this.gbxCANP2.Controls.Add(this.txtCAN2SP);
            this.gbxCANP2.Controls.Add(this.label10);
            this.gbxCANP2.Controls.Add(this.txtCAN2UBaud);
            this.gbxCANP2.Controls.Add(this.label11);
            this.gbxCANP2.Controls.Add(this.txtCAN2Baud);
            this.gbxCANP2.Controls.Add(this.label12);
            this.gbxCANP2.Controls.Add(this.chkCAN2Enable);
            this.gbxCANP2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxCANP2.Location = new System.Drawing.Point(8, 200);
            this.gbxCANP2.Name = "gbxCANP2";
            this.gbxCANP2.Size = new System.Drawing.Size(472, 176);
            this.gbxCANP2.TabIndex = 2;
            this.gbxCANP2.TabStop = false;
            this.gbxCANP2.Text = "CAN Port 2";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.txtCAN2FilterArbi);
            this.groupBox3.Controls.Add(this.txtCAN2FilterMask);
            this.groupBox3.Controls.Add(this.cboCAN2FilterMode);
            this.groupBox3.Location = new System.Drawing.Point(112, 104);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(288, 64);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "CAN ID Filter";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(202, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 15);
            this.label19.TabIndex = 24;
            this.label19.Text = "Arbitration";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(114, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 15);
            this.label20.TabIndex = 23;
            this.label20.Text = "Mask";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(21, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(39, 15);
            this.label21.TabIndex = 22;
            this.label21.Text = "Mode";
            // 
            // txtCAN2FilterArbi
            // 
            this.txtCAN2FilterArbi.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCAN2FilterArbi.Location = new System.Drawing.Point(192, 32);
            this.txtCAN2FilterArbi.MaxLength = 10;
            this.txtCAN2FilterArbi.Name = "txtCAN2FilterArbi";
            this.txtCAN2FilterArbi.Size = new System.Drawing.Size(91, 22);
            this.txtCAN2FilterArbi.TabIndex = 21;
            this.txtCAN2FilterArbi.Text = "000";
            this.txtCAN2FilterArbi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCAN2FilterArbi.TextChanged += new System.EventHandler(this.txtCAN2FilterMask_TextChanged);
            this.txtCAN2FilterArbi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCAN2FilterMask_KeyPress);
            this.txtCAN2FilterArbi.Leave += new System.EventHandler(this.txtCAN2FilterMask_Leave);
            // 
            // txtCAN2FilterMask
            // 
            this.txtCAN2FilterMask.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCAN2FilterMask.Location = new System.Drawing.Point(88, 32);
            this.txtCAN2FilterMask.MaxLength = 10;
            this.txtCAN2FilterMask.Name = "txtCAN2FilterMask";
            this.txtCAN2FilterMask.Size = new System.Drawing.Size(91, 22);
            this.txtCAN2FilterMask.TabIndex = 20;
            this.txtCAN2FilterMask.Text = "000";
            this.txtCAN2FilterMask.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCAN2FilterMask.TextChanged += new System.EventHandler(this.txtCAN2FilterMask_TextChanged);
            this.txtCAN2FilterMask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCAN2FilterMask_KeyPress);
            this.txtCAN2FilterMask.Leave += new System.EventHandler(this.txtCAN2FilterMask_Leave);
            // 
            // cboCAN2FilterMode
            // 
            this.cboCAN2FilterMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCAN2FilterMode.FormattingEnabled = true;
            this.cboCAN2FilterMode.Items.AddRange(new object[] {
            "2.0A",
            "2.0B"});
            this.cboCAN2FilterMode.Location = new System.Drawing.Point(8, 32);
            this.cboCAN2FilterMode.Name = "cboCAN2FilterMode";
            this.cboCAN2FilterMode.Size = new System.Drawing.Size(64, 24);
            this.cboCAN2FilterMode.TabIndex = 19;
            this.cboCAN2FilterMode.SelectedIndexChanged += new System.EventHandler(this.cboCAN2FilterMode_SelectedIndexChanged);
            // 
            // lblCAN2SP
            // 
            this.lblCAN2SP.AutoSize = true;
            this.lblCAN2SP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCAN2SP.Location = new System.Drawing.Point(320, 76);
            this.lblCAN2SP.Name = "lblCAN2SP";
            this.lblCAN2SP.Size = new System.Drawing.Size(41, 16);
            this.lblCAN2SP.TabIndex = 16;
            this.lblCAN2SP.Text = "( 0 %)";
            // 
            // chkCAN2Silent
            // 
            this.chkCAN2Silent.AutoSize = true;
            this.chkCAN2Silent.Checked = true;
            this.chkCAN2Silent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCAN2Silent.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCAN2Silent.Location = new System.Drawing.Point(8, 51);
            this.chkCAN2Silent.Name = "chkCAN2Silent";
            this.chkCAN2Silent.Size = new System.Drawing.Size(94, 19);
            this.chkCAN2Silent.TabIndex = 15;
            this.chkCAN2Silent.Text = "Silent Mode";
            this.chkCAN2Silent.UseVisualStyleBackColor = true;
            // 
            // btnSetCANP2Param
            // 
            this.btnSetCANP2Param.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetCANP2Param.Location = new System.Drawing.Point(408, 136);
            this.btnSetCANP2Param.Name = "btnSetCANP2Param";
            this.btnSetCANP2Param.Size = new System.Drawing.Size(56, 32);
            this.btnSetCANP2Param.TabIndex = 14;
            this.btnSetCANP2Param.Text = "Set";
            this.btnSetCANP2Param.UseVisualStyleBackColor = true;
            this.btnSetCANP2Param.Click += new System.EventHandler(this.btnSetCANP2Param_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(296, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 15);
            this.label7.TabIndex = 9;
            this.label7.Text = "%";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(296, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 15);
            this.label8.TabIndex = 8;
            this.label8.Text = "Kbps";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(296, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 15);
            this.label9.TabIndex = 7;
            this.label9.Text = "Kbps";
            // 
            // txtCAN2SP
            // 
            this.txtCAN2SP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCAN2SP.Location = new System.Drawing.Point(232, 72);
            this.txtCAN2SP.MaxLength = 10;
            this.txtCAN2SP.Name = "txtCAN2SP";
            this.txtCAN2SP.Size = new System.Drawing.Size(64, 22);
            this.txtCAN2SP.TabIndex = 6;
            this.txtCAN2SP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(112, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 15);
            this.label10.TabIndex = 5;
            this.label10.Text = "Sample Point";
            // 
            // txtCAN2UBaud
            // 
            this.txtCAN2UBaud.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCAN2UBaud.Location = new System.Drawing.Point(232, 48);
            this.txtCAN2UBaud.MaxLength = 10;
            this.txtCAN2UBaud.Name = "txtCAN2UBaud";
            this.txtCAN2UBaud.Size = new System.Drawing.Size(64, 22);
            this.txtCAN2UBaud.TabIndex = 4;
            this.txtCAN2UBaud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(112, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 15);
            this.label11.TabIndex = 3;
            this.label11.Text = "Defined Baud Rate";
            // 
            // txtCAN2Baud
            // 
            this.txtCAN2Baud.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCAN2Baud.Location = new System.Drawing.Point(232, 24);
            this.txtCAN2Baud.Name = "txtCAN2Baud";
            this.txtCAN2Baud.ReadOnly = true;
            this.txtCAN2Baud.Size = new System.Drawing.Size(64, 22);
            this.txtCAN2Baud.TabIndex = 2;
            this.txtCAN2Baud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(112, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 15);
            this.label12.TabIndex = 1;
            this.label12.Text = "Baud Rate";
            // 
            // chkCAN2Enable
            // 
            this.chkCAN2Enable.AutoSize = true;
            this.chkCAN2Enable.Checked = true;
            this.chkCAN2Enable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCAN2Enable.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCAN2Enable.Location = new System.Drawing.Point(8, 27);
            this.chkCAN2Enable.Name = "chkCAN2Enable";
            this.chkCAN2Enable.Size = new System.Drawing.Size(91, 19);
            this.chkCAN2Enable.TabIndex = 0;
            this.chkCAN2Enable.Text = "Port Enable";
            this.chkCAN2Enable.UseVisualStyleBackColor = true;
            // 
            // gbxCANP1
            // 
            this.gbxCANP1.BackColor = System.Drawing.Color.PeachPuff;
            this.gbxCANP1.Controls.Add(this.groupBox2);
            this.gbxCANP1.Controls.Add(this.lblCAN1SP);
            this.gbxCANP1.Controls.Add(this.chkCAN1Silent);
            this.gbxCANP1.Controls.Add(this.btnSetCANP1Param);
            this.gbxCANP1.Controls.Add(this.label6);
            this.gbxCANP1.Controls.Add(this.label5);
            this.gbxCANP1.Controls.Add(this.label4);
            this.gbxCANP1.Controls.Add(this.txtCAN1SP);
            this.gbxCANP1.Controls.Add(this.label3);
            this.gbxCANP1.Controls.Add(this.txtCAN1UBaud);
            this.gbxCANP1.Controls.Add(this.label2);
            this.gbxCANP1.Controls.Add(this.txtCAN1Baud);
            this.gbxCANP1.Controls.Add(this.label1);
            this.gbxCANP1.Controls.Add(this.chkCAN1Enable);
            this.gbxCANP1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxCANP1.Location = new System.Drawing.Point(8, 24);
            this.gbxCANP1.Name = "gbxCANP1";
            this.gbxCANP1.Size = new System.Drawing.Size(472, 176);
            this.gbxCANP1.TabIndex = 1;
            this.gbxCANP1.TabStop = false;
            this.gbxCANP1.Text = "CAN Port 1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.txtCAN1FilterArbi);
            this.groupBox2.Controls.Add(this.txtCAN1FilterMask);
            this.groupBox2.Controls.Add(this.cboCAN1FilterMode);
            this.groupBox2.Location = new System.Drawing.Point(112, 104);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(288, 64);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CAN ID Filter";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(202, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 15);
            this.label18.TabIndex = 24;
            this.label18.Text = "Arbitration";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(114, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(38, 15);
            this.label17.TabIndex = 23;
            this.label17.Text = "Mask";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(21, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(39, 15);
            this.label16.TabIndex = 22;
            this.label16.Text = "Mode";
            // 
            // txtCAN1FilterArbi
            // 
            this.txtCAN1FilterArbi.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCAN1FilterArbi.Location = new System.Drawing.Point(192, 32);
            this.txtCAN1FilterArbi.MaxLength = 10;
            this.txtCAN1FilterArbi.Name = "txtCAN1FilterArbi";
            this.txtCAN1FilterArbi.Size = new System.Drawing.Size(91, 22);
            this.txtCAN1FilterArbi.TabIndex = 21;
            this.txtCAN1FilterArbi.Text = "000";
            this.txtCAN1FilterArbi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCAN1FilterArbi.TextChanged += new System.EventHandler(this.txtCAN1FilterMask_TextChanged);
            this.txtCAN1FilterArbi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCAN1FilterMask_KeyPress);
            this.txtCAN1FilterArbi.Leave += new System.EventHandler(this.txtCAN1FilterMask_Leave);
            // 
            // txtCAN1FilterMask
            // 
            this.txtCAN1FilterMask.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCAN1FilterMask.Location = new System.Drawing.Point(88, 32);
            this.txtCAN1FilterMask.MaxLength = 10;
            this.txtCAN1FilterMask.Name = "txtCAN1FilterMask";
            this.txtCAN1FilterMask.Size = new System.Drawing.Size(91, 22);
            this.txtCAN1FilterMask.TabIndex = 20;
            this.txtCAN1FilterMask.Text = "000";
            this.txtCAN1FilterMask.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCAN1FilterMask.TextChanged += new System.EventHandler(this.txtCAN1FilterMask_TextChanged);
            this.txtCAN1FilterMask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCAN1FilterMask_KeyPress);
            this.txtCAN1FilterMask.Leave += new System.EventHandler(this.txtCAN1FilterMask_Leave);
            // 
            // cboCAN1FilterMode
            // 
            this.cboCAN1FilterMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCAN1FilterMode.FormattingEnabled = true;
            this.cboCAN1FilterMode.Items.AddRange(new object[] {
            "2.0A",
            "2.0B"});
            this.cboCAN1FilterMode.Location = new System.Drawing.Point(8, 32);
            this.cboCAN1FilterMode.Name = "cboCAN1FilterMode";
            this.cboCAN1FilterMode.Size = new System.Drawing.Size(64, 24);
            this.cboCAN1FilterMode.TabIndex = 19;
            this.cboCAN1FilterMode.SelectedIndexChanged += new System.EventHandler(this.cboCAN1FilterMode_SelectedIndexChanged);
            // 
            // lblCAN1SP
            // 
            this.lblCAN1SP.AutoSize = true;
            this.lblCAN1SP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCAN1SP.Location = new System.Drawing.Point(320, 75);
            this.lblCAN1SP.Name = "lblCAN1SP";
            this.lblCAN1SP.Size = new System.Drawing.Size(41, 16);
            this.lblCAN1SP.TabIndex = 14;
            this.lblCAN1SP.Text = "( 0 %)";
            // 
            // chkCAN1Silent
            // 
            this.chkCAN1Silent.AutoSize = true;
            this.chkCAN1Silent.Checked = true;
            this.chkCAN1Silent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCAN1Silent.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCAN1Silent.Location = new System.Drawing.Point(8, 51);
            this.chkCAN1Silent.Name = "chkCAN1Silent";
            this.chkCAN1Silent.Size = new System.Drawing.Size(94, 19);
            this.chkCAN1Silent.TabIndex = 13;
            this.chkCAN1Silent.Text = "Silent Mode";
            this.chkCAN1Silent.UseVisualStyleBackColor = true;
            // 
            // btnSetCANP1Param
            // 
            this.btnSetCANP1Param.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetCANP1Param.Location = new System.Drawing.Point(408, 136);
            this.btnSetCANP1Param.Name = "btnSetCANP1Param";
            this.btnSetCANP1Param.Size = new System.Drawing.Size(56, 32);
            this.btnSetCANP1Param.TabIndex = 12;
            this.btnSetCANP1Param.Text = "Set";
            this.btnSetCANP1Param.UseVisualStyleBackColor = true;
            this.btnSetCANP1Param.Click += new System.EventHandler(this.btnSetCANP1Param_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(296, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 15);
            this.label6.TabIndex = 9;
            this.label6.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(296, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 15);
            this.label5.TabIndex = 8;
            this.label5.Text = "Kbps";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(296, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "Kbps";
            // 
            // txtCAN1SP
            // 
            this.txtCAN1SP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCAN1SP.Location = new System.Drawing.Point(232, 72);
            this.txtCAN1SP.MaxLength = 10;
            this.txtCAN1SP.Name = "txtCAN1SP";
            this.txtCAN1SP.Size = new System.Drawing.Size(64, 22);
            this.txtCAN1SP.TabIndex = 6;
            this.txtCAN1SP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(112, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "Sample Point";
            // 
            // txtCAN1UBaud
            // 
            this.txtCAN1UBaud.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCAN1UBaud.Location = new System.Drawing.Point(232, 48);
            this.txtCAN1UBaud.MaxLength = 10;
            this.txtCAN1UBaud.Name = "txtCAN1UBaud";
            this.txtCAN1UBaud.Size = new System.Drawing.Size(64, 22);
            this.txtCAN1UBaud.TabIndex = 4;
            this.txtCAN1UBaud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(112, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Defined Baud Rate";
            // 
            // txtCAN1Baud
            // 
            this.txtCAN1Baud.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCAN1Baud.Location = new System.Drawing.Point(232, 24);
            this.txtCAN1Baud.Name = "txtCAN1Baud";
            this.txtCAN1Baud.ReadOnly = true;
            this.txtCAN1Baud.Size = new System.Drawing.Size(64, 22);
            this.txtCAN1Baud.TabIndex = 2;
            this.txtCAN1Baud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(112, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Baud Rate";
            // 
            // chkCAN1Enable
            // 
            this.chkCAN1Enable.AutoSize = true;
            this.chkCAN1Enable.Checked = true;
            this.chkCAN1Enable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCAN1Enable.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCAN1Enable.Location = new System.Drawing.Point(8, 27);
            this.chkCAN1Enable.Name = "chkCAN1Enable";
            this.chkCAN1Enable.Size = new System.Drawing.Size(91, 19);
            this.chkCAN1Enable.TabIndex = 0;
            this.chkCAN1Enable.Text = "Port Enable";
            this.chkCAN1Enable.UseVisualStyleBackColor = true;
            // 
            // gbxOther
            // 
            this.gbxOther.BackColor = System.Drawing.Color.LightGreen;
            this.gbxOther.Controls.Add(this.btnReset);
            this.gbxOther.Controls.Add(this.label15);
            this.gbxOther.Controls.Add(this.txtRTCBatVolt);
            this.gbxOther.Controls.Add(this.label14);
            this.gbxOther.Controls.Add(this.txtRTC);
            this.gbxOther.Controls.Add(this.label13);
            this.gbxOther.Controls.Add(this.btnSetRTC);
            this.gbxOther.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxOther.Location = new System.Drawing.Point(8, 392);
            this.gbxOther.Name = "gbxOther";
            this.gbxOther.Size = new System.Drawing.Size(488, 112);
            this.gbxOther.TabIndex = 1;
            this.gbxOther.TabStop = false;
            this.gbxOther.Text = "Other Parameters";
            // 
            // btnReset
            // 
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReset.Location = new System.Drawing.Point(344, 80);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(136, 23);
            this.btnReset.TabIndex = 7;
            this.btnReset.Text = "Reset System";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Visible = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Location = new System.Drawing.Point(232, 56);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 15);
            this.label15.TabIndex = 6;
            this.label15.Text = "( 2.2 to 3.6 V )";
            // 
            // txtRTCBatVolt
            // 
            this.txtRTCBatVolt.BackColor = System.Drawing.SystemColors.Control;
            this.txtRTCBatVolt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRTCBatVolt.ForeColor = System.Drawing.Color.Black;
            this.txtRTCBatVolt.Location = new System.Drawing.Point(152, 52);
            this.txtRTCBatVolt.Name = "txtRTCBatVolt";
            this.txtRTCBatVolt.ReadOnly = true;
            this.txtRTCBatVolt.Size = new System.Drawing.Size(72, 22);
            this.txtRTCBatVolt.TabIndex = 5;
            this.txtRTCBatVolt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(8, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(122, 15);
            this.label14.TabIndex = 4;
            this.label14.Text = "RTC Battery Voltage";
            // 
            // txtRTC
            // 
            this.txtRTC.BackColor = System.Drawing.SystemColors.Control;
            this.txtRTC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRTC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRTC.Location = new System.Drawing.Point(152, 20);
            this.txtRTC.Name = "txtRTC";
            this.txtRTC.ReadOnly = true;
            this.txtRTC.Size = new System.Drawing.Size(160, 22);
            this.txtRTC.TabIndex = 2;
            this.txtRTC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(8, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(135, 15);
            this.label13.TabIndex = 1;
            this.label13.Text = "Device Real-time clock";
            // 
            // btnSetRTC
            // 
            this.btnSetRTC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetRTC.Location = new System.Drawing.Point(344, 20);
            this.btnSetRTC.Name = "btnSetRTC";
            this.btnSetRTC.Size = new System.Drawing.Size(136, 23);
            this.btnSetRTC.TabIndex = 0;
            this.btnSetRTC.Text = "Set Current Time";
            this.btnSetRTC.UseVisualStyleBackColor = true;
            this.btnSetRTC.Click += new System.EventHandler(this.btnSetRTC_Click);
            // 
            // tmrRTC
            // 
            this.tmrRTC.Interval = 1000;
            this.tmrRTC.Tick += new System.EventHandler(this.tmrRTC_Tick);
            // 
            // FrmDeviceCfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 508);
            this.Controls.Add(this.gbxOther);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDeviceCfg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Device Configuration";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmDeviceCfg_FormClosed);
            this.Load += new System.EventHandler(this.FrmDeviceCfg_Load);
            this.groupBox1.ResumeLayout(false);
            this.gbxCANP2.ResumeLayout(false);
            this.gbxCANP2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gbxCANP1.ResumeLayout(false);
            this.gbxCANP1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbxOther.ResumeLayout(false);
            this.gbxOther.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbxCANP1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCAN1SP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCAN1UBaud;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCAN1Baud;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkCAN1Enable;
        private System.Windows.Forms.GroupBox gbxCANP2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCAN2SP;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtCAN2UBaud;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtCAN2Baud;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chkCAN2Enable;
        private System.Windows.Forms.Button btnSetCANP2Param;
        private System.Windows.Forms.Button btnSetCANP1Param;
        private System.Windows.Forms.GroupBox gbxOther;
        private System.Windows.Forms.TextBox txtRTC;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnSetRTC;
        private System.Windows.Forms.Timer tmrRTC;
        private System.Windows.Forms.CheckBox chkCAN2Silent;
        private System.Windows.Forms.CheckBox chkCAN1Silent;
        private System.Windows.Forms.TextBox txtRTCBatVolt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblCAN2SP;
        private System.Windows.Forms.Label lblCAN1SP;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtCAN2FilterArbi;
        private System.Windows.Forms.TextBox txtCAN2FilterMask;
        private System.Windows.Forms.ComboBox cboCAN2FilterMode;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtCAN1FilterArbi;
        private System.Windows.Forms.TextBox txtCAN1FilterMask;
        private System.Windows.Forms.ComboBox cboCAN1FilterMode;
        private System.Windows.Forms.Button btnReset;
    }
}
