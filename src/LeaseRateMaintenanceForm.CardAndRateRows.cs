/*
 * Binds the lease contract card to the CARD table, fills the form's lookup lists, and sets the
 * toolbar buttons and rate-grid column editing from the selected tab page and the focused rate
 * row. setUI_DataBindings_HTCARD clears each control's bindings before adding them again, so it
 * can be run again after CARD is reloaded, and getData_lp supplies the lookup lists that several
 * bound EditValue columns select from. A tab change first disables six buttons, then enables them
 * per page, handing over to gvListLl_FocusedRowChanged when a rate row is focused. That handler
 * picks a flag from the row's ZJRZZLLL_BGFS and ZJRZZLLL_FHR values, and setBtnEnble turns the
 * flag into the state of four buttons. The batch button copies the ticked LIST rows into a
 * separate dataset for a modal dialog, and effective-date edits in the rate grid are stored back
 * as date-only text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalsatix.ZJGL.Client.PublicForm;
using Zalsatix.ZJGL.Client.PublicCom;





namespace Zalsatix.Controls.ProjectManagement
{
    public partial class LeaseRateMaintenanceForm : BaseForm_Simple
    {
        /// <summary>
        /// Returns true once every binding is added. If any step throws, it returns false and shows
        /// no message, and the controls after the failing step stay without bindings because each
        /// one is cleared just before it is bound again.
        /// </summary>
        public bool setUI_DataBindings_HTCARD()
        {
            try
            {
                //合同信息
                this.txt_htbh.DataBindings.Clear();
                // Every binding names the same DefaultView object, so all controls share one
                // position in the form's BindingContext and show the same CARD row.
                this.txt_htbh.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_HTBH");

                this.txt_jkdw.DataBindings.Clear();
                // txt_jkdw has four bindings: a tooltip title, Tag holding the DWBH code, and the
                // displayed text and tooltip from DWMC. Code that reads Tag gets the code while
                // the user sees the name. btn_dkyh below follows the same pattern with YHBH and
                // YHMC.
                this.txt_jkdw.DataBindings.Add("ToolTipTitle", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_CHZR");
                this.txt_jkdw.DataBindings.Add("Tag", uiDataSet.Tables["CARD"].DefaultView, "DWBH");
                this.txt_jkdw.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "DWMC");
                this.txt_jkdw.DataBindings.Add("ToolTip", uiDataSet.Tables["CARD"].DefaultView, "DWMC");
                this.btn_dkyh.DataBindings.Clear();
                this.btn_dkyh.DataBindings.Add("ToolTipTitle", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_CZR");
                this.btn_dkyh.DataBindings.Add("Tag", uiDataSet.Tables["CARD"].DefaultView, "YHBH");
                this.btn_dkyh.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "YHMC");
                this.btn_dkyh.DataBindings.Add("ToolTip", uiDataSet.Tables["CARD"].DefaultView, "YHMC");


                this.lp_ywLX.DataBindings.Clear();
                this.lp_ywLX.DataBindings.Add("EditValue", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_LXBH");

                this.txt_sxf.DataBindings.Clear();
                this.txt_sxf.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_SXF");

                this.cae_je.DataBindings.Clear();
                this.cae_je.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_HTJE");

                this.lp_bz.DataBindings.Clear();
                this.lp_bz.DataBindings.Add("EditValue", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_BZBH");

                this.txt_dkqx.DataBindings.Clear();
                this.txt_dkqx.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_DKQX");

                this.de_qsrq.DataBindings.Clear();
                this.de_qsrq.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "KSRQ");

                this.de_jzrq.DataBindings.Clear();
                this.de_jzrq.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "DQRQ");

                this.lp_lvlx.DataBindings.Clear();
                this.lp_lvlx.DataBindings.Add("EditValue", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_LVLX");
                // EditValue is read right after binding, so it holds the current CARD row's
                // ZJRZZLHT_LVLX. "M", the monthly entry in getData_lp's list, sets both rate
                // labels to per mille, and any other value, "Y" included, sets percent. If
                // EditValue is null here, ToString throws and the catch returns false before the
                // remaining bindings are added.
                if (this.lp_lvlx.EditValue.ToString() == "M")
                {
                    lblLl.Text = "‰";
                    lblYqLl.Text = "‰";
                }
                else
                {
                    lblLl.Text = "%";
                    lblYqLl.Text = "%";
                }
                this.txt_bzlv.DataBindings.Clear();
                // txt_bzlv is bound to ZJRZZLHT_LL through both EditValue and Text.
                this.txt_bzlv.DataBindings.Add("EditValue", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_LL");
                this.txt_bzlv.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_LL");

                this.txt_cslv.DataBindings.Clear();
                this.txt_cslv.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_SXFL");

                this.txt_yqlv.DataBindings.Clear();
                this.txt_yqlv.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_YQLV");

                this.cke_sffljx.DataBindings.Clear();
                this.cke_sffljx.DataBindings.Add("EditValue", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_SFFL");

                this.lp_jxfs.DataBindings.Clear();
                this.lp_jxfs.DataBindings.Add("EditValue", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_JXFS");

                this.memo_bz.DataBindings.Clear();
                this.memo_bz.DataBindings.Add("EditValue", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_NOTE");

                this.dtQDRQ.DataBindings.Clear();
                this.dtQDRQ.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "DJRQ");
                this.txtBXF.DataBindings.Clear();
                this.txtBXF.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_BXF");
                this.txtBZJ.DataBindings.Clear();
                this.txtBZJ.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_BZJ");
                this.txtTBGS.DataBindings.Clear();
                this.txtTBGS.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_TBGS");
                this.txt_SBMC.DataBindings.Clear();
                this.txt_SBMC.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_SBMC");
                this.txtGGXH.DataBindings.Clear();
                this.txtGGXH.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_GGXH");
                this.txtSBSL.DataBindings.Clear();
                this.txtSBSL.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_SBSL");
                this.txtZJK.DataBindings.Clear();
                this.txtZJK.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_SBZJK");
                this.dtYFK.DataBindings.Clear();
                this.dtYFK.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_YFK");
                this.dtHKRQ.DataBindings.Clear();
                this.dtHKRQ.DataBindings.Add("Text", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_HKRQ");
                this.lpJXQJ.DataBindings.Clear();
                this.lpJXQJ.DataBindings.Add("EditValue", uiDataSet.Tables["CARD"].DefaultView, "ZJRZZLHT_JXQJ");

                return true;
            }
            catch (Exception exp)
            {
                return false;
            }
        }


        /// <summary>
        /// Each lookup is filled with its value member ("F_BH" or "BH") and display member ("F_MC"
        /// or "MC"). For the fixed lists, codes and names pair up by position, so "Y,M" maps Y to
        /// 年利率 and M to 月利率.
        /// </summary>
        private void getData_lp()
        {
            // ("" + JGNM) turns a null JGNM into an empty string before Replace runs. Single
            // quotes are doubled because the value is placed inside a quoted SQL filter. The list
            // then keeps the user's JGNM rows with TYF '0' and LXBH starting with W12.
            HTGLPublicFunction bll = new HTGLPublicFunction();
            bll.CSLookUpEditData("ZJXDLX.ZJXDLX_LXBH  F_BH , ZJXDLX.ZJXDLX_LXMC F_MC ,CASE WHEN ZJXDLX_WTDK = '1' THEN '是' else '否' end  WTDK "
                      , "ZJXDLX", string.Format("ZJXDLX.ZJXDLX_JGNM = '{0}' AND  ZJXDLX_TYF = '0' AND ZJXDLX_LXBH LIKE 'W12%' ", ("" + this.UserInfo.JGNM).Replace("'", "''")), "F_MC", "F_BH", "F_BH,F_MC,WTDK", "编号,名称,委托贷款", ref this.lp_ywLX);
            bll.relatingLookupAndData(" F_BZBH F_BH  , F_BZMC  F_MC ", "ZJBZZD", string.Format(" ZJBZZD.F_TYBZ IN ('{0}') ", "0"), "F_MC", "F_BH", ref this.lp_bz);
            bll.CSLookUpEditDataByString("年利率,月利率", "Y,M", "MC", "BH", ref this.lp_lvlx);
            bll.CSLookUpEditDataByString("等额本金法,等额本息法,积数法", "1,2,3", "MC", "BH", ref this.lp_jxfs);
            bll.CSLookUpEditDataByString("月,季,年", "1,2,3", "MC", "BH", ref this.lpJXQJ);

            // These two fill the rate grid's repository editors, not card controls: rate type with
            // the same Y/M codes as lp_lvlx, and rate kind normal/overdue/compound coded 1, 2, 3.
            bll.CSLookUpEditDataByString("年利率,月利率", "Y,M", "MC", "BH", ref RPC_LLLX);
            bll.CSLookUpEditDataByString("正常,逾期,复利", "1,2,3", "MC", "BH", ref RPC_LLZL);
        }

        private void CABC_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                // All six buttons start disabled, so any page without a rule below leaves them
                // off.
                this.btn_Query.Enabled = false;
                this.btn_del.Enabled = false;
                this.btn_save.Enabled = false;
                this.btn_fh.Enabled = false;
                this.btn_qxfh.Enabled = false;
                this.btn_plxg.Enabled = false;

                if (this.CABC.SelectedTabPage == HTLISTPAGE)
                {
                    this.btn_Query.Enabled = true;
                    this.btn_plxg.Enabled = true;
                }
                // With a rate row focused, the rate page sets the four rate buttons for that row, as
                // its focus change does. On the rate page they are all enabled when no rate row is
                // focused.
                if (this.gvListLl.FocusedRowHandle >= 0)
                {
                    // This return runs on every page while a rate row is focused, so the block
                    // below is skipped. On the list page, query and batch edit stay enabled from
                    // above, and on other pages the four rate buttons stay off.
                    if (this.CABC.SelectedTabPage == HTLLPAGE) gvListLl_FocusedRowChanged(null, null);
                    return;
                }

                // Reached only when gvListLl has no focused data row, for example when it is
                // empty.
                if (this.CABC.SelectedTabPage == HTLLPAGE)
                {
                    this.btn_del.Enabled = true;
                    this.btn_save.Enabled = true;
                    this.btn_fh.Enabled = true;
                    this.btn_qxfh.Enabled = true;
                }

            }
            catch (Exception exp)
            {
                MessageBoxEx.Show(exp, MessageStyle.DetailMessage);
            }
        }

        /// <summary>
        /// Also called from the tab handler with null sender and args. That works because neither
        /// argument is read.
        /// </summary>
        private void gvListLl_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, and then buttons and column settings
            // keep their previous state.
            if (this.gvListLl.FocusedRowHandle < 0)
            {
                return;
            }
            // The grid's row handle is turned into its row, so a sorted or filtered grid reads the
            // row it shows.
            DataRow dr = this.gvListLl.GetDataRow(this.gvListLl.FocusedRowHandle);
            // All five rate columns are locked first and only the editable case unlocks some of
            // them. GCLV_LVLX is never unlocked here, so the rate type stays read-only in every
            // case.
            colChangeReason.OptionsColumn.AllowEdit = false;
            colChangeReason.OptionsColumn.AllowFocus = false;
            GCLV_LV.OptionsColumn.AllowEdit = false;
            GCLV_LV.OptionsColumn.AllowFocus = false;
            GCLV_LVLX.OptionsColumn.AllowEdit = false;
            GCLV_LVLX.OptionsColumn.AllowFocus = false;
            GCLV_LVZL.OptionsColumn.AllowEdit = false;
            GCLV_LVZL.OptionsColumn.AllowFocus = false;
            GCLV_SXRQ.OptionsColumn.AllowEdit = false;
            GCLV_SXRQ.OptionsColumn.AllowFocus = false;
            // DBNull.ToString() gives "", so a missing BGFS or FHR counts as empty. For example,
            // BGFS "1" with an empty FHR gives flag LLWH_1_WFH: save, delete and FH are enabled,
            // QXFH is disabled, and reason, rate, rate kind and effective date become editable.
            // With FHR filled in, only QXFH is enabled, and BGFS "2" or "3" disables all four. Any
            // other BGFS value matches no branch and leaves the buttons unchanged.
            if (dr["ZJRZZLLL_BGFS"].ToString() == "" || (dr["ZJRZZLLL_BGFS"].ToString() == "1" && dr["ZJRZZLLL_FHR"].ToString() == ""))
            {
                setBtnEnble("LLWH_1_WFH");

                colChangeReason.OptionsColumn.AllowEdit = true;
                colChangeReason.OptionsColumn.AllowFocus = true;
                GCLV_LV.OptionsColumn.AllowEdit = true;
                GCLV_LV.OptionsColumn.AllowFocus = true;
                GCLV_LVZL.OptionsColumn.AllowEdit = true;
                GCLV_LVZL.OptionsColumn.AllowFocus = true;
                GCLV_SXRQ.OptionsColumn.AllowEdit = true;
                GCLV_SXRQ.OptionsColumn.AllowFocus = true;
            }
            if (dr["ZJRZZLLL_BGFS"].ToString() == "1" && dr["ZJRZZLLL_FHR"].ToString() != "")
            {
                setBtnEnble("LLWH_1_FH");
            }
            if (dr["ZJRZZLLL_BGFS"].ToString() == "2")
            {
                setBtnEnble("LLWH_2");
            }
            if (dr["ZJRZZLLL_BGFS"].ToString() == "3")
            {
                setBtnEnble("LLWH_3");
            }
        }

        /// <summary>
        /// 设置利率按钮
        /// </summary>
        private void setBtnEnble(string Flag)
        {
            // Only btn_save, btn_del, btn_fh and btn_qxfh are set. A flag other than the three
            // groups changes nothing.
            try
            {
                if (Flag == "LLWH_1_WFH")
                {
                    this.btn_save.Enabled = true;
                    this.btn_del.Enabled = true;
                    this.btn_fh.Enabled = true;
                    this.btn_qxfh.Enabled = false;
                }
                if (Flag == "LLWH_1_FH")
                {
                    this.btn_save.Enabled = false;
                    this.btn_del.Enabled = false;
                    this.btn_fh.Enabled = false;
                    this.btn_qxfh.Enabled = true;
                }
                if (Flag == "LLWH_3" || Flag == "LLWH_2")
                {
                    this.btn_save.Enabled = false;
                    this.btn_del.Enabled = false;
                    this.btn_fh.Enabled = false;
                    this.btn_qxfh.Enabled = false;
                }
            }
            catch (Exception exp)
            {
                MessageBoxEx.Show(exp, MessageStyle.DetailMessage);
            }
        }

        private void btn_plxg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no LIST table or no rows, the button does nothing and shows no message.
            if (!this.uiDataSet.Tables.Contains("LIST"))
            {
                return;
            }
            if (this.uiDataSet.Tables["LIST"].Rows.Count == 0)
            {
                return;
            }
            RZZL_HTLVPLWHFrm frm = new RZZL_HTLVPLWHFrm();
            try
            {
                frm.Text = "合同利率批量修改";
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Size = frm.groupControl.Size;
                frm.Height = frm.Height + 8;
                frm.FormBorderStyle = FormBorderStyle.Fixed3D;
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.ShowInTaskbar = false;
                frm.MdiParent = null;
                frm.Parent = null;
                frm.Tag = this.UserInfo;

                // Focus moves to a neighbouring handle and back: from handle 0 it goes to 1 and
                // back, and from any other handle it goes to the previous one and back. Leaving
                // the row lets the grid end its edit, so a CHECK tick just made can reach LIST
                // before the Select below reads it.
                if (this.gvList.FocusedRowHandle == 0)
                {
                    this.gvList.FocusedRowHandle = this.gvList.FocusedRowHandle + 1;
                    this.gvList.FocusedRowHandle = this.gvList.FocusedRowHandle - 1;
                }
                else
                {
                    this.gvList.FocusedRowHandle = this.gvList.FocusedRowHandle - 1;
                    this.gvList.FocusedRowHandle = this.gvList.FocusedRowHandle + 1;
                }
                DataSet newData = new DataSet();
                // Clone copies only the schema. Ticked rows are added through ItemArray, so the
                // dialog gets copies of the values and not the LIST rows themselves.
                DataTable dTable = this.uiDataSet.Tables["LIST"].Clone();
                foreach (DataRow dr in this.uiDataSet.Tables["LIST"].Select("CHECK = '1' "))
                {
                    dTable.Rows.Add(dr.ItemArray);
                }
                newData.Tables.Add(dTable);
                frm.DS_PLXG = newData;
                // The dialog data is assigned before this check. When nothing is ticked, the error
                // is shown and the finally block still closes the unshown form.
                if (newData.Tables[0].Rows.Count == 0)
                {
                    MessageBoxEx.Show("请选择需要批量修改的记录！", MessageStyle.Error);
                    return;
                }

                frm.ShowDialog();
                // After the modal dialog closes, the contract list's focus handler runs again with
                // null arguments to refresh what depends on the focused contract.
                this.gvList_FocusedRowChanged(null, null);
            }
            catch (Exception exp)
            {
                MessageBoxEx.Show(exp, MessageStyle.DetailMessage);
            }
            finally
            {
                frm.Close();
            }
        }

        private void gvListLl_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only effective-date edits are handled. The row is read from the focused handle, not
            // from e.RowHandle.
            if (e.Column == GCLV_SXRQ)
            {
                DataRow dr = this.gvListLl.GetDataRow(this.gvListLl.FocusedRowHandle);
                // The edited value is stored as yyyy-MM-dd text, which drops any time part. A null
                // value becomes DateTime.MinValue through Convert.ToDateTime and is stored as
                // "0001-01-01". EndEdit then commits the change to the row.
                dr["ZJRZZLLL_SXRQ"] = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                dr.EndEdit();
            }
        }


    }
}
