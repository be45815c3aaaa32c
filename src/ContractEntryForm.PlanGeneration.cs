/*
 * Builds the repayment plan for the form's current contract and shows it in the repayment grid. It
 * reads the contract's period type, term, repayment day, amount, rate and rate type. From these it
 * fills repaymentPlanData with one row per period. Each row gets an annuity instalment, start and
 * end dates, and the day count from a DUAL query. Interest runs on the remaining balance and is
 * split when a rate record takes effect inside the period. The last row ends on the contract
 * maturity date and takes all remaining principal. The result is copied into dsHKJH_OLD.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using Zalsatix.ZJGL.Client.PublicForm;
using Zalsatix.ZJGL.Client.PublicCom;


namespace Zalsatix.Controls.ProjectManagement
{
	/// <summary>
    /// 框架[HTLRFrm]
	/// </summary>
	public partial class ContractEntryForm :Zalsatix.ZJGL.Client.PublicForm.BaseForm_Simple
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside the '...' literals of the filter
        /// strings built below; null gives an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Gives the yyyyMMdd date for the given month and day, kept within that month's last day.
        /// </summary>
        private static string RepayDate(DateTime month, int day)
        {
            // Clamps the day to the month's length, e.g. month 2023-02 with day 31 gives 20230228,
            // and with day 15 gives 20230215.
            return new DateTime(month.Year, month.Month, Math.Min(day, DateTime.DaysInMonth(month.Year, month.Month))).ToString("yyyyMMdd");
        }

        /// <summary>
        /// 还款计划生成[HKJHSC]
        /// </summary>
        private bool HKJHSC(out string ErrMsg)
        {
            // HKJHSC returns false only when the plan query leaves repaymentPlanData null or the
            // contract field lookup returns nothing; otherwise it rebuilds every plan row and
            // returns true.
            int i = 0;//还款期数
            int j = 0;//还款日数
            int k = 0;//还款间隔月份数
            double je;//合同金额
            ErrMsg = string.Empty;
            // Holds rate-record lookups (effective date, type, rate) and is shared by all loop
            // periods; an empty table means no pending rate change, which triggers a fresh lookup.
            System.Data.DataSet DS_HOther = null;
            // jxts计息天数  jzrq 结转日期

            FunctionClient.GetDataSetByParams("ZJRZZLJH.*,ZJRZZLHT_HTBH", "ZJRZZLJH LEFT JOIN ZJRZZLHT ON ZJRZZLJH_HTNM=ZJRZZLHT_HTNM", "ZJRZZLJH_HTNM='" + EscapeSql(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()) + "'", ref repaymentPlanData, ref ErrMsg);
            if (repaymentPlanData == null)
            {
                return false;
            }
            // Fields arrive in query order: [0] period type, [1] term in months, [2] repayment
            // day, [3] amount, [4] rate, [5] rate type "M" or "Y".
            string[] valueHT = FunctionClient.GetMoreValue("ZJRZZLHT_JXQJ,ZJRZZLHT_DKQX,ZJRZZLHT_HKRQ,ZJRZZLHT_HTJE,ZJRZZLHT_LL,ZJRZZLHT_LVLX", "ZJRZZLHT", "ZJRZZLHT_HTNM='" + EscapeSql(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()) + "'");
            if (valueHT.Length <= 0)
            {
                return false;
            }
            je = Convert.ToDouble(valueHT[3]);//合同金额
            double dqll = 0;//当前利率
            double qtll = 0;//其他利率
            // A monthly rate is stored per mille and a yearly rate as a percentage, so 5 with "M"
            // gives 0.005 and 6 with "Y" gives 0.06.
            if (valueHT[5] == "M")//月利率按千分比,年利率按百分比
                dqll = (Convert.ToDouble(valueHT[4]) / 1000);
            else
                dqll = (Convert.ToDouble(valueHT[4]) / 100);
            //计算期数
            if (valueHT[0] == "1")//按月
            {
                // The term is in months. Period types 1, 2 and 3 divide it by 1, 3 and 12, and k
                // holds the months per period. Any other type leaves i = 0, so no rows are built.
                i = Convert.ToInt16(valueHT[1]); //贷款期数
                k = 1;//贷款间隔月份
            }
            if (valueHT[0] == "2")//按季
            {
                // Integer division drops a partial period, e.g. a 10-month term paid quarterly
                // gives 3 periods.
                i = Convert.ToInt16(valueHT[1]) / 3; //贷款期数
                k = 3;
            }
            if (valueHT[0] == "3")//按年
            {
                i = Convert.ToInt16(valueHT[1]) / 12; //贷款期数
                k = 12;
            }
            j = Convert.ToInt16(valueHT[2]);  //还款日期

            System.Data.DataRow dr = null;
            // Removes the rows loaded above, so the table starts empty and keeps its columns.
            repaymentPlanData.Tables[0].Clear();
            //循环添加行
            for (int z = 0; z < i; z++)
            {
                dr = repaymentPlanData.Tables[0].NewRow();
                // Adds i blank rows first so the loop can read earlier rows by index n - 1 as it
                // fills them in order.
                repaymentPlanData.Tables[0].Rows.Add(dr);
            }
            repaymentPlanData.AcceptChanges();
            int n = 0;
            System.Data.DataSet DS_H = null;
            // Running total of principal booked so far; je - bjze is the balance that each
            // period's interest is charged on.
            double bjze = 0;
            if (valueHT[5] == "Y")
            {
                gridColumn6.Caption = "年利率(%)";
            }
            else
            {
                gridColumn6.Caption = "月利率(‰)";
            }
            // n counts the rows and follows the foreach order, so Rows[n] is the current row dr1.
            foreach (System.Data.DataRow dr1 in repaymentPlanData.Tables[0].Rows)
            {
                //计算退回项金额
                if ((valueHT[5] == "M" && valueHT[0] == "1") || (valueHT[5] == "Y" && valueHT[0] == "3"))
                    dr1["ZJRZZLJH_JE"] = (je * (dqll * (Math.Pow(1 + dqll, i))) / (Math.Pow(1 + dqll, i) - 1));
                // A monthly rate is scaled up by 3 or 12 for quarterly or yearly periods. A yearly
                // rate is divided by 12, then multiplied by 3 for quarters. Yearly rates with
                // yearly periods use the first formula.
                if (valueHT[5] == "M" && valueHT[0] == "2")
                    dr1["ZJRZZLJH_JE"] = (je * ((dqll * 3) * (Math.Pow(1 + dqll * 3, i))) / (Math.Pow(1 + dqll * 3, i) - 1));
                if (valueHT[5] == "M" && valueHT[0] == "3")
                    dr1["ZJRZZLJH_JE"] = (je * ((dqll * 12) * (Math.Pow(1 + dqll * 12, i))) / (Math.Pow(1 + dqll * 12, i) - 1));
                if (valueHT[5] == "Y" && valueHT[0] == "1")//由年利率转成月利率
                    dr1["ZJRZZLJH_JE"] = (je * (dqll / 12 * (Math.Pow(1 + dqll / 12, i))) / (Math.Pow(1 + dqll / 12, i) - 1));
                if (valueHT[5] == "Y" && valueHT[0] == "2")
                    dr1["ZJRZZLJH_JE"] = (je * ((dqll / 12 * 3) * (Math.Pow(1 + dqll / 12 * 3, i))) / (Math.Pow(1 + dqll / 12 * 3, i) - 1));
                //录入项
                dr1["ZJRZZLJH_FKNM"] = FunctionClient.GetOneValue("ZJRZZLFHK_NM", "ZJRZZLFHK LEFT JOIN ZJRZZLHT ON ZJRZZLFHK_HTNM=ZJRZZLHT_HTNM", "ZJRZZLHT_HTNM='" + EscapeSql(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()) + "'", "");
                dr1["ZJRZZLJH_HTNM"] = contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
                dr1["ZJRZZLHT_HTBH"] = contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTBH"].ToString();
                // The first row starts on the contract start date and gets its end date from
                // RepayDate.
                if (n == 0)//第一行  起息日为起始日期
                {
                    dr1["ZJRZZLJH_KSRQ"] = FunctionClient.GetOneValue("ZJRZZLHT_KSRQ", "ZJRZZLHT", "ZJRZZLHT_HTNM='" + EscapeSql(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()) + "'", "");//起息日
                    if (valueHT[0] == "1")//按月
                    {
                        // The end date is start plus one period, placed on repayment day j, e.g.
                        // start 20230115, j 20, monthly gives 20230220.
                        dr1["ZJRZZLJH_JZRQ"] = RepayDate(DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[n]["ZJRZZLJH_KSRQ"].ToString(), "yyyyMMdd", System.Globalization.DateTimeFormatInfo.CurrentInfo).AddMonths(1), j);
                    }
                    if (valueHT[0] == "2")//按季
                    {
                        dr1["ZJRZZLJH_JZRQ"] = RepayDate(DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[n]["ZJRZZLJH_KSRQ"].ToString(), "yyyyMMdd", System.Globalization.DateTimeFormatInfo.CurrentInfo).AddMonths(3), j);
                    }
                    if (valueHT[0] == "3")//按年
                    {
                        dr1["ZJRZZLJH_JZRQ"] = RepayDate(DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[n]["ZJRZZLJH_KSRQ"].ToString(), "yyyyMMdd", System.Globalization.DateTimeFormatInfo.CurrentInfo).AddMonths(12), j);
                    }
                    // The day count comes from the database as end date minus start date; DS_H is
                    // reused for every such query.
                    FunctionClient.GetDataSetByParams("to_date( '" + EscapeSql(dr1["ZJRZZLJH_JZRQ"].ToString()) + "','yyyyMMdd')-to_date( '" + EscapeSql(dr1["ZJRZZLJH_KSRQ"].ToString()) + "','yyyyMMdd')", "DUAL", "", ref DS_H, ref ErrMsg);
                    dr1["ZJRZZLJH_JXTS"] = DS_H.Tables[0].Rows[0][0]; //计息天数
                    // This gives the same date as the end date computed above for period types 1,
                    // 2 and 3. Later rows chain their plan dates from this one.
                    dr1["ZJRZZLJH_JHRQ"] = RepayDate(DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[n]["ZJRZZLJH_KSRQ"].ToString(), "yyyyMMdd", System.Globalization.DateTimeFormatInfo.CurrentInfo).AddMonths(k), j);

                    //获取当前已设定利率
                    FunctionClient.GetDataSetByParams("ZJRZZLLL_SXRQ,ZJRZZLLL_LLLX,ZJRZZLLL_LL", "ZJRZZLLL", "ZJRZZLLL_HTNM='" + EscapeSql(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()) + "' AND ZJRZZLLL_SXRQ<='" + EscapeSql(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_KSRQ"].ToString()) + "' AND ZJRZZLLL_LLLX='" + EscapeSql(valueHT[5].ToString()) + "'  ORDER BY ZJRZZLLL_SXRQ DESC", ref DS_HOther, ref ErrMsg);
                    // Takes the newest rate record of the contract's rate type that is effective
                    // on or before the contract start. Its rate replaces the contract rate for the
                    // first period onward.
                    if (DS_HOther != null && DS_HOther.Tables[0].Rows.Count > 0)
                    {
                        if (DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LLLX"].ToString().Equals("M") && !string.IsNullOrEmpty(DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()))
                            qtll = (Convert.ToDouble(DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()) / 1000);//月利率
                        if (DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LLLX"].ToString().Equals("Y") && !string.IsNullOrEmpty(DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()))
                            qtll = (Convert.ToDouble(DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()) / 100);//年利率
                        dqll = qtll;
                        // Clears every table of the result so the period check below finds no rows
                        // and looks up rate changes inside the first period.
                        DS_HOther.Clear();
                    }




                }
                else//非第一行
                {

                    // Each later period starts where the previous one ended.
                    dr1["ZJRZZLJH_KSRQ"] = DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[n - 1]["ZJRZZLJH_JZRQ"].ToString(), "yyyyMMdd", System.Globalization.DateTimeFormatInfo.CurrentInfo).ToString("yyyyMMdd");
                    if (valueHT[0] == "1")//按月
                    {
                        // AddMonths keeps the start day and only clamps at month end. For example,
                        // 20230228 plus one month gives 20230328, not the repayment day again.
                        dr1["ZJRZZLJH_JZRQ"] = DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[n]["ZJRZZLJH_KSRQ"].ToString(), "yyyyMMdd", System.Globalization.DateTimeFormatInfo.CurrentInfo).AddMonths(k).ToString("yyyyMMdd");
                    }
                    if (valueHT[0] == "2")//按季
                    {
                        dr1["ZJRZZLJH_JZRQ"] = DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[n]["ZJRZZLJH_KSRQ"].ToString(), "yyyyMMdd", System.Globalization.DateTimeFormatInfo.CurrentInfo).AddMonths(k).ToString("yyyyMMdd");
                    }
                    if (valueHT[0] == "3")//按年
                    {
                        dr1["ZJRZZLJH_JZRQ"] = DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[n]["ZJRZZLJH_KSRQ"].ToString(), "yyyyMMdd", System.Globalization.DateTimeFormatInfo.CurrentInfo).AddMonths(k).ToString("yyyyMMdd");
                    }
                    FunctionClient.GetDataSetByParams("to_date( '" + EscapeSql(dr1["ZJRZZLJH_JZRQ"].ToString()) + "','yyyyMMdd')-to_date( '" + EscapeSql(dr1["ZJRZZLJH_KSRQ"].ToString()) + "','yyyyMMdd')", "DUAL", "", ref DS_H, ref ErrMsg);
                    dr1["ZJRZZLJH_JXTS"] = DS_H.Tables[0].Rows[0][0]; //计息天数
                    // Plan dates are chained from the previous row's plan date, not from this
                    // row's start date.
                    dr1["ZJRZZLJH_JHRQ"] = DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[n - 1]["ZJRZZLJH_JHRQ"].ToString(), "yyyyMMdd", System.Globalization.DateTimeFormatInfo.CurrentInfo).AddMonths(k).ToString("yyyyMMdd");
                }
                // Every row but the last takes its principal as instalment minus interest. With a
                // single period (i == 1), only the last-row branch runs.
                if (n < i - 1)
                {
                    // A new lookup for this period runs only when the held rate result is empty. The
                    // result is cleared once it has been used, so each period looks up afresh.
                    if (DS_HOther.Tables[0].Rows.Count == 0)
                    {
                        //获取当前已设定利率
                        DS_HOther.Clear();
                        // The DESC order puts the latest rate change whose effective date falls
                        // within this period first; qtll takes that rate, scaled the same way as
                        // the contract rate.
                        FunctionClient.GetDataSetByParams("ZJRZZLLL_SXRQ,ZJRZZLLL_LLLX,ZJRZZLLL_LL", "ZJRZZLLL", " ZJRZZLLL_HTNM='" + EscapeSql(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()) + "' AND ZJRZZLLL_SXRQ>='" + EscapeSql(dr1["ZJRZZLJH_KSRQ"].ToString()) + "' AND ZJRZZLLL_SXRQ<='" + EscapeSql(dr1["ZJRZZLJH_JZRQ"].ToString()) + "' AND ZJRZZLLL_LLLX='" + EscapeSql(valueHT[5].ToString()) + "' ORDER BY ZJRZZLLL_SXRQ DESC", ref DS_HOther, ref ErrMsg);
                        if (DS_HOther.Tables[0] != null && DS_HOther.Tables[0].Rows.Count > 0)
                        {
                            if (DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LLLX"].ToString().Equals("M") && !string.IsNullOrEmpty(DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()))
                                qtll = (Convert.ToDouble(DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()) / 1000);//月利率
                            if (DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LLLX"].ToString().Equals("Y") && !string.IsNullOrEmpty(DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()))
                                qtll = (Convert.ToDouble(DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()) / 100);//年利率
                        }
                    }

                    // The effective date must lie strictly between start and end. Comparing
                    // yyyyMMdd strings gives date order because they are fixed width and start
                    // with the year.
                    if (DS_HOther != null && DS_HOther.Tables[0].Rows.Count > 0 && DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_SXRQ"].ToString().CompareTo(dr1["ZJRZZLJH_KSRQ"].ToString()) > 0 && DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_SXRQ"].ToString().CompareTo(dr1["ZJRZZLJH_JZRQ"].ToString()) < 0)
                    {

                        FunctionClient.GetDataSetByParams("to_date( '" + EscapeSql(DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_SXRQ"].ToString()) + "','yyyyMMdd')-to_date( '" + EscapeSql(dr1["ZJRZZLJH_KSRQ"].ToString()) + "','yyyyMMdd')", "DUAL", "", ref DS_H, ref ErrMsg);
                        dr1["ZJRZZLJH_JXTS"] = DS_H.Tables[0].Rows[0][0];
                        if (valueHT[5] == "M")
                            dr1["ZJRZZLJH_LXJE"] = (je - bjze) * Convert.ToDouble(dr1["ZJRZZLJH_JXTS"].ToString()) * dqll / 30;
                        else
                            dr1["ZJRZZLJH_LXJE"] = (je - bjze) * Convert.ToDouble(dr1["ZJRZZLJH_JXTS"].ToString()) * dqll / 360;

                        // The second part runs from the effective date to the period end at the
                        // new rate qtll and is added to the first part.
                        FunctionClient.GetDataSetByParams("to_date( '" + EscapeSql(dr1["ZJRZZLJH_JZRQ"].ToString()) + "','yyyyMMdd')-to_date( '" + EscapeSql(DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_SXRQ"].ToString()) + "','yyyyMMdd')", "DUAL", "", ref DS_H, ref ErrMsg);
                        int jxtsa = Convert.ToInt16(DS_H.Tables[0].Rows[0][0]);
                        if (valueHT[5] == "M")
                            dr1["ZJRZZLJH_LXJE"] = Convert.ToDouble(dr1["ZJRZZLJH_LXJE"]) + (je - bjze) * jxtsa * qtll / 30;
                        else
                            dr1["ZJRZZLJH_LXJE"] = Convert.ToDouble(dr1["ZJRZZLJH_LXJE"]) + (je - bjze) * jxtsa * qtll / 360;
                        // The row displays the rate in force at the period start, before the
                        // switch, in the same per mille or percent unit as the contract.
                        if (valueHT[5] == "Y")
                            dr1["ZJRZZLJH_LL"] = (dqll * 100);
                        else
                            dr1["ZJRZZLJH_LL"] = (dqll * 1000);
                        // From here on, later periods charge interest at the new rate.
                        dqll = qtll;
                        // The two partial day counts add back up to the full period length for
                        // display.
                        dr1["ZJRZZLJH_JXTS"] = Convert.ToInt16(dr1["ZJRZZLJH_JXTS"].ToString()) + jxtsa;
                    }
                    else
                    {
                        if (valueHT[5] == "Y")
                            dr1["ZJRZZLJH_LL"] = (dqll * 100);
                        else
                            dr1["ZJRZZLJH_LL"] = (dqll * 1000);
                        // Without a rate change inside the period, the whole period is charged at
                        // dqll.
                        if (valueHT[5] == "M")
                            dr1["ZJRZZLJH_LXJE"] = (je - bjze) * Convert.ToDouble(dr1["ZJRZZLJH_JXTS"].ToString()) * dqll / 30;
                        else
                            dr1["ZJRZZLJH_LXJE"] = (je - bjze) * Convert.ToDouble(dr1["ZJRZZLJH_JXTS"].ToString()) * dqll / 360;

                    }
                    // Principal is what remains of the instalment after interest, so a higher rate
                    // shrinks the principal repaid.
                    dr1["ZJRZZLJH_BJJE"] = Convert.ToDouble(dr1["ZJRZZLJH_JE"].ToString()) - Convert.ToDouble(dr1["ZJRZZLJH_LXJE"].ToString());
                    dr1["ZJRZZLJH_XH"] = n + 1;
                    // Adding this period's principal lowers the balance that the next period's
                    // interest is charged on.
                    bjze = bjze + Convert.ToDouble(dr1["ZJRZZLJH_BJJE"].ToString());
                    // Clearing ensures that the next period runs its own rate lookup for its date
                    // range.
                    DS_HOther.Clear();


                }
                if (n == i - 1)//最后一行
                {
                    // With a single period, the start date stays the contract start set in the
                    // first-row branch.
                    if (n > 0)
                        dr1["ZJRZZLJH_KSRQ"] = DateTime.ParseExact(repaymentPlanData.Tables[0].Rows[n - 1]["ZJRZZLJH_JZRQ"].ToString(), "yyyyMMdd", System.Globalization.DateTimeFormatInfo.CurrentInfo).ToString("yyyyMMdd");
                    // The contract maturity date overrides the computed end date, so the last
                    // period can be shorter or longer than k months.
                    dr1["ZJRZZLJH_JZRQ"] = FunctionClient.GetOneValue("ZJRZZLHT_DQRQ", "ZJRZZLHT", "ZJRZZLHT_HTNM='" + EscapeSql(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()) + "'", "");//到期日

                    if (DS_HOther == null || DS_HOther.Tables[0].Rows.Count == 0)
                    {
                        //获取当前已设定利率
                        DS_HOther.Clear();
                        FunctionClient.GetDataSetByParams("ZJRZZLLL_SXRQ,ZJRZZLLL_LLLX,ZJRZZLLL_LL", "ZJRZZLLL", "ZJRZZLLL_HTNM='" + EscapeSql(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()) + "' AND ZJRZZLLL_SXRQ>='" + EscapeSql(dr1["ZJRZZLJH_KSRQ"].ToString()) + "' AND ZJRZZLLL_SXRQ<='" + EscapeSql(dr1["ZJRZZLJH_JZRQ"].ToString()) + "'AND ZJRZZLLL_LLLX='" + EscapeSql(valueHT[5].ToString()) + "' ORDER BY ZJRZZLLL_SXRQ DESC", ref DS_HOther, ref ErrMsg);
                        if (DS_HOther.Tables[0] != null && DS_HOther.Tables[0].Rows.Count > 0)
                        {
                            if (DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LLLX"].ToString().Equals("M") && !string.IsNullOrEmpty(DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()))
                                qtll = (Convert.ToDouble(DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()) / 1000);//月利率
                            if (DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LLLX"].ToString().Equals("Y") && !string.IsNullOrEmpty(DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()))
                                qtll = (Convert.ToDouble(DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_LL"].ToString()) / 100);//年利率
                        }
                    }

                    if (DS_HOther != null && DS_HOther.Tables[0].Rows.Count > 0 && DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_SXRQ"].ToString().CompareTo(dr1["ZJRZZLJH_KSRQ"].ToString()) > 0 && DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_SXRQ"].ToString().CompareTo(dr1["ZJRZZLJH_JZRQ"].ToString()) < 0)
                    {

                        FunctionClient.GetDataSetByParams("to_date( '" + EscapeSql(DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_SXRQ"].ToString()) + "','yyyyMMdd')-to_date( '" + EscapeSql(dr1["ZJRZZLJH_KSRQ"].ToString()) + "','yyyyMMdd')", "DUAL", "", ref DS_H, ref ErrMsg);
                        dr1["ZJRZZLJH_JXTS"] = DS_H.Tables[0].Rows[0][0];
                        if (valueHT[5] == "M")
                            dr1["ZJRZZLJH_LXJE"] = (je - bjze) * Convert.ToDouble(dr1["ZJRZZLJH_JXTS"].ToString()) * dqll / 30;
                        else
                            dr1["ZJRZZLJH_LXJE"] = (je - bjze) * Convert.ToDouble(dr1["ZJRZZLJH_JXTS"].ToString()) * dqll / 360;

                        FunctionClient.GetDataSetByParams("to_date( '" + EscapeSql(dr1["ZJRZZLJH_JZRQ"].ToString()) + "','yyyyMMdd')-to_date( '" + EscapeSql(DS_HOther.Tables[0].Rows[0]["ZJRZZLLL_SXRQ"].ToString()) + "','yyyyMMdd')", "DUAL", "", ref DS_H, ref ErrMsg);
                        int jxtsa = Convert.ToInt16(DS_H.Tables[0].Rows[0][0]);
                        if (valueHT[5] == "M")
                            dr1["ZJRZZLJH_LXJE"] = Convert.ToDouble(dr1["ZJRZZLJH_LXJE"]) + (je - bjze) * jxtsa * qtll / 30;
                        else
                            dr1["ZJRZZLJH_LXJE"] = Convert.ToDouble(dr1["ZJRZZLJH_LXJE"]) + (je - bjze) * jxtsa * qtll / 360;
                        if (valueHT[5] == "Y")
                            dr1["ZJRZZLJH_LL"] = (dqll * 100);
                        else
                            dr1["ZJRZZLJH_LL"] = (dqll * 1000);
                        dqll = qtll;
                        dr1["ZJRZZLJH_JXTS"] = Convert.ToInt16(dr1["ZJRZZLJH_JXTS"].ToString()) + jxtsa;
                    }
                    else
                    {
                        // The days are recomputed because the end date was replaced by the
                        // maturity date above.
                        FunctionClient.GetDataSetByParams("to_date( '" + EscapeSql(dr1["ZJRZZLJH_JZRQ"].ToString()) + "','yyyyMMdd')-to_date( '" + EscapeSql(dr1["ZJRZZLJH_KSRQ"].ToString()) + "','yyyyMMdd')", "DUAL", "", ref DS_H, ref ErrMsg);
                        dr1["ZJRZZLJH_JXTS"] = DS_H.Tables[0].Rows[0][0];
                        if (valueHT[5] == "Y")
                            dr1["ZJRZZLJH_LL"] = (dqll * 100);
                        else
                            dr1["ZJRZZLJH_LL"] = (dqll * 1000);
                        if (valueHT[5] == "M")
                            dr1["ZJRZZLJH_LXJE"] = (je - bjze) * Convert.ToDouble(dr1["ZJRZZLJH_JXTS"].ToString()) * dqll / 30;
                        else
                            dr1["ZJRZZLJH_LXJE"] = (je - bjze) * Convert.ToDouble(dr1["ZJRZZLJH_JXTS"].ToString()) * dqll / 360;

                    }
                    dr1["ZJRZZLJH_XH"] = n + 1;
                    // The last row repays the whole remaining balance, which absorbs any rounding
                    // or rate differences from earlier rows.
                    dr1["ZJRZZLJH_BJJE"] = je - bjze;
                    // The instalment is rebuilt from interest plus remaining principal, so it can
                    // differ from the annuity amount set at the top of the loop.
                    dr1["ZJRZZLJH_JE"] = Convert.ToDouble(dr1["ZJRZZLJH_LXJE"].ToString()) + Convert.ToDouble(dr1["ZJRZZLJH_BJJE"].ToString());
                    dr1["ZJRZZLJH_JHRQ"] = dr1["ZJRZZLJH_JZRQ"].ToString();
                }

                n++;
            }
            // Marks all filled rows unchanged, so the generated plan counts as the table's current
            // original state.
            repaymentPlanData.AcceptChanges();

            dsHKJH_OLD.Clear();
            // Keeps a separate snapshot of the generated plan; later edits to repaymentPlanData do
            // not change it.
            dsHKJH_OLD = repaymentPlanData.Copy();
            //Grid中显示
            repaymentGrid.DataSource = null;
            repaymentGrid.DataSource = repaymentPlanData.Tables[0].DefaultView;
            return true;
        }

    }
}
