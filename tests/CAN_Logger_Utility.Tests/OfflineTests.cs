/*
 * Drives the main window in offline mode through its menu and toolbar, opening logger SD files
 * built by SdFile and checking the decoded grid, paging, row filtering and CSV export. Open and
 * Export both click the offline menu item before anything else, then hand a file path to
 * ChooseFile when a browse button is clicked. Results are read back from grid rows, from control
 * states and from Messages, the collected message texts that WaitForMessage also watches.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CAN_Logger_Utility.Tests
{
    /// <summary>Offline mode: SD files opened, paged, filtered and exported to CSV.</summary>
    public class OfflineTests : UiTest
    {
        /// <summary>
        /// Looked up by name on every read rather than kept in a field.
        /// </summary>
        DataGridView Grid
        {
            get { return Find<DataGridView>("dgvRxCAN1"); }
        }

        void Open(string path)
        {
            // Offline mode comes first because the Open button is enabled only there, as the first
            // test checks.
            Click("tspmitmOffline");
            ChooseFile(() => Click("tspbtnRxCAN1_Open"), path);
        }

        [Fact]
        public void OfflineClearsTheDeviceListAndShowsTheFileTab()
        {
            Click("tspmitmOffline");
            Assert.Empty(Find<DataGridView>("dgvListDevice").Rows);
            Assert.False(Find<SplitContainer>("splitContainer3").Enabled);
            Assert.Equal(new[] { "CAN1" }, Find<TabControl>("tclCANRxTx").TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.True(Find<ToolStripButton>("tspbtnRxCAN1_Open").Enabled);
            Assert.True(Find<ToolStripTextBox>("tsptxtRxCAN1_Filter").Enabled);
            Assert.True(Find<ToolStripButton>("tspbtnRxCAN1_Apply").Enabled);
            Assert.True(Find<ToolStripMenuItem>("tspmitmExport").Enabled);
        }

        [Fact]
        public void OpenShowsTheDecodedRecords()
        {
            // A page box that holds no page number counts as page 0; the file opens on page 1.
            Click("tspmitmOffline");
            var page = Find<ToolStripTextBox>("txptxtRxCAN1_Page");
            page.Text = "x";
            Assert.False(Find<ToolStripButton>("tspbtnRxCAN1_GoNext").Enabled);
            Open(SdFile.Write(SdFile.Sample()));
            WaitFor(() => Grid.RowCount == 4 && page.Text == "1", "the records and their page");
            // Record 0 of SdFile.Sample: id 0x123, three data bytes shown with a trailing space,
            // and the counter 1 as Timestamp.
            Assert.Equal(new[] { "0", "RECEIVE", "123", "DATA", "2.0A", "3", "11 22 33 ", "2026/12/14 10:30:45", "1" }, Row(Grid, 0));
            // The extended identifier prints in eight hex digits; only the first seven columns are
            // compared.
            Assert.Equal(new[] { "1", "TRANSMIT", "18FF0001", "DATA", "2.0B", "8", "00 01 02 03 04 05 06 07 " }, Row(Grid, 1).Take(7));
            // A remote frame has no data bytes, so the data column holds the text Remote Frame.
            Assert.Equal(new[] { "2", "RECEIVE", "7FF", "RTR", "2.0A", "0", "Remote Frame" }, Row(Grid, 2).Take(7));
            // Direction 2 shows as EVENT, with the id padded to eight digits and the format Other.
            Assert.Equal(new[] { "3", "EVENT", "00000005", "ERROR", "Other", "2", "AA BB " }, Row(Grid, 3).Take(7));
            // Timestamp is the 24-bit counter of record 3: 0x10203 = 66051.
            Assert.Equal("66051", Row(Grid, 3)[8]);
            // All four records fit on one page.
            Assert.Equal("of { 1 }", Find<ToolStripLabel>("tsplblRxCAN1_TPage").Text);
        }

        [Fact]
        public void OpenAndApplyRejectAFileWithoutTheHeader()
        {
            // The header text differs from the expected one, so the file is refused and no row
            // reaches the grid.
            Open(SdFile.Write(SdFile.Sample(), "Some other file"));
            WaitForMessage("Invalid CAN-Logger SD File Format.");
            Assert.Equal(0, Grid.RowCount);

            // A file too short for the header is rejected by Apply too, which stays available.
            string shortFile = Path.Combine(Path.GetTempPath(), "sd-" + System.Guid.NewGuid().ToString("N") + ".bin");
            // Ten bytes is shorter than the 100-byte header.
            File.WriteAllBytes(shortFile, new byte[10]);
            ChooseFile(() => Click("tspbtnRxCAN1_Open"), shortFile);
            var apply = Find<ToolStripButton>("tspbtnRxCAN1_Apply");
            // The second message is the short file refused on open.
            WaitFor(() => Messages.Count == 2, "the short file to be rejected");
            Click("tspbtnRxCAN1_Apply");
            // Apply reads the file again, adds a third refusal and enables itself again once done.
            WaitFor(() => Messages.Count == 3 && apply.Enabled, "Apply to reject it");
            Assert.All(Messages, m => Assert.Equal("Invalid CAN-Logger SD File Format.", m));
        }

        [Fact]
        public void ApplyRereadsTheFileKeepingTheMatchingRecords()
        {
            Open(SdFile.Write(SdFile.Sample()));
            WaitFor(() => Grid.RowCount == 4, "the records");
            // The filter is an expression over the grid's column names, here keeping rows whose
            // Type is RECEIVE.
            Find<ToolStripTextBox>("tsptxtRxCAN1_Filter").Text = "Type = 'RECEIVE'";
            Click("tspbtnRxCAN1_Apply");
            WaitFor(() => Grid.RowCount == 2 && Find<ToolStripButton>("tspbtnRxCAN1_Apply").Enabled, "the matching records");
            // Records 0 and 2 of the sample are the receives.
            Assert.Equal(new[] { "123", "7FF" }, new[] { Row(Grid, 0)[2], Row(Grid, 1)[2] });
        }

        [Fact]
        public void PagesFollowThePageCount()
        {
            var record = SdFile.Record(0x100);
            // 500001 records in all: page 1 takes 500000 of them, leaving one for page 2.
            Open(SdFile.Write(Enumerable.Repeat(record, 500000).Concat(new[] { SdFile.Record(0x2AB) })));
            var page = Find<ToolStripTextBox>("txptxtRxCAN1_Page");
            // Loading half a million rows takes long, so the wait limit is raised to 300000 ms.
            WaitFor(() => page.Text == "1" && Grid.RowCount == 500000, "page 1", 300000);
            Assert.Equal("of { 2 }", Find<ToolStripLabel>("tsplblRxCAN1_TPage").Text);
            Assert.False(Find<ToolStripButton>("tspbtnRxCAN1_GoFirst").Enabled);
            Assert.False(Find<ToolStripButton>("tspbtnRxCAN1_GoPrevious").Enabled);
            Assert.True(Find<ToolStripButton>("tspbtnRxCAN1_GoNext").Enabled);
            Assert.True(Find<ToolStripButton>("tspbtnRxCAN1_GoLast").Enabled);

            // No wait follows GoLast: the assertions expect page 2 to be loaded when the click
            // returns.
            Click("tspbtnRxCAN1_GoLast");
            Assert.Equal("2", page.Text);
            Assert.Equal(1, Grid.RowCount);
            // Numbering runs across pages, so the lone record on page 2 is number 500000.
            Assert.Equal(new[] { "500000", "RECEIVE", "2AB" }, Row(Grid, 0).Take(3));
            Assert.True(Find<ToolStripButton>("tspbtnRxCAN1_GoFirst").Enabled);
            Assert.True(Find<ToolStripButton>("tspbtnRxCAN1_GoPrevious").Enabled);
            Assert.False(Find<ToolStripButton>("tspbtnRxCAN1_GoNext").Enabled);
            Assert.False(Find<ToolStripButton>("tspbtnRxCAN1_GoLast").Enabled);
        }

        /// <summary>Runs the export dialog on the files chosen (destination null: none chosen).</summary>
        void Export(string source, string destination)
        {
            Click("tspmitmOffline");
            // The export dialog is its own form, so its buttons are looked up inside dlg.
            Dialog<ExportFile>(() => Click("tspmitmExportCSV"), dlg =>
            {
                ChooseFile(() => Click("btnSrcLoc", dlg), source);
                if (destination != null)
                    ChooseFile(() => Click("btnDestLoc", dlg), destination);
                Click("btnExport", dlg);
                var export = Find<Button>("btnExport", dlg);
                // The run has ended once a message is shown and the Export button is enabled
                // again.
                WaitFor(() => Messages.Any() && export.Enabled, "the export to end");
                dlg.Close();
            });
        }

        [Fact]
        public void ExportWritesTheRecordsToCsv()
        {
            string csv = Path.Combine(Path.GetTempPath(), "export-" + System.Guid.NewGuid().ToString("N") + ".csv");
            Export(SdFile.Write(SdFile.Sample()), csv);
            // Exactly one message, the success text.
            Assert.Equal(new[] { "Export to CSV file OK" }, Messages);
            // Unlike the grid, the CSV data column has no trailing space.
            Assert.Equal(new[]
            {
                "No,Type,Fid,Ftype,Fformat,Fdlc,Fdata,Datetime,Timestamp",
                "0,RECEIVE,123,DATA,2.0A,3,11 22 33,2026/12/14 10:30:45,1",
                "1,TRANSMIT,18FF0001,DATA,2.0B,8,00 01 02 03 04 05 06 07,2026/12/14 10:30:45,2",
                "2,RECEIVE,7FF,RTR,2.0A,0,Remote Frame,2026/12/14 10:30:45,3",
                "3,EVENT,00000005,ERROR,Other,2,AA BB,2026/12/14 10:30:45,66051",
            }, File.ReadAllLines(csv));
        }

        [Fact]
        public void ExportRefusesAMissingDestination()
        {
            Export(SdFile.Write(SdFile.Sample()), null);
            Assert.Equal(new[] { "Invalid file location." }, Messages);
        }

        [Fact]
        public void ExportRefusesAFileWithoutTheHeader()
        {
            string csv = Path.Combine(Path.GetTempPath(), "export-" + System.Guid.NewGuid().ToString("N") + ".csv");
            // This text is the start of the valid header, yet the file is refused, so the check
            // covers more than these characters.
            Export(SdFile.Write(SdFile.Sample(), "CAN-Logger_SD_File_Head"), csv);
            Assert.Equal(new[] { "Invalid CAN-Logger SD File Format." }, Messages);
        }
    }
}
