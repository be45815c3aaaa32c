// Stands in for the back-end server's ZTBG service (ZJGL_RZZL_ZTBGWebSer.asmx): the status changes (ZJRZZLHTBD) of the
// lease contracts, for ContractStatusChangeForm. It answers getYDHTInf / SaveYDHTInf as the HT service does (the list
// HTLIST comes from there); the flags of the status changes are handled below.
// Reply shapes (copied by ItemArray position into the tables HTLIST gave, so the same selects as there):
//   HTZT = SELECT ZJRZZLHTBD.*, <DATE as yyyy-MM-dd> AS BGRQ FROM ZJRZZLHTBD … ORDER BY ZJRZZLHTBD_XH
//   FK   = SELECT ZJRZZLFHK.* FROM ZJRZZLFHK … YWFX '1' (payouts) ORDER BY ZJRZZLFHK_XH
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;
using Npgsql;
using static RZZLServer.Db;

namespace RZZLServer
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ZJGL_RZZL_ZTBGWebSer : ZJGL_RZZL_HTWebSer
    {
    }

    public partial class ZJGL_RZZL_HTWebSer
    {
        /// <summary>HTWH_FKTZ: the payouts of HTNM; HTZTINF: its status changes; GETHTXMINF: the project XMBHLIST (one row).</summary>
        private static DataTable StatusRead(NpgsqlConnection c, string flag, Dictionary<string, string> p)
        {
            if (flag == "HTWH_FKTZ")
                return Named(Db.Query(c, "SELECT ZJRZZLFHK.* FROM ZJRZZLFHK WHERE ZJRZZLFHK_HTNM = @p0 AND ZJRZZLFHK_YWFX = '1' ORDER BY ZJRZZLFHK_XH", Get(p, "HTNM")), "FK");
            if (flag == "HTZTINF")
                return Statuses(c, Get(p, "HTNM"));
            return Db.Query(c, "SELECT CAST(@p0 AS varchar) AS XMNM, coalesce(max(F_BH), '') AS XMBH, coalesce(max(F_MC), '') AS XMMC FROM ZJXMZD WHERE F_NM = @p0",
                Get(p, "XMBHLIST"));
        }

        private static DataTable Statuses(NpgsqlConnection c, string htnm)
        {
            return Named(Db.Query(c, "SELECT ZJRZZLHTBD.*, zj_dash(ZJRZZLHTBD_DATE) AS BGRQ FROM ZJRZZLHTBD WHERE ZJRZZLHTBD_HTNM = @p0 ORDER BY ZJRZZLHTBD_XH", htnm), "HTZT");
        }

        /// <summary>
        /// ZTBGPAGE_SAVE stores the status row sent (a new one when its NM is empty) and returns the contract's status
        /// changes; _DEL deletes it; _FH reviews it: the contract takes its new status; _QXFH takes the review back: the
        /// contract takes the old status again. A reviewed row is neither changed nor deleted.
        /// </summary>
        private static DataSet SaveStatus(NpgsqlConnection c, string flag, Dictionary<string, string> p, DataSet ds)
        {
            DataRow r = ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
            if (r == null)
                throw new Refusal("参数错误: 没有状态变更数据");
            string nm = flag == "ZTBGPAGE_DEL" ? Get(p, "NM") : Text(r["ZJRZZLHTBD_NM"]);
            DataRow old = nm == "" ? null : Db.Query(c, "SELECT * FROM ZJRZZLHTBD WHERE ZJRZZLHTBD_NM = @p0 FOR UPDATE", nm).Rows.Cast<DataRow>().FirstOrDefault();
            if (nm != "" && old == null)
                throw new Refusal("状态变更记录不存在（可能已被删除），请重新查询");
            bool reviewed = old != null && Text(old["ZJRZZLHTBD_FHR"]) != "";
            if (flag == "ZTBGPAGE_SAVE")
            {
                if (reviewed)
                    throw new Refusal("已复核的记录不能修改！");
                Dictionary<string, object> values = Values(c, "zjrzzlhtbd", r, "ZJRZZLHTBD_NM", "ZJRZZLHTBD_FHR");
                if (old == null)
                {
                    values["ZJRZZLHTBD_FHR"] = "";
                    Insert(c, "zjrzzlhtbd", values, "zjrzzlhtbd_nm");
                }
                else
                    Update(c, "zjrzzlhtbd", values, "zjrzzlhtbd_nm", nm);
                DataSet reply = new DataSet();
                reply.Tables.Add(Statuses(c, Get(p, "HTNM")));
                return reply;
            }
            if (flag == "ZTBGPAGE_DEL")
            {
                if (reviewed)
                    throw new Refusal("已复核的记录不能删除！");
                Db.Execute(c, "DELETE FROM ZJRZZLHTBD WHERE ZJRZZLHTBD_NM = @p0", nm);
            }
            else if (flag == "ZTBGPAGE_FH" || flag == "ZTBGPAGE_QXFH")
            {
                bool review = flag == "ZTBGPAGE_FH";
                if (old == null)
                    throw new Refusal("请先保存！");
                if (reviewed == review)
                    throw new Refusal(review ? "该记录已经复核！" : "该记录尚未复核！");
                Db.Execute(c, "UPDATE ZJRZZLHTBD SET ZJRZZLHTBD_FHR = @p1 WHERE ZJRZZLHTBD_NM = @p0", nm, review ? Get(p, "USERMC") : "");
                Db.Execute(c, "UPDATE ZJRZZLHT SET ZJRZZLHT_HTZT = @p1 WHERE ZJRZZLHT_HTNM = @p0",
                    Text(old["ZJRZZLHTBD_HTNM"]), Text(old[review ? "ZJRZZLHTBD_XZT" : "ZJRZZLHTBD_YZT"]));
            }
            else
                throw new Refusal("不支持的FLAG: " + flag);
            return ds;
        }
    }
}
