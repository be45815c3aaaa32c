/*
 * Shows lease contracts in a read-only grid, filtered by criteria held in this form's public
 * string properties. On load, the form first runs the query button's handler, which shows the
 * modal criteria dialog and, on OK, queries and binds the results. It then sets the caption,
 * configures the grid and fetches again. getData packs the criteria and fixed flags into a
 * KEY/VALUE table, sends it through the cached web-service proxy, and receives UI_DS, whose first
 * table becomes the grid's source. Each activation rebuilds the contract-amount group summary, and
 * closing the form also closes the cached criteria dialog.
 */
using System;
using System.Data;
using Zalsatix.ZJGL.Client.PublicForm;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Zalsatix.ZJGL.Client.PublicCom;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.Data;

namespace Zalsatix.Controls.ProjectManagement
{
    public partial class RZZL_HTCX_Frm : BaseForm_QueryGrid
    {
        //公共调用类
        private HTGLPublicFunction HTGLPUBFUCTION = new HTGLPublicFunction();
        /// <summary>
        /// Backing field for webObj; it stays null until the first getter call, and every later
        /// call reuses the same instance.
        /// </summary>
        private Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer _server;

        /// <summary>
        /// Cached criteria dialog, created on the first query click and reused afterwards so it
        /// keeps its entered values between queries; FormClosing closes it and clears this field.
        /// </summary>
        private RZZL_HTCX_IndexFrm qFrm; //查询

        #region 参数

        //处理结果集
        private System.Data.DataSet UI_DS = new System.Data.DataSet();

        //Web服务调用全局变量
        private string vsJSZXNM = "";
        /// <summary>
        /// Together with vsJSZXNM, these fields back the public criteria properties below; each
        /// starts as an empty string, so getData can call Trim on them before anything has been
        /// assigned.
        /// </summary>
        private string vsDWNM = "";
        private string vsCLUBXJDW = "";
        private string vsCLUBXJJG = "";
        private string vHTBH = "";
        private string vBZBH = "";
        private string vDWMC = "";
        private string vQXLB = "";
        private string vDKQX = "";
        private string vYHNM = "";
        private string vKSHEJE = "";
        private string vJZHEJE = "";
        private string vSQKSRQ = "";
        private string vSQJZRQ = "";
        private string vDQKSRQ = "";
        private string vDQJZRQ = "";
        private string vYWLX = "";

        #endregion



        #region 初始化加载
        public RZZL_HTCX_Frm()
        {
            InitializeComponent();
        }



        public Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer webObj
        {
            get
            {
                // Lazy creation: the proxy and its URL are set up only once, when first needed,
                // and the URL comes from ClientURLReset.ResetService rather than from the proxy's
                // default.
                if (_server == null)
                {
                    _server = new Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer();
                    _server.Url = Zalsatix.ZJGL.Client.PublicCom.ClientURLReset.ResetService(_server);
                }
                return _server;
            }
        }
        /// <summary>
        /// 查询画面
        /// </summary>
        public RZZL_HTCX_IndexFrm QFrm
        {
            // Write-only property; it replaces the cached dialog, so the next query click
            // configures and shows this instance instead of creating a new one.
            set
            {
                this.qFrm = value;
            }
        }

        /// <summary>
        /// The criteria properties are plain pass-throughs; getData reads them on every call, so a
        /// value set here affects only the next query, not the data already bound.
        /// </summary>
        public string JSZXNM
        {
            get { return vsJSZXNM; }
            set { vsJSZXNM = value; }
        }

        public string DWNM
        {
            get { return vsDWNM; }
            set { vsDWNM = value; }
        }

        public string CLUBXJDW
        {
            get { return vsCLUBXJDW; }
            set { vsCLUBXJDW = value; }
        }

        public string CLUBXJJG
        {
            get { return vsCLUBXJJG; }
            set { vsCLUBXJJG = value; }
        }

