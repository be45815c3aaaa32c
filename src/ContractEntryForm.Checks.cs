/*
 * Validates, prepares and guards the contract entry form, whose header record is row 0 of
 * contractDataSet and whose repayment plan rows live in repaymentPlanData. CheckData validates
 * either header fields or plan rows, depending on the Flag string it is given. getParamDs builds a
 * KEY/VALUE table from the same flag, the header's ZJRZZLHT_HTNM and the current user's details.
 * GNFLAG ("LR", "FH" or "XG") sets the window title, which buttons and grids can be edited,
 * whether the BGJLTP tab is visible, and which extra keys getParamDs adds. Closing the form or
 * switching tabs is allowed only when ifAllowNextOpration(CARDGN) agrees.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Zalsatix.ZJGL.Client.PublicForm;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Zalsatix.ZJGL.Client.PublicCom;

using DevExpress.XtraGrid.Views.Base;
using Zalsatix.ZJGL.Client;


namespace Zalsatix.Controls.ProjectManagement
{
    public partial class ContractEntryForm : BaseForm_Simple
    {
        /// <summary>
        /// Recomputes the fee columns of the header row whenever the amount editor changes. It acts
        /// only when the rate text in txt_cslv and the amount are both filled, there is exactly one
        /// header row, and the rate is above zero. Example: amount 200000 and rate 0.3 give 200000
        /// × 0.3 / 100 = 600 in ZJRZZLHT_SXF.
        /// </summary>
        private void cae_je_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Stays empty when txt_cslv has no value, and an empty value skips the whole
                // update.
                string sxf = "";

                if (txt_cslv.EditValue != null)
                {
                    sxf = txt_cslv.EditValue.ToString();
                }

                if (!string.IsNullOrEmpty(sxf) && !string.IsNullOrEmpty(cae_je.Text.Trim()))
                {
                    if (contractDataSet.Tables[0].Rows.Count == 1)
                    {
                        // A rate that is not numeric throws here and is reported by the catch
                        // below. No column has been written at that point.
                        if (Convert.ToDouble(sxf) > 0.0)
                        {
                            contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_SXFL"] = sxf;

                            contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTJE"] = cae_je.Text.Trim();

                            // The rate is a percentage, hence the division by 100. The amount is
                            // read from EditValue here, while ZJRZZLHT_HTJE above stores the
                            // trimmed Text.
                            contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_SXF"] = Convert.ToDouble(cae_je.EditValue.ToString()) * Convert.ToDouble(txt_cslv.EditValue.ToString()) / 100;

                            // Marks the derived writes as accepted, so the header row's RowState
                            // does not report these values as pending changes.
                            contractDataSet.Tables[0].Rows[0].AcceptChanges();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }

        private bool CheckData(string Flag, out string errMsg)
        {
            errMsg = "";
            try
            {
                if (Flag == "INSERT" || Flag == "ALTER")
                {
                    memo_bz.Focus();
                    txt_SBMC.Focus();

                    if (txt_htbh.Text.Trim() == "")
                    {
                        txt_htbh.Focus();
                        errMsg = "合同编号不能为空！";
                        return false;
                    }

                    if (btn_dkyh.Text.Trim() == "")
                    {
                        btn_dkyh.Focus();
                        errMsg = "出租人不能为空！";
                        return false;
                    }
 
                    if (lp_ywLX.Text.Trim() == "")
                    {
                        lp_ywLX.Focus();
                        errMsg = "业务类型 是 必输项！";
                        return false;
                    }

                    // The WTDK column comes from the lookup that getData_lp fills, where a SQL
                    // CASE turns ZJXDLX_WTDK = '1' into 是. The fee is required and range-checked
                    // only for business types marked that way.
                    if (lp_ywLX.GetColumnValue("WTDK").ToString() == "是")
                    {
                        if (txt_sxf.Text.Trim() == "")
                        {
                            txt_sxf.Focus();
                            errMsg = "手续费 是 必输项！";
                            return false;
                        }
                        if (Convert.ToDouble(txt_sxf.Text) < 0.0)
                        {
                            txt_sxf.Focus();
                            errMsg = "手续费不能小于零！";
                            return false;
                        }
                        // The limit here is the amount currently entered in cae_je. An empty amount
                        // is reported by the required-field check further below.
                        if (!string.IsNullOrEmpty(cae_je.Text.Trim()) && Convert.ToDouble(txt_sxf.Text) > Convert.ToDouble(cae_je.Text.Trim()))
                        {
                            txt_sxf.Focus();
                            errMsg = "手续费不能大于合同金额！";
                            return false;
                        }
                    }
                    
                    // CheckStrLen yields an empty string when the text fits within 100. Otherwise
                    // its message is prefixed with the field label. A passing check leaves errMsg
                    // empty again.
                    errMsg = StringEx.CheckStrLen(txt_SBMC.Text.Trim(), 100, true).Trim();
                    if (errMsg.Trim() != "")
                    {
                        txt_SBMC.Focus();
                        errMsg = "设备名称" + errMsg;
                        return false;
                    }

                  

                    // Same length rule as the equipment name, with a limit of 198 for the remark.
                    errMsg = StringEx.CheckStrLen(memo_bz.Text.Trim(), 198, true).Trim();
                    if (errMsg.Trim() != "")
                    {
                        memo_bz.Focus();
                        errMsg = "备注" + errMsg;
                        return false;
                    }

                    if (lp_bz.Text.Trim() == "")
                    {
                        lp_bz.Focus();
                        errMsg = "币种 是 必输项！";
                        return false;
                    }

                    if (cae_je.Text.Trim() == "")
                    {
                        cae_je.Focus();
                        errMsg = "贷款金额 是 必输项！";
                        return false;
                    }

                    // Rejects zero and negative amounts. For example, "0" or "-50" fails here,
                    // while "0.01" passes.
                    if (Convert.ToDouble(cae_je.Text) <= 0)
                    {
                        cae_je.Focus();
                        errMsg = "贷款金额必须大于零！";
                        return false;
                    }
                     
                     
                    if (txt_dkqx.Text.Trim() == "")
                    {
                        txt_dkqx.Focus();
                        errMsg = " 租赁期限 是 必输项！";
                        return false;
                    }

                    if (Convert.ToDouble(txt_dkqx.Text) <= 0)
                    {
                        txt_dkqx.Focus();
                        errMsg = "租赁期限必须大于零！";
                        return false;
                    } 
                  
                    // Unlike the other required fields, the two date checks return without moving
                    // focus.
                    if (de_qsrq.Text.Trim() == "")
                    {
                        errMsg = "生效日期  是 必输项！";
                        return false;
                    }


                    if (de_jzrq.Text.Trim() == "")
                    {
                        errMsg = "截至日期  是 必输项！";
                        return false;
                    }

                    if (lp_lvlx.Text.Trim() == "")
                    {
                        lp_lvlx.Focus();
                        errMsg = "利率类型  是 必输项！";
                        return false;
                    }

                    // Quantity and total price are optional. Each is range-checked only when
                    // something has been typed.
                    if (!string.IsNullOrEmpty(txtSBSL.Text.Trim()))
                    {
                        if (Convert.ToDouble(txtSBSL.Text) <= 0)
                        {
                            txtSBSL.Focus();
                            errMsg = "设备数量必须大于零！";
                            return false;
                        }
                    } 
                    if (!string.IsNullOrEmpty(txtZJK.Text.Trim()))
                    {
                        if (Convert.ToDouble(txtZJK.Text) <= 0)
                        {
                            txtZJK.Focus();
                            errMsg = "设备总价款必须大于零！";
                            return false;
                        }
                    }
                       
                    if (txt_bzlv.Text.Trim() == "" || Convert.ToDouble(txt_bzlv.Text.Trim()) <= 0)
                    {
                        txt_bzlv.Focus();
                        errMsg = "利率是必输项并且大于零";
                        return false;
                    }

                    if (HKTS.Text.Trim() == "")
                    {
                        HKTS.Focus();
                        errMsg = "还款日期必须输入！";
                        return false;
                    }

                    if (lpJXQJ.Text.Trim() == "")
                    {
                        lpJXQJ.Focus();
                        errMsg = "计息期间必须输入！";
                        return false;
                    } 


                    // Cross-field rule: the amount may not exceed the equipment total. Example:
                    // amount 120000 against a total of 100000 fails; it applies only when both are
                    // filled.
                    if (!string.IsNullOrEmpty(cae_je.Text.Trim()) && !string.IsNullOrEmpty(txtZJK.Text.Trim()))
                    {
                        if (Convert.ToDouble(cae_je.Text.Trim()) > Convert.ToDouble(txtZJK.Text.Trim()))
                        {
                            cae_je.Focus();
                            errMsg = "贷款金额不能大于设备总价款";
                            return false;
                        }
                    }

                    return true;
                }
                // Validates the repayment plan rows. An empty plan is accepted with no further
                // checks.
                if (Flag == "SAVE_HTFKJHINF")
                {
                    if (repaymentPlanData.Tables[0].Rows.Count == 0)
                    {
                        return true;
                    }

                    // DataTable.Compute with a filter counts the plan rows whose amount is null.
                    // Any such row fails the save.
                    int nCount = Convert.ToInt32(repaymentPlanData.Tables[0].Compute("COUNT(ZJRZZLJH_XH)", "ZJRZZLJH_JE is null  "));
                    if (nCount > 0)
                    {
                        errMsg = "金额不能为空，请修改";
                        return false;
                    }
                    // Counts rows whose amount is zero or below. Compute returns the count, which
                    // is compared as a double.
                    double nCount2 = Convert.ToDouble(repaymentPlanData.Tables[0].Compute("COUNT(ZJRZZLJH_XH)", "ZJRZZLJH_JE <=0 "));
                    if (nCount2 > 0)
                    {
                        errMsg = "金额必须大于零，请修改";
                        return false;
                    }
                    // Only the note on the first plan row is length-checked, against 200.
                    errMsg = StringEx.CheckStrLen(repaymentPlanData.Tables[0].Rows[0]["ZJRZZLJH_NOTE"].ToString(), 200, true).Trim();
                    if (errMsg.Trim() != "")
                    {
                        errMsg = "备注" + errMsg;
                        return false;
                    }
                    //还款本金的验证

                    double bj = 0;
                    // Compute's SUM over no non-null values returns DBNull, whose ToString is
                    // empty, so bj stays 0 in that case.
                    if (repaymentPlanData.Tables[0].Compute("SUM(ZJRZZLJH_BJJE)", "") .ToString()!= "")
                    {
                        bj = Convert.ToDouble(repaymentPlanData.Tables[0].Compute("SUM(ZJRZZLJH_BJJE)", ""));
                    }
 
                    if (bj - Convert.ToDouble(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTJE"]) > 0.0001)
                    {
                        errMsg = "还款本金金额的和不能大于合同的金额";
                        return false;
                    }

                    // The start date, end date and day count of every plan row must be present.
                    // Each is counted with the same null filter.
                    nCount = Convert.ToInt32(repaymentPlanData.Tables[0].Compute("COUNT(ZJRZZLJH_XH)", "ZJRZZLJH_KSRQ is null  "));
                    if (nCount > 0)
                    {
                        errMsg = "计息开始日期不能为空，请修改";
                        return false;
                    }


                    nCount = Convert.ToInt32(repaymentPlanData.Tables[0].Compute("COUNT(ZJRZZLJH_XH)", "ZJRZZLJH_JZRQ is null  "));
                    if (nCount > 0)
                    {
                        errMsg = "计息截止日期不能为空，请修改";
                        return false;
                    }

                    nCount = Convert.ToInt32(repaymentPlanData.Tables[0].Compute("COUNT(ZJRZZLJH_XH)", "ZJRZZLJH_JXTS is null  "));
                    if (nCount > 0)
                    {
                        errMsg = "计息天数不能为空，请修改";
                        return false;
                    }

                    return true;
                }

                // Asks the server how many plan rows exist for the header's ZJRZZLHT_HTNM. Single
                // quotes are doubled so the value stays one SQL string literal. A result of "0"
                // blocks this flag.
                if (Flag.Equals("YDHTFH_FH"))
                {
                    if (FunctionClient.GetOneValue("Count(1)", "ZJRZZLJH  LEFT JOIN ZJRZZLHT ON ZJRZZLJH_HTNM=ZJRZZLHT_HTNM ", "ZJRZZLJH_HTNM='" + contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString().Replace("'", "''") + "' ", "0").Equals("0"))
                    {
                        errMsg = "还款计划为空，无法复核";
                        return false;
                    }
                }
                // Reached by YDHTFH_FH after its check passes and by any flag not handled above.
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }


        /// <summary>
        /// Checks the focused row of GridVFHKJK and shows warnings itself, so errMsg stays empty.
        /// With no focused row it returns false without any message. The amount is compared as
        /// text, so only an empty value or the exact string "0" is rejected.
        /// </summary>
        private bool checkDate_grid(out string errMsg)
        {
            errMsg = "";
            try
            {
                DataRow dr = this.GridVFHKJK.GetDataRow(this.GridVFHKJK.FocusedRowHandle);
                if (dr == null)
                {
                    return false;
                }

                if (dr["ZJFHKJH_YWFX"].ToString() == "")
                {
                    MessageBoxEx.Show("放款/还款 是必输项", MessageStyle.Warning);
                    return false;
                }

                if (dr["ZJFHKJH_JE"].ToString() == "" || dr["ZJFHKJH_JE"].ToString() == "0")
                {
                    MessageBoxEx.Show("计划放款/还款金额 是必输项", MessageStyle.Warning);
                    return false;
                }

                if (dr["ZJFHKJH_JHRQ"].ToString() == "")
                {
                    MessageBoxEx.Show("计划放款/还款日期 是必输项", MessageStyle.Warning);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex); return false;
            }
        }

        /// <summary>
        /// Runs the focused-row check as a row is left, but only while the tab at zero-based index
        /// 2 is selected.
        /// </summary>
        private void GridListView_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            if (CABC.SelectedTabPageIndex == 2)
            {
                string errMsg = "";
                checkDate_grid(out errMsg);             
            }

        }

        /// <summary>
        /// Fills every lookup editor on the form; Flag is not read. The business-type list is
        /// limited to the user's JGNM, ZJXDLX_TYF = '0' and type numbers that start with W12. Its
        /// WTDK column is the one CheckData later reads. A null JGNM becomes an empty string, and
        /// quotes are doubled before formatting.
        /// </summary>
        private bool getData_lp(string Flag, out string errMsg)
        {
            errMsg = "";

            try
            {
                string field = "ZJXDLX.ZJXDLX_LXBH  F_BH , ZJXDLX.ZJXDLX_LXMC F_MC ,CASE WHEN ZJXDLX_WTDK = '1' THEN '是' else '否' end  WTDK ";

                string table = "ZJXDLX";

                HTGLFUNCOBJ.CSLookUpEditData(field, table, string.Format(@"ZJXDLX.ZJXDLX_JGNM = '{0}' AND  ZJXDLX_TYF = '0' AND ZJXDLX_LXBH LIKE 'W12%' ", (base.UserInfo.JGNM ?? "").Replace("'", "''")), "F_MC", "F_BH", "F_BH,F_MC,WTDK", "编号,名称,委托贷款", ref lp_ywLX); 


                //加载币种

                HTGLFUNCOBJ.relatingLookupAndData(" F_BZBH F_BH  , F_BZMC  F_MC ", "ZJBZZD", string.Format(@" ZJBZZD.F_TYBZ IN ('{0}') ","0"), "F_MC", "F_BH", ref lp_bz);


                // The fixed lists pair display texts and codes by position within their two
                // comma-separated strings. Here the first text maps to code 1 and the second to
                // code 2.
                HTGLFUNCOBJ.CSLookUpEditDataByString("放款,还款", "1,2", "MC", "BH", ref LP_DBFdd);


                //利率周期

                HTGLFUNCOBJ.CSLookUpEditDataByString("年利率,月利率", "Y,M", "名称", "编号", ref lp_lvlx);

                //特殊计息方式

                HTGLFUNCOBJ.CSLookUpEditDataByString("等额本金法,等额本息法", "1,2", "名称", "编号", ref lp_jxfs);

                //计息期间

                HTGLFUNCOBJ.CSLookUpEditDataByString("月,季,年", "1,2,3", "名称", "编号", ref lpJXQJ);

                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// In "LR" mode this enables the plan button, repaymentGrid and editing in GridVFHKJK.
        /// Other modes disable the button and grid editing but leave repaymentGrid.Enabled
        /// unchanged. The BGJLTP page is visible only in "XG" mode.
        /// </summary>
        private bool setUI_enble(String Flag, out String errMsg)
        {

            errMsg = "";
            try
            {
                //按钮控制
                if (!GNFLAG.Equals("LR"))
                {
                    BTN_P_FHKJH.Enabled = false;
                    this.GridVFHKJK.OptionsBehavior.Editable = false;
                }
                else
                {
                    BTN_P_FHKJH.Enabled = true;
                    repaymentGrid.Enabled = true;
                    this.GridVFHKJK.OptionsBehavior.Editable = true;
                }

                //不同操作界面的不同，隐藏修改记录

                if (GNFLAG.Equals("XG"))
                {
                    this.BGJLTP.PageVisible = true;
                }
                else
                {
                    this.BGJLTP.PageVisible = false;                
                }

                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message; return false;
            }
        }

        /// <summary>
        /// Builds a DataSet holding one PARAM table of KEY/VALUE rows, and the first row is always
        /// FLAG. A blank or unrecognised flag returns false with "Flag is null ". In that case
        /// ParamDS is an empty DataSet, not null.
        /// </summary>
        private bool getParamDs(string Flag, out DataSet ParamDS, out string errMsg)
        {
            errMsg = "";
            ParamDS = null;
            try
            {

                ParamDS = new DataSet();
                DataTable dt = new DataTable("PARAM");
                dt.Columns.Clear();
                dt.Columns.Add("KEY");
                dt.Columns.Add("VALUE");
                if (Flag.Trim() == "")
                {
                    errMsg = "Flag is null ";
                    return false;
                }

                if (Flag.Trim() == "INSERT" )
                {
                    // INSERT and ALTER send only the FLAG row. No AcceptChanges is called, so that
                    // row stays in the Added state.
                    object[] row = { "FLAG",Flag };
                    dt.Rows.Add(row);
                    ParamDS.Tables.Add(dt);

                }
                else if (Flag.Trim() == "ALTER")
                {
                    object[] row = { "FLAG", Flag };
                    dt.Rows.Add(row);
                    ParamDS.Tables.Add(dt);
                }
                //下一条
                else if (Flag.Trim() == "NEXT" )
                {
                    // One object array is reused for every row. Each Rows.Add builds a new DataRow
                    // from the array's current contents, so overwriting both slots afterwards
                    // leaves earlier rows as they were.
                    object[] row = { "FLAG", Flag };
                    dt.Rows.Add(row);

                    row[0] = "JGNM";
                    row[1] = base.UserInfo.JGNM;
                    dt.Rows.Add(row);
                    row[0] = "HTNM";

                    // Sends an empty HTNM when no header row has been loaded yet, instead of
                    // reading Rows[0].
                    if (contractDataSet.Tables[0].Rows.Count == 0)
                    {
                        row[1] = "";  
                    }
                    else
                    {
                        row[1] = contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();  
                    }

                    dt.Rows.Add(row);

                    // Mode-specific keys are added: IF_FHRISNULL is "0" in LR, "2" in FH and "1"
                    // in XG, and only FH adds IFYFK. HTZT is sent as a single pre-quoted comma
                    // list. Any other GNFLAG adds none of these keys.
                    if (GNFLAG == "LR")
                    { 
                        row[0] = "IFCSHT";
                        row[1] = "2";
                        dt.Rows.Add(row);
                        row[0] = "IF_FHRISNULL";
                        row[1] = "0";
                        dt.Rows.Add(row);
                        row[0] = "HTZT";
                        row[1] = "'1','2','3'";
                        dt.Rows.Add(row);
                    }
                    else if (GNFLAG == "FH")
                    { 
                        row[0] = "IFCSHT";
                        row[1] = "2";
                        dt.Rows.Add(row);
                        row[0] = "IF_FHRISNULL";
                        row[1] = "2";
                        dt.Rows.Add(row);
                        row[0] = "IFYFK";
                        row[1] = "Y";
                        dt.Rows.Add(row);
                        row[0] = "HTZT";
                        row[1] = "'1','2','3'";
                        dt.Rows.Add(row);
                    }
                    else if (GNFLAG == "XG")
                    {
                        row[0] = "IFCSHT";
                        row[1] = "2";
                        dt.Rows.Add(row);
                        row[0] = "IF_FHRISNULL";
                        row[1] = "1";
                        dt.Rows.Add(row);
                        row[0] = "HTZT";
                        row[1] = "'1','2','3'";
                        dt.Rows.Add(row);
                    }

                    // Accepting the rows marks them Unchanged before the table is handed to the
                    // caller.
                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);

                }
                //新增
                else if (Flag.Trim() == "NEW")
                {
                    // NEW also carries the user name, base currency code and login date from
                    // UserInfo. None of these depend on a contract row.
                    object[] row = { "FLAG", Flag };
                    dt.Rows.Add(row);

                    row[0] = "JGNM";
                    row[1] = base.UserInfo.JGNM;
                    dt.Rows.Add(row);
                    row[0] = "USERMC";
                    row[1] = base.UserInfo.UserName;
                    dt.Rows.Add(row);
                    row[0] = "BWBBZBH";
                    row[1] = base.UserInfo.BaseCurrencyBH;
                    dt.Rows.Add(row);
                    row[0] = "ZDRQ";
                    row[1] = base.UserInfo.LoginDate;
                    dt.Rows.Add(row);
                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);
                }
                else if (Flag.Trim() == "PRO")
                {
                    // PRO builds exactly the same keys as NEXT, including the mode-specific ones.
                    object[] row = { "FLAG", Flag };
                    dt.Rows.Add(row);
                    row[0] = "JGNM";
                    row[1] = base.UserInfo.JGNM;
                    dt.Rows.Add(row);
                    row[0] = "HTNM";

                    if (contractDataSet.Tables[0].Rows.Count == 0)
                    {
                        row[1] = "";
                    }
                    else
                    {
                        row[1] = contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
                    }
                    dt.Rows.Add(row);

                    if (GNFLAG == "LR")
                    {
                        row[0] = "IFCSHT";
                        row[1] = "2";
                        dt.Rows.Add(row);
                        row[0] = "IF_FHRISNULL";
                        row[1] = "0";
                        dt.Rows.Add(row);
                        row[0] = "HTZT";
                        row[1] = "'1','2','3'";
                        dt.Rows.Add(row);
                    }
                    else if (GNFLAG == "FH")
                    {
                        row[0] = "IFCSHT";
                        row[1] = "2";
                        dt.Rows.Add(row);
                        row[0] = "IF_FHRISNULL";
                        row[1] = "2";
                        dt.Rows.Add(row);
                        row[0] = "IFYFK";
                        row[1] = "Y";
                        dt.Rows.Add(row);
                        row[0] = "HTZT";
                        row[1] = "'1','2','3'";
                        dt.Rows.Add(row);
                    }
                    else if (GNFLAG == "XG")
                    {
                        row[0] = "IFCSHT";
                        row[1] = "2";
                        dt.Rows.Add(row);
                        row[0] = "IF_FHRISNULL";
                        row[1] = "1";
                        dt.Rows.Add(row);
                        row[0] = "HTZT";
                        row[1] = "'1','2','3'";
                        dt.Rows.Add(row);
                    }
                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);
                }
                else if (Flag.Trim() == "YDHTFHKINF")
                {
                    // These flags read Rows[0] with no count check. An empty header table throws,
                    // and the catch returns false with the exception message.
                    object[] row = { "FLAG", Flag };
                    dt.Rows.Add(row);
                    row[0] = "JGNM";
                    row[1] = base.UserInfo.JGNM;
                    dt.Rows.Add(row);
                    row[0] = "HTNM";
                    row[1] = contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
                    dt.Rows.Add(row);
 
                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);
                }
                else if (Flag.Trim() == "SAVE_HTDBINF")
                {
                    object[] row = { "FLAG", Flag };
                    dt.Rows.Add(row);
                    row[0] = "JGNM";
                    row[1] = base.UserInfo.JGNM;
                    dt.Rows.Add(row);
                    row[0] = "HTNM";
                    row[1] = contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
                    dt.Rows.Add(row);
                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);
                }
                else if (Flag.Trim() == "SAVE_YDHTDZYINF")
                {
                    object[] row = { "FLAG", Flag };
                    dt.Rows.Add(row);
                    row[0] = "JGNM";
                    row[1] = base.UserInfo.JGNM;
                    dt.Rows.Add(row);
                    row[0] = "HTNM";
                    row[1] = contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
                    dt.Rows.Add(row);
                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);
                }
                else if (Flag.Trim() == "SAVE_HTFKJHINF")
                {
                    object[] row = { "FLAG", Flag };
                    dt.Rows.Add(row);
                    row[0] = "JGNM";
                    row[1] = base.UserInfo.JGNM;
                    dt.Rows.Add(row);

                   
                    row[0] = "HTNM";
                    row[1] = contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
                    dt.Rows.Add(row);
                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);
                }
                else if (Flag.Trim() == "YDHTLR_HTDEL")
                {
                    object[] row = { "FLAG", Flag };
                    dt.Rows.Add(row);
                    row[0] = "JGNM";
                    row[1] = base.UserInfo.JGNM;
                    dt.Rows.Add(row);

                    row[0] = "HTNM";
                    row[1] = contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
                    dt.Rows.Add(row);
                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);
                }
                else if (Flag.Trim() == "YDHTFH_FH")
                {
                    // The two YDHTFH flags also add USERMC after the contract key.
                    object[] row = { "FLAG", Flag };
                    dt.Rows.Add(row);
                    row[0] = "JGNM";
                    row[1] = base.UserInfo.JGNM;
                    dt.Rows.Add(row);

                    row[0] = "HTNM";
                    row[1] = contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
                    dt.Rows.Add(row);

                    row[0] = "USERMC";
                    row[1] = base.UserInfo.UserName;
                    dt.Rows.Add(row);
                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);
                }
                else if (Flag.Trim() == "YDHTFH_QXFH")
                {
                    object[] row = { "FLAG", Flag };
                    dt.Rows.Add(row);
                    row[0] = "JGNM";
                    row[1] = base.UserInfo.JGNM;
                    dt.Rows.Add(row);

                    row[0] = "HTNM";
                    row[1] = contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString(); 
                    dt.Rows.Add(row);

                    row[0] = "USERMC";
                    row[1] = base.UserInfo.UserName;
                    dt.Rows.Add(row);
                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);
                }
                else
                {
                    errMsg = "Flag is null ";
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Runs the startup sequence: title from GNFLAG, control enabling, control visibility,
        /// loading data with "NEW", then setUI. A failing step shows a message, and loading carries
        /// on with the later steps. Application.DoEvents first handles pending window messages
        /// before this work starts.
        /// </summary>
        private void ContractEntryForm_Load(object sender, EventArgs e)
        {
            Application.DoEvents();

            string errmsg = "";
            try
            {

                if (GNFLAG == "LR")
                {
                    this.Text = "借款合同登记";
                }
                else if (GNFLAG == "FH")
                {
                    this.Text = "借款合同复核";
                }
                else if (GNFLAG=="XG")
                {
                    this.Text = "借款合同修改";
                }
                setContacleEnble();

                setContacleVisible();

                if (!getData("NEW", out errmsg))
                {
                    MessageBoxEx.Show(errmsg, MessageStyle.Warning); ;
                }

                if (!setUI())
                {
                    MessageBoxEx.Show("setUI error !");
                }
                 
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex); ;
            }
        }

        /// <summary>
        /// Cancels the close when ifAllowNextOpration refuses. An errMsg of "CANCEL", in any letter
        /// case, suppresses the warning but still keeps the form open. An exception here shows a
        /// message and does not cancel the close.
        /// </summary>
        private void ContractEntryForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            string errMsg = "";
            try
            {
                if (!ifAllowNextOpration(CARDGN, out errMsg))
                {
                    if (errMsg.ToUpper() != "CANCEL")
                    {
                        MessageBoxEx.Show(errMsg, MessageStyle.Warning);
                    }
                    e.Cancel = true;
                    return;
                }
               
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex); ;
            }
        }

        /// <summary>
        /// Blocks the tab change while the header's ZJRZZLHT_HTNM is blank. It then still consults
        /// ifAllowNextOpration, which may show a warning. e.Cancel is only ever set to true here,
        /// never cleared. With no header row, Rows[0] throws, a message is shown, and the change
        /// goes ahead.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            try
            {
                string errMsg = "";
                //判断是否是保存操作
                if (contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString().Trim() == "")
                {
                    e.Cancel = true;
                }

                if (!ifAllowNextOpration(CARDGN, out errMsg))
                {
                    if (errMsg.ToUpper() != "CANCEL")
                    {
                        MessageBoxEx.Show(errMsg, MessageStyle.Warning);
                        e.Cancel = true;

                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex); ;
            }
        }
    }
}
