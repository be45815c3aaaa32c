/*
 * Maintains the rate-change history of a lease contract. A search dialog fills the contract list,
 * and the focused contract's rate rows are loaded from the web service into the LVLIST table;
 * buttons then add, validate, save, delete, review and un-review those rows. uiDataSet holds the
 * LIST, CARD and LVLIST tables that the grids bind to, and rateTableBackup holds the last
 * server-loaded copy of LVLIST. Save, review and exit compare the two to find unsaved edits, so
 * each successful service call also refreshes the snapshot. checkLl validates only the last LVLIST
 * row and saveLlBg sends only that row, which is where the add button appends a new entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using Zalsatix.ZJGL.Client.PublicForm;
using Zalsatix.ZJGL.Client.PublicCom;
namespace Zalsatix.Controls.ProjectManagement
{
    public partial class LeaseRateMaintenanceForm : BaseForm_Simple
    {
        /// <summary>
        /// Holds LIST from the search, CARD as a one-row copy of the focused contract, and LVLIST
        /// with its rate rows. A new query clears all of them, and the focus handler rebuilds CARD
        /// and LVLIST.
        /// </summary>
        private System.Data.DataSet uiDataSet = new System.Data.DataSet();

        public LeaseRateMaintenanceForm()
        {
            InitializeComponent();
        }
        private void LeaseRateMaintenanceForm_Load(object sender, EventArgs e)
        {
            // Every later service call goes through this proxy, whose URL is replaced by the value
            // ResetService returns for it.
            _server = new ZJGL_RZZL_LVBGWebSer.ZJGL_RZZL_LVBGWebSer();
            _server.Url = Zalsatix.ZJGL.Client.PublicCom.ClientURLReset.ResetService(_server);
            getData_lp();
        }

        private void btn_Query_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The search runs only while the contract list tab is shown; on any other tab the
            // click does nothing.
            if (CABC.SelectedTabPage != HTLISTPAGE)
            {
                return;
            }
            ContractSearchForm cxf = new ContractSearchForm();
            try
            {
                cxf.Text = "融资租赁合同查询";
                cxf.StartPosition = FormStartPosition.CenterScreen;
                cxf.Width = cxf.groupControl.Width + 20;
                cxf.Height = cxf.groupControl.Height + 100;
                cxf.FormBorderStyle = FormBorderStyle.Fixed3D;
                cxf.MaximizeBox = false;
                cxf.MinimizeBox = false;
                cxf.ShowInTaskbar = false;
                cxf.MdiParent = null;
                cxf.Tag = this.UserInfo;
                cxf.CXGN = "XG";
                cxf.ShowDialog();
                if (cxf.DialogResult == DialogResult.OK)
                {
                    // Clearing every table also drops CARD and LVLIST, so the focus handler called
                    // below rebuilds them through its first-load branch and replaces
                    // rateTableBackup.
                    if (uiDataSet.Tables.Count > 0)
                    {
                        uiDataSet.Tables.Clear();
                    }
                    // Only the first result table is used. It is copied because a DataTable can
                    // belong to just one DataSet, and the original still belongs to the dialog's
                    // result.
                    uiDataSet.Tables.Add(cxf.RETURN_UI_DS_ALL.Tables[0].Copy());
                    uiDataSet.Tables[0].TableName = "LIST";


                    uiDataSet.Tables["LIST"].Columns.Add("CHECK");
                    for (int i = 0; i < uiDataSet.Tables["LIST"].Rows.Count; i++)
                    {
                        uiDataSet.Tables["LIST"].Rows[i]["CHECK"] = "1";
                        uiDataSet.Tables["LIST"].Rows[i].EndEdit();
                    }
                    gridList.DataSource = uiDataSet.Tables["LIST"].DefaultView;
                    // The handler ignores its arguments, so calling it with nulls refreshes the
                    // card and rate grid for whichever row the new source focuses.
                    gvList_FocusedRowChanged(null, null);
                }
            }
            catch (Exception ee)
            {
                MessageBoxEx.Show(ee);
            }
            finally
            {
                cxf.Dispose();
            }
        }

        private void gvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetDataRow yields null when nothing is focused, as with an empty list, which blanks
            // the card and unbinds the rate grid.
            DataRow focusedRow = gvList.GetDataRow(gvList.FocusedRowHandle);
            if (focusedRow == null)
            {
                txtBusinessType.Text = "";
                txtHtbh.Text = "";
                txtLessor.Text = "";
                txtLessee.Text = "";
                gridLvList.DataSource = null;
                return;
            }
            // CARD keeps a single row copied from the focused contract. On first use its schema is
            // cloned from LIST so the ItemArray values line up column for column.
            if (uiDataSet.Tables.Contains("CARD"))
            {
                uiDataSet.Tables["CARD"].Rows.Clear();
                uiDataSet.Tables["CARD"].Rows.Add(focusedRow.ItemArray);
            }
            else
            {
                DataTable dt = uiDataSet.Tables["LIST"].Clone();
                dt.TableName = "CARD";
                dt.Rows.Add(focusedRow.ItemArray);
                uiDataSet.Tables.Add(dt);
            }
            setUI_DataBindings_HTCARD();
            string lxbh = focusedRow["ZJRZZLHT_LXBH"].ToString();
            // The type name is looked up by the contract's type code within the user's
            // organization. Single quotes in the code are doubled so the value stays one literal
            // in the filter.
            txtBusinessType.Text = FunctionClient.GetOneValue("ZJXDLX_LXMC", "ZJXDLX", string.Format("ZJXDLX_JGNM = '{0}' AND  ZJXDLX_TYF = '0' AND ZJXDLX_LXBH LIKE 'W12%' AND ZJXDLX_LXBH = '{1}'",UserInfo.JGNM, lxbh.Replace("'", "''")),"");
            txtHtbh.Text = focusedRow["ZJRZZLHT_HTBH"].ToString();
            txtLessor.Text = focusedRow["YHMC"].ToString();
            txtLessee.Text = focusedRow["DWMC"].ToString();
            System.Data.DataSet obj = new System.Data.DataSet();

            // The service takes its parameters as KEY/VALUE rows; here one pair passes the
            // contract's HTNM.
            System.Data.DataTable cstb = new System.Data.DataTable("cstb");
            cstb.Columns.Clear();
            cstb.Columns.Add("KEY");
            cstb.Columns.Add("VALUE");
     
            string[] str = new string[] { "HTNM", focusedRow["ZJRZZLHT_HTNM"].ToString() };
            cstb.Rows.Add(str);
            obj.Tables.Add(cstb);

            DataSet resds; string msg;
            // On failure the previous LVLIST rows and the snapshot are left as they were.
            if (!_server.getLvbgList(obj, out resds, out msg))
            {
                MessageBoxEx.Show(msg, MessageStyle.Warn);
                return;
            }
            // With no history, an LVLIST already held is kept but emptied; a first load creates it
            // below even when empty, so the later branches always find it.
            if (resds.Tables[0].Rows.Count == 0 && uiDataSet.Tables.Contains("LVLIST"))
            {
                gridLvList.DataSource = null;
                if (uiDataSet.Tables.Contains("LVLIST"))
                {
                    uiDataSet.Tables["LVLIST"].Rows.Clear();
                }
                if (rateTableBackup != null)
                {
                    rateTableBackup.Clear();
                }
                return;
            }
            // An existing LVLIST is emptied and refilled in place, so the grid keeps the same
            // table object. The snapshot is refilled from the same result, so both start out
            // equal.
            if (uiDataSet.Tables.Contains("LVLIST"))
            {
                uiDataSet.Tables["LVLIST"].Rows.Clear();
                rateTableBackup.Rows.Clear();
                uiDataSet.Tables["LVLIST"].Merge(resds.Tables[0]);
                rateTableBackup.Merge(resds.Tables[0]);
            }
            else
            {
                // On first load the result copy becomes LVLIST and a second copy becomes the
                // snapshot, so edits to one never reach the other.
                DataTable dt = resds.Tables[0].Copy();
                dt.TableName = "LVLIST";
                uiDataSet.Tables.Add(dt);
                if (rateTableBackup != null)
                {
                    rateTableBackup.Dispose();
                }
                rateTableBackup = dt.Copy();
            }
            gridLvList.DataSource = uiDataSet.Tables["LVLIST"];
            resds.Dispose();
            // 定位到第一条记录
            gvListLl.FocusedRowHandle = 0;
            // 激活行改变事件
            gvListLl_FocusedRowChanged(null, null);
        }

        private void btn_exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Moving the focused column away and back closes any open cell editor, so a value
            // still being typed reaches the row before the change check.
            gvListLl.FocusedColumn = colChangeReason;
            gvListLl.FocusedColumn = colRateSerial;
            if (uiDataSet.Tables.Contains("LVLIST"))
            {
                // Only a difference from rateTableBackup prompts. Cancel keeps the form open and
                // No closes without saving. Yes closes only if validation passes and the save
                // leaves no difference.
                if (Zalsatix.ZJGL.Client.PublicCom.DataHandle.IfDataTableHasChanges(uiDataSet.Tables["LVLIST"], rateTableBackup) == "HasChanges")
                {
                    DialogResult dr = MessageBoxEx.ShowQuery("融资租赁合同利率数据改变 \r\n 是否保存！");
                    if (dr == DialogResult.Cancel)
                    {
                        return;
                    }
                    else if (dr == DialogResult.Yes)
                    {
                        if (checkLl())
                        { return; }
                        //存库
                        saveLlBg();
                        // saveLlBg refreshes both tables only on success, so a remaining
                        // difference means the save failed and the form stays open.
                        if (Zalsatix.ZJGL.Client.PublicCom.DataHandle.IfDataTableHasChanges(uiDataSet.Tables["LVLIST"], rateTableBackup) == "HasChanges")
                        { return; }
                    }
                }
            }
            uiDataSet.Dispose();
            _server.Dispose();
            if (rateTableBackup != null)
            {
                rateTableBackup.Dispose();
            }
            this.Close();
        }

        private void btn_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The focused rate row is remembered because a successful save empties and refills
                // LVLIST; focus is put back on the same position afterwards.
                int i = gvListLl.FocusedRowHandle;
                gvListLl.FocusedColumn = colChangeReason;
                gvListLl.FocusedColumn = colRateSerial;
                if (Zalsatix.ZJGL.Client.PublicCom.DataHandle.IfDataTableHasChanges(uiDataSet.Tables["LVLIST"], rateTableBackup) == "HasChanges")
                {
                    if (checkLl())
                    { return; }
                    //存库
                    saveLlBg();
                }
                else
                {
                    MessageBoxEx.Show("数据没有改变!不需要保存", MessageStyle.Warn);
                    return;
                }
                gvListLl.FocusedRowHandle = i;
            }
            catch (Exception ee)
            {
                MessageBoxEx.Show(ee);
            }
        }

        /// <summary>
        /// Returns true after showing the reason when the last LVLIST row fails a check, and false
        /// when it may be saved. The checks stop at the first failure. In order, the date must be
        /// later than other rows of the same kind, the rate must differ from the highest-sequence
        /// row of that kind, and at most one earlier row may be unreviewed. Kind, type, date and
        /// rate are required, the rate must be positive, and CheckStrLen must accept the change
        /// reason.
        /// </summary>
        private bool checkLl()
        {
            //activerow
            System.Data.DataRow dr = uiDataSet.Tables["LIST"].Rows[gvList.FocusedRowHandle];
            //利率变更表最后一条记录
            System.Data.DataRow dr1 = uiDataSet.Tables["LVLIST"].Rows[uiDataSet.Tables["LVLIST"].Rows.Count - 1];
            //未复核记录数
            int noFhCount = System.Convert.ToInt32(uiDataSet.Tables["LVLIST"].Compute("COUNT(ZJRZZLLL_FHR)", string.Format("  ZJRZZLLL_FHR  = '' AND  ZJRZZLLL_XH < {0} ", dr1["ZJRZZLLL_XH"].ToString())));
            //检查如果录入的记录生效日期小于利率变更表相同种类利率的最大生效日期时退出返回真
            //检查相同利率种类利率变更表的生效日期 'MAX(ZJRZZLLL_SXRQ)'
            string maxSxrq = uiDataSet.Tables["LVLIST"].Compute("MAX(ZJRZZLLL_SXRQ)", string.Format(" ZJRZZLLL_LLZL = '{0}' AND  ZJRZZLLL_NM <> '{1}' ", dr1["ZJRZZLLL_LLZL"].ToString(), dr1["ZJRZZLLL_NM"].ToString())).ToString();
            // Dates compare as text, which follows date order only when both use the same
            // fixed-width year-month-day form. With no other row of that kind, MAX gives DBNull
            // and maxSxrq is empty, so the check passes; an empty date on the last row, however,
            // compares equal and is stopped here, before the empty-date check.
            if (maxSxrq.CompareTo(dr1["ZJRZZLLL_SXRQ"].ToString()) >= 0)
            {
                MessageBoxEx.Show("合同利率的最大生效日期和当前的设置的生效日期冲突！", MessageStyle.Warn);
                return true;
            }
            //检查如果录入的记录利率和利率变更表顺序号最大记录的利率相同，退出返回真
            //检查相同利率种类利率变更表的顺序号最大的记录 'MAX(ZJRZZLLL_XH)'
            string maxXh = uiDataSet.Tables["LVLIST"].Compute("MAX(ZJRZZLLL_XH)", string.Format(" ZJRZZLLL_LLZL = '{0}' AND  ZJRZZLLL_NM <> '{1}' ", dr1["ZJRZZLLL_LLZL"].ToString(), dr1["ZJRZZLLL_NM"].ToString())).ToString();
            string llOld;
            // maxXh is empty when no other row shares the kind, and the repeat-rate check is then
            // skipped. Rates compare as text, so the same value formatted differently counts as
            // different.
            if (maxXh != "")
            {
                llOld = uiDataSet.Tables["LVLIST"].Select("ZJRZZLLL_XH = " + maxXh)[0]["ZJRZZLLL_LL"].ToString();
                if (llOld == dr1["ZJRZZLLL_LL"].ToString())
                {
                    MessageBoxEx.Show("此合同利率变更记录和前一条合同利率一致，不能保存！", MessageStyle.Warn);
                    return true;
                }
            }
            //检查是否有未复核单据，退出返回真
            if (noFhCount > 1)
            {
                // noFhCount covers rows before the last whose reviewer is empty, so one such row
                // still passes and two block the save.
                MessageBoxEx.Show("有未复核单据不能保存!", MessageStyle.Warn);
                return true;
            }
            //检查利率种类必须不为空，退出返回真
            if (dr1["ZJRZZLLL_LLZL"].ToString() == "")
            {
                MessageBoxEx.Show("利率种类不能为空！", MessageStyle.Warn);
                return true;
            }
            //检查利率类型必须不为空，退出返回真
            if (dr1["ZJRZZLLL_LLLX"].ToString() == "")
            {
                MessageBoxEx.Show("利率类型不能为空！", MessageStyle.Warn);
                return true;
            }
            //检查生效日期必须不为空，退出返回真
            if (dr1["ZJRZZLLL_SXRQ"].ToString() == "")
            {
                MessageBoxEx.Show("生效日期不能为空！", MessageStyle.Warn);
                return true;
            }
            //检查利率必须不为空，退出返回真
            if (dr1["ZJRZZLLL_LL"].ToString() == "")
            {
                MessageBoxEx.Show("利率不能为空！", MessageStyle.Warn);
                return true;
            }
            //检查利率大于0，退出返回真
            if (Convert.ToDouble(dr1["ZJRZZLLL_LL"]) <= 0)
            {
                MessageBoxEx.Show("利率必须大于零！", MessageStyle.Warn);
                return true;
            }
            //检查是否有变更原因，退出返回真
            string strTmp = Zalsatix.ZJGL.Client.PublicCom.StringEx.CheckStrLen(dr1["ZJRZZLLL_BGYY"].ToString(), 60, true).Trim();
            // CheckStrLen is called with a limit of 60, and any non-empty text it returns counts
            // as a failure and is shown after the field label.
            if (strTmp.Trim() != "")
            {
                MessageBoxEx.Show(strTmp = "变更原因" + strTmp, MessageStyle.Warn);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends only the last LVLIST row, inside a one-row table with LVLIST's schema. On failure
        /// nothing local changes, which callers detect because the change check still finds a
        /// difference. On success LVLIST and the snapshot are both refilled from the returned
        /// table, so they match.
        /// </summary>
        private void saveLlBg()
        {
            //利率变更表最后一条记录
            System.Data.DataRow dr1 = uiDataSet.Tables["LVLIST"].Rows[uiDataSet.Tables["LVLIST"].Rows.Count - 1];
            System.Data.DataTable dtSave = uiDataSet.Tables["LVLIST"].Clone();
            dtSave.Rows.Add(dr1.ItemArray);
            DataSet dsSave = new DataSet();
            dsSave.Tables.Add(dtSave);

            DataSet resds; string msg;
            if (!_server.saveLvbgList(dsSave, out resds, out msg))
            {
                MessageBoxEx.Show(msg, MessageStyle.Warn);
                return;
            }
            //存库成功
            uiDataSet.Tables["LVLIST"].Rows.Clear();
            rateTableBackup.Rows.Clear();
            uiDataSet.Tables["LVLIST"].Merge(resds.Tables[0]);
            rateTableBackup.Merge(resds.Tables[0]);
            MessageBoxEx.Show("保存成功！", MessageStyle.Warn);
        }

        private void btn_fh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int i = gvListLl.FocusedRowHandle;
                gvListLl.FocusedColumn = colChangeReason;
                gvListLl.FocusedColumn = colRateSerial;
                //检查当前利率变更表数据是否改变,如果改变提示保存
                if (Zalsatix.ZJGL.Client.PublicCom.DataHandle.IfDataTableHasChanges(uiDataSet.Tables["LVLIST"], rateTableBackup) == "HasChanges")
                {
                    // Unsaved edits must be handled first: whatever the answer, the click ends
                    // here and the review has to be requested again.
                    DialogResult drT = MessageBoxEx.ShowQuery("融资租赁合同利率数据改变 \r\n 是否保存！");
                    if (drT == DialogResult.Yes)
                    {
                        if (checkLl())
                        { return; }
                        //存库
                        saveLlBg();
                    }
                    return;
                }
                //遇上没有合同时 activerow 为null
                if (gvList.FocusedRowHandle < 0)
                {
                    MessageBoxEx.Show("没有合同被选中！");
                    return;
                }
                //activerow
                System.Data.DataRow dr = gvListLl.GetDataRow(gvListLl.FocusedRowHandle);
                //检查改记录是否为新增加数据，退出返回真
                if (dr["ZJRZZLLL_NM"].ToString() == "")
                {
                    // An empty NM marks a row the service has not stored yet, so there is nothing
                    // to review.
                    MessageBoxEx.Show("新增加数据不能复核！", MessageStyle.Warn);
                    return;
                }
                //复核
                string msg;
                if (!_server.fhLvbg(dr["ZJRZZLLL_NM"].ToString(), this.UserInfo.UserName, out msg))
                {
                    // On failure the rate row view is refreshed through its focus handler before
                    // the message is shown.
                    gvListLl_FocusedRowChanged(null, null);
                    MessageBoxEx.Show(msg, MessageStyle.Warn);
                    return;
                }
                // The local row mirrors the server, and then the snapshot is replaced with a fresh
                // copy of LVLIST so this reviewer value is not seen as an unsaved edit.
                dr["ZJRZZLLL_FHR"] = this.UserInfo.UserName;
                dr.EndEdit();
                rateTableBackup.Dispose();
                rateTableBackup = uiDataSet.Tables["LVLIST"].Copy();
                gvListLl.FocusedRowHandle = i;
                gvListLl_FocusedRowChanged(null, null);
                MessageBoxEx.Show("复核成功！", MessageStyle.Warn);
                // Rows of rate kind "1" also open the repayment plan dialog for the same contract
                // after the review.
                if ((dr["ZJRZZLLL_LLZL"].ToString() == "1"))
                {
                    RepaymentPlanForm f = new RepaymentPlanForm();
                    f.vsHTNM = dr["ZJRZZLLL_HTNM"].ToString();
                    f.UserInfo = this.UserInfo;
                    f.ShowDialog();
                }

            }
            catch (Exception ee)
            {
                MessageBoxEx.Show(ee);
            }
        }

        private void btn_qxfh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //遇上没有合同时 activerow 为null
                int i = gvListLl.FocusedRowHandle;
                // Unlike the review button, this does not first check for unsaved edits.
                if (gvList.FocusedRowHandle < 0)
                {
                    MessageBoxEx.Show("没有合同被选中！");
                    return;
                }
                //activerow
                System.Data.DataRow dr = gvListLl.GetDataRow(gvListLl.FocusedRowHandle);
                //检查改记录是否为新增加数据，退出返回真
                if (dr["ZJRZZLLL_NM"].ToString() == "")
                {
                    MessageBoxEx.Show("新增加数据不能取消复核！", MessageStyle.Warn);
                    return;
                }
                //取消复核
                string msg;
                // Passing an empty reviewer to the same service call clears the review.
                if (!_server.fhLvbg(dr["ZJRZZLLL_NM"].ToString(), "", out msg))
                {
                    gvListLl_FocusedRowChanged(null, null);
                    MessageBoxEx.Show(msg, MessageStyle.Warn);
                    return;
                }
                dr["ZJRZZLLL_FHR"] = "";
                dr.EndEdit();
                // The snapshot row is updated too so the cleared approver is not treated as an unsaved edit.
                DataRow[] backupRows = rateTableBackup.Select(string.Format("ZJRZZLLL_NM = '{0}'", dr["ZJRZZLLL_NM"].ToString().Replace("'", "''")));
                if (backupRows.Length > 0)
                {
                    backupRows[0]["ZJRZZLLL_FHR"] = "";
                    backupRows[0].EndEdit();
                }
                gvListLl.FocusedRowHandle = i;
                gvListLl_FocusedRowChanged(null, null);
                MessageBoxEx.Show("取消复核成功！", MessageStyle.Warn);
            }
            catch (Exception ee)
            {
                MessageBoxEx.Show(ee);
            }
        }

        private void btn_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //遇上没有合同时 activerow 为null
                if (gvList.FocusedRowHandle < 0)
                {
                    MessageBoxEx.Show("没有合同被选中！");
                    return;
                }
                //检查利率变更表是否有新增加的数据
                int cnt = uiDataSet.Tables["LVLIST"].Select(" ZJRZZLLL_NM = ''").Length;
                // A new entry is refused while any row is still unsaved, that is, while its NM is
                // empty.
                if (cnt > 0)
                {
                    MessageBoxEx.Show("有新增单据没有保存！");
                    return;
                }
                //检查利率变更表是利率是否已经复核
                cnt = uiDataSet.Tables["LVLIST"].Select(" ZJRZZLLL_FHR = '' OR  ZJRZZLLL_FHR IS NULL ").Length;
                // A null reviewer counts as unreviewed here, just as an empty one does.
                if (cnt > 0)
                {
                    MessageBoxEx.Show("有未复核的单据！");
                    return;
                }
                //检录利率明细录入信息
                System.Data.DataRow drCard = gvList.GetDataRow(gvList.FocusedRowHandle);
                System.Data.DataRow dr = uiDataSet.Tables["LVLIST"].NewRow();
                dr["ZJRZZLLL_NM"] = "";
                dr["ZJRZZLLL_HTNM"] = drCard["ZJRZZLHT_HTNM"].ToString();
                dr["ZJRZZLLL_FKNM"] = "";
                // The sequence is one past the highest XH; rows 1, 2 and 3 give 4. When MAX is
                // empty, as with no rows, Rows.Count + 1 is used, which gives 1 for an empty
                // table.
                int xh = 1;
                if (uiDataSet.Tables["LVLIST"].Compute("MAX(ZJRZZLLL_XH)", "").ToString().Trim() == "") //没记录时
                {
                    xh = uiDataSet.Tables["LVLIST"].Rows.Count + 1;
                }
                else
                {
                    xh = System.Convert.ToInt32(uiDataSet.Tables["LVLIST"].Compute("MAX(ZJRZZLLL_XH)", "").ToString()) + 1;
                }
                dr["ZJRZZLLL_XH"] = xh;
                int rc = uiDataSet.Tables["LVLIST"].Rows.Count;
                // The effective date defaults to the day after the latest date already held for
                // the same kind as the last row, so the date check in checkLl passes as it stands.
                // A first row, with no row to copy, leaves date, kind and rate to the user.
                if (rc > 0)
                {
                    dr["ZJRZZLLL_SXRQ"] = System.Convert.ToDateTime(uiDataSet.Tables["LVLIST"].Compute("MAX(ZJRZZLLL_SXRQ)", string.Format(" ZJRZZLLL_LLZL = '{0}'     ", uiDataSet.Tables["LVLIST"].Rows[rc - 1]["ZJRZZLLL_LLZL"])).ToString()).AddDays(1).ToString("yyyy-MM-dd");
                    // Kind and rate are copied from the last row. When that row holds the highest
                    // sequence of its kind, the copied rate equals it, so checkLl rejects the save
                    // until the rate is edited.
                    dr["ZJRZZLLL_LLZL"] = uiDataSet.Tables["LVLIST"].Rows[rc - 1]["ZJRZZLLL_LLZL"];
                    dr["ZJRZZLLL_LL"] = uiDataSet.Tables["LVLIST"].Rows[rc - 1]["ZJRZZLLL_LL"];
                }
                dr["ZJRZZLLL_LLLX"] = drCard["ZJRZZLHT_LVLX"];
                dr["ZJRZZLLL_ZDR"] = this.UserInfo.UserName;
                dr["ZJRZZLLL_FHR"] = "";
                dr["ZJRZZLLL_BGRQ"] = DateTime.Today.ToString("yyyy-MM-dd");
                dr["ZJRZZLLL_BGFS"] = "1";
                dr["ZJRZZLLL_BGYY"] = "";
                //增加行
                uiDataSet.Tables["LVLIST"].Rows.Add(dr);
                // AcceptChanges marks the new row unchanged in its own row state, but the row is
                // still absent from rateTableBackup, which the save and exit checks compare
                // against.
                uiDataSet.Tables["LVLIST"].AcceptChanges();
                gridLvList.DataSource = uiDataSet.Tables["LVLIST"];
                //页面切换
                CABC.SelectedTabPage = HTLLPAGE;
                //定位到新增行
                gvListLl.FocusedRowHandle = rc;
            }
            catch (Exception ee)
            {
                MessageBoxEx.Show(ee);
            }
        }

        private void btn_del_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //遇上没有利率变更表时 activerow 为null
                if (gvListLl.FocusedRowHandle < 0)
                {
                    MessageBoxEx.Show("没有利率变更记录被选中！");
                    return;
                }
                DialogResult drT = MessageBoxEx.ShowQuery2("确定要删除此记录吗?");
                if (drT != DialogResult.Yes)
                {
                    return;
                }
                //检查改记录是否为已经复核的数据，退出返回真
                string fhr = gvListLl.GetDataRow(gvListLl.FocusedRowHandle)["ZJRZZLLL_FHR"].ToString();
                if (fhr != "")
                {
                    MessageBoxEx.Show("已经复核不能删除！");
                    return;
                }
                string NM = gvListLl.GetDataRow(gvListLl.FocusedRowHandle)["ZJRZZLLL_NM"].ToString();
                // A row with an NM is stored on the server and is deleted there first; if that
                // fails, the local row stays. A row that was never saved is only removed locally.
                if (NM != "")
                {
                    //存库
                    string msg;
                    if (!_server.delLvbgList(NM, out msg))
                    {
                        MessageBoxEx.Show(msg, MessageStyle.Warn);
                        return;
                    }
                }
                gvListLl.GetDataRow(gvListLl.FocusedRowHandle).Delete();
                // AcceptChanges removes the deleted row from the table. The stored row leaves the
                // snapshot too, so other unsaved edits still count as changes.
                uiDataSet.Tables["LVLIST"].AcceptChanges();
                DataRow[] backupRows = rateTableBackup.Select(string.Format("ZJRZZLLL_NM = '{0}'", NM.Replace("'", "''")));
                if (NM != "" && backupRows.Length > 0)
                {
                    rateTableBackup.Rows.Remove(backupRows[0]);
                }
                gridLvList.DataSource = uiDataSet.Tables["LVLIST"];
                MessageBoxEx.Show("删除成功！", MessageStyle.Warn);
            }
            catch (Exception ee)
            {
                MessageBoxEx.Show(ee);
            }
        }

    }
}
