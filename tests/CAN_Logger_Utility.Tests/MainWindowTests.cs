/*
 * Drives the main window and the About dialog through the UiTest helpers, then checks what the
 * controls show. Each test starts from the Main form with two devices listed, and Click and Pump
 * act on it as a user would. The quit test also reads a thread field from the form and calls the
 * driver directly to check shutdown.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CAN_DL_Net;
using Xunit;

namespace CAN_Logger_Utility.Tests
{
    public class MainWindowTests : UiTest
    {
        [Fact]
        public void StartsTitledWithTheVersionAndListsTheDevices()
        {
            Assert.StartsWith("CAN-Logger Utility v", Main.Text);
            var list = Find<DataGridView>("dgvListDevice");
            Assert.Equal(2, list.Rows.Count);
            Assert.Equal(new[] { "0", "0205", "00010205", "CAN-Logger100" }, Row(list, 0));
            Assert.Equal(new[] { "1", "0206", "00010206", "CAN-Logger200" }, Row(list, 1));
            Assert.False(Find<ToolStripMenuItem>("tspmitmOnline").Enabled);
            Assert.True(Find<ToolStripMenuItem>("tspmitmOffline").Enabled);
            Assert.False(Find<ToolStripMenuItem>("tspmitmExport").Enabled);
        }

        [Fact]
        public void OnlineReturnsToTheRefreshedDeviceList()
        {
            Click("tspmitmOffline");
            Find<ToolStripTextBox>("tsptxtRxCAN1_Filter").TextBox.Focus();
            Pump(100);
            Click("tspmitmOnline");
            Assert.Equal(2, Find<DataGridView>("dgvListDevice").Rows.Count);
            Assert.True(Find<SplitContainer>("splitContainer3").Enabled);
            // Going online leaves no receive or transmit tab pages open.
            Assert.Empty(Find<TabControl>("tclCANRxTx").TabPages);
            Assert.False(Find<ToolStripMenuItem>("tspmitmOnline").Enabled);
            Assert.False(Find<ToolStripMenuItem>("tspmitmExport").Enabled);
        }

        [Fact]
        public void AboutShowsTheProgramAndDriverVersions()
        {
            Dialog<frmAbout>(() => Click("tspmitmAbout"), about =>
            {
                Assert.Equal("Version " + typeof(MainForm).Assembly.GetName().Version, Find<Label>("lblVersion", about).Text);
                // A driver value of 101 gives 101 / 100 = 1 and 101 % 100 = 1, shown with two
                // digits as v1.01.
                Assert.Equal("Driver DLL version v1.01", Find<Label>("lblDllVersion", about).Text);
                Click("btnOK", about);
            });
        }

        [Fact]
        public void QuitStopsTheThreadsAndClosesTheDevice()
        {
            SelectDevice(1);
            Click("tspbtnListDevice_Connect");
            Pump(100);
            var reader = (Thread)Field(Main, "Thread_C2Rx_RTimeDataToDGV");
            Assert.True(reader.IsAlive);
            Click("tspmitmQuit");
            Assert.True(Main.IsDisposed);
            // Join waits up to 5000 ms and returns false if the thread is still running, which
            // fails the test.
            Assert.True(reader.Join(5000));
            ushort version;
            // After Quit the device must no longer answer, so the firmware query must return a
            // nonzero code.
            Assert.NotEqual(0, CAN_DL.CANDL_GetFwVer(Main.CANDL_DEVID, out version));
        }
    }
}
