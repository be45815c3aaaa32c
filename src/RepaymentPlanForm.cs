/*
 * Shows one contract's header read-only and lets the user edit the principal and interest of its
 * repayment installments in a grid, then writes them back as a single SQL batch. A contract is
 * chosen either by a caller setting vsHTNM before the form loads or through the HKLR_Index query
 * dialog. After that, HTCardBind filters and binds the header and GetHKJHDataSet reloads the plan
 * together with a baseline copy. Every action that leaves the current plan (query, previous, next,
 * exit) first calls IsChange, which compares dsHKJH with dsHKJHOld and may save. vsHTNM and
 * HTListPostion must be set before those two loaders run, because both read them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using Zalsatix.ZJGL.Client.PublicCom;
using Zalsatix.ZJGL.Client.PublicForm;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalsatix.Controls.ProjectManagement.ZJGL_RZZL_HKWebSer;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;

namespace Zalsatix.Controls.ProjectManagement
{
    /// <summary>
    /// Card-style form built on BaseForm_Card, whose panel and groupControl host this form's two
    /// group boxes in InitializeComponent.
    /// </summary>
    public class RepaymentPlanForm : BaseForm_Card
    {
        /// <summary>
        /// Contract rows from the query dialog, or the single contract loaded by vsHTNM; its
        /// DefaultView is filtered to the current contract for header binding.
        /// </summary>
        DataSet dsHT;
        /// <summary>
        /// Installment rows of the current contract, bound to the grid and rebuilt on every
        /// contract switch or successful save.
        /// </summary>
        DataSet dsHKJH;
        /// <summary>
        /// Copy of dsHKJH taken right after each load; IsChange and the save button compare against
        /// it to detect edits.
        /// </summary>
        DataSet dsHKJHOld;
        /// <summary>
        /// Contract key: when set by a caller before showing the form, the form opens that contract
        /// only and hides the query and navigation buttons.
        /// </summary>
        public string vsHTNM = string.Empty;
        string vsFKNM = string.Empty;
        HTGLPublicFunction htglPF = new HTGLPublicFunction();
        /// <summary>
        /// Index into dsHT.Tables[0].Rows in table order (not view order), moved by the previous
        /// and next buttons.
        /// </summary>
        int HTListPostion;

        /// <summary>
        /// Web service proxy, created in the Load handler with its URL replaced by
        /// ClientURLReset.ResetService.
        /// </summary>
        ZJGL_RZZL_HKWebSer.ZJGL_RZZL_HKWebSer _server;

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
        private DevExpress.XtraBars.BarLargeButtonItem btn_Next;
        private DevExpress.XtraBars.BarLargeButtonItem btn_Del;
        private DevExpress.XtraBars.BarLargeButtonItem btn_Exit;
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
        private DevExpress.XtraEditors.TextEdit txtZt;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraGrid.GridControl gridFHKJH;
        private DevExpress.XtraGrid.Views.Grid.GridView GridVFHKJK;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

        #region 构造函数
        public RepaymentPlanForm()
        {
            InitializeComponent();
        }
        #endregion

        #region 加载事件
        private void RepaymentPlanForm_Load(object sender, EventArgs e)
        {
            // The proxy is built here rather than in the constructor, so it exists only once the
            // form is actually loaded.
            _server = new Zalsatix.Controls.ProjectManagement.ZJGL_RZZL_HKWebSer.ZJGL_RZZL_HKWebSer();
            _server.Url = Zalsatix.ZJGL.Client.PublicCom.ClientURLReset.ResetService(_server);
            string vsError = null;
            // No contract key was given, so the query dialog is opened at once; null is passed as
            // the event args because the handler does not read them.
            if (string.IsNullOrEmpty(this.vsHTNM))
            {
                this.btn_QueryBargain_ItemClick(sender,null);
            }
            else
            {
                // Loads the contract by key, with single quotes doubled so a quote in the key
                // stays inside the literal; on failure the error is shown and the form stays
                // empty.
                if (!FunctionClient.GetDataSetByParams(" * "," VW_ZJRZZLHT "," ZJRZZLHT_HTNM='"+this.vsHTNM.Replace("'", "''")+"' ",ref dsHT ,ref vsError))
                {
                    MessageBoxEx.Show(vsError, MessageStyle.Error);
                    return;
                }
                // The query returns only the requested contract, so position 0 is its row.
                this.HTListPostion = 0;
                HTCardBind();
                this.GetHKJHDataSet();
                // Single-contract mode: there is no list to search or step through.
                this.btn_QueryBargain.Visibility = BarItemVisibility.Never;
                this.btn_Prev.Visibility = BarItemVisibility.Never;
                this.btn_Next.Visibility = BarItemVisibility.Never;
            }
            // Still no key means the dialog was cancelled or returned no rows; Close is queued
            // with BeginInvoke so it runs after Load has finished.
            if (string.IsNullOrEmpty(vsHTNM))
            {
                this.BeginInvoke(new MethodInvoker(Close));
            }
        }
        #endregion

        #region 查询合同
        /// <summary>
        /// Opens the contract search dialog and switches to the row the dialog was positioned on;
        /// does nothing if pending edits are not resolved or the dialog is not confirmed with OK.
        /// </summary>
        private void btn_QueryBargain_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!IsChange())
            {
                return;
            }
            HKLR_Index hzZH = new HKLR_Index();
            //筛选状态
            hzZH.GNFLAG = "";
            hzZH.ShowDialog();
            if (hzZH.DialogResult != DialogResult.OK)
                return;           
            dsHT = hzZH.dsHT;
            HTListPostion = hzZH.HTListPostion.Position;
            // An empty result leaves the current contract and plan untouched.
            if (dsHT.Tables[0].Rows.Count == 0)
                return;
            vsHTNM = dsHT.Tables[0].Rows[HTListPostion]["ZJRZZLHT_HTNM"].ToString();
            hzZH.Dispose();
            HTCardBind();
            this.GetHKJHDataSet();
        }
        #endregion

        #region 保存按钮
        /// <summary>
        /// Saves the grid only when a row is focused and the table differs from its baseline;
        /// otherwise it returns or reports that nothing changed.
        /// </summary>
        private void btn_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.GridVFHKJK.FocusedRowHandle < 0)
            {
                return;
            }
            // Moving focus between the two editable columns ends any open cell edit, so a value
            // still being typed reaches the row before the comparison below.
            this.GridVFHKJK.FocusedColumn = this.gCBJ;
            this.GridVFHKJK.FocusedColumn = this.gCLX;
            if (DataHandle.IfDataTableHasChanges(dsHKJH.Tables[0], dsHKJHOld.Tables[0]) != "HasChanges")
            {
                MessageBoxEx.Show("数据没有改变!不需要保存", MessageStyle.Information);
                return;
            }
            if (!Save())
            {
                return;
            }
            else
            {
                MessageBoxEx.Show("保存成功", MessageStyle.Information);
                return;
            }
        }

        /// <summary>
        /// Writes principal, interest and total for every row of the plan, not only the changed
        /// ones, in one BEGIN/END block; returns false and shows the error if execution fails.
        /// Example: a row with BJJE 1000, LXJE 50, JE 1050 and key A1 yields an UPDATE setting
        /// those three numbers WHERE ZJRZZLJH_NM = 'A1'.
        /// </summary>
        bool Save()
        {
            #region 更新还款计划
            StringBuilder vsSQLU = new StringBuilder();
            vsSQLU.AppendLine("BEGIN ");
            // An empty plan still produces a block with no statements between BEGIN and END.
            for (int i = 0; i < dsHKJH.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dsHKJH.Tables[0].Rows[i];

                vsSQLU.AppendLine(" UPDATE ZJRZZLJH SET ZJRZZLJH_BJJE = ");
                // Amounts are appended unquoted as numeric literals, using the row value's
                // ToString text.
                vsSQLU.Append(dr["ZJRZZLJH_BJJE"].ToString());
                vsSQLU.Append(", ZJRZZLJH_LXJE = " + dr["ZJRZZLJH_LXJE"].ToString());
                vsSQLU.Append(", ZJRZZLJH_JE = " + dr["ZJRZZLJH_JE"].ToString());
                vsSQLU.Append(" WHERE ZJRZZLJH_NM = '" + dr["ZJRZZLJH_NM"].ToString().Replace("'", "''") + "'; ");
            }
            vsSQLU.AppendLine(" END; ");
            string vsError = "";
            if (!FunctionClient.ExecSQL(vsSQLU.ToString(), ref vsError))
            {
                MessageBoxEx.Show(vsError, MessageStyle.Information);
                return false;
            }
            // Reloading replaces both the grid data and the baseline, so the saved state no longer
            // counts as a change.
            this.GetHKJHDataSet();
            #endregion
            return true;
        }
        #endregion

        #region 上一条
        /// <summary>
        /// Steps to the previous contract row once pending edits are resolved; position 0 is the
        /// lower bound.
        /// </summary>
        private void btn_Prev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!IsChange())
            {
                return;
            }
            if (HTListPostion == 0)
            {
                MessageBoxEx.Show("已经是第一个合同", MessageStyle.Information);
                return;
            }
            // The filter is cleared before the row is read; HTCardBind then reapplies it for the
            // new key.
            dsHT.Tables[0].DefaultView.RowFilter = "";
            HTListPostion--;
            vsHTNM = this.dsHT.Tables[0].Rows[HTListPostion]["ZJRZZLHT_HTNM"].ToString();
            HTCardBind();
            this.GetHKJHDataSet();
        }
        #endregion

        #region 下一条
        /// <summary>
        /// Handler for btn_Next: steps forward; with 3 contract rows, position 2 is the last and
        /// only produces the message.
        /// </summary>
        private void barLargeButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!IsChange())
            {
                return;
            }
            if (HTListPostion == dsHT.Tables[0].Rows.Count - 1)
            {
                MessageBoxEx.Show("已经是最后一个合同", MessageStyle.Information);
                return;
            }
            dsHT.Tables[0].DefaultView.RowFilter = "";
            HTListPostion++;
            this.vsHTNM = dsHT.Tables[0].Rows[HTListPostion]["ZJRZZLHT_HTNM"].ToString();
            HTCardBind();
            this.GetHKJHDataSet();
        }
        #endregion

        #region 退出
        /// <summary>
        /// Closes the form only if IsChange allows it, so Cancel in the save prompt keeps the form
        /// open.
        /// </summary>
        private void btn_Exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!IsChange())
            {
                return;
            }
            this.Close();
        }
        #endregion

        #region  还款计划
        /// <summary>
        /// Loads the plan of vsHTNM ordered by installment number, adds display-date columns, binds
        /// the grid and snapshots the baseline; errors are shown and false is returned.
        /// </summary>
        public bool GetHKJHDataSet()
        {
           
                StringBuilder vsField = new StringBuilder();
                string vsTable = string.Empty, vsWhere = string.Empty, vsError = string.Empty;
                // Constant CHK column holding '0', the value repositoryItemCheckEdit1 treats as
                // unchecked.
                vsField.AppendLine(" '0' CHK, ");
                vsField.AppendLine(" ZJRZZLJH_NM, ");
                vsField.AppendLine(" ZJRZZLJH_HTNM, ");
                vsField.AppendLine(" ZJRZZLJH_FKNM, ");
                vsField.AppendLine(" ZJRZZLJH_XH, ");
                vsField.AppendLine(" ZJRZZLJH_JHRQ, ");
                vsField.AppendLine(" ZJRZZLJH_HKRQ, ");
                vsField.AppendLine("  ZJRZZLJH_KSRQ, ");
                vsField.AppendLine(" ZJRZZLJH_JZRQ, ");
                vsField.AppendLine("  ZJRZZLJH_JXTS, ");
                vsField.AppendLine("  ZJRZZLJH_LL, ");
                vsField.AppendLine("  ZJRZZLJH_BJJE, ");
                vsField.AppendLine(" ZJRZZLJH_LXJE, ");
                vsField.AppendLine(" ZJRZZLJH_JE ");

                vsTable = " ZJRZZLJH ";

                // ORDER BY travels inside the where text, so the rows arrive sorted by ZJRZZLJH_XH
                // and the loop in Save follows that order.
                vsWhere = string.Format("ZJRZZLJH_HTNM='{0}' ORDER BY ZJRZZLJH_XH", this.vsHTNM.Replace("'", "''"));
           
            try
            {
                if (!FunctionClient.GetDataSetByParams(vsField.ToString(), vsTable, vsWhere, ref dsHKJH, ref vsError))
                {
                    MessageBoxEx.Show(vsError, MessageStyle.Error);
                   
                    return false;
                }
                // String columns holding the stored dates formatted by StringEx.GetShowRQ with a
                // "-" separator; the grid shows these instead of the raw fields.
                dsHKJH.Tables[0].Columns.Add("HKRQ", typeof(string));
                dsHKJH.Tables[0].Columns.Add("JHRQ", typeof(string));
                dsHKJH.Tables[0].Columns.Add("KSRQ", typeof(string));
                dsHKJH.Tables[0].Columns.Add("JZRQ", typeof(string));
                foreach (DataRow dr in dsHKJH.Tables[0].Rows)
                {
                    // Only paid installments get HKRQ; unpaid rows keep it null, while the other
                    // three dates are always formatted.
                    if (dr["ZJRZZLJH_HKRQ"].ToString() != "")
                    {
                        dr["HKRQ"] = Zalsatix.ZJGL.Client.PublicCom.StringEx.GetShowRQ(dr["ZJRZZLJH_HKRQ"].ToString(),"-");
                    }
                    dr["JHRQ"] = Zalsatix.ZJGL.Client.PublicCom.StringEx.GetShowRQ(dr["ZJRZZLJH_JHRQ"].ToString(), "-");           
                    dr["KSRQ"] = Zalsatix.ZJGL.Client.PublicCom.StringEx.GetShowRQ(dr["ZJRZZLJH_KSRQ"].ToString(), "-");
                    dr["JZRQ"] = Zalsatix.ZJGL.Client.PublicCom.StringEx.GetShowRQ(dr["ZJRZZLJH_JZRQ"].ToString(), "-");
                }
                // Keying on ZJRZZLJH_NM makes each installment identifiable by the same key that
                // Save uses in its WHERE clause.
                dsHKJH.Tables[0].PrimaryKey = new DataColumn[] { dsHKJH.Tables[0].Columns["ZJRZZLJH_NM"] };
                gridFHKJH.DataSource = dsHKJH.Tables[0].DefaultView;
                // Taken after the display columns are added, so the baseline has the same shape as
                // the live table.
                dsHKJHOld  = dsHKJH.Copy();
                
                return true;
            }
            catch(Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
                return false;
            }
        }
        #endregion

        #region 合同卡片绑定
        /// <summary>
        /// Filters the contract view to the current key and rebinds each read-only header box to a
        /// column of that filtered view.
        /// </summary>
        private void HTCardBind()
        {
          
            
            dsHT.Tables[0].DefaultView.RowFilter ="ZJRZZLHT_HTNM = '"+ vsHTNM+"'";
                //头部资料
            txtHtbh.DataBindings.Clear();
            // Clear comes before each Add because WinForms rejects a second binding to the same
            // Text property.
            txtHtbh.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "ZJRZZLHT_HTBH");
                
            txtYulx.DataBindings.Clear();
            txtYulx.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "XDLXMC");
           
            txtZt.DataBindings.Clear();
            txtZt.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "HTZTMC");
            txtChzr.DataBindings.Clear();
            txtChzr.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "DWMC");
            txtCzr.DataBindings.Clear();
            txtCzr.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "YHMC"); 
            txtDkqx.DataBindings.Clear();
            txtDkqx.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "ZJRZZLHT_DKQX");
            txtBz.DataBindings.Clear();
            txtBz.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "BZMC");
            txtHtje.DataBindings.Clear();
            txtHtje.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "ZJRZZLHT_HTJE");
            txtSxrq.DataBindings.Clear();
            txtSxrq.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "KSRQ");
            txtJzrq.DataBindings.Clear();
            txtJzrq.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "DQRQ");
            txtDjr.DataBindings.Clear();
            txtDjr.DataBindings.Add("Text", dsHT.Tables[0].DefaultView, "ZJRZZLHT_ZDR");
           
        }
        #endregion

        #region 是否有改变
        /// <summary>
        /// Returns true when it is fine to move on: no changes, the user chose No, or Yes and the
        /// save succeeded; returns false on Cancel or a failed save. A result other than the string
        /// "HasChanges" counts as unchanged.
        /// </summary>
        public bool IsChange()
        {
            if (DataHandle.IfDataSetHasChanges(dsHKJH, dsHKJHOld) != "HasChanges")
            {
                return true;
            }
            DialogResult result = MessageBoxEx.ShowQuery("数据已改变，确认保存吗？");
            switch (result)
            {
                case DialogResult.Yes:
                    if (!Save())
                    {
                        return false;
                    }
                    return true;
                case DialogResult.No:
                    return true;
                case DialogResult.Cancel:
                    return false;
                // Any other dialog result is treated like No and discards the edits.
                default:
                    return true;
            }
        }
        #endregion

        #region 还款计划
        /// <summary>
        /// Keeps the total equal to principal plus interest after either of them is edited; other
        /// columns are ignored. Example: 1000 and 50.5 give 1050.5.
        /// </summary>
        private void GridVFHKJK_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column != this.gCBJ && e.Column != this.gCLX)
            {
                return;
            }
            // Uses the focused row, since the edit always happens in the focused cell; both amount
            // cells are read as numbers.
            DataRow drCur = GridVFHKJK.GetDataRow(GridVFHKJK.FocusedRowHandle);
            double vdBJJE = Convert.ToDouble(drCur["ZJRZZLJH_BJJE"]);
            double vdLXJE = Convert.ToDouble(drCur["ZJRZZLJH_LXJE"]);
            drCur["ZJRZZLJH_JE"] = vdBJJE + vdLXJE;
            // Accepting changes clears row states, so pending edits are detected by comparing with
            // dsHKJHOld rather than by RowState.
            this.dsHKJH.Tables[0].AcceptChanges();
            
        }

        /// <summary>
        /// Locks or unlocks the principal and interest columns for the whole grid according to the
        /// newly focused row.
        /// </summary>
        private void GridVFHKJK_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (this.GridVFHKJK.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow drCur =this.GridVFHKJK.GetDataRow(this.GridVFHKJK.FocusedRowHandle);
            // No actual repayment date means the installment is unpaid, so its amounts stay
            // editable; paid rows cannot be focused or edited in those columns.
            if (drCur["ZJRZZLJH_HKRQ"].ToString() == "")
            {
                gCBJ.OptionsColumn.ReadOnly = false;
                gCBJ.OptionsColumn.AllowFocus = true;
                gCLX.OptionsColumn.ReadOnly = false;
                gCLX.OptionsColumn.AllowFocus = true;
            }
            else
            {
                gCBJ.OptionsColumn.ReadOnly = true;
                gCBJ.OptionsColumn.AllowFocus = false;
                gCLX.OptionsColumn.ReadOnly = true;
                gCLX.OptionsColumn.AllowFocus = false;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns barManager1, before the base form cleans up.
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
        /// Designer layout: header boxes go in gC_HT docked at the top and the plan grid in gC_HKXX
        /// filling the rest. It also wires the Load, toolbar and grid events, sums the principal,
        /// interest and total columns in the footer, and maps repositoryItemCheckEdit1 to "1" and
        /// "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btn_QueryBargain = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Save = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Prev = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Next = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Exit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_Del = new DevExpress.XtraBars.BarLargeButtonItem();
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
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panel)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.LP_DBFdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPC_JHRQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPC_JHRQ.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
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
            this.panel.Size = new System.Drawing.Size(994, 558);
            // 
            // groupControl
            // 
            this.groupControl.Appearance.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.groupControl.Appearance.Options.UseBackColor = true;
            this.groupControl.Controls.Add(this.gC_HKXX);
            this.groupControl.Controls.Add(this.gC_HT);
            this.groupControl.Location = new System.Drawing.Point(2, 4);
            this.groupControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.groupControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl.Size = new System.Drawing.Size(990, 550);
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
            this.btn_Save,
            this.btn_Prev,
            this.btn_Next,
            this.btn_Exit,
            this.barLargeButtonItem1,
            this.barLargeButtonItem2});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 12;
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
            this.btn_QueryBargain.Glyph = Properties.Resources._24_查找;
            this.btn_QueryBargain.Id = 0;
            this.btn_QueryBargain.Name = "btn_QueryBargain";
            this.btn_QueryBargain.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_QueryBargain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_QueryBargain_ItemClick);
            // 
            // btn_Save
            // 
            this.btn_Save.Caption = "保存";
            this.btn_Save.Glyph = Properties.Resources._24_保存;
            this.btn_Save.Id = 3;
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Save_ItemClick);
            // 
            // btn_Prev
            // 
            this.btn_Prev.Caption = "上一条";
            this.btn_Prev.Glyph = Properties.Resources._24_上一张;
            this.btn_Prev.Id = 4;
            this.btn_Prev.Name = "btn_Prev";
            this.btn_Prev.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_Prev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Prev_ItemClick);
            // 
            // btn_Next
            // 
            this.btn_Next.Caption = "下一条";
            this.btn_Next.Glyph = Properties.Resources._24_下一张;
            this.btn_Next.Id = 5;
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_Next.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem6_ItemClick);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Caption = "退出";
            this.btn_Exit.Glyph = Properties.Resources._24_退出;
            this.btn_Exit.Id = 7;
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Exit_ItemClick);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Id = 10;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Id = 11;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            // 
            // btn_Add
            // 
            this.btn_Add.Id = -1;
            this.btn_Add.Name = "btn_Add";
            // 
            // btn_Delete
            // 
            this.btn_Delete.Id = -1;
            this.btn_Delete.Name = "btn_Delete";
            // 
            // btn_Del
            // 
            this.btn_Del.Id = -1;
            this.btn_Del.Name = "btn_Del";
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
            this.gC_HT.Location = new System.Drawing.Point(3, 3);
            this.gC_HT.Name = "gC_HT";
            this.gC_HT.Size = new System.Drawing.Size(984, 92);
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
            this.gC_HKXX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gC_HKXX.Location = new System.Drawing.Point(3, 95);
            this.gC_HKXX.Name = "gC_HKXX";
            this.gC_HKXX.Size = new System.Drawing.Size(984, 452);
            this.gC_HKXX.TabIndex = 34;
            this.gC_HKXX.Text = "还款计划";
            // 
            // gridFHKJH
            // 
            this.gridFHKJH.EmbeddedNavigator.Name = "";
            this.gridFHKJH.Location = new System.Drawing.Point(0, 24);
            this.gridFHKJH.MainView = this.GridVFHKJK;
            this.gridFHKJH.Name = "gridFHKJH";
            this.gridFHKJH.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LP_DBFdd,
            this.repositoryItemCalcEdit1,
            this.RPC_JHRQ,
            this.repositoryItemCheckEdit1});
            this.gridFHKJH.Size = new System.Drawing.Size(980, 425);
            this.gridFHKJH.TabIndex = 31;
            this.gridFHKJH.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridVFHKJK});
            // 
            // GridVFHKJK
            // 
            this.GridVFHKJK.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn11,
            this.gridColumn2,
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
            this.GridVFHKJK.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridVFHKJK_FocusedRowChanged);
            this.GridVFHKJK.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridVFHKJK_CellValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "期数";
            this.gridColumn1.FieldName = "ZJRZZLJH_XH";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 56;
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
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 92;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "实际还款日";
            this.gridColumn2.FieldName = "HKRQ";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 83;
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
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // RepaymentPlanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 612);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RepaymentPlanForm";
            this.ShowInTaskbar = false;
            this.Text = "还款计划维护";
            this.Load += new System.EventHandler(this.RepaymentPlanForm_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.gridFHKJH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVFHKJK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LP_DBFdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPC_JHRQ.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPC_JHRQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