        public string HTBH
        {
            get { return vHTBH; }
            set { vHTBH = value; }
        }

        public string BZBH
        {
            get { return vBZBH; }
            set { vBZBH = value; }
        }

        public string DWMC
        {
            get { return vDWMC; }
            set { vDWMC = value; }
        }

        public string QXLB
        {
            get { return vQXLB; }
            set { vQXLB = value; }
        }

        public string DKQX
        {
            get { return vDKQX; }
            set { vDKQX = value; }
        }

        public string YHNM
        {
            get { return vYHNM; }
            set { vYHNM = value; }
        }

        public string KSHEJE
        {
            get { return vKSHEJE; }
            set { vKSHEJE = value; }
        }

        public string JZHEJE
        {
            get { return vJZHEJE; }
            set { vJZHEJE = value; }
        }

        public string SQKSRQ
        {
            get { return vSQKSRQ; }
            set { vSQKSRQ = value; }
        }

        public string SQJZRQ
        {
            get { return vSQJZRQ; }
            set { vSQJZRQ = value; }
        }

        public string DQKSRQ
        {
            get { return vDQKSRQ; }
            set { vDQKSRQ = value; }
        }

        public string DQJZRQ
        {
            get { return vDQJZRQ; }
            set { vDQJZRQ = value; }
        }

        public string YWLX
        {
            get { return vYWLX; }
            set { vYWLX = value; }
        }

        #endregion

        /// <summary>
        /// 取查询信息
        /// </summary>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool getData(out string errMsg)
        {
            errMsg = "";
            try
            {

                // The request is a table named PARAM with KEY and VALUE columns, one row per
                // parameter, which is added to a DataSet and passed to getYDHTInf.
                DataSet ds = new DataSet();
                System.Data.DataTable dt = new DataTable("PARAM");
                dt.Columns.Clear();
                dt.Columns.Add("KEY");
                dt.Columns.Add("VALUE");

                String[] strSerField = { "FLAG", "ZHCX_YDHT_HZCX" };
                // The same two-element array is reused for every row; DataRowCollection.Add copies
                // the array's current values into a new row, so overwriting the array afterwards
                // leaves the earlier rows unchanged.
                dt.Rows.Add(strSerField);
                strSerField[0] = "HTGLF";
                strSerField[1] = "1";
                dt.Rows.Add(strSerField);

                strSerField[0] = "ZDRQ";
                strSerField[1] = "1";
                dt.Rows.Add(strSerField);

                strSerField[0] = "IFFK";
                strSerField[1] = "2";
                dt.Rows.Add(strSerField);


                strSerField[0] = "JGNM";
                strSerField[1] = JSZXNM;
                dt.Rows.Add(strSerField);

                strSerField[0] = "DWNM";
                strSerField[1] = DWNM;
                dt.Rows.Add(strSerField);

                strSerField[0] = "CLUBXJJG";
                strSerField[1] = CLUBXJJG;
                dt.Rows.Add(strSerField);

                strSerField[0] = "CLUBXJDW";
                strSerField[1] = CLUBXJDW;
                dt.Rows.Add(strSerField);

                strSerField[0] = "HTBH";
                // The Trim calls here and below would throw if a property had been set to null;
                // the catch turns that into errMsg and a false result instead of an unhandled
                // error.
                strSerField[1] = HTBH.Trim();
                dt.Rows.Add(strSerField);

                strSerField[0] = "BWBBZBH";
                // Base-currency code of the logged-in user, taken from the base form's UserInfo
                // and not from any criteria property.
                strSerField[1] = this.UserInfo.BaseCurrencyBH.Trim();
                dt.Rows.Add(strSerField);

                strSerField[0] = "BZBH";
                strSerField[1] = BZBH.Trim();
                dt.Rows.Add(strSerField);

                strSerField[0] = "YWLXBH";
                strSerField[1] = YWLX.Trim();//融资租赁业务条线
                dt.Rows.Add(strSerField);

                strSerField[0] = "QXLB";
                strSerField[1] = QXLB.Trim();
                dt.Rows.Add(strSerField);

                strSerField[0] = "DKQX";
                strSerField[1] = DKQX.Trim();
                dt.Rows.Add(strSerField);

                strSerField[0] = "YHNM";
                strSerField[1] = YHNM.Trim();
                dt.Rows.Add(strSerField);

                strSerField[0] = "HTNM";
                // The contract internal id is always sent empty, so this query never narrows to a
                // single contract.
                strSerField[1] = "";
                dt.Rows.Add(strSerField);

                strSerField[0] = "KSJE";
                strSerField[1] = KSHEJE;
                dt.Rows.Add(strSerField);

                strSerField[0] = "JZJE";
                strSerField[1] = JZHEJE;
                dt.Rows.Add(strSerField);

                strSerField[0] = "SXKSRQ";
                strSerField[1] = SQKSRQ;
                dt.Rows.Add(strSerField);

                strSerField[0] = "SXJZRQ";
                strSerField[1] = SQJZRQ;
                dt.Rows.Add(strSerField);

                strSerField[0] = "DQKSRQ";
                strSerField[1] = DQKSRQ;
                dt.Rows.Add(strSerField);

                strSerField[0] = "DQJZRQ";
                strSerField[1] = DQJZRQ;
                dt.Rows.Add(strSerField);

                strSerField[0] = "IFCSHT"; //是否加载初始化合同
                strSerField[1] = "2";
                dt.Rows.Add(strSerField);

                strSerField[0] = "IF_FHRISNULL"; //是否复核人为空
                strSerField[1] = "2";
                dt.Rows.Add(strSerField);

                strSerField[0] = "HTZT";           //合同状态
                // Value is a pre-quoted list, covering the four status codes 1 to 4 that setGrid's
                // status lookup maps to names.
                strSerField[1] = "'1','2','3','4'";
                dt.Rows.Add(strSerField);

                // Marks the added rows as unchanged before the table is added to the request
                // DataSet.
                dt.AcceptChanges();
                ds.Tables.Add(dt);
              
               
                    // On a false result errMsg already holds the service's message; UI_DS is
                    // replaced through the out parameter.
                    if (!webObj.getYDHTInf(ds, out this.UI_DS, out errMsg))
                        return false;
               

                return true;

            }
            catch (Exception ex)
            {
                errMsg = ex.Message.Trim();
                return false;
            }
        }



