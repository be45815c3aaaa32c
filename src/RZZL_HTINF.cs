/*
 * A DevExpress WinForms form that keeps the state of a contract card. It holds cached rows, a set
 * of DataSets and plain string properties that callers set and read, and getters that work out
 * their value from the selected tab page or the focused grid row on every read. The web service
 * proxy is built on first use of webObj, and its URL comes from ClientURLReset. The unit picker
 * wires a ButtonEdit to CompanyHelp: the button or F7 opens the dialog, Leave looks up a typed
 * code and fills the edit with Set_HelpEdit or empties it with Clear_HelpEdit, and Enter puts the
 * code back in place of the shown name. A picked edit keeps the ID in Properties.Tag and
 * ToolTipTitle, the code in Tag, and the name in ToolTip.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Zalsatix.ZJGL.Client.PublicForm;
using Zalsatix.ZJGL.Client.PublicCom;
using Zalsatix.ZJGL.Client.PublicCom.Help;
using Zalsatix.Controls.ProjectManagement.ZJGL_RZZL_HTWebSer;

namespace Zalsatix.Controls.ProjectManagement
{
    public partial class RZZL_HTINF : BaseForm_Simple
    {
        #region 字段
        /// <summary>
        /// Backing field that CUR_CZBZ overwrites on every read, so it only ever holds the result
        /// of the most recent read.
        /// </summary>
        private string _CUR_CZBZ = null;
        /// <summary>
        /// Holds the last row SELECTDR found. When neither grid tab is selected, SELECTDR returns
        /// this earlier value unchanged, which is null before any grid read.
        /// </summary>
        private DataRow _SELECTDR = null;
        private DataRow _SELECTDR_OLD = null;
        private string _IFFKGL = null;

        /// <summary>
        /// The IFFKGL getter falls back to a fixed value when this row is null, so its null state
        /// changes what IFFKGL reports.
        /// </summary>
        private DataRow _HTDR = null;
        private DataRow _HTFKDR = null;
        private DataRow _HTLLDR = null;
        private DataRow _HTZTDR = null;

        /// <summary>
        /// Stays null until the first read of webObj, which creates the proxy once and returns the
        /// same instance on every later read.
        /// </summary>
        private ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer _server = null;
        private ProjectHelp projct;

        private string htnm = "";
        /// <summary>
        /// Starts as "HT". CARDGN changes it only when HTPage or FHKPage is selected, so on any
        /// other page it keeps whatever value was last assigned.
        /// </summary>
        private string vCARDGN = "HT";
        private HTGLPublicFunction HTGLFUNCOBJ = new HTGLPublicFunction();
        /// <summary>
        /// Default flag read through GNFLAG. CUR_CZBZ trims it, upper-cases it and adds "PAGE", so
        /// it must not be null when CUR_CZBZ is read.
        /// </summary>
        private string vGNFLAG = "11";
        /// <summary>
        /// Every DataSet is created empty when the form is constructed, so code that reaches them
        /// sees an empty set rather than null.
        /// </summary>
        private DataSet UI_LIST_DS = new DataSet();
        private DataSet UI_DS = new DataSet();
        private DataSet UI_DB_DS = new DataSet();
        private DataSet UI_DZY_DS = new DataSet();
        private DataSet UI_FKJH_DS = new DataSet();
        private DataSet UI_FK_DS = new DataSet();
        private DataSet UI_HTLL_DS = new DataSet();
        private DataSet UI_HTLL_DS_OLD = new DataSet();
        private DataSet UI_HTLL_DS_NEW = new DataSet();
        private DataSet UI_HTZT_DS = new DataSet();
        private DataSet UI_HTZT_DS_OLD = new DataSet();
        private DataSet UI_HTZT_DS_NEW = new DataSet();
        private DataSet UI_TEMP_DS = new DataSet();

        //单位和银行帮助类
        private CompanyHelp Companyhelp = new CompanyHelp();
        /// <summary>
        /// These helper objects are created once per form and reused for every lookup.
        /// DW_ButtonClick and DW_Leave reassign the CompanyHelp settings before each use.
        /// </summary>
        private AccountHelp accountHelp = new AccountHelp();
        private BankHelp bankhelp = new BankHelp();
        /// <summary>
        /// Backing fields for the public string properties below. They start as empty strings, not
        /// null, so a getter read before any set returns "".
        /// </summary>
        private string vHTBH = "";
        private string vBZBH = "";
        private string vQXLB = "";
        private string vDKQX = "";
        private string vDWNM = "";
        private string vYHNM = "";
        private string vKSHEJE = "";
        private string vJZHEJE = "";
        private string vSQKSRQ = "";
        private string vSQJZRQ = "";
        private string vDQKSRQ = "";
        private string vDQJZRQ = "";
        private string vYWLX = "";


        #endregion

        #region 控件
        private DevExpress.XtraTab.XtraTabControl CABC;
        private DevExpress.XtraTab.XtraTabPage HTPage;
        private DevExpress.XtraTab.XtraTabPage FHKPage;
        private DevExpress.XtraBars.BarManager BAR;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btn_exit;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        private DevExpress.XtraEditors.MemoEdit memoEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit28;
        private DevExpress.XtraEditors.TextEdit textEdit29;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        private DevExpress.XtraEditors.TextEdit textEdit30;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.TextEdit textEdit31;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.TextEdit textEdit39;
        private DevExpress.XtraEditors.TextEdit textEdit40;
        private DevExpress.XtraEditors.TextEdit textEdit41;
        private DevExpress.XtraEditors.TextEdit textEdit42;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.LabelControl labelControl71;
        private DevExpress.XtraEditors.LabelControl labelControl72;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private System.Windows.Forms.Panel HT_CARD;
        private System.Windows.Forms.Panel FHK_CARD;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel PANEL_FH;
        private DevExpress.XtraEditors.PanelControl HTPanel;
        private DevExpress.XtraGrid.GridControl gridFHKJH;
        private DevExpress.XtraGrid.Views.Grid.GridView GridVFHKJK;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LP_DBFdd;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RPC_JHRQ;
        private DevExpress.XtraTab.XtraTabPage HTLLPAGE;
        private DevExpress.XtraTab.XtraTabPage HTZTPAGE;
        private DevExpress.XtraGrid.GridControl GRID_HTLL;
        private DevExpress.XtraGrid.Views.Grid.GridView GRIDV_HELL;
        private DevExpress.XtraGrid.Columns.GridColumn GCLV_LSH;
        private DevExpress.XtraGrid.Columns.GridColumn GCLV_SXRQ;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RPC_LLRQ;
        private DevExpress.XtraGrid.Columns.GridColumn GCLV_LVZL;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RPC_LLZL;
        private DevExpress.XtraGrid.Columns.GridColumn GCLV_LVLX;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RPC_LLLX;
        private DevExpress.XtraGrid.Columns.GridColumn GCLV_LV;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn GCLV_BGYY;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn GCLV_BGR;
        private DevExpress.XtraGrid.Columns.GridColumn GCLV_SHR;
        private DevExpress.XtraGrid.Columns.GridColumn GCLV_BGRQ;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit TE_LL_DWMC;
        private DevExpress.XtraEditors.TextEdit TE_LL_HTBH;
        private DevExpress.XtraEditors.TextEdit TE_LL_ZLMC;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.LabelControl labelControl79;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.GridControl GRID_HTZT;
        private DevExpress.XtraGrid.Views.Grid.GridView GRIDV_HTZT;
        private DevExpress.XtraGrid.Columns.GridColumn GCHTZT_BGRQ;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RPC_HTZT_BRQ;
        private DevExpress.XtraGrid.Columns.GridColumn GCHTZT_QKJE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit RPC_HTZT_QKJE;
        private DevExpress.XtraGrid.Columns.GridColumn GCHTZT_OLEZT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RPC_HTZT_YZT;
        private DevExpress.XtraGrid.Columns.GridColumn GCHTZT_NEWZT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RPC_HTZT_XZT;
        private DevExpress.XtraGrid.Columns.GridColumn GCHTZT_JZRQ;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RPC_HTZT_JZRQ;
        private DevExpress.XtraGrid.Columns.GridColumn GCHTZT_OLDLL;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit RPC_HTZT_YLL;
        private DevExpress.XtraGrid.Columns.GridColumn GCHTZT_NEWLL;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit RPC_HTZT_XLL;
        private DevExpress.XtraGrid.Columns.GridColumn GCHTZT_JBR;
        private DevExpress.XtraGrid.Columns.GridColumn GCHTZT_FHR;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.TextEdit TE_ZT_DWMC;
        private DevExpress.XtraEditors.TextEdit TE_ZT_HTBH;
        private DevExpress.XtraEditors.TextEdit TE_ZT_ZLMC;
        private DevExpress.XtraEditors.LabelControl labelControl80;
        private DevExpress.XtraEditors.LabelControl labelControl81;
        private DevExpress.XtraEditors.LabelControl labelControl82;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit HKTS;
        private DevExpress.XtraEditors.LookUpEdit lpJXQJ;
        private DevExpress.XtraEditors.DateEdit dtQDRQ;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txtTBGS;
        private DevExpress.XtraEditors.TextEdit txtBZJ;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtBXF;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.TextEdit dtYFK;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.TextEdit txtZJK;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.TextEdit txtSBSL;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtGGXH;
        private DevExpress.XtraEditors.LabelControl labelContro2005;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.MemoEdit memo_bz;
        private DevExpress.XtraEditors.TextEdit txt_bzlv;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelContro2003;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit cke_sffljx;
        private DevExpress.XtraEditors.ButtonEdit btn_dkyh;
        private DevExpress.XtraEditors.LookUpEdit lp_jxfs;
        private DevExpress.XtraEditors.TextEdit txt_sxf;
        private DevExpress.XtraEditors.TextEdit txt_dkqx;
        private DevExpress.XtraEditors.TextEdit cae_je;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit txt_SBMC;
        private DevExpress.XtraEditors.LookUpEdit lp_bz;
        private DevExpress.XtraEditors.LookUpEdit lp_ywLX;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.DateEdit de_jzrq;
        private DevExpress.XtraEditors.LookUpEdit lp_lvlx;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelContro2001;
        private DevExpress.XtraEditors.DateEdit de_qsrq;
        private DevExpress.XtraEditors.ButtonEdit txt_jkdw;
        private DevExpress.XtraEditors.TextEdit txt_htbh;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt_yqlv;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txt_cslv;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        #endregion

        /// <summary>
        /// InitializeComponent has to run first because GroupAutoFit changes HTPanel, which exists
        /// only after the designer code has built it.
        /// </summary>
        public RZZL_HTINF()
        {
            InitializeComponent();

            this.GroupAutoFit();
        }
        private void GroupAutoFit()
        {
            // With no anchor edge, the panel keeps its size when the form is resized and moves in
            // proportion to its parent instead of stretching against an edge.
            this.HTPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
        }
        #region 属性
        /// <summary>
        /// 合同编号
        /// </summary>
        public string HTNM
        {
            // Write-only: there is no getter, so callers can set the value but cannot read it back
            // through this property.
            set { htnm = value; }
        }

        /// <summary>
        /// 获取当前操作的卡片标志例如：点击时间轴对应的合同履历卡片
        /// </summary>
        public string CUR_CZBZ
        {
            get
            {
                // Built on each read from GNFLAG. For example, the default "11" gives "11PAGE" and
                // " ht " gives "HTPAGE". Trim throws if GNFLAG is null.
                _CUR_CZBZ = this.GNFLAG.Trim().ToUpper() + "PAGE";
                return _CUR_CZBZ;
            }
        }

        /// <summary>
        /// 选择的行
        /// </summary>
        public DataRow SELECTDR
        {
            get
            {
                // The selected page is compared by reference with the two grid pages. Only one
                // page can be selected at a time, so at most one of the two branches runs.
                if (this.CABC.SelectedTabPage == HTLLPAGE)
                {
                    // Takes the row behind the focused row handle of the rate-history grid view.
                    // It can be null when focus is not on a data row.
                    _SELECTDR = this.GRIDV_HELL.GetDataRow(this.GRIDV_HELL.FocusedRowHandle);
                }

                if (this.CABC.SelectedTabPage == HTZTPAGE)
                {
                    _SELECTDR = this.GRIDV_HTZT.GetDataRow(this.GRIDV_HTZT.FocusedRowHandle);
                }

                // On any page other than the two grid pages, this returns the value stored by the
                // last read that did see a grid page.
                return _SELECTDR;
            }
        }

        /// <summary>
        /// 旧的行
        /// </summary>
        public DataRow SELECTDR_OLD
        {
            // Plain storage with no logic: the value is whatever a caller last assigned.
            get { return _SELECTDR_OLD; }
            set { _SELECTDR_OLD = value; }
        }
        /// <summary>
        /// 放款管理流程
        /// </summary>
        public string IFFKGL
        {
            get
            {
                // Reads the ZJYDHT_FKGL column of the contract row as text. A DBNull value turns
                // into an empty string, and a row without that column throws.
                if (HTDR != null)
                {
                    _IFFKGL = this.HTDR["ZJYDHT_FKGL"].ToString();
                }
                else
                {

                    // Fallback used only when there is no contract row yet. It is stored in
                    // _IFFKGL like the real value.
                    _IFFKGL = "3";
                }
                return _IFFKGL;
            }
        }

        /// <summary>
        /// 合同基本信息行
        /// </summary>
        public DataRow HTDR
        {
            get { return _HTDR; }
        }

        /// <summary>
        /// 合同放款信息行
        /// </summary>
        public DataRow HTFKDR
        {
            get { return _HTFKDR; }
        }

        /// <summary>
        /// 合同利率行
        /// </summary>
        public DataRow HTLLDR
        {
            get
            {
                // Unlike SELECTDR, this reads the focus of GRIDV_HELL whichever tab page is
                // selected.
                _HTLLDR = this.GRIDV_HELL.GetDataRow(this.GRIDV_HELL.FocusedRowHandle);
                return _HTLLDR;
            }
        }

        /// <summary>
        /// 合同状态行
        /// </summary>
        public DataRow HTZTDR
        {
            get
            {
                // Reads the focused row of GRIDV_HTZT on every access, whichever tab page is
                // selected, and may give null when no data row is focused.
                _HTZTDR = this.GRIDV_HTZT.GetDataRow(this.GRIDV_HTZT.FocusedRowHandle);
                return _HTZTDR;
            }
        }

        /// <summary>
        /// Web对象
        /// </summary>
        public ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer webObj
        {
            get
            {
                if (_server == null)
                {
                    // Lazy creation: the null check means only the first read builds the proxy and
                    // sets its URL.
                    _server = new ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer();
                    // The proxy's Url is replaced by the value ClientURLReset.ResetService returns
                    // for this proxy, before the proxy is returned to the caller.
                    _server.Url = Zalsatix.ZJGL.Client.PublicCom.ClientURLReset.ResetService(_server);
                }
                return _server;
            }
        }
        public string CARDGN
        {
            get
            {
                // HTPage maps to "HT" and FHKPage to "FHK". For example, switching from FHKPage to
                // HTLLPAGE still returns "FHK", because other pages leave vCARDGN untouched.
                if (CABC.SelectedTabPage == HTPage)
                {
                    vCARDGN = "HT";
                }
                else if (CABC.SelectedTabPage == FHKPage)
                {
                    vCARDGN = "FHK";
                }
                return vCARDGN;
            }
        }

        public string GNFLAG
        {
            // GNFLAG is the input CUR_CZBZ derives its page key from, so setting it changes what
            // CUR_CZBZ returns on its next read.
            get { return vGNFLAG; }
            set { vGNFLAG = value; }
        }

        /// <summary>
        /// 合同编号
        /// </summary>
        public string HTBH
        {
            // This and the properties below are plain pass-throughs to their string fields, with
            // no validation, parsing or formatting.
            get { return vHTBH; }
            set { vHTBH = value; }
        }

        public string BZBH
        {
            get { return vBZBH; }
            set { vBZBH = value; }
        }

        /// <summary>
        /// 期限类别
        /// </summary>
        public string QXLB
        {
            get { return vQXLB; }
            set { vQXLB = value; }
        }

        /// <summary>
        /// 贷款期限
        /// </summary>
        public string DKQX
        {
            get { return vDKQX; }
            set { vDKQX = value; }
        }

        /// <summary>
        /// 单位名称
        /// </summary>
        public string DWNM
        {
            get { return vDWNM; }
            set { vDWNM = value; }
        }

        /// <summary>
        /// 银行名称
        /// </summary>
        public string YHNM
        {
            get { return vYHNM; }
            set { vYHNM = value; }
        }

        /// <summary>
        /// The value is kept exactly as given. Nothing here converts it to a number, so callers
        /// must parse it themselves.
        /// </summary>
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

        /// <summary>
        /// 申请开始日期
        /// </summary>
        public string SQKSRQ
        {
            get { return vSQKSRQ; }
            set { vSQKSRQ = value; }
        }
        /// <summary>
        /// 申请截至日期
        /// </summary>
        public string SQJZRQ
        {
            get { return vSQJZRQ; }
            set { vSQJZRQ = value; }
        }
        /// <summary>
        /// 当期开始日期
        /// </summary>
        public string DQKSRQ
        {
            get { return vDQKSRQ; }
            set { vDQKSRQ = value; }
        }
        /// <summary>
        /// 当期截至日期
        /// </summary>
        public string DQJZRQ
        {
            get { return vDQJZRQ; }
            set { vDQJZRQ = value; }
        }

        /// <summary>
        /// 业务类型
        /// </summary>
        public string YWLX
        {
            get { return vYWLX; }
            set { vYWLX = value; }
        }

        #endregion

        #region 通用函数
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. A null input returns null, and string concatenation then adds
        /// nothing, giving an empty literal such as F_DYZX=''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 单位银行等放置编码的控件
        /// </summary>
        /// <param name="edit">控件</param>
        /// <param name="retID">编码</param>
        /// <param name="retCode">编号</param>
        /// <param name="retName">名称</param>
        private void Set_HelpEditEx(ButtonEdit edit, string retID, string retCode, string retName)
        {
            // Stores the same slots as Set_HelpEdit, but shows the name as the text instead of the
            // code.
            edit.Properties.Tag = retID;
            edit.Tag = retCode;
            edit.ToolTip = retName;
            edit.Text = retName;
            edit.ToolTipTitle = retID;
        }

        private void Clear_HelpEdit(ButtonEdit edit)
        {
            // Every slot is reset to an empty string rather than null. After a clear,
            // IsEditChanged therefore sees a non-null Properties.Tag of "" and compares it with
            // the old ID.
            edit.Properties.Tag = string.Empty;
            edit.Tag = string.Empty;
            edit.ToolTip = string.Empty;
            edit.Text = string.Empty;
            edit.ToolTipTitle = string.Empty;
        }

        /// <summary>
        /// 单位银行等放置编码的控件
        /// </summary>
        /// <param name="edit">控件</param>
        /// <param name="retID">编码</param>
        /// <param name="retCode">编号</param>
        /// <param name="retName">名称</param>
        private void Set_HelpEdit(ButtonEdit edit, string retID, string retCode, string retName)
        {
            edit.Properties.Tag = retID;
            edit.Tag = retCode;
            edit.ToolTip = retName;
            // The text shows the code here. DW_Leave later replaces it with the name held in
            // ToolTip, and DW_Enter swaps the code back in while the edit has focus.
            edit.Text = retCode;
            edit.ToolTipTitle = retID;
        }

        /// <summary>
        /// 判断保存的银行单位账户是否改变
        /// </summary>
        /// <param name="edit">控件</param>
        /// <param name="EditID_Old">编码</param>
        private void IsEditChanged(ButtonEdit edit, string EditID_Old)
        {
            // While the form is in Input state, nothing changes. Otherwise the stored ID is
            // compared with the old one: an old "A1" and a Tag of "A2" switch the state to Edit,
            // and so does a Tag of "" from Clear_HelpEdit when the old ID was "A1".
            if (!base.OState.Equals(OperateState.Input))
            {
                if (edit.Properties.Tag != null)
                {
                    if (!edit.Properties.Tag.ToString().Equals(EditID_Old))
                    {
                        this.OState = OperateState.Edit;
                    }
                }
                else if (!string.IsNullOrEmpty(EditID_Old))
                {
                    // A null Tag counts as a change only when an old ID existed. Null against null
                    // or an empty old ID leaves the state unchanged.
                    this.OState = OperateState.Edit;
                }
            }
        }
        /// <summary>
        /// 单位的事件
        /// </summary>
        private void DW_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // UserInfo is passed to the helper through its Tag before each lookup.
            this.Companyhelp.Tag = this.UserInfo;

            this.Companyhelp.IsYWCompany = "0";
            this.Companyhelp.AreaCode = "";
            this.Companyhelp.YWfundscenterID = this.UserInfo.JGNM;
            // Limits the lookup to units whose F_FJNM starts with the F_FJNM of the ZJDWZD row
            // whose F_DYZX is the user's JGNM; the subquery appends '%' with ||. JGNM is
            // quote-escaped before it goes into the literal.
            this.Companyhelp.StrWhere = "F_FJNM like (select F_FJNM||'%' from ZJDWZD where F_DYZX='" + EscapeSql(this.UserInfo.JGNM) + "')";
            this.Companyhelp.YWState = "2";//拥护类型2：贷款单位帮助类型
            // Opens the picker for the edit that raised the event. The event args are not used,
            // which is why DW_KeyDown can pass null.
            this.Help_PopCompanyhelp((ButtonEdit)sender);
        }
        /// <summary>
        ///单位编辑器输入控制快捷键事件
        /// </summary>
        private void DW_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Empty text clears all five slots so that no old ID or code stays behind an empty
                // edit.
                if (string.IsNullOrEmpty(((ButtonEdit)sender).Text))
                {
                    this.Clear_HelpEdit(((ButtonEdit)sender));
                }
                else
                {
                    // Tag holds the code set by the last pick. If the text still equals it, the
                    // user left the code as DW_Enter showed it and no new lookup runs.
                    // string.Equals(object) is true only when Tag is a string with the same
                    // content.
                    if ((((ButtonEdit)sender).Tag == null)
                        || (!((ButtonEdit)sender).Text.Equals(((ButtonEdit)sender).Tag))) //无对应编码则取录入值进行单位账号检索
                    {
                        // The helper is given the same user, scope and filter as in
                        // DW_ButtonClick, so a typed code is searched within the same set of units
                        // that the dialog offers.
                        this.Companyhelp.Tag = this.UserInfo;

                        this.Companyhelp.IsYWCompany = "0";
                        this.Companyhelp.AreaCode = "";
                        this.Companyhelp.YWfundscenterID = this.UserInfo.JGNM;
                        this.Companyhelp.StrWhere = "F_FJNM like (select F_FJNM||'%' from ZJDWZD where F_DYZX='" + EscapeSql(this.UserInfo.JGNM) + "')";
                        this.Companyhelp.YWState = "2";

                        // The trimmed text is used as the code to look up.
                        this.Companyhelp.CompanyCode = ((ButtonEdit)sender).Text.Trim();
                        ReturnedCompanyInfo retCompanyInfo = this.Companyhelp.GetBankInfoByCode();

                        // An empty ErrorInformation means a match was found, and its ID, code and
                        // name go into the edit.
                        if (string.IsNullOrEmpty(retCompanyInfo.ErrorInformation))
                        {
                            this.Set_HelpEdit((ButtonEdit)sender, retCompanyInfo.CompanyID, retCompanyInfo.CompanyCode, retCompanyInfo.CompanyName);                 
                        }
                        else
                        {
                            // "0" clears the edit and warns about a wrong unit code. "9" opens the
                            // picker dialog instead. Any other text is shown as a warning and the
                            // edit is then cleared if it holds an ID.
                            switch (retCompanyInfo.ErrorInformation)
                            {
                                case "0":
                                     if (((ButtonEdit)sender).ToolTipTitle != null)
                                    {
                                        this.Clear_HelpEdit(((ButtonEdit)sender));
                                    }
                                    MessageBoxEx.Show(new Exception("没有符合条件的数据！[单位编码有误]")
                                                  , MessageStyle.Warning);
                                    break;
                                case "9":
                                    this.Help_PopCompanyhelp((ButtonEdit)sender);
                                    break;
                                default:
                                    MessageBoxEx.Show(new Exception(retCompanyInfo.ErrorInformation)
                                                  , MessageStyle.Warning);
                                    if (((ButtonEdit)sender).Properties.Tag != null)
                                    {
                                        this.Clear_HelpEdit(((ButtonEdit)sender));
                                    }
                                    break;
                            }
                        }
                    }
                }

                // Runs after every branch: when ToolTip holds a name, that name replaces the typed
                // code, so a filled edit shows the name once it loses focus. After a clear,
                // ToolTip is empty and the text stays empty.
                if (!string.IsNullOrEmpty(((ButtonEdit)sender).ToolTip))
                {
                    ((ButtonEdit)sender).Text = ((ButtonEdit)sender).ToolTip;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookup is shown in a message box instead of escaping the
                // event handler.
                MessageBoxEx.Show(ex);
            }
        }

        private void DW_Enter(object sender, System.EventArgs e)
        {

            // On entry the code replaces the displayed name so the user edits the code. With a
            // null Tag, the text is left as it is.
            if (((ButtonEdit)sender).Tag != null)
            {
                ((ButtonEdit)sender).Text = ((ButtonEdit)sender).Tag.ToString();
            }
        }

        private void DW_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F7 behaves like the button and goes through the same path with null event args.
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.F7))
            {
                this.DW_ButtonClick(sender,null);
            }
        }
        private void Help_PopCompanyhelp(ButtonEdit btn)
        {
            // The dialog is modal. Its result is read right after it closes, but it is applied
            // only when the user confirms with OK.
            DialogResult result = this.Companyhelp.ShowDialog();
            ReturnedCompanyInfo retCompanyInfo = this.Companyhelp.retCompany;

            if (result.Equals(DialogResult.OK))
            {
                if (string.IsNullOrEmpty(retCompanyInfo.ErrorInformation))
                {
                    this.Set_HelpEdit(btn, retCompanyInfo.CompanyID, retCompanyInfo.CompanyCode, retCompanyInfo.CompanyName);
                }
                else
                {
                    // The edit is cleared only when it holds an ID, so an error on an empty edit
                    // just shows the warning.
                    if (btn.Properties.Tag != null)
                    {
                        this.Clear_HelpEdit(btn);
                    }

                    MessageBoxEx.Show(new Exception(retCompanyInfo.ErrorInformation)
                                  , MessageStyle.Warning);
                }
            }
        }

    #region 账户相关
        /// <summary>
        /// Reads the column named by flag from VW_NBTJ_ZHINF for the account whose ZJZH_ZHNM
        /// matches zhnm, which is quote-escaped. Any exception is shown and an empty string is
        /// returned, so callers get "" on failure.
        /// </summary>
        private string getZHinf(string zhnm, string flag)
        {
            try
            {
                return FunctionClient.GetOneValue(flag, "VW_NBTJ_ZHINF", string.Format("ZJZH_ZHNM = '{0}' ", EscapeSql(zhnm)), "");
            }
            catch (Exception e)
            {
                MessageBoxEx.Show(e);
                return "";
            }
        }
    #endregion
        #endregion

        }
}
