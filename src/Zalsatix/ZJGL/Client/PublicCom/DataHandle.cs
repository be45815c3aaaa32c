using System;
using System.Data;
using System.Globalization;

namespace Zalsatix.ZJGL.Client.PublicCom
{
    /// <summary>Tells whether data was changed, by comparing values (the forms accept their changes as they go).</summary>
    public static class DataHandle
    {
        /// <summary>True when the tables, their rows or any value differ.</summary>
        public static bool DataSetHasChanges(DataSet current, DataSet baseline)
        {
            if (current == null || baseline == null)
                return current != baseline;
            if (current.Tables.Count != baseline.Tables.Count)
                return true;
            for (int t = 0; t < current.Tables.Count; t++)
            {
                DataTable a = current.Tables[t], b = baseline.Tables[t];
                if (a.Rows.Count != b.Rows.Count || a.Columns.Count != b.Columns.Count)
                    return true;
                for (int r = 0; r < a.Rows.Count; r++)
                    for (int c = 0; c < a.Columns.Count; c++)
                        if (!SameValue(a.Rows[r][c], b.Rows[r][c]))
                            return true;
            }
            return false;
        }

        /// <summary>"HasChanges" when the data sets differ (as DataSetHasChanges), else "".</summary>
        public static string IfDataSetHasChanges(DataSet current, DataSet baseline)
        {
            return DataSetHasChanges(current, baseline) ? "HasChanges" : "";
        }

        /// <summary>"HasChanges" when the tables differ in rows, columns or any value, else "" (also for two nulls).</summary>
        public static string IfDataTableHasChanges(DataTable current, DataTable baseline)
        {
            if (current == null || baseline == null)
                return current != baseline ? "HasChanges" : "";
            if (current.Rows.Count != baseline.Rows.Count || current.Columns.Count != baseline.Columns.Count)
                return "HasChanges";
            for (int r = 0; r < current.Rows.Count; r++)
                for (int c = 0; c < current.Columns.Count; c++)
                    if (!SameValue(current.Rows[r][c], baseline.Rows[r][c]))
                        return "HasChanges";
            return "";
        }

        /// <summary>Null and "" are the same; numbers compare by value, whatever their type or text.</summary>
        internal static bool SameValue(object a, object b)
        {
            string x = Text(a), y = Text(b);
            if (x == y)
                return true;
            decimal m, n;
            return decimal.TryParse(x, NumberStyles.Float, CultureInfo.InvariantCulture, out m)
                && decimal.TryParse(y, NumberStyles.Float, CultureInfo.InvariantCulture, out n) && m == n;
        }

        internal static string Text(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
        }
    }
}
