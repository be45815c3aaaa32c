/*
 * Lets a user pick a contract, see its details, and work on its list of status-change records. The
 * query button opens a modal contract query. When that returns OK, getData asks the web service
 * for the contract list, payment and status-change tables, setDataset copies them into the form's
 * data sets, and setUI binds the card fields and grids to them. AddNewRecord and DELoneRecord add
 * draft status-change rows on top of that state. SaveNewRecord sends data through the service and
 * hands the reply back to setDataset. ContractRow, StatusRow, SELECTDR and the UI_* data sets are
 * shared across these methods.
 */
using System;
using System.Web;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Zalsatix.ZJGL.Client.PublicForm;
using Zalsatix.ZJGL.Client.PublicFun;
using Zalsatix.ZJGL.Client.PublicCom;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace Zalsatix.Controls.ProjectManagement
{
	public partial class ContractStatusChangeForm : BaseForm_Simple
	{
        /// <summary>
        /// Handler for the bar button that opens the contract query. A false result from
        /// SHOWHTCXFrm shows its returned message as a warning, and any exception that escapes is
        /// shown as an error box.
        /// </summary>
        private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                String errMsg = "";
                if (!SHOWHTCXFrm(out errMsg)) { MessageBoxEx.Show(errMsg, MessageStyle.Warning); return; }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }
        private void btn_mod_Click(object sender, EventArgs e)
        {


        }
        private bool SHOWHTCXFrm( out string errMsg)
        {
            errMsg = "";
            // The query form is created once and kept in indexForm, so later calls reuse the same
            // instance and whatever state it holds.
            if (indexForm == null)
            {
                indexForm = new RZZL_ZTBG_IndexFrm();
            }
            try
            {
                // ifAllowNextOpration gates the action for vCARDGN. An error text of CANCEL, in
                // any letter case, ends the call without a message box from here.
                if (!ifAllowNextOpration(vCARDGN, out errMsg)) { if (errMsg.ToUpper() != "CANCEL") { MessageBoxEx.Show(errMsg, MessageStyle.Warning); } return false; }
                indexForm.Text = "合同查询";
                indexForm.StartPosition = FormStartPosition.CenterScreen;
                // The dialog size follows its groupControl, 20 pixels wider and 100 taller, so a
                // 600 by 400 group gives a 620 by 500 window.
                indexForm.Width = indexForm.groupControl.Width + 20;
                indexForm.Height = indexForm.groupControl.Height + 100;

                indexForm.FormBorderStyle = FormBorderStyle.Fixed3D;
                indexForm.MaximizeBox = false;
                indexForm.MinimizeBox = false;
                indexForm.ShowInTaskbar = false;
                indexForm.MdiParent = null;
                // The user info goes in through Tag and this form through ResultForm before the
                // modal ShowDialog call.
                indexForm.Tag = UserInfo;
                indexForm.ShowInTaskbar = false;
                indexForm.ResultForm = this;
                indexForm.ShowDialog();
                // On OK the contract list and its related tables are reloaded with the HTLIST
                // flag, then the card and grids are rebound. A load failure only raises a warning,
                // so setUI still runs on whatever the data sets hold.
                if (indexForm.DialogResult == DialogResult.OK)
                {
                    setContacleEnble();
                    if (!getData("HTLIST", out errMsg)) { MessageBoxEx.Show(errMsg, MessageStyle.Warning); }
                    if (!setUI()) { MessageBoxEx.Show("setUI error !", MessageStyle.Warning); }
                    setBtnEnble("PAGECHANGED");
                }
                else if (GNFLAG.Trim()== "FH")
                {
                    GC.Collect();
                    this.Close();
                }
                // For GNFLAG XG the fee and note editors are shown as enabled but stay not
                // editable.
                if (GNFLAG == "XG")
                {
                    this.feeText.Enabled = true;
					this.feeText.Properties.ReadOnly = true;
                    this.memo_bz.Enabled = true;
                    this.memo_bz.Properties.ReadOnly = true;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are both returned in errMsg and shown here.
                errMsg = ex.Message;
                MessageBoxEx.Show(ex, MessageStyle.Error);
                return false;
            }
        }
        /// <summary>
        /// Removes the current contract's ZJYDHT row when ContractRow has a nonblank ZJYDHT_HTNM,
        /// then adds a new draft status row through AddNewRecord. An empty key skips the delete
        /// step and goes straight to the add.
        /// </summary>
        private bool DELoneRecord(string Flag, out string errMsg)
        {
            errMsg = "";
            try
            {
                String errms = "";
                if (ContractRow["ZJYDHT_HTNM"].ToString() != "")
                {
                    // Single quotes in the key are doubled before it goes into the filter text, so
                    // a key like A'B becomes A''B inside the quotes.
                    int count = FunctionClient.GetRowCount("ZJYDHT_FHR", "ZJYDHT", string.Format(" ZJYDHT_HTNM = '{0}'  ",  ContractRow["ZJYDHT_HTNM"].ToString().Replace("'", "''")), ref errms);
                    // Exactly one matching row is required; zero or several stop the delete with a
                    // key-conflict message.
                    if (count != 1)
                    { errMsg = "合同内码冲突！"; return false; }
                    // Any text left in errms by GetRowCount stops the delete with the
                    // already-reviewed message.
                    if (errms.Trim() != "")
                    { errMsg = "已经复核不能删除;"; return false; }
                    if (!FunctionClient.DeleteData("ZJYDHT", string.Format(" ZJYDHT_HTNM = '{0}'", ContractRow["ZJYDHT_HTNM"].ToString().Replace("'", "''")), ref errMsg))
                    { return false; }
                }
                // The add runs after a successful delete. If the add fails, the whole call fails
                // even though the delete has already been done.
                if (!AddNewRecord("HT", out errMsg))
                { return false; }

                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Appends a draft row to the status-change table for the selected contract. The row is
        /// prefilled from the contract, from the payment balance and, when it is set, from
        /// StatusRow.
        /// </summary>
        private bool AddNewRecord(string Flag, out string errMsg)
        {
            errMsg = "";
            try
            {
                // From the list or contract tab a selected contract is required, and the form
                // switches to the change tab before building the row.
                if (CABC.SelectedTabPage == HTLISTPAGE || CABC.SelectedTabPage == HTPage)
                {
                    if (ContractRow == null)
                    {
                        errMsg = "没有选中合同记录！不能进行此操作！";
                        return false;
                    }
                    CABC.SelectedTabPage = ContractChangePage;
                }

                DataSet ds =new DataSet();
                ds = UI_HTZT_DS.Copy();
                // A row whose ZJRZZLHTBD_NM is empty counts as unsaved. Any such row blocks a new
                // draft, so at most one draft exists at a time.
                int rowcount =ds.Tables[0].Select("ZJRZZLHTBD_NM = '' ").Length;
                if (rowcount > 0 )
                { errMsg = "有未保存单据不能新增 ！"; return false; }
            
                // Every existing row must also carry a reviewer in ZJRZZLHTBD_FHR; an empty or
                // null reviewer blocks the add.
                rowcount = ds.Tables[0].Select("ZJRZZLHTBD_FHR = '' OR ZJRZZLHTBD_FHR  IS null ").Length;
                if (rowcount > 0)
                { errMsg = "请先复核 然后再新增单据！"; return false; }


                DataRow newrow = UI_HTZT_DS.Tables[0].NewRow();
                newrow["ZJRZZLHTBD_NM"] = "";
                newrow["ZJRZZLHTBD_HTNM"] = ContractRow["ZJRZZLHT_HTNM"].ToString();
                newrow["ZJRZZLHTBD_FKNM"] = "";

                newrow["ZJRZZLHTBD_YZT"] = ContractRow["ZJRZZLHT_HTZT"].ToString() ;
                newrow["ZJRZZLHTBD_YLV"] = Convert.ToDouble(ContractRow["ZJRZZLHT_LL"].ToString());

                string balance = "";
                // The amount defaults to the sum of ZJRZZLFHK_FKYE over the payment table, so rows
                // of 100 and 250.5 give 350.5. With no rows the sum is DBNull, whose text is
                // empty, and the blank check below turns it into 0.
                if (UI_FK_DS.Tables[0].Compute("sum(ZJRZZLFHK_FKYE)", "") == null)
                { balance = "0"; }
                else
                {balance = UI_FK_DS.Tables[0].Compute("sum(ZJRZZLFHK_FKYE)", "").ToString(); }
                if (balance.Trim() == "") { balance = "0"; }
                

                newrow["ZJRZZLHTBD_JE"] = Convert.ToDouble(balance);
                newrow["ZJRZZLHTBD_XH"] = getXh(UI_HTZT_DS, "ZJRZZLHTBD_XH");
                // The change date is one day after the latest BGRQ already recorded for this
                // contract, or one day after the server date when there is none. It is stored as
                // yyyyMMdd in ZJRZZLHTBD_DATE and as yyyy-MM-dd in BGRQ.
                string date = UI_HTZT_DS.Tables[0].Compute(" MAX(BGRQ)", string.Format("ZJRZZLHTBD_HTNM = '{0}' ", ContractRow["ZJRZZLHT_HTNM"].ToString())).ToString();
                if (date.Trim() == "")
                { date = ServerDateTimeEx.GetServerDateTime().ToString("yyyy-MM-dd"); }
               
                newrow["ZJRZZLHTBD_DATE"] = Convert.ToDateTime( date).AddDays(1).ToString("yyyyMMdd");
               newrow["BGRQ"] = Convert.ToDateTime(date).AddDays(1).ToString("yyyy-MM-dd");
                // Values from StatusRow override the defaults, including replacing the computed
                // balance in ZJRZZLHTBD_JE. An empty new rate is stored as 0.
                if (StatusRow != null)
                {
                    newrow["ZJRZZLHTBD_XZT"] = StatusRow["ZJRZZLHTBD_XZT"].ToString();
                    if (StatusRow["ZJRZZLHTBD_XLV"].ToString() != "")
                    {newrow["ZJRZZLHTBD_XLV"] = StatusRow["ZJRZZLHTBD_XLV"].ToString();}
                    else
                    {newrow["ZJRZZLHTBD_XLV"] = 0d;}
                  
                    newrow["ZJRZZLHTBD_JE"] = StatusRow["ZJRZZLHTBD_JE"].ToString();
                    newrow["ZJRZZLHTBD_JZRQ"] = StatusRow["ZJRZZLHTBD_JZRQ"].ToString();
                    newrow["ZJRZZLHTBD_NOTE"] = StatusRow["ZJRZZLHTBD_NOTE"].ToString();
                }
                // The current user becomes the handler and the reviewer starts empty, which keeps
                // later adds blocked until this row is reviewed.
                newrow["ZJRZZLHTBD_JBR"] = this.UserInfo.UserName;
                newrow["ZJRZZLHTBD_FHR"] = "";


                // AcceptChanges right after the add leaves the row Unchanged. The row is therefore
                // recognised as a draft only by its empty ZJRZZLHTBD_NM, not by its row state.
                UI_HTZT_DS.Tables[0].Rows.Add(newrow);
                UI_HTZT_DS.AcceptChanges();

				// Focus moves to the handle equal to the last table index, which is the new row
				// while the view keeps table order.
				GRIDV_HTZT.FocusedRowHandle = UI_HTZT_DS.Tables[0].Rows.Count - 1;

                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Saves through a fixed chain: validate, build the parameter set, build the data to send,
        /// call SaveYDHTInf, then let setDataset apply the reply under the same flag. The first
        /// step that fails ends the save with its message.
        /// </summary>
        private bool SaveNewRecord(string Flag, out string errMsg)
        {
            DataSet returnDs = null;
            DataSet ds_param = null;
            try
            {
                if (!CheckData(Flag, out errMsg)) { return false; }
                if (!getParamDs(Flag, out ds_param, out errMsg)) { return false; }
                if (!dealDs_ForSave(Flag, out returnDs, out errMsg)) { return false; }
                // SaveYDHTInf takes returnDs by ref, so setDataset works on whatever data set the
                // service leaves there.
                if (!webObj.SaveYDHTInf(ds_param, ref returnDs, out errMsg))
                {
                    return false;
                }
                if (!setDataset(Flag, returnDs, out errMsg))
                { return false; }

                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
            finally
            {
                returnDs = null;
            }
        
        }

        /// <summary>
        /// Rebinds the whole form. The end date is locked first, then getData_lp, the card bindings
        /// and the grid bindings run in that order; the first failure is shown as an error and
        /// returns false.
        /// </summary>
        public bool setUI()
        {
            String errMsg="";
            try
            {
                this.endDateEdit.Properties.ReadOnly = true;
                this.endDateEdit.Enabled = false;

                if (!getData_lp("", out errMsg))
                { MessageBoxEx.Show(errMsg, MessageStyle.Error); return false; }
                if (!setUI_DataBindings_HTCARD("", out errMsg))
                { MessageBoxEx.Show(errMsg, MessageStyle.Error); return false; }
                if (!setUI_DataBindings_GRID(out errMsg))
                { MessageBoxEx.Show(errMsg, MessageStyle.Error); return false; }
                return true;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
                return false;
            }
        }

        /// <summary>
        /// Both grids bind to the DefaultView of the first table. Because setDataset under HTLIST
        /// replaces these tables, this has to run again after each reload, or the grids keep
        /// showing the old tables.
        /// </summary>
        public bool setUI_DataBindings_GRID(out String errMsg)
        {
            errMsg = "";
            try
            {
                this.GRID_HT.DataSource = UI_LIST_DS.Tables[0].DefaultView;
               
                this.GRID_HTZT.DataSource = UI_HTZT_DS.Tables[0].DefaultView;

              

                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Binds the card fields and the status-change header fields to the single-row contract
        /// table in contractDataSet.
        /// </summary>
        public bool setUI_DataBindings_HTCARD(String Flag, out string errMsg)
        {
            errMsg = "";

            try
            {
                #region txt_htbh
                // Each control's bindings are cleared before new ones are added because WinForms
                // rejects a second binding to the same property. This lets the method run after
                // every reload.
                this.txt_htbh.DataBindings.Clear();
                this.txt_htbh.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_HTBH");
                #endregion

                #region txt_changzhurer
                // This control carries DWBH in Tag, DWMC as both text and tooltip, and
                // ZJRZZLHT_CHZR as tooltip title. The bank button below follows the same pattern
                // with YHBH, YHMC and ZJRZZLHT_CZR.
                this.txt_jkdw.DataBindings.Clear();
                this.txt_jkdw.DataBindings.Add("ToolTipTitle", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_CHZR");
                this.txt_jkdw.DataBindings.Add("Tag", contractDataSet.Tables[0].DefaultView, "DWBH");
                this.txt_jkdw.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "DWMC");
                this.txt_jkdw.DataBindings.Add("ToolTip",  contractDataSet.Tables[0].DefaultView, "DWMC");
                #endregion

                #region btn_dkyh
                this.btn_dkyh.DataBindings.Clear();
                this.btn_dkyh.DataBindings.Add("ToolTipTitle", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_CZR");
                this.btn_dkyh.DataBindings.Add("Tag", contractDataSet.Tables[0].DefaultView, "YHBH");
                this.btn_dkyh.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "YHMC");
                this.btn_dkyh.DataBindings.Add("ToolTip", contractDataSet.Tables[0].DefaultView, "YHMC");
                #endregion

                #region businessTypeLookUp

                this.businessTypeLookUp.DataBindings.Clear();
                this.businessTypeLookUp.DataBindings.Add("EditValue", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_LXBH");
                #endregion
              
                #region feeText
                this.feeText.DataBindings.Clear();
                this.feeText.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_SXF");
                #endregion

                #region amountText
                this.amountText.DataBindings.Clear();
                this.amountText.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_HTJE");
                #endregion

                #region currencyLookUp

                this.currencyLookUp.DataBindings.Clear();
                this.currencyLookUp.DataBindings.Add("EditValue", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_BZBH");
                #endregion
              
                #region loanTermText
                this.loanTermText.DataBindings.Clear();
                this.loanTermText.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_DKQX");
                #endregion
               
                #region startDateEdit
                this.startDateEdit.DataBindings.Clear();
                this.startDateEdit.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "KSRQ");
                   #endregion

                #region endDateEdit
                this.endDateEdit.DataBindings.Clear();
                this.endDateEdit.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "DQRQ");
                #endregion
                
                #region rateTypeLookUp
                this.rateTypeLookUp.DataBindings.Clear();
                this.rateTypeLookUp.DataBindings.Add("EditValue", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_LVLX");
                #endregion

                #region standardRateText
                this.standardRateText.DataBindings.Clear();
                // The rate editor is bound twice to ZJRZZLHT_LL, through EditValue and through
                // Text.
                this.standardRateText.DataBindings.Add("EditValue", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_LL");
                this.standardRateText.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_LL");
                #endregion
                
                #region txt_cslv
                this.txt_cslv.DataBindings.Clear();
                this.txt_cslv.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_SXFL");
                #endregion
               
                #region overdueRateText
                this.overdueRateText.DataBindings.Clear();
                this.overdueRateText.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_YQLV"); 
                #endregion
                
                #region compoundInterestCheck
                this.compoundInterestCheck.DataBindings.Clear();
                this.compoundInterestCheck.DataBindings.Add("EditValue", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_SFFL");
                #endregion

                #region interestMethodLookUp
                this.interestMethodLookUp.DataBindings.Clear();
                this.interestMethodLookUp.DataBindings.Add("EditValue", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_JXFS");
                #endregion
              
                #region memo_bz
                this.memo_bz.DataBindings.Clear();
                this.memo_bz.DataBindings.Add("EditValue", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_NOTE");
                #endregion
                #region 登记日期  
                this.signDateEdit.DataBindings.Clear();
                this.signDateEdit.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "DJRQ");
                #endregion

                #region insuranceFeeText 保险费
                this.insuranceFeeText.DataBindings.Clear();
                this.insuranceFeeText.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_BXF");
                #endregion

                #region depositText 保证金
                this.depositText.DataBindings.Clear();
                this.depositText.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_BZJ");
                #endregion

                #region txtTBGS 投标公司
                this.txtTBGS.DataBindings.Clear();
                this.txtTBGS.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_TBGS");
                #endregion

                #region sb

                this.txt_SBMC.DataBindings.Clear();
                this.txt_SBMC.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_SBMC");         
                this.specificationText.DataBindings.Clear();
                this.specificationText.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_GGXH");
                this.txtSBSL.DataBindings.Clear();
                this.txtSBSL.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_SBSL");
                this.retainedText.DataBindings.Clear();
                this.retainedText.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_SBZJK");
                #endregion
                #region prepaidText 预付款
                this.prepaidText.DataBindings.Clear();
                this.prepaidText.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_YFK");
                #endregion

                #region  回款日期
                this.repaymentDateMemo.DataBindings.Clear();
                this.repaymentDateMemo.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_HKRQ");
                #endregion
    
                #region 计息区间
                interestPeriodLookUp.DataBindings.Clear();
                interestPeriodLookUp.DataBindings.Add("EditValue", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_JXQJ");
                #endregion

                #region 制单人
                this.txt_zdr.DataBindings.Clear();
                this.txt_zdr.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_ZDR");
                #endregion			

                #region 复核人
                this.txt_fhr.DataBindings.Clear();
                this.txt_fhr.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_FHR");
                #endregion

                #region 合同状态
                this.statusMemo.DataBindings.Clear();
                this.statusMemo.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "HTZTMC");
                #endregion

                #region btn_jg
                this.btn_jg.DataBindings.Clear();
                this.btn_jg.DataBindings.Add("EditValue", contractDataSet.Tables[0].DefaultView, "JGMC");
                #endregion

                #region 状态变更页

                // The status-change tab repeats the contract number and unit name from the same
                // row, so both tabs show the same contract.
                this.TE_ZT_ZLMC.DataBindings.Clear();
                this.TE_ZT_ZLMC.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "XDLXMC");


                this.TE_ZT_HTBH.DataBindings.Clear();
                this.TE_ZT_HTBH.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "ZJRZZLHT_HTBH");
                this.TE_ZT_DWMC.DataBindings.Clear();
                this.TE_ZT_DWMC.DataBindings.Add("Text", contractDataSet.Tables[0].DefaultView, "DWMC");
                #endregion 

                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Only reads the row count of the contract table. It returns true whenever that table
        /// exists; an exception, such as a missing first table, becomes false with its message.
        /// </summary>
        private bool getFHKRecord(out string ErrMsg)
        {
            ErrMsg = "";
            try
            {

                int flag = contractDataSet.Tables[0].Rows.Count;
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message.Trim();
                return false;
            }
        }
        /// <summary>
        /// Loads data for a flag in three steps. getParamDs builds the request, getYDHTInf fills
        /// the UI_TEMP_DS field with the reply, and setDataset copies that reply into the form's
        /// data sets.
        /// </summary>
        private bool getData(string FLAG, out string ErrMsg)
        {
            ErrMsg = "";
            DataSet ds_param = null;
            try
            {



                if (!getParamDs(FLAG, out ds_param, out ErrMsg)) { return false; }
                if (!webObj.getYDHTInf(ds_param, out UI_TEMP_DS, out ErrMsg)) { return false; }
                if (!setDataset(FLAG, UI_TEMP_DS, out ErrMsg)) { return false; }

                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message.Trim();
                return false;
            }
        }
        /// <summary>
        /// Applies a service reply to the form's data sets according to FLAG. Most branches replace
        /// rows, and the rate and status branches also keep a separate copy in the matching _OLD
        /// field.
        /// </summary>
        private bool setDataset(string FLAG, DataSet returnDs, out string ErrMsg)
        {
            ErrMsg = "";
            try
            {
                // This test stands apart from the else-if chain below, so YDHTFHKINF also appears
                // in the do-nothing branch at the end. Without that, the flag would fall through
                // to the error.
                if (FLAG == "YDHTFHKINF")
                {
                    // Rows are copied by ItemArray into the existing table, so values land by
                    // column position. The reply's columns must be in the same order as the local
                    // table's.
                    UI_FKJH_DS.Tables[0].Rows.Clear();
                    foreach (DataRow dr in returnDs.Tables[0].Rows)
                    {UI_FKJH_DS.Tables[0].Rows.Add(dr.ItemArray);}
                    UI_FKJH_DS.AcceptChanges();
                }
                if (FLAG == "HTWH_FKTZ")
                {
                    UI_FK_DS.Tables[0].Rows.Clear();
                    foreach (DataRow dr in returnDs.Tables[0].Rows)
                    {UI_FK_DS.Tables[0].Rows.Add(dr.ItemArray);}
                    UI_FK_DS.AcceptChanges();
                }

                else if (FLAG == "YDHTFH_FH")
                {
                    // Both review branches replace the contract table with the first row of the
                    // reply. An empty reply throws, and the exception is returned as an error.
                    contractDataSet.Tables[0].Rows.Clear();
                    contractDataSet.Tables[0].Rows.Add(returnDs.Tables[0].Rows[0].ItemArray);
                    contractDataSet.AcceptChanges();
                }
                else if (FLAG == "YDHTFH_QXFH")
                {
                    contractDataSet.Tables[0].Rows.Clear();
                    contractDataSet.Tables[0].Rows.Add(returnDs.Tables[0].Rows[0].ItemArray);
                    contractDataSet.AcceptChanges();
                }
                else if (FLAG == "HTLIST")
                {
                    // HTLIST replaces whole tables rather than rows, so the list, payment and
                    // status-change schemas come from the reply. The FK and HTZT tables must be
                    // present; a missing one fails after the list and contract tables have already
                    // been replaced.
                    UI_LIST_DS.Tables.Clear();
                    UI_LIST_DS.Tables.Add(returnDs.Tables["HTLIST"].Copy());
                    UI_LIST_DS.AcceptChanges();
                    DataTable dt;
                    // The contract table is an empty clone of the list schema renamed HT. It holds
                    // the first list row when the list is not empty, and no row otherwise.
                    dt = returnDs.Tables["HTLIST"].Clone();
                    contractDataSet.Tables.Clear();
                    contractDataSet.Tables.Add(dt);
                    dt.TableName = "HT";
                    if (returnDs.Tables["HTLIST"].Rows.Count > 0)
                    { contractDataSet.Tables[0].Rows.Add(UI_LIST_DS.Tables[0].Rows[0].ItemArray); }
                    UI_FK_DS.Tables.Clear();
                    UI_FK_DS.Tables.Add(returnDs.Tables["FK"].Copy());
                    UI_FK_DS.AcceptChanges();
                    UI_HTZT_DS.Tables.Clear();
                    UI_HTZT_DS.Tables.Add(returnDs.Tables["HTZT"].Copy());
                    UI_HTZT_DS.AcceptChanges();
                }
                else if (FLAG == "COPYHTPAGE")
                {
                    // COPYHTPAGE ignores returnDs and makes its own request: a KEY/VALUE table
                    // with FLAG set to GETHTXMINF, the contract's ZJRZZLHT_XMBH as XMBHLIST, and
                    // its JGNM.
                    DataSet getds = new DataSet();

                    DataTable dt_param = new DataTable("cstb");
                    dt_param.Columns.Clear();
                    dt_param.Columns.Add("KEY");
                    dt_param.Columns.Add("VALUE");
                    // One two-slot array is reused for every row. Rows.Add copies its values, so
                    // overwriting the array for the next pair leaves earlier rows intact.
                    string[] str = new string[2];

                    str[0] = "FLAG";
                    str[1] = "GETHTXMINF";
                    dt_param.Rows.Add(str);

                    str[0] = "XMBHLIST";
                    str[1] = contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_XMBH"].ToString();
                    dt_param.Rows.Add(str);


                    str[0] = "JGNM";
                    str[1] = contractDataSet.Tables[0].Rows[0]["JGNM"].ToString();
                    dt_param.Rows.Add(str);
                    dt_param.AcceptChanges();

                    getds.Tables.Add(dt_param);
                    DataSet returnHTXM_DS = new DataSet();
                 
                    // A failed request is reported but does not stop the branch. The contract
                    // table is still rebuilt from ContractRow, without project fields from the
                    // reply.
                    if (!webObj.getYDHTInf(getds, out returnHTXM_DS, out ErrMsg))
                    { MessageBoxEx.Show("获取项目信息失败\r\n" + ErrMsg, MessageStyle.Error); }
                    else
                    {
                        // On success, XMNM from the reply is written into both ZJRZZLHT_XMBH and
                        // XMNM of ContractRow, and XMBH and XMMC are copied as well.
                        ContractRow["ZJRZZLHT_XMBH"] =returnHTXM_DS.Tables[0].Rows[0]["XMNM"].ToString();
                        ContractRow["XMNM"] = returnHTXM_DS.Tables[0].Rows[0]["XMNM"].ToString();
                        ContractRow["XMBH"] = returnHTXM_DS.Tables[0].Rows[0]["XMBH"].ToString();
                        ContractRow["XMMC"] = returnHTXM_DS.Tables[0].Rows[0]["XMMC"].ToString();
                    }
                    contractDataSet.Tables[0].Rows.Clear();
                    contractDataSet.Tables[0].Rows.Add(ContractRow.ItemArray);
                    contractDataSet.AcceptChanges();

        
                }
                else if(FLAG == "HTLLINF")
                {
                    UI_HTLL_DS.Tables[0].Rows.Clear();
                    foreach (DataRow dr in returnDs.Tables[0].Rows)
                    { UI_HTLL_DS.Tables[0].Rows.Add(dr.ItemArray); }
                    UI_HTLL_DS.AcceptChanges();
                    // After loading, a separate copy of the rate data set is kept in
                    // UI_HTLL_DS_OLD; the status branches below do the same with UI_HTZT_DS_OLD.
                    UI_HTLL_DS_OLD = UI_HTLL_DS.Copy();
                }
                else if (FLAG == "HTZTINF")
                {
                    UI_HTZT_DS.Tables[0].Rows.Clear();
                    foreach (DataRow dr in returnDs.Tables[0].Rows)
                    { UI_HTZT_DS.Tables[0].Rows.Add(dr.ItemArray); }
                    UI_HTZT_DS.AcceptChanges();
                    UI_HTZT_DS_OLD = UI_HTZT_DS.Copy();
                }
                else if(FLAG == "ZTBGPAGE_DEL")
                {
                    // Delete followed by AcceptChanges removes SELECTDR from the table at once,
                    // instead of leaving it marked Deleted.
                    SELECTDR.Delete();
                    UI_HTZT_DS.AcceptChanges();
                    UI_HTZT_DS_OLD = UI_HTZT_DS.Copy();
                }
                else if (FLAG == "ZTBGPAGE_SAVE")
                {
                    UI_HTZT_DS.Tables[0].Rows.Clear();
                    foreach (DataRow dr in returnDs.Tables[0].Rows)
                    { UI_HTZT_DS.Tables[0].Rows.Add(dr.ItemArray); }
                    UI_HTZT_DS.AcceptChanges();
                    UI_HTZT_DS_OLD = UI_HTZT_DS.Copy();
                }
                else if (FLAG == "ZTBGPAGE_FH")
                {
                    // Review stamps the current user on SELECTDR and moves the contract to the
                    // row's new status, so a row going from status A to B leaves the contract at
                    // B. The status name comes from the RPC_HTZT_XZT editor, and the whole row is
                    // copied back into the contract table by ItemArray.
                    SELECTDR["ZJRZZLHTBD_FHR"] = UserInfo.UserName;
                    SELECTDR.AcceptChanges();
                    UI_HTZT_DS_OLD = UI_HTZT_DS.Copy();
                    ContractRow["ZJRZZLHT_HTZT"] = SELECTDR["ZJRZZLHTBD_XZT"].ToString();
                    ContractRow["HTZTMC"] = RPC_HTZT_XZT.GetDisplayText(ContractRow["ZJRZZLHT_HTZT"]);
                    contractDataSet.Tables[0].Rows[0].ItemArray = ContractRow.ItemArray;
                    contractDataSet.AcceptChanges();
                }
                else if (FLAG == "ZTBGPAGE_QXFH")
                {
                    // Cancelling the review clears the reviewer and puts the contract back to the
                    // row's old status, the reverse of the branch above.
                    SELECTDR["ZJRZZLHTBD_FHR"] = "";
                    SELECTDR.AcceptChanges();
                    UI_HTZT_DS_OLD = UI_HTZT_DS.Copy();
                    ContractRow["ZJRZZLHT_HTZT"] = SELECTDR["ZJRZZLHTBD_YZT"].ToString();
                    ContractRow["HTZTMC"] = RPC_HTZT_XZT.GetDisplayText(ContractRow["ZJRZZLHT_HTZT"]);
                    contractDataSet.Tables[0].Rows[0].ItemArray = ContractRow.ItemArray;
                    contractDataSet.AcceptChanges();
                }
                      
                else if (FLAG == "HTDBINF" || 
                    FLAG == "YDHTDZYINF" ||
                    FLAG == "YDHTFHKINF" )
                {
                    // These flags need no local change and succeed as they are; any flag not
                    // listed in the chain returns the logic-error message.
                    ;
                }
                else
                { ErrMsg = "严重逻辑错误! 请和开发人员联系!"; return false; }


                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }
	}
}
