// Stands in for the back-end server's HK service (ZJGL_RZZL_HKWebSer.asmx): the repayments (ZJRZZLFHK, YWFX '2') of a
// contract's plan (ZJRZZLJH) in PostgreSQL, for the calls PlannedRepaymentEntryForm makes. A saved repayment marks
// its plan row paid (HKRQ = the repayment date, IFHK '1'); a deleted one marks it unpaid again.
// A refusal is false with a Chinese message; on success every error string is "".
using System;
using System.Data;
using System.Linq;
using System.Web.Services;
using Npgsql;
using static RZZLServer.Db;

namespace RZZLServer
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ZJGL_RZZL_HKWebSer : WebService
    {
        /// <summary>The repayment columns the client sends that are stored (NM and FHR are the server's).</summary>
        private static readonly string[] Fields = { "XH", "YWRQ", "JXRQ", "DQRQ", "QX", "LVLX", "DKLV", "HBJE", "HXJE", "JE", "HTNM", "JHNM",
            "JBR", "JHHKRQ", "ZT", "IFFL", "YQLV", "FKYE" };

        /// <summary>Stores the sent repayments: an empty NM is inserted with a new NM, another is updated (unless reviewed).</summary>
        [WebMethod]
        public bool saveHkList(DataSet ds, out string errMsg)
        {
            return Run(out errMsg, c =>
            {
                if (ds == null || ds.Tables.Count == 0)
                    throw new Refusal("参数错误: 没有还款数据");
                DataTable sent = ds.Tables[0];
                string[] fields = Fields.Select(f => "ZJRZZLFHK_" + f).Where(f => sent.Columns.Contains(f)).ToArray();
                foreach (DataRow r in sent.Rows)
                {
                    string nm = Text(r["ZJRZZLFHK_NM"]), jhnm = Text(r["ZJRZZLFHK_JHNM"]);
                    object[] values = fields.Select(f => r.IsNull(f) ? null : r[f]).ToArray();
                    DataTable plan = Db.Query(c, "SELECT ZJRZZLJH_FKNM, ZJRZZLJH_HKRQ FROM ZJRZZLJH WHERE ZJRZZLJH_NM = @p0 AND ZJRZZLJH_HTNM = @p1 FOR UPDATE",
                        jhnm, Text(r["ZJRZZLFHK_HTNM"]));
                    if (plan.Rows.Count == 0)
                        throw new Refusal("第" + r["ZJRZZLFHK_XH"] + "条还款的还款计划不存在");
                    if (nm == "")
                    {
                        if (Text(plan.Rows[0]["ZJRZZLJH_HKRQ"]) != "")
                            throw new Refusal("第" + r["ZJRZZLFHK_XH"] + "条还款的计划已经还款");
                        Db.Execute(c, "INSERT INTO ZJRZZLFHK (" + string.Join(", ", fields) + ", ZJRZZLFHK_YWFX, ZJRZZLFHK_FKNM, ZJRZZLFHK_FHR) VALUES ("
                            + string.Join(", ", fields.Select((f, i) => "@p" + i)) + ", '2', @p" + fields.Length + ", '')",
                            values.Concat(new object[] { Text(plan.Rows[0]["ZJRZZLJH_FKNM"]) }).ToArray());
                    }
                    else
                    {
                        Unreviewed(c, nm);
                        Db.Execute(c, "UPDATE ZJRZZLFHK SET " + string.Join(", ", fields.Select((f, i) => f + " = @p" + i)) + " WHERE ZJRZZLFHK_NM = @p" + fields.Length,
                            values.Concat(new object[] { nm }).ToArray());
                    }
                    Db.Execute(c, "UPDATE ZJRZZLJH SET ZJRZZLJH_HKRQ = @p1, ZJRZZLJH_IFHK = '1' WHERE ZJRZZLJH_NM = @p0", jhnm, Text(r["ZJRZZLFHK_YWRQ"]));
                }
            });
        }

        /// <summary>Deletes an unreviewed repayment; its plan row is unpaid again.</summary>
        [WebMethod]
        public bool delHk(string nm, out string errMsg)
        {
            return Run(out errMsg, c =>
            {
                string jhnm = Text(Unreviewed(c, nm)["ZJRZZLFHK_JHNM"]);
                Db.Execute(c, "DELETE FROM ZJRZZLFHK WHERE ZJRZZLFHK_NM = @p0", nm);
                Db.Execute(c, "UPDATE ZJRZZLJH SET ZJRZZLJH_HKRQ = NULL, ZJRZZLJH_IFHK = '0' WHERE ZJRZZLJH_NM = @p0", jhnm);
            });
        }

        /// <summary>Reviews a repayment as fhr, or with fhr "" takes the review back.</summary>
        [WebMethod]
        public bool fhHkList(string nm, string fhr, out string errMsg)
        {
            return Run(out errMsg, c =>
            {
                fhr = fhr ?? "";
                if (fhr != "")
                    Unreviewed(c, nm);
                else if (Text(Repayment(c, nm)["ZJRZZLFHK_FHR"]) == "")
                    throw new Refusal("该还款尚未复核！");
                Db.Execute(c, "UPDATE ZJRZZLFHK SET ZJRZZLFHK_FHR = @p1 WHERE ZJRZZLFHK_NM = @p0", nm, fhr);
            });
        }

        /// <summary>Terminates the contract (status 4 终止).</summary>
        [WebMethod]
        public bool UpdateHtzt(string htnm, string userName, out string errMsg)
        {
            return Run(out errMsg, c =>
            {
                if (Db.Execute(c, "UPDATE ZJRZZLHT SET ZJRZZLHT_HTZT = '4' WHERE ZJRZZLHT_HTNM = @p0", htnm ?? "") == 0)
                    throw new Refusal("合同不存在");
            });
        }

        /// <summary>The repayment row of nm, locked for the transaction; refused when there is none.</summary>
        private static DataRow Repayment(NpgsqlConnection c, string nm)
        {
            DataTable t = Db.Query(c, "SELECT * FROM ZJRZZLFHK WHERE ZJRZZLFHK_NM = @p0 AND ZJRZZLFHK_YWFX = '2' FOR UPDATE", nm ?? "");
            if (t.Rows.Count == 0)
                throw new Refusal("还款记录不存在");
            return t.Rows[0];
        }

        /// <summary>The repayment row of nm; refused when it is reviewed.</summary>
        private static DataRow Unreviewed(NpgsqlConnection c, string nm)
        {
            DataRow r = Repayment(c, nm);
            if (Text(r["ZJRZZLFHK_FHR"]) != "")
                throw new Refusal("该还款已经复核！");
            return r;
        }
    }
}
