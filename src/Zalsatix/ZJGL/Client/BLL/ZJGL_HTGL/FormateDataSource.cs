/*
 * Rewrites eight-character text in one column of a data set's first table as dashed dates, then
 * accepts the edits.
 */
using System.Data;

namespace Zalsatix.ZJGL.Client.BLL.ZJGL_HTGL
{
    public static class FormateDataSource
    {
        /// <summary>Shows the yyyyMMdd dates of a column of ds.Tables[0] as yyyy-MM-dd; other values stay.</summary>
        public static void FormateDate(ref DataSet ds, string column)
        {
            DataTable table = ds.Tables[0];
            if (table.Columns[column].DataType != typeof(string))
                return;
            foreach (DataRow row in table.Rows)
            {
                string date = row[column].ToString();
                // For example, 12345678 becomes 1234-56-78; empty cells and values already dashed
                // keep their length and stay.
                if (date.Length == 8)
                    row[column] = date.Substring(0, 4) + "-" + date.Substring(4, 2) + "-" + date.Substring(6, 2);
            }
            // The rewritten rows no longer read as modified.
            table.AcceptChanges();
        }
    }
}
