using System;
using System.Data;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.ZJGL.Client.PublicFun
{
    /// <summary>The server's clock.</summary>
    public static class ServerDateTimeEx
    {
        /// <summary>The server's date and time now (read through the data service).</summary>
        public static DateTime GetServerDateTime()
        {
            DataSet ds = null;
            string errMsg = "";
            if (!FunctionClient.Query("select localtimestamp", ref ds, ref errMsg))
                throw new Exception(errMsg);
            return (DateTime)ds.Tables[0].Rows[0][0];
        }
    }
}
