/*
 * Drives a read-only view of one finance-lease contract. On load the form reads the contract list,
 * locks the contract card's editors and fills the screen. Each tab switch then fetches the
 * repayment plan, the rate-change history or the status-change history for the contract key held
 * in the first row of UI_DS. The GNFLAG mode sets the window title and hides either the rate page
 * or the status page. Helper methods look up a standard rate for a term and start date, derive a
 * parameter rate from it, compute an end date from a term, and copy the selected history row into
 * a one-row data set chosen by an operation flag. Focus handlers on the two history grids lock
 * their columns, list handlers reload related data through getData in a fixed order, and failures
 * are shown in message boxes, except in getXh.
 */
using System;
using System.Windows.Forms;
using Zalsatix.ZJGL.Client.PublicForm;
using Zalsatix.ZJGL.Client.PublicCom;
using System.Data;
using System.Web;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab.ViewInfo;

namespace Zalsatix.Controls.ProjectManagement
{
    public partial class RZZL_HTINF : BaseForm_Simple
    {
        /// <summary>
        /// Builds a one-row data set for an operation flag. The four LLWHPAGE_ flags copy from the
        /// rate history set and the four ZTBGPAGE_ flags from the status history set, each taking
        /// the values of SELECTDR. The LLWHPAGE_SAVE test stands apart from the else-if chain, so
        /// that flag also runs through the remaining tests, none of which match it. A flag not
        /// listed returns true with tempDs still null, so callers must check tempDs as well as the
        /// result.
        /// </summary>
        private bool dealDs_ForSave(string Flag, out DataSet tempDs, out string errMsg)
        {
            errMsg = "";
            tempDs = null;
            try
            {

                if (Flag == "LLWHPAGE_SAVE")//保存
                {
                    // Commits pending edits in the grid's source set, so its rows no longer carry
                    // Added or Modified states; Clone below then copies only the schema, not the
                    // rows.
                    UI_HTLL_DS.AcceptChanges();

                    tempDs = UI_HTLL_DS.Clone();
                    // ItemArray supplies the selected row's values by column position, so SELECTDR
                    // needs the same column layout as the first table of the source set; a
                    // mismatch can throw, and the catch turns that into false.
                    tempDs.Tables[0].Rows.Add(SELECTDR.ItemArray);
                    // Leaves the copied row Unchanged rather than Added.
                    tempDs.AcceptChanges();
                }
                if (Flag == "LLWHPAGE_DEL")
                {
                    UI_HTLL_DS.AcceptChanges();
                    tempDs = UI_HTLL_DS.Clone();
                    tempDs.Tables[0].Rows.Add(SELECTDR.ItemArray);
                    tempDs.AcceptChanges();
                }
                else if (Flag == "LLWHPAGE_FH")
                {
                    UI_HTLL_DS.AcceptChanges();
                    tempDs = UI_HTLL_DS.Clone();
                    tempDs.Tables[0].Rows.Add(SELECTDR.ItemArray);
                    tempDs.AcceptChanges();
                }
                else if (Flag == "LLWHPAGE_QXFH")
                {
                    UI_HTLL_DS.AcceptChanges();
                    tempDs = UI_HTLL_DS.Clone();
                    tempDs.Tables[0].Rows.Add(SELECTDR.ItemArray);
                    tempDs.AcceptChanges();
                }
                //贷款状态管理页签操作DS
                else if (Flag == "ZTBGPAGE_SAVE")//保存
                {
                    // Same three steps as the rate flags, but run against the status-change set.
                    UI_HTZT_DS.AcceptChanges();

                    tempDs = UI_HTZT_DS.Clone();
                    tempDs.Tables[0].Rows.Add(SELECTDR.ItemArray);
                    tempDs.AcceptChanges();
                }
                else if (Flag == "ZTBGPAGE_DEL")
                {
                    UI_HTZT_DS.AcceptChanges();
                    tempDs = UI_HTZT_DS.Clone();
                    tempDs.Tables[0].Rows.Add(SELECTDR.ItemArray);
                    tempDs.AcceptChanges();
                }
                else if (Flag == "ZTBGPAGE_FH")
                {
                    UI_HTZT_DS.AcceptChanges();
                    tempDs = UI_HTZT_DS.Clone();
                    tempDs.Tables[0].Rows.Add(SELECTDR.ItemArray);
                    tempDs.AcceptChanges();
                }
                else if (Flag == "ZTBGPAGE_QXFH")
                {
                    UI_HTZT_DS.AcceptChanges();
                    tempDs = UI_HTZT_DS.Clone();
                    tempDs.Tables[0].Rows.Add(SELECTDR.ItemArray);
                    tempDs.AcceptChanges();
                }
                return true;

            }
            catch (Exception ex)
            {
                // Any failure, such as a null SELECTDR or a source set with no tables, ends here
                // with its message and a false result.
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 根据期限获取标准利率
        /// </summary>
        /// <param name="DKQX">贷款期限</param>
        /// <param name="KSRQ">贷款开始日期</param>
        /// <param name="BZLL">返回标准利率</param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool getBZLL(string DKQX, string KSRQ, out string BZLL, out string errMsg)
        {
            // Both outputs start empty, so every early return below hands back an empty rate, not
            // "0".
            BZLL = "";
            errMsg = "";
            try
            {
                if (DKQX == "")
                {
                    // This only changes the local copy; the caller still receives an empty BZLL
                    // and a true result.
                    DKQX = "0";
                    return true;
                }
                if (DKQX == "0")
                {
                    return true;
                }
                // A blank start date also yields an empty rate; KSRQ must not be null, because
                // Trim would throw and the catch would report false.
                if (KSRQ.Trim() == "")
                {
                    return true;
                }
                string FILEDS = "F_LL";
                string TABLENAME = "ZJBZLL";
                //过滤出生效日期不晚于贷款开始日期且离贷款开始日期最近、机构内码为用户机构内码、期限区间包含贷款期限的
                string QUERY = " F_JGNM = '{0}'  AND F_SXRQ = (SELECT MAX(F_SXRQ) FROM ZJBZLL WHERE F_SXRQ <= '{1}' AND F_JGNM = '{2}'  AND F_QXKS <'{5}' AND (F_QXJZ >= '{6}' or   F_QXJZ = 0) )  AND F_QXKS < '{3}' AND (F_QXJZ >= '{4}' or  F_QXJZ = 0) ";
                // Placeholders {0} and {2} take the organisation code, {1} the start date, and {3}
                // to {6} the term. A row qualifies when F_QXKS is below the term and F_QXJZ is at
                // least the term or 0, so a 0 upper bound is open-ended: a term of 36 matches a
                // 12–36 band and a 12–0 band, but not a 36–60 band. Quotes are doubled first so an
                // apostrophe in a value stays inside its literal.
                string SAFEJGNM = (UserInfo.JGNM ?? "").Replace("'", "''");
                string SAFEKSRQ = KSRQ.Replace("'", "''");
                string SAFEDKQX = (DKQX ?? "").Replace("'", "''");

                // Reads F_LL from ZJBZLL for the row whose effective date is the latest one not
                // after the start date, with "0" passed as the last argument.
                BZLL = Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetOneValue(FILEDS, TABLENAME, string.Format(QUERY, SAFEJGNM, SAFEKSRQ, SAFEJGNM, SAFEDKQX, SAFEDKQX, SAFEDKQX, SAFEDKQX), "0");
                // An empty lookup result becomes "0", so only this path returns a zero rather than
                // an empty rate.
                if (BZLL.Trim() == "")
                {
                    BZLL = "0";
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
        /// 根据标准利率和溢缩率比计算参数利率
        /// </summary>
        /// <param name="BZLL">标准利率</param>
        /// <param name="YHBL">溢缩率比</param>
        /// <param name="lllx">利率类型</param>
        /// <param name="errMsg"></param>
        /// <param name="CSLL">返回参数利率</param>
        /// <returns></returns>
        private bool getCSLL(string BZLL, string YHBL, string lllx, out string CSLL, out string errMsg)
        {
            // As in getBZLL, every early exit returns an empty CSLL with a true result.
            CSLL = "";
            errMsg = "";
            try
            {
                // lllx must not be null; a blank rate type ends here with no rate.
                if (lllx.Trim() == "")
                {
                    return true;
                }
                // The "0" assignment only affects the local parameter; CSLL stays empty.
                if (BZLL == "")
                {
                    BZLL = "0";
                    return true;
                }
                // A blank ratio counts as 0, which means no adjustment to the standard rate.
                if (YHBL.Trim() == "")
                {
                    YHBL = "0";
                }
                if (lllx == "Y")
                {
                    CSLL = Convert.ToString(Convert.ToDouble(BZLL) * (1 + Convert.ToDouble(YHBL) / 100));
                }
                else
                {
                    // Any rate type other than "Y" yields "0", not a converted rate.
                    CSLL = "0";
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
        /// Runs startup in a fixed order: title and page visibility by mode, then editor locking,
        /// then the contract list read, then setUI. A failure at any step is shown, and the next
        /// step still runs.
        /// </summary>
        private void RZZL_HTINF_Load(object sender, EventArgs e)
        {
            // Processes pending window messages before the data work begins.
            System.Windows.Forms.Application.DoEvents();
            string errMsg = "";

            try
            {
                // "LLWH" hides the status page and "ZTBG" hides the rate page; any other value
                // keeps all four pages and the designer title.
                if (GNFLAG == "LLWH")
                {
                    Text = "合同利率维护";
                    HTZTPAGE.PageVisible = false;

                }
                else if (GNFLAG == "ZTBG")
                {
                    Text = "状态变更";
                    HTLLPAGE.PageVisible = false;
                }
                setContacleEnble();
                //读取贷款合同信息
                if (!getData("HTLIST", out errMsg))
                {
                    MessageBoxEx.Show(errMsg, MessageStyle.Fail);
                }
                // setUI reports only true or false, so its failure message is generic.
                if (!setUI())
                {
                    MessageBoxEx.Show("setUI error !", MessageStyle.Fail);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }

        }



        /// <summary>
        /// 窗体退出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RZZL_HTINF_FormClosing(object sender, FormClosingEventArgs e)
        {
        }


        /// <summary>
        /// 页面切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraCABControl1_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            try
            {
                // Cancels every tab switch while the contract list set has no rows, so the user
                // stays on the current page. If the set itself is missing, the exception is shown
                // and the switch is not cancelled.
                if (UI_LIST_DS.Tables[0].Rows.Count == 0)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }

        /// <summary>
        /// Reloads the data for the newly selected page on every switch, keyed by ZJRZZLHT_HTNM
        /// from the first row of UI_DS. An empty key loads nothing and leaves the grids as they
        /// were.
        /// </summary>
        private void CABC_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            string errMsg = string.Empty;
            try
            {
              // With no rows in UI_DS, Rows[0] throws and the catch shows the exception.
              if (!string.IsNullOrEmpty(UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString()))
                {//分行垫款计划
                    if (this.CABC.SelectedTabPage == this.FHKPage)
                    {
                        //获取分行垫款计划表
                        Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetDataSetByParams("*", "ZJRZZLJH", " ZJRZZLJH_HTNM='" + UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString().Replace("'", "''") + "' ORDER BY ZJRZZLJH_XH ", ref UI_FKJH_DS, ref errMsg);
                        // Binding to DefaultView shows the plan rows in the period order returned
                        // by the query.
                        this.gridFHKJH.DataSource = UI_FKJH_DS.Tables[0].DefaultView;
                    }
                    if (this.CABC.SelectedTabPage == this.HTLLPAGE)
                    {
                        // The CASE expressions add display columns that the rate grid binds by
                        // name: LLZL maps kinds 1, 2 and 3 to normal, overdue and compound, and
                        // LLLX maps Y and M to annual and monthly. A code outside these lists
                        // leaves the display column null.
                        Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetDataSetByParams("ZJRZZLLL.*,CASE WHEN ZJRZZLLL_LLZL = '1' THEN '正常' WHEN ZJRZZLLL_LLZL='2' THEN '逾期' WHEN ZJRZZLLL_LLZL = '3' THEN '复利' END AS LLZL,CASE WHEN ZJRZZLLL_LLLX='Y' THEN '年利率' WHEN ZJRZZLLL_LLLX='M' THEN '月利率' END AS LLLX", "ZJRZZLLL", " ZJRZZLLL_HTNM='" + UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString().Replace("'", "''") + "' ORDER BY ZJRZZLLL_XH ", ref UI_HTLL_DS, ref errMsg);
                        this.GRID_HTLL.DataSource = UI_HTLL_DS.Tables[0].DefaultView;

                    }
                    if (this.CABC.SelectedTabPage == this.HTZTPAGE)
                    {
                        // YZT and XZT map the old and new status codes 1 to 4 to normal,
                        // extension, overdue and terminated for the status grid; other codes show
                        // as null.
                        Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetDataSetByParams("ZJRZZLHTBD.*,CASE WHEN ZJRZZLHTBD_YZT='1' THEN '正常' WHEN ZJRZZLHTBD_YZT='2' THEN '展期' WHEN ZJRZZLHTBD_YZT='3' THEN '逾期' WHEN ZJRZZLHTBD_YZT='4' THEN '终止' END AS YZT,CASE WHEN ZJRZZLHTBD_XZT='1' THEN '正常' WHEN ZJRZZLHTBD_XZT='2' THEN '展期' WHEN ZJRZZLHTBD_XZT='3' THEN '逾期' WHEN ZJRZZLHTBD_XZT='4' THEN '终止' END AS XZT", "ZJRZZLHTBD", " ZJRZZLHTBD_HTNM='" + UI_DS.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString().Replace("'", "''") + "' ORDER BY ZJRZZLHTBD_XH ", ref UI_HTZT_DS, ref errMsg);
                        this.GRID_HTZT.DataSource = UI_HTZT_DS.Tables[0].DefaultView;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }

        }

        /// <summary>
        /// 逻辑  1.贷款截止日期  0.开始日期   2.期限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>


        //默认期限格式为 年月日 的格式

        private void txt_dkqx_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The term is in months, which is why the limit of 1200 below is reported as 100
                // years.
                string HTQX = "0";
                if (txt_dkqx.EditValue != null)
                {
                    // Removes group separators so that "1,200" parses as 1200.
                    HTQX = txt_dkqx.EditValue.ToString().Replace(",", "");
                }
                else
                {
                    return;
                }
                // A decimal point rejects the value and resets the editor to 0 before any end date
                // is computed.
                if (HTQX.IndexOf('.') >= 0)
                {
                    MessageBoxEx.Show("贷款期限不能为小数！", MessageStyle.Fail);
                    txt_dkqx.EditValue = 0;
                    txt_dkqx.Text = "0";
                    txt_dkqx.SelectAll();
                    //其他期限变化的地方处理到了 这个Leave事件中         
                    return;
                }
                if (Convert.ToDouble(HTQX) < 0)
                {
                    MessageBoxEx.Show("贷款期限不能为负数！", MessageStyle.Fail);
                    txt_dkqx.EditValue = 0;
                    return;
                }
                // A term of 1199 passes and 1200 or more is rejected; negative and oversized terms
                // both reset to 0 and leave the end date untouched.
                if (Convert.ToDouble(HTQX) >= 1200)
                {
                    MessageBoxEx.Show("贷款期限不能超过100年！", MessageStyle.Fail);
                    txt_dkqx.EditValue = 0;
                    return;
                }
                string KSRQ = "";
                // Needs a loaded contract and a start date; without either, the end date keeps its
                // old value.
                if (UI_DS.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                // Turns the start date into compact form by removing its dashes.
                KSRQ = de_qsrq.Text.Trim().Replace("-", "");
                if (KSRQ.Trim() == "")
                {
                    return;
                }

                // GetJZRQ receives the compact start date, the whole-month term and "-" as a
                // separator. An empty result leaves both the editor and HTDR unchanged.
                string JZRQ = HTGLFUNCOBJ.GetJZRQ(KSRQ, Convert.ToInt32(HTQX), "-");
                if (JZRQ.Trim() != "")
                {
                    this.de_jzrq.Text = JZRQ;
                    this.de_jzrq.DateTime = Convert.ToDateTime(JZRQ);
                    // HTDR keeps both forms of the end date, compact in ZJYDHT_DQRQ and dashed in
                    // DQRQ, so HTDR must be non-null here.
                    HTDR["ZJYDHT_DQRQ"] = JZRQ.Replace("-", "");
                    HTDR["DQRQ"] = JZRQ;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }
        /// <summary>
        /// 利率类型EditValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lp_lvlx_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A null type throws here and is shown by the catch. "Y" shows rates in percent.
                // Any other type shows per mille; the read-only card keeps the stored fee and rate.
                if (this.lp_lvlx.EditValue.ToString() == "Y")
                {
                    this.labelContro2001.Text = this.labelContro2003.Text = this.labelContro2005.Text = "%";
                }
                else
                {
                    this.labelContro2001.Text = this.labelContro2003.Text = this.labelContro2005.Text = "‰";
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }


        //天数变更事件会触发
        private void GridListView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "JHRQ")
                {
                    // Writes the edited date back to the focused row twice: dashed yyyy-MM-dd in
                    // JHRQ and compact yyyyMMdd in ZJYHFHKJH_JHRQ. A row missing either column
                    // throws, and the catch shows the exception.
                    this.GridVFHKJK.GetDataRow(this.GridVFHKJK.FocusedRowHandle)["JHRQ"] = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    this.GridVFHKJK.GetDataRow(this.GridVFHKJK.FocusedRowHandle)["ZJYHFHKJH_JHRQ"] = Convert.ToDateTime(e.Value).ToString("yyyyMMdd");
                }

            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }

        }

        /// <summary>
        /// 罚息起算日期改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void de_jfqzrq_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 贷款截止日期变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void de_jzrq_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 逾期利率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void txt_yqjfbl_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 标准利率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_bzlv_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 设置下放控件是否编辑
        /// </summary>
        private void setContacleEnble()
        {
            try
            {
                //控制所有合同基本信息标签人家为不可编辑
                if (GNFLAG == "HTLL")
                {
                }
                else if (GNFLAG == "ZTBG")
                {
                }
                //只有保留的时候合同编号是不可用的
                this.txt_htbh.Enabled = true;
                // Enabled stays true while ReadOnly is true, so the editor still shows its value
                // but accepts no typing. The same pair is applied to each editor below.
                this.txt_htbh.Properties.ReadOnly = true;
                //借款单位
                this.txt_jkdw.Enabled = true;
                this.txt_jkdw.Properties.ReadOnly = true;
                // Disabling the first button blocks its click as well, because ReadOnly on its own
                // only stops typing in the text.
                txt_jkdw.Properties.Buttons[0].Enabled = false;
                //支用申请号
                this.btn_dkyh.Enabled = true;
                this.btn_dkyh.Properties.ReadOnly = true;
                this.btn_dkyh.Properties.Buttons[0].Enabled = false;

                //业务类型
                this.lp_ywLX.Enabled = true;
                this.lp_ywLX.Properties.ReadOnly = true;


                //手续费
                this.txt_sxf.Enabled = true;
                this.txt_sxf.Properties.ReadOnly = true;

                //币种
                this.lp_bz.Enabled = true;
                this.lp_bz.Properties.ReadOnly = true;

                //合同金额
                this.cae_je.Enabled = true;
                this.cae_je.Properties.ReadOnly = true;

                //贷款期限
                this.txt_dkqx.Enabled = true;
                this.txt_dkqx.Properties.ReadOnly = true;

                //起始日期
                this.de_qsrq.Enabled = true;
                this.de_qsrq.Properties.ReadOnly = true;

                //截止日期
                this.de_jzrq.Enabled = true;
                this.de_jzrq.Properties.ReadOnly = true;

                //利率类型
                this.lp_lvlx.Enabled = true;
                this.lp_lvlx.Properties.ReadOnly = true;

                //参数利率
                this.txt_cslv.Enabled = true;
                this.txt_cslv.Properties.ReadOnly = true;

                //逾期利率
                this.txt_yqlv.Enabled = true;
                this.txt_yqlv.Properties.ReadOnly = true;

                //是否复利计息
                this.cke_sffljx.Enabled = true;
                this.cke_sffljx.Properties.ReadOnly = true;

                //计息方式
                this.lp_jxfs.Enabled = true;
                this.lp_jxfs.Properties.ReadOnly = true;


                this.memo_bz.Enabled = true;
                this.memo_bz.Properties.ReadOnly = true;
                //分行垫款计划
                this.gridFHKJH.Enabled = true;
                // Every column of the repayment-plan view loses both edit and focus, so plan cells
                // can be neither edited nor selected.
                foreach (GridColumn gcon in this.GridVFHKJK.Columns)
                {
                    gcon.OptionsColumn.AllowEdit = false;
                    gcon.OptionsColumn.AllowFocus = false;
                }

            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }



        }

        /// <summary>
        /// 业务类型值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void lp_ywLX_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 贷款期限与标准利率联动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>


        private void txt_dkqx_Leave(object sender, EventArgs e)
        {
            try
            {
                string errMsg = "";
                string BZLL = "0";
                // Passes the term text and the start date as yyyyMMdd. The initial "0" is replaced
                // by getBZLL's output, which is empty for a blank or zero term and on failure, so
                // the rate box is cleared in those cases.
                if (!getBZLL(this.txt_dkqx.Text.Trim(), this.de_qsrq.DateTime.ToString("yyyyMMdd"), out BZLL, out errMsg))
                {
                    MessageBoxEx.Show("获取标准利率失败！", MessageStyle.Fail);
                }
                // Assigning Text also changes the editor's value, which raises txt_bzlv's
                // EditValueChanged handler.
                this.txt_bzlv.Text = BZLL;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }


        //贷款发放列表事件
        private void GRIDV_FKLIST_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            string errMsg = "";
            try
            {
                //根据分行模式判断
                if (IFFKGL.Trim() == "1")
                {
                    // Reloads only when IFFKGL is "1": status first, then rate. A status failure
                    // is shown and does not stop the rate read.
                    if (!getData("HTZTINF", out errMsg))
                    {
                        MessageBoxEx.Show(errMsg, MessageStyle.Fail);
                    }

                    if (!getData("HTLLINF", out errMsg))
                    {
                        MessageBoxEx.Show(errMsg, MessageStyle.Fail);
                    }

                }


            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }



        /// <summary>
        /// 合同列表焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GRIDV_HT_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            string errMsg = "";
            try
            {
                // HTDR is the focused contract row; without it nothing loads.
                if (HTDR == null)
                {
                    return;
                }

                // An empty contract key means there is no contract to show.
                if (HTDR["ZJYDHT_HTNM"].ToString() != "")
                {
                    //设置数据集
                    if (!setDataset("COPYHTPAGE", null, out errMsg))
                    {
                        MessageBoxEx.Show(errMsg, MessageStyle.Fail);
                    }
                    // setDataset fills UI_DS; if it stays empty, the dependent reads are skipped.
                    // The six getData reads that follow run in order, and each failure is shown
                    // without stopping the rest.
                    if (UI_DS.Tables[0].Rows.Count == 0)
                    {
                        return;
                    }

                    //读取担保方式
                    if (!getData("HTDBINF", out errMsg))
                    {
                        MessageBoxEx.Show(errMsg, MessageStyle.Fail);
                    }

                    //读取押品担保信息
                    if (!getData("YDHTDZYINF", out errMsg))
                    {
                        MessageBoxEx.Show(errMsg, MessageStyle.Fail);
                    }
                    //读取分行垫款计划信息
                    if (!getData("YDHTFHKINF", out errMsg))
                    {
                        MessageBoxEx.Show(errMsg, MessageStyle.Fail);

                    }
                    //读取分行垫款计划信息
                    if (!getData("HTWH_FKTZ", out errMsg))
                    {
                        MessageBoxEx.Show(errMsg, MessageStyle.Fail);

                    }

                    //读取贷款利率信息

                    if (!getData("HTLLINF", out errMsg))
                    {
                        MessageBoxEx.Show(errMsg, MessageStyle.Fail);

                    }
                    //读取贷款状态信息
                    if (!getData("HTZTINF", out errMsg))
                    {
                        MessageBoxEx.Show(errMsg, MessageStyle.Fail);

                    }
                }


            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }

        /// <summary>
        /// Returns the next sequence number for a set's first table: "1" when it is empty,
        /// otherwise the maximum of fieldName plus 1. For example, values 1, 2 and 5 give "6", so
        /// gaps are not filled. fieldName goes into the Compute expression unchanged and must name
        /// a real column.
        /// </summary>
        private string getXh(DataSet inds, string fieldName)
        {
            try
            {
                if (inds.Tables[0].Rows.Count == 0)
                {
                    return "1";
                }
                // If every value in the column is null, Compute returns DBNull and the conversion
                // throws.
                return Convert.ToString(Convert.ToInt32(inds.Tables[0].Compute(string.Format("MAX({0})", fieldName), "")) + 1);
            }
            catch (Exception ex)
            {
                // Failures are passed to the caller instead of being shown in a message box.
                throw ex;
            }
        }

        //利率维护列表事件
        private void GRIDV_HELL_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Columns.GridColumn gridcol = e.Column;
                // Only the effective-date column passes this check, and nothing follows it, so the
                // handler does no work for any column.
                if (!(gridcol == GCLV_SXRQ)) return;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }

        /// <summary>
        /// 利率维护列表位置改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GRIDV_HELL_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Runs only while the rate page is showing and HTLLDR holds a row.
                if (this.CABC.SelectedTabPage != this.HTLLPAGE)
                {
                    return;
                }
                if (HTLLDR == null)
                {
                    return;
                }

                //根据标记位判断。如果标记位不为空，就表示该信息已保存过，需要将所有信息都不可编辑5个字段 
                if (HTLLDR["ZJRZZLLL_BGFS"].ToString() == "")
                {
                    // A blank change-method flag locks the five columns: reason, rate, type, kind
                    // and effective date.
                    GCLV_BGYY.OptionsColumn.AllowEdit = false;
                    GCLV_BGYY.OptionsColumn.AllowFocus = false;
                    GCLV_LV.OptionsColumn.AllowEdit = false;
                    GCLV_LV.OptionsColumn.AllowFocus = false;
                    GCLV_LVLX.OptionsColumn.AllowEdit = false;
                    GCLV_LVLX.OptionsColumn.AllowFocus = false;
                    GCLV_LVZL.OptionsColumn.AllowEdit = false;
                    GCLV_LVZL.OptionsColumn.AllowFocus = false;
                    GCLV_SXRQ.OptionsColumn.AllowEdit = false;
                    GCLV_SXRQ.OptionsColumn.AllowFocus = false;
                }
                // Flag "1" locks the same five columns whether or not a reviewer is recorded, and
                // flags "2" and "3" below do the same. Any other value leaves the columns as the
                // previously focused row set them.
                if (HTLLDR["ZJRZZLLL_BGFS"].ToString() == "1")
                {
                    if (HTLLDR["ZJRZZLLL_FHR"].ToString() == "")
                    {
                        GCLV_BGYY.OptionsColumn.AllowEdit = false;
                        GCLV_BGYY.OptionsColumn.AllowFocus = false;
                        GCLV_LV.OptionsColumn.AllowEdit = false;
                        GCLV_LV.OptionsColumn.AllowFocus = false;
                        GCLV_LVLX.OptionsColumn.AllowEdit = false;
                        GCLV_LVLX.OptionsColumn.AllowFocus = false;
                        GCLV_LVZL.OptionsColumn.AllowEdit = false;
                        GCLV_LVZL.OptionsColumn.AllowFocus = false;
                        GCLV_SXRQ.OptionsColumn.AllowEdit = false;
                        GCLV_SXRQ.OptionsColumn.AllowFocus = false;
                    }
                    else
                    {
                        GCLV_BGYY.OptionsColumn.AllowEdit = false;
                        GCLV_BGYY.OptionsColumn.AllowFocus = false;
                        GCLV_LV.OptionsColumn.AllowEdit = false;
                        GCLV_LV.OptionsColumn.AllowFocus = false;
                        GCLV_LVLX.OptionsColumn.AllowEdit = false;
                        GCLV_LVLX.OptionsColumn.AllowFocus = false;
                        GCLV_LVZL.OptionsColumn.AllowEdit = false;
                        GCLV_LVZL.OptionsColumn.AllowFocus = false;
                        GCLV_SXRQ.OptionsColumn.AllowEdit = false;
                        GCLV_SXRQ.OptionsColumn.AllowFocus = false;
                    }
                }
                else if (HTLLDR["ZJRZZLLL_BGFS"].ToString() == "2")
                {
                    GCLV_BGYY.OptionsColumn.AllowEdit = false;
                    GCLV_BGYY.OptionsColumn.AllowFocus = false;
                    GCLV_LV.OptionsColumn.AllowEdit = false;
                    GCLV_LV.OptionsColumn.AllowFocus = false;
                    GCLV_LVLX.OptionsColumn.AllowEdit = false;
                    GCLV_LVLX.OptionsColumn.AllowFocus = false;
                    GCLV_LVZL.OptionsColumn.AllowEdit = false;
                    GCLV_LVZL.OptionsColumn.AllowFocus = false;
                    GCLV_SXRQ.OptionsColumn.AllowEdit = false;
                    GCLV_SXRQ.OptionsColumn.AllowFocus = false;
                }
                else if (HTLLDR["ZJRZZLLL_BGFS"].ToString() == "3")
                {
                    GCLV_BGYY.OptionsColumn.AllowEdit = false;
                    GCLV_BGYY.OptionsColumn.AllowFocus = false;
                    GCLV_LV.OptionsColumn.AllowEdit = false;
                    GCLV_LV.OptionsColumn.AllowFocus = false;
                    GCLV_LVLX.OptionsColumn.AllowEdit = false;
                    GCLV_LVLX.OptionsColumn.AllowFocus = false;
                    GCLV_LVZL.OptionsColumn.AllowEdit = false;
                    GCLV_LVZL.OptionsColumn.AllowFocus = false;
                    GCLV_SXRQ.OptionsColumn.AllowEdit = false;
                    GCLV_SXRQ.OptionsColumn.AllowFocus = false;
                }

            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }





        /// <summary>
        /// 合同状态变更列表焦点切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GRIDV_HTZT_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Runs only on the status page with SELECTDR set.
                if (this.CABC.SelectedTabPage != this.HTZTPAGE)
                {
                    return;
                }
                if (SELECTDR == null)
                {
                    return;
                }
                // Both reviewer branches lock the change-date, new-rate and new-status columns, so
                // the result does not depend on ZJRZZLHTBD_FHR.
                if (SELECTDR["ZJRZZLHTBD_FHR"].ToString() == "")
                {
                    this.GCHTZT_BGRQ.OptionsColumn.AllowEdit = false;
                    this.GCHTZT_BGRQ.OptionsColumn.AllowFocus = false;
                    this.GCHTZT_NEWLL.OptionsColumn.AllowEdit = false;
                    this.GCHTZT_NEWLL.OptionsColumn.AllowFocus = false;
                    this.GCHTZT_NEWZT.OptionsColumn.AllowEdit = false;
                    this.GCHTZT_NEWZT.OptionsColumn.AllowFocus = false;
                }
                else
                {
                    this.GCHTZT_BGRQ.OptionsColumn.AllowEdit = false;
                    this.GCHTZT_BGRQ.OptionsColumn.AllowFocus = false;
                    this.GCHTZT_NEWLL.OptionsColumn.AllowEdit = false;
                    this.GCHTZT_NEWLL.OptionsColumn.AllowFocus = false;
                    this.GCHTZT_NEWZT.OptionsColumn.AllowEdit = false;
                    this.GCHTZT_NEWZT.OptionsColumn.AllowFocus = false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }

        private void GRIDV_HTZT_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Only the change-date column is copied back. The value is written into SELECTDR
                // as dashed yyyy-MM-dd text, not into the row identified by e.RowHandle.
                if (e.Column == this.GCHTZT_BGRQ)
                {
                    SELECTDR["ZJRZZLHTBD_DATE"] = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }


    }
}
