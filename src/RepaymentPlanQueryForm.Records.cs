/*
 * Binds one contract record to the form's editors and loads the lookup lists behind them. It also
 * fetches or steps between records and merges results back into datasets that keep a current copy
 * and a baseline snapshot. getData is the entry point: NEXT and PRO pick a neighbouring row from
 * UI_DS_ALL locally, while other flags build parameters with getParamDs and call
 * webObj.getHKJHInf. Both routes end in setDataset, which branches on the same flag. The bindings
 * hold the DefaultView object of UI_DS.Tables[0] as it was when they were added, so after
 * setDataset swaps that table they point at the removed one until setUI_DataBindings_HTCARD runs
 * again. Methods report failure through a bool result and an out message instead of throwing.
 */
using Zalsatix.Controls.ProjectManagement.ZJGL_RZZL_HTWebSer;
using Zalsatix.ZJGL.Client.PublicCom;
using System;
using System.Data;

namespace Zalsatix.Controls.ProjectManagement
{
    public partial class RepaymentPlanQueryForm : Zalsatix.ZJGL.Client.PublicForm.BaseForm_Simple
    {
        #region 根据查询数据给界面的DATA数据绑定赋值
        /// <summary>
        /// 根据查询数据给界面的DATA数据绑定赋值
        /// </summary>
        /// <param name="Flag"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public bool setUI_DataBindings_HTCARD(string Flag, out string errMsg)
        {
            // Stays empty on success; only the catch below fills it.
            errMsg = "";
            try
            {
                // Each control's bindings are cleared before adding, because WinForms throws when
                // a second binding targets a property that is already bound. Clearing lets this
                // method be rerun after the underlying table changes.
                this.txt_htbh.DataBindings.Clear();
                // Every binding uses the same DefaultView, so all the controls share one position
                // on the form's BindingContext and show the same row together.
                this.txt_htbh.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_HTBH");
                this.txt_jkdw.DataBindings.Clear();
                // This editor carries four bindings: ToolTipTitle from ZJRZZLHT_CHZR, the code
                // DWBH kept in Tag, and the name DWMC shown as both Text and ToolTip. The code
                // travels with the control while the name is what the user sees.
                this.txt_jkdw.DataBindings.Add("ToolTipTitle", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_CHZR");
                this.txt_jkdw.DataBindings.Add("Tag", this.UI_DS.Tables[0].DefaultView, "DWBH");
                this.txt_jkdw.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "DWMC");
                this.txt_jkdw.DataBindings.Add("ToolTip", this.UI_DS.Tables[0].DefaultView, "DWMC");
                this.btn_dkyh.DataBindings.Clear();
                // Same pattern as txt_jkdw: YHBH in Tag, YHMC as Text and ToolTip, ZJRZZLHT_CZR as
                // ToolTipTitle.
                this.btn_dkyh.DataBindings.Add("ToolTipTitle", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_CZR");
                this.btn_dkyh.DataBindings.Add("Tag", this.UI_DS.Tables[0].DefaultView, "YHBH");
                this.btn_dkyh.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "YHMC");
                this.btn_dkyh.DataBindings.Add("ToolTip", this.UI_DS.Tables[0].DefaultView, "YHMC");
                this.businessTypeLookUp.DataBindings.Clear();
                // Lookup editors bind EditValue, so the column holds the key and the shown caption
                // comes from the list loaded in getData_lp. A key with no match in that list shows
                // no item.
                this.businessTypeLookUp.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_LXBH");
                this.feeText.DataBindings.Clear();
                this.feeText.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SXF");
                this.loanAmountText.DataBindings.Clear();
                this.loanAmountText.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_HTJE");
                this.currencyLookUp.DataBindings.Clear();
                this.currencyLookUp.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_BZBH");
                this.loanTermText.DataBindings.Clear();
                this.loanTermText.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_DKQX");
                this.startDateEdit.DataBindings.Clear();
                this.startDateEdit.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "KSRQ");
                this.endDateEdit.DataBindings.Clear();
                this.endDateEdit.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "DQRQ");
                this.rateTypeLookUp.DataBindings.Clear();
                this.rateTypeLookUp.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_LVLX");
                this.marginRateText.DataBindings.Clear();
                // EditValue and Text here both follow the same column ZJRZZLHT_LL.
                this.marginRateText.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_LL");
                this.marginRateText.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_LL");
                this.txt_cslv.DataBindings.Clear();
                this.txt_cslv.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SXFL");
                this.overdueRateText.DataBindings.Clear();
                this.overdueRateText.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_YQLV");
                this.interestRebateCheck.DataBindings.Clear();
                this.interestRebateCheck.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SFFL");
                this.repayModeLookUp.DataBindings.Clear();
                this.repayModeLookUp.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_JXFS");
                this.memo_bz.DataBindings.Clear();
                this.memo_bz.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_NOTE");
                this.signDateEdit.DataBindings.Clear();
                this.signDateEdit.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "DJRQ");
                this.insuranceFeeText.DataBindings.Clear();
                this.insuranceFeeText.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_BXF");
                this.guaranteeDepositText.DataBindings.Clear();
                this.guaranteeDepositText.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_BZJ");
                this.txtTBGS.DataBindings.Clear();
                this.txtTBGS.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_TBGS");
                this.txt_SBMC.DataBindings.Clear();
                this.txt_SBMC.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SBMC");
                this.specModelText.DataBindings.Clear();
                this.specModelText.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_GGXH");
                this.txtSBSL.DataBindings.Clear();
                this.txtSBSL.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SBSL");
                this.depositText.DataBindings.Clear();
                this.depositText.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SBZJK");
                this.prepaidDateText.DataBindings.Clear();
                this.prepaidDateText.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_YFK");
                this.repaymentDaysText.DataBindings.Clear();
                this.repaymentDaysText.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_HKRQ");
                this.repayPeriodLookUp.DataBindings.Clear();
                this.repayPeriodLookUp.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_JXQJ");
                // An exception from any Add stops the run, leaving the controls before it already
                // rebound, and its message comes back in errMsg.
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }
        #endregion 
        #region 获取数据
        /// <summary>
        /// NEXT and PRO navigate within the rows already held in UI_DS_ALL; every other flag is a
        /// server query. Either way the row or rows end up in UI_TEMP_DS, which is then merged by
        /// setDataset.
        /// </summary>
        private bool getData(String FLAG, out String ErrMsg)
        {
            ErrMsg = "";
            DataSet Param = null;
            try
            {
                if (FLAG == "NEXT" || FLAG == "PRO")
                {
                    // The outer test has already matched the exact strings, so one of these two
                    // branches applies.
                    if (FLAG.Trim().ToUpper() == "NEXT")
                    {
                        /// 查下一个
                        String tempStr_HTBH = UI_DS_ALL.Tables[0].Compute("MIN(ZJRZZLHT_HTBH)", String.Format("ZJRZZLHT_HTBH > '{0}'", UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTBH"].ToString())).ToString();
                        // Compute returns DBNull when no contract number is greater, and
                        // DBNull.ToString() gives "", so this Select finds nothing and the last
                        // record is reported. The comparison is between strings, e.g. with HT001,
                        // HT002, HT003 and current HT002 the MIN above 'HT002' is HT003. UI_DS
                        // must hold a row, or Rows[0] throws into the catch.
                        DataRow[] selectRow = UI_DS_ALL.Tables[0].Select(string.Format("  ZJRZZLHT_HTBH =  '{0}'    ", tempStr_HTBH));
                        // No match means the end of the list; more than one match means duplicate
                        // contract numbers, reported as a data error.
                        if (selectRow.Length == 0)
                        {
                            ErrMsg = "已经为最后一条";
                            return false;
                        }
                        else if (selectRow.Length == 1)
                        {
                            // Clone copies UI_DS's schema only. ItemArray is added by position, so
                            // UI_DS_ALL's first table must have the same column order as UI_DS.
                            // AcceptChanges leaves the copied row Unchanged.
                            UI_TEMP_DS = UI_DS.Clone();
                            UI_TEMP_DS.Tables[0].Rows.Clear();
                            UI_TEMP_DS.Tables[0].Rows.Add(selectRow[0].ItemArray);
                            UI_TEMP_DS.AcceptChanges();
                        }
                        else
                        {
                            ErrMsg = "数据错误！";
                            return false;
                        }
                    }
                    else if (FLAG.Trim().ToUpper() == "PRO")
                    {
                        /// 查上一个
                        String tempStr_HTBH = UI_DS_ALL.Tables[0].Compute("MAX(ZJRZZLHT_HTBH)", String.Format("ZJRZZLHT_HTBH < '{0}'", UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTBH"].ToString())).ToString();
                        // Mirror of NEXT: the largest number below the current one. An empty
                        // result means the first record is already shown.
                        DataRow[] selectRow = UI_DS_ALL.Tables[0].Select(string.Format("  ZJRZZLHT_HTBH =  '{0}'  ", tempStr_HTBH));
                        if (selectRow.Length == 0)
                        {
                            ErrMsg = "已经为第一条";
                            return false;
                        }
                        else if (selectRow.Length == 1)
                        {
                            UI_TEMP_DS = UI_DS.Clone();
                            UI_TEMP_DS.Tables[0].Rows.Clear();
                            UI_TEMP_DS.Tables[0].Rows.Add(selectRow[0].ItemArray);
                            UI_TEMP_DS.AcceptChanges();
                        }
                        else
                        {
                            ErrMsg = "数据错误！";
                            return false;
                        }
                    }
                    else
                    {
                        ErrMsg = "数据错误！";
                        return false;
                    }
                }
                else
                {
                    //拿到查询条件
                    if (!getParamDs(FLAG, out Param, out ErrMsg))
                    {
                        return false;
                    }

                    //拿到数据
                    if (!webObj.getHKJHInf(Param, out UI_TEMP_DS, out ErrMsg))
                    {
                        return false;
                    }
                }

                //设置数据集
                if (!setDataset(FLAG, UI_TEMP_DS, out ErrMsg))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the other methods here, the message is trimmed.
                ErrMsg = ex.Message.Trim();
                return false;
            }
        }
        #endregion 

        #region 设置数据集 设置数据源及还款计划
        /// <summary>
        /// 设置数据集 设置数据源及还款计划
        /// 更新本类中的UI_DS数据源
        /// 及还款计划数据集dsHKJH
        /// </summary>
        /// <param name="FLAG"></param>
        /// <param name="returnDs"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        private bool setDataset(String FLAG, DataSet returnDs, out String ErrMsg)
        {
            ErrMsg = "";
            try
            {
                DataRow[] returnRow;
                DataRow[] dtTempList;
                if (FLAG == "YDHTFHKINF")
                {
                    // Replaces the plan rows by position from the returned table and takes a
                    // snapshot. Accepting both leaves dsHKJH and dsHKJH_OLD with equal Unchanged
                    // rows as the baseline for later edits.
                    dsHKJH.Tables[0].Rows.Clear();
                    foreach (DataRow dr in returnDs.Tables[0].Rows)
                    {
                        dsHKJH.Tables[0].Rows.Add(dr.ItemArray);
                    }
                    dsHKJH_OLD = dsHKJH.Copy();
                    dsHKJH.AcceptChanges();
                    dsHKJH_OLD.AcceptChanges();
                }
                else if (FLAG == "NEW")
                {
                    // Rebuilds both datasets from the named tables "HT" and "FKJH", so their
                    // schemas come from the service. Any existing bindings still point to the
                    // removed table.
                    UI_DS.Tables.Clear();
                    UI_DS.Tables.Add(returnDs.Tables["HT"].Copy());
                    // UI_DS_NEW and UI_DS_OLD receive the same copy object, so a change made
                    // through either one is seen through both. The same holds for dsHKJH_OLD and
                    // dsHKJH_NEW below.
                    UI_DS_NEW = UI_DS_OLD = UI_DS.Copy();

                    dsHKJH.Tables.Clear();
                    dsHKJH.Tables.Add(returnDs.Tables["FKJH"].Copy());
                    dsHKJH_OLD = dsHKJH_NEW = dsHKJH.Copy();
                }
                else if (FLAG == "INSERT")
                {
                    // Only the first returned row is kept. A result with no rows throws
                    // IndexOutOfRangeException, which the catch turns into false.
                    UI_DS.Tables[0].Rows.Clear();
                    UI_DS.Tables[0].Rows.Add(returnDs.Tables[0].Rows[0].ItemArray);
                    UI_DS.AcceptChanges();
                    UI_DS_OLD = UI_DS.Copy();
                }
                else if (FLAG == "ALTER")
                {
                    UI_DS.Tables[0].Rows.Clear();
                    UI_DS.Tables[0].Rows.Add(returnDs.Tables[0].Rows[0].ItemArray);
                    UI_DS.AcceptChanges();
                    UI_DS_OLD = UI_DS.Copy();
                }
                else if (FLAG == "NEXT")
                {
                    // When nothing comes back, the current row stays on screen and is
                    // re-snapshotted, and the caller gets the end-of-list message.
                    if (returnDs.Tables[0].Rows.Count != 0)
                    {
                        UI_DS.Tables[0].Rows.Clear();
                        UI_DS.Tables[0].Rows.Add(returnDs.Tables[0].Rows[0].ItemArray);
                        UI_DS.AcceptChanges();
                        UI_DS_OLD = UI_DS.Copy();
                    }
                    else
                    {
                        UI_DS_OLD = UI_DS.Copy();
                        UI_DS.AcceptChanges();
                        UI_DS_OLD.AcceptChanges();
                        ErrMsg = "已经为最后一条";
                        return false;
                    }
                }
                else if (FLAG == "PRO")
                {
                    if (returnDs.Tables[0].Rows.Count != 0)
                    {
                        UI_DS.Tables[0].Rows.Clear();
                        UI_DS.Tables[0].Rows.Add(returnDs.Tables[0].Rows[0].ItemArray);
                        UI_DS.AcceptChanges();
                        UI_DS_OLD = UI_DS.Copy();
                    }
                    else
                    {
                        UI_DS_OLD = UI_DS.Copy();
                        UI_DS.AcceptChanges();
                        UI_DS_OLD.AcceptChanges();
                        ErrMsg = "已经为第一条";
                        return false;
                    }
                }
                else if (FLAG == "SAVE_HTFKJHINF")
                {
                    // Same merge as YDHTFHKINF, here after the plan rows are saved.
                    dsHKJH.Tables[0].Rows.Clear();
                    foreach (DataRow dr in returnDs.Tables[0].Rows)
                    {
                        dsHKJH.Tables[0].Rows.Add(dr.ItemArray);
                    }
                    dsHKJH_OLD = dsHKJH.Copy();
                    dsHKJH.AcceptChanges();
                    dsHKJH_OLD.AcceptChanges();
                }
                else if (FLAG == "YDHTFH_FH")
                {
                    // The current record is replaced first, so the lookup below uses the new row's
                    // ZJRZZLHT_HTNM.
                    UI_DS.Tables[0].Rows.Clear();
                    UI_DS.Tables[0].Rows.Add(returnDs.Tables[0].Rows[0].ItemArray);
                    UI_DS.AcceptChanges();
                    UI_DS_OLD = UI_DS.Copy();

                    returnRow = UI_DS_ALL.Tables[0].Select(string.Format("ZJRZZLHT_HTNM = '{0}' ", UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()), "");
                    // With exactly one match, the old row is deleted and the updated values are
                    // appended. NEXT and PRO look rows up by value with Compute, so the moved
                    // row's new position at the end does not affect navigation.
                    if (returnRow.Length == 1)
                    {
                        returnRow[0].Delete();
                        UI_DS_ALL.Tables[0].Rows.Add(UI_DS.Tables[0].Rows[0].ItemArray);
                    }
                    else
                    {
                        // A missing or duplicated match leaves UI_DS_ALL as it was but still
                        // returns true; the user is told to query again.
                        MessageBoxEx.Show("复核成功! 但是界面数据处理错误! 请点击查询按钮重新组织数据!", MessageStyle.Ok);
                    }
                    // AcceptChanges physically removes the row marked deleted above, so Select and
                    // Compute no longer see it.
                    UI_DS_ALL.AcceptChanges();
                }
                else if (FLAG == "YDHTFH_QXFH")
                {
                    // Same list update as YDHTFH_FH, with the same message text on a mismatch.
                    UI_DS.Tables[0].Rows.Clear();
                    UI_DS.Tables[0].Rows.Add(returnDs.Tables[0].Rows[0].ItemArray);
                    UI_DS.AcceptChanges();
                    UI_DS_OLD = UI_DS.Copy();

                    dtTempList = UI_DS_ALL.Tables[0].Select(string.Format("ZJRZZLHT_HTNM = '{0}' ", UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()), "");
                    if (dtTempList.Length == 1)
                    {
                        dtTempList[0].Delete();
                        UI_DS_ALL.Tables[0].Rows.Add(UI_DS.Tables[0].Rows[0].ItemArray);
                    }
                    else
                    {
                        MessageBoxEx.Show("复核成功! 但是界面数据处理错误! 请点击查询按钮重新组织数据!", MessageStyle.Ok);
                    }
                    UI_DS_ALL.AcceptChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }
        #endregion 

        #region 计算金额EditValueChanged事件
        /// <summary>
        /// A blank amount is treated as "0". Exceptions are shown in a message box rather than
        /// escaping the event handler.
        /// </summary>
        private void cae_je_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                String Sstr = this.loanAmountText.Text.Trim();
                if (Sstr.Trim() == "")
                {
                    Sstr = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Hand);
            }
        }
        #endregion 

        #region 检查新增时填写的计划信息是否正确
        /// <summary>
        /// 检查 新增计划时填写的 域信息是否正确
        /// </summary>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool checkDate_grid(out String errMsg)
        {
            errMsg = "";
            try
            {
                // A focused handle that is not a data row yields null, and the method returns
                // false without a message.
                DataRow dr = this.planGridView.GetDataRow(planGridView.FocusedRowHandle);
                if (dr == null)
                {
                    // errMsg stays empty on every path; each problem is reported directly in a
                    // message box.
                    return false;
                }
                // DBNull.ToString() gives "", so null fields count as blank.
                if (dr["ZJFHKJH_YWFX"].ToString() == "")
                {
                    MessageBoxEx.Show("放款/还款 是必输项", MessageStyle.Ok);
                    return false;
                }
                // The amount check is on text only: "" and "0" fail, but a value such as "0.00"
                // passes.
                if (dr["ZJFHKJH_JE"].ToString() == "" || dr["ZJFHKJH_JE"].ToString() == "0")
                {
                    MessageBoxEx.Show("计划放款/还款金额 是必输项", MessageStyle.Ok);
                    return false;
                }
                if (dr["ZJFHKJH_JHRQ"].ToString() == "")
                {
                    MessageBoxEx.Show("计划放款/还款日期 是必输项", MessageStyle.Ok);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Hand);
                return false;
            }
        }
        #endregion

        #region 其它方法
        private void GridListView_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // The check runs only when the third tab page is selected. Its result is not applied
            // to e, so the focus still leaves the row; the user only sees the message.
            if (CABC.SelectedTabPageIndex == 2)
            {
                String ErrMsg = "";
                checkDate_grid(out ErrMsg);
            }
        }
        #endregion 

        #region 把所需数据加载到下拉列表框
        /// <summary>
        /// 把所需数据加载到下拉列表框
        /// </summary>
        /// <param name="Flag">一有可能可以为客户端标识，还可以为WEBSERVICE里查询数据的标识</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns>是否正确</returns>
        private bool getData_lp(String Flag, out String errMsg)
        {
            errMsg = "";
            try
            {
                // Business types are loaded for the current user's JGNM, with quotes doubled so
                // the value fits inside the SQL literal. string.Concat turns a null JGNM into "".
                // Only rows with ZJXDLX_TYF = '0' and codes starting with W12 are listed, and a
                // third column shows 是 or 否 from ZJXDLX_WTDK.
                HTGLFUNCOBJ.CSLookUpEditData("ZJXDLX.ZJXDLX_LXBH  F_BH , ZJXDLX.ZJXDLX_LXMC F_MC ,CASE WHEN ZJXDLX_WTDK = '1' THEN '是' else '否' end  WTDK ", "ZJXDLX",
                  string.Format("ZJXDLX.ZJXDLX_JGNM = '{0}' AND  ZJXDLX_TYF = '0' AND ZJXDLX_LXBH LIKE 'W12%' ", string.Concat(UserInfo.JGNM).Replace("'", "''")),
                  "F_MC", "F_BH", "F_BH,F_MC,WTDK", "编号,名称,委托贷款",
                  ref this.businessTypeLookUp);
                // Currencies are limited to rows with F_TYBZ = '0', with F_BH as the key stored
                // through the EditValue binding.
                HTGLFUNCOBJ.relatingLookupAndData(" F_BZBH F_BH  , F_BZMC  F_MC ", "ZJBZZD", string.Format(" ZJBZZD.F_TYBZ IN ('{0}') ", "0"), "F_MC", "F_BH", ref this.currencyLookUp);

                // Captions and codes are given as parallel comma lists, so both must keep the same
                // count and order; e.g. the second entry 还款 goes with code 2. These codes are the
                // values the bound contract columns hold.
                HTGLFUNCOBJ.CSLookUpEditDataByString("放款,还款","1,2", "MC", "BH",ref repositoryDbfLookUp);
                HTGLFUNCOBJ.CSLookUpEditDataByString("年利率,月利率", "Y,M", "MC", "BH", ref rateTypeLookUp);
                // Repayment methods use codes 1 to 3, stored in ZJRZZLHT_JXFS.
                HTGLFUNCOBJ.CSLookUpEditDataByString("等额本金法,等额本息法,积数法", "1,2,3", "MC", "BH", ref repayModeLookUp);
                HTGLFUNCOBJ.CSLookUpEditDataByString("月,季,年", "1,2,3", "MC", "BH", ref repayPeriodLookUp);

                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }
        #endregion 

        #region 设置界面是否可用
        /// <summary>
        /// 设置界面是否可用
        /// </summary>
        /// <param name="Flag"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool setUI_enble(String Flag, out String errMsg)
        {
            errMsg = "";
            try
            {
                // The plan grid is enabled whatever Flag holds; no other control is changed.
                this.planGridControl.Enabled = true;
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }
        #endregion 
    }
}
