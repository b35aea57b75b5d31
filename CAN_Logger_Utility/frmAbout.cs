using System;
using System.Windows.Forms;

namespace CAN_Logger_Utility
{
    /// <summary>
    /// Help > About: the program's name and version, and the driver DLL version that MainForm read
    /// at start. The Owner must be the MainForm before Load runs.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            lblVersion.Text = "Version " + this.GetType().Assembly.GetName().Version.ToString();
            // The DLL version uses the same major * 100 + minor form as the firmware version.
            uint DllVer = ((MainForm)Owner).CANDL_Version;
            lblDllVersion.Text = string.Format("Driver DLL version v{0:D}.{1:D2}", DllVer / 100, DllVer % 100);
        }
    }
}
