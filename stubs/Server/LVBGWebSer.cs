// Stands in for the back-end server's LVBG service (ZJGL_RZZL_LVBGWebSer.asmx): the rate changes of lease contracts
// (ZJRZZLLL) in PostgreSQL, for the contract-rate maintenance and its batch dialog.
// Reply shape LVLIST: the ZJRZZLLL columns in table order, SXRQ and BGRQ as yyyy-MM-dd (stored yyyyMMdd), FHR and BGFS ''
// when empty, ordered by XH. BGFS: '' the contract's first rate, '1' a change by hand, '3' a batch change.
// A refusal is false with a Chinese message; on success every error string is "".
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web.Services;
using Npgsql;
using static RZZLServer.Db;

namespace RZZLServer
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ZJGL_RZZL_LVBGWebSer : WebService
    {
        private const string ListSql = "SELECT ZJRZZLLL_NM, ZJRZZLLL_HTNM, ZJRZZLLL_FKNM, ZJRZZLLL_XH, zj_dash(ZJRZZLLL_SXRQ) AS ZJRZZLLL_SXRQ, "
            + "ZJRZZLLL_LLZL, ZJRZZLLL_LLLX, ZJRZZLLL_LL, ZJRZZLLL_ZDR, coalesce(ZJRZZLLL_FHR, '') AS ZJRZZLLL_FHR, zj_dash(ZJRZZLLL_BGRQ) AS ZJRZZLLL_BGRQ, "
            + "coalesce(ZJRZZLLL_BGFS, '') AS ZJRZZLLL_BGFS, ZJRZZLLL_BGYY FROM ZJRZZLLL WHERE ZJRZZLLL_HTNM = @p0 ORDER BY ZJRZZLLL_XH";

        /// <summary>The rate changes of the contract HTNM (Param.Tables[0], KEY/VALUE).</summary>
        [WebMethod]
        public bool getLvbgList(DataSet Param, out DataSet ds, out string msg)
        {
            DataSet reply = ds = new DataSet();
            return Run(out msg, c =>
            {
                string htnm = Get(Params(Param), "HTNM");
                if (htnm == "")
                    throw new Refusal("参数错误: 缺少HTNM");
                reply.Tables.Add(List(c, htnm));
            });
        }

        /// <summary>Inserts the sent rate change (NM "") or updates one not yet approved; replies with the contract's list.</summary>
        [WebMethod]
        public bool saveLvbgList(DataSet inds, out DataSet ds, out string msg)
        {
            DataSet reply = ds = new DataSet();
            return Run(out msg, c =>
            {
                if (inds == null || inds.Tables.Count == 0 || inds.Tables[0].Rows.Count == 0)
                    throw new Refusal("参数错误: 没有利率变更数据");
                DataRow r = inds.Tables[0].Rows[0];
                string nm = Text(r["ZJRZZLLL_NM"]), htnm = Text(r["ZJRZZLLL_HTNM"]);
                object sxrq = Date8(r["ZJRZZLLL_SXRQ"]), ll = Number(r["ZJRZZLLL_LL"]);
                if (nm == "")
                    Db.Execute(c, "INSERT INTO ZJRZZLLL (ZJRZZLLL_HTNM, ZJRZZLLL_FKNM, ZJRZZLLL_XH, ZJRZZLLL_SXRQ, ZJRZZLLL_LLZL, ZJRZZLLL_LLLX, ZJRZZLLL_LL, "
                        + "ZJRZZLLL_ZDR, ZJRZZLLL_FHR, ZJRZZLLL_BGRQ, ZJRZZLLL_BGFS, ZJRZZLLL_BGYY) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, '', @p8, @p9, @p10)",
                        htnm, Text(r["ZJRZZLLL_FKNM"]), Convert.ToInt32(r["ZJRZZLLL_XH"]), sxrq, Text(r["ZJRZZLLL_LLZL"]), Text(r["ZJRZZLLL_LLLX"]), ll,
                        Text(r["ZJRZZLLL_ZDR"]), Date8(r["ZJRZZLLL_BGRQ"]), Text(r["ZJRZZLLL_BGFS"]), Text(r["ZJRZZLLL_BGYY"]));
                else
                {
                    Stored(c, nm, "已经复核不能修改！", true);
                    Db.Execute(c, "UPDATE ZJRZZLLL SET ZJRZZLLL_SXRQ = @p1, ZJRZZLLL_LLZL = @p2, ZJRZZLLL_LL = @p3, ZJRZZLLL_BGYY = @p4 WHERE ZJRZZLLL_NM = @p0",
                        nm, sxrq, Text(r["ZJRZZLLL_LLZL"]), ll, Text(r["ZJRZZLLL_BGYY"]));
                }
                reply.Tables.Add(List(c, htnm));
            });
        }

        /// <summary>Approves the rate change nm as fhr, or withdraws its approval when fhr is "".</summary>
        [WebMethod]
        public bool fhLvbg(string nm, string fhr, out string msg)
        {
            fhr = (fhr ?? "").Trim();
            return Run(out msg, c =>
            {
                if (fhr != "")
                    Stored(c, nm, "该记录已经复核！", true);
                else
                    Stored(c, nm, "该记录尚未复核！", false);
                Db.Execute(c, "UPDATE ZJRZZLLL SET ZJRZZLLL_FHR = @p1 WHERE ZJRZZLLL_NM = @p0", nm, fhr);
            });
        }

        /// <summary>Deletes the rate change nm, unless it is approved.</summary>
        [WebMethod]
        public bool delLvbgList(string nm, out string msg)
        {
            return Run(out msg, c =>
            {
                Stored(c, nm, "已经复核不能删除！", true);
                Db.Execute(c, "DELETE FROM ZJRZZLLL WHERE ZJRZZLLL_NM = @p0", nm);
            });
        }

        /// <summary>
        /// HTLLPLXG: one approved rate change (BGFS '3') for each contract of htds.Tables[0], effective LLRQ, of kind LLZL and
        /// type LLLX; its rate is LLVAUE (BGFS 01), the current rate of that kind + LLVAUE (02) or × (1 + LLVAUE / 100)
        /// (03). The current rate is the contract's latest change of that kind, else its own rate (kind 1) or overdue rate
        /// (kind 2). A contract with a change not yet approved, of another rate type, with a change of that kind effective
        /// on or after LLRQ, or whose new rate would not be above zero is left as it is and listed in errorStr as "HTBH:reason|".
        /// </summary>
        [WebMethod]
        public bool plbg(DataSet Param, DataSet htds, out string errorStr)
        {
            errorStr = "";
            try
            {
                Dictionary<string, string> p = Params(Param);
                string llrq = Date8(Get(p, "LLRQ")) as string, llzl = Get(p, "LLZL"), lllx = Get(p, "LLLX"), user = Get(p, "USERNAME"), bgfs = Get(p, "BGFS");
                decimal value;
                if (Get(p, "FLAG") != "HTLLPLXG" || llrq == null || llzl == "" || lllx == "" || (bgfs != "01" && bgfs != "02" && bgfs != "03")
                    || !decimal.TryParse(Get(p, "LLVAUE"), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                    throw new Refusal("参数错误");
                if (htds == null || htds.Tables.Count == 0)
                    throw new Refusal("参数错误: 没有合同数据");
                using (NpgsqlConnection c = Db.Open())
                    foreach (DataRow h in htds.Tables[0].Rows)
                    {
                        try
                        {
                            using (NpgsqlTransaction tx = c.BeginTransaction())
                            {
                                Change(c, Text(h["ZJRZZLHT_HTNM"]), llrq, llzl, lllx, user, bgfs, value);
                                tx.Commit();
                            }
                        }
                        catch (Refusal ex)
                        {
                            errorStr += Text(h["ZJRZZLHT_HTBH"]) + ":" + ex.Message + "|";
                        }
                    }
                return true;
            }
            catch (Exception ex)
            {
                errorStr = ex.Message;
                return false;
            }
        }

        private static void Change(NpgsqlConnection c, string htnm, string llrq, string llzl, string lllx, string user, string bgfs, decimal value)
        {
            DataTable ht = Db.Query(c, "SELECT ZJRZZLHT_LVLX, ZJRZZLHT_LL, ZJRZZLHT_YQLV FROM ZJRZZLHT WHERE ZJRZZLHT_HTNM = @p0 FOR UPDATE", htnm);
            if (ht.Rows.Count == 0)
                throw new Refusal("合同不存在");
            if (Db.Query(c, "SELECT 1 FROM ZJRZZLLL WHERE ZJRZZLLL_HTNM = @p0 AND coalesce(ZJRZZLLL_FHR, '') = ''", htnm).Rows.Count > 0)
                throw new Refusal("有未复核的利率变更");
            if (Text(ht.Rows[0]["ZJRZZLHT_LVLX"]) != lllx)
                throw new Refusal("利率类型与合同不一致");
            DataTable last = Db.Query(c, "SELECT ZJRZZLLL_SXRQ, ZJRZZLLL_LL, zj_dash(ZJRZZLLL_SXRQ) FROM ZJRZZLLL WHERE ZJRZZLLL_HTNM = @p0 AND ZJRZZLLL_LLZL = @p1 "
                + "ORDER BY ZJRZZLLL_SXRQ DESC, ZJRZZLLL_XH DESC LIMIT 1", htnm, llzl);
            if (last.Rows.Count > 0 && string.CompareOrdinal(Text(last.Rows[0][0]), llrq) >= 0)
                throw new Refusal("生效日期必须晚于" + Text(last.Rows[0][2]));
            object current = last.Rows.Count > 0 ? last.Rows[0][1] : llzl == "1" ? ht.Rows[0]["ZJRZZLHT_LL"] : llzl == "2" ? ht.Rows[0]["ZJRZZLHT_YQLV"] : null;
            if (bgfs != "01" && !(current is decimal))
                throw new Refusal("没有原利率");
            decimal ll = bgfs == "01" ? value : bgfs == "02" ? (decimal)current + value : (decimal)current * (1 + value / 100);
            if (ll <= 0)
                throw new Refusal("新利率必须大于零");
            Db.Execute(c, "INSERT INTO ZJRZZLLL (ZJRZZLLL_HTNM, ZJRZZLLL_FKNM, ZJRZZLLL_XH, ZJRZZLLL_SXRQ, ZJRZZLLL_LLZL, ZJRZZLLL_LLLX, ZJRZZLLL_LL, "
                + "ZJRZZLLL_ZDR, ZJRZZLLL_FHR, ZJRZZLLL_BGRQ, ZJRZZLLL_BGFS, ZJRZZLLL_BGYY) SELECT @p0, '', coalesce(max(ZJRZZLLL_XH), 0) + 1, @p1, @p2, @p3, @p4, "
                + "@p5, @p5, @p6, '3', '批量修改' FROM ZJRZZLLL WHERE ZJRZZLLL_HTNM = @p7", htnm, llrq, llzl, lllx, ll, user, DateTime.Today.ToString("yyyyMMdd"), htnm);
        }

        /// <summary>Locks the stored row nm; refuses a missing one, and with refusal when its approval is (approved) or is not.</summary>
        private static void Stored(NpgsqlConnection c, string nm, string refusal, bool approved)
        {
            DataTable t = Db.Query(c, "SELECT coalesce(ZJRZZLLL_FHR, '') FROM ZJRZZLLL WHERE ZJRZZLLL_NM = @p0 FOR UPDATE", nm ?? "");
            if (t.Rows.Count == 0)
                throw new Refusal("利率变更记录不存在（可能已被删除），请重新查询");
            if ((Text(t.Rows[0][0]) != "") == approved)
                throw new Refusal(refusal);
        }

        private static DataTable List(NpgsqlConnection c, string htnm)
        {
            DataTable t = Db.Query(c, ListSql, htnm);
            t.TableName = "LVLIST";
            return t;
        }

        private static object Number(object v)
        {
            decimal d;
            return decimal.TryParse(Text(v), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (object)d : null;
        }

        /// <summary>yyyy-MM-dd, yyyyMMdd or a DateTime's text as yyyyMMdd; null when empty.</summary>
        private static object Date8(object v)
        {
            string s = Text(v);
            DateTime d;
            if (s == "")
                return null;
            if (DateTime.TryParseExact(s, new[] { "yyyy-MM-dd", "yyyyMMdd", "yyyy-M-d", "yyyy/M/d" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d.ToString("yyyyMMdd");
            throw new Refusal("日期格式错误: " + s);
        }
    }
}
