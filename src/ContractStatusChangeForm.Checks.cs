/*
 * Holds the checks, parameter building, lookup loading and event handlers of a contract status
 * change form. Most methods take a text flag and pick a branch by it. CheckData validates an
 * action on the selected status row (SELECTDR) against the whole status dataset UI_HTZT_DS.
 * getParamDs turns the same flags into a KEY/VALUE table, and dealDs_ForSave copies the selected
 * row into a one-row dataset with the status table's schema. ifAllowNextOpration compares the
 * working datasets with their _OLD snapshots and asks whether to save through SaveNewRecord. The
 * closing handler calls it once and then marks closerunFlag so that it does not prompt again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Zalsatix.ZJGL.Client.PublicCom;
using Zalsatix.ZJGL.Client.PublicForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


namespace Zalsatix.Controls.ProjectManagement
{
    public partial class ContractStatusChangeForm : Zalsatix.ZJGL.Client.PublicForm.BaseForm_Simple
    {
        /// <summary>
        /// Returns true when the caller may go on (switch page, close the form) and false to stop
        /// it, with errmsg set to "Cancel" when the user cancelled. Only the flags "HTLL" and
        /// "HTZT" are checked, and only a difference from the stored _OLD snapshot leads to the
        /// Yes/No/Cancel prompt. Any other flag, or unchanged data, returns true. Exceptions are
        /// caught and returned as errmsg with false.
        /// </summary>
        bool ifAllowNextOpration(string Flag, out string errmsg)
        {
            errmsg = "";
            try
            {
                if (Flag.Trim() == "HTLL")
                {
                    // The pending edits are committed first, so the test below compares contents
                    // with the UI_HTLL_DS_OLD copy rather than using row states.
                    UI_HTLL_DS.AcceptChanges();
                    if( DataHandle.DataSetHasChanges( UI_HTLL_DS , UI_HTLL_DS_OLD ))
                    {
                        DialogResult OPRNO = MessageBoxEx.ShowQuery("合同利率数据改变 \r\n 是否保存！");
                        if (OPRNO == DialogResult.Yes)
                        {
                            // The save flag comes from the current action prefix. For example,
                            // CUR_CZBZ "ZTBGPAGE" gives "ZTBGPAGE_SAVE", which is the flag that
                            // CheckData, getParamDs and dealDs_ForSave handle.
                            string TempFlag = CUR_CZBZ + "_SAVE";
                            if (SaveNewRecord(TempFlag, out errmsg))
                            {
                                MessageBoxEx.Show("保存成功！", MessageStyle.Information);
                                return true;
                            }
                            else
                            {
                                return false;
                            }

                        }
                        else if (OPRNO == DialogResult.No)
                        {
                            // Which dataset is discarded depends on GNFLAG and not on Flag. With
                            // Flag "HTLL" and GNFLAG "ZTBG", UI_HTZT_DS is the one rejected.
                            if( this.GNFLAG.Trim()== "LLWH")
                            {
                                UI_HTLL_DS.RejectChanges();
                            }
                            else if(this.GNFLAG.Trim() == "ZTBG" )
                            {
                                UI_HTZT_DS.RejectChanges();
                            }
                            
                            return true;
                        }
                        else if (OPRNO == DialogResult.Cancel)
                        {
                            // "Cancel" is a marker rather than a message. The closing handler
                            // compares it without regard to case, shows nothing, and keeps the
                            // form open.
                            errmsg = "Cancel"; return false;
                        }
                        else
                        {
                            // Any answer other than Yes, No or Cancel shows an error and blocks
                            // the next step.
                            MessageBoxEx.Show(new Exception("严重逻辑错误！"), MessageStyle.Information);
                            return false;
                        }
                    }
                }
                // This is a separate if and not an else-if. The HTLL branch either returns or
                // falls through when nothing changed, and a flag can match only one of the two
                // values.
                if (Flag.Trim() == "HTZT")
                {
                    UI_HTZT_DS.AcceptChanges();
                    if (DataHandle.DataSetHasChanges(UI_HTZT_DS, UI_HTZT_DS_OLD))
                    {
                        DialogResult OPRNO = MessageBoxEx.ShowQuery("数据改变 是否保存！");
                        if (OPRNO == DialogResult.Yes)
                        {
                            string TempFlag = CUR_CZBZ + "_SAVE";
                            if (SaveNewRecord(TempFlag, out errmsg))
                            {
                                MessageBoxEx.Show("保存成功！", MessageStyle.Information);
                                return true;
                            }
                            else
                            {
                                return false;
                            }

                        }
                        else if (OPRNO == DialogResult.No)
                        {
                            if (this.GNFLAG.Trim() == "LLWH")
                            {
                                UI_HTLL_DS.RejectChanges();
                            }
                            else if (this.GNFLAG.Trim() == "ZTBG")
                            {
                                // Because the rows were accepted above, restoring means replacing
                                // the whole content: the dataset is cleared and the saved snapshot
                                // is merged back in.
                                UI_HTZT_DS.Clear();
                                UI_HTZT_DS.Merge(UI_HTZT_DS_OLD);
                            }
                            return true;
                        }
                        else if (OPRNO == DialogResult.Cancel)
                        {
                            errmsg = "Cancel"; return false;
                        }
                        else
                        {
                            MessageBoxEx.Show(new Exception("严重逻辑错误！"), MessageStyle.Information);
                            return false;
                        }
                    }
                }
                               
                // Reached when the flag is neither HTLL nor HTZT, or when the data equals its
                // snapshot.
                return true;
            }
            catch (Exception ee)
            {
                errmsg = ee.Message;
                return false;
            }
        }
        /// <summary>
        /// Validates the action named by Flag and returns false with a user message in errMsg when
        /// it must not go ahead. A missing selected row fails every flag, including unknown ones.
        /// Every other flag not listed here passes. Conversion errors, such as a non-numeric rate
        /// or sequence number, are caught and returned as errMsg.
        /// </summary>
        bool CheckData(String Flag, out string errMsg)
        {
            errMsg = "";
            try
            {
                if (SELECTDR == null)
                {
                    errMsg = "请选择记录！"; return false;
                }

                if (Flag == "ZTBGPAGE_SAVE")
                {

                    GRIDV_HTZT.FocusedColumn = GCHTZT_OLEZT;
                    string tempStr = "";
                    // Counts rows with an empty or null reviewer and a lower sequence number than
                    // the selected row. The sequence number goes into the filter unquoted, so it
                    // must be numeric. The save is refused when any such row exists.
                    tempStr = UI_HTZT_DS.Tables[0].Compute("COUNT(ZJRZZLHTBD_XH)", string.Format("(  ZJRZZLHTBD_FHR  = '' or ZJRZZLHTBD_FHR  is null  )  AND  ZJRZZLHTBD_XH< {0}  " , this.SELECTDR["ZJRZZLHTBD_XH"].ToString())).ToString();
                    if (Convert.ToInt32(tempStr.Trim()) >0 )
                    {
                        errMsg = "有未复核单据不能保存!";
                        return false;
                    }
                        // Status codes follow the lookup filled in getData_lp: 1 normal, 2
                        // extension, 3 overdue, 4 termination. A new status must be chosen.
                        if (SELECTDR["ZJRZZLHTBD_XZT"].ToString() == "")
                        {
                            errMsg = "新状态不能为空！"; return false;
                        }
                        // Termination needs no new rate. Every other status needs a rate that is
                        // present and greater than zero.
                        if (SELECTDR["ZJRZZLHTBD_XZT"].ToString() == "4") // 终止
                        {
                           
                        }
                        else
                        {
                            if (SELECTDR["ZJRZZLHTBD_XLV"].ToString() == "")
                            {
                                errMsg = "新利率不能为空！"; return false;
                            }
                            if( Convert.ToDouble( SELECTDR["ZJRZZLHTBD_XLV"] ) <= 0 )
                            {
                                errMsg = "新利率必须大于零！"; return false;
                            }
                        }
                        // Counts the rows whose new status is extension ('2'). The result is
                        // compared as text with "4", so the save is refused exactly when four such
                        // rows exist, for example three earlier extensions plus the one being
                        // saved.
                        string lzcs = UI_HTZT_DS.Tables[0].Compute("COUNT(ZJRZZLHTBD_XZT)", "  ZJRZZLHTBD_XZT = '2'  ").ToString();
                        if (lzcs.Trim() == "4")
                        {
                            errMsg = "展期最多三次，不能保存！"; return false;
                        }
                        // These checks read StatusRow and not SELECTDR. An unchanged status is
                        // refused unless it is extension, because repeated extensions are a valid
                        // change.
                        if (StatusRow["ZJRZZLHTBD_XZT"].ToString() == StatusRow["ZJRZZLHTBD_YZT"].ToString() && StatusRow["ZJRZZLHTBD_XZT"].ToString() != "2")
                        {
                            errMsg = "新状态和原状态相同！ 不能保存！"; return false;
                        }

                      
                        string jeTemp = StatusRow["ZJRZZLHTBD_JE"].ToString();
                        if (jeTemp.Trim() == "")
                        {
                            jeTemp = "0";
                        }
                        // A zero balance allows only termination, and a non-zero balance forbids
                        // it. For example, a balance of 0 with new status 3 is refused, and a
                        // balance of 1500 with new status 4 is refused.
                        if ( Convert.ToDouble(jeTemp) == 0 )
                        {
                            if (StatusRow["ZJRZZLHTBD_XZT"].ToString() != "4")
                            {
                                errMsg = "欠款金额不为零的合同或放款才能变更为展期或逾期，不能保存！"; return false;
                            }
                        }else
                        {
                            if (StatusRow["ZJRZZLHTBD_XZT"].ToString() == "4")
                            {
                                errMsg = "欠款金额为零时才能变更为终止状态，不能保存！"; return false;
                            }
                        }

                        string maxDate = "";
                        // Takes the latest effective date among reviewed rows, those with a
                        // non-empty reviewer. The dashes are removed from the selected date, and
                        // the two are compared as strings, so the new date must be strictly later.
                        // When no row is reviewed, MAX yields DBNull, which becomes "" and sorts
                        // before any date, so the check passes.
                        maxDate = UI_HTZT_DS.Tables[0].Compute("MAX(ZJRZZLHTBD_DATE)", " ZJRZZLHTBD_FHR  <> '' ").ToString();
                        if (maxDate.CompareTo(SELECTDR["ZJRZZLHTBD_DATE"].ToString().Replace("-", "")) >= 0)
                        {
                            errMsg = "合同状态的最大生效日期和当前的设置的生效日期冲突！"; return false;
                        }
                    return true;
                }

                // Review is allowed only with a contract selected, on the status change tab, and
                // for a row that has already been saved (a non-empty NM).
                if( Flag == "ZTBGPAGE_FH")
                {
                    if (ContractRow == null )
                    {
                        errMsg = "没有选中合同记录！不能进行此操作！"; return false;
                    }
                    if (CABC.SelectedTabPage != ContractChangePage  )
                    {
                        errMsg = "先切换到利率维护后复核"; return false;
                    }
                    if (SELECTDR == null )
                    {
                        errMsg = "没有选择记录无法复核！"; return false;
                    }
                    if (SELECTDR["ZJRZZLHTBD_NM"].ToString().Trim() == "")
                    {
                        errMsg = "请先保存然后复核！"; return false;
                    }
                   
                    string tempStr = "";
                    // Same rule as for saving: an unreviewed row with a lower sequence number
                    // blocks the review.
                    tempStr = UI_HTZT_DS.Tables[0].Compute("COUNT(ZJRZZLHTBD_XH)", string.Format(" (TRIM(ZJRZZLHTBD_FHR)  = '' OR  ZJRZZLHTBD_FHR IS NULL )   AND  ZJRZZLHTBD_XH< {0}  " , this.SELECTDR["ZJRZZLHTBD_XH"].ToString())).ToString();
                    if (Convert.ToInt32(tempStr.Trim()) >0 )
                    {
                        errMsg = "生效日期更早的利率记录未复核，请先复核之！"; return false;
                    }

                    
                    return true;
                }
                // Cancelling a review has the same preconditions as review. The rule below means
                // reviews can only be undone from the highest sequence number downwards.
                if( Flag == "ZTBGPAGE_QXFH")
                {
                    if (ContractRow == null )
                    {
                        errMsg = "没有选中合同记录！不能进行此操作！"; return false;
                    }
                    if (CABC.SelectedTabPage != ContractChangePage  )
                    {
                        errMsg = "先切换到状态变更界面后复核"; return false;
                    }
                    if (SELECTDR == null )
                    {
                        errMsg = "没有选择记录无法复核！"; return false;
                    }
                    if (SELECTDR["ZJRZZLHTBD_NM"].ToString().Trim() == "")
                    {
                        errMsg = "请先保存然后取消复核！"; return false;
                    }

                    string tempStr = "";
                    // Counts reviewed rows with a higher sequence number than the selected row.
                    // Cancelling is refused when any exists.
                    tempStr = UI_HTZT_DS.Tables[0].Compute("COUNT(ZJRZZLHTBD_FHR)", string.Format("  ZJRZZLHTBD_FHR  <> ''    AND  ZJRZZLHTBD_XH> {0}  ", this.SELECTDR["ZJRZZLHTBD_XH"].ToString())).ToString();
                    if (Convert.ToInt32(tempStr.Trim()) > 0)
                    {
                        errMsg = "只能依次取消复核！"; return false;
                    }

                    return true;
                }
                // Deletion checks only the selection and the active tab. It has no rule on review
                // state or sequence.
                if( Flag== "ZTBGPAGE_DEL")
                {
                    if (ContractRow == null)
                    {
                        errMsg = "没有选中合同记录！不能进行此操作！"; return false;
                    }
                    if (CABC.SelectedTabPage != ContractChangePage)
                    {
                        errMsg = "先切换到状态维护界面后进行操作"; return false;
                    }
                    if (SELECTDR == null)
                    {
                        errMsg = "没有选择记录无法删除！"; return false;
                    }
                    return true;
                }
                // Unlike the status-page actions, this flag does not require a particular tab.
                if (Flag == "LLWHPAGE_DEL")
                {
                    if (ContractRow == null)
                    {
                        errMsg = "没有选中合同记录！不能进行此操作！"; return false;
                    }
                  
                    if (SELECTDR == null)
                    {
                        errMsg = "没有选择记录无法复核！"; return false;
                    }
                    return true;
                }
                // Flags without a branch pass once a row is selected.
                return true;
            }
            catch (Exception ee)
            {
                errMsg = ee.Message;
                return false;
            }
        }
        /// <summary>
        /// Fills the lookup editors of the form. Two are filled from database tables and the rest
        /// from fixed text lists, where each display name is paired by position with its code. Flag
        /// does not change what is loaded. Any failure is returned in errMsg.
        /// </summary>
        bool getData_lp(string Flag, out string errMsg)
        {
            errMsg = "";
            try
            {
                // The business type list is limited to the user's organisation (quotes doubled
                // before being put into the filter), to types with ZJXDLX_TYF '0', and to codes
                // starting with W12. The third column shows whether the type is an entrusted loan.
                this.contractFunctions.CSLookUpEditData("ZJXDLX.ZJXDLX_LXBH  F_BH , ZJXDLX.ZJXDLX_LXMC F_MC ,CASE WHEN ZJXDLX_WTDK = '1' THEN '是' else '否' end  WTDK ",
                    "ZJXDLX", string.Format("ZJXDLX.ZJXDLX_JGNM = '{0}' AND  ZJXDLX_TYF = '0' AND ZJXDLX_LXBH LIKE 'W12%' ", this.UserInfo.JGNM.Replace("'", "''")), "F_MC", "F_BH", "F_BH,F_MC,WTDK", "编号,名称,委托贷款",
                    ref this.businessTypeLookUp);
                // The currency list takes codes and names from ZJBZZD where F_TYBZ is '0'.
                contractFunctions.relatingLookupAndData(" F_BZBH F_BH  , F_BZMC  F_MC ", "ZJBZZD", string.Format(" ZJBZZD.F_TYBZ IN ('{0}') ", "0"), "F_MC", "F_BH", ref this.currencyLookUp);
               
                // The same four status codes are loaded into both the new-status and the
                // old-status grid editors. CheckData relies on code 2 for extension and code 4 for
                // termination.
                this.contractFunctions.CSLookUpEditDataByString("正常,展期,逾期,终止", "1,2,3,4", "MC", "BH", ref RPC_HTZT_XZT);
                this.contractFunctions.CSLookUpEditDataByString("正常,展期,逾期,终止", "1,2,3,4", "MC", "BH", ref RPC_HTZT_YZT);

                this.contractFunctions.CSLookUpEditData("ZJXDLX.ZJXDLX_LXBH  F_BH , ZJXDLX.ZJXDLX_LXMC F_MC ,CASE WHEN ZJXDLX_WTDK = '1' THEN '是' else '否' end  WTDK ",
                   "ZJXDLX", string.Format("ZJXDLX.ZJXDLX_JGNM = '{0}' AND  ZJXDLX_TYF = '0' AND ZJXDLX_LXBH LIKE 'W12%' ", this.UserInfo.JGNM.Replace("'", "''")), "F_MC", "F_BH", "F_BH,F_MC,WTDK", "编号,名称,委托贷款",
                   ref this.businessTypeLookUp);
                contractFunctions.relatingLookupAndData(" F_BZBH F_BH  , F_BZMC  F_MC ", "ZJBZZD", string.Format(" ZJBZZD.F_TYBZ IN ('{0}') ", "0"), "F_MC", "F_BH", ref this.currencyLookUp);
                // Rate type codes are Y for yearly and M for monthly. lp_lvlx_EditValueChanged
                // switches the unit labels by this code.
                contractFunctions.CSLookUpEditDataByString("年利率,月利率", "Y,M", "MC", "BH", ref this.rateTypeLookUp);
                this.contractFunctions.CSLookUpEditDataByString("等额本金法,等额本息法,积数法", "1,2,3", "MC", "BH", ref this.interestMethodLookUp);
                this.contractFunctions.CSLookUpEditDataByString("月,季,年", "1,2,3", "MC", "BH", ref this.interestPeriodLookUp);

              
                return true;
            }
            catch (Exception ee)
            {
                errMsg = ee.Message;
                return false;
            }
        }
        /// <summary>
        /// Builds the parameter dataset sent with an action: a table "PARAM" with KEY and VALUE
        /// columns whose first row is always FLAG. An empty flag fails. An unknown non-empty flag
        /// returns true with ParamDS holding no table. Branches that read ContractRow, SELECTDR or
        /// StatusRow throw when those are null, and the catch turns that into false.
        /// </summary>
        bool getParamDs(string Flag, out DataSet ParamDS, out string errMsg)
        {
            errMsg = "";
            ParamDS = null;
            try
            {
                ParamDS = new DataSet();
                DataTable LPL_tb = new DataTable("PARAM");
                LPL_tb.Columns.Clear();
                LPL_tb.Columns.Add("KEY");
                LPL_tb.Columns.Add("VALUE");

                if (Flag.Trim() == "")
                {
                    errMsg = "Flag is null "; return false;
                }
                else if (Flag.Trim() == "HTLIST")
                {
                    // One two-element array is reused for every row. Rows.Add copies the values
                    // into a new row, so changing the array afterwards does not affect rows
                    // already added.
                    string[] row = { "FLAG", "HTLIST" };
                    LPL_tb.Rows.Add(row);
                    row[0] = "HTGLF"; row[1] = "1";  LPL_tb.Rows.Add(row);
                    row[0] = "IFFK"; row[1] = "2"; LPL_tb.Rows.Add(row);
                    row[0] = "JGNM"; row[1] = this.UserInfo.JGNM; LPL_tb.Rows.Add(row);
                    row[0] = "HTBH"; row[1] = this.HTBH.Trim(); LPL_tb.Rows.Add(row);
                    row[0] = "BWBBZBH"; row[1] = this.UserInfo.BaseCurrencyBH.Trim(); LPL_tb.Rows.Add(row);
                    row[0] = "BZBH"; row[1] = this.BZBH.Trim(); LPL_tb.Rows.Add(row);
                    row[0] = "YWLXBH"; row[1] = this.YWLX.Trim(); LPL_tb.Rows.Add(row);
                    row[0] = "QXLB"; row[1] = this.QXLB.Trim(); LPL_tb.Rows.Add(row);
                    row[0] = "DKQX"; row[1] = this.DKQX.Trim(); LPL_tb.Rows.Add(row);
                    row[0] = "DWNM"; row[1] = this.DWNM.Trim(); LPL_tb.Rows.Add(row);
                    row[0] = "YHNM"; row[1] = this.YHNM.Trim(); LPL_tb.Rows.Add(row);
                    row[0] = "KSJE"; row[1] = this.KSHEJE; LPL_tb.Rows.Add(row);
                    row[0] = "JZJE"; row[1] = this.JZHEJE; LPL_tb.Rows.Add(row);
                    row[0] = "SXKSRQ"; row[1] = this.SQKSRQ; LPL_tb.Rows.Add(row);
                    row[0] = "SXJZRQ"; row[1] = this.SQJZRQ; LPL_tb.Rows.Add(row);
                    row[0] = "DQKSRQ"; row[1] = this.DQKSRQ; LPL_tb.Rows.Add(row);
                    row[0] = "DQJZRQ"; row[1] = this.DQJZRQ; LPL_tb.Rows.Add(row);
                    row[0] = "IFCSHT"; row[1] = "2"; LPL_tb.Rows.Add(row);
                    row[0] = "IF_FHRISNULL"; row[1] = "1"; LPL_tb.Rows.Add(row);
                    // The value is already a quoted list, '1','2','3', meaning the normal,
                    // extension and overdue codes, without termination.
                    row[0] = "HTZT"; row[1] = "'1','2','3'"; LPL_tb.Rows.Add(row);
                    row[0] = "CZR"; row[1] = this.CZR; LPL_tb.Rows.Add(row);
                    row[0] = "CHZR"; row[1] = this.CHZR; LPL_tb.Rows.Add(row);
                    
                    LPL_tb.AcceptChanges();
                    ParamDS.Tables.Add(LPL_tb);
                }
                else if (Flag.Trim() == "YDHTFHKINF")
                {
                    // The contract queries send only the organisation and the contract key taken
                    // from ContractRow.
                    string[] row = { "FLAG", Flag };
                    LPL_tb.Rows.Add(row);
                    row[0] = "JGNM"; row[1] = this.UserInfo.JGNM; LPL_tb.Rows.Add(row);
                    row[0] = "HTNM"; row[1] = this.ContractRow["ZJRZZLHT_HTNM"].ToString(); LPL_tb.Rows.Add(row);
                    LPL_tb.AcceptChanges();
                    ParamDS.Tables.Add(LPL_tb);
                }
                else if ( Flag.Trim() == "HTZTINF")
                {
                    string[] row = { "FLAG", Flag };
                    LPL_tb.Rows.Add(row);
                    row[0] = "JGNM"; row[1] = this.UserInfo.JGNM; LPL_tb.Rows.Add(row);
                    row[0] = "HTNM"; row[1] = this.ContractRow["ZJRZZLHT_HTNM"].ToString(); LPL_tb.Rows.Add(row);
                    LPL_tb.AcceptChanges();
                    ParamDS.Tables.Add(LPL_tb);
                }
                else if (Flag.Trim() == "HTWH_FKTZ")
                {
                    string[] row = { "FLAG", Flag };
                    LPL_tb.Rows.Add(row);
                    row[0] = "JGNM"; row[1] = this.UserInfo.JGNM; LPL_tb.Rows.Add(row);
                    row[0] = "HTNM"; row[1] = this.ContractRow["ZJRZZLHT_HTNM"].ToString(); LPL_tb.Rows.Add(row);
                    LPL_tb.AcceptChanges();
                    ParamDS.Tables.Add(LPL_tb);
                }
                else if (Flag.Trim() == "ZTBGPAGE_SAVE")
                {
                    // The payment key FKNM is always sent empty, and FKMBGLF carries PaymentFlag.
                    string[] row = { "FLAG", Flag };
                    LPL_tb.Rows.Add(row);

                    row[0] = "JGNM"; row[1] = this.UserInfo.JGNM; LPL_tb.Rows.Add(row);
                    row[0] = "HTNM"; row[1] = this.ContractRow["ZJRZZLHT_HTNM"].ToString(); LPL_tb.Rows.Add(row);
                    row[0] = "FKMBGLF"; row[1] = this.PaymentFlag; LPL_tb.Rows.Add(row);
                    row[0] = "FKNM"; row[1] = ""; LPL_tb.Rows.Add(row);
                    LPL_tb.AcceptChanges();
                    ParamDS.Tables.Add(LPL_tb);
                }
                else if (Flag.Trim() == "ZTBGPAGE_DEL")
                {
                    string[] row = { "FLAG", Flag };
                    LPL_tb.Rows.Add(row);
                    // Deletion sends only the internal key NM of the selected status row.
                    row[0] = "NM"; row[1] = this.SELECTDR["ZJRZZLHTBD_NM"].ToString(); LPL_tb.Rows.Add(row);
                    LPL_tb.AcceptChanges();
                    ParamDS.Tables.Add(LPL_tb);
                }
                else if(Flag.Trim() == "ZTBGPAGE_FH")
                {
                    string[] row = { "FLAG", Flag };
                    LPL_tb.Rows.Add(row);
                    row[0] = "JGNM"; row[1] = this.UserInfo.JGNM; LPL_tb.Rows.Add(row);
                    row[0] = "HTNM"; row[1] = this.ContractRow["ZJRZZLHT_HTNM"].ToString(); LPL_tb.Rows.Add(row);
                    row[0] = "FKMBGLF"; row[1] = this.PaymentFlag; LPL_tb.Rows.Add(row);
                    row[0] = "USERMC"; row[1] = this.UserInfo.UserName; LPL_tb.Rows.Add(row);
                    // Review also sends the user's name, the new rate from StatusRow and the rate
                    // type from ContractRow.
                    row[0] = "DKLL"; row[1] = this.StatusRow["ZJRZZLHTBD_XLV"].ToString(); LPL_tb.Rows.Add(row);
                    row[0] = "LLLX"; row[1] = this.ContractRow["ZJRZZLHT_LVLX"].ToString(); LPL_tb.Rows.Add(row);
                    row[0] = "FKNM"; row[1] = "";  LPL_tb.Rows.Add(row);
                    LPL_tb.AcceptChanges();
                    ParamDS.Tables.Add(LPL_tb);
                }
                else if (Flag.Trim() == "ZTBGPAGE_QXFH")
                {
                    string[] row = { "FLAG", Flag };
                    LPL_tb.Rows.Add(row);
                    row[0] = "JGNM"; row[1] = this.UserInfo.JGNM; LPL_tb.Rows.Add(row);
                    row[0] = "HTNM"; row[1] = this.ContractRow["ZJRZZLHT_HTNM"].ToString(); LPL_tb.Rows.Add(row);
                    row[0] = "FKMBGLF"; row[1] = this.PaymentFlag; LPL_tb.Rows.Add(row);
                    row[0] = "FKNM"; row[1] = ""; LPL_tb.Rows.Add(row);
                    LPL_tb.AcceptChanges();
                    ParamDS.Tables.Add(LPL_tb);
                }
               
                return true;
            }
            catch (Exception ee)
            {
                errMsg = ee.Message;
                return false;
            }
        }
        /// <summary>
        /// Prepares the dataset passed with a status-page action. All four flags do the same:
        /// pending edits of UI_HTZT_DS are committed, its schema is cloned without rows, and the
        /// selected row's values are added as the only row. An unknown flag returns true with
        /// tempDs still null.
        /// </summary>
        bool dealDs_ForSave(string Flag, out DataSet tempDs, out string errMsg)
        {
            errMsg = "";
            tempDs = null;
            try
            {
                if( Flag == "ZTBGPAGE_SAVE")
                {
                    UI_HTZT_DS.AcceptChanges();
                    tempDs = UI_HTZT_DS.Clone();
                    // ItemArray is matched to columns by position, so SELECTDR must have the same
                    // columns in the same order as the status table.
                    tempDs.Tables[0].Rows.Add(this.SELECTDR.ItemArray);
                    // Accepting marks the copied row as unchanged rather than added.
                    tempDs.AcceptChanges();
                }
                else if( Flag == "ZTBGPAGE_DEL" )
                {
                    UI_HTZT_DS.AcceptChanges();
                    tempDs = UI_HTZT_DS.Clone();
                    tempDs.Tables[0].Rows.Add(this.SELECTDR.ItemArray);
                    tempDs.AcceptChanges();
                }
                else if(Flag == "ZTBGPAGE_FH")
                {
                    UI_HTZT_DS.AcceptChanges();
                    tempDs = UI_HTZT_DS.Clone();
                    tempDs.Tables[0].Rows.Add(this.SELECTDR.ItemArray);
                    tempDs.AcceptChanges();
                }
                else if (Flag == "ZTBGPAGE_QXFH")
                {
                    UI_HTZT_DS.AcceptChanges();
                    tempDs = UI_HTZT_DS.Clone();
                    tempDs.Tables[0].Rows.Add(this.SELECTDR.ItemArray);
                    tempDs.AcceptChanges();
                }
                
                return true;
            }
            catch (Exception ee)
            {
                errMsg = ee.Message;
                return false;
            }
        }
        /// <summary>
        /// Looks up F_LL from ZJBZLL for the user's organisation and the given term and start date.
        /// A blank or "0" term, or a blank start date, returns true with BZLL left as "". A lookup
        /// with no result gives "0".
        /// </summary>
        bool getBZLL(string DKQX,string KSRQ, out string BZLL,out string errMsg)
        {
            BZLL = "";
            errMsg = "";
            try
            {
                if (DKQX == "" || DKQX == "0")
                {
                    DKQX = "0";
                    return true;
                }
                if (KSRQ.Trim() == "")
                {
                    return true;
                }
                // The inner query picks the latest F_SXRQ on or before KSRQ. Both levels keep only
                // bands where F_QXKS is below the term and F_QXJZ is at least the term, with an
                // F_QXJZ of 0 meaning no upper bound. All values have their quotes doubled before
                // going into the filter text.
                BZLL = FunctionClient.GetOneValue("F_LL", "ZJBZLL", string.Format(" F_JGNM = '{0}'  AND F_SXRQ = (SELECT MAX(F_SXRQ) FROM ZJBZLL WHERE F_SXRQ <= '{1}' AND F_JGNM = '{2}'  AND F_QXKS <'{3}' AND (F_QXJZ >= '{4}' or   F_QXJZ = 0) )  AND F_QXKS < '{5}' AND (F_QXJZ >= '{6}' or  F_QXJZ = 0) ", this.UserInfo.JGNM.Replace("'", "''"), KSRQ.Replace("'", "''"), this.UserInfo.JGNM.Replace("'", "''"), DKQX.Replace("'", "''"), DKQX.Replace("'", "''"), DKQX.Replace("'", "''"), DKQX.Replace("'", "''")), "0");
                if (BZLL.Trim() == "")
                {
                    BZLL = "0";
                }
                return true;
            }
            catch (Exception ee)
            {
                errMsg = ee.Message;
                return false;
            }

        }
        #region 窗体事件
        
        /// <summary>
        /// Runs the same handler as clicking barLargeButtonItem2, with null sender and arguments,
        /// then lets queued window messages be processed.
        /// </summary>
        private void ContractStatusChangeForm_Load(object sender, EventArgs e)
        {
            barLargeButtonItem2_ItemClick(null, null);
            Application.DoEvents();
        }

        #endregion

        #region 窗体 :: 关闭
        /// <summary>
        ///  如果当前界面有未处理好的数据  关闭时提示 是否保存  
        /// </summary>
        private void ContractStatusChangeForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            string errormsg = "";
            try
            {
                // "1" means the unsaved-data check has already passed, so a later closing goes
                // ahead without asking again.
                if (closerunFlag == "1")
                {
                    return;
                }
                // CARDGN selects which dataset is checked. Only "HTLL" and "HTZT" can trigger the
                // save prompt.
                if (this.ifAllowNextOpration(CARDGN, out errormsg) == false)
                {
                    if (errormsg.ToUpper() != "CANCEL")
                    {
                        Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(errormsg, MessageStyle.Information);
                    }
                    // Any failed check or user cancel keeps the form open. The "Cancel" marker
                    // suppresses the message box.
                    e.Cancel = true;
                    return;
                }

                this.closerunFlag = "1";
            }
            catch (System.Exception ee)
            {
                Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(ee);
            }
        }

        #endregion

      
        #region  选项卡 ::  切换时  按钮状态的控制
        /// <summary>
        /// 选项卡切换
        /// </summary>
        private void CABC_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                // The button states are set first. When the status page becomes active, the
                // focused-row handler is called with nulls so that its row-dependent work runs for
                // the row already focused.
                setBtnEnble("PAGECHANGED");
                if (this.CABC.SelectedTabPage == this.ContractChangePage)
                {
                    GRIDV_HTZT_FocusedRowChanged(null, null);
                }
                
            }
            catch (System.Exception ee)
            {
                Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(ee);

            }
        }
        #endregion

        #region 数据处理和计算
        /// <summary>
        /// 根据期限 生成 日期  此处的期限 转换为正整数
        /// </summary>
        private void txt_dkqx_EditValueChanged(object sender, EventArgs e)
        {
            // The term is taken in months: 1200 is rejected with a message about 100 years (1200 /
            // 12 = 100). Thousands separators are removed first, so "1,200" becomes "1200".
            // Decimals, negatives and terms of 1200 or more reset the editor to 0. With a valid
            // term, a loaded contract and a start date, the end date is calculated from them and
            // written to the editor and to ContractRow.
            try
            {
                string dkqx = "0";
                if (loanTermText.EditValue != null)
                {
                    dkqx = this.loanTermText.EditValue.ToString().Replace(",", "");
                }
                else
                {
                    return;
                }

                if (dkqx.IndexOf('.') >= 0)
                {
                    MessageBoxEx.Show("贷款期限不能为小数！", MessageStyle.Information);
                    this.loanTermText.EditValue = 0;
                   this.loanTermText.Text  = "0";
                    this.loanTermText.SelectAll();
                    return;
                }

                if (Convert.ToDouble(dkqx) < 0)
                {
                    MessageBoxEx.Show("贷款期限不能为负数！", MessageStyle.Information);
                    this.loanTermText.EditValue = 0;
                    return;
                }
                if (Convert.ToDouble(dkqx) >= 1200)
                {
                    MessageBoxEx.Show("贷款期限不能超过100年！", MessageStyle.Information);
                    this.loanTermText.EditValue = 0;
                    return;
                }

                string sqrq_tmp = "";
                if (this.contractDataSet == null)
                {
                    return;
                }
                if (this.contractDataSet.Tables.Count == 0)
                {
                    return;
                }
                if (this.contractDataSet.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                sqrq_tmp = this.startDateEdit.Text.Trim().Replace("-", "");
                if (sqrq_tmp.Trim() == "")
                {
                    return;
                }
                // Convert.ToInt32 cannot fail here, because the value has no decimal point and
                // lies between 0 and 1199.
                string jzrq_tmp = contractFunctions.GetJZRQ(sqrq_tmp, Convert.ToInt32(dkqx), "-");
                if (jzrq_tmp.Trim() != "")
                {
                    this.endDateEdit.Text = jzrq_tmp;
                    this.endDateEdit.DateTime = Convert.ToDateTime(jzrq_tmp);
                    // The end date is stored twice on the contract row: without dashes in
                    // ZJYDHT_DQRQ and with dashes in DQRQ.
                    this.ContractRow["ZJYDHT_DQRQ"] = jzrq_tmp.Replace("-", "");
                    this.ContractRow["DQRQ"] = jzrq_tmp;
                }
            }
            catch (System.Exception ee)
            {
                Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(ee);
            }
        }
        
        #endregion

        #region 利率类型 :: 单位显示
        private void lp_lvlx_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // "Y" shows percent units. Any other code, such as M, zeroes the fee and txt_cslv
                // fields and shows per-mille. A null EditValue throws here and the catch shows the
                // exception.
                if (this.rateTypeLookUp.EditValue.ToString() == "Y")
                {
                    this.labelContro2001.Text = this.labelContro2003.Text = "%";
                }
                else
                {
                    this.feeText.Text = "0";
                    this.txt_cslv.Text = "0";
                    this.labelContro2001.Text = this.labelContro2003.Text = "‰";
                }
            }
            catch (System.Exception ee)
            {
                MessageBoxEx.Show(ee);
            }
        }
        #endregion

        private void GridListView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
              
            }
            catch (Exception ee)
            {
                MessageBoxEx.Show(ee);
            }
        }

        private void lp_jxfs_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void cke_sffljx_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void de_jfqzrq_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void de_jzrq_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txt_yqjfbl_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txt_yqjfbl_Properties_Leave(object sender, EventArgs e)
        {

        }

        private void txt_cslv_Properties_Leave(object sender, EventArgs e)
        {

        }

        private void txt_bzlv_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txt_yhfd_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void RPC_BTN_DBHT_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// Saves with the flag "SAVE_HTDBINF" only when UI_DB_DS exists, and does nothing
        /// otherwise. The returned message is added to both the success and the failure notice.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
                string errMsg = "";
                if (UI_DB_DS != null)
                {
                    if (!SaveNewRecord("SAVE_HTDBINF", out errMsg))
                    {
                        MessageBoxEx.Show("保存失败\r\n" + errMsg);
                    }
                    else
                    {
                        MessageBoxEx.Show("保存成功！\r\n" + errMsg, MessageStyle.Information);
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBoxEx.Show(ee);


            }
        }
    }
}
