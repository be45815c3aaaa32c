/*
 * Loads, edits, saves and steps through one contract record, plus its repayment plan rows, on the
 * contract entry form. contractDataSet always holds the single contract row being shown, and every
 * editor is bound to its first table's DefaultView. UI_DS_OLD and dsHKJH_OLD are baseline
 * snapshots that ifAllowNextOpration compares against before any action that would replace the
 * row, so unsaved edits can be saved, discarded or kept. UI_DS_NEW holds the blank template,
 * UI_DS_ALL holds the search result list used for local navigation, and string flags choose the
 * branch in each method. setDataset is where server results land, and most of its branches refresh
 * the baseline after writing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Zalsatix.ZJGL.Client.PublicForm;
using Zalsatix.ZJGL.Client.PublicCom;
namespace Zalsatix.Controls.ProjectManagement
{
    public partial class ContractEntryForm : BaseForm_Simple
    {
        /// <summary>
        /// Checks for unsaved edits first, then shows the contract search dialog modally. On OK the
        /// first returned row becomes the current contract and the whole result list goes to
        /// UI_DS_ALL. It returns true even when the user closes the search without choosing, so
        /// only the unsaved-edit check or an exception produces false.
        /// </summary>
        private bool SHOWHTCXFrm(out string errMsg)
        {
            errMsg = "";
            ContractSearchForm F = new ContractSearchForm();
            try
            {
                // ifAllowNextOpration reports a user cancel as "Cancel"; comparing in upper case
                // lets that case return quietly while any other message is shown.
                if (!ifAllowNextOpration(vCARDGN, out errMsg))
                {
                    if (errMsg.ToUpper() != "CANCEL")
                    {
                        MessageBoxEx.Show(errMsg, MessageStyle.Warning);
                    }
                    return false;
                }
                F.Text = "合同查询";
                F.StartPosition = FormStartPosition.CenterScreen;
                // The form is sized from its group control plus a margin, e.g. a 600 by 400 group
                // gives a 620 by 500 dialog.
                F.Width = F.groupControl.Width + 20;
                F.Height = F.groupControl.Height + 100;
                F.FormBorderStyle = FormBorderStyle.Fixed3D;
                F.MaximizeBox = false;
                F.MinimizeBox = false;
                F.ShowInTaskbar = false;
                F.MdiParent = null;
                // The user info and the current function flag are handed to the search form
                // through Tag and CXGN before it is shown.
                F.Tag = UserInfo;
                F.CXGN = GNFLAG;
                F.ShowInTaskbar = false;
                F.ShowDialog();
                if (F.DialogResult == DialogResult.OK)
                {
                    // The result is copied so that later edits on the form do not reach the search
                    // form's data, and the copy becomes the baseline for change detection.
                    UI_DS_OLD = F.RETURN_UI_DS.Copy();
                    // The rows are replaced rather than the table, so the bindings on
                    // Tables[0].DefaultView stay attached; an empty result makes Rows[0] throw,
                    // and the catch below reports it.
                    contractDataSet.Tables[0].Rows.Clear();
                    contractDataSet.Tables[0].Rows.Add(UI_DS_OLD.Tables[0].Rows[0].ItemArray);
                    UI_DS_ALL = F.RETURN_UI_DS_ALL.Copy();
                }
                else
                {
                    if (GNFLAG.Trim() == "FH")
                        GC.Collect();
                }
                // In XG mode these two editors are enabled but read-only, so their values can be
                // seen but not typed into.
                if (GNFLAG == "XG")
                {
                    this.txt_sxf.Enabled = true;
                    this.txt_sxf.Properties.ReadOnly = true;
                    this.memo_bz.Enabled = true;
                    this.memo_bz.Properties.ReadOnly = true;
                }
                return true;
            }
            catch (Exception E)
            {
                errMsg = E.Message;
                MessageBoxEx.Show(E, MessageStyle.Error);
                return false;
            }
            finally
            {
                // Runs on every path, including the early return before ShowDialog, so the dialog
                // is always closed and disposed.
                F.Close();
                F.Dispose();
            }
        }

        /// <summary>
        /// Toolbar handler for the search button; a false result is shown as a warning and an
        /// unexpected exception as an error.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string Msg = "";
                if (!this.SHOWHTCXFrm(out Msg))
                {
                    MessageBoxEx.Show(Msg, MessageStyle.Warning);
                }
            }
            catch (Exception Ex)
            {
                MessageBoxEx.Show(Ex, MessageStyle.Error);
            }
        }

        private void btn_mod_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the current contract on the server when it has an inner code, then resets the
        /// form to the blank template. A row that has never been saved (blank inner code) skips the
        /// server and is only reset.
        /// </summary>
        private bool DELoneRecord(string Flag, out string errMsg)
        {
            errMsg = "";
            try
            {
                string errStr = "";
                if (contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString() != "")
                {
                    // Quotes are doubled for the SQL literal, e.g. A'B becomes 'A''B'. A count
                    // other than 1 stops the delete, whether the code is missing on the server or
                    // duplicated.
                    if (FunctionClient.GetRowCount("ZJRZZLHT_FHR", "ZJRZZLHT", string.Format(" ZJRZZLHT_HTNM = '{0}'  ", contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString().Replace("'", "''")), ref errStr) != 1)
                    {
                        errMsg = "合同内码冲突！";
                        return false;
                    }
                    // After the count, the code treats a non-blank errStr as meaning the contract
                    // has already been reviewed, and refuses to delete it.
                    if (errStr.Trim() != "")
                    {
                        errMsg = "已经复核不能删除;";
                        return false;
                    }

                    if (!FunctionClient.DeleteData("ZJRZZLHT", string.Format(" ZJRZZLHT_HTNM = '{0}'", contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString().Replace("'", "''")), ref errMsg))
                    {                        
                        return false;
                    }
                }


                // Reached after a successful delete or for an unsaved row, so the form always ends
                // on a fresh blank record.
                if (!AddNewRecord("HT", out errMsg))
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                errMsg = e.Message;
                return false;
            }
        }

        /// <summary>
        /// "HT" replaces the contract row with the template and makes it the new baseline. "FKJH"
        /// appends a default repayment plan row. Any other flag changes nothing and returns true.
        /// </summary>
        private bool AddNewRecord(string Flag, out string errMsg)
        {
            errMsg = "";
            try
            {
                if (Flag == "HT")
                {
                    if ((UI_DS_NEW == null))
                    {
                        errMsg = "UI_DS_NEW is null ";
                        return false;
                    }

                    contractDataSet.Tables[0].Rows.Clear();
                    // UI_DS_NEW is filled by setDataset with the NEW flag; its first row is the
                    // blank contract.
                    contractDataSet.Tables[0].Rows.Add(UI_DS_NEW.Tables[0].Rows[0].ItemArray);
                    // The baseline gets its own copy here, and both sets are accepted, so a
                    // freshly reset form does not count as having unsaved changes.
                    UI_DS_OLD = UI_DS_NEW.Copy();
                    contractDataSet.AcceptChanges();
                    UI_DS_OLD.AcceptChanges();
                }
                else if (Flag == "FKJH")
                {
                    if ((repaymentPlanData == null))
                    {
                        errMsg = "dsHKJH is null ";
                        return false;
                    }

                    // The new plan row is linked to the current contract by inner code and
                    // contract number, and its ZJRZZLJH_FKNM is looked up through a left join of
                    // ZJRZZLFHK to ZJRZZLHT on that inner code.
                    DataRow NEWROW = repaymentPlanData.Tables[0].NewRow();
                    NEWROW["ZJRZZLJH_HTNM"] = contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString();
                    NEWROW["ZJRZZLJH_FKNM"] = FunctionClient.GetOneValue("ZJRZZLFHK_NM", "ZJRZZLFHK LEFT JOIN ZJRZZLHT ON ZJRZZLFHK_HTNM=ZJRZZLHT_HTNM", "ZJRZZLHT_HTNM='" + contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString().Replace("'", "''") + "'", "");
                    // Sequence numbers continue from the highest one present, e.g. existing 1, 2
                    // and 5 give 6; an empty plan starts at 1.
                    if (repaymentPlanData.Tables[0].Rows.Count == 0)
                        NEWROW["ZJRZZLJH_XH"] = "1";
                    else
                        NEWROW["ZJRZZLJH_XH"] = repaymentPlanData.Tables[0].Compute(" MAX(ZJRZZLJH_XH)+1", "");
                    NEWROW["ZJRZZLJH_JE"] = "0.0";
                    NEWROW["ZJRZZLHT_HTBH"] = contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTBH"].ToString();                    
                    // The plan date defaults to today as eight-digit year-month-day text, and the
                    // amount fields start at zero.
                    NEWROW["ZJRZZLJH_JHRQ"] = DateTime.Now.ToString("yyyyMMdd");
                    NEWROW["ZJRZZLJH_BJJE"] = "0.0";
                    NEWROW["ZJRZZLJH_LXJE"] = "0.0";

                    repaymentPlanData.Tables[0].Rows.Add(NEWROW);
                    // The appended row is accepted at once, so a later RejectChanges on the plan
                    // does not remove it.
                    repaymentPlanData.AcceptChanges();
                    // Focuses the last row, which is the one just added as long as the grid shows
                    // rows in table order.
                    this.GridVFHKJK.FocusedRowHandle = repaymentPlanData.Tables[0].Rows.Count - 1;
                }

                return true;
            }
            catch (Exception E)
            {
                errMsg = E.Message;
                return false;
            }
        }

        /// <summary>
        /// Saves through the web object in four steps: validate with CheckData, build parameters
        /// with getParamDs, pick the data set to send by flag, then let setDataset apply what the
        /// server returns. The server may replace inDs, because it is passed by ref.
        /// </summary>
        private bool SaveNewRecord(string Flag, out string errMsg)
        {
            DataSet inDs = null;
            DataSet paramDs = null;
            try
            {
                if (!CheckData(Flag, out errMsg))
                {
                    return false;
                }

                if (!getParamDs(Flag, out paramDs, out errMsg))
                {
                    return false;
                }

                if ((Flag == "INSERT") || (Flag == "YDHTFH_FH") || (Flag == "ALTER") || (Flag == "YDHTFH_QXFH"))
                {
                    // Moving focus between two editors makes the editor being typed in push its
                    // value into the bound row before the row is copied.
                    this.txt_SBMC.Focus();
                    this.memo_bz.Focus();
                    // When overdue interest is not ticked and the rate is blank or not positive,
                    // the rate is stored as 0.0000; e.g. unchecked with "-1" gives 0.0000, while
                    // "0.5" is kept. Blank text short-circuits before the conversion, and
                    // non-numeric text throws into the catch.
                    if (!this.overdueRateCheck.Checked && (this.overdueRateEdit.Text.Trim() == "" || System.Convert.ToDouble(this.overdueRateEdit.Text) <= 0))
                        contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_YQLV"] = "0.0000";
                    // Ends the current edit so the row's proposed values are part of the copy.
                    this.contractDataSet.Tables[0].Rows[0].EndEdit();

                    // The copy is accepted, so every row is sent as Unchanged with its current
                    // values.
                    inDs = contractDataSet.Copy();
                    inDs.AcceptChanges();
                }
                else if ((Flag == "SAVE_HTFKJHINF"))
                {
                    this.repaymentPlanData.AcceptChanges();
                    inDs = repaymentPlanData.Copy();
                }
                else if ((Flag == "YDHTLR_HTDEL"))
                {
                    this.contractDataSet.AcceptChanges();
                    inDs = contractDataSet.Copy();
                }


                // On success, inDs holds the server's version of the saved data, which setDataset
                // writes back into the form for the same flag.
                if (!webObj.SaveYDHTInf(paramDs, ref inDs, out errMsg))
                {
                    return false;
                }

                if (!setDataset(Flag, inDs, out errMsg))
                {
                    return false;
                }
                return true;
            }
            catch (Exception E)
            {
                errMsg = E.Message;
                return false;
            }
            finally
            {
                // Only the local reference is cleared here; the data sets passed on are not
                // touched.
                inDs = null;
            }
        }

        /// <summary>
        /// 控件与数据表绑定
        /// </summary>
        public bool setUI()
        {
            // Makes the end date read-only but enabled, then loads lookup data, binds the controls
            // and sets their enabled state in that order, stopping at the first step that fails
            // and showing its message.
            string errMsg = "";
            try
            {
                this.de_jzrq.Properties.ReadOnly = true;
                this.de_jzrq.Enabled = true;

                if (!getData_lp("", out errMsg))
                {
                    MessageBoxEx.Show(errMsg, MessageStyle.Error);
                    return false;
                }

                if (!setUI_DataBindings_HTCARD("", out errMsg))
                {
                    MessageBoxEx.Show(errMsg, MessageStyle.Error);
                    return false;
                }
                if (!setUI_enble("", out errMsg))
                {
                    MessageBoxEx.Show(errMsg, MessageStyle.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
                return false;
            }
        }

        /// <summary>
        /// Rebinds every card editor to contractDataSet.Tables[0].DefaultView. Each control's
        /// bindings are cleared first, because WinForms rejects a second binding to the same
        /// property. After setDataset with NEW replaces the table, existing bindings still point at
        /// the old view until this runs again.
        /// </summary>
        public bool setUI_DataBindings_HTCARD(string Flag, out string errMsg)
        {
            errMsg = "";
            try
            {
                this.txt_htbh.DataBindings.Clear();
                this.txt_htbh.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_HTBH");


                this.txt_jkdw.DataBindings.Clear();
                // The unit button binds four properties: tooltip title to ZJRZZLHT_CHZR, Tag to
                // the unit code and both Text and ToolTip to the unit name; the bank and SYR
                // buttons below use the same pattern.
                this.txt_jkdw.DataBindings.Add("ToolTipTitle", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_CHZR");
                this.txt_jkdw.DataBindings.Add("Tag", contractDataSet.Tables[0].DefaultView, "DWBH");
                this.txt_jkdw.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "DWMC");
                this.txt_jkdw.DataBindings.Add("ToolTip", contractDataSet.Tables[0].DefaultView, "DWMC");




                this.btn_dkyh.DataBindings.Clear();
                this.btn_dkyh.DataBindings.Add("ToolTipTitle", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_CZR");
                this.btn_dkyh.DataBindings.Add("Tag", this.contractDataSet.Tables[0].DefaultView, "YHBH");
                this.btn_dkyh.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "YHMC");
                this.btn_dkyh.DataBindings.Add("ToolTip", this.contractDataSet.Tables[0].DefaultView, "YHMC");



                this.lp_ywLX.DataBindings.Clear();
                this.lp_ywLX.DataBindings.Add("EditValue", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_LXBH");

                this.txt_sxf.DataBindings.Clear();
                this.txt_sxf.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_SXF");

                this.cae_je.DataBindings.Clear();
                this.cae_je.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_HTJE");

                this.lp_bz.DataBindings.Clear();
                this.lp_bz.DataBindings.Add("EditValue", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_BZBH");

                this.txt_dkqx.DataBindings.Clear();
                this.txt_dkqx.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_DKQX");
                this.de_qsrq.DataBindings.Clear();
                this.de_qsrq.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "KSRQ");

                this.de_jzrq.DataBindings.Clear();
                this.de_jzrq.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "DQRQ");

                this.lp_lvlx.DataBindings.Clear();
                this.lp_lvlx.DataBindings.Add("EditValue", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_LVLX");

                this.txt_bzlv.DataBindings.Clear();
                // Both EditValue and Text are bound to ZJRZZLHT_LL, so either property can write
                // the rate back.
                this.txt_bzlv.DataBindings.Add("EditValue", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_LL");
                this.txt_bzlv.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_LL");


                this.txt_cslv.DataBindings.Clear();
                this.txt_cslv.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_SXFL");

                this.overdueRateEdit.DataBindings.Clear();
                this.overdueRateEdit.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_YQLV");
                this.overdueRateCheck.DataBindings.Clear();
                // The overdue check's value sits in ZJRZZLHT_SFFL; SaveNewRecord reads its Checked
                // state to decide whether the overdue rate is forced to zero.
                this.overdueRateCheck.DataBindings.Add("EditValue", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_SFFL");
                this.lp_jxfs.DataBindings.Clear();
                this.lp_jxfs.DataBindings.Add("EditValue", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_JXFS");
                this.memo_bz.DataBindings.Clear();
                this.memo_bz.DataBindings.Add("EditValue", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_NOTE");
                this.dtQDRQ.DataBindings.Clear();
                this.dtQDRQ.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "DJRQ");
                this.txtBXF.DataBindings.Clear();
                this.txtBXF.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_BXF");
                this.txtBZJ.DataBindings.Clear();
                this.txtBZJ.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_BZJ");
                this.txtTBGS.DataBindings.Clear();
                this.txtTBGS.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_TBGS");
                this.txt_SBMC.DataBindings.Clear();
                this.txt_SBMC.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_SBMC");
                this.txtGGXH.DataBindings.Clear();
                this.txtGGXH.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_GGXH");
                this.txtSBSL.DataBindings.Clear();
                this.txtSBSL.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_SBSL");
                this.txtZJK.DataBindings.Clear();
                this.txtZJK.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_SBZJK");
                this.dtYFK.DataBindings.Clear();
                this.dtYFK.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_YFK");
                this.HKTS.DataBindings.Clear();
                this.HKTS.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_HKRQ");
                this.lpJXQJ.DataBindings.Clear();
                this.lpJXQJ.DataBindings.Add("EditValue", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_JXQJ");

                this.btnSYR.DataBindings.Clear();
                this.btnSYR.DataBindings.Add("ToolTipTitle", this.contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_SYR");
                this.btnSYR.DataBindings.Add("Tag", this.contractDataSet.Tables[0].DefaultView, "SYRBH");
                this.btnSYR.DataBindings.Add("Text", this.contractDataSet.Tables[0].DefaultView, "SYRMC");
                this.btnSYR.DataBindings.Add("ToolTip", this.contractDataSet.Tables[0].DefaultView, "SYRMC");
                return true;
            }
            catch (Exception E)
            {
                errMsg = E.Message;
                return false;
            }
        }


        /// <summary>
        /// Loads the next, previous or otherwise flagged record into UI_TEMP_DS and hands it to
        /// setDataset. In FH mode NEXT and PRO move within UI_DS_ALL without a server call; every
        /// other case asks the server through getYDHTInf.
        /// </summary>
        private bool getData(string FLAG, out string ErrMsg)
        {
            ErrMsg = "";
            DataSet PARAM_DS = null;
            try
            {
                if (GNFLAG.Trim() == "FH" && ((FLAG == "NEXT") || (FLAG == "PRO")))
                {
                    string TempFLAG;
                    if ((FLAG.Trim().ToUpper() == "NEXT"))
                    {
                        // Next is the smallest contract number greater than the current one by
                        // string order, e.g. A001, A002 and A005 with A002 shown give A005.
                        // Because the order is textual, A10 sorts before A9. With no greater
                        // number the aggregate is DBNull and the lookup finds no row, which gives
                        // the last-record message.
                        TempFLAG = UI_DS_ALL.Tables[0].Compute("MIN(ZJRZZLHT_HTBH)", string.Format("ZJRZZLHT_HTBH > '{0}'", this.contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTBH"].ToString())).ToString();
                        DataRow[] RowsCount = UI_DS_ALL.Tables[0].Select(string.Format("  ZJRZZLHT_HTBH =  '{0}'    ", TempFLAG));
                        if (RowsCount.Length == 0)
                        {
                            ErrMsg = "已经为最后一条";
                            return false;
                        }
                        else if (RowsCount.Length == 1)
                        {
                            // Clone copies only the schema, so the single found row is added by
                            // its values and accepted.
                            UI_TEMP_DS = contractDataSet.Clone();
                            UI_TEMP_DS.Tables[0].Rows.Clear();
                            UI_TEMP_DS.Tables[0].Rows.Add(RowsCount[0].ItemArray);
                            UI_TEMP_DS.AcceptChanges();
                        }
                        else
                        {
                            // More than one row with the same contract number is treated as a data
                            // error rather than picking one.
                            ErrMsg = "数据错误！";
                            return false;
                        }
                    }
                    else if ((FLAG.Trim().ToUpper() == "PRO"))
                    {
                        // Previous mirrors next, using the largest contract number smaller than
                        // the current one, and reports the first record when none exists.
                        TempFLAG = UI_DS_ALL.Tables[0].Compute("MAX(ZJRZZLHT_HTBH)", string.Format("ZJRZZLHT_HTBH < '{0}'", this.contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTBH"].ToString())).ToString();
                        DataRow[] RowsCount = UI_DS_ALL.Tables[0].Select(string.Format("  ZJRZZLHT_HTBH =  '{0}'  ", TempFLAG));
                        if (RowsCount.Length == 0)
                        {
                            ErrMsg = "已经为第一条";
                            return false;
                        }
                        else if (RowsCount.Length == 1)
                        {
                            UI_TEMP_DS = contractDataSet.Clone();
                            UI_TEMP_DS.Tables[0].Rows.Clear();
                            UI_TEMP_DS.Tables[0].Rows.Add(RowsCount[0].ItemArray);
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
                    if (!getParamDs(FLAG, out PARAM_DS, out ErrMsg))
                    {
                        return false;
                    }

                    // getYDHTInf writes UI_TEMP_DS directly, and setDataset then receives it the
                    // same way as the local navigation result.
                    if (!webObj.getYDHTInf(PARAM_DS, out UI_TEMP_DS, out ErrMsg))
                    {
                        return false;
                    }
                }

                if (!setDataset(FLAG, UI_TEMP_DS, out ErrMsg))
                {
                    return false;
                }
                return true;
            }
            catch (Exception E)
            {
                ErrMsg = E.Message.Trim();

                return false;
            }
        }
        /// <summary>
        /// Writes a server or navigation result into the form's data sets according to the flag and
        /// refreshes the matching baseline. An unknown flag changes nothing and still returns true,
        /// and exceptions are returned as the message with false.
        /// </summary>
        private bool setDataset(string FLAG, DataSet returnDs, out string ErrMsg)
        {
            ErrMsg = "";
            bool RETURN_BOO = false;
            try
            {
                // Plan rows are refilled by values so the plan table keeps its schema and any grid
                // binding. The baseline is copied and both sets are accepted, so they compare as
                // unchanged.
                if ((FLAG == "YDHTFHKINF"))
                {
                    repaymentPlanData.Tables[0].Rows.Clear();
                    for (int i = 0; i <= returnDs.Tables[0].Rows.Count - 1; i++)
                    {
                        repaymentPlanData.Tables[0].Rows.Add(returnDs.Tables[0].Rows[i].ItemArray);
                    }
                    this.dsHKJH_OLD = repaymentPlanData.Copy();
                    repaymentPlanData.AcceptChanges();
                    dsHKJH_OLD.AcceptChanges();
                }
                else if ((FLAG == "NEW"))
                {
                    // NEW replaces whole tables with copies of the returned HT and FKJH tables.
                    // The chained assignment makes UI_DS_NEW and UI_DS_OLD the same object, and
                    // likewise the two plan sets, until a later Copy separates them.
                    contractDataSet.Tables.Clear();
                    contractDataSet.Tables.Add(returnDs.Tables["HT"].Copy());
                    UI_DS_NEW = UI_DS_OLD = contractDataSet.Copy();

                    repaymentPlanData.Tables.Clear();
                    repaymentPlanData.Tables.Add(returnDs.Tables["FKJH"].Copy());
                    dsHKJH_OLD = dsHKJH_NEW = repaymentPlanData.Copy();
                }
                else if ((FLAG == "INSERT"))
                {
                    // After an insert, the row the server returned replaces the edited one and
                    // becomes the baseline.
                    contractDataSet.Tables[0].Rows.Clear();
                    contractDataSet.Tables[0].Rows.Add(returnDs.Tables[0].Rows[0].ItemArray);
                    contractDataSet.AcceptChanges();
                    UI_DS_OLD = contractDataSet.Copy();

                }
                else if ((FLAG == "ALTER"))
                {
                    contractDataSet.Tables[0].Rows.Clear();
                    contractDataSet.Tables[0].Rows.Add(returnDs.Tables[0].Rows[0].ItemArray);
                    contractDataSet.AcceptChanges();
                    UI_DS_OLD = contractDataSet.Copy();
                }
                else if ((FLAG == "NEXT"))
                {
                    // When the server returns nothing, the current row stays, is re-baselined and
                    // the last-record message is returned with false.
                    if (returnDs.Tables[0].Rows.Count != 0)
                    {
                        contractDataSet.Tables[0].Rows.Clear();
                        contractDataSet.Tables[0].Rows.Add(returnDs.Tables[0].Rows[0].ItemArray);
                        contractDataSet.AcceptChanges();
                        UI_DS_OLD = contractDataSet.Copy();
                    }
                    else
                    {
                        UI_DS_OLD = contractDataSet.Copy();
                        contractDataSet.AcceptChanges();
                        UI_DS_OLD.AcceptChanges();
                        ErrMsg = "已经为最后一条";
                        return false;
                    }
                }
                else if ((FLAG == "PRO"))
                {
                    // Mirrors NEXT for the previous record and reports the first record when
                    // nothing comes back.
                    if (returnDs.Tables[0].Rows.Count != 0)
                    {
                        contractDataSet.Tables[0].Rows.Clear();
                        contractDataSet.Tables[0].Rows.Add(returnDs.Tables[0].Rows[0].ItemArray);
                        contractDataSet.AcceptChanges();
                        UI_DS_OLD = contractDataSet.Copy();
                    }
                    else
                    {
                        UI_DS_OLD = contractDataSet.Copy();
                        contractDataSet.AcceptChanges();
                        UI_DS_OLD.AcceptChanges();
                        ErrMsg = "已经为第一条";
                        return false;
                    }
                }
                else if ((FLAG == "SAVE_HTFKJHINF"))
                {
                    // Same refill as YDHTFHKINF, applied to the plan rows the server returns after
                    // a plan save.
                    repaymentPlanData.Tables[0].Rows.Clear();
                    for (int i = 0; i <= returnDs.Tables[0].Rows.Count - 1; i++)
                    {
                        repaymentPlanData.Tables[0].Rows.Add(returnDs.Tables[0].Rows[i].ItemArray);
                    }
                    this.dsHKJH_OLD = repaymentPlanData.Copy();
                    repaymentPlanData.AcceptChanges();
                    dsHKJH_OLD.AcceptChanges();
                }
                else if ((FLAG == "YDHTFH_FH"))
                {
                    contractDataSet.Tables[0].Rows.Clear();
                    contractDataSet.Tables[0].Rows.Add(returnDs.Tables[0].Rows[0].ItemArray);
                    contractDataSet.AcceptChanges();
                    UI_DS_OLD = contractDataSet.Copy();

                    // After a review, the entry with the same inner code in UI_DS_ALL is swapped
                    // for the updated row, so local navigation shows the new state. The new row
                    // lands at the end, which does not matter because navigation searches by
                    // contract number. If the match count is not exactly one, the user is warned
                    // but true is still returned.
                    DataRow[] SRC_ROWS = UI_DS_ALL.Tables[0].Select(string.Format("ZJRZZLHT_HTNM = '{0}' ", contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()), "");
                    if (SRC_ROWS.Length != 1)
                    {
                        MessageBoxEx.Show("复核成功! 但是界面数据处理错误! 请点击查询按钮重新组织数据!", MessageStyle.Warning);
                    }
                    else
                    {
                        // Delete followed by AcceptChanges removes the row from the table.
                        SRC_ROWS[0].Delete();
                        UI_DS_ALL.Tables[0].Rows.Add(contractDataSet.Tables[0].Rows[0].ItemArray);
                    }
                    UI_DS_ALL.AcceptChanges();

                }
                else if ((FLAG == "YDHTFH_QXFH"))
                {
                    // Cancelling a review updates the current row and UI_DS_ALL the same way as a
                    // review.
                    contractDataSet.Tables[0].Rows.Clear();
                    contractDataSet.Tables[0].Rows.Add(returnDs.Tables[0].Rows[0].ItemArray);
                    contractDataSet.AcceptChanges();
                    UI_DS_OLD = contractDataSet.Copy();

                    DataRow[] SRC_ROWS = UI_DS_ALL.Tables[0].Select(string.Format("ZJRZZLHT_HTNM = '{0}' ", contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()), "");
                    if (SRC_ROWS.Length != 1)
                    {
                        MessageBoxEx.Show("复核成功! 但是界面数据处理错误! 请点击查询按钮重新组织数据!", MessageStyle.Warning);
                    }
                    else
                    {
                        SRC_ROWS[0].Delete();
                        UI_DS_ALL.Tables[0].Rows.Add(contractDataSet.Tables[0].Rows[0].ItemArray);
                    }
                    UI_DS_ALL.AcceptChanges();
                }
                RETURN_BOO = true;
            }
            catch (Exception E)
            {
                ErrMsg = E.Message;
                RETURN_BOO = false;
            }
            return RETURN_BOO;
        }
        /// <summary>
        /// Guards any action that would replace shown data. "HT" checks the contract card and "FHK"
        /// checks the plan. When there are differences from the baseline, the user chooses save,
        /// discard or cancel. Any other flag, or no difference, returns true.
        /// </summary>
        private bool ifAllowNextOpration(string Flag, out string errmsg)
        {
            errmsg = "";

            try
            {
                if ((Flag.Trim() == "HT"))
                {
                    // The focus hop commits the value still being typed, and accepting changes
                    // first means only values, not row states, are compared with the baseline.
                    this.memo_bz.Focus();
                    this.txt_SBMC.Focus();
                    this.contractDataSet.AcceptChanges();
                    if ((DataHandle.DataSetHasChanges(this.contractDataSet, this.UI_DS_OLD)))
                    {
                        DialogResult result = MessageBoxEx.ShowQuery("合同信息 数据改变 是否保存！");
                        if ((result == DialogResult.Yes))
                        {
                            string TempFLAG = "";
                            // LR saves the record as an insert and XG as an update; any other mode
                            // leaves the flag blank.
                            if (GNFLAG == "LR")
                                TempFLAG = "INSERT";
                            else if (GNFLAG == "XG")
                                TempFLAG = "ALTER";

                            if (SaveNewRecord(TempFLAG, out errmsg))
                            {
                                return true;
                            }
                            return false;
                        }
                        else if ((result == DialogResult.No))
                        {
                            // The edits were accepted above, so they are discarded by going back to the baseline.
                            contractDataSet.Tables[0].Rows.Clear();
                            // The handler is called directly with null arguments so that whatever
                            // depends on the contract number follows the restored row; it must
                            // therefore accept nulls.
                            contractDataSet.Tables[0].Rows.Add(UI_DS_OLD.Tables[0].Rows[0].ItemArray);
                            this.txt_htbh_EditValueChanged(null, null);
                            return true;
                        }
                        else if ((result == DialogResult.Cancel))
                        {
                            // SHOWHTCXFrm recognises this text in upper case and returns without a
                            // warning.
                            errmsg = "Cancel";
                            return false;
                        }

                        // Reached only for a dialog result other than Yes, No or Cancel.
                        MessageBoxEx.Show(new Exception("严重逻辑错误！"), MessageStyle.Warning);
                        return false;
                    }
                }
                else if ((Flag.Trim() == "FHK"))
                {
                    // Accepts the contract set, not the plan, before comparing the plan with its
                    // baseline.
                    this.contractDataSet.AcceptChanges();
                    if ((DataHandle.DataSetHasChanges(this.repaymentPlanData, this.dsHKJH_OLD)))
                    {
                        DialogResult result = MessageBoxEx.ShowQuery("数据改变 是否保存！");
                        if ((result == DialogResult.Yes))
                        {
                            string TempFLAG = "SAVE_HTFKJHINF";
                            if (SaveNewRecord(TempFLAG, out errmsg))
                            {
                                return true;
                            }
                            return false;
                        }
                        else if ((result == DialogResult.No))
                        {
                            // Reverts only plan edits made since the last AcceptChanges; rows
                            // added by AddNewRecord were accepted at once and remain.
                            this.repaymentPlanData.RejectChanges();
                            this.txt_htbh_EditValueChanged(null, null);
                            return true;
                        }
                        else if ((result == DialogResult.Cancel))
                        {
                            errmsg = "Cancel";
                            return false;
                        }

                        MessageBoxEx.Show(new Exception("严重逻辑错误！"), MessageStyle.Warning);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception E)
            {
                errmsg = E.Message;
                return false;
            }
        }
    }
}
