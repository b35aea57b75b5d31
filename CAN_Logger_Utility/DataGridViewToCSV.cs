/*
 * Writes a grid's contents to a text writer as CSV: an optional header line of column names, then
 * one line per row in column order. Every value is wrapped in quotes, with any inner quotes
 * doubled. The grid is hidden while the rows are written and shown again after the flush. A grid
 * with no rows writes nothing at all, headers included.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace CAN_Logger_Utility
{
    /// <summary>
    /// Write Grid column / rows to CSV file
    /// </summary>
    class DataGridViewToCSV
    {
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        static extern bool SetProcessWorkingSetSize(IntPtr procHandle, Int32 min, Int32 max);

        public static void WriteDataGridView(DataGridView sourceGridView, TextWriter writer, bool includeHeaders)
        {
            int RowCount = 0;
            int i = 0;

            if (sourceGridView.RowCount > 0)
            {
                if (includeHeaders)
                {
                    IEnumerable<String> headerValues = sourceGridView.Columns
                        .OfType<DataGridViewColumn>()
                        .Select(column => QuoteValue(column.Name));

                    writer.WriteLine(String.Join(",", headerValues));
                }

                RowCount = sourceGridView.Rows.Count;
                DataGridViewRow GridRow = new DataGridViewRow();

                // hide Data Grid
                sourceGridView.Visible = false;

                // Each row's cell values are written quoted, in column order, one line a row.
                for (i = 0; i < RowCount; i++)
                {
                    GridRow = sourceGridView.Rows[i];
                    // Convert.ToString turns a null cell value into an empty string, so an empty
                    // cell is written as "".
                    writer.WriteLine(String.Join(",", GridRow.Cells
                        .OfType<DataGridViewCell>()
                        .Select(cell => QuoteValue(Convert.ToString(cell.Value)))));
                }

                writer.Flush();

                // show Data Grid
                sourceGridView.Visible = true;
            }
        }

        /// <summary>
        /// Wraps the value in quotes and doubles each inner quote, so the value a"b becomes "a""b".
        /// Commas and line breaks inside a value then stay within one field.
        /// </summary>
        private static string QuoteValue(string value)
        {
            return String.Concat("\"",
            value.Replace("\"", "\"\""), "\"");
        }
    }
}
