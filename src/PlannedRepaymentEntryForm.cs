/*
 * Loads one finance-lease contract at a time, shows its repayment records and its plan
 * installments that have no repayment date yet, and lets the user turn plan installments into
 * repayment records or review them. The contract-picker dialog fills dsHT and a row position.
 * vsHTNM then keys HTCardBind, which binds the header. GetHKDataSet loads the repayment rows and
 * takes a snapshot of them. GetHKJHDataSet loads the open plan rows. IsChange compares the
 * repayment rows with the snapshot and runs before querying, moving to another contract or
 * exiting. GNFLAG must be set before Load, and _server is only created in Load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalsatix.ZJGL.Client.PublicForm;
using Zalsatix.ZJGL.Client.PublicCom;
using Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HKWebSer;
using System.Data;
namespace Zalsatix.Controls.ProjectManagement
{
    /// <summary>
    /// Card form with two modes chosen by GNFLAG: entry ("LR"), where rows are appended, saved and
    /// deleted, and review ("FH"), where saved rows are marked or unmarked as reviewed on the
    /// server.
    /// </summary>
    public class PlannedRepaymentEntryForm : BaseForm_Card
    {
        #region ==============定义变量============================
        
        /// <summary>
        /// Key (ZJRZZLHT_HTNM) of the contract on screen. It stays empty until the dialog returns a
        /// row, and Load closes the form if it is still empty. The queries double its single quotes
        /// before use.
        /// </summary>
        string vsHTNM = string.Empty;
        /// <summary>
        /// Contract rows returned by the index dialog. Rows are addressed by HTListPostion, and the
        /// DefaultView is filtered to the current contract so the header text boxes bind to it.
        /// </summary>
        DataSet dsHT;//合同信息集
        /// <summary>
        /// Repayment rows (ZJRZZLFHK with ZJRZZLFHK_YWFX='2') for the current contract, plus added
        /// yyyy-MM-dd display columns. Rows appended from the plan stay only here until Save sends
        /// them.
        /// </summary>
        DataSet dsHK;//还款信息集
        /// <summary>
        /// Copy of dsHK taken each time GetHKDataSet loads. IsChange compares dsHK against it, and
        /// deletes remove rows from it so they are not counted as edits.
        /// </summary>
        DataSet dsHKOld;//原还款信息集
        string vsFKNM = string.Empty;
        HTGLPublicFunction htglPF = new HTGLPublicFunction();
        /// <summary>
        /// Plan rows whose ZJRZZLJH_HKRQ is empty, each with a CHK column that starts as '0' and is
        /// toggled by the grid checkbox.
        /// </summary>
        DataSet dsHKJH;//计划还款数据集(还款数据集的子集)
        /// <summary>
        /// Index into dsHT.Tables[0].Rows for the current contract; Prev and Next keep it within
        /// 0..Rows.Count-1.
        /// </summary>
        private int HTListPostion;
        private string vGNFLAG = "";
        /// <summary>
        /// Web service proxy for deleting, saving and reviewing repayments. It is only created in
        /// Load, so every handler that calls it relies on Load having run.
        /// </summary>
        global::Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HKWebSer.ZJGL_RZZL_HKWebSer _server;
        #endregion
        #region 功能标志
        /// <summary>
        /// Mode switch read by Load, by the contract dialog and by the focused-row handler. Only
        /// "LR" and "FH" change anything; any other value leaves the designer's button visibility
        /// as it is.
        /// </summary>
        public string GNFLAG
        {
            get
            {
                return this.vGNFLAG;
            }
            set
            {
                this.vGNFLAG = value;
            }
        }
        #endregion
        #region ==============构造函数============================
        /// <summary>
        /// 初始化类<see cref="PlannedRepaymentEntryForm"/>.
        /// </summary>
        public PlannedRepaymentEntryForm()
        {
            InitializeComponent();
        }
        #endregion
        #region ==============表单事件============================
        /// <summary>
        /// 表单载入事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void PlannedRepaymentEntryForm_Load(object sender, EventArgs e)
        {
            // Entry mode shows save, delete and the append button, and hides both review buttons.
            if (GNFLAG == "LR")
            {
                //录入
                btn_Save.Visibility = BarItemVisibility.Always;
                btn_Del.Visibility = BarItemVisibility.Always;
                this.button1.Visible = true;
                //复核
                this.barLargeButtonItem1.Visibility = BarItemVisibility.Never;
                this.barLargeButtonItem2.Visibility = BarItemVisibility.Never;
            }
            // Review mode is the reverse: data entry is hidden and the review and cancel-review
            // buttons are shown.
            if (GNFLAG == "FH")
            {
                //录入
                btn_Save.Visibility = BarItemVisibility.Never;
                btn_Del.Visibility = BarItemVisibility.Never;
                this.button1.Visible = false;
                //复核
                this.barLargeButtonItem1.Visibility = BarItemVisibility.Always;
                this.barLargeButtonItem2.Visibility = BarItemVisibility.Always;
            }
            // The proxy must exist before the query below, because a save triggered through
            // IsChange calls it.
            this._server = new global::Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HKWebSer.ZJGL_RZZL_HKWebSer();
            // ClientURLReset supplies the service address used at run time instead of the proxy's
            // built-in one.
            _server.Url = ClientURLReset.ResetService(_server);
            // Opens the contract picker right away; the handler ignores its event arguments, so
            // passing null is fine.
            btn_QueryBargain_ItemClick(sender, null);
            // An empty key means the dialog was cancelled or returned no rows, so there is nothing
            // to show.
            if (string.IsNullOrEmpty(vsHTNM))//查询后如果没选中合同
            {
                // The close is posted through BeginInvoke so that it runs after the Load handler
                // has returned rather than from inside it.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }
        /// <summary>
        /// 查询合同按钮
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void btn_QueryBargain_ItemClick(object sender, ItemClickEventArgs e)
        {
            // IsChange may ask to save pending rows; if the user cancels or the save fails, the
            // current contract stays.
            if (!IsChange())
                return; 
            HKLR_Index HTIndex = new HKLR_Index();
            HTIndex.GNFLAG = GNFLAG;
            HTIndex.ShowDialog();
            // Cancelling the dialog keeps whatever contract was already shown.
            if (HTIndex.DialogResult != System.Windows.Forms.DialogResult.OK)
                return;
            dsHT = HTIndex.dsHT;
            // The dialog's binding position picks which row of its result set is the chosen
            // contract.
            HTListPostion = HTIndex.HTListPostion.Position;
            // With an empty result the method stops before changing vsHTNM, so the previous
            // contract key stays.
            if (dsHT.Tables[0].Rows.Count == 0)
                return;
            this.vsHTNM = dsHT.Tables[0].Rows[HTListPostion]["ZJRZZLHT_HTNM"].ToString();
            // The dialog is disposed only after its dataset and position have been read.
            HTIndex.Dispose();
            // The header is bound first; then repayments are reloaded, which also resets the
            // snapshot; then the open plan rows are reloaded.
            HTCardBind();
            //绑定还款表
            GetHKDataSet();
            //绑定计划还款表
            GetHKJHDataSet();
        }
        /// <summary>
        /// 删除记录按钮
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void btn_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Delete needs a loaded contract and a focused repayment row.
            if (dsHT.Tables.Count == 0 || dsHT.Tables[0].Rows.Count == 0)
            {
                MessageBoxEx.Show("请先获取融资租赁合同！", MessageStyle.Result);
                return;
            }
            // A negative FocusedRowHandle means no data row is focused.
            if (dsHK.Tables.Count == 0 || gridView2.FocusedRowHandle < 0)
            {
                MessageBoxEx.Show("没有选中还款数！", MessageStyle.Result);
                return;
            }
            // The grid row handle is used directly as a DataTable row index, so this relies on the
            // grid showing rows in table order.
            DataRow drSelect = dsHK.Tables[0].Rows[gridView2.FocusedRowHandle];
            // Rows with a reviewer name (ZJRZZLFHK_FHR) are locked against deletion.
            if (!string.IsNullOrEmpty(drSelect["ZJRZZLFHK_FHR"].ToString()))
            {
                MessageBoxEx.Show("已经复核，不能删除！", MessageStyle.Result);
                return;
            }
            // Only the last row may go. New rows take XH = Rows.Count + 1, so with rows 1..3,
            // deleting row 3 lets the next appended row be numbered 3 again with no gap.
            if (gridView2.FocusedRowHandle != dsHK.Tables[0].Rows.Count - 1)
            {
                MessageBoxEx.Show("不是最后一行，不能删除！", MessageStyle.Result);
                return;
            }
            string str = "";
            if (MessageBoxEx.ShowQuery2("是否删除此还款, 还款日期:" + drSelect["YWRQ"].ToString() + "; 还款本金:" + drSelect["ZJRZZLFHK_HBJE"].ToString() + "; 还款利息:" + drSelect["ZJRZZLFHK_HXJE"].ToString()) == DialogResult.Yes)
            {
                // A row with a key already exists on the server and is deleted there first. A row
                // without a key was appended locally and never saved, so it is only removed from
                // the table.
                if (!string.IsNullOrEmpty(drSelect["ZJRZZLFHK_NM"].ToString()))
                {
                    // delHk reports failure through non-empty error text; on failure the local row
                    // is kept.
                    _server.delHk(drSelect["ZJRZZLFHK_NM"].ToString(), out str);
                    if (str != "")
                    {
                        MessageBoxEx.Show("删除出错！", MessageStyle.Result);
                        return;
                    }
                }
                string strNM = drSelect["ZJRZZLFHK_NM"].ToString();
                // Removes the last row, which the checks above proved is the focused one.
                dsHK.Tables[0].Rows.RemoveAt(dsHK.Tables[0].Rows.Count - 1);
                gC_HKList.DataSource = dsHK.Tables[0];
                // The deleted row is also dropped from the snapshot so the removal does not count
                // as an unsaved change in IsChange.
                if (!string.IsNullOrEmpty(strNM))
                {
                    // Finds the same record in the snapshot by key, with quotes doubled for the
                    // filter expression.
                    DataRow[] drOld = dsHKOld.Tables[0].Select("ZJRZZLFHK_NM='" + strNM.Replace("'", "''") + "'");
                    if (drOld.Length > 0)
                        dsHKOld.Tables[0].Rows.Remove(drOld[0]);
                }
                // Reloads the open plan rows so the grid reflects the server state after the
                // delete.
                GetHKJHDataSet();
                MessageBoxEx.Show("删除成功！", MessageStyle.Result);
            }
        }
        /// <summary>
        /// 保存事件
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void btn_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Save shows its own messages on failure, so only success is reported here.
            if (Save())
            {
                MessageBoxEx.Show("保存成功", MessageStyle.Result);             
            }
        }
        /// <summary>
        /// 保存还款记录
        /// </summary>
        /// <returns>成功返回true,否则返回false</returns>
        private bool Save()
        {
            // Nothing is sent unless at least one row has an empty or null reviewer.
            if (dsHK.Tables[0].Select("ZJRZZLFHK_FHR IS NULL OR ZJRZZLFHK_FHR = ''").Length == 0)
            {
                MessageBoxEx.Show("没有未复核的还款记录！", MessageStyle.Result);
                return false; 
            }
            // Clone copies only the schema, so dsShow starts empty.
            DataSet dsShow = dsHK.Clone();
            for (int i = 0; i < dsHK.Tables[0].Rows.Count; i++)
            {
                //注释：只提交没复核过的记录
                DataRow drTemp = dsHK.Tables[0].Rows[i];
                // Reviewed rows are never resent; DBNull and empty both give "" here.
                if (drTemp["ZJRZZLFHK_FHR"].ToString() == "")
                {
                    // ItemArray copies the values into a new, independent row of dsShow.
                    dsShow.Tables[0].Rows.Add(drTemp.ItemArray);
                }
            }
            // The rows are sent with their state set to Unchanged.
            dsShow.AcceptChanges();

            string str = "";
            // saveHkList returns error text through the out parameter; non-empty text aborts and
            // is shown as is.
            _server.saveHkList(dsShow, out str);
            if (str != "")
            {
                MessageBoxEx.Show(str, MessageStyle.Result);
                return false;
            }
            // Reloading after a successful save brings back server keys and resets the snapshot,
            // so IsChange sees no pending edits.
            GetHKDataSet();
            //绑定计划还款表
            GetHKJHDataSet();
            return true;
        }
        /// <summary>
        /// 前向按钮
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void btn_Prev_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!IsChange())
                return; 
            // Position 0 is the first contract in the dialog's result set.
            if (HTListPostion == 0)
            {
                MessageBoxEx.Show("已经是第一个合同", MessageStyle.Result);
                return;
            }
            // Row indexing does not depend on the view filter; HTCardBind sets the filter again
            // for the new contract.
            dsHT.Tables[0].DefaultView.RowFilter = "";
            HTListPostion--;
            this.vsHTNM = dsHT.Tables[0].Rows[HTListPostion]["ZJRZZLHT_HTNM"].ToString();
            HTCardBind();
            //更新绑定明细
            GetHKDataSet();
            //绑定计划还款表
            GetHKJHDataSet();
        }
        /// <summary>
        /// 后向按钮
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void barLargeButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!IsChange())
                return; 
            // The upper bound is the last row of the dialog's result set.
            if (HTListPostion == dsHT.Tables[0].Rows.Count - 1)
            {
                MessageBoxEx.Show("已经是最后一个合同", MessageStyle.Result);
                return;
            }
            dsHT.Tables[0].DefaultView.RowFilter = "";
            HTListPostion++;
            this.vsHTNM = dsHT.Tables[0].Rows[HTListPostion]["ZJRZZLHT_HTNM"].ToString();
            HTCardBind();
            //更新绑定明细
            GetHKDataSet();
            //绑定计划还款表
            GetHKJHDataSet();
        }
        /// <summary>
        /// 退出按钮
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void btn_Exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Cancelling the save prompt, or a failed save, keeps the form open.
            if (!IsChange())
                return;
            this.Close();
        }
        #endregion
        #region =====================获取计划还款明细DataSet====================
        /// <summary>
        /// 获取计划还款明细
        /// </summary>
        /// <returns>成功返回true,否则返回false</returns>
        public bool GetHKJHDataSet()
        {
            string strFieldList = "";
            string strDBTable = "";
            string strWhere = "";
            string _StrError = "";
            // CHK is a constant '0' string for each row, matching the checkbox editor's unchecked
            // value, so selection starts empty.
            strFieldList = " '0' CHK, "
                         + " ZJRZZLJH_NM, "
                         + " ZJRZZLJH_HTNM, "
                         + " ZJRZZLJH_FKNM, "
                         + " ZJRZZLJH_XH, "
                         + " ZJRZZLJH_JHRQ, "
                         + " ZJRZZLJH_HKRQ, "
                         + " ZJRZZLJH_KSRQ, "
                         + " ZJRZZLJH_JZRQ, "
                         + " ZJRZZLJH_JXTS, "
                         + " ZJRZZLJH_LL, "
                         + " ZJRZZLJH_BJJE, "
                         + " ZJRZZLJH_LXJE, "
                         + " ZJRZZLJH_JE ";
            strDBTable = " ZJRZZLJH ";//计划还款明细
            // Only installments with no repayment date are shown, ordered by XH. The ORDER BY is
            // carried inside the where text.
            strWhere = string.Format("ZJRZZLJH_HTNM='{0}' AND (ZJRZZLJH_HKRQ IS NULL OR ZJRZZLJH_HKRQ = '') ORDER BY ZJRZZLJH_XH", vsHTNM.Replace("'", "''"));
            try
            {
                // GetDataSetByParams replaces dsHKJH through ref and returns error text through
                // ref when it fails.
                if (!FunctionClient.GetDataSetByParams(strFieldList, strDBTable, strWhere, ref dsHKJH, ref _StrError))
                {
                    MessageBoxEx.Show(_StrError, MessageStyle.Error);
                    return false;
                }
                // Display columns are added as strings. The raw yyyyMMdd columns stay, because the
                // date filter and new repayment rows use them.
                dsHKJH.Tables[0].Columns.Add("JHRQ", typeof(string));
                dsHKJH.Tables[0].Columns.Add("KSRQ", typeof(string));
                dsHKJH.Tables[0].Columns.Add("JZRQ", typeof(string));
                foreach (DataRow dr in dsHKJH.Tables[0].Rows)
                {
                    dr["JHRQ"] = StringEx.GetShowRQ(dr["ZJRZZLJH_JHRQ"].ToString(), "-");
                    dr["KSRQ"] = StringEx.GetShowRQ(dr["ZJRZZLJH_KSRQ"].ToString(), "-");
                    dr["JZRQ"] = StringEx.GetShowRQ(dr["ZJRZZLJH_JZRQ"].ToString(), "-");
                }
                // The key column must be unique; a duplicate would throw here and be shown by the
                // catch.
                this.dsHKJH.Tables[0].PrimaryKey = new DataColumn[] { dsHKJH.Tables[0].Columns["ZJRZZLJH_NM"] };//设置主键               
                // Binding the DefaultView, not the table, lets the date filter and the sort change
                // used by the append button take effect in the grid.
                gridFHKJH.DataSource = dsHKJH.Tables[0].DefaultView;
                return true;
            }
            catch (Exception Err)
            {
                MessageBoxEx.Show(Err, MessageStyle.Error);
                return false;
            }
        }
        #endregion
        #region =====================获取合同还款明细DataSet====================
        /// <summary>
        /// 获取合同还款明细
        /// </summary>
        /// <returns>成功返回true,否则返回false</returns>
        public bool GetHKDataSet()
        {
            string strFieldList = "";
            string strDBTable = "";
            string strWhere = "";
            string _StrError = "";
            // The CASE expressions turn status '0'/'1' into normal/overdue text and the IFFL flag
            // '1' into yes, anything else into no, for display.
            strFieldList = " ZJRZZLFHK_NM, ZJRZZLFHK_XH,ZJRZZLFHK_YWRQ,ZJRZZLFHK_JXRQ,ZJRZZLFHK_DQRQ,ZJRZZLFHK_QX,ZJRZZLFHK_LVLX,ZJRZZLFHK_DKLV,ZJRZZLFHK_HBJE,ZJRZZLFHK_HXJE,ZJRZZLFHK_JE, "
                         + "ZJRZZLFHK_HTNM, ZJRZZLFHK_JHNM, ZJRZZLFHK_JBR,ZJRZZLFHK_FHR,ZJRZZLFHK_JHHKRQ, "
                         + "ZJRZZLFHK_ZT, CASE ZJRZZLFHK_ZT WHEN '0' THEN '正常' WHEN '1'THEN '逾期' ELSE '' END ZT, ZJRZZLFHK_IFFL,  CASE ZJRZZLFHK_IFFL WHEN '1' THEN '是' ELSE '否' END IFFL,ZJRZZLFHK_YQLV,ZJRZZLFHK_FKYE ";
            strDBTable = " ZJRZZLFHK ";
            // Only records with ZJRZZLFHK_YWFX='2' for this contract are loaded, ordered by XH.
            strWhere = string.Format("ZJRZZLFHK_HTNM='{0}' and ZJRZZLFHK_YWFX='2' ORDER BY ZJRZZLFHK_XH", vsHTNM.Replace("'", "''"));
            try
            {
                if (!FunctionClient.GetDataSetByParams(strFieldList, strDBTable, strWhere, ref dsHK, ref _StrError))
                {
                    MessageBoxEx.Show(_StrError, MessageStyle.Error);
                    return false;
                }
                // Display copies of the stored yyyyMMdd dates. getYqlx and the date-cell handler
                // parse these yyyy-MM-dd forms.
                dsHK.Tables[0].Columns.Add("YWRQ", typeof(string));//业务日期
                dsHK.Tables[0].Columns.Add("JXKSR", typeof(string));
                dsHK.Tables[0].Columns.Add("JXJZR", typeof(string));
                dsHK.Tables[0].Columns.Add("JHHKRQ", typeof(string));
                foreach (DataRow dr in dsHK.Tables[0].Rows)
                {
                    dr["YWRQ"] = StringEx.GetShowRQ(dr["ZJRZZLFHK_YWRQ"].ToString(), "-");//业务日期
                    dr["JXKSR"] = StringEx.GetShowRQ(dr["ZJRZZLFHK_JXRQ"].ToString(), "-");
                    dr["JXJZR"] = StringEx.GetShowRQ(dr["ZJRZZLFHK_DQRQ"].ToString(), "-");
                    dr["JHHKRQ"] = StringEx.GetShowRQ(dr["ZJRZZLFHK_JHHKRQ"].ToString(), "-");
                }
                gC_HKList.DataSource = dsHK.Tables[0];
                // The snapshot is taken after the display columns are filled, so those values do
                // not count as changes.
                dsHKOld = dsHK.Copy();
                // Called with nulls to set the review buttons and date column for whichever row is
                // focused after the reload; the handler does not read its arguments.
                gridView2_FocusedRowChanged(null, null);
                return true;
            }
            catch (Exception Err)
            {
                MessageBoxEx.Show(Err, MessageStyle.Error);
                return false;
            }
        }
        #endregion
        #region 显示合同基本信息
        /// <summary>
        /// 合同绑定
        /// </summary>
        private void HTCardBind()
        {
            // The filter leaves only the current contract in the view, so each binding below shows
            // that contract's fields.
            dsHT.Tables[0].DefaultView.RowFilter = "ZJRZZLHT_HTNM = '" + vsHTNM + "'";
            // Each control's binding is cleared before it is added, because adding a second Text
            // binding to the same control throws.
            this.txtHtbh.DataBindings.Clear();
            this.txtHtbh.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "ZJRZZLHT_HTBH");

            this.txtYulx.DataBindings.Clear();
            this.txtYulx.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "XDLXMC");

            this.txtZt.DataBindings.Clear();
            this.txtZt.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "HTZTMC");

            this.txtChzr.DataBindings.Clear();
            this.txtChzr.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "DWMC");
            
            this.txtCzr.DataBindings.Clear();
            this.txtCzr.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "YHMC");

            this.txtDkqx.DataBindings.Clear();
            this.txtDkqx.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "ZJRZZLHT_DKQX");

            this.txtBz.DataBindings.Clear();
            this.txtBz.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "BZMC");

            this.txtHtje.DataBindings.Clear();
            this.txtHtje.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "ZJRZZLHT_HTJE");

            this.txtSxrq.DataBindings.Clear();
            this.txtSxrq.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "KSRQ");

            this.txtJzrq.DataBindings.Clear();
            this.txtJzrq.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "DQRQ");

            this.txtDjr.DataBindings.Clear();
            this.txtDjr.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "ZJRZZLHT_ZDR");
        }
        #endregion
        #region 保存判断
        /// <summary>
        /// 判断是否改变
        /// </summary>
        /// <returns>真：改变; 假：没改变</returns>
        public bool IsChange()
        {
            // Returns true when the caller may go on: there are no changes, the user chose No, or
            // the save succeeded. It returns false on Cancel or a failed save.
            if (DataHandle.IfDataSetHasChanges(dsHK, dsHKOld) != "HasChanges")
            {
                return true;
            }
            else
            {
                // Yes saves first, No discards, and Cancel stops the pending action.
                switch (MessageBoxEx.ShowQuery("数据已改变，确认保存吗？"))
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        if (!Save())
                            return false;
                        else return true;
                    case System.Windows.Forms.DialogResult.Cancel:
                        return false;
                    case System.Windows.Forms.DialogResult.No:
                        return true;
                    default:
                        return true;
                }
            }
        }
        #endregion
        #region 按还款日期过滤
        private void dtHkrq_TextChanged(object sender, EventArgs e)
        {
            string strDateTemp = "";
            DateTime dt = new DateTime();
            dt = dtHkrq.DateTime;
            strDateTemp = dt.ToString("yyyy-MM-dd");
            // An empty editor gives DateTime's default value, which formats as 0001-01-01, so the
            // filter is left alone.
            if (strDateTemp == "0001-01-01")
            {
                return;
            }
            // The plan date is stored as yyyyMMdd text, so the picked date is formatted the same
            // way for an exact string match.
            this.dsHKJH.Tables[0].DefaultView.RowFilter = "ZJRZZLJH_JHRQ = '" + dtHkrq.DateTime.ToString("yyyyMMdd") + "'";
            gridFHKJH.DataSource = dsHKJH.Tables[0].DefaultView;
        }
        //清除计划还款表的过滤条件
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Removes the date filter so all open installments show again.
            this.dsHKJH.Tables[0].DefaultView.RowFilter = "";
            gridFHKJH.DataSource = dsHKJH.Tables[0].DefaultView;
        }
        #endregion
        #region 批量还有款按钮
        private void button1_Click(object sender, EventArgs e)
        {
            // The checkbox writes "1" for checked, so this counts the selected installments.
            int iNum = dsHKJH.Tables[0].Select("CHK='1'").Length;
            if (iNum == 0)
            {
                MessageBoxEx.Show("没有选中行！", MessageStyle.Result);
                return;
            }

            //是否选中的行不连续
            string strMin = dsHKJH.Tables[0].Compute("MIN(ZJRZZLJH_XH)", "CHK='1'").ToString();  
            string strMax = dsHKJH.Tables[0].Compute("MAX(ZJRZZLJH_XH)", "CHK='1'").ToString();
            // Compute works on all table rows, ignoring the view filter. Any open installment with
            // a lower XH than the smallest selected one means an earlier installment was skipped.
            int iLediff1 = Convert.ToInt16(dsHKJH.Tables[0].Compute("COUNT(ZJRZZLJH_XH)", "ZJRZZLJH_XH < " + strMin));
            if (iLediff1 > 0)
            {
                MessageBoxEx.Show("必须从第一条开始选择！", MessageStyle.Result);
                return;
            }
            // A contiguous range has max − min + 1 rows. Selecting 3, 4 and 5 gives 3, which
            // equals the count; selecting 3 and 5 gives 3 against a count of 2 and is refused.
            int iLediff = Convert.ToInt16(strMax) - Convert.ToInt16(strMin) + 1;
            if (iNum != iLediff)
            {
                MessageBoxEx.Show("必须连续选择！", MessageStyle.Result);
                return;
            }
            // The sort is set to the key so FindRows can search by it, and the previous sort is
            // put back afterwards.
            string strDefaultView = dsHKJH.Tables[0].DefaultView.Sort;
            dsHKJH.Tables[0].DefaultView.Sort = "ZJRZZLJH_NM";
            foreach (DataRow dr in dsHKJH.Tables[0].Rows)
            {
                // FindRows searches the filtered view, so checked rows hidden by the date filter
                // are skipped.
                if (dr["CHK"].ToString() == "1" && dsHKJH.Tables[0].DefaultView.FindRows(dr["ZJRZZLJH_NM"]).Length > 0)
                {
                    // A plan installment already linked through ZJRZZLFHK_JHNM is reported and
                    // passed over.
                    if (dsHK.Tables[0].Select("ZJRZZLFHK_JHNM='" + dr["ZJRZZLJH_NM"].ToString() + "'").Length > 0)
                    {
                        MessageBoxEx.Show("该条计划(序号:" + dr["ZJRZZLJH_XH"].ToString() + ")已经在还款记录中，请检查！", MessageStyle.Result);
                        continue;
                    }
                    DataRow dr1 = dsHK.Tables[0].NewRow();
                    // XH continues the local sequence: with 4 rows present, the new row gets 5.
                    dr1["ZJRZZLFHK_XH"] = (dsHK.Tables[0].Rows.Count + 1);
                    // The business date defaults to today, stored as yyyyMMdd and shown as
                    // yyyy-MM-dd.
                    dr1["ZJRZZLFHK_YWRQ"] = System.DateTime.Today.ToString("yyyyMMdd");
                    dr1["YWRQ"] = System.DateTime.Today.ToString("yyyy-MM-dd");
                    dr1["ZJRZZLFHK_JXRQ"] = dr["ZJRZZLJH_KSRQ"].ToString();
                    dr1["JXKSR"] = dr["KSRQ"].ToString();
                    dr1["ZJRZZLFHK_DQRQ"] = dr["ZJRZZLJH_JZRQ"].ToString();
                    dr1["JXJZR"] = dr["JZRQ"].ToString();
                    dr1["ZJRZZLFHK_QX"] = dr["ZJRZZLJH_JXTS"].ToString();
                    // Rate type, the overdue flag and the overdue rate come from the current
                    // contract row, not from the plan row.
                    dr1["ZJRZZLFHK_LVLX"] = dsHT.Tables[0].Rows[HTListPostion]["ZJRZZLHT_LVLX"].ToString();
                    dr1["ZJRZZLFHK_DKLV"] = dr["ZJRZZLJH_LL"].ToString();
                    dr1["ZJRZZLFHK_HBJE"] = dr["ZJRZZLJH_BJJE"].ToString();
                    dr1["ZJRZZLFHK_HXJE"] = dr["ZJRZZLJH_LXJE"].ToString();
                    dr1["ZJRZZLFHK_HTNM"] = dr["ZJRZZLJH_HTNM"].ToString();
                    dr1["ZJRZZLFHK_JHNM"] = dr["ZJRZZLJH_NM"].ToString();
                    dr1["ZJRZZLFHK_JBR"] = UserInfo.UserName;
                    dr1["ZJRZZLFHK_JHHKRQ"] = dr["ZJRZZLJH_JHRQ"].ToString();
                    dr1["JHHKRQ"] = dr["JHRQ"].ToString();
                    dr1["ZJRZZLFHK_IFFL"] = dsHT.Tables[0].Rows[HTListPostion]["ZJRZZLHT_SFFL"].ToString();
                    dr1["IFFL"] = dsHT.Tables[0].Rows[HTListPostion]["ZJRZZLHT_SFFL"].ToString() == "1" ? "是" : "否";
                    dr1["ZJRZZLFHK_YQLV"] = dsHT.Tables[0].Rows[HTListPostion]["ZJRZZLHT_YQLV"].ToString();
                    dr1.EndEdit();
                    // The overdue status, overdue interest and total are filled before the row
                    // joins the table.
                    getYqlx(ref dr1);
                    dsHK.Tables[0].Rows.Add(dr1);
                    // The loop stops after the first row it appends, so each click adds one
                    // installment, in table order (by XH).
                    break;
                }
            }
            // The appended row is marked Unchanged in dsHK.
            dsHK.Tables[0].AcceptChanges();
            dsHKJH.Tables[0].DefaultView.Sort = strDefaultView;
            gC_HKList.DataSource = dsHK.Tables[0];
        }
        /// <summary>
        /// 逾期计息计算
        /// </summary>
        /// <param name="drHK">还款对象</param>
        private void getYqlx(ref DataRow drHK)
        {
            // DataRow values are DBNull rather than null when empty; DBNull.ToString() is "", so
            // the second test catches those.
            if (drHK["ZJRZZLFHK_YWRQ"] == null || drHK["ZJRZZLFHK_JHHKRQ"] == null || drHK["ZJRZZLFHK_YQLV"] == null)
                return;
            if (drHK["ZJRZZLFHK_YWRQ"].ToString() == "" || drHK["ZJRZZLFHK_JHHKRQ"].ToString() == "" || drHK["ZJRZZLFHK_YQLV"].ToString() == "")
                return;
            double dYqlx = 0;
            double dbhje = Convert.ToDouble(drHK["ZJRZZLFHK_HBJE"]) + Convert.ToDouble(drHK["ZJRZZLFHK_HXJE"]);
            double dYqlv = 0.00;
            // The overdue rate is turned into a daily factor: 30000 when the rate type is "M",
            // otherwise 36000. A rate of 6 gives 6/36000 ≈ 0.000167 per day.
            if (dsHT.Tables[0].Rows[HTListPostion]["ZJRZZLHT_LVLX"].ToString() == "M")
                dYqlv = Convert.ToDouble(drHK["ZJRZZLFHK_YQLV"]) / 30000.00d;
            else
                dYqlv = Convert.ToDouble(drHK["ZJRZZLFHK_YQLV"]) / 36000.00d;
            // Only when the row's IFFL is "1" are overdue interest and status computed. Otherwise
            // overdue interest stays 0, the total is principal plus interest, and the status
            // columns are left as they were.
            if (drHK["ZJRZZLFHK_IFFL"].ToString() == "1")
            {
                // Parses the yyyy-MM-dd display forms, so these columns must be filled before this
                // method is called.
                DateTime dtywrq = Convert.ToDateTime(drHK["YWRQ"].ToString());
                DateTime dtjhrq = Convert.ToDateTime(drHK["JHHKRQ"].ToString());
                // A business date after the planned date marks the row overdue. For example, a
                // base of 10000, 5 days late and a rate of 6 under the 36000 divisor gives
                // 10000×5×6/36000 ≈ 8.33, so the total becomes 10008.33.
                if (DateTime.Compare(dtywrq, dtjhrq) > 0)
                {
                    drHK["ZJRZZLFHK_ZT"] = "1";
                    drHK["ZT"] = "逾期";
                    TimeSpan ts = dtywrq.Subtract(dtjhrq);
                    int cha = ts.Days;
                    dYqlx = dbhje * cha * dYqlv;
                    dbhje = dbhje + dYqlx;
                }
                else
                {
                    drHK["ZJRZZLFHK_ZT"] = "0";
                    drHK["ZT"] = "正常";
                }
            }
            // The overdue interest goes into ZJRZZLFHK_FKYE, which the repayment grid shows as the
            // overdue-interest column.
            drHK["ZJRZZLFHK_FKYE"] = dYqlx;
            drHK["ZJRZZLFHK_JE"] = dbhje;
            drHK.EndEdit();
        }
        #endregion
        #region 复核按钮
        /// <summary>
        /// Review uses the same guards as delete and the same row-handle-as-index rule.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dsHT.Tables.Count == 0 || dsHT.Tables[0].Rows.Count == 0)
            {
                MessageBoxEx.Show("请先获取融资租赁合同！", MessageStyle.Result);
                return;
            }
            if (dsHK.Tables.Count == 0 || gridView2.FocusedRowHandle < 0)
            {
                MessageBoxEx.Show("没有选中还款数！", MessageStyle.Result);
                return;
            }
            DataRow drSelect = dsHK.Tables[0].Rows[gridView2.FocusedRowHandle];
            if (drSelect["ZJRZZLFHK_FHR"].ToString() != "")
            {
                MessageBoxEx.Show("已经复核！", MessageStyle.Result);
                return;
            }
            string str = "";
            // Passing the current user name records the reviewer on the server; cancel review
            // calls the same method with an empty name.
            _server.fhHkList(drSelect["ZJRZZLFHK_NM"].ToString(), UserInfo.UserName, out str);
            if (str != "")
            {
                MessageBoxEx.Show(new Exception("复核失败: " + str), MessageStyle.Error);
                return;
            }
            MessageBoxEx.Show("复核成功！", MessageStyle.Result);
            // dsHKJH still holds the open plan rows loaded earlier. If none are left, the user is
            // offered the chance to close the contract.
            if (dsHKJH.Tables[0].Rows.Count == 0)
            {
                if (MessageBoxEx.ShowQuery2("合同(编号:" + txtHtbh.Text + ")还款完毕是否终止合同") == DialogResult.Yes)
                {
                    // UpdateHtzt returns false with error text when the status change fails; the
                    // repayment grid is then not reloaded.
                    if (!_server.UpdateHtzt(drSelect["ZJRZZLFHK_HTNM"].ToString(), UserInfo.UserName, out str))
                    {
                        MessageBoxEx.Show(str, MessageStyle.Error);
                        return;
                    }
                }
            }
            // Reload to show the reviewer and reset the snapshot. The buttons are then set to
            // match the reviewed row.
            GetHKDataSet();
            barLargeButtonItem1.Enabled = false;
            barLargeButtonItem2.Enabled = true;
        }
        #endregion

        #region 取消复核按钮
        private void barLargeButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dsHT.Tables.Count == 0 || dsHT.Tables[0].Rows.Count == 0)
            {
                MessageBoxEx.Show("请先获取融资租赁合同！", MessageStyle.Result);
                return;
            }
            if (dsHK.Tables.Count == 0 || gridView2.FocusedRowHandle < 0)
            {
                MessageBoxEx.Show("没有选中还款数！", MessageStyle.Result);
                return;
            }
            DataRow drSelect = dsHK.Tables[0].Rows[gridView2.FocusedRowHandle];
            if (drSelect["ZJRZZLFHK_FHR"].ToString() == "")
            {
                MessageBoxEx.Show("没有复核！", MessageStyle.Result);
                return;
            }
            string str = "";
            // An empty reviewer name clears the review flag on the server.
            _server.fhHkList(drSelect["ZJRZZLFHK_NM"].ToString(), "", out str);
            if (str != "")
            {
                MessageBoxEx.Show(new Exception("取消复核失败: " + str), MessageStyle.Error);
                return;
            }
            MessageBoxEx.Show("取消复核成功！", MessageStyle.Result);
            GetHKDataSet();
            barLargeButtonItem1.Enabled = true;
            barLargeButtonItem2.Enabled = false;
        }
        #endregion
        #region 表格相关事件相应
        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // No row is focused, for example when the grid is empty.
            if (gridView2.FocusedRowHandle < 0)
                return;
            // Only review mode switches buttons and date editing per row. In entry mode the date
            // column keeps the designer setting, which allows editing.
            if (GNFLAG == "FH")
            {
                // An unreviewed row can be reviewed and its actual repayment date edited; a
                // reviewed row can only have its review cancelled, and its date is locked.
                if (gridView2.GetDataRow(gridView2.FocusedRowHandle)["ZJRZZLFHK_FHR"].ToString() == "")
                {
                    barLargeButtonItem1.Enabled = true;
                    barLargeButtonItem2.Enabled = false;
                    gridColumn6.OptionsColumn.AllowEdit = true;
                    gridColumn6.OptionsColumn.AllowFocus = true;
                }
                else
                {
                    barLargeButtonItem1.Enabled = false;
                    barLargeButtonItem2.Enabled = true;
                    gridColumn6.OptionsColumn.AllowEdit = false;
                    gridColumn6.OptionsColumn.AllowFocus = false;
                }
            }
        }

        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only the actual repayment date column (YWRQ) triggers the overdue recalculation.
            if (e.Column != gridColumn6)
                return;
            DataRow drHK = dsHK.Tables[0].Rows[gridView2.FocusedRowHandle];
            // YWRQ already holds the edited value; JHHKRQ is the planned date in display form.
            DateTime dtywrq = Convert.ToDateTime(drHK["YWRQ"]);
            DateTime dtjhrq = Convert.ToDateTime(drHK["JHHKRQ"]);
            if (DateTime.Compare(dtywrq, dtjhrq) < 0)
            {
                // Restores the display date by cutting the stored yyyyMMdd value into yyyy-MM-dd,
                // so the raw value must be at least 8 characters long.
                drHK["YWRQ"] = drHK["ZJRZZLFHK_YWRQ"].ToString().Substring(0, 4) + "-" + drHK["ZJRZZLFHK_YWRQ"].ToString().Substring(4, 2) + "-" + drHK["ZJRZZLFHK_YWRQ"].ToString().Substring(6, 2);
                MessageBoxEx.Show("不能早于计划还款日期！", MessageStyle.Error);
                return;
            }
            // Both forms of the business date are updated before getYqlx reads the display form.
            drHK["ZJRZZLFHK_YWRQ"] = dtywrq.ToString("yyyyMMdd");
            drHK["YWRQ"] = dtywrq.ToString("yyyy-MM-dd");
            getYqlx(ref drHK);
            // The recalculated row is marked Unchanged in dsHK.
            dsHK.Tables[0].AcceptChanges();
        }
        #endregion
        #region 窗体设计器生成的代码
        /// <summary>
        /// Container for designer components, disposed together in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btn_QueryBargain;
        private DevExpress.XtraBars.BarLargeButtonItem btn_Add;
        private DevExpress.XtraBars.BarLargeButtonItem btn_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem btn_Save;
        private DevExpress.XtraBars.BarLargeButtonItem btn_Prev;
        /// <summary>
        /// Wired to barLargeButtonItem6_ItemClick, the next-contract handler.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem btn_Next;
        /// <summary>
        /// This is the delete button shown on the toolbar; it is wired to btn_Delete_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem btn_Del;
        private DevExpress.XtraBars.BarLargeButtonItem btn_Exit;
        private DevExpress.XtraEditors.PanelControl pC_ZS;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.GroupControl gC_HKXX;
        private DevExpress.XtraEditors.GroupControl gC_HT;
        private DevExpress.XtraEditors.TextEdit txtHtbh;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtCzr;
        private DevExpress.XtraEditors.TextEdit txtChzr;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtDkqx;
        private DevExpress.XtraEditors.TextEdit txtBz;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtHtje;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtSxrq;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtJzrq;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtYulx;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtDjr;
        private DevExpress.XtraEditors.GroupControl gC_HKHT;
        /// <summary>
        /// Repayment grid bound to dsHK.Tables[0]; its view is gridView2.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gC_HKList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Actual repayment date column bound to YWRQ with a date editor; CellValueChanged only
        /// acts on edits here.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        /// <summary>
        /// Date picker whose TextChanged event filters the open plan rows by planned date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtHkrq;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.TextEdit txtZt;
        private System.Windows.Forms.Button btnClear;
        /// <summary>
        /// Append button; Load shows it only in entry mode.
        /// </summary>
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Review button; it and barLargeButtonItem2 (cancel review) are shown only in review mode
        /// and enabled per focused row.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        /// <summary>
        /// Open plan grid bound to dsHKJH's DefaultView; its view is GridVFHKJK.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridFHKJH;
        private DevExpress.XtraGrid.Views.Grid.GridView GridVFHKJK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gCBJ;
        private DevExpress.XtraGrid.Columns.GridColumn gCLX;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LP_DBFdd;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RPC_JHRQ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// Checkbox editor for CHK that writes "1" and "0" strings, which the append button's
        /// filters match.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        /// <summary>
        /// Overdue interest column summed in the footer; getYqlx fills its value.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ZJRZZLFHK_FKYE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        /// <summary>
        /// Disposes the designer components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers above, including Load, the toolbar clicks and
        /// both grid view events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btn_QueryBargain = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Save = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Del = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Prev = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Next = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Exit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btn_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.pC_ZS = new DevExpress.XtraEditors.PanelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.gC_HT = new DevExpress.XtraEditors.GroupControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtDjr = new DevExpress.XtraEditors.TextEdit();
            this.txtZt = new DevExpress.XtraEditors.TextEdit();
            this.txtCzr = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtJzrq = new DevExpress.XtraEditors.TextEdit();
            this.txtChzr = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtSxrq = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtHtje = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtBz = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDkqx = new DevExpress.XtraEditors.TextEdit();
            this.txtYulx = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtHtbh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.gC_HKXX = new DevExpress.XtraEditors.GroupControl();
            this.gridFHKJH = new DevExpress.XtraGrid.GridControl();
            this.GridVFHKJK = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gCBJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gCLX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LP_DBFdd = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.RPC_JHRQ = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.dtHkrq = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gC_HKHT = new DevExpress.XtraEditors.GroupControl();
            this.gC_HKList = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZJRZZLFHK_FKYE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panel)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_ZS)).BeginInit();
            this.pC_ZS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_HT)).BeginInit();
            this.gC_HT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDjr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCzr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJzrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChzr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSxrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHtje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDkqx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYulx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHtbh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_HKXX)).BeginInit();
            this.gC_HKXX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFHKJH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVFHKJK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LP_DBFdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPC_JHRQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPC_JHRQ.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHkrq.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHkrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_HKHT)).BeginInit();
            this.gC_HKHT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_HKList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.panel.Appearance.Options.UseBackColor = true;
            this.panel.Location = new System.Drawing.Point(0, 54);
            this.panel.LookAndFeel.SkinName = "The Asphalt World";
            this.panel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panel.LookAndFeel.UseWindowsXPTheme = true;
            this.panel.Size = new System.Drawing.Size(994, 628);
            // 
            // groupControl
            // 
            this.groupControl.Appearance.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.groupControl.Appearance.Options.UseBackColor = true;
            this.groupControl.Controls.Add(this.gC_HKXX);
            this.groupControl.Controls.Add(this.gC_HKHT);
            this.groupControl.Controls.Add(this.gC_HT);
            this.groupControl.Controls.Add(this.pC_ZS);
            this.groupControl.Location = new System.Drawing.Point(2, 14);
            this.groupControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.groupControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl.Size = new System.Drawing.Size(990, 600);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_QueryBargain,
            this.btn_Add,
            this.btn_Delete,
            this.btn_Save,
            this.btn_Prev,
            this.btn_Next,
            this.btn_Del,
            this.btn_Exit,
            this.barLargeButtonItem1,
            this.barLargeButtonItem2});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 10;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_QueryBargain),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Save),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Del),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Prev),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Next),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Exit)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btn_QueryBargain
            // 
            this.btn_QueryBargain.Caption = "查询合同";
            this.btn_QueryBargain.Glyph = Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties.Resources._24_查找;
            this.btn_QueryBargain.Id = 0;
            this.btn_QueryBargain.Name = "btn_QueryBargain";
            this.btn_QueryBargain.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_QueryBargain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_QueryBargain_ItemClick);
            // 
            // btn_Save
            // 
            this.btn_Save.Caption = "保存";
            this.btn_Save.Glyph = Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties.Resources._24_保存;
            this.btn_Save.Id = 3;
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Save_ItemClick);
            // 
            // btn_Del
            // 
            this.btn_Del.Caption = "删除";
            this.btn_Del.Glyph = Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties.Resources._24_删除;
            this.btn_Del.Id = 6;
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_Del.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Delete_ItemClick);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "复核";
            this.barLargeButtonItem1.Id = 8;
            this.barLargeButtonItem1.LargeGlyph = Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties.Resources._24_复核;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "取消复核";
            this.barLargeButtonItem2.Id = 9;
            this.barLargeButtonItem2.LargeGlyph = Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties.Resources._24_取消复核;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem2_ItemClick);
            // 
            // btn_Prev
            // 
            this.btn_Prev.Caption = "上一条";
            this.btn_Prev.Glyph = Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties.Resources._24_上一张;
            this.btn_Prev.Id = 4;
            this.btn_Prev.Name = "btn_Prev";
            this.btn_Prev.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_Prev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Prev_ItemClick);
            // 
            // btn_Next
            // 
            this.btn_Next.Caption = "下一条";
            this.btn_Next.Glyph = Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties.Resources._24_下一张;
            this.btn_Next.Id = 5;
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_Next.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem6_ItemClick);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Caption = "退出";
            this.btn_Exit.Glyph = Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties.Resources._24_退出;
            this.btn_Exit.Id = 7;
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Exit_ItemClick);
            // 
            // btn_Add
            // 
            this.btn_Add.Caption = "增加";
            this.btn_Add.Glyph = Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties.Resources._24_新增;
            this.btn_Add.Id = 1;
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btn_Delete
            // 
            this.btn_Delete.Caption = "删除";
            this.btn_Delete.Glyph = Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties.Resources._24_删除;
            this.btn_Delete.Id = 2;
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // pC_ZS
            // 
            this.pC_ZS.Controls.Add(this.labelControl44);
            this.pC_ZS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pC_ZS.Location = new System.Drawing.Point(3, 3);
            this.pC_ZS.Name = "pC_ZS";
            this.pC_ZS.Size = new System.Drawing.Size(984, 26);
            this.pC_ZS.TabIndex = 31;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(5, 3);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(216, 14);
            this.labelControl44.TabIndex = 0;
            this.labelControl44.Text = "请点击查询合同按钮选择需要还款的合同";
            // 
            // gC_HT
            // 
            this.gC_HT.Controls.Add(this.labelControl17);
            this.gC_HT.Controls.Add(this.txtDjr);
            this.gC_HT.Controls.Add(this.txtZt);
            this.gC_HT.Controls.Add(this.txtCzr);
            this.gC_HT.Controls.Add(this.labelControl12);
            this.gC_HT.Controls.Add(this.labelControl9);
            this.gC_HT.Controls.Add(this.labelControl10);
            this.gC_HT.Controls.Add(this.txtJzrq);
            this.gC_HT.Controls.Add(this.txtChzr);
            this.gC_HT.Controls.Add(this.labelControl16);
            this.gC_HT.Controls.Add(this.txtSxrq);
            this.gC_HT.Controls.Add(this.labelControl8);
            this.gC_HT.Controls.Add(this.txtHtje);
            this.gC_HT.Controls.Add(this.labelControl13);
            this.gC_HT.Controls.Add(this.labelControl5);
            this.gC_HT.Controls.Add(this.txtBz);
            this.gC_HT.Controls.Add(this.labelControl11);
            this.gC_HT.Controls.Add(this.labelControl1);
            this.gC_HT.Controls.Add(this.labelControl4);
            this.gC_HT.Controls.Add(this.txtDkqx);
            this.gC_HT.Controls.Add(this.txtYulx);
            this.gC_HT.Controls.Add(this.labelControl14);
            this.gC_HT.Controls.Add(this.txtHtbh);
            this.gC_HT.Controls.Add(this.labelControl15);
            this.gC_HT.Dock = System.Windows.Forms.DockStyle.Top;
            this.gC_HT.Location = new System.Drawing.Point(3, 29);
            this.gC_HT.Name = "gC_HT";
            this.gC_HT.Size = new System.Drawing.Size(984, 89);
            this.gC_HT.TabIndex = 32;
            this.gC_HT.Text = "合同信息";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(824, 59);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(40, 14);
            this.labelControl17.TabIndex = 229;
            this.labelControl17.Text = "登记人:";
            // 
            // txtDjr
            // 
            this.txtDjr.EnterMoveNextControl = true;
            this.txtDjr.Location = new System.Drawing.Point(869, 56);
            this.txtDjr.Name = "txtDjr";
            this.txtDjr.Properties.ReadOnly = true;
            this.txtDjr.Size = new System.Drawing.Size(97, 21);
            this.txtDjr.TabIndex = 230;
            // 
            // txtZt
            // 
            this.txtZt.EnterMoveNextControl = true;
            this.txtZt.Location = new System.Drawing.Point(409, 28);
            this.txtZt.Name = "txtZt";
            this.txtZt.Properties.ReadOnly = true;
            this.txtZt.Size = new System.Drawing.Size(59, 21);
            this.txtZt.TabIndex = 228;
            // 
            // txtCzr
            // 
            this.txtCzr.EnterMoveNextControl = true;
            this.txtCzr.Location = new System.Drawing.Point(739, 29);
            this.txtCzr.Name = "txtCzr";
            this.txtCzr.Properties.ReadOnly = true;
            this.txtCzr.Size = new System.Drawing.Size(227, 21);
            this.txtCzr.TabIndex = 208;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(483, 31);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(40, 14);
            this.labelControl12.TabIndex = 204;
            this.labelControl12.Text = "承租人:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(375, 32);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(28, 14);
            this.labelControl9.TabIndex = 227;
            this.labelControl9.Text = "状态:";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(693, 32);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(40, 14);
            this.labelControl10.TabIndex = 205;
            this.labelControl10.Text = "出租人:";
            // 
            // txtJzrq
            // 
            this.txtJzrq.EditValue = "";
            this.txtJzrq.EnterMoveNextControl = true;
            this.txtJzrq.Location = new System.Drawing.Point(722, 56);
            this.txtJzrq.Name = "txtJzrq";
            this.txtJzrq.Properties.ReadOnly = true;
            this.txtJzrq.Size = new System.Drawing.Size(80, 21);
            this.txtJzrq.TabIndex = 226;
            // 
            // txtChzr
            // 
            this.txtChzr.EnterMoveNextControl = true;
            this.txtChzr.Location = new System.Drawing.Point(528, 29);
            this.txtChzr.Name = "txtChzr";
            this.txtChzr.Properties.ReadOnly = true;
            this.txtChzr.Size = new System.Drawing.Size(155, 21);
            this.txtChzr.TabIndex = 207;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(664, 58);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(52, 14);
            this.labelControl16.TabIndex = 225;
            this.labelControl16.Text = "截止日期:";
            // 
            // txtSxrq
            // 
            this.txtSxrq.EnterMoveNextControl = true;
            this.txtSxrq.Location = new System.Drawing.Point(573, 55);
            this.txtSxrq.Name = "txtSxrq";
            this.txtSxrq.Properties.ReadOnly = true;
            this.txtSxrq.Size = new System.Drawing.Size(80, 21);
            this.txtSxrq.TabIndex = 224;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(515, 60);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 14);
            this.labelControl8.TabIndex = 223;
            this.labelControl8.Text = "生效日期:";
            // 
            // txtHtje
            // 
            this.txtHtje.EditValue = 0;
            this.txtHtje.EnterMoveNextControl = true;
            this.txtHtje.Location = new System.Drawing.Point(327, 56);
            this.txtHtje.Name = "txtHtje";
            this.txtHtje.Properties.Appearance.Options.UseTextOptions = true;
            this.txtHtje.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtHtje.Properties.DisplayFormat.FormatString = "N2";
            this.txtHtje.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHtje.Properties.EditFormat.FormatString = "N2";
            this.txtHtje.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHtje.Properties.Mask.BeepOnError = true;
            this.txtHtje.Properties.Mask.EditMask = "N2";
            this.txtHtje.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtHtje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtHtje.Properties.ReadOnly = true;
            this.txtHtje.Size = new System.Drawing.Size(141, 21);
            this.txtHtje.TabIndex = 221;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(269, 60);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(52, 14);
            this.labelControl13.TabIndex = 222;
            this.labelControl13.Text = "合同金额:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(470, 58);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "元";
            // 
            // txtBz
            // 
            this.txtBz.EditValue = "";
            this.txtBz.EnterMoveNextControl = true;
            this.txtBz.Location = new System.Drawing.Point(191, 56);
            this.txtBz.Name = "txtBz";
            this.txtBz.Properties.Mask.BeepOnError = true;
            this.txtBz.Properties.Mask.EditMask = "f0";
            this.txtBz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBz.Properties.ReadOnly = true;
            this.txtBz.Size = new System.Drawing.Size(60, 21);
            this.txtBz.TabIndex = 219;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(153, 59);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(28, 14);
            this.labelControl11.TabIndex = 218;
            this.labelControl11.Text = "币种:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 215;
            this.labelControl1.Text = "租赁期限:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(119, 58);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 14);
            this.labelControl4.TabIndex = 214;
            this.labelControl4.Text = "月";
            // 
            // txtDkqx
            // 
            this.txtDkqx.EnterMoveNextControl = true;
            this.txtDkqx.Location = new System.Drawing.Point(64, 55);
            this.txtDkqx.Name = "txtDkqx";
            this.txtDkqx.Properties.Mask.BeepOnError = true;
            this.txtDkqx.Properties.Mask.EditMask = "f0";
            this.txtDkqx.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDkqx.Properties.ReadOnly = true;
            this.txtDkqx.Size = new System.Drawing.Size(49, 21);
            this.txtDkqx.TabIndex = 216;
            // 
            // txtYulx
            // 
            this.txtYulx.Location = new System.Drawing.Point(251, 28);
            this.txtYulx.Name = "txtYulx";
            this.txtYulx.Properties.ReadOnly = true;
            this.txtYulx.Size = new System.Drawing.Size(109, 21);
            this.txtYulx.TabIndex = 213;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(194, 32);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(52, 14);
            this.labelControl14.TabIndex = 212;
            this.labelControl14.Text = "业务类型:";
            // 
            // txtHtbh
            // 
            this.txtHtbh.EnterMoveNextControl = true;
            this.txtHtbh.Location = new System.Drawing.Point(64, 28);
            this.txtHtbh.Name = "txtHtbh";
            this.txtHtbh.Properties.ReadOnly = true;
            this.txtHtbh.Size = new System.Drawing.Size(109, 21);
            this.txtHtbh.TabIndex = 200;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(7, 31);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(52, 14);
            this.labelControl15.TabIndex = 201;
            this.labelControl15.Text = "合同编号:";
            // 
            // gC_HKXX
            // 
            this.gC_HKXX.Controls.Add(this.gridFHKJH);
            this.gC_HKXX.Controls.Add(this.button1);
            this.gC_HKXX.Controls.Add(this.btnClear);
            this.gC_HKXX.Controls.Add(this.dtHkrq);
            this.gC_HKXX.Controls.Add(this.labelControl2);
            this.gC_HKXX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gC_HKXX.Location = new System.Drawing.Point(3, 338);
            this.gC_HKXX.Name = "gC_HKXX";
            this.gC_HKXX.Size = new System.Drawing.Size(984, 259);
            this.gC_HKXX.TabIndex = 34;
            this.gC_HKXX.Text = "未还款计划";
            // 
            // gridFHKJH
            // 
            this.gridFHKJH.EmbeddedNavigator.Name = "";
            this.gridFHKJH.Location = new System.Drawing.Point(0, 55);
            this.gridFHKJH.MainView = this.GridVFHKJK;
            this.gridFHKJH.Name = "gridFHKJH";
            this.gridFHKJH.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LP_DBFdd,
            this.repositoryItemCalcEdit1,
            this.RPC_JHRQ,
            this.repositoryItemCheckEdit1});
            this.gridFHKJH.Size = new System.Drawing.Size(980, 200);
            this.gridFHKJH.TabIndex = 31;
            this.gridFHKJH.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridVFHKJK});
            // 
            // GridVFHKJK
            // 
            this.GridVFHKJK.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn2,
            this.gridColumn11,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gCBJ,
            this.gCLX,
            this.gridColumn17});
            this.GridVFHKJK.GridControl = this.gridFHKJH;
            this.GridVFHKJK.Name = "GridVFHKJK";
            this.GridVFHKJK.OptionsView.ColumnAutoWidth = false;
            this.GridVFHKJK.OptionsView.ShowFooter = true;
            this.GridVFHKJK.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "选择";
            this.gridColumn4.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn4.FieldName = "CHK";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 45;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "期数";
            this.gridColumn2.FieldName = "ZJRZZLJH_XH";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 56;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "计划还款日";
            this.gridColumn11.DisplayFormat.FormatString = "d";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn11.FieldName = "JHRQ";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 92;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.Caption = "计息开始日";
            this.gridColumn13.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn13.FieldName = "KSRQ";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            this.gridColumn13.Width = 95;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.Caption = "计息截止日";
            this.gridColumn14.DisplayFormat.FormatString = "d";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn14.FieldName = "JZRQ";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            this.gridColumn14.Width = 95;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn15.Caption = "计息天数";
            this.gridColumn15.FieldName = "ZJRZZLJH_JXTS";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            this.gridColumn15.Width = 80;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn16.Caption = "利率";
            this.gridColumn16.DisplayFormat.FormatString = "N6";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "ZJRZZLJH_LL";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 6;
            // 
            // gCBJ
            // 
            this.gCBJ.AppearanceHeader.Options.UseTextOptions = true;
            this.gCBJ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gCBJ.Caption = "本金";
            this.gCBJ.DisplayFormat.FormatString = "N2";
            this.gCBJ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gCBJ.FieldName = "ZJRZZLJH_BJJE";
            this.gCBJ.Name = "gCBJ";
            this.gCBJ.OptionsColumn.ReadOnly = true;
            this.gCBJ.SummaryItem.DisplayFormat = "{0:N2}";
            this.gCBJ.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gCBJ.Visible = true;
            this.gCBJ.VisibleIndex = 7;
            this.gCBJ.Width = 120;
            // 
            // gCLX
            // 
            this.gCLX.AppearanceHeader.Options.UseTextOptions = true;
            this.gCLX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gCLX.Caption = "利息";
            this.gCLX.DisplayFormat.FormatString = "N2";
            this.gCLX.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gCLX.FieldName = "ZJRZZLJH_LXJE";
            this.gCLX.Name = "gCLX";
            this.gCLX.OptionsColumn.ReadOnly = true;
            this.gCLX.SummaryItem.DisplayFormat = "{0:N2}";
            this.gCLX.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gCLX.Visible = true;
            this.gCLX.VisibleIndex = 8;
            this.gCLX.Width = 120;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn17.Caption = "合计";
            this.gridColumn17.DisplayFormat.FormatString = "N2";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn17.FieldName = "ZJRZZLJH_JE";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridColumn17.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 9;
            this.gridColumn17.Width = 122;
            // 
            // LP_DBFdd
            // 
            this.LP_DBFdd.Appearance.Options.UseTextOptions = true;
            this.LP_DBFdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LP_DBFdd.AutoHeight = false;
            this.LP_DBFdd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LP_DBFdd.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MC", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.LP_DBFdd.Name = "LP_DBFdd";
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.DisplayFormat.FormatString = "n2";
            this.repositoryItemCalcEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit1.EditFormat.FormatString = "N2";
            this.repositoryItemCalcEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit1.Mask.EditMask = "n2";
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // RPC_JHRQ
            // 
            this.RPC_JHRQ.AutoHeight = false;
            this.RPC_JHRQ.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RPC_JHRQ.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.RPC_JHRQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.RPC_JHRQ.EditFormat.FormatString = "yyyy-MM-dd";
            this.RPC_JHRQ.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.RPC_JHRQ.Mask.EditMask = "yyyy-MM-dd";
            this.RPC_JHRQ.Mask.UseMaskAsDisplayFormat = true;
            this.RPC_JHRQ.Name = "RPC_JHRQ";
            this.RPC_JHRQ.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.button1.Location = new System.Drawing.Point(296, 28);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(119, 23);
            this.button1.TabIndex = 30;
            this.button1.Text = "追加到已还款列表";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(193, 27);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(88, 23);
            this.btnClear.TabIndex = 27;
            this.btnClear.Text = "清空过滤条件";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dtHkrq
            // 
            this.dtHkrq.EditValue = null;
            this.dtHkrq.EnterMoveNextControl = true;
            this.dtHkrq.Location = new System.Drawing.Point(64, 27);
            this.dtHkrq.Name = "dtHkrq";
            this.dtHkrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtHkrq.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtHkrq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtHkrq.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtHkrq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtHkrq.Properties.Mask.EditMask = "\\d\\d\\d\\d/[0,1][0-9]/[0-3][0-9]";
            this.dtHkrq.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.dtHkrq.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtHkrq.Size = new System.Drawing.Size(117, 21);
            this.dtHkrq.TabIndex = 24;
            this.dtHkrq.TextChanged += new System.EventHandler(this.dtHkrq_TextChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 25;
            this.labelControl2.Text = "还款日期:";
            // 
            // gC_HKHT
            // 
            this.gC_HKHT.Controls.Add(this.gC_HKList);
            this.gC_HKHT.Dock = System.Windows.Forms.DockStyle.Top;
            this.gC_HKHT.Location = new System.Drawing.Point(3, 118);
            this.gC_HKHT.Name = "gC_HKHT";
            this.gC_HKHT.Size = new System.Drawing.Size(984, 220);
            this.gC_HKHT.TabIndex = 35;
            this.gC_HKHT.Text = "已还款列表";
            // 
            // gC_HKList
            // 
            this.gC_HKList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gC_HKList.EmbeddedNavigator.Name = "";
            this.gC_HKList.Location = new System.Drawing.Point(2, 21);
            this.gC_HKList.MainView = this.gridView2;
            this.gC_HKList.Name = "gC_HKList";
            this.gC_HKList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.gC_HKList.Size = new System.Drawing.Size(980, 197);
            this.gC_HKList.TabIndex = 3;
            this.gC_HKList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn19,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn5,
            this.gridColumn10,
            this.gridColumn3,
            this.ZJRZZLFHK_FKYE,
            this.gridColumn12});
            this.gridView2.GridControl = this.gC_HKList;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "期数";
            this.gridColumn1.FieldName = "ZJRZZLFHK_XH";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "实际还款日";
            this.gridColumn6.ColumnEdit = this.repositoryItemDateEdit1;
            this.gridColumn6.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn6.FieldName = "YWRQ";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 91;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Mask.EditMask = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "逾期计息";
            this.gridColumn7.FieldName = "IFFL";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 80;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "状态";
            this.gridColumn19.FieldName = "ZT";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 3;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "逾期利率";
            this.gridColumn8.DisplayFormat.FormatString = "N6";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "ZJRZZLFHK_YQLV";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 79;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "计划还款日";
            this.gridColumn9.DisplayFormat.FormatString = "N";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "JHHKRQ";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 92;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "利率";
            this.gridColumn5.DisplayFormat.FormatString = "N6";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "ZJRZZLFHK_DKLV";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 65;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "本金";
            this.gridColumn10.DisplayFormat.FormatString = "N2";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "ZJRZZLFHK_HBJE";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridColumn10.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 7;
            this.gridColumn10.Width = 119;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "利息";
            this.gridColumn3.DisplayFormat.FormatString = "N2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "ZJRZZLFHK_HXJE";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridColumn3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 8;
            this.gridColumn3.Width = 118;
            // 
            // ZJRZZLFHK_FKYE
            // 
            this.ZJRZZLFHK_FKYE.Caption = "逾期利息";
            this.ZJRZZLFHK_FKYE.DisplayFormat.FormatString = "N2";
            this.ZJRZZLFHK_FKYE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ZJRZZLFHK_FKYE.FieldName = "ZJRZZLFHK_FKYE";
            this.ZJRZZLFHK_FKYE.Name = "ZJRZZLFHK_FKYE";
            this.ZJRZZLFHK_FKYE.SummaryItem.DisplayFormat = "{0:N2}";
            this.ZJRZZLFHK_FKYE.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ZJRZZLFHK_FKYE.Visible = true;
            this.ZJRZZLFHK_FKYE.VisibleIndex = 9;
            this.ZJRZZLFHK_FKYE.Width = 120;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "合计";
            this.gridColumn12.DisplayFormat.FormatString = "N2";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "ZJRZZLFHK_JE";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridColumn12.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 10;
            this.gridColumn12.Width = 124;
            // 
            // PlannedRepaymentEntryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 682);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PlannedRepaymentEntryForm";
            this.ShowInTaskbar = false;
            this.Text = "按计划还款录入";
            this.Load += new System.EventHandler(this.PlannedRepaymentEntryForm_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel)).EndInit();
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_ZS)).EndInit();
            this.pC_ZS.ResumeLayout(false);
            this.pC_ZS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_HT)).EndInit();
            this.gC_HT.ResumeLayout(false);
            this.gC_HT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDjr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCzr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJzrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChzr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSxrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHtje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDkqx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYulx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHtbh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_HKXX)).EndInit();
            this.gC_HKXX.ResumeLayout(false);
            this.gC_HKXX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFHKJH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVFHKJK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LP_DBFdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPC_JHRQ.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPC_JHRQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHkrq.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHkrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_HKHT)).EndInit();
            this.gC_HKHT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gC_HKList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
