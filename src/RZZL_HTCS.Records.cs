/*
 * Loads, binds and saves data for a form that works on the contracts listed in GRIDV_HT. The
 * focused contract row supplies the key for two database reads: its loan entries go into ds_FHK
 * and its schedule rows into UI_FKJH_DS, and each read also fills a matching "Ini" dataset.
 * getParamDs builds KEY/VALUE parameter tables and setDataset copies service results into
 * UI_LIST_DS, UI_DS and UI_FKJH_DS. setUI runs the startup steps in a fixed order and stops at the
 * first one that fails. The card controls are bound to UI_DS, so they must be rebound whenever
 * setDataset replaces its table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalsatix.ZJGL.Client.PublicCom;
using Zalsatix.ZJGL.Client.PublicForm;

namespace Zalsatix.Controls.ProjectManagement
{
    public partial class RZZL_HTCS : BaseForm_Simple
    {
        /// <summary>
        /// 获取放款数据
        /// </summary>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        private bool GetFHKData(out string ErrMsg)
        {
            ErrMsg = "";
            try
            {
                // When GRIDV_HT has no focused row (handle below zero), nothing is loaded and the
                // method still returns true.
                string HTBH = "";
                if (GRIDV_HT.FocusedRowHandle >= 0)
                {
                    HTBH = GRIDV_HT.GetDataRow(GRIDV_HT.FocusedRowHandle)["ZJRZZLHT_HTNM"].ToString();
                    string vsFields = string.Empty;
                    string vsTable = string.Empty;
                    string vsFilter = string.Empty;
                    // HKLB is derived in SQL, with nulls read as 0: HBJE of 0 gives '2'; otherwise
                    // HXJE of 0, or HXJE above 0 with JXFS '1', gives '1'; anything else gives
                    // '3'. For example, HBJE 100, HXJE 5 and JXFS '2' give '3'. The dates are
                    // split 4-2-2 with dashes, so an eight-character value ABCDEFGH becomes
                    // ABCD-EF-GH.
                    vsFields = " ZJRZZLFHK_NM,ZJRZZLFHK_HTNM,ZJRZZLFHK_DJH,ZJRZZLFHK_XH,ZJRZZLFHK_YWFX,case when ZJRZZLFHK_YWFX='1' then '放款' " +
                                "when ZJRZZLFHK_YWFX='2' then '还款' end as YWLX,case when cast(isnull(ZJRZZLFHK_HBJE,0) as float)=0 then '2' " +
                                "when (cast(isnull(ZJRZZLFHK_HXJE,0) as float)=0 or (cast(isnull(ZJRZZLFHK_HXJE,0) as float)>0 and "
                                + "ZJRZZLFHK_JXFS='1')) then '1' else '3' end as HKLB,  ZJRZZLFHK_FKNM,ZJRZZLFHK_YWRQ,"
                                + "substring(ZJRZZLFHK_YWRQ,1,4)||'-'||substring(ZJRZZLFHK_YWRQ,5,2)||'-'||substring(ZJRZZLFHK_YWRQ,7,2)"
                                + " as YWRQ,ZJRZZLFHK_DQRQ,  substring(ZJRZZLFHK_DQRQ,1,4)||'-'||substring(ZJRZZLFHK_DQRQ,5,2)||'-'||"
                                + "substring(ZJRZZLFHK_DQRQ,7,2) as DQRQ,ZJRZZLFHK_QX,cast(isnull(ZJRZZLFHK_HBJE,0) as float) as ZJRZZLFHK_HBJE,"
                                + "cast(isnull(ZJRZZLFHK_HXJE,0) as float) as ZJRZZLFHK_HXJE  ,cast(isnull(ZJRZZLFHK_JE,0) as float) as "
                                + "ZJRZZLFHK_JE,cast(isnull(ZJRZZLFHK_FKYE,0) as float) as ZJRZZLFHK_FKYE,ZJRZZLFHK_LLFS,ZJRZZLFHK_LVLX,"
                                + "case when ZJRZZLFHK_LVLX='Y' then '年利率' when ZJRZZLFHK_LVLX='M' then '月利率' end as LVLX,ZJRZZLFHK_DKLV "
                            + "  ,ZJRZZLFHK_FDLV,ZJRZZLFHK_DFZQ,ZJRZZLFHK_IFFL,ZJRZZLFHK_FLJFBL,ZJRZZLFHK_FLLV,ZJRZZLFHK_YQJFBL,"
                            + "ZJRZZLFHK_YQLV,ZJRZZLFHK_JXFS,ZJRZZLFHK_HKDRSX  ,ZJRZZLFHK_JBR,ZJRZZLFHK_FHR,ZJRZZLFHK_CSBZ,"
                            + "ZJRZZLFHK_LXDNM,ZJRZZLFHK_NOTE,ZJRZZLFHK_ZT,ZJRZZLFHK_JXRQ";
                    vsTable = "ZJRZZLFHK";
                    // Single quotes in the key are doubled before it is placed inside the quoted
                    // literal. Only rows with YWFX '1' are read, and the ORDER BY clause travels
                    // at the end of the filter string.
                    vsFilter = " ZJRZZLFHK_HTNM='" + HTBH.Replace("'", "''") +
                        "'  AND ZJRZZLFHK_YWFX='1'  order by ZJRZZLFHK_YWFX,ZJRZZLFHK_DJH";
                    FunctionClient.GetDataSetByParams(vsFields, vsTable, vsFilter, ref ds_FHK, ref ErrMsg);
                    #region 转换成CHECK 格式
                    // Three Boolean columns are added to the loaded table so that check editors
                    // can bind to true/false instead of the stored '1' flags.
                    ds_FHK.Tables[0].Columns.Add("IFFL", System.Type.GetType("System.Boolean"));

                    //还款顺序是否优先冲本息
                    ds_FHK.Tables[0].Columns.Add("HKDRSX", System.Type.GetType("System.Boolean"));
                    ds_FHK.Tables[0].Columns.Add("JXLX", System.Type.GetType("System.Boolean"));
                    foreach (DataRow a_Row in ds_FHK.Tables[0].Rows)
                    {
                        // Only the exact string "1" becomes true. Any other value, including an
                        // empty or DBNull field (which gives ""), becomes false.
                        a_Row["IFFL"] = (a_Row["ZJRZZLFHK_IFFL"].ToString().Equals("1")) ? true : false;
                        a_Row["HKDRSX"] = (a_Row["ZJRZZLFHK_HKDRSX"].ToString().Equals("1")) ? true : false;
                        a_Row["JXLX"] = (a_Row["ZJRZZLFHK_JXFS"].ToString().Equals("1")) ? true : false;
                    } 
	                #endregion

                    // vsOperator stays "YZ" while the grid is rebound and the list position is
                    // reset, and is cleared right after. Other code that reads vsOperator sees
                    // "YZ" only during this window.
                    vsOperator = "YZ";
                    GRID_FKLIST.DataSource = ds_FHK.Tables[0];
                    // ds_FHKIni gets a second copy of the loaded rows, including the three added
                    // Boolean columns, kept apart from the table bound to GRID_FKLIST.
                    ds_FHKIni.Clear();
                    ds_FHKIni.Merge(ds_FHK);
                    // The BindingContext entry for the table is the currency manager shared by
                    // every control bound to it. Its position is set to the first row only when
                    // rows exist, because an empty list has no row 0.
                    FHKListPostion = BindingContext[ds_FHK.Tables[0]];
                    if (ds_FHK.Tables[0].Rows.Count > 0)
                    {
                        FHKListPostion.Position = 0;
                    }
                    vsOperator = string.Empty;
                }
                return true;
            }
            catch (System.Exception ex)
            {
                // Any exception is shown to the user here and the method returns false. ErrMsg
                // stays empty in that case.
                MessageBoxEx.Show(ex);
                return false;
            }

        }


        /// <summary>
        /// 获取计划还款数据
        /// </summary>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        private bool GetHKData(out string ErrMsg)
        {
            // vRetDs only receives the query result. Its rows are then merged into the two
            // form-level datasets, so the grid never binds to vRetDs itself.
            DataSet vRetDs = new DataSet();
            ErrMsg = "";
            try
            {
                string HTBH = "";
                if (GRIDV_HT.FocusedRowHandle >= 0)
                {
                    HTBH = GRIDV_HT.GetDataRow(GRIDV_HT.FocusedRowHandle)["ZJRZZLHT_HTNM"].ToString();
                    string vsFields = string.Empty;
                    string vsTable = string.Empty;
                    string vsFilter = string.Empty;

                    vsFields = " ZJRZZLJH_NM,ZJRZZLJH_HTNM,ZJRZZLJH_XH,ZJRZZLJH_YWFX,case when ZJRZZLJH_YWFX='1' then '放款' " +
                                "when ZJRZZLJH_YWFX='2' then '还款' end as YWLX, ZJRZZLJH_FKNM,ZJRZZLJH_JHRQ,"
                            + "substring(ZJRZZLJH_JHRQ,1,4)||'-'||substring(ZJRZZLJH_JHRQ,5,2)||'-'||substring(ZJRZZLJH_JHRQ,7,2)"
                            + " as JHRQ,  ZJRZZLJH_JXTS,cast(isnull(ZJRZZLJH_BJJE,0) as float) as ZJRZZLJH_BJJE,"
                            + "cast(isnull(ZJRZZLJH_LXJE,0) as float) as ZJRZZLJH_LXJE  ,cast(isnull(ZJRZZLJH_JE,0) as float)"
                            + " as ZJRZZLJH_JE,ZJRZZLJH_IFHK,ZJRZZLJH_NOTE,ZJRZZLJH_KSRQ,ZJRZZLJH_JZRQ ";
                    vsTable = "ZJRZZLJH";
                    // The filter matches one contract key, with quotes doubled, and has no YWFX
                    // condition. Schedule rows of both directions are loaded, ordered by XH.
                    vsFilter = "ZJRZZLJH_HTNM='" + HTBH.Replace("'", "''") + "' order by ZJRZZLJH_XH";
                    FunctionClient.GetDataSetByParams(vsFields, vsTable, vsFilter, ref vRetDs, ref ErrMsg);
                    // UI_FKJH_DS is cleared and then merged rather than replaced, so the object
                    // bound to gridFHKJH stays the same across reloads. UI_FKJH_DSIni receives the
                    // same rows as a second copy.
                    UI_FKJH_DS.Clear();
                    UI_FKJH_DS.Merge(vRetDs);
                    gridFHKJH.DataSource = UI_FKJH_DS.Tables[0].DefaultView;
                    UI_FKJH_DSIni.Clear();
                    UI_FKJH_DSIni.Merge(vRetDs);
                }
                return true;
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex);
                return false;
            }

        }

        /// <summary>
        /// 获取参数集
        /// </summary>
        /// <param name="Flag">参数集Flag</param>
        /// <param name="ParamDS">传入参数集</param>
        /// <param name="errMsg">错误信息</param>
        private bool getParamDs(string Flag, out DataSet ParamDS, out string errMsg)
        {
            // ParamDS is null until the try block creates it. A failure that comes later leaves it
            // as a DataSet that may hold no tables.
            errMsg = "";
            ParamDS = null;
            try
            {
                ParamDS = new DataSet();
                DataTable vtPara = new DataTable("PARAM");

                vtPara.Columns.Clear();
                vtPara.Columns.Add("KEY");
                vtPara.Columns.Add("VALUE");

                // An empty or whitespace Flag is rejected with a message. A null Flag throws on
                // Trim and is reported through the catch block instead.
                if (Flag.Trim() == "")
                {
                    errMsg = "Flag is null ";
                    return false;
                }
                if (Flag.Trim() == "HTLIST")
                {
                    // One string array is reused for every row. Rows.Add copies the values into a
                    // new DataRow, so overwriting the array afterwards does not change rows
                    // already added.
                    string[] row ={ "FLAG", "HTLIST" };
                    vtPara.Rows.Add(row);
                    row[0] = "HTGLF";
                    row[1] = "1"; //调剂合同
                    vtPara.Rows.Add(row);
                    row[0] = "IFFK";
                    row[1] = "2"; //获取调剂合同购传放款1还是2
                    vtPara.Rows.Add(row);
                    row[0] = "JGNM";
                    row[1] = base.UserInfo.JGNM;
                    vtPara.Rows.Add(row);
                    row[0] = "HTBH";
                    // These values come from form fields (HTBH, BZBH, YWLX and the others). Trim
                    // throws if any of them is null, and getParamDs then returns false with that
                    // exception's message.
                    row[1] = HTBH.Trim();
                    vtPara.Rows.Add(row);
                    row[0] = "BWBBZBH";
                    row[1] = base.UserInfo.BaseCurrencyBH.Trim();
                    vtPara.Rows.Add(row);
                    row[0] = "BZBH";
                    row[1] = BZBH.Trim();
                    vtPara.Rows.Add(row);
                    row[0] = "YWLXBH";
                    row[1] = YWLX.Trim();
                    vtPara.Rows.Add(row);
                    row[0] = "QXLB";
                    row[1] = QXLB.Trim();
                    vtPara.Rows.Add(row);
                    row[0] = "DKQX";
                    row[1] = DKQX.Trim();
                    vtPara.Rows.Add(row);
                    row[0] = "DWNM";
                    row[1] = DWNM.Trim();
                    vtPara.Rows.Add(row);
                    row[0] = "YHNM";
                    row[1] = YHNM.Trim();
                    vtPara.Rows.Add(row);
                    row[0] = "KSJE";
                    row[1] = KSHEJE;
                    vtPara.Rows.Add(row);
                    row[0] = "JZJE";
                    row[1] = JZHEJE;
                    vtPara.Rows.Add(row);
                    row[0] = "SXKSRQ";
                    row[1] = SQKSRQ;
                    vtPara.Rows.Add(row);
                    row[0] = "SXJZRQ";
                    row[1] = SQJZRQ;
                    vtPara.Rows.Add(row);
                    row[0] = "DQKSRQ";
                    row[1] = DQKSRQ;
                    vtPara.Rows.Add(row);
                    row[0] = "DQJZRQ";
                    row[1] = DQJZRQ;
                    vtPara.Rows.Add(row);
                    row[0] = "IFCSHT";
                    row[1] = "0"; //获取合同
                    vtPara.Rows.Add(row);
                    row[0] = "IF_FHRISNULL";
                    row[1] = "1";
                    vtPara.Rows.Add(row);
                    row[0] = "HTZT";
                    // HTZT is sent as one ready-made, quoted, comma-separated list rather than as
                    // a single value.
                    row[1] = "'1','2','3'"; //是合同状态编号
                    vtPara.Rows.Add(row);

                    // AcceptChanges marks every parameter row as Unchanged before the table is
                    // handed over inside ParamDS.
                    vtPara.AcceptChanges();
                    ParamDS.Tables.Add(vtPara);

                }
                else if (Flag.Trim() == "YDHTFHKINF")
                {
                    string[] row ={ "FLAG", Flag };
                    vtPara.Rows.Add(row);

                    row[0] = "JGNM";
                    row[1] = base.UserInfo.JGNM;
                    vtPara.Rows.Add(row);
                    row[0] = "HTNM";
                    // HTNM is read from HTDR, so HTDR must already point to a contract row before
                    // this flag is used.
                    row[1] = HTDR["ZJRZZLHT_HTNM"].ToString();
                    vtPara.Rows.Add(row);
                    vtPara.AcceptChanges();
                    ParamDS.Tables.Add(vtPara);
                }
                // A Flag other than HTLIST or YDHTFHKINF still returns true, but ParamDS then
                // holds no tables.
                return true;
            }
            catch (System.Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 把返回的结果集设置到界面数据集中
        /// </summary>
        /// <param name="FLAG">界面Flag</param>
        /// <param name="returnDs">返回的结果守</param>
        /// <param name="ErrMsg">错误信息</param>
        private bool setDataset(string FLAG, DataSet returnDs,  out string ErrMsg)
        {
            ErrMsg = "";
            try
            {
                //处理业务放款计划
                if (FLAG == "YDHTFHKINF")
                {
                    // The schedule rows are replaced by copying ItemArray values, so
                    // returnDs.Tables[0] must have the same columns, in the same order, as
                    // UI_FKJH_DS.Tables[0]. Extra or missing values make Rows.Add throw, and the
                    // catch block then reports the error.
                    UI_FKJH_DS.Tables[0].Rows.Clear();
                    foreach (DataRow a_Row in returnDs.Tables[0].Rows)
                    {
                        UI_FKJH_DS.Tables[0].Rows.Add(a_Row.ItemArray);
                    }
                    // AcceptChanges marks the copied rows as Unchanged, so they do not count as
                    // pending edits.
                    UI_FKJH_DS.AcceptChanges();
                }


                if (FLAG == "HTLIST")
                {
                    // UI_LIST_DS gets a full copy of the HTLIST table and keeps no reference to
                    // returnDs. The copy is later bound to GRID_HT by setUI_DataBindings_GRID.
                    UI_LIST_DS.Tables.Clear();
                    UI_LIST_DS.Tables.Add(returnDs.Tables["HTLIST"].Copy());
                    UI_LIST_DS.AcceptChanges();

                    //claer ds  
                    DataTable vDT = returnDs.Tables["HTLIST"].Clone();
                    UI_DS.Tables.Clear();
                    UI_DS.Tables.Add(vDT);
                    vDT.TableName = "HT";
                    if (returnDs.Tables["HTLIST"].Rows.Count > 0)
                    {
                        UI_DS.Tables[0].Rows.Add(UI_LIST_DS.Tables[0].Rows[0].ItemArray);
                    }
                    UI_DS.AcceptChanges();
                }
                else if (FLAG == "COPYHTPAGE")
                {
                    DataSet ParamDS = new DataSet();
                    DataTable vtPara = new DataTable("cstb");
                    vtPara.Columns.Clear();
                    vtPara.Columns.Add("KEY");
                    vtPara.Columns.Add("VALUE");

                    string[] row ={ "FLAG", "GETHTXMINF" };
                    vtPara.Rows.Add(row);
                    row[0] = "XMBHLIST";
                    // This reads the first row of UI_DS. If UI_DS has no row, an exception is
                    // thrown and reported through ErrMsg.
                    row[1] = UI_DS.Tables[0].Rows[0]["ZJRZZLHT_XMBH"].ToString();
                    vtPara.Rows.Add(row);

                    row[0] = "JGNM";
                    row[1] = base.UserInfo.JGNM;
                    vtPara.Rows.Add(row);

                    vtPara.AcceptChanges();
                    ParamDS.Tables.Add(vtPara);
                    //-------------------
                    DataSet RetDs = new DataSet();
                    // A failed project lookup is shown to the user but does not stop the method.
                    // HTDR then keeps its old project fields and is still copied into UI_DS below.
                    if(!webObj.getYDHTInf(ParamDS,out RetDs,out ErrMsg))
                    {
                        MessageBoxEx.Show("获取项目信息失败\r\n" + ErrMsg);
                    }
                    else
                    {
                        HTDR["ZJRZZLHT_XMBH"] = RetDs.Tables[0].Rows[0]["XMNM"].ToString();
                        HTDR["XMNM"] = RetDs.Tables[0].Rows[0]["XMNM"].ToString();
                        HTDR["XMBH"] = RetDs.Tables[0].Rows[0]["XMBH"].ToString();
                        HTDR["XMMC"] = RetDs.Tables[0].Rows[0]["XMMC"].ToString();
                        
                    }
                    // UI_DS keeps exactly one row: its rows are cleared and replaced with HTDR's
                    // values. HTDR must therefore match UI_DS's column layout.
                    UI_DS.Tables[0].Rows.Clear();
                    UI_DS.Tables[0].Rows.Add(HTDR.ItemArray);
                    UI_DS.AcceptChanges();
                }
                return true;
            }
            catch (System.Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }



        /// <summary>
        /// setUI - 查询调剂合同初始化数据源
        /// </summary>
        /// <returns></returns>
        public bool setUI()
        {
            string ErrMsg = "";
            try
            {
                // The end-date editor is made read-only and disabled before any data is loaded.
                de_jzrq.Properties.ReadOnly = true;
                this.de_jzrq.Enabled = false;
                // The steps run in this order: lookup data, card bindings, then grid binding. The
                // first failure shows its message and returns false, and the later steps do not
                // run.
                if (getData_lp("", out ErrMsg) != true)
                {
                    MessageBoxEx.Show(ErrMsg);
                    return false;
                }
                if (setUI_DataBindings_HTCARD("", out ErrMsg) != true)
                {
                    MessageBoxEx.Show(ErrMsg);
                    return false;
                }
                if (setUI_DataBindings_GRID(out ErrMsg) != true)
                {
                    MessageBoxEx.Show(ErrMsg);
                    return false;
                }
                // The LP_IFHK lookup is filled with two text labels, 未还款 and 已还款, and the codes 0
                // and 1.
                HTGLFUNCOBJ.CSLookUpEditDataByString("未还款,已还款", "0,1", "名称", "编号", ref LP_IFHK);

                return true;
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex);
                return false;
            }
        }



        /// <summary>
        /// 绑定结果集到数据控件
        /// </summary>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public bool setUI_DataBindings_GRID(out string errMsg)
        {
            errMsg = "";
            try
            {
                // The grid binds to the DefaultView of UI_LIST_DS's first table. If that table
                // does not exist, an exception is thrown and the method returns false with its
                // message.
                GRID_HT.DataSource = this.UI_LIST_DS.Tables[0].DefaultView;
                return true;
            }
            catch (System.Exception e)
            {
                errMsg = e.Message;
                return false;
            }

        }

        /// <summary>
        /// 绑定列表数据到界面控件(或清空)
        /// </summary>
        /// <param name="Flag"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public bool setUI_DataBindings_HTCARD(string Flag,out string errMsg)
        {
            errMsg = "";
            try
            {
                //合同编号
                this.txt_htbh.DataBindings.Clear();
                // Every binding below uses the same DefaultView, so all the card controls share
                // one currency manager and always show the same UI_DS row. A binding holds the
                // view of the table present at the time of the call.
                this.txt_htbh.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_HTBH");
                
                //贷款单位
                this.txt_jkdw.DataBindings.Clear();
                // One editor carries four bindings: the code goes to Tag, the name to Text and
                // ToolTip, and a second field to ToolTipTitle.
                this.txt_jkdw.DataBindings.Add("ToolTipTitle", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_CHZR");
                this.txt_jkdw.DataBindings.Add("Tag", this.UI_DS.Tables[0].DefaultView, "DWBH");
                this.txt_jkdw.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "DWMC");
                this.txt_jkdw.DataBindings.Add("ToolTip", this.UI_DS.Tables[0].DefaultView, "DWMC");
                
                //用款
                this.btn_dkyh.DataBindings.Clear();
                this.btn_dkyh.DataBindings.Add("ToolTipTitle", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_CZR");
                this.btn_dkyh.DataBindings.Add("Tag", this.UI_DS.Tables[0].DefaultView, "YHBH");
                this.btn_dkyh.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "YHMC");
                this.btn_dkyh.DataBindings.Add("ToolTip", this.UI_DS.Tables[0].DefaultView, "YHMC");

                //业务类型
                this.lp_ywLX.DataBindings.Clear();
                this.lp_ywLX.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_LXBH");

                //手续费
                this.txt_sxf.DataBindings.Clear();
                this.txt_sxf.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SXF");


                //委托单位
                this.txt_wtdw.DataBindings.Clear();
                this.txt_wtdw.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_TBGS");

                //调剂原因
                this.txt_tjyy.DataBindings.Clear();
                this.txt_tjyy.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_YT");
                //金额
                this.AmountEdit.DataBindings.Clear();
                this.AmountEdit.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_HTJE");

                //币种
                this.lp_bz.DataBindings.Clear();
                this.lp_bz.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_BZBH");

                //调剂资金去向 设备名称
                this.txt_SBMC.DataBindings.Clear();
                this.txt_SBMC.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SBMC");

                //调剂资金去向 规格型号
                this.txtGGXH.DataBindings.Clear();
                this.txtGGXH.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_GGXH");

                //调剂资金去向 数量
                this.txtSBSL.DataBindings.Clear();
                this.txtSBSL.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SBSL");

                //调剂资金去向 总价款
                this.txtZJK.DataBindings.Clear();
                this.txtZJK.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SBZJK");

                //调剂资金去向 已付款
                this.PaidAmountEdit.DataBindings.Clear();
                this.PaidAmountEdit.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_YFK");

                //贷款期限
                this.txt_dkqx.DataBindings.Clear();
                this.txt_dkqx.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_DKQX");

           
                //起始日期
                this.de_qsrq.DataBindings.Clear();
                // The date editors bind to the derived text columns KSRQ and DQRQ, not to the
                // stored date fields.
                this.de_qsrq.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "KSRQ");

                //终止日期
                this.de_jzrq.DataBindings.Clear();
                this.de_jzrq.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "DQRQ");

                
                //利率类型
                this.lp_lvlx.DataBindings.Clear();
                this.lp_lvlx.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_LVLX");
                
                //常时利率
                this.txt_cslv.DataBindings.Clear();
                this.txt_cslv.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_LL");

                //逾期利率
                this.txt_yqlv.DataBindings.Clear();
                this.txt_yqlv.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_YQLV");

                //是否罚息
                this.cke_sffljx.DataBindings.Clear();
                this.cke_sffljx.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SFFL");

                //计息方式
                this.lp_jxfs.DataBindings.Clear();
                this.lp_jxfs.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_JXFS");

                //备注
                this.memo_bz.DataBindings.Clear();
                this.memo_bz.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_NOTE");

                //展期授信方式,授信类别，展期授信金额
                this.LP_ZYSXFS.DataBindings.Clear();
                this.LP_ZYSXFS.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_ZYSXFS");

                this.LP_SXLB.DataBindings.Clear();
                this.LP_SXLB.DataBindings.Add("EditValue", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_SXLB");

                this.txt_zysxed.DataBindings.Clear();
                this.txt_zysxed.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_ZYED");

                this.lb_djr.DataBindings.Clear();
                this.lb_djr.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "ZJRZZLHT_ZDR");

                this.lb_djrq.DataBindings.Clear();
                this.lb_djrq.DataBindings.Add("Text", this.UI_DS.Tables[0].DefaultView, "DJRQ");

                return true;
            }
            catch (System.Exception e)
            {
                errMsg = e.Message;
                return false;
            }
        }

        private void barLargeButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A full garbage collection is forced just before the form closes.
            GC.Collect();
            this.Close();
        }

        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the repayment-flag and note columns of the plan grid are made editable. Editing
            // of all other columns is left unchanged.
            this.GC_FHKJH_IFHK.OptionsColumn.AllowEdit = true;
            this.GC_FHKJH_NOTE.OptionsColumn.AllowEdit = true;

        }
        /// <summary>
        /// 调剂保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Focus is moved off the current row of gridView1 before saving: down from row 0 and
            // up from any other row. For example, handle 0 becomes 1 and handle 3 becomes 2.
            // Leaving a row ends its editing.
            if (gridView1.FocusedRowHandle == 0)
            {
                gridView1.FocusedRowHandle = gridView1.FocusedRowHandle + 1;
            }
            else
            {
                gridView1.FocusedRowHandle = gridView1.FocusedRowHandle - 1;
            }
            // A save needs a focused contract in GRIDV_HT. Without one, the user is told to load a
            // contract and nothing is saved.
            if (GRIDV_HT.FocusedRowHandle < 0)
            {
                MessageBoxEx.Show("请先获取调剂合同", MessageStyle.Information);
                return;
            }
            //保存
            if (Save())
            {
                MessageBoxEx.Show("保存成功", MessageStyle.Information);
            }
        }
    }
}
