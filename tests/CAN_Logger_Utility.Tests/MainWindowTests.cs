using System.Windows.Forms;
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
    }
}
