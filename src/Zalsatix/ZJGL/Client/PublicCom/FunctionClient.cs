using System;
using System.Data;
using System.Globalization;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Zalsatix.ZJGL.Client.PublicCom
{
    /// <summary>
    /// The framework's data access: builds SQL from the caller's fields, tables and conditions and runs it on the
    /// server's data service (FunctionService.asmx). The client never opens a database connection.
    /// </summary>
    [WebServiceBinding(Name = "FunctionServiceSoap", Namespace = "http://tempuri.org/")]
    public class FunctionClient : SoapHttpClientProtocol
    {
        private readonly string address = ClientURLReset.ServerURL + "/FunctionService.asmx";

        public FunctionClient()
        {
            Url = address;
        }

        [SoapDocumentMethod("http://tempuri.org/GetDataSet", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool GetDataSet(string sql, string[] args, out DataSet ds, out string errMsg)
        {
            object[] results = Invoke("GetDataSet", new object[] { sql, args });
            ds = (DataSet)results[1];
            errMsg = (string)results[2];
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ExecSQL", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool ExecSQL(string sql, string[] args, out string errMsg)
        {
            object[] results = Invoke("ExecSQL", new object[] { sql, args });
            errMsg = (string)results[1];
            return (bool)results[0];
        }

        /// <summary>Runs a select; the values are bound as @p0, @p1 …</summary>
        internal static bool Query(string sql, ref DataSet ds, ref string errMsg, params string[] args)
        {
            try
            {
                using (FunctionClient client = new FunctionClient())
                {
                    string err;
                    bool ok = client.GetDataSet(sql, args, out ds, out err);
                    errMsg = err;
                    if (!ok)
                        ds = null;
                    return ok;
                }
            }
            catch (Exception ex)
            {
                ds = null;
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Runs a statement; the values are bound as @p0, @p1 …</summary>
        internal static bool Execute(string sql, ref string errMsg, params string[] args)
        {
            try
            {
                using (FunctionClient client = new FunctionClient())
                {
                    string err;
                    bool ok = client.ExecSQL(sql, args, out err);
                    errMsg = err;
                    return ok;
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        private static string Select(string fields, string from, string where)
        {
            string sql = "select " + fields + " from " + from;
            return string.IsNullOrWhiteSpace(where) ? sql : sql + " where " + where;
        }

        /// <summary>select fields from table where condition (the condition may end in order by). On failure ds is null.</summary>
        public static bool GetDataSetByParams(string fields, string from, string where, ref DataSet ds, ref string errMsg)
        {
            return Query(Select(fields, from, where), ref ds, ref errMsg);
        }

        /// <summary>The first column of the first row, or the default when there is none, it is null or the query fails.</summary>
        public static string GetOneValue(string field, string from, string where, string defaultValue)
        {
            DataSet ds = null;
            string err = "";
            if (!GetDataSetByParams(field, from, where, ref ds, ref err) || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0].IsNull(0))
                return defaultValue;
            return Convert.ToString(ds.Tables[0].Rows[0][0], CultureInfo.InvariantCulture);
        }

        /// <summary>The values of the first row in field order (null as ""); no row gives an empty array.</summary>
        public static string[] GetMoreValue(string fields, string from, string where)
        {
            DataSet ds = null;
            string err = "";
            if (!GetDataSetByParams(fields, from, where, ref ds, ref err) || ds.Tables[0].Rows.Count == 0)
                return new string[0];
            object[] values = ds.Tables[0].Rows[0].ItemArray;
            return Array.ConvertAll(values, v => Convert.ToString(v, CultureInfo.InvariantCulture));
        }

        /// <summary>The number of rows found; value gets the field of the first row (or the error, with -1).</summary>
        public static int GetRowCount(string field, string from, string where, ref string value)
        {
            DataSet ds = null;
            if (!GetDataSetByParams(field, from, where, ref ds, ref value))
                return -1;
            value = ds.Tables[0].Rows.Count > 0 ? Convert.ToString(ds.Tables[0].Rows[0][0]) : "";
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>An institution's setting (ZJXTPZ); value is "" when it is not set. False when the read fails.</summary>
        public static bool GetConfig(string jgnm, string key, ref string value, ref string errMsg)
        {
            DataSet ds = null;
            if (!Query("select F_VALUE from ZJXTPZ where F_JGNM = @p0 and F_KEY = @p1", ref ds, ref errMsg, jgnm, key))
                return false;
            value = ds.Tables[0].Rows.Count > 0 ? Convert.ToString(ds.Tables[0].Rows[0][0]) : "";
            return true;
        }

        public static bool DeleteData(string table, string where, ref string errMsg)
        {
            return Execute("delete from " + table + " where " + where, ref errMsg);
        }

        /// <summary>Runs a statement or a block of them (BEGIN … END;) as it is: all of it or, on an error, none.</summary>
        public static bool ExecSQL(string sql, ref string errMsg)
        {
            return Execute(sql, ref errMsg);
        }

        public static bool UpdateBill(string table, string column, string value, string where, ref string errMsg)
        {
            return Execute("update " + table + " set " + column + " = @p0 where " + where, ref errMsg, value);
        }

        /// <summary>
        /// Writes the change log (ZJBGRZ): one row for each column of the business table (columns named
        /// table_…) whose value differs between row 0 of the old and the new data.
        /// </summary>
        public static bool SaveBGJL(DataSet newDs, DataSet oldDs, string table, string billID, string userName, DateTime time, string date, ref string errMsg)
        {
            errMsg = "";
            DataRow newRow = newDs.Tables[0].Rows[0], oldRow = oldDs.Tables[0].Rows[0];
            foreach (DataColumn column in newDs.Tables[0].Columns)
            {
                if (!column.ColumnName.StartsWith(table + "_", StringComparison.OrdinalIgnoreCase) || !oldRow.Table.Columns.Contains(column.ColumnName))
                    continue;
                object oldValue = oldRow[column.ColumnName], newValue = newRow[column];
                if (DataHandle.SameValue(oldValue, newValue))
                    continue;
                if (!Execute("insert into ZJBGRZ (ZJBGRZ_YWLX, ZJBGRZ_YWNM, ZJBGRZ_BGZD, ZJBGRZ_YZ, ZJBGRZ_XZ, ZJBGRZ_BGR, ZJBGRZ_RQ, ZJBGRZ_SJ)"
                    + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", ref errMsg,
                    table, billID, column.ColumnName, DataHandle.Text(oldValue), DataHandle.Text(newValue), userName, date, time.ToString("yyyy-MM-dd HH:mm:ss")))
                    return false;
            }
            return true;
        }

        /// <summary>Binds a lookup: the value column is stored, the display column is shown.</summary>
        public static void relatingLookupAndData(LookUpEdit lookUp, DataTable table, string valueMember, string displayMember, string extra)
        {
            relatingLookupAndData(lookUp.Properties, table, valueMember, displayMember, extra);
        }

        public static void relatingLookupAndData(RepositoryItemLookUpEdit lookUp, DataTable table, string valueMember, string displayMember, string extra)
        {
            lookUp.Columns.Clear();
            lookUp.Columns.Add(new LookUpColumnInfo { FieldName = displayMember, Caption = "" });
            lookUp.NullText = "";
            lookUp.DataSource = table;
            lookUp.ValueMember = valueMember;
            lookUp.DisplayMember = displayMember;
        }

        public static void relatingLookupAndData(RepositoryItemGridLookUpEdit lookUp, DataTable table, string valueMember, string displayMember, string extra)
        {
            lookUp.DataSource = table;
            lookUp.ValueMember = valueMember;
            lookUp.DisplayMember = displayMember;
        }
    }
}
