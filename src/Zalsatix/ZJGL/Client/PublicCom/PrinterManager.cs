/*
 * Prints or previews a query result as plain text, stores a print flag in the current user's
 * registry, and appends operation lines to a log file beside the program. PrintBill runs one query
 * through FunctionClient, then draws the view name, the operator's name, the column names and
 * every row as one string inside the page margins. SingleTonLogWrite is one shared instance; the
 * UserInfo that callers set on it stamps each log line.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Zalsatix.ZJGL.Client.PublicCom
{
    /// <summary>Prints a bill: the rows of a print view, one line each, on the default printer.</summary>
    public class PrinterManager
    {
        private readonly OperatorInfo userInfo;

        public PrinterManager(OperatorInfo userInfo)
        {
            this.userInfo = userInfo;
        }

        /// <summary>Prints (or previews) the rows of view selected by where[0][1]; returns the copies printed.</summary>
        public int PrintBill(string view, string template, string[][] where, bool preview)
        {
            DataSet ds = null;
            string err = "";
            // Only where[0][1] is used, appended after the view name as the rest of the statement,
            // so where needs a first row of at least two items or indexing throws; a failed query
            // becomes an exception with the error text.
            if (!FunctionClient.Query("select * from " + view + " " + where[0][1], ref ds, ref err))
                throw new Exception(err);
            DataTable table = ds.Tables[0];
            PrintDocument document = new PrintDocument();
            // The handler never sets HasMorePages, so all text goes on one page, clipped to
            // MarginBounds.
            document.PrintPage += delegate (object sender, PrintPageEventArgs e)
            {
                using (Font font = new Font(FontFamily.GenericSansSerif, 9))
                {
                    string header = string.Join("  ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                    // Values of a row are joined by two spaces, so a row of 1 and "A" prints as "1
                    // A".
                    string rows = string.Join(Environment.NewLine, table.Rows.Cast<DataRow>().Select(r => string.Join("  ", r.ItemArray)));
                    e.Graphics.DrawString(view + "  " + userInfo.UserName + Environment.NewLine + header + Environment.NewLine + rows,
                        font, Brushes.Black, e.MarginBounds);
                }
            };
            if (preview)
            {
                using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document })
                    dialog.ShowDialog();
                // A preview returns 0 whatever the user does in the dialog; a direct print returns
                // 1.
                return 0;
            }
            document.Print();
            return 1;
        }
    }

    /// <summary>The client's settings in the user's registry.</summary>
    public static class RegisterManager
    {
        public static void SetRegVal(string value)
        {
            // CreateSubKey opens the key or creates it, so the first call works on a fresh
            // profile.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\ZJGL"))
                key.SetValue("PrintFlag", value);
        }
    }

    /// <summary>The operation log: one line per operation in operation.log beside the program.</summary>
    public class SingleTonLogWrite
    {
        /// <summary>
        /// Built once when the class is initialized; every caller of GetInastance shares it and its
        /// UserInfo.
        /// </summary>
        private static readonly SingleTonLogWrite instance = new SingleTonLogWrite();

        public OperatorInfo UserInfo { get; set; }

        public static SingleTonLogWrite GetInastance()
        {
            return instance;
        }

        public bool WriteLogMxInf(string text, ref string errMsg)
        {
            try
            {
                // Each line is time, tab, UserID (empty without UserInfo), tab, text; a failed
                // write, such as a locked file, comes back as false with errMsg instead of
                // throwing.
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "operation.log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + (UserInfo == null ? "" : UserInfo.UserID) + "\t" + text + Environment.NewLine);
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }
    }
}
