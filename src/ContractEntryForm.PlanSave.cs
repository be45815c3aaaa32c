/*
 * Builds and shows the repayment plan for the contract loaded in contractDataSet, and holds the
 * small grid and editor helpers for this form. SaveRepaymentPlan reads the contract's term,
 * amount, rate and payment day, then builds one row per period in repaymentPlanData. Each row gets
 * equal principal, interest on the principal still owed, and a split-rate interest when a rate
 * change takes effect inside the period. btnSCJH_Click gets the plan from webObj.RZZLJXGS instead.
 * Both paths finish the same way: accept the rows, snapshot them into dsHKJH_OLD and rebind
 * repaymentGrid.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using Zalsatix.ZJGL.Client.PublicCom;
using Zalsatix.ZJGL.Client.PublicForm;
using Zalsatix.Controls.ProjectManagement.ZJGL_RZZL_HTWebSer;

namespace Zalsatix.Controls.ProjectManagement
{
    /// <summary>
    /// 合同录入
    /// </summary>
    public partial class ContractEntryForm : BaseForm_Simple
    {
        /// <summary>
        /// 删除旧计划，生成新计划
        /// </summary>
        private bool SaveRepaymentPlan(out String ErrMsg)
        {
            // dsZJLL holds the latest rate-change query and lives across loop passes: a non-empty
            // result is applied and then cleared, and an empty one makes the next period query
            // again. dsTMP receives each day-count query.
            System.Data.DataSet dsZJLL = null;
            int ch_CS = 0;//偿还次数
            int ch_JG = 0;
            int tiqi = 0;
            double jehk = 0;
            ErrMsg = string.Empty;
            // Reloads the contract's stored plan rows, joined with the contract number, so
            // repaymentPlanData has the plan table's columns before its rows are replaced below.
            Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetDataSetByParams("ZJRZZLJH.*,ZJRZZLHT_HTBH", "ZJRZZLJH LEFT JOIN ZJRZZLHT ON ZJRZZLJH_HTNM=ZJRZZLHT_HTNM", "ZJRZZLJH_HTNM='" + SqlText(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()) + "'", ref repaymentPlanData, ref ErrMsg);
            // When the load fails, ErrMsg carries the message from GetDataSetByParams and no plan
            // is built.
            if (repaymentPlanData == null) return false;

            // The six contract values are read by position: [0] period type, [1] term in months,
            // [2] payment day, [3] amount, [4] rate and [5] rate type. Every later use of hkfs
            // depends on this column order.
            string[] hkfs = Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetMoreValue("ZJRZZLHT_JXQJ,ZJRZZLHT_DKQX,ZJRZZLHT_HKRQ,ZJRZZLHT_HTJE,ZJRZZLHT_LL,ZJRZZLHT_LVLX", "ZJRZZLHT", "ZJRZZLHT_HTNM='" + SqlText(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()) + "'");
            if (hkfs.Length <= 0) return false;
            jehk = Convert.ToDouble(hkfs[3]);
            double jxll = 0;
            double jxll_syq = 0;//剩运期利率
            // Rates of type "M" are stored in per mille and the others in percent, so 4.5 becomes
            // 0.0045 and 5.4 becomes 0.054 as a fraction.
            if (hkfs[5] == "M")
            {
                jxll = Convert.ToDouble(hkfs[4]) / 1000;
            }
            else
            {
                jxll = Convert.ToDouble(hkfs[4]) / 100;
            }
            // ch_CS is the term divided by the interval in months, using integer division: a
            // 10-month quarterly term gives 3 periods. A period type other than "1", "2" or "3"
            // leaves ch_CS at 0, so no rows are built.
            if (hkfs[0] == "1")//按月还款
            {
                ch_CS = Convert.ToInt16(hkfs[1]);
                ch_JG = 1;
            }
            if (hkfs[0] == "2")//按季还款
            {
                ch_CS = Convert.ToInt16(hkfs[1]) / 3;
                ch_JG = 3;
            }
            if (hkfs[0] == "3")//按年还款
            {
                ch_CS = Convert.ToInt16(hkfs[1]) / 12;
                ch_JG = 12;
            }
            // tiqi is the payment day that RepayDate applies to the first period's dates.
            tiqi = Convert.ToInt16(hkfs[2]);
            DataRow row = null;
            // The loaded rows are discarded and ch_CS blank rows are added. AcceptChanges marks
            // them unchanged, so only the values filled in below make up the plan.
            repaymentPlanData.Tables[0].Clear();
            for (int i = 0; i < ch_CS; i++)
            {
                row = repaymentPlanData.Tables[0].NewRow();
                repaymentPlanData.Tables[0].Rows.Add(row);
            }
            repaymentPlanData.AcceptChanges();
            int x_i = 0;
            DataSet dsTMP = null;
            double jehk_bjce = 0;
            // The caption follows the rate type, matching the scaling of ZJRZZLJH_LL below (×100
            // for "Y", ×1000 otherwise).
            if (hkfs[5] == "Y")
            {
                gridColumn6.Caption = "年利率(%)";
            }
            else
            {
                gridColumn6.Caption = "月利率(‰)";
            }
            foreach (DataRow row_i in repaymentPlanData.Tables[0].Rows)
            {
                // Principal is split evenly with no rounding: 120000 over 12 periods gives 10000
                // per row.
                row_i["ZJRZZLJH_BJJE"] = (jehk / ch_CS);
                // The same lookup runs for every row and returns the one ZJRZZLFHK_NM linked to
                // this contract.
                row_i["ZJRZZLJH_FKNM"] = Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetOneValue("ZJRZZLFHK_NM", "ZJRZZLFHK LEFT JOIN ZJRZZLHT ON ZJRZZLFHK_HTNM=ZJRZZLHT_HTNM", "ZJRZZLHT_HTNM='" + SqlText(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()) + "'", "");
                row_i["ZJRZZLJH_HTNM"] = contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
                row_i["ZJRZZLHT_HTBH"] = contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTBH"].ToString();

                // With a single period, x_i is 0 and ch_CS - 1 is 0, so only the last-period
                // block runs for that row, and it keeps the contract start date.
                if (x_i == 0)
                {
                    // The first period starts on the contract start date, stored as yyyyMMdd text
                    // that the ParseExact calls below rely on.
                    row_i["ZJRZZLJH_KSRQ"] = Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetOneValue("ZJRZZLHT_KSRQ", "ZJRZZLHT", "ZJRZZLHT_HTNM='" + SqlText(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()) + "'", "");
                    if (hkfs[0] == "1")//按月还款
                    {
                        // The first period ends on payment day tiqi of the month one interval
                        // after the contract start, kept within that month's last day.
                        row_i["ZJRZZLJH_JZRQ"] = RepayDate(DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[x_i]["ZJRZZLJH_KSRQ"].ToString(), "yyyyMMdd", DateTimeFormatInfo.CurrentInfo).AddMonths(1), tiqi);
                    }
                    if (hkfs[0] == "2")//按季还款
                    {
                        row_i["ZJRZZLJH_JZRQ"] = RepayDate(DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[x_i]["ZJRZZLJH_KSRQ"].ToString(), "yyyyMMdd", DateTimeFormatInfo.CurrentInfo).AddMonths(3), tiqi);
                    }
                    if (hkfs[0] == "3")//按年还款
                    {
                        row_i["ZJRZZLJH_JZRQ"] = RepayDate(DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[x_i]["ZJRZZLJH_KSRQ"].ToString(), "yyyyMMdd", DateTimeFormatInfo.CurrentInfo).AddMonths(12), tiqi);
                    }
                    // The day count comes from database date subtraction on DUAL: 20230115 to
                    // 20230215 gives 31 days.
                    Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetDataSetByParams("to_date( '" + SqlText(row_i["ZJRZZLJH_JZRQ"].ToString()) + "','yyyyMMdd')-to_date( '" + SqlText(row_i["ZJRZZLJH_KSRQ"].ToString()) + "','yyyyMMdd')", "DUAL", "", ref dsTMP, ref ErrMsg);
                    row_i["ZJRZZLJH_JXTS"] = dsTMP.Tables[0].Rows[0][0];
                    // The first scheduled payment date uses the same interval and payment day as
                    // the end date.
                    row_i["ZJRZZLJH_JHRQ"] = RepayDate(DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[x_i]["ZJRZZLJH_KSRQ"].ToString(), "yyyyMMdd", DateTimeFormatInfo.CurrentInfo).AddMonths(ch_JG), tiqi);

                    // Finds the most recent rate of the contract's type that took effect on or
                    // before the contract start. The descending order puts it in row 0.
                    Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetDataSetByParams("ZJRZZLLL_SXRQ,ZJRZZLLL_LLLX,ZJRZZLLL_LL", "ZJRZZLLL", "ZJRZZLLL_HTNM='" + SqlText(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()) + "' AND ZJRZZLLL_SXRQ<='" + SqlText(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_KSRQ"].ToString()) + "' AND ZJRZZLLL_LLLX='" + SqlText(hkfs[5].ToString()) + "'  ORDER BY ZJRZZLLL_SXRQ DESC", ref dsZJLL, ref ErrMsg);
                    if (dsZJLL != null && dsZJLL.Tables[0].Rows.Count > 0)
                    {
                        if (dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LLLX"].ToString().Equals("M") && !string.IsNullOrEmpty(dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()))
                        {
                            jxll_syq = Convert.ToDouble(dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()) / 1000.0;
                        }
                        if (dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LLLX"].ToString().Equals("Y") && !string.IsNullOrEmpty(dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()))
                        {
                            jxll_syq = Convert.ToDouble(dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()) / 100.0;
                        }
                        // The found rate replaces the contract's own rate as the starting rate.
                        // Clearing dsZJLL afterwards makes the first later period search for
                        // changes inside its own dates.
                        jxll = jxll_syq;
                        dsZJLL.Clear();
                    }
                }
                else
                {
                    // Later periods chain on: each starts on the previous end date and runs ch_JG
                    // whole months, with no payment-day adjustment.
                    row_i["ZJRZZLJH_KSRQ"] = DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[x_i - 1]["ZJRZZLJH_JZRQ"].ToString(), "yyyyMMdd", DateTimeFormatInfo.CurrentInfo).ToString("yyyyMMdd");// 上期的截止日期为这期开始日期                                 
                    row_i["ZJRZZLJH_JZRQ"] = DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[x_i]["ZJRZZLJH_KSRQ"].ToString(), "yyyyMMdd", DateTimeFormatInfo.CurrentInfo).AddMonths(ch_JG).ToString("yyyyMMdd");// 这期截止日期为开始日期加上顺延月份...ch_JG

                    Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetDataSetByParams("to_date( '" + SqlText(row_i["ZJRZZLJH_JZRQ"].ToString()) + "','yyyyMMdd')-to_date( '" + SqlText(row_i["ZJRZZLJH_KSRQ"].ToString()) + "','yyyyMMdd')", "DUAL", "", ref dsTMP, ref ErrMsg);
                    row_i["ZJRZZLJH_JXTS"] = dsTMP.Tables[0].Rows[0][0];
                    // Later payment dates step ch_JG months from the previous payment date,
                    // separately from the end-date chain.
                    row_i["ZJRZZLJH_JHRQ"] = DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[x_i - 1]["ZJRZZLJH_JHRQ"].ToString(), "yyyyMMdd", DateTimeFormatInfo.CurrentInfo).AddMonths(ch_JG).ToString("yyyyMMdd");
                }
                // Every period but the last gets its rate, interest and totals here; the last is
                // handled below.
                if (x_i < ch_CS - 1)
                {
                    // The rate-change table is queried only while the current result is empty.
                    // The result is cleared once it has been used, so each period queries afresh.
                    if (dsZJLL.Tables[0].Rows.Count == 0)
                    {
                        dsZJLL.Clear();
                        Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetDataSetByParams("ZJRZZLLL_SXRQ,ZJRZZLLL_LLLX,ZJRZZLLL_LL", "ZJRZZLLL", " ZJRZZLLL_HTNM='" + SqlText(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString())
                            + "' AND ZJRZZLLL_SXRQ>='" + SqlText(row_i["ZJRZZLJH_KSRQ"].ToString()) + "' AND ZJRZZLLL_SXRQ<='" + SqlText(row_i["ZJRZZLJH_JZRQ"].ToString())
                            + "' AND ZJRZZLLL_LLLX='" + SqlText(hkfs[5].ToString()) + "' ORDER BY ZJRZZLLL_SXRQ DESC", ref dsZJLL, ref ErrMsg);
                        if (dsZJLL.Tables[0] != null && dsZJLL.Tables[0].Rows.Count > 0)
                        {
                            if (dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LLLX"].ToString().Equals("M") && !string.IsNullOrEmpty(dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()))
                            {
                                jxll_syq = Convert.ToDouble(dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()) / 1000.0;
                            }
                            if (dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LLLX"].ToString().Equals("Y") && !string.IsNullOrEmpty(dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()))
                            {
                                jxll_syq = Convert.ToDouble(dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()) / 100.0;
                            }
                        }
                    }
                    // The dates are compared as strings, which orders correctly because all of
                    // them are 8-digit yyyyMMdd. A change dated exactly on the start or end date
                    // does not split the period.
                    if (dsZJLL != null && dsZJLL.Tables[0].Rows.Count > 0
                        && dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_SXRQ"].ToString().CompareTo(row_i["ZJRZZLJH_KSRQ"].ToString()) > 0
                        && dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_SXRQ"].ToString().CompareTo(row_i["ZJRZZLJH_JZRQ"].ToString()) < 0)
                    {//有改变且比开始日期大且比结束日期小--10-4,10-11
                        // Days from the period start up to the rate's effective date are charged
                        // at the old rate jxll.
                        Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetDataSetByParams("to_date( '" + SqlText(dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_SXRQ"].ToString()) + "','yyyyMMdd')-to_date( '" + SqlText(row_i["ZJRZZLJH_KSRQ"].ToString()) + "','yyyyMMdd')", "DUAL", "", ref dsTMP, ref ErrMsg);
                        row_i["ZJRZZLJH_JXTS"] = dsTMP.Tables[0].Rows[0][0];
                        // Example for a monthly rate: 100000 still owed × 10 days × 0.0045 / 30
                        // gives 150. Annual rates divide by 360 instead.
                        if (hkfs[5] == "M")//和RZZLLLRJ中一样利息=(本金-减掉的本金)*天数*日利率,天数为当期天数,这里之所以分开计算是因为改变了利率
                        {
                            row_i["ZJRZZLJH_LXJE"] = (jehk - jehk_bjce) * Convert.ToDouble(row_i["ZJRZZLJH_JXTS"].ToString()) * jxll / 30.0;
                        }
                        else
                        {
                            row_i["ZJRZZLJH_LXJE"] = (jehk - jehk_bjce) * Convert.ToDouble(row_i["ZJRZZLJH_JXTS"].ToString()) * jxll / 360.0;
                        }

                        // tiqi is reused as the day count from the effective date to the period
                        // end. Its payment-day value is only read in the first period.
                        Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetDataSetByParams("to_date( '" + SqlText(row_i["ZJRZZLJH_JZRQ"].ToString()) + "','yyyyMMdd')-to_date( '" + SqlText(dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_SXRQ"].ToString()) + "','yyyyMMdd')", "DUAL", "", ref dsTMP, ref ErrMsg);
                        tiqi = Convert.ToInt16(dsTMP.Tables[0].Rows[0][0]);
                        if (hkfs[5] == "M")//之前利息+之后利息
                        {
                            // Interest for the days after the change at the new rate jxll_syq is
                            // added to the part before the change.
                            row_i["ZJRZZLJH_LXJE"] = Convert.ToDouble(row_i["ZJRZZLJH_LXJE"]) + (jehk - jehk_bjce) * tiqi * jxll_syq / 30.0;
                        }
                        else
                        {
                            row_i["ZJRZZLJH_LXJE"] = Convert.ToDouble(row_i["ZJRZZLJH_LXJE"]) + (jehk - jehk_bjce) * tiqi * jxll_syq / 360.0;
                        }
                        // The rate recorded on a split period is the rate in force when it began.
                        if (hkfs[5] == "Y")
                        {
                            row_i["ZJRZZLJH_LL"] = jxll * 100;
                        }
                        else
                        {
                            row_i["ZJRZZLJH_LL"] = jxll * 1000;//ZJRZZLJH_LL记录月利率
                        }
                        // The new rate carries into every later period.
                        jxll = jxll_syq;
                        // The stored day count goes back to the whole period: days before the
                        // change plus days after.
                        row_i["ZJRZZLJH_JXTS"] = Convert.ToInt16(row_i["ZJRZZLJH_JXTS"].ToString()) + tiqi;
                    }
                    else//不改变或比开始日期小或比结束日期大--9-18,10-2
                    {
                        // With no change inside the period, the whole period is charged at the
                        // current rate.
                        if (hkfs[5] == "Y")
                        {
                            row_i["ZJRZZLJH_LL"] = jxll * 100;
                        }
                        else
                        {
                            row_i["ZJRZZLJH_LL"] = jxll * 1000;
                        }
                        if (hkfs[5] == "M")
                        {
                            row_i["ZJRZZLJH_LXJE"] = (jehk - jehk_bjce) * Convert.ToDouble(row_i["ZJRZZLJH_JXTS"].ToString()) * jxll / 30.0;
                        }
                        else
                        {
                            row_i["ZJRZZLJH_LXJE"] = (jehk - jehk_bjce) * Convert.ToDouble(row_i["ZJRZZLJH_JXTS"].ToString()) * jxll / 360.0;
                        }
                    }
                    // Interest above used the principal owed at the start of the period. Only now
                    // is this period's principal added to jehk_bjce, and the payment amount
                    // becomes interest plus principal.
                    row_i["ZJRZZLJH_XH"] = x_i + 1;
                    jehk_bjce = jehk_bjce + Convert.ToDouble(row_i["ZJRZZLJH_BJJE"].ToString());
                    row_i["ZJRZZLJH_JE"] = Convert.ToDouble(row_i["ZJRZZLJH_LXJE"].ToString()) + Convert.ToDouble(row_i["ZJRZZLJH_BJJE"].ToString());
                    dsZJLL.Clear();
                }
                // The last period ends on the contract maturity date, so it absorbs any months
                // lost to integer division or a short final interval. With a single period, it
                // keeps the start date set in the first-period block.
                if (x_i == ch_CS - 1)//最后一次更改
                {
                    if (x_i > 0)
                        row_i["ZJRZZLJH_KSRQ"] = DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[x_i - 1]["ZJRZZLJH_JZRQ"].ToString(), "yyyyMMdd", DateTimeFormatInfo.CurrentInfo).ToString("yyyyMMdd");
                    // This replaces the end date computed from the interval, so the day count is
                    // worked out again in both branches below.
                    row_i["ZJRZZLJH_JZRQ"] = Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetOneValue("ZJRZZLHT_DQRQ", "ZJRZZLHT", "ZJRZZLHT_HTNM='" + SqlText(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()) + "'", "");

                    // Queries for a rate change inside the final period when none is held. dsZJLL
                    // can be null here only if no earlier query has filled it.
                    if (dsZJLL == null || dsZJLL.Tables[0].Rows.Count == 0)
                    {
                        if (dsZJLL != null)
                        {
                            dsZJLL.Clear();
                        }
                        Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetDataSetByParams("ZJRZZLLL_SXRQ,ZJRZZLLL_LLLX,ZJRZZLLL_LL", "ZJRZZLLL", "ZJRZZLLL_HTNM='" + SqlText(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString())
                            + "' AND ZJRZZLLL_SXRQ>='" + SqlText(row_i["ZJRZZLJH_KSRQ"].ToString()) + "' AND ZJRZZLLL_SXRQ<='" + SqlText(row_i["ZJRZZLJH_JZRQ"].ToString())
                            + "'AND ZJRZZLLL_LLLX='" + SqlText(hkfs[5].ToString()) + "' ORDER BY ZJRZZLLL_SXRQ DESC", ref dsZJLL, ref ErrMsg);
                        if (dsZJLL.Tables[0] != null && dsZJLL.Tables[0].Rows.Count > 0)
                        {
                            if (dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LLLX"].ToString().Equals("M") && !string.IsNullOrEmpty(dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()))
                            {
                                jxll_syq = Convert.ToDouble(dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()) / 1000.0;
                            }
                            if (dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LLLX"].ToString().Equals("Y") && !string.IsNullOrEmpty(dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()))
                            {
                                jxll_syq = Convert.ToDouble(dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()) / 100.0;
                            }
                        }
                    }
                    // The same strict date test as for middle periods decides whether the final
                    // period is split.
                    if (dsZJLL != null && dsZJLL.Tables[0].Rows.Count > 0
                        && dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_SXRQ"].ToString().CompareTo(row_i["ZJRZZLJH_KSRQ"].ToString()) > 0
                        && dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_SXRQ"].ToString().CompareTo(row_i["ZJRZZLJH_JZRQ"].ToString()) < 0)// 有改变且比开始日期大且比结束日期小
                    {
                        Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetDataSetByParams("to_date( '" + SqlText(dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_SXRQ"].ToString()) + "','yyyyMMdd')-to_date( '" + SqlText(row_i["ZJRZZLJH_KSRQ"].ToString()) + "','yyyyMMdd')", "DUAL", "", ref dsTMP, ref ErrMsg);
                        row_i["ZJRZZLJH_JXTS"] = dsTMP.Tables[0].Rows[0][0];
                        if (hkfs[5] == "M")
                        {
                            row_i["ZJRZZLJH_LXJE"] = (jehk - jehk_bjce) * Convert.ToDouble(row_i["ZJRZZLJH_JXTS"].ToString()) * jxll / 30.0;
                        }
                        else
                        {
                            row_i["ZJRZZLJH_LXJE"] = (jehk - jehk_bjce) * Convert.ToDouble(row_i["ZJRZZLJH_JXTS"].ToString()) * jxll / 360.0;
                        }
                        Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetDataSetByParams("to_date( '" + SqlText(row_i["ZJRZZLJH_JZRQ"].ToString()) + "','yyyyMMdd')-to_date( '" + SqlText(dsZJLL.Tables[0].Rows[0]["ZJRZZLLL_SXRQ"].ToString()) + "','yyyyMMdd')", "DUAL", "", ref dsTMP, ref ErrMsg);
                        // ch_JG is reused as the day count after the change, because no period
                        // follows that needs the interval.
                        ch_JG = Convert.ToInt16(dsTMP.Tables[0].Rows[0][0]);
                        if (hkfs[5] == "M")
                        {
                            row_i["ZJRZZLJH_LXJE"] = Convert.ToDouble(row_i["ZJRZZLJH_LXJE"]) + (jehk - jehk_bjce) * ch_JG * jxll_syq / 30.0;
                        }
                        else
                        {
                            row_i["ZJRZZLJH_LXJE"] = Convert.ToDouble(row_i["ZJRZZLJH_LXJE"]) + (jehk - jehk_bjce) * ch_JG * jxll_syq / 360.0;
                        }
                        if (hkfs[5] == "Y")
                        {
                            row_i["ZJRZZLJH_LL"] = jxll * 100;
                        }
                        else
                        {
                            row_i["ZJRZZLJH_LL"] = jxll * 1000;//ZJRZZLJH_LL记录月利率
                        }
                        jxll = jxll_syq;
                        row_i["ZJRZZLJH_JXTS"] = Convert.ToInt16(row_i["ZJRZZLJH_JXTS"].ToString()) + ch_JG;
                    }
                    else// 不改变或比开始日期小或比结束日期大
                    {
                        Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetDataSetByParams("to_date( '" + SqlText(row_i["ZJRZZLJH_JZRQ"].ToString()) + "','yyyyMMdd')-to_date( '" + SqlText(row_i["ZJRZZLJH_KSRQ"].ToString()) + "','yyyyMMdd')", "DUAL", "", ref dsTMP, ref ErrMsg);
                        row_i["ZJRZZLJH_JXTS"] = dsTMP.Tables[0].Rows[0][0];
                        if (hkfs[5] == "Y")
                        {
                            row_i["ZJRZZLJH_LL"] = jxll * 100;
                        }
                        else
                        {
                            row_i["ZJRZZLJH_LL"] = jxll * 1000;
                        }
                        if (hkfs[5] == "M")
                        {
                            row_i["ZJRZZLJH_LXJE"] = (jehk - jehk_bjce) * Convert.ToDouble(row_i["ZJRZZLJH_JXTS"].ToString()) * jxll / 30.0;
                        }
                        else
                        {
                            row_i["ZJRZZLJH_LXJE"] = (jehk - jehk_bjce) * Convert.ToDouble(row_i["ZJRZZLJH_JXTS"].ToString()) * jxll / 360.0;
                        }
                    }
                    // The last period sets no running principal. Its payment date is its end date,
                    // which is the contract maturity date.
                    row_i["ZJRZZLJH_XH"] = x_i + 1;
                    row_i["ZJRZZLJH_JE"] = Convert.ToDouble(row_i["ZJRZZLJH_LXJE"].ToString()) + Convert.ToDouble(row_i["ZJRZZLJH_BJJE"].ToString());
                    row_i["ZJRZZLJH_JHRQ"] = row_i["ZJRZZLJH_JZRQ"].ToString();
                }
                x_i++;
            }
            // The new rows are accepted and copied into dsHKJH_OLD. Setting DataSource to null
            // before rebinding makes the grid rebuild from the new table. The method returns true
            // even if a lookup along the way wrote a message into ErrMsg.
            repaymentPlanData.AcceptChanges();
            dsHKJH_OLD.Clear();
            dsHKJH_OLD = repaymentPlanData.Copy();
            repaymentGrid.DataSource = null;
            repaymentGrid.DataSource = repaymentPlanData.Tables[0].DefaultView;
            return true;
        }

        /// <summary>
        /// Gets the plan from webObj.RZZLJXGS using the contract's interest method and its start
        /// and maturity dates, instead of calculating it locally.
        /// </summary>
        private void btnSCJH_Click(object sender, EventArgs e)
        {
            // Does nothing until a contract row is loaded.
            if (contractDataSet == null || contractDataSet.Tables[0].Rows.Count == 0)
            {
                return;
            }
            String ErrMsg = string.Empty;
            // The interest method is read from the database for this contract, not from the form's
            // current data.
            string jxfs = Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetOneValue("ZJRZZLHT_JXFS", "ZJRZZLHT", "ZJRZZLHT_HTNM='" + SqlText(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString())+"'", "");

            // Dashes are stripped from the dates, so "2023-01-15" is passed as "20230115". Only a
            // return of "1" counts as success, and repaymentPlanData is replaced by the returned
            // plan.
            if (webObj.RZZLJXGS(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString(), 
                contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTBH"].ToString(), 
                jxfs,
                contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_KSRQ"].ToString().Replace("-",""), 
                contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_DQRQ"].ToString().Replace("-",""), 
                0,out repaymentPlanData,out ErrMsg) =="1")
            {
                // Accepting the returned rows and copying them into dsHKJH_OLD works as in
                // SaveRepaymentPlan, so both paths leave the same snapshot behind.
                repaymentPlanData.AcceptChanges();
                dsHKJH_OLD.Clear();
                dsHKJH_OLD = repaymentPlanData.Copy();
                repaymentGrid.DataSource = null;
                repaymentGrid.DataSource = repaymentPlanData.Tables[0].DefaultView;
            }
            else
            {
                // On any result other than "1" the grid keeps its previous binding, and the
                // message from the call is shown.
                MessageBoxEx.Show("生成计划出错：" + ErrMsg, MessageStyle.Warning);
            }
        }
        #region 通用函数

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubling each single quote lets the value sit inside a quoted SQL literal: O'Neil
            // becomes O''Neil. Null becomes an empty string, so every query above can pass a
            // column's text unchanged.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 初始化列是否汇总(FieldName字段名,FormatStr表示显示格式，如:{0:n}，n表示小数...)
        /// </summary>
        /// <param name="FieldName"></param>
        /// <param name="FormatStr"></param>
        private void InitSummeryField(String FieldName, String FormatStr)
        {
            // Builds a one-item Sum group summary for FieldName using FormatStr, and assigns it as
            // the view's group summary.
            GridGroupSummaryItemCollection rteFootSummaryCollection =
        new GridGroupSummaryItemCollection(this.repaymentGrid.DefaultView);
            rteFootSummaryCollection.Add(DevExpress.Data.SummaryItemType.Sum, FieldName, null, FormatStr);
            ((GridView)this.repaymentGrid.DefaultView).GroupSummary.Assign(rteFootSummaryCollection);
        }

        /// <summary>
        /// 初始化列是否汇总(FieldName字段名,FormatStr表示显示格式，如:{0:n}，n表示小数...)
        /// </summary>
        /// <param name="FieldName"></param>
        private void InitSummeryColField(String FieldName, DevExpress.XtraGrid.Columns.GridColumn col, string FormatStr)
        {
            ((GridView)this.repaymentGrid.DefaultView).OptionsView.ShowFooter = true;
            ((GridView)this.repaymentGrid.DefaultView).OptionsMenu.EnableColumnMenu = false;
            ((GridView)this.repaymentGrid.DefaultView).OptionsMenu.EnableFooterMenu = false;
            ((GridView)this.repaymentGrid.DefaultView).OptionsPrint.PrintFooter = true;
            // The column is bound to FieldName and totalled in the footer. The footer options set
            // above make the total visible and printed; with "{0:n2}", 12345.678 shows as
            // 12,345.68.
            col.FieldName = FieldName;
            col.SummaryItem.DisplayFormat = FormatStr;
            col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }
        #endregion
        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Prints the grid through the control's own Print method, footer included when
            // InitSummeryColField has turned it on.
            this.repaymentGrid.Print();
        }

        private void cke_sffljx_CheckedChanged(object sender, EventArgs e)
        {
            // The overdue-rate editor can be used only while the check box is ticked.
            if (overdueRateCheck.Checked)
            {
                this.overdueRateEdit.Enabled = true;
            }
            else
            {
                // Clearing both EditValue and Text before disabling the editor leaves no old
                // overdue rate behind when the box is unticked.
                this.overdueRateEdit.EditValue = null;
                this.overdueRateEdit.Text = string.Empty;
                this.overdueRateEdit.Enabled = false;
            }
        }

        /// <summary>
        /// The handler adds no drawing of its own, so the group control paints as it normally
        /// would.
        /// </summary>
        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
