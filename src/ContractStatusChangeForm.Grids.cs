/*
 * Drives a contract status change form: it sets which toolbar buttons work for each tab page and
 * review state, locks the contract detail editors, reloads related data when grid focus moves, and
 * asks the user to save unsaved status rows before focus leaves them. A focused contract row is
 * copied onto the page through setDataset and then feeds two getData loads. A focused status row
 * chooses between the HTZTWFH and HTZTFH modes by whether its ZJRZZLHTBD_FHR field is empty, and
 * setBtnEnble and the column edit flags follow that choice. The handlers share SELECTDR,
 * ContractRow, StatusRow, the data sets and the page selected in CABC. Leaving a tab and clicking
 * btn_xg both pass through ifAllowNextOpration, and a reply of CANCEL is never shown to the user.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Zalsatix.ZJGL.Client.PublicCom;
using System.Web.Services;
using DevExpress.XtraEditors;
namespace Zalsatix.Controls.ProjectManagement
{
    /// <summary>
    /// 融资租赁：合同状态变更
    /// </summary>
    public partial class ContractStatusChangeForm : Zalsatix.ZJGL.Client.PublicForm.BaseForm_Simple
    {
        #region 保存主表
        /// <summary>
        /// Asks AddNewRecord to start a record of kind DZY. A false result puts its out message in
        /// a warning box, and a thrown exception goes to an error box.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            string strError = "";
            try
            {
                if (!this.AddNewRecord("DZY", out strError))
                {
                    MessageBoxEx.Show(strError, MessageStyle.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }
        /// <summary>
        /// Saves through SaveNewRecord with key SAVE_YDHTDZYINF and reports the result either way.
        /// When pledgeDataSet is null nothing happens and no message is shown.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string strMessage = "";
                // A null pledgeDataSet means there is nothing to save, so the click is ignored
                // without a message.
                if (pledgeDataSet != null)
                {
                    if (!this.SaveNewRecord("SAVE_YDHTDZYINF", out strMessage))
                    {
                        MessageBoxEx.Show(strMessage, MessageStyle.Error);
                    }
                    else
                    {
                        MessageBoxEx.Show("保存成功", MessageStyle.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }
        #endregion
        #region 主工具栏
        /// <summary>
        /// Sets the seven toolbar buttons from a mode flag. PAGECHANGED picks a layout from the
        /// selected tab. HTZTFH and HTZTWFH act only while ContractChangePage is selected. Any
        /// other flag, or a PAGECHANGED with some other page selected, leaves the buttons
        /// unchanged.
        /// </summary>
        private void setBtnEnble(string Flag)
        {
            try
            {
                if (Flag == "PAGECHANGED")
                {
                    // The contract page allows only add and exit, so nothing can be saved or
                    // deleted from it.
                    if (this.CABC.SelectedTabPage == this.HTPage)
                    {
                        this.btn_plxg.Enabled = false;
                        this.btn_add.Enabled = true;
                        this.btn_save.Enabled = false;
                        this.btn_del.Enabled = false;
                        this.btn_fh.Enabled = false;
                        this.cancelReturnButton.Enabled = false;
                        this.btn_exit.Enabled = true;
                    }
                    else if (this.CABC.SelectedTabPage == this.ContractChangePage)
                    {
                        this.btn_plxg.Enabled = false;
                        this.btn_add.Enabled = true;
                        this.btn_save.Enabled = true;
                        this.btn_del.Enabled = true;
                        this.btn_fh.Enabled = true;
                        this.cancelReturnButton.Enabled = true;
                        this.btn_exit.Enabled = true;
                    }
                    else if (this.CABC.SelectedTabPage == this.HTLISTPAGE)
                    {
                        this.btn_plxg.Enabled = true;
                        this.btn_add.Enabled = true;
                        this.btn_save.Enabled = false;
                        this.btn_del.Enabled = false;
                        this.btn_fh.Enabled = false;
                        this.cancelReturnButton.Enabled = false;
                        this.btn_exit.Enabled = true;
                    }
                }
                else if (Flag == "HTZTFH")
                {
                    if (this.CABC.SelectedTabPage != this.ContractChangePage) return;
                    this.btn_plxg.Enabled = false;
                    this.btn_add.Enabled = true;
                    this.btn_save.Enabled = false;
                    this.btn_del.Enabled = false;
                    this.btn_fh.Enabled = false;
                    this.cancelReturnButton.Enabled = true;
                    this.btn_exit.Enabled = true;
                }
                else if (Flag == "HTZTWFH")
                {
                    if (this.CABC.SelectedTabPage != this.ContractChangePage) return;
                    this.btn_plxg.Enabled = false;
                    this.btn_add.Enabled = true;
                    this.btn_save.Enabled = true;
                    this.btn_del.Enabled = true;
                    this.btn_fh.Enabled = true;
                    this.cancelReturnButton.Enabled = false;
                    this.btn_exit.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }
        /// <summary>
        /// Locks the contract grid and the detail editors. In the grid only GCHT_FLAG can still be
        /// focused and edited.
        /// </summary>
        private void setContacleEnble()
        {
            try
            {
                ////控制DEV为只读
                foreach (DevExpress.XtraGrid.Columns.GridColumn dc in this.GRIDV_HT.Columns)
                {
                    if (dc != this.GCHT_FLAG)
                    {
                        dc.OptionsColumn.AllowEdit = false;
                        dc.OptionsColumn.AllowFocus = false;
                    }
                    else
                    {
                        dc.OptionsColumn.AllowEdit = true;
                        dc.OptionsColumn.AllowFocus = true;
                    }
                }
                // Each editor stays Enabled but is ReadOnly, so its value still shows in normal
                // style and can be selected, but it cannot be changed.
                this.txt_htbh.Enabled = true;
                this.txt_htbh.Properties.ReadOnly = true;
                this.txt_jkdw.Enabled = true;
                this.txt_jkdw.Properties.ReadOnly = true;
                this.btn_dkyh.Enabled = true;
                this.btn_dkyh.Properties.ReadOnly = true;

                this.businessTypeLookUp.Enabled = true;
                this.businessTypeLookUp.Properties.ReadOnly = true;

                this.btn_jg.Enabled = true;
                this.btn_jg.Properties.ReadOnly = true;

                this.signDateEdit.Enabled = true;
                this.signDateEdit.Properties.ReadOnly = true;

                this.feeText.Enabled = true;
                this.feeText.Properties.ReadOnly = true;

                this.currencyLookUp.Enabled = true;
                this.currencyLookUp.Properties.ReadOnly = true;

                this.amountText.Enabled = true;
                this.amountText.Properties.ReadOnly = true;

                this.loanTermText.Enabled = true;
                this.loanTermText.Properties.ReadOnly = true;

                this.startDateEdit.Enabled = true;
                this.startDateEdit.Properties.ReadOnly = true;

                this.endDateEdit.Enabled = true;
                this.endDateEdit.Properties.ReadOnly = true;

                this.rateTypeLookUp.Enabled = true;
                this.rateTypeLookUp.Properties.ReadOnly = true;

                this.txt_cslv.Enabled = true;
                this.txt_cslv.Properties.ReadOnly = true;

                this.overdueRateText.Enabled = true;
                this.overdueRateText.Properties.ReadOnly = true;

                this.compoundInterestCheck.Enabled = true;
                this.compoundInterestCheck.Properties.ReadOnly = true;

                this.interestMethodLookUp.Enabled = true;
                this.interestMethodLookUp.Properties.ReadOnly = true;

                this.memo_bz.Enabled = true;
                this.memo_bz.Properties.ReadOnly = true;

                this.txt_SBMC.Enabled = true;
                this.txt_SBMC.Properties.ReadOnly = true;

                this.specificationText.Enabled = true;
                this.specificationText.Properties.ReadOnly = true;

                this.txtSBSL.Enabled = true;
                this.txtSBSL.Properties.ReadOnly = true;

                this.retainedText.Enabled = true;
                this.retainedText.Properties.ReadOnly = true;

                this.prepaidText.Enabled = true;
                this.prepaidText.Properties.ReadOnly = true;

                this.insuranceFeeText.Enabled = true;
                this.insuranceFeeText.Properties.ReadOnly = true;

                this.depositText.Enabled = true;
                this.depositText.Properties.ReadOnly = true;

                this.txtTBGS.Enabled = true;
                this.txtTBGS.Properties.ReadOnly = true;

                this.standardRateText.Enabled = true;
                this.standardRateText.Properties.ReadOnly = true;

                this.overdueRateText.Enabled = true;
                this.overdueRateText.Properties.ReadOnly = true;

                this.interestPeriodLookUp.Enabled = true;
                this.interestPeriodLookUp.Properties.ReadOnly = true;

                this.repaymentDateMemo.Enabled = true;
                this.repaymentDateMemo.Properties.ReadOnly = true;

                this.txt_zdr.Enabled = true;
                this.txt_zdr.Properties.ReadOnly = true;

                this.txt_fhr.Enabled = true;
                this.txt_fhr.Properties.ReadOnly = true;

                this.statusMemo.Enabled = true;
                this.statusMemo.Properties.ReadOnly = true;

            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }
        #endregion
        #region
        private void lp_ywLX_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("lp_ywLX \r\n" + ex, MessageStyle.Error);
            }
        }
        /// <summary>
        /// Runs the permission check on vCARDGN. A refusal shows the returned message unless it
        /// reads CANCEL in any letter case, and then the handler returns.
        /// </summary>
        private void btn_xg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string strMessage = "";
            try
            {
                //获取权限
                if (!this.ifAllowNextOpration(this.vCARDGN, out strMessage))
                {
                    if (strMessage.ToUpper() != "CANCEL")
                    {
                        MessageBoxEx.Show(strMessage, MessageStyle.Warning);
                    }

                    return;
                }

            }
            catch (Exception err)
            {
                MessageBoxEx.Show(err, MessageStyle.Error);
            }
        }
        /// <summary>
        /// When the loan term editor loses focus, it looks up a standard rate from the trimmed term
        /// text and the start date, passed as eight digits in year, month, day order.
        /// </summary>
        private void txt_dkqx_Leave(object sender, EventArgs e)
        {
            try
            {
                string strMessage = "";
                string strBZLL = "0";
                if (!this.getBZLL(this.loanTermText.Text.Trim(), this.startDateEdit.DateTime.ToString("yyyyMMdd"), out strBZLL, out strMessage))
                {
                    MessageBoxEx.Show("获取标准利率失败！", MessageStyle.Warning);
                }
                // The rate field is written with whatever getBZLL returned, even after a failed
                // lookup has shown its warning.
                this.standardRateText.Text = strBZLL;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }
        #endregion
        /// <summary>
        /// Reloads the HTZTINF data for the newly focused payment row, but only when PaymentFlag
        /// trims to exactly 1.
        /// </summary>
        private void GRIDV_FKLIST_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            string strMessage = "";
            try
            {
                if (PaymentFlag.Trim() == "1" && !this.getData("HTZTINF", out strMessage))
                {
                    MessageBoxEx.Show(strMessage, MessageStyle.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }
        /// <summary>
        /// For a newly focused contract row, it copies the contract onto the page and then loads
        /// HTWH_FKTZ and HTZTINF. A failed step shows its message, but the later steps still run.
        /// </summary>
        private void GRIDV_HT_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            string strMessage = "";
            try
            {
                // Nothing loads when no contract is focused, when the ZJRZZLHT_HTNM key is empty,
                // or when contractDataSet's first table has no rows.
                if (ContractRow == null) return;
                if (ContractRow["ZJRZZLHT_HTNM"].ToString() != "")
                {
                    if (contractDataSet.Tables[0].Rows.Count == 0) return;
                    if (!this.setDataset("COPYHTPAGE", null, out strMessage))
                    {
                        MessageBoxEx.Show(strMessage, MessageStyle.Warning);
                    }
                    if (!this.getData("HTWH_FKTZ", out strMessage))
                    {
                        MessageBoxEx.Show(strMessage, MessageStyle.Warning);
                    }
                    if (!this.getData("HTZTINF", out strMessage))
                    {
                        MessageBoxEx.Show(strMessage, MessageStyle.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }
        /// <summary>
        /// 获取序号
        /// </summary>
        /// <param name="inds"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        private string getXh(DataSet inds, string fieldName)
        {
            try
            {
                if (inds.Tables[0].Rows.Count == 0)
                {
                    return "1";
                }
                else
                {
                    return Convert.ToString(Convert.ToInt32(inds.Tables[0].Compute(
                        string.Format("MAX({0})", fieldName), "")) + 1);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void GRIDV_HELL_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        private void GRIDV_HELL_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        /// <summary>
        /// Works out, for the status row now focused on the change page, whether it can still be
        /// edited. The deciding field is ZJRZZLHTBD_FHR. Nothing changes when another page is
        /// selected or SELECTDR is null.
        /// </summary>
        private void GRIDV_HTZT_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                #region
                if (this.CABC.SelectedTabPage != this.ContractChangePage) return;
                if (SELECTDR == null) return;
                // An empty ZJRZZLHTBD_FHR unlocks the change date, GCHTZT_NEWLL and new status
                // columns. A filled one locks all three, and the toolbar follows the same split.
                if (SELECTDR["ZJRZZLHTBD_FHR"].ToString() == "")
                {
                    setBtnEnble("HTZTWFH");

                    this.changeDateColumn.OptionsColumn.AllowEdit = true;
                    this.changeDateColumn.OptionsColumn.AllowFocus = true;

                    this.GCHTZT_NEWLL.OptionsColumn.AllowEdit = true;
                    this.GCHTZT_NEWLL.OptionsColumn.AllowFocus = true;

                    this.newStatusColumn.OptionsColumn.AllowEdit = true;
                    this.newStatusColumn.OptionsColumn.AllowFocus = true;
                }
                else
                {
                    setBtnEnble("HTZTFH");

                    this.changeDateColumn.OptionsColumn.AllowEdit = false;
                    this.changeDateColumn.OptionsColumn.AllowFocus = false;

                    this.GCHTZT_NEWLL.OptionsColumn.AllowEdit = false;
                    this.GCHTZT_NEWLL.OptionsColumn.AllowFocus = false;

                    this.newStatusColumn.OptionsColumn.AllowEdit = false;
                    this.newStatusColumn.OptionsColumn.AllowFocus = false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }
        /// <summary>
        /// An edit in the change date column writes the chosen date into two fields of SELECTDR:
        /// BGRQ in yyyy-MM-dd form and ZJRZZLHTBD_DATE in yyyyMMdd form. Edits in other columns are
        /// not mirrored.
        /// </summary>
        private void GRIDV_HTZT_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column == this.changeDateColumn)
                {
                    SELECTDR["BGRQ"]
                        = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");

                    SELECTDR["ZJRZZLHTBD_DATE"]
                        = Convert.ToDateTime(e.Value).ToString("yyyyMMdd");
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }
        /// <summary>
        /// When SELECTDR has pending changes, it ends the edit and asks whether to save before
        /// focus leaves the row.
        /// </summary>
        private void GRIDV_HELL_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            try
            {
                #region
                if (SELECTDR.RowState != DataRowState.Unchanged)
                {
                    SELECTDR.EndEdit();
                    DialogResult result = MessageBoxEx.ShowQuery("数据已经改变是否保存?");
                    // Yes commits the row's values and then runs the save toolbar handler. Cancel
                    // keeps focus on the row. Any other answer lets the row go and restores the
                    // row's original values.
                    if (result == DialogResult.Yes)
                    {
                        SELECTDR.AcceptChanges();
                        this.btn_save_ItemClick(null, null);
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        e.Allow = false;
                        return;
                    }
                    else
                    {
                        e.Allow = true;
                        SELECTDR.RejectChanges();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }
        /// <summary>
        /// Cancels the tab switch when the first table of UI_LIST_DS has no rows.
        /// </summary>
        private void CABC_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            try
            {
                string strMessage = "";
                if (UI_LIST_DS.Tables[0].Rows.Count == 0)
                {
                    e.Cancel = true;
                }

                #region
                // During the Changing event the selected page is still the one being left. So
                // leaving ContractChangePage needs the CARDGN permission, and a refusal keeps the
                // user on that page.
                if (this.CABC.SelectedTabPage == this.ContractChangePage
                    && !this.ifAllowNextOpration(this.CARDGN, out strMessage))
                {
                    // A CANCEL reply, in any letter case, blocks the switch without showing a
                    // warning.
                    if (strMessage.ToUpper() != "CANCEL")
                    {
                        MessageBoxEx.Show(strMessage, MessageStyle.Warning);
                    }
                    e.Cancel = true;
                }
                #endregion
            }

            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }
        /// <summary>
        /// Uses the same save, cancel or discard prompt as the other grid's row-leave handler. It
        /// runs only on the change page and only when StatusRow is set, and the prompt depends on
        /// the state of SELECTDR.
        /// </summary>
        private void GRIDV_HTZT_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            try
            {
                #region
                if (this.CABC.SelectedTabPage != this.ContractChangePage) return;
                if (StatusRow == null) return;
                // Unchanged rows are left alone, so focus moves without a prompt.
                if (SELECTDR.RowState != DataRowState.Unchanged)
                {
                    SELECTDR.EndEdit();
                    DialogResult result = MessageBoxEx.ShowQuery("数据已经改变是否保存?");
                    if (result == DialogResult.Yes)
                    {
                        SELECTDR.AcceptChanges();
                        this.btn_save_ItemClick(null, null);
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        e.Allow = false;
                        return;
                    }
                    else
                    {
                        e.Allow = true;
                        SELECTDR.RejectChanges();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }


        /// <summary>
        /// Picks the unit shown beside the two rate editors. A rate type of Y shows a percent sign
        /// and any other value shows a per-mille sign. A null EditValue throws, and the catch shows
        /// that as an error.
        /// </summary>
        private void lp_lvlx_EditValueChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (this.rateTypeLookUp.EditValue.ToString() == "Y")
                {
                    this.labelContro2003.Text = this.labelControl28.Text = "%";
                }
                else
                {
                    this.labelControl28.Text = this.labelContro2003.Text = "‰";
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        private void GRID_HT_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Disposes the components container only when disposing is true and the container exists,
        /// then hands off to the base form's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
