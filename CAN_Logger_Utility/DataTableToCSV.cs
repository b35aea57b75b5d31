/*
 * Writes a DataTable as CSV in the same quoted format as the grid writer, taking headers from the
 * column names and values from each row's item array. Unlike the grid writer, the header line is
 * written even when the table has no rows.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Collections.Generic;


namespace CAN_Logger_Utility
{
    class DataTableToCSV
    {
        public static void WriteDataTable(DataTable sourceTable, TextWriter writer, bool includeHeaders)
        {
            if (includeHeaders)
            {
                IEnumerable<String> headerValues = sourceTable.Columns
                    .OfType<DataColumn>()
                    .Select(column => QuoteValue(column.ColumnName));

                writer.WriteLine(String.Join(",", headerValues));
            }

            IEnumerable<String> items = null;

            foreach (DataRow row in sourceTable.Rows)
            {
                // A DBNull value becomes an empty string through ToString, so it is written as "".
                items = row.ItemArray.Select(o => QuoteValue(o.ToString()));
                writer.WriteLine(String.Join(",", items));
            }

            writer.Flush();
        }

        private static string QuoteValue(string value)
        {
            return String.Concat("\"",
            value.Replace("\"", "\"\""), "\"");
        }
    }
}
