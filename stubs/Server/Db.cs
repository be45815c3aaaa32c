// Stand-in back end: database access of the services (PostgreSQL through Npgsql).
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using NpgsqlTypes;

namespace RZZLServer
{
    /// <summary>A refusal the user reads: the message goes back as the call's error string.</summary>
    internal class Refusal : Exception
    {
        public Refusal(string message) : base(message) { }
    }

    internal static class Db
    {
        public static NpgsqlConnection Open()
        {
            NpgsqlConnection connection = new NpgsqlConnection(Environment.GetEnvironmentVariable("RZZL_DB"));
            connection.Open();
            return connection;
        }

        /// <summary>Runs a select; the values are bound as @p0, @p1 …; column names come back upper-case.</summary>
        public static DataTable Query(NpgsqlConnection connection, string sql, params object[] args)
        {
            DataTable table = new DataTable("Table");
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(Command(connection, sql, args)))
                adapter.Fill(table);
            foreach (DataColumn column in table.Columns)
                column.ColumnName = column.ColumnName.ToUpperInvariant();
            return table;
        }

        public static int Execute(NpgsqlConnection connection, string sql, params object[] args)
        {
            using (NpgsqlCommand command = Command(connection, sql, args))
                return command.ExecuteNonQuery();
        }

        /// <summary>Runs the work in one transaction: true with errMsg "", or false with the message and nothing changed.</summary>
        public static bool Run(out string errMsg, Action<NpgsqlConnection> work)
        {
            errMsg = "";
            try
            {
                using (NpgsqlConnection c = Open())
                using (NpgsqlTransaction tx = c.BeginTransaction())
                {
                    work(c);
                    tx.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Tables[0] of param (PARAM or cstb) as KEY → VALUE, both trimmed.</summary>
        public static Dictionary<string, string> Params(DataSet param)
        {
            Dictionary<string, string> p = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (param != null && param.Tables.Count > 0 && param.Tables[0].Columns.Contains("KEY") && param.Tables[0].Columns.Contains("VALUE"))
                foreach (DataRow r in param.Tables[0].Rows)
                    p[Text(r["KEY"])] = Text(r["VALUE"]);
            return p;
        }

        /// <summary>The value of key; "" when it is missing.</summary>
        public static string Get(Dictionary<string, string> p, string key)
        {
            string v;
            return p.TryGetValue(key, out v) ? v : "";
        }

        /// <summary>A column value as trimmed text; "" for null.</summary>
        public static string Text(object v)
        {
            return v == null || v == DBNull.Value ? "" : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture).Trim();
        }

        private static NpgsqlCommand Command(NpgsqlConnection connection, string sql, object[] args)
        {
            NpgsqlCommand command = new NpgsqlCommand(sql, connection);
            for (int i = 0; args != null && i < args.Length; i++)
            {
                NpgsqlParameter parameter = new NpgsqlParameter("p" + i, args[i] ?? DBNull.Value);
                if (args[i] is string)
                    parameter.NpgsqlDbType = NpgsqlDbType.Unknown;   // the server infers the column's type
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }
}
