// Stand-in back end: the generic data service behind the client's FunctionClient.
using System;
using System.Data;
using System.Web.Services;

namespace RZZLServer
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class FunctionService : WebService
    {
        /// <summary>Runs a select (values bound as @p0 …) and returns its rows in ds.Tables[0].</summary>
        [WebMethod]
        public bool GetDataSet(string sql, string[] args, out DataSet ds, out string errMsg)
        {
            ds = null;
            errMsg = "";
            try
            {
                using (var connection = Db.Open())
                {
                    ds = new DataSet();
                    ds.Tables.Add(Db.Query(connection, sql, args));
                }
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Runs a statement (values bound as @p0 …).</summary>
        [WebMethod]
        public bool ExecSQL(string sql, string[] args, out string errMsg)
        {
            errMsg = "";
            try
            {
                // a client's block BEGIN … END; runs as it is in a DO block: all of it, or on an error none
                if (sql.TrimStart().StartsWith("BEGIN", StringComparison.OrdinalIgnoreCase))
                    sql = "DO $block$ " + sql + " $block$";
                using (var connection = Db.Open())
                    Db.Execute(connection, sql, args);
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
