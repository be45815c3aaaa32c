/*
 * Handlers and helpers for a form that edits one contract in row 0 of contractDataSet, along with
 * its repayment plan (repaymentPlanData) and a change-log grid. GNFLAG is compared against "LR",
 * "FH" and "XG". setContacleVisible picks which toolbar buttons show, setContacleEnble which
 * fields can be edited, and setBtnEnble which visible buttons are enabled for the current tab or
 * FH state. Switching tabs loads the plan or the log by the key ZJRZZLHT_HTNM. Term and plan-date
 * edits are written back into the rows in both a dashed display form and an undashed stored form.
 * Each non-empty method catches exceptions and shows them through MessageBoxEx.
 */
namespace Zalsatix.Controls.ProjectManagement
{
    using DevExpress.Data;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraTab;
    using Zalsatix.ZJGL.Client.BLL.ZJGL_HTGL;
    using Zalsatix.ZJGL.Client.PublicCom;
    using Zalsatix.ZJGL.Client.PublicForm;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class ContractEntryForm : BaseForm_Simple
    {
        /// <summary>
        /// Reloads data for the tab just selected. The plan tab ("FHKPage") and the change-log tab
        /// ("BGJLTP") are matched by control name, so renaming those pages in the designer silently
        /// stops these loads.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            string ErrInfo = string.Empty;
            try
            {
                // An empty flag still sets the LR and XG buttons from the newly selected tab, but
                // leaves btn_fh and btn_qxfh as they were in FH mode.
                this.setBtnEnble("");
                if (e.Page.Name == "FHKPage")
                {
                    // The plan is requeried only when the contract has a key; otherwise the grid
                    // below rebinds to whatever repaymentPlanData already holds.
                    if (!string.IsNullOrEmpty(this.contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()))
                    {
                        // Single quotes in the key are doubled so it fits inside the SQL string
                        // literal; the rows come back in ZJRZZLJH_XH order and each one carries
                        // the contract's ZJRZZLHT_HTBH from the join.
                        FunctionClient.GetDataSetByParams("ZJRZZLJH.*,ZJRZZLHT_HTBH", "ZJRZZLJH  LEFT JOIN ZJRZZLHT ON ZJRZZLJH_HTNM=ZJRZZLHT_HTNM ", "ZJRZZLJH_HTNM='" + this.contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString().Replace("'", "''") + "' order by ZJRZZLJH_XH", ref this.repaymentPlanData, ref ErrInfo);
                    }
                    this.repaymentGrid.DataSource = this.repaymentPlanData.Tables[0].DefaultView;
                    this.dsHKJH_OLD.Clear();
                    // DataSet.Copy takes structure and data, so dsHKJH_OLD keeps the plan as
                    // loaded and later grid edits to repaymentPlanData do not reach it.
                    this.dsHKJH_OLD = this.repaymentPlanData.Copy();
                    // Principal and interest totals are set up for both the summary footer and
                    // their columns; {0:N2} shows two decimals with group separators, so 12345.6
                    // reads as 12,345.60 after the label.
                    this.InitSummeryField("ZJRZZLJH_BJJE", "本金合计:{0:N2}");
                    this.InitSummeryColField("ZJRZZLJH_BJJE", this.gCBJ, "本金合计:{0:N2}");
                    this.InitSummeryField("ZJRZZLJH_LXJE", "利息合计:{0:N2}");
                    this.InitSummeryColField("ZJRZZLJH_LXJE", this.gCLX, "利息合计:{0:N2}");
                }
                if (e.Page.Name == "BGJLTP")
                {
                    DataSet ds = null;
                    // The log is bound only when the query reports success; on failure the grid
                    // keeps its previous source and ErrInfo is not shown.
                    if (FunctionClient.GetDataSetByParams("ZJBGRZ.*,ZJZQZWBGDZ_DZBZ", "ZJBGRZ LEFT JOIN ZJZQZWBGDZ ON ZJBGRZ_BGZD=ZJZQZWBGDZ_DZZD", " ZJBGRZ_YWLX='ZJRZZLHT' AND ZJBGRZ_YWNM='" + this.contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString().Replace("'", "''") + "'  order by ZJBGRZ_RQ", ref ds, ref ErrInfo))
                    {
                        // The date column is reformatted before binding, and the rows are already
                        // ordered by ZJBGRZ_RQ from the query.
                        FormateDataSource.FormateDate(ref ds, "ZJBGRZ_RQ");
                        this.gC_BGXX.DataSource = ds.Tables[0].DefaultView;
                        // Focus goes to the first log row.
                        this.gV_BGJL.FocusedRowHandle = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        /// <summary>
        /// Passes the key "FKJH" to AddNewRecord; a false result shows ErrInfo as information
        /// rather than as an error.
        /// </summary>
        private void BTN_ADD_Click(object sender, EventArgs e)
        {
            string ErrInfo = "";
            try
            {
                if (!this.AddNewRecord("FKJH", out ErrInfo))
                {
                    MessageBoxEx.Show(ErrInfo, MessageStyle.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        private void BTN_DEL_Click(object sender, EventArgs e)
        {
            try
            {
                // With no plan loaded, the button does nothing.
                if (this.repaymentPlanData != null)
                {
                    // GetDataRow gives null when the focused handle is not a data row, for example
                    // when the grid has no rows, so the method returns without asking.
                    DataRow currentDataRow = this.GridVFHKJK.GetDataRow(this.GridVFHKJK.FocusedRowHandle);
                    if (null == currentDataRow)
                    {
                        return;
                    }
                    if (MessageBoxEx.ShowQuery2("确定要删除此记录") == DialogResult.Yes)
                    {
                        // Because AcceptChanges follows, the row leaves the table entirely instead
                        // of staying in Deleted state. The removal takes effect in the dataset at
                        // once, without a save.
                        currentDataRow.Delete();
                        this.repaymentPlanData.AcceptChanges();
                    }
                    else
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        /// <summary>
        /// Saves through SaveNewRecord with the key "SAVE_HTFKJHINF", and only when a plan is
        /// loaded.
        /// </summary>
        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            try
            {
                string ErrInfo = "";
                if (this.repaymentPlanData != null)
                {
                    if (this.SaveNewRecord("SAVE_HTFKJHINF", out ErrInfo))
                    {
                        MessageBoxEx.Show("保存成功", MessageStyle.Information);
                    }
                    else if (ErrInfo.Trim() != "CANCLE")
                    {
                        MessageBoxEx.Show(ErrInfo, MessageStyle.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        /// <summary>
        /// Checks the term in txt_dkqx, derives the end date from it and the start date in de_qsrq,
        /// and writes both back into contract row 0. It returns false when the term is missing or
        /// rejected, when there is no contract row, when the start date is blank, or when an
        /// exception is caught. It returns true otherwise, even when no end date came back.
        /// </summary>
        private bool GetJZRQ()
        {
            string QX = string.Empty;
            try
            {
                if (this.txt_dkqx.EditValue != null)
                {
                    // Group separators are stripped before parsing, so "1,200" is checked as 1200.
                    QX = this.txt_dkqx.EditValue.ToString().Replace(",", "");
                }
                else
                {
                    return false;
                }
                // Any dot means a fraction; the message says the term cannot be a decimal. Each
                // rejection resets the field to 0 and selects it for retyping.
                if (QX.IndexOf('.') >= 0)
                {
                    MessageBoxEx.Show("贷款期限不能为小数！", MessageStyle.Information);
                    this.txt_dkqx.Focus();
                    this.txt_dkqx.EditValue = 0;
                    this.txt_dkqx.Text = "0";
                    this.txt_dkqx.SelectAll();
                    return false;
                }
                if (Convert.ToDouble(QX) < 0.0)
                {
                    MessageBoxEx.Show("贷款期限不能为负数！", MessageStyle.Information);
                    this.txt_dkqx.Focus();
                    this.txt_dkqx.EditValue = 0;
                    this.txt_dkqx.Text = "0";
                    this.txt_dkqx.SelectAll();
                    return false;
                }
                // The message for this limit speaks of 100 years, so the term is counted in
                // months: 1199 passes and 1200 is rejected.
                if (Convert.ToDouble(QX) >= 1200.0)
                {
                    MessageBoxEx.Show("贷款期限不能超过100年！", MessageStyle.Information);
                    this.txt_dkqx.Focus();
                    this.txt_dkqx.EditValue = 0;
                    this.txt_dkqx.Text = "0";
                    this.txt_dkqx.SelectAll();
                    return false;
                }
                string BDQSRQ = "";
                if (this.contractDataSet.Tables[0].Rows.Count == 0)
                {
                    return false;
                }
                // The start date is passed to HTGLFUNCOBJ.GetJZRQ without dashes, and the "-"
                // argument is the separator the returned end date is expected to use.
                BDQSRQ = this.de_qsrq.Text.Trim().Replace("-", "");
                if (BDQSRQ.Trim() == "")
                {
                    return false;
                }
                // The term is known to be a whole number from 0 to 1199 here, so Convert.ToInt32
                // takes it as is.
                string NEW_ZZRQ = HTGLFUNCOBJ.GetJZRQ(BDQSRQ, Convert.ToInt32(QX), "-");
                string SQSRQ = this.de_qsrq.Text.Trim();
                string SDKQX = this.txt_dkqx.EditValue.ToString();
                if (NEW_ZZRQ.Trim() != "")
                {
                    this.de_qsrq.Text = SQSRQ;
                    // Each date is kept twice in the row: KSRQ and DQRQ hold the dashed text, and
                    // the ZJRZZLHT_ columns hold the same value with dashes removed.
                    this.contractDataSet.Tables[0].Rows[0]["KSRQ"] = SQSRQ;
                    this.contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_KSRQ"] = SQSRQ.Replace("-", "");
                    this.txt_dkqx.Text = SDKQX;
                    this.contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_DKQX"] = SDKQX;
                    // AcceptChanges marks these written values as unchanged, so they do not show
                    // up as pending modifications in the row state.
                    this.contractDataSet.Tables[0].AcceptChanges();
                    this.de_jzrq.Text = NEW_ZZRQ;
                    // Convert.ToDateTime parses the returned text, so it must be in a date form
                    // the current culture accepts or the catch returns false.
                    this.de_jzrq.DateTime = Convert.ToDateTime(NEW_ZZRQ);
                    this.contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_DQRQ"] = NEW_ZZRQ.Replace("-", "");
                    this.contractDataSet.Tables[0].Rows[0]["DQRQ"] = NEW_ZZRQ;
                    this.contractDataSet.Tables[0].AcceptChanges();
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
        /// The lookup value "Y" switches both rate unit labels to percent; any other value switches
        /// them to per mille. In the "LR" mode both branches unlock txt_cslv, so only the unit
        /// differs.
        /// </summary>
        private void lp_lvlx_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.lp_lvlx.EditValue.ToString() == "Y")
                {
                    if (this.GNFLAG.Trim() == "LR")
                    {
                        this.txt_cslv.Properties.ReadOnly = false;
                        this.txt_cslv.Enabled = true;
                    }
                    this.labelContro2003.Text = this.labelContro2005.Text = "%";
                }
                else
                {
                    if (this.GNFLAG.Trim() == "LR")
                    {
                        this.txt_cslv.Properties.ReadOnly = false;
                        this.txt_cslv.Enabled = true;
                    }
                    this.labelContro2003.Text = this.labelContro2005.Text = "‰";
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        /// <summary>
        /// When the contract row changes, the plan is reloaded through getData("YDHTFHKINF") if the
        /// contract has a key. Then btn_fh/btn_qxfh follow ZJRZZLHT_FHR: blank gives the BEFOREFH
        /// state and any other value gives AFTERFH.
        /// </summary>
        private void txt_htbh_EditValueChanged(object sender, EventArgs e)
        {
            string ErrInfo = "";
            try
            {
                if (this.contractDataSet.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                // A failed getData shows ErrInfo but still goes on to set the buttons.
                if ((this.contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString() != "") && !this.getData("YDHTFHKINF", out ErrInfo))
                {
                    MessageBoxEx.Show(ErrInfo, MessageStyle.Information);
                }
                if (this.contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_FHR"].ToString().Trim() == "")
                {
                    this.setBtnEnble("BEFOREFH");
                }
                else
                {
                    this.setBtnEnble("AFTERFH");
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        /// <summary>
        /// Mirrors grid edits into the stored columns of the plan row.
        /// </summary>
        private void GridListView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "JHRQ")
                {
                    // A cleared date blanks both columns; otherwise JHRQ gets yyyy-MM-dd and
                    // ZJRZZLJH_JHRQ gets yyyyMMdd from the same parsed value. These writes target
                    // the focused row, while the sum below uses e.RowHandle.
                    if (e.Value.ToString().Trim() == "")
                    {
                        this.GridVFHKJK.GetDataRow(this.GridVFHKJK.FocusedRowHandle)["JHRQ"] = "";
                        this.GridVFHKJK.GetDataRow(this.GridVFHKJK.FocusedRowHandle)["ZJRZZLJH_JHRQ"] = "";
                    }
                    else
                    {
                        this.GridVFHKJK.GetDataRow(this.GridVFHKJK.FocusedRowHandle)["JHRQ"] = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                        this.GridVFHKJK.GetDataRow(this.GridVFHKJK.FocusedRowHandle)["ZJRZZLJH_JHRQ"] = Convert.ToDateTime(e.Value).ToString("yyyyMMdd");
                    }
                }
                // 合计 is principal plus interest: it follows an edit of either (an empty one counts 0).
                if (e.Column.FieldName == "ZJRZZLJH_BJJE" || e.Column.FieldName == "ZJRZZLJH_LXJE")
                {
                    // Example: principal 1000.00 with interest left empty gives ZJRZZLJH_JE of
                    // 1000.00; adding interest 50.00 makes it 1050.00.
                    DataRow row = this.GridVFHKJK.GetDataRow(e.RowHandle);
                    row["ZJRZZLJH_JE"] = Convert.ToDecimal(row["ZJRZZLJH_BJJE"] is DBNull ? 0 : row["ZJRZZLJH_BJJE"])
                        + Convert.ToDecimal(row["ZJRZZLJH_LXJE"] is DBNull ? 0 : row["ZJRZZLJH_LXJE"]);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        /// <summary>
        /// Same flow as BTN_ADD_Click but with the key "DB".
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            string ErrInfo = "";
            try
            {
                if (!this.AddNewRecord("DB", out ErrInfo))
                {
                    MessageBoxEx.Show(ErrInfo, MessageStyle.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only enables or disables buttons; whether each one shows at all is decided by
        /// setContacleVisible. In LR and XG the state depends on whether CABC shows HTPage, and in
        /// FH it depends on Flag.
        /// </summary>
        private void setBtnEnble(string Flag)
        {
            try
            {
                if (this.GNFLAG == "LR")
                {
                    // Off the contract tab, the LR add, save and delete buttons are disabled;
                    // query, previous/next and exit stay enabled.
                    if (this.CABC.SelectedTabPage == this.HTPage)
                    {
                        this.btn_cx.Enabled = true;
                        this.btn_add.Enabled = true;
                        this.btn_save.Enabled = true;
                        this.btn_pro.Enabled = true;
                        this.btn_next.Enabled = true;
                        this.btn_del.Enabled = true;
                        this.btn_exit.Enabled = true;
                    }
                    else
                    {
                        this.btn_cx.Enabled = true;
                        this.btn_add.Enabled = false;
                        this.btn_save.Enabled = false;
                        this.btn_pro.Enabled = true;
                        this.btn_next.Enabled = true;
                        this.btn_del.Enabled = false;
                        this.btn_exit.Enabled = true;
                    }
                }
                if (this.GNFLAG == "FH")
                {
                    // Flags other than BEFOREFH and AFTERFH, including "", leave btn_fh and
                    // btn_qxfh unchanged.
                    if (Flag == "BEFOREFH")
                    {
                        this.btn_fh.Enabled = true;
                        this.btn_qxfh.Enabled = false;
                    }
                    else if (Flag == "AFTERFH")
                    {
                        this.btn_fh.Enabled = false;
                        this.btn_qxfh.Enabled = true;
                    }
                }
                else if (this.GNFLAG == "XG")
                {
                    if (this.CABC.SelectedTabPage == this.HTPage)
                    {
                        this.btn_cx.Enabled = true;
                        this.btn_xg.Enabled = true;
                        this.btn_save.Enabled = true;
                        this.btn_pro.Enabled = true;
                        this.btn_next.Enabled = true;
                        this.btn_exit.Enabled = true;
                    }
                    else
                    {
                        this.btn_cx.Enabled = true;
                        this.btn_xg.Enabled = false;
                        this.btn_save.Enabled = false;
                        this.btn_pro.Enabled = true;
                        this.btn_next.Enabled = true;
                        this.btn_exit.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        /// <summary>
        /// Sets which contract fields can be edited for the mode in GNFLAG. Values other than "LR",
        /// "FH" and "XG" change nothing here.
        /// </summary>
        private void setContacleEnble()
        {
            try
            {
                if (this.GNFLAG == "LR")
                {
                    this.repaymentGrid.Enabled = true;
                    this.txt_htbh.Enabled = true;
                    this.txt_htbh.Properties.ReadOnly = false;
                    this.btn_dkyh.Enabled = true;
                    this.btn_dkyh.Properties.ReadOnly = false;
                    this.lp_ywLX.Enabled = true;
                    this.lp_ywLX.Properties.ReadOnly = false;
                    this.txt_sxf.Enabled = true;
                    this.txt_sxf.Properties.ReadOnly = false;
                    this.lp_bz.Enabled = true;
                    this.lp_bz.Properties.ReadOnly = false;
                    this.cae_je.Enabled = true;
                    this.cae_je.Properties.ReadOnly = false;
                    this.txt_dkqx.Enabled = true;
                    this.txt_dkqx.Properties.ReadOnly = false;
                    this.de_qsrq.Enabled = true;
                    this.de_qsrq.Properties.ReadOnly = false;
                    // The end date stays locked because GetJZRQ fills it from the start date and
                    // the term.
                    this.de_jzrq.Enabled = false;
                    this.de_jzrq.Properties.ReadOnly = true;
                    this.lp_lvlx.Enabled = true;
                    this.lp_lvlx.Properties.ReadOnly = false;
                    this.txt_cslv.Enabled = true;
                    this.overdueRateEdit.Enabled = true;
                    this.overdueRateEdit.Properties.ReadOnly = false;
                    this.overdueRateCheck.Enabled = true;
                    this.overdueRateCheck.Properties.ReadOnly = false;
                    this.txt_SBMC.Enabled = true;
                    this.txt_SBMC.Properties.ReadOnly = false;
                    this.memo_bz.Enabled = true;
                    this.memo_bz.Properties.ReadOnly = false;
                    this.btnSYR.Enabled = true;
                }
                else if (this.GNFLAG == "FH")
                {
                    // Disabling the group disables every control inside it at once, instead of
                    // setting fields one by one.
                    this.groupControl1.Enabled = false;
                }
                if (this.GNFLAG == "XG")
                {
                    // XG keeps fields enabled but read-only, so their values can still be seen and
                    // copied. The lookup buttons of txt_jkdw and btn_dkyh are also disabled so a
                    // value cannot be picked through them.
                    this.HTPanel.Enabled = true;
                    this.repaymentGrid.Enabled = true;
                    this.txt_htbh.Enabled = true;
                    this.txt_htbh.Properties.ReadOnly = true;
                    this.txt_jkdw.Enabled = true;
                    this.txt_jkdw.Properties.ReadOnly = true;
                    this.txt_jkdw.Properties.Buttons[0].Enabled = false;
                    this.btn_dkyh.Enabled = true;
                    this.btn_dkyh.Properties.ReadOnly = true;
                    this.btn_dkyh.Properties.Buttons[0].Enabled = false;
                    this.lp_ywLX.Enabled = true;
                    this.lp_ywLX.Properties.ReadOnly = true;
                    this.txt_sxf.Enabled = true;
                    this.txt_sxf.Properties.ReadOnly = true;
                    this.lp_bz.Enabled = true;
                    this.lp_bz.Properties.ReadOnly = true;
                    this.cae_je.Enabled = true;
                    this.cae_je.Properties.ReadOnly = true;
                    this.txt_dkqx.Enabled = true;
                    this.txt_dkqx.Properties.ReadOnly = true;
                    this.de_qsrq.Enabled = true;
                    this.de_qsrq.Properties.ReadOnly = true;
                    this.de_jzrq.Enabled = true;
                    this.de_jzrq.Properties.ReadOnly = true;
                    this.lp_lvlx.Enabled = true;
                    this.lp_lvlx.Properties.ReadOnly = true;
                    this.txt_cslv.Enabled = true;
                    this.txt_cslv.Properties.ReadOnly = true;
                    this.overdueRateEdit.Enabled = true;
                    this.overdueRateEdit.Properties.ReadOnly = true;
                    this.overdueRateCheck.Enabled = true;
                    this.overdueRateCheck.Properties.ReadOnly = true;
                    this.lp_jxfs.Enabled = true;
                    this.lp_jxfs.Properties.ReadOnly = true;
                    this.memo_bz.Enabled = true;
                    this.memo_bz.Properties.ReadOnly = true;
                    // These are disabled outright in XG, unlike the read-only fields above.
                    this.dtYFK.Enabled = false;
                    this.txt_bzlv.Enabled = false;
                    this.lpJXQJ.Enabled = false;
                    this.HKTS.Enabled = false;
                    this.btnSYR.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        /// <summary>
        /// Shows or hides toolbar buttons per mode. LR shows add, delete and save; FH shows only
        /// btn_fh and btn_qxfh besides query, previous/next and exit; XG shows btn_xg and save. The
        /// buttons hidden here stay hidden whatever setBtnEnble enables.
        /// </summary>
        private void setContacleVisible()
        {
            try
            {
                if (this.GNFLAG == "LR")
                {
                    this.btn_cx.Visibility = BarItemVisibility.Always;
                    this.btn_add.Visibility = BarItemVisibility.Always;
                    this.btn_xg.Visibility = BarItemVisibility.Never;
                    this.btn_del.Visibility = BarItemVisibility.Always;
                    this.btn_save.Visibility = BarItemVisibility.Always;
                    this.btn_fh.Visibility = BarItemVisibility.Never;
                    this.btn_qxfh.Visibility = BarItemVisibility.Never;
                    this.btn_pro.Visibility = BarItemVisibility.Always;
                    this.btn_next.Visibility = BarItemVisibility.Always;
                    this.btn_exit.Visibility = BarItemVisibility.Always;
                }
                else if (this.GNFLAG == "FH")
                {
                    this.btn_cx.Visibility = BarItemVisibility.Always;
                    this.btn_add.Visibility = BarItemVisibility.Never;
                    this.btn_xg.Visibility = BarItemVisibility.Never;
                    this.btn_del.Visibility = BarItemVisibility.Never;
                    this.btn_save.Visibility = BarItemVisibility.Never;
                    this.btn_fh.Visibility = BarItemVisibility.Always;
                    this.btn_qxfh.Visibility = BarItemVisibility.Always;
                    this.btn_pro.Visibility = BarItemVisibility.Always;
                    this.btn_next.Visibility = BarItemVisibility.Always;
                    this.btn_exit.Visibility = BarItemVisibility.Always;
                }
                if (this.GNFLAG == "XG")
                {
                    this.btn_cx.Visibility = BarItemVisibility.Always;
                    this.btn_add.Visibility = BarItemVisibility.Never;
                    this.btn_xg.Visibility = BarItemVisibility.Always;
                    this.btn_del.Visibility = BarItemVisibility.Never;
                    this.btn_save.Visibility = BarItemVisibility.Always;
                    this.btn_fh.Visibility = BarItemVisibility.Never;
                    this.btn_qxfh.Visibility = BarItemVisibility.Never;
                    this.btn_pro.Visibility = BarItemVisibility.Always;
                    this.btn_next.Visibility = BarItemVisibility.Always;
                    this.btn_exit.Visibility = BarItemVisibility.Always;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        /// <summary>
        /// Stores the chosen business type in ZJRZZLHT_LXBH, then decides whether txt_sxf is
        /// editable from the WTDK column of the selected lookup row. The lookup is skipped when
        /// nothing is selected or there is no contract row.
        /// </summary>
        private void lp_ywLX_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if ((this.lp_ywLX.EditValue == null) || (this.contractDataSet.Tables[0].Rows.Count == 0))
                {
                }
                else
                {
                    this.contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_LXBH"] = this.lp_ywLX.EditValue.ToString();
                    // This AcceptChanges is on the whole dataset, so pending changes in every
                    // table of contractDataSet are accepted, not just this field.
                    this.contractDataSet.AcceptChanges();
                    // In FH the whole group is already disabled by setContacleEnble, so the fee
                    // field is left alone.
                    if (this.GNFLAG != "FH")
                    {
                        // txt_sxf becomes writable only for WTDK "是". "否", any other value, or no
                        // value keep it read-only, and no value also clears its text.
                        if (this.lp_ywLX.GetColumnValue("WTDK") == null)
                        {
                            this.txt_sxf.Text = "";
                            this.txt_sxf.Enabled = true;
                            this.txt_sxf.Properties.ReadOnly = true;
                        }
                        else if (this.lp_ywLX.GetColumnValue("WTDK").ToString() == "是")
                        {
                            this.txt_sxf.Enabled = true;
                            this.txt_sxf.Properties.ReadOnly = false;
                        }
                        else if (this.lp_ywLX.GetColumnValue("WTDK").ToString() == "否")
                        {
                            this.txt_sxf.Enabled = true;
                            this.txt_sxf.Properties.ReadOnly = true;
                        }
                        else
                        {
                            this.txt_sxf.Enabled = true;
                            this.txt_sxf.Properties.ReadOnly = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The control name is put in front of the exception so the message shows where it
                // came from.
                MessageBoxEx.Show("lp_ywLX \r\n" + ex, MessageStyle.Error);
            }
        }
    }
}