        //查询
        private void barLargeButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (this.qFrm == null)
                {
                    this.qFrm = new RZZL_HTCX_IndexFrm();
                }

                // The dialog is sized to its group control plus 8 pixels of height, fixed-border
                // and kept out of the taskbar; the user info goes in Tag and this form in Frm.
                this.qFrm.Text = "查询条件";
                this.qFrm.StartPosition = FormStartPosition.CenterScreen;
                this.qFrm.Size = this.qFrm.groupControl.Size;
                this.qFrm.Height = this.qFrm.Height + 8;
                this.qFrm.FormBorderStyle = FormBorderStyle.Fixed3D;
                this.qFrm.MaximizeBox = false;
                this.qFrm.MinimizeBox = false;
                this.qFrm.ShowInTaskbar = false;
                this.qFrm.Tag = this.UserInfo;
                this.qFrm.Frm = this;
                // Cancelling the dialog leaves the grid's current data source untouched; only OK
                // triggers a caption refresh and a new query.
                if (this.qFrm.ShowDialog() == DialogResult.OK)
                {

                    string errMsg = "";

                    //标题
                    if (!SetCaption(out errMsg))
                    {
                        Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(errMsg, MessageStyle.TopRight);
                        return;
                    }
                    //查詢数据
                    if (!getData(out errMsg))
                    {
                        Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(errMsg, MessageStyle.Popup);
                        return;
                    }

                    // Binds the first table of the returned DataSet, via its DefaultView.
                    this.GRID_HT.DataSource = UI_DS.Tables[0].DefaultView;
                }
               
            }
            catch (Exception ex)
            {
                Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(ex, MessageStyle.TopRight);
            }

        }

        #region 退出/联查合同明细

        private void barLargeButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
              

                RZZL_HTINF QFrm = new RZZL_HTINF();

                // GetDataRow returns null when no data row is focused, for example on an empty
                // grid or a focused group row, which triggers the message below.
                DataRow dr = this.GRIDV_HT.GetDataRow(this.GRIDV_HT.FocusedRowHandle);
                if (dr != null)
                {
                    // Only the contract internal id is handed to the detail form, which is opened
                    // through OpenWinFrm with this form's menu id and the window title for
                    // contract details.
                    QFrm.HTNM = dr["ZJRZZLHT_HTNM"].ToString();
                }
                else
                {
                    Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show("没有选择记录，不能联查！", MessageStyle.Popup);
                    return;
                }

                QFrm.Tag = this.UserInfo;
                OpenWinFrm.OpenFormNo(QFrm, this.UserInfo.MenuGNID, "联查合同明细");

            }
            catch (Exception ex)
            {
                Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(ex, MessageStyle.TopRight);
            }
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            System.GC.Collect();
            this.Close();
        }
        #endregion


        #region 画面初始化

        private void FKLRHTCX_Load(object sender, EventArgs e)
        {

            string errMsg = "";
            try
            {
                //查询数据
                if (!getData(out errMsg))
                {
                    Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(errMsg, MessageStyle.TopRight);
                    return;
                }

                this.GRID_HT.DataSource = UI_DS.Tables["HT"].DefaultView;

            }
            catch (Exception ex)
            {
                Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(ex, MessageStyle.TopRight);
            }
        }




        #region 打印/打印预览
        //打印预览
        private void barLargeButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Print_Preview(GRID_HT);
              
            }
            catch (Exception ex)
            {
                Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(ex.Message, MessageStyle.TopRight);
            }
        }

        //打印
        private void barLargeButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Print_Print(GRID_HT);
               
            }
            catch (Exception ex)
            {
                Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(ex.Message, MessageStyle.TopRight);
            }
        }




        //查询
        private void RZZL_HTCXFrm_Load(object sender, EventArgs e)
        {
            // Runs the query handler first, so the criteria dialog appears before the caption and
            // grid are set up. Afterwards the data is fetched again via setGridDatasoure and
            // bound, whether or not the dialog was confirmed.
            barLargeButtonItem1_ItemClick(null, null);
            string errMsg = "";

            try
            {
                //標題
                if (!SetCaption(out errMsg))
                {
                    Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(errMsg, MessageStyle.TopRight);
                    return;
                }

                //設定GRID
                if (!setGrid(out errMsg))
                {
                    Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(errMsg, MessageStyle.TopRight);
                    return;
                }

                //數據源
                if (!setGridDatasoure(out errMsg))
                {
                    Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(errMsg, MessageStyle.TopRight);
                    return;
                }

                this.GRID_HT.DataSource = UI_DS.Tables[0].DefaultView;

            }
            catch (Exception ex)
            {
                Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(ex, MessageStyle.TopRight);
            }
        }

        private bool SetCaption(out string errMsg)
        {
            errMsg = "";

            try
            {
                // Fills the base form's report caption fields; FillCaption applies them, and any
                // exception is turned into errMsg.
                this.ReportCaption = "融资租赁合同查询";
                this.SubCaptionLeft = "";
                this.SubCaptionRight = "";
                this.FillCaption();

                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }

        }

        /// <summary>
        /// 设定GRID视图，设置视图列样式、数据格式、是否可编辑
        /// </summary>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool setGrid(out string errMsg)
        {
            errMsg = "";

            try
            {

                this.GRIDV_HT.OptionsView.ColumnAutoWidth = false;
                // Header text is centred for every column, and grouping is allowed only on the
                // organisation-name and lessee columns; all other columns have grouping turned
                // off.
                foreach (GridColumn dc in this.GRIDV_HT.Columns)
                {
                    dc.AppearanceHeader.Options.UseTextOptions = true;
                    dc.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center; //標題剧中
                    if (dc == this.GCHT_JGMC || dc == this.GCHT_DRR)
                        dc.OptionsColumn.AllowGroup = DefaultBoolean.True;
                    else
                        dc.OptionsColumn.AllowGroup = DefaultBoolean.False;
                }


                //项目类型
                HTGLPUBFUCTION.CSLookUpEditData("ZJXDLX_LXBH,ZJXDLX_LXMC",
                                                "ZJXDLX",
                                                String.Format(" ZJXDLX_JGNM='{0}'  AND  ZJXDLX_TYF = '0'  AND ZJXDLX_LXBH LIKE 'N01%'  ", (this.UserInfo.JGNM ?? "").Replace("'", "''")),
                                                "ZJXDLX_LXMC",
                                                "ZJXDLX_LXBH",
                                                ref this.RPC_TJXZ);

                //合同状态
                HTGLPUBFUCTION.CSLookUpEditDataByString("正常,展期,逾期,终止",
                                               "1,2,3,4",
                                               "Key",
                                               "Value",
                                               ref this.RPC_HTZT);

                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }

        }

        private bool setGridDatasoure(out string errMsg)
        {
            errMsg = "";

            try
            {

                // Returns getData's result unchanged; the catch here applies only to exceptions
                // getData lets escape.
                return getData(out errMsg);

            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
            finally
            {
                // Runs whether the query succeeds, fails or throws, disposing the proxy that
                // webObj returns.
                this.webObj.Dispose();
            }

        }
        #endregion
        #endregion
        /// <summary>
        /// 初始化合计字段
        /// </summary>
        private void InitSummeryField(string FieldName, DevExpress.XtraGrid.Columns.GridColumn DC, string FormatStr)
        {
            // Creates one group-level Sum item for the field; its display format is the column
            // caption followed by FormatStr, so with ":{0:N2}" a group total of 1234.5 in the
            // contract amount column reads 合同金额:1,234.50.
            DevExpress.XtraGrid.GridSummaryItem[] items1 = new DevExpress.XtraGrid.GridSummaryItem[]{
 						        new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum,FieldName, null,DC.Caption+FormatStr)
						    };

            this.GRIDV_HT.GroupSummary.AddRange(items1);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RZZL_HTCX_Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closes the cached criteria dialog and clears the reference, so that dialog
                // instance is not left open after this form closes.
                if (this.qFrm != null)
                {
                    this.qFrm.Close();
                    this.qFrm = null;
                }
            }
            catch (Exception ex)
            {
                Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(ex, MessageStyle.TopRight);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barLargeButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Forces a garbage collection before closing the form; any exception from either
                // step is shown rather than thrown.
                System.GC.Collect();
                this.Close();
            }
            catch (Exception ex)
            {
                Zalsatix.ZJGL.Client.PublicCom.MessageBoxEx.Show(ex, MessageStyle.TopRight);
            }
        }

        private void RZZL_HTCX_Frm_Activated(object sender, EventArgs e)
        {
            // Clearing first keeps repeated activations from adding duplicate amount summaries,
            // since InitSummeryField appends on every call.
            this.GRIDV_HT.GroupSummary.Clear();

            InitSummeryField("ZJRZZLHT_HTJE", this.GCHT_HTJE, ":{0:N2}");
        }

        private void GRIDV_HT_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Shows a 1-based row number. For a data row with handle 0 it shows 1. Group rows
                // have negative handles, and the minus sign is stripped, so handle -5 gives -4 and
                // displays 4.
                e.Info.DisplayText = System.Convert.ToString(e.RowHandle + 1).Replace("-", "");
            }
        }
    }
}
