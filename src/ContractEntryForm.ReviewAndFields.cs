/*
 * Runs the toolbar buttons and field events of a contract form whose current record is the first
 * row of the first table in contractDataSet. The edit, review and cancel-review buttons first call
 * ifAllowNextOpration and stop if it fails. Review and cancel-review then pass an operation state
 * string to SaveNewRecord and, on success, call the contract number change handler directly.
 * Leaving the term and date fields calls GetJZRQ, and leaving the rate field writes a computed fee
 * into the row. Several Enter and Click handlers select the whole text of the editor that raised
 * them.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using Zalsatix.ZJGL.Client.PublicForm;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.Controls.ProjectManagement
{
    /// <summary>
    /// 银行借款合同登记窗体
    /// </summary>
    public partial class ContractEntryForm : BaseForm_Simple
    {
        #region 函数

        /// <summary>
        ///修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_xg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string strErr = "";
            try
            {
                // This permission check passes vCARDGN, while the review and cancel-review
                // handlers pass CARDGN.
                if (!ifAllowNextOpration(this.vCARDGN, out strErr))
                {
                    // The error is upper-cased before the comparison, so "cancel" in any letter
                    // case counts as a user cancel and no message is shown.
                    if (strErr.ToUpper() != "CANCEL")
                    {
                        MessageBoxEx.Show(strErr, MessageStyle.Simple);
                    }
                    return;
                }
                // Only in XG mode are these three fields unlocked. Each gets both Enabled and
                // ReadOnly set, because either one left restrictive would still block editing.
                if (GNFLAG == "XG")
                {
                    this.txt_sxf.Enabled = true;
                    this.txt_sxf.Properties.ReadOnly = false;
                    this.txt_SBMC.Enabled = true;
                    this.txt_SBMC.Properties.ReadOnly = false;
                    this.memo_bz.Enabled = true;
                    this.memo_bz.Properties.ReadOnly = false;
                }
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Detail);
            }
        }


        /// <summary>
        ///复核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_fh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string strErr="";
            try
            {
                //权限判断
                if (!ifAllowNextOpration(this.CARDGN, out strErr))
                {
                    if (strErr.ToUpper() != "CANCEL")
                    {
                        MessageBoxEx.Show(strErr, MessageStyle.Simple);
                    }
                    return;
                }
               
                // This string is the only difference from the cancel-review save, which passes
                // YDHTFH_QXFH to the same SaveNewRecord call.
                string sOperatorState = "YDHTFH_FH";
                 //保存
                if (!SaveNewRecord(sOperatorState,out strErr))
                {
                    // A save error equal to "CANCLE" after trimming is treated as a cancel and
                    // shows no message. The comparison is case-sensitive.
                    if (strErr.Trim() != "CANCLE")
                    {
                        MessageBoxEx.Show("保存失败" + "\r\n" + strErr, MessageStyle.Detail);
                    }
                    return;
                }
                MessageBoxEx.Show("复核成功！", MessageStyle.Simple);
                // Runs only after a successful save. It calls the contract number field's change
                // handler with a null sender and null arguments.
                this.txt_htbh_EditValueChanged(null, null);
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Detail);
            }
        }
        
        /// <summary>
        ///取消复核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_qxfh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string strErr = "";
            try
            {
                //权限判断
                if (!ifAllowNextOpration(this.CARDGN, out strErr))
                {
                    if (strErr.ToUpper() != "CANCEL")
                    {
                        MessageBoxEx.Show(strErr, MessageStyle.Simple);
                    }
                    return;
                }

                // Counts the ZJRZZLJH rows for this contract whose HKRQ is neither NULL nor empty,
                // with "0" as the fallback. Single quotes in the contract key are doubled for the
                // SQL literal, so O'X becomes O''X. This reads Rows[0], so an empty table throws
                // here and the catch below shows the exception.
                string YDJZZT = Zalsatix.ZJGL.Client.PublicCom.FunctionClient.GetOneValue("COUNT(*)", "ZJRZZLJH", 
                            string.Format("ZJRZZLJH_HTNM = '{0}' AND ZJRZZLJH_HKRQ IS NOT NULL AND  ZJRZZLJH_HKRQ != ''",
                            Convert.ToString(contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"]).Replace("'", "''")), "0");
                // The count is compared as text, so any result other than exactly "0" blocks the
                // cancel, for example "3".
                if (YDJZZT != "0")
                {
                    MessageBoxEx.Show("已经有还款记录，不允许取消复核！" + strErr, MessageStyle.Detail);
                    return;
                }
                // This passes the cancel-review state to the same save path used by review.
                string sOperatorState = "YDHTFH_QXFH";
                 //保存
                if (!SaveNewRecord(sOperatorState,out strErr))
                {
                    if (strErr.Trim() != "CANCLE")
                    {
                        MessageBoxEx.Show("保存失败" + "\r\n" + strErr, MessageStyle.Detail);
                    }
                    return;
                }
                MessageBoxEx.Show("取消复核成功！", MessageStyle.Simple);
                this.txt_htbh_EditValueChanged(null, null);
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Detail);
            }
        }

        /// <summary>
        /// When the form is shown in FH or XG mode, SHOWHTCXFrm is called before the user can work.
        /// On failure its error is shown and nothing further happens.
        /// </summary>
        private void ContractEntryForm_Shown(object sender, EventArgs e)
        {
            string strErr = "";
            try
            {
                if (this.GNFLAG == "FH" || this.GNFLAG == "XG")
                {
                    if (!SHOWHTCXFrm(out strErr))
                    {
                        MessageBoxEx.Show(strErr, MessageStyle.Simple);
                        return;
                    }
                }
            }
            catch (System.Exception)
            {
                // The bare rethrow keeps the original stack trace, so exceptions from SHOWHTCXFrm
                // leave this handler unchanged instead of being shown in a message box.
                throw;
            }
        }

        
        /// <summary>
        ///计算借款日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_dkqx_Leave(object sender, EventArgs e)
        {
            try
            {
                // GetJZRQ recomputes from the term. The early return has no effect, because
                // nothing follows it.
                if (!GetJZRQ())
                {
                    return;
                }
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Detail);
            }
        }
        
        /// <summary>
        ///计算借款日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void de_qsrq_Leave(object sender, EventArgs e)
        {
            try
            {
                // This uses the same recomputation as leaving the term field, so changing either
                // the start date or the term refreshes the result.
                if (!GetJZRQ())
                {
                    return;
                }
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Detail);
            }
        }

        private void txt_sxf_Click(object sender, EventArgs e)
        {
            // The as-cast gives null for any sender that is not a TextEdit, so this handler needs
            // a TextEdit sender.
            DevExpress.XtraEditors.TextEdit TextEdit1 = sender as DevExpress.XtraEditors.TextEdit;
            TextEdit1.SelectAll();
        }

        private void txt_yhfd_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving txt_yhfd always empties txt_cslv, whatever was typed.
                string sCslv = "";
                this.txt_cslv.Text = sCslv;
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Detail);
            }
        }

        private void memo_bz_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the remarks memo runs barLargeButtonItem4's click handler with
            // null arguments.
            if (e.KeyCode == Keys.Enter)
            {
                this.barLargeButtonItem4_ItemClick(null, null);
            }
        }

        private void cek_xy_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // A table with no rows has nothing to accept, so the handler stops here.
                if (contractDataSet.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                // AcceptChanges makes the row's current values its originals and sets RowState to
                // Unchanged, so the checkbox change no longer shows as a pending modification.
                contractDataSet.Tables[0].Rows[0].AcceptChanges();
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Detail);
            }
        }

        /// <summary>
        ///失去焦点时,手续费自动计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_cslv_Leave(object sender, EventArgs e)
        {
            try
            {
                string sLv = "";
                if (this.txt_cslv.EditValue != null)
                {
                    sLv = this.txt_cslv.EditValue.ToString();
                }
                // The fee is written only when exactly one row is loaded. Zero rows or several
                // rows leave the data untouched.
                if (contractDataSet.Tables[0].Rows.Count == 1)
                {
                    // Calling AcceptChanges before and after these writes leaves the row
                    // Unchanged, so the derived values are not recorded as edits.
                    contractDataSet.Tables[0].Rows[0].AcceptChanges();
                    contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_SXFL"] = sLv;
                    // The amount is stored as the trimmed display text of cae_je, not its numeric
                    // EditValue.
                    contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTJE"] = cae_je.Text.Trim();
                    contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_SXF"] = Convert.ToDouble(cae_je.EditValue.ToString()) * Convert.ToDouble(txt_cslv.EditValue.ToString()) / 100;
                    contractDataSet.Tables[0].Rows[0].AcceptChanges();
                }
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Detail);
            }
        }

        private void txt_fllx_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit TextEdit1 = sender as DevExpress.XtraEditors.TextEdit;
            TextEdit1.SelectAll();
        }

        private void gridVDB_Click(object sender, EventArgs e)
        {

        }

        private void gridDB_Click(object sender, EventArgs e)
        {

        }

        private void RPC_DB_HTJE_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit TextEdit1 = sender as DevExpress.XtraEditors.TextEdit;
            TextEdit1.SelectAll();
        }

        private void RPC_ZJ_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit TextEdit1 = sender as DevExpress.XtraEditors.TextEdit;
            TextEdit1.SelectAll();
        }

        private void repositoryItemCalcEdit1_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit TextEdit1 = sender as DevExpress.XtraEditors.TextEdit;
            TextEdit1.SelectAll();
        }

        private void de_jzrq_Enter(object sender, EventArgs e)
        { 
            // The as-cast gives null for any sender that is not a DateEdit, so this handler needs
            // a DateEdit sender.
            DevExpress.XtraEditors.DateEdit DateEdit = sender as DevExpress.XtraEditors.DateEdit;
            DateEdit.SelectAll();
        }

        private void de_jzrq_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.DateEdit DateEdit = sender as DevExpress.XtraEditors.DateEdit;
            string strValue = DateEdit.Text;
            // Hyphens are removed so that typed digits and already formatted text are checked the
            // same way.
            strValue = DateEdit.Text.Replace("-", "");
            // Only an 8-character result is reformatted as 4-2-2 groups, so "12345678" becomes
            // "1234-56-78". Any other length is left as typed.
            if (strValue.Length == 8)
            {
                strValue = strValue.Substring(0, 4) + "-" + strValue.Substring(4, 2) + "-" + strValue.Substring(6, 2);
                DateEdit.Text = strValue;
                // WriteValue pushes the reformatted text into the bound data source right away,
                // before GetJZRQ runs. It needs a binding on the Text property.
                DateEdit.DataBindings["Text"].WriteValue();
            }
            // The recomputation runs whether or not the text was reformatted.
            if (!GetJZRQ())
            {
                return;
            }
        }

        private void barLargeButtonItem2_ItemClick_1(object sender, ItemClickEventArgs e)
        {

        }

        private void txt_dkqx_EditValueChanged(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// 单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The row count check guarantees that the Rows[0] reads below find a contract. It
            // still needs Tables[0] to exist.
            if (this.contractDataSet != null && this.contractDataSet.Tables[0].Rows.Count > 0)
            {
                DOCHelp doc = new DOCHelp();
                doc.OState = this.OState;
                doc.MKID = "ZJXD";
                doc.GNID = "YHJKHTDJ";
                doc.GNName = "银行借款合同登记";
                // A contract row is loaded here, because the check above also covers an empty
                // table.
                doc.CompanyID = this.contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_DWNM"].ToString();
                // The document number is the F_JGBH found in ZJJGZD for the contract's JGNM,
                // followed by the contract's HTBH. For example, "A01" and "HT9" give "A01HT9". If
                // no ZJJGZD match is found, the "" fallback leaves only HTBH.
                doc.DJNM = FunctionClient.GetOneValue("F_JGBH", "ZJJGZD", "F_NM='" + this.contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_JGNM"].ToString().Replace("'", "''") + "'", "") + this.contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTBH"].ToString();
                // The dialog is modal, so this handler does not return until the dialog is closed.
                doc.ShowDialog();
            }
        }
        #endregion
    }
}
