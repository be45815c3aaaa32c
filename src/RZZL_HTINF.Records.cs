/*
 * Fetches contract data from the server and shows it on the form. getData is the entry point:
 * getParamDs turns a flag string into a KEY/VALUE request table, webObj.getYDHTInf answers it into
 * UI_TEMP_DS, and setDataset uses the same flag to decide which form DataSet or row (UI_DS,
 * UI_LIST_DS, UI_FKJH_DS, UI_FK_DS, UI_HTLL_DS, UI_HTZT_DS, HTDR, HTFKDR, SELECTDR) gets the
 * result. setUI_DataBindings_HTCARD ties the editors to UI_DS.Tables[0], and getData_lp fills the
 * drop-down editors. Most request flags read HTDR, so a contract row must be current before them,
 * and the HTLIST load replaces UI_DS's table, so bindings must be rebuilt after it.
 */
using System;
using System.Data;
using DevExpress.XtraBars;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.Controls.ProjectManagement
{
    /// <summary>
    /// 融资租赁  合同 信息录入
    /// </summary>
    public partial class RZZL_HTINF : Zalsatix.ZJGL.Client.PublicForm.BaseForm_Simple
    {
        #region 一、变量解析..................................................
        /// <summary>
        /// 绑定界面和数据集
        /// </summary>
        public bool setUI_DataBindings_HTCARD(string Flag, out string errMsg)
        {
            errMsg = "";
            try
            {
                // Each control's bindings are cleared before new ones are added, because adding a
                // second binding for the same property throws; this lets the method run again
                // after UI_DS is reloaded. Every binding goes through UI_DS.Tables[0].DefaultView,
                // so all controls share one position and show the same current row.
                txt_htbh.DataBindings.Clear();
                txt_htbh.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_HTBH");
                txt_jkdw.DataBindings.Clear();
                // The unit editor takes four properties from one row: ZJRZZLHT_CHZR as tooltip
                // title, DWBH as Tag, and DWMC as both its visible text and its tooltip.
                txt_jkdw.DataBindings.Add("ToolTipTitle", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_CHZR");
                txt_jkdw.DataBindings.Add("Tag", UI_DS.Tables[0].DefaultView, "DWBH");
                txt_jkdw.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "DWMC");
                txt_jkdw.DataBindings.Add("ToolTip", UI_DS.Tables[0].DefaultView, "DWMC");

                btn_dkyh.DataBindings.Clear();
                // The bank button is bound the same way as the unit editor: ZJRZZLHT_CZR as
                // tooltip title, YHBH in Tag, and YHMC as text and tooltip.
                btn_dkyh.DataBindings.Add("ToolTipTitle", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_CZR");
                btn_dkyh.DataBindings.Add("Tag", UI_DS.Tables[0].DefaultView, "YHBH");
                btn_dkyh.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "YHMC");
                btn_dkyh.DataBindings.Add("ToolTip", UI_DS.Tables[0].DefaultView, "YHMC");

                lp_ywLX.DataBindings.Clear();
                lp_ywLX.DataBindings.Add("EditValue", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_LXBH");
                txt_sxf.DataBindings.Clear();
                txt_sxf.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SXF");
                cae_je.DataBindings.Clear();
                cae_je.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_HTJE");
                lp_bz.DataBindings.Clear();
                lp_bz.DataBindings.Add("EditValue", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_BZBH");
                txt_dkqx.DataBindings.Clear();
                txt_dkqx.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_DKQX");
                de_qsrq.DataBindings.Clear();
                de_qsrq.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "KSRQ");
                de_jzrq.DataBindings.Clear();
                de_jzrq.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "DQRQ");
                lp_lvlx.DataBindings.Clear();
                lp_lvlx.DataBindings.Add("EditValue", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_LVLX");
                txt_bzlv.DataBindings.Clear();
                // EditValue and Text of this editor are both bound to ZJRZZLHT_LL.
                txt_bzlv.DataBindings.Add("EditValue", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_LL");
                txt_bzlv.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_LL");
                txt_cslv.DataBindings.Clear();
                txt_cslv.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SXFL");
                txt_yqlv.DataBindings.Clear();
                txt_yqlv.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_YQLV");
                cke_sffljx.DataBindings.Clear();
                cke_sffljx.DataBindings.Add("EditValue", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SFFL");
                lp_jxfs.DataBindings.Clear();
                lp_jxfs.DataBindings.Add("EditValue", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_JXFS");
                memo_bz.DataBindings.Clear();
                memo_bz.DataBindings.Add("EditValue", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_NOTE");
                dtQDRQ.DataBindings.Clear();
                dtQDRQ.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "DJRQ");
                txtBXF.DataBindings.Clear();
                txtBXF.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_BXF");
                txtBZJ.DataBindings.Clear();
                txtBZJ.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_BZJ");
                txtTBGS.DataBindings.Clear();
                txtTBGS.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_TBGS");
                txt_SBMC.DataBindings.Clear();
                txt_SBMC.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SBMC");
                txtGGXH.DataBindings.Clear();
                txtGGXH.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_GGXH");
                txtSBSL.DataBindings.Clear();
                txtSBSL.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SBSL");
                txtZJK.DataBindings.Clear();
                txtZJK.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SBZJK");
                dtYFK.DataBindings.Clear();
                dtYFK.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_YFK");
                HKTS.DataBindings.Clear();
                HKTS.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_HKRQ");
                lpJXQJ.DataBindings.Clear();
                lpJXQJ.DataBindings.Add("EditValue", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_JXQJ");
                // The TE_ZT_* and TE_LL_* editors repeat the type name, contract number and unit
                // name from the same row on two other pages.
                TE_ZT_ZLMC.DataBindings.Clear();
                TE_ZT_ZLMC.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "XDLXMC");
                TE_ZT_HTBH.DataBindings.Clear();
                TE_ZT_HTBH.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_HTBH");
                TE_ZT_DWMC.DataBindings.Clear();
                TE_ZT_DWMC.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "DWMC");
                TE_LL_ZLMC.DataBindings.Clear();
                TE_LL_ZLMC.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "XDLXMC");
                TE_LL_HTBH.DataBindings.Clear();
                TE_LL_HTBH.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "ZJRZZLHT_HTBH");
                TE_LL_DWMC.DataBindings.Clear();
                TE_LL_DWMC.DataBindings.Add("Text", UI_DS.Tables[0].DefaultView, "DWMC");
                return true;
            }
            catch (Exception ex)
            {
                // Bindings are added one at a time, so any bindings made before an exception stay
                // in place. For example, if UI_DS has no first table, the first Add throws and
                // nothing is bound.
                errMsg = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Reads the row count of UI_DS's first table and returns true. If that table cannot be
        /// reached, it returns false with the trimmed exception message.
        /// </summary>
        private bool getFHKRecord(out string ErrMsg)
        {
            ErrMsg = "";
            try
            {
                int cnt = UI_DS.Tables[0].Rows.Count;
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message.Trim();
                return false;
            }
        }
        /// <summary>
        /// Runs the three steps in order and stops at the first one that fails. ErrMsg holds that
        /// step's message. FLAG must be a value that both getParamDs and setDataset handle.
        /// </summary>
        private bool getData(string FLAG, out string ErrMsg)
        {
            ErrMsg = "";
            DataSet ParamDs = null;
            try
            {
                if (!getParamDs(FLAG, out ParamDs, out ErrMsg))
                    return false;

                // The reply goes into the UI_TEMP_DS field, not a local, so it is still available
                // after the call.
                if (!webObj.getYDHTInf(ParamDs, out UI_TEMP_DS, out ErrMsg))
                {
                    return false;
                }
                if (!setDataset(FLAG, UI_TEMP_DS, out ErrMsg))
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message.Trim();
                return false;
            }
        }
        /// <summary>
        /// Dispatches on FLAG. Most branches replace the rows of one form DataSet with the reply's
        /// first table. The HTLIST branch rebuilds several DataSets at once. The page branches
        /// (LLWHPAGE_*, ZTBGPAGE_*) work on SELECTDR and ignore returnDs.
        /// </summary>
        private bool setDataset(string FLAG, DataSet returnDs, out string ErrMsg)
        {
            ErrMsg = "";
            try
            {
                // The first three flags are tested with separate ifs outside the else-if chain
                // below. For them the chain falls through to its last test, which lets them pass
                // instead of reporting an error.
                if (FLAG == "HTDBINF")
                {
                    UI_DB_DS.Tables[0].Rows.Clear();
                    // Rows are copied by ItemArray, so the reply's columns must match the target
                    // table's column order and count. The target rows are cleared first, so an
                    // empty reply leaves the table empty.
                    foreach (DataRow temp_dr in returnDs.Tables[0].Rows)
                        UI_DB_DS.Tables[0].Rows.Add(temp_dr.ItemArray);

                    // AcceptChanges marks the copied rows Unchanged, so later change checks see
                    // only the user's edits.
                    UI_DB_DS.AcceptChanges();
                }
                if (FLAG == "YDHTDZYINF")
                {
                    UI_DZY_DS.Tables[0].Rows.Clear();
                    foreach (DataRow temp_dr in returnDs.Tables[0].Rows)
                        UI_DZY_DS.Tables[0].Rows.Add(temp_dr.ItemArray);

                    UI_DZY_DS.AcceptChanges();
                }
                if (FLAG == "YDHTFHKINF")
                {
                    UI_FKJH_DS.Tables[0].Rows.Clear();
                    foreach (DataRow temp_dr in returnDs.Tables[0].Rows)
                        UI_FKJH_DS.Tables[0].Rows.Add(temp_dr.ItemArray);

                    UI_FKJH_DS.AcceptChanges();
                }
                // The else-if chain starts here. Each flag below is tested only when the earlier
                // ones in the chain did not match.
                if (FLAG == "HTWH_FKTZ")
                {
                    UI_FK_DS.Tables[0].Rows.Clear();
                    foreach (DataRow temp_dr in returnDs.Tables[0].Rows)
                        UI_FK_DS.Tables[0].Rows.Add(temp_dr.ItemArray);

                    UI_FK_DS.AcceptChanges();
                }
                else if (FLAG == "YDHTFH_FH")
                {

                    UI_DS.Tables[0].Rows.Clear();
                    // Only the first returned row is kept. An empty reply throws here, and the
                    // catch turns that into false.
                    UI_DS.Tables[0].Rows.Add((returnDs.Tables[0].Rows[0]).ItemArray);
                    UI_DS.AcceptChanges();
                }
                else if (FLAG == "YDHTFH_QXFH")
                {
                    UI_DS.Tables[0].Rows.Clear();
                    UI_DS.Tables[0].Rows.Add((returnDs.Tables[0].Rows[0]).ItemArray);
                    UI_DS.AcceptChanges();
                }
                else if (FLAG == "HTLIST")
                {
                    // The full list is copied into UI_LIST_DS.
                    UI_LIST_DS.Tables.Clear();
                    UI_LIST_DS.Tables.Add(returnDs.Tables["HTLIST"].Copy());
                    UI_LIST_DS.AcceptChanges();

                    // Clone copies only the schema, so UI_DS gets an empty table with the list's
                    // columns, renamed "HT". It receives the first list row as its current record,
                    // or stays empty when the list is empty.
                    DataTable tempDT = returnDs.Tables["HTLIST"].Clone();
                    UI_DS.Tables.Clear();
                    UI_DS.Tables.Add(tempDT);
                    tempDT.TableName = "HT";
                    if (returnDs.Tables["HTLIST"].Rows.Count > 0)
                        UI_DS.Tables[0].Rows.Add(UI_LIST_DS.Tables[0].Rows[0].ItemArray);

                    UI_DS.AcceptChanges();

                    // The reply must also contain tables named FKJH, FK, HTLL and HTZT. If one is
                    // missing, Tables[name] returns null, Copy throws, and the method returns
                    // false after the earlier DataSets have already been replaced.
                    UI_FKJH_DS.Tables.Clear();
                    UI_FKJH_DS.Tables.Add(returnDs.Tables["FKJH"].Copy());
                    UI_FKJH_DS.AcceptChanges();

                    UI_FK_DS.Tables.Clear();
                    UI_FK_DS.Tables.Add(returnDs.Tables["FK"].Copy());
                    UI_FK_DS.AcceptChanges();

                    UI_HTLL_DS.Tables.Clear();
                    UI_HTLL_DS.Tables.Add(returnDs.Tables["HTLL"].Copy());
                    UI_HTLL_DS.AcceptChanges();

                    UI_HTZT_DS.Tables.Clear();
                    UI_HTZT_DS.Tables.Add(returnDs.Tables["HTZT"].Copy());
                    UI_HTZT_DS.AcceptChanges();
                }

                else if (FLAG == "COPYHTPAGE")
                {
                    // This branch makes its own request instead of using returnDs. It sends
                    // FLAG=GETHTXMINF, the project number from UI_DS's first row, and the user's
                    // JGNM.
                    DataSet ParamDs = new DataSet();
                    DataTable dt = new DataTable("cstb");
                    dt.Columns.Clear();
                    dt.Columns.Add("KEY"); dt.Columns.Add("VALUE");

                    string[] roeArr = { "FLAG", "GETHTXMINF" };
                    dt.Rows.Add(roeArr);
                    // The project number is read before UI_DS's rows are cleared further down, so
                    // UI_DS must hold a row at this point.
                    roeArr[0] = "XMBHLIST"; roeArr[1] = UI_DS.Tables[0].Rows[0]["ZJYDHT_XMBH"].ToString();
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "JGNM"; roeArr[1] = UserInfo.JGNM;
                    dt.Rows.Add(roeArr);
                    dt.AcceptChanges();
                    ParamDs.Tables.Add(dt);
                    DataSet returnDS = new DataSet();
                    if (!webObj.getYDHTInf(ParamDs, out returnDS, out ErrMsg))
                    {
                        // On failure only a message box is shown. The method goes on, rewrites
                        // UI_DS from HTDR without the project fields, and still returns true.
                        MessageBoxEx.Show("获取项目信息失败\r\n" + ErrMsg, MessageStyle.Detail);
                    }
                    else
                    {
                        // ZJYDHT_XMBH and XMNM both receive the reply's XMNM value; XMBH and XMMC
                        // are copied as named. Only the first reply row is used.
                        HTDR["ZJYDHT_XMBH"] = returnDS.Tables[0].Rows[0]["XMNM"].ToString();
                        HTDR["XMNM"] = returnDS.Tables[0].Rows[0]["XMNM"].ToString();
                        HTDR["XMBH"] = returnDS.Tables[0].Rows[0]["XMBH"].ToString();
                        HTDR["XMMC"] = returnDS.Tables[0].Rows[0]["XMMC"].ToString();

                    }
                    // UI_DS is left with exactly one row, built from HTDR's values.
                    UI_DS.Tables[0].Rows.Clear();
                    UI_DS.Tables[0].Rows.Add(HTDR.ItemArray);
                    UI_DS.AcceptChanges();

                }
                else if (FLAG == "HTLLINF")
                {
                    UI_HTLL_DS.Tables[0].Rows.Clear();
                    foreach (DataRow temp_dr in returnDs.Tables[0].Rows)
                        UI_HTLL_DS.Tables[0].Rows.Add(temp_dr.ItemArray);

                    UI_HTLL_DS.AcceptChanges();
                }
                else if (FLAG == "HTZTINF")
                {
                    UI_HTZT_DS.Tables[0].Rows.Clear();
                    foreach (DataRow temp_dr in returnDs.Tables[0].Rows)
                        UI_HTZT_DS.Tables[0].Rows.Add(temp_dr.ItemArray);

                    UI_HTZT_DS.AcceptChanges();
                }
                else if (FLAG == "LLWHPAGE_SAVE")
                {
                    UI_HTLL_DS.Tables[0].Rows.Clear();
                    foreach (DataRow temp_dr in returnDs.Tables[0].Rows)
                        UI_HTLL_DS.Tables[0].Rows.Add(temp_dr.ItemArray);

                    UI_HTLL_DS.AcceptChanges();
                }
                else if (FLAG == "LLWHPAGE_DEL")
                {
                    // Delete only marks a row that was already committed; the AcceptChanges that
                    // follows removes it from its table.
                    SELECTDR.Delete();
                    UI_HTLL_DS.AcceptChanges();
                    // After this assignment UI_HTLL_DS_OLD names the same object as UI_HTLL_DS.
                    UI_HTLL_DS_OLD = UI_HTLL_DS;
                }
                else if (FLAG == "ZTBGPAGE_DEL")
                {
                    SELECTDR.Delete();
                    UI_HTZT_DS.AcceptChanges();
                    UI_HTZT_DS_OLD = UI_HTZT_DS;

                }
                else if (FLAG == "LLWHPAGE_FH")
                {
                    // The checker column gets the current user name. AcceptChanges on the row
                    // keeps this from counting as a pending user edit.
                    SELECTDR["ZJYHHTLL_FHR"] = UserInfo.UserName;
                    SELECTDR.AcceptChanges();
                    UI_HTLL_DS_OLD = UI_HTLL_DS;
                }
                else if (FLAG == "LLWHPAGE_QXFH")
                {
                    // Clearing the checker reverses the LLWHPAGE_FH branch.
                    SELECTDR["ZJYHHTLL_FHR"] = "";
                    SELECTDR.AcceptChanges();
                    UI_HTLL_DS_OLD = UI_HTLL_DS;
                }
                else if (FLAG == "ZTBGPAGE_SAVE")
                {
                    UI_HTZT_DS.Tables[0].Rows.Clear();
                    foreach (DataRow temp_dr in returnDs.Tables[0].Rows)
                        UI_HTZT_DS.Tables[0].Rows.Add(temp_dr.ItemArray);

                    UI_HTZT_DS.AcceptChanges();
                }
                else if (FLAG == "ZTBGPAGE_FH")
                {
                    // Checking a status change also applies its new status (ZJYHHTBD_XZT). When
                    // IFFKGL is "0" it goes to the contract row HTDR; for any other value it goes
                    // to the loan row HTFKDR.
                    SELECTDR["ZJYHHTBD_FHR"] = UserInfo.UserName;
                    SELECTDR.AcceptChanges();
                    UI_HTLL_DS_OLD = UI_HTLL_DS;
                    if (IFFKGL == "0")
                    {
                        HTDR["ZJYDHT_HTZT"] = SELECTDR["ZJYHHTBD_XZT"].ToString();
                        UI_DS.AcceptChanges();
                    }
                    else
                    {
                        HTFKDR["ZJYHFHK_ZT"] = SELECTDR["ZJYHHTBD_XZT"].ToString();
                        UI_FK_DS.AcceptChanges();
                    }
                }
                else if (FLAG == "ZTBGPAGE_QXFH")
                {
                    SELECTDR["ZJYHHTBD_FHR"] = "";
                    SELECTDR.AcceptChanges();
                    UI_HTLL_DS_OLD = UI_HTLL_DS;
                    if (IFFKGL == "0")
                    {
                        // Unchecking puts back the old status ZJYHHTBD_YZT on the same row that
                        // the check branch wrote to.
                        HTDR["ZJYDHT_HTZT"] = SELECTDR["ZJYHHTBD_YZT"].ToString();
                        UI_DS.AcceptChanges();
                    }
                    else
                    {
                        HTFKDR["ZJYHFHK_ZT"] = SELECTDR["ZJYHHTBD_YZT"].ToString();
                        UI_FK_DS.AcceptChanges();
                    }
                }

                else if (FLAG != "HTDBINF" && FLAG != "YDHTDZYINF" && FLAG != "YDHTFHKINF")
                {
                    // Any flag not handled above ends here with an error telling the user to
                    // contact the developers. For example, "HTDBINF" passes because of the
                    // exclusion in this test, while an unknown flag such as "ABC" returns false.
                    ErrMsg = "严重逻辑错误! 请和开发人员联系!";
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;

                return false;
            }
        }
        /// <summary>
        /// The trimmed amount text, or "0" when it is empty, is kept only in a local variable.
        /// </summary>
        private void cae_je_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                string temp_value = this.cae_je.Text.Trim();
                if (temp_value.Trim() == "")
                    temp_value = "0";
            }
            catch (Exception ex)
            {
                // Exceptions are shown in a message box so they do not leave the event handler.
                MessageBoxEx.Show(ex, MessageStyle.Detail);
            }

        }

        /// <summary>
        /// Fills the drop-down editors. Business types and currencies come from database tables;
        /// the other lists are fixed captions paired with codes.
        /// </summary>
        private bool getData_lp(string Flag, out string errMsg)
        {
            errMsg = "";
            try
            {
                // JGNM is placed inside a quoted SQL literal, so each single quote is doubled. For
                // example, a'b becomes a''b, which the database reads back as a'b. A null JGNM
                // becomes an empty string.
                string safeJgnm = (UserInfo.JGNM ?? "").Replace("'", "''");
                // Lists active business types (ZJXDLX_TYF = '0') of the user's organisation whose
                // code starts with W12. The WTDK column shows 是 when ZJXDLX_WTDK is '1' and 否
                // otherwise. The three columns are shown with the headers 编号, 名称 and 委托贷款.
                HTGLFUNCOBJ.CSLookUpEditData("ZJXDLX.ZJXDLX_LXBH  F_BH , ZJXDLX.ZJXDLX_LXMC F_MC ,CASE WHEN ZJXDLX_WTDK = '1' THEN '是' else '否' end  WTDK ",
                    "ZJXDLX",
                    string.Format("ZJXDLX.ZJXDLX_JGNM = '{0}' AND  ZJXDLX_TYF = '0' AND ZJXDLX_LXBH LIKE 'W12%' ", safeJgnm), "F_MC", "F_BH", "F_BH,F_MC,WTDK", "编号,名称,委托贷款", ref lp_ywLX);

                // The currency list includes only rows whose F_TYBZ is '0'.
                HTGLFUNCOBJ.relatingLookupAndData(" F_BZBH F_BH  , F_BZMC  F_MC ", "ZJBZZD", string.Format(" ZJBZZD.F_TYBZ IN ('{0}') ", "0"), "F_MC", "F_BH", ref lp_bz);
                // Captions and codes are matched by position in the two comma-separated lists. For
                // example, 还款 pairs with 2, and in the next list 月利率 pairs with M. The selected
                // code is what the EditValue bindings store, such as Y or M in ZJRZZLHT_LVLX.
                HTGLFUNCOBJ.CSLookUpEditDataByString("放款,还款", "1,2", "MC", "BH", ref LP_DBFdd);
                HTGLFUNCOBJ.CSLookUpEditDataByString("年利率,月利率", "Y,M", "MC", "BH", ref lp_lvlx);
                HTGLFUNCOBJ.CSLookUpEditDataByString("等额本金法,等额本息法,积数法", "1,2,3", "MC", "BH", ref lp_jxfs);
                HTGLFUNCOBJ.CSLookUpEditDataByString("月,季,年", "1,2,3", "MC", "BH", ref lpJXQJ);
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Builds a DataSet with one PARAM table of KEY/VALUE rows for the given flag. The match
        /// ignores surrounding spaces. A flag with no branch below still returns true, with a
        /// DataSet that has no tables.
        /// </summary>
        private bool getParamDs(string Flag, out DataSet ParamDS, out string errMsg)
        {
            errMsg = "";
            ParamDS = null;
            try
            {
                ParamDS = new DataSet();

                DataTable dt = new DataTable("PARAM");
                dt.Columns.Clear();
                dt.Columns.Add("KEY"); dt.Columns.Add("VALUE");

                // An empty or blank flag is rejected. A null flag throws on Trim and is caught
                // below, so it also returns false.
                if (Flag.Trim() == "")
                {
                    errMsg = "Flag is null ";
                    return false;
                }

                if (Flag.Trim() == "HTLIST")
                {
                    // One array is reused for every row. This works because Rows.Add copies the
                    // array's values into a new row, so changing the array afterwards does not
                    // affect rows already added.
                    string[] roeArr = { "FLAG", "HTLIST" };
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "HTGLF"; roeArr[1] = "1";
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "IFFK"; roeArr[1] = "2";
                    dt.Rows.Add(roeArr);
                    // The filter values come from form fields. The fields that are trimmed throw
                    // if they are null, which makes the method return false.
                    roeArr[0] = "HTNM"; roeArr[1] = htnm;
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "JGNM"; roeArr[1] = UserInfo.JGNM;
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "HTBH"; roeArr[1] = HTBH.Trim();
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "BWBBZBH"; roeArr[1] = UserInfo.BaseCurrencyBH.Trim();
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "BZBH"; roeArr[1] = BZBH.Trim();
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "YWLXBH"; roeArr[1] = YWLX.Trim();
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "QXLB"; roeArr[1] = QXLB.Trim();
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "DKQX"; roeArr[1] = DKQX.Trim();
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "DWNM"; roeArr[1] = DWNM.Trim();
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "YHNM"; roeArr[1] = YHNM.Trim();
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "KSJE"; roeArr[1] = KSHEJE;
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "JZJE"; roeArr[1] = JZHEJE;
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "SXKSRQ"; roeArr[1] = SQKSRQ;
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "SXJZRQ"; roeArr[1] = SQJZRQ;
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "DQKSRQ"; roeArr[1] = DQKSRQ;
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "DQJZRQ"; roeArr[1] = DQJZRQ;
                    dt.Rows.Add(roeArr);
                    // IFCSHT, IF_FHRISNULL and HTZT are fixed. HTZT is passed as one string that
                    // already contains the quoted list '1','2','3','4'.
                    roeArr[0] = "IFCSHT"; roeArr[1] = "2";
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "IF_FHRISNULL"; roeArr[1] = "";
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "HTZT"; roeArr[1] = "'1','2','3','4'";
                    dt.Rows.Add(roeArr);
                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);
                }
                else if (Flag.Trim() == "HTDBINF")
                {
                    // The FLAG row carries the flag as it was passed in. The contract key comes
                    // from HTDR, so HTDR must be set before these requests.
                    string[] roeArr = { "FLAG", Flag };
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "JGNM"; roeArr[1] = UserInfo.JGNM;
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "HTNM"; roeArr[1] = HTDR["ZJYDHT_HTNM"].ToString();
                    dt.Rows.Add(roeArr);
                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);
                }
                else if (Flag.Trim() == "YDHTDZYINF")
                {
                    string[] roeArr = { "FLAG", Flag };
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "JGNM"; roeArr[1] = UserInfo.JGNM;
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "HTNM"; roeArr[1] = HTDR["ZJYDHT_HTNM"].ToString();
                    dt.Rows.Add(roeArr);
                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);
                }
                else if (Flag.Trim() == "YDHTFHKINF")
                {
                    string[] roeArr = { "FLAG", Flag };
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "JGNM"; roeArr[1] = UserInfo.JGNM;
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "HTNM"; roeArr[1] = HTDR["ZJYDHT_HTNM"].ToString();
                    dt.Rows.Add(roeArr);
                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);
                }

                else if (Flag.Trim() == "HTLLINF")
                {
                    string[] roeArr = { "FLAG", Flag };
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "JGNM"; roeArr[1] = UserInfo.JGNM;
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "HTNM"; roeArr[1] = HTDR["ZJYDHT_HTNM"].ToString();
                    dt.Rows.Add(roeArr);

                    // A FKNM row is always sent. It holds the current loan row's ZJYHFHK_NM only
                    // when the contract's ZJYDHT_FKGL is "1", UI_FK_DS has rows and HTFKDR is set;
                    // otherwise it is empty. For example, FKGL "1" with no loan rows sends an
                    // empty FKNM.
                    if (HTDR["ZJYDHT_FKGL"].ToString().Trim() == "1")
                    {
                        roeArr[0] = "FKNM";
                        if (UI_FK_DS.Tables[0].Rows.Count == 0)
                            roeArr[1] = "";
                        else if (HTFKDR == null)
                            roeArr[1] = "";
                        else
                            roeArr[1] = HTFKDR["ZJYHFHK_NM"].ToString();
                        dt.Rows.Add(roeArr);
                    }
                    else
                    {
                        roeArr[0] = "FKNM";
                        roeArr[1] = "";
                        dt.Rows.Add(roeArr);
                    }

                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);
                }
                else if (Flag.Trim() == "HTZTINF")
                {
                    string[] roeArr = { "FLAG", Flag };
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "JGNM"; roeArr[1] = UserInfo.JGNM;
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "HTNM"; roeArr[1] = HTDR["ZJYDHT_HTNM"].ToString();
                    dt.Rows.Add(roeArr);
                    // Same FKNM rule as the HTLLINF branch above: the loan key is sent only when
                    // FKGL is "1", loan rows exist and HTFKDR is set.
                    if (HTDR["ZJYDHT_FKGL"].ToString().Trim() == "1")
                    {
                        roeArr[0] = "FKNM";
                        if (UI_FK_DS.Tables[0].Rows.Count == 0)
                            roeArr[1] = "";
                        else if (HTFKDR == null)
                            roeArr[1] = "";
                        else
                            roeArr[1] = HTFKDR["ZJYHFHK_NM"].ToString();
                        dt.Rows.Add(roeArr);
                    }
                    else
                    {
                        roeArr[0] = "FKNM";
                        roeArr[1] = "";
                        dt.Rows.Add(roeArr);
                    }


                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);
                }
                else if (Flag.Trim() == "HTWH_FKTZ")
                {
                    string[] roeArr = { "FLAG", Flag };
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "JGNM"; roeArr[1] = UserInfo.JGNM;
                    dt.Rows.Add(roeArr);
                    roeArr[0] = "HTNM"; roeArr[1] = HTDR["ZJYDHT_HTNM"].ToString();
                    dt.Rows.Add(roeArr);
                    dt.AcceptChanges();
                    ParamDS.Tables.Add(dt);
                }
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }
        #endregion
    }
}
