/*
 * Runs a DevExpress WinForms screen that shows a contract list grid (GRIDV_HT) and a contract
 * status-change grid (GRIDV_HTZT) on separate tabs of CABC, and exposes the focused rows of those
 * grids to callers through read-only properties. The tab that is currently selected decides which
 * grid SELECTDR reads, while ContractRow and StatusRow always read their own grid. Server work
 * goes through a web-service proxy that is created on first use and then reused. Unit pickers are
 * ButtonEdits that keep five values on the control: ID, code and name. Enter shows the code, Leave
 * resolves a typed code through CompanyHelp and then shows the name. SQL text sent to helpers is
 * built by string concatenation, with values passed through QuoteSql.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using Zalsatix.ZJGL.Client.PublicForm;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.Controls.ProjectManagement
{
    public partial class ContractStatusChangeForm : BaseForm_Simple
    {
        /// <summary>
        /// Holds the row from the last SELECTDR read; when the selected tab is none of the three
        /// pages checked there, the getter returns this earlier row unchanged.
        /// </summary>
        private DataRow _SELECTDR;
        /// <summary>
        /// Changed only through the SELECTDR_OLD setter in this code; nothing here fills it from a
        /// grid.
        /// </summary>
        private DataRow _SELECTDR_OLD;
        /// <summary>
        /// Rewritten on every PaymentFlag read, so it only mirrors the last value returned.
        /// </summary>
        private string _IFFKGL;
        /// <summary>
        /// Cache written by ContractRow on every read; the getter never returns it without first
        /// re-reading the grid.
        /// </summary>
        private DataRow _HTDR;
        /// <summary>
        /// Cache written by StatusRow on every read, in the same way as _HTDR.
        /// </summary>
        private DataRow _HTZTDR;
        /// <summary>
        /// Stays null until webObj is first read, then holds the single proxy instance for the life
        /// of the form.
        /// </summary>
        Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_ZTBGWebSer.ZJGL_RZZL_ZTBGWebSer _server;
        /// <summary>
        /// Filled only through the write-only QFrm property.
        /// </summary>
        private RZZL_ZTBG_IndexFrm indexForm;
        private string _CUR_CZBZ;
        private HTGLPublicFunction contractFunctions = new HTGLPublicFunction();
        ProjectHelp projct;

        /// <summary>
        /// Designer container for components that need disposal along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its SelectedTabPage is what SELECTDR checks to choose between the contract grid and the
        /// status grid.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl CABC;
        private DevExpress.XtraTab.XtraTabPage HTPage;
        private DevExpress.XtraBars.BarManager BAR;
        private DevExpress.XtraBars.Bar ToolBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btn_plxg;
        private DevExpress.XtraBars.BarLargeButtonItem btn_add;
        private DevExpress.XtraBars.BarLargeButtonItem btn_del;
        private DevExpress.XtraBars.BarLargeButtonItem btn_save;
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
        private DevExpress.XtraEditors.PanelControl HTPanel;
        private DevExpress.XtraBars.BarLargeButtonItem btn_fh;
        private DevExpress.XtraBars.BarLargeButtonItem cancelReturnButton;
        private DevExpress.XtraTab.XtraTabPage HTLISTPAGE;
        private DevExpress.XtraGrid.GridControl GRID_HT;
        /// <summary>
        /// Contract list view; ContractRow, PaymentFlag and SELECTDR (on the list and card tabs)
        /// all take its focused row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView GRIDV_HT;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_FLAG;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RPC_HTJE;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_HTBH;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_HTJE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit RPC_FLAG;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_TJZL;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RPC_TJXZ;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_SXRQ;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_QX;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit RPC_QX;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_LV;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit RPC_LL;
        private DevExpress.XtraTab.XtraTabPage ContractChangePage;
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
        /// <summary>
        /// Status-change view; StatusRow, and SELECTDR on the change tab, take its focused row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView GRIDV_HTZT;
        private DevExpress.XtraGrid.Columns.GridColumn changeDateColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RPC_HTZT_BRQ;
        private DevExpress.XtraGrid.Columns.GridColumn GCHTZT_QKJE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit RPC_HTZT_QKJE;
        private DevExpress.XtraGrid.Columns.GridColumn GCHTZT_OLEZT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RPC_HTZT_YZT;
        private DevExpress.XtraGrid.Columns.GridColumn newStatusColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RPC_HTZT_XZT;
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
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_JZRQ;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_YHMC;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_DWMC;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_HTZT;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit statusMemo;
        private DevExpress.XtraEditors.MemoEdit repaymentDateMemo;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.MemoEdit txt_fhr;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.MemoEdit txt_zdr;
        private DevExpress.XtraEditors.ButtonEdit btn_jg;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LookUpEdit interestPeriodLookUp;
        private DevExpress.XtraEditors.DateEdit signDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txtTBGS;
        private DevExpress.XtraEditors.TextEdit depositText;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit insuranceFeeText;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.TextEdit prepaidText;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.TextEdit retainedText;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.TextEdit txtSBSL;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit specificationText;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.MemoEdit memo_bz;
        private DevExpress.XtraEditors.TextEdit standardRateText;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelContro2003;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit compoundInterestCheck;
        private DevExpress.XtraEditors.ButtonEdit btn_dkyh;
        private DevExpress.XtraEditors.LookUpEdit interestMethodLookUp;
        private DevExpress.XtraEditors.TextEdit feeText;
        private DevExpress.XtraEditors.TextEdit loanTermText;
        private DevExpress.XtraEditors.TextEdit amountText;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit txt_SBMC;
        private DevExpress.XtraEditors.LookUpEdit currencyLookUp;
        private DevExpress.XtraEditors.LookUpEdit businessTypeLookUp;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.LookUpEdit rateTypeLookUp;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelContro2001;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.ButtonEdit txt_jkdw;
        private DevExpress.XtraEditors.TextEdit txt_htbh;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit overdueRateText;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txt_cslv;
        private DevExpress.XtraEditors.LabelControl labelControl25;

        /// <summary>
        /// Starts as "HT", but the CARDGN getter overwrites it with "HTZT" on every read, so "HT"
        /// is only seen by code that reads the field before the property is first used.
        /// </summary>
        private string vCARDGN = "HT";
        /// <summary>
        /// Default function flag; per the GNFLAG doc, "11" is the query mode, and CUR_CZBZ turns it
        /// into "11PAGE".
        /// </summary>
        private string vGNFLAG = "11";
        /// <summary>
        /// Each form instance gets its own empty DataSets; none is filled by the code in this file.
        /// </summary>
        private DataSet UI_LIST_DS = new DataSet();
        private DataSet contractDataSet = new DataSet();
        private DataSet UI_DB_DS = new DataSet();
        private DataSet pledgeDataSet = new DataSet();
        private DataSet UI_FKJH_DS = new DataSet();
        private DataSet UI_FK_DS = new DataSet();
        private DataSet UI_HTLL_DS = new DataSet();
        private DataSet UI_HTLL_DS_OLD = new DataSet();
        private DataSet UI_HTLL_DS_NEW = new DataSet();
        private DataSet UI_HTZT_DS = new DataSet();
        private DataSet UI_HTZT_DS_OLD = new DataSet();
        private DataSet UI_HTZT_DS_NEW = new DataSet();
        private DataSet UI_TEMP_DS = new DataSet();
        /// <summary>
        /// These string fields start empty and change only through their matching public
        /// properties.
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
        private string vCHZR = "";
        private string vCZR = "";
        /// <summary>
        /// A single CompanyHelp instance serves every unit lookup, so its filter properties are set
        /// again before each use rather than relying on earlier values.
        /// </summary>
        private CompanyHelp Companyhelp = new CompanyHelp();
        private Zalsatix.ZJGL.Client.PublicCom.Help.AccountHelp accountHelp = new Zalsatix.ZJGL.Client.PublicCom.Help.AccountHelp();
        private Zalsatix.ZJGL.Client.PublicForm.BankHelp bankhelp = new BankHelp();
        string closerunFlag = "";
        #region 构造函数
        /// <summary>
        /// InitializeComponent must run first, because GroupAutoFit touches HTPanel, which is
        /// created there.
        /// </summary>
        public ContractStatusChangeForm()
        {
            InitializeComponent();

            //HTPanel自动充满整个Group;
            GroupAutoFit();
        }
        /// <summary>
        /// HTPanel自动充满整个Group;
        /// </summary>
        private void GroupAutoFit()
        {
            // With no anchor edges, WinForms does not stretch the panel when its parent resizes.
            // It keeps the panel's size and shifts it so its relative position in the parent is
            // preserved.
            HTPanel.Anchor = AnchorStyles.None;
        }
        #endregion

        #region 公共属性

        /// <summary>
        /// 当前选择的行
        /// </summary>
        public DataRow SELECTDR
        {
            get
            {
                // The list tab and the card tab both read the contract grid, so the card tab works
                // on the contract that was focused in the list.
                if (this.CABC.SelectedTabPage == this.HTLISTPAGE)
                {
                    _SELECTDR = GRIDV_HT.GetDataRow(GRIDV_HT.FocusedRowHandle);
                }
                else if (this.CABC.SelectedTabPage == this.HTPage)
                {
                    _SELECTDR = GRIDV_HT.GetDataRow(GRIDV_HT.FocusedRowHandle);
                }
                else if (this.CABC.SelectedTabPage == this.ContractChangePage)
                {
                    // On the change tab the selection comes from the status grid instead.
                    _SELECTDR = GRIDV_HTZT.GetDataRow(GRIDV_HTZT.FocusedRowHandle);
                }
                // Can be null when the chosen grid has no focused data row. If no tab matched, it
                // is the row from the previous read.
                return _SELECTDR;
            }
        }
        /// <summary>
        /// 当前选择的变更前原行
        /// </summary>
        public DataRow SELECTDR_OLD
        {
            get { return _SELECTDR_OLD; }
            set { _SELECTDR_OLD = value; }
        }

        /// <summary>
        /// 当前选择的账户的是否放款管理
        /// </summary>
        public string PaymentFlag
        {
            get
            {
                // ContractRow re-reads the focused contract row, so this flag follows the list
                // grid even when another tab is shown.
                if (ContractRow != null)
                {
                    // A DBNull column value turns into an empty string here rather than the "3"
                    // fallback.
                    _IFFKGL = ContractRow["ZJRZZLHT_FKGL"].ToString();
                }
                else
                {
                    // "3" is returned only when no contract row is focused. For example, an empty
                    // contract grid gives "3".
                    _IFFKGL = "3";
                }
                return _IFFKGL;
            }
        }

        /// <summary>
        /// 合同单据
        /// </summary>
        public DataRow ContractRow
        {
            get
            {
                // Reads the contract grid whatever tab is selected, unlike SELECTDR.
                _HTDR = GRIDV_HT.GetDataRow(GRIDV_HT.FocusedRowHandle);
                return _HTDR;
            }
        }
        /// <summary>
        /// 合同状态单据
        /// </summary>
        public DataRow StatusRow
        {
            get
            {
                // Reads the status grid whatever tab is selected; it is null when that grid has no
                // focused data row.
                _HTZTDR = GRIDV_HTZT.GetDataRow(GRIDV_HTZT.FocusedRowHandle);
                return _HTZTDR;
            }
        }
        /// <summary>
        /// WEB Service 对象
        /// </summary>
        public Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_ZTBGWebSer.ZJGL_RZZL_ZTBGWebSer webObj
        {
            get
            {
                // The proxy and its URL are set up once; later reads return the same object, so a
                // URL change after the first read is not picked up by this getter.
                if (_server == null)
                {
                    _server = new Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_ZTBGWebSer.ZJGL_RZZL_ZTBGWebSer();
                    // ClientURLReset.ResetService receives the new proxy and its result becomes
                    // the endpoint URL.
                    _server.Url = Zalsatix.ZJGL.Client.PublicCom.ClientURLReset.ResetService(_server);
                }
                return _server;
            }

        }
        /// <summary>
        /// 上级界面
        /// </summary>
        public RZZL_ZTBG_IndexFrm QFrm
        {
            // Write-only: the form keeps the parent screen in indexForm but exposes no getter for
            // it.
            set { indexForm = value; }
        }
        /// <summary>
        /// 当前界面的styleBand
        /// </summary>
        public string CARDGN
        {
            get
            {
                // The getter has a side effect: it rewrites vCARDGN on every read, so the returned
                // value is always "HTZT".
                this.vCARDGN = "HTZT";
                return vCARDGN;
            }
        }
        /// <summary>
        /// 当前功能标识[01维护（修改）,02录入，08复核，09删除，06审核，10打印/预览,11查询]
        /// </summary>
        public string GNFLAG
        {
            get { return vGNFLAG; }
            set { vGNFLAG = value; }
        }
        /// <summary>
        /// 当前界面的功能标志
        /// </summary>
        public string CUR_CZBZ
        {
            get
            {
                // Trims and upper-cases the flag, then appends "PAGE". For example, " 08 " gives
                // "08PAGE" and the default "11" gives "11PAGE". A null GNFLAG would throw here.
                _CUR_CZBZ = this.GNFLAG.Trim().ToUpper() + "PAGE";
                return _CUR_CZBZ;
            }
        }
     
        /// <summary>
        /// Style为HT卡片中的合同编号
        /// </summary>
        public string HTBH
        {
            get { return vHTBH; }
            set { vHTBH = value; }
        }
        /// <summary>
        /// Style为HT卡片中的无效的担保物编号
        /// </summary>
        public string BZBH
        {
            get { return vBZBH; }
            set { vBZBH = value; }
        }
        /// <summary>
        /// Style为HT卡片中的区域类别
        /// </summary>
        public string QXLB
        {
            get { return vQXLB; }
            set { vQXLB = value; }
        }
        /// <summary>
        /// Style为HT卡片中的贷款权限
        /// </summary>
        public string DKQX
        {
            get { return vDKQX; }
            set { vDKQX = value; }
        }
        /// <summary>
        /// Style为HT卡片中的当前单位
        /// </summary>
        public string DWNM
        {
            get { return vDWNM; }
            set { vDWNM = value; }
        }
        /// <summary>
        /// Style为HT卡片中的贷款银行
        /// </summary>
        public string YHNM
        {
            get { return vYHNM; }
            set { vYHNM = value; }
        }
        /// <summary>
        /// Style为HT卡片中的可融金额
        /// </summary>
        public string KSHEJE
        {
            get { return vKSHEJE; }
            set { vKSHEJE = value; }
        }
        /// <summary>
        /// Style为HT卡片中的尚融金额
        /// </summary>
        public string JZHEJE
        {
            get { return vJZHEJE; }
            set { vJZHEJE = value; }
        }
        /// <summary>
        /// Style为HT卡片中的申请借款起始日
        /// </summary>
        public string SQKSRQ
        {
            get { return vSQKSRQ; }
            set { vSQKSRQ = value; }
        }
        /// <summary>
        /// Style为HT卡片中的申请借款截止日
        /// </summary>
        public string SQJZRQ
        {
            get { return vSQJZRQ; }
            set { vSQJZRQ = value; }
        }
        /// <summary>
        /// Style为HT卡片中的贷款起始日
        /// </summary>
        public string DQKSRQ
        {
            get { return vDQKSRQ; }
            set { vDQKSRQ = value; }
        }
        /// <summary>
        /// Style为HT卡片中的贷款截止日
        /// </summary>
        public string DQJZRQ
        {
            get { return vDQJZRQ; }
            set { vDQJZRQ = value; }
        }
        /// <summary>
        /// Style为HT卡片中的业务类型
        /// </summary>
        public string YWLX
        {
            get { return vYWLX; }
            set { vYWLX = value; }
        }
        /// <summary>
        /// Style为HT卡片中的操作人
        /// </summary>
        public string CHZR
        {
            get { return vCHZR; }
            set { vCHZR = value; }
        }
        /// <summary>
        /// Style为HT卡片中的操作人
        /// </summary>
        public string CZR
        {
            get { return vCZR; }
            set { vCZR = value; }
        }
        /// <summary>
        /// 将多个选中的值设置到界面的选择项中去
        /// </summary>
        private void Set_HelpEditEx(DevExpress.XtraEditors.ButtonEdit edit, string retID, string retCode, string retName)
        {
            // Same slot layout as Set_HelpEdit (Properties.Tag = ID, Tag = code, ToolTip and Text
            // = name, ToolTipTitle = ID), except the visible text is the name instead of the code.
            edit.Properties.Tag = retID;
            edit.Tag = retCode;
            edit.ToolTip = retName;
            edit.Text = retName;
            edit.ToolTipTitle = retID;
        }
        /// <summary>
        /// 清空选择项的值
        /// </summary>
        private void Clear_HelpEdit(DevExpress.XtraEditors.ButtonEdit edit)
        {
            // Empties all five slots with empty strings, not null, so later "Tag != null" checks
            // in DW_Leave and Help_PopCompanyhelp still count a cleared edit as non-null.
            edit.Properties.Tag = string.Empty;
            edit.Tag = string.Empty;
            edit.ToolTip = string.Empty;
            edit.Text = string.Empty;
            edit.ToolTipTitle = string.Empty;
        }
        /// <summary>
        /// 将值设置到界面的选择项中去
        /// </summary>
        private void Set_HelpEdit(DevExpress.XtraEditors.ButtonEdit edit, string retID, string retCode, string retName)
        {
            edit.Properties.Tag = retID;
            edit.Tag = retCode;
            edit.ToolTip = retName;
            // Shows the code at first; DW_Leave later swaps the visible text to the name kept in
            // ToolTip.
            edit.Text = retCode;
            edit.ToolTipTitle = retID;
        }
        /// <summary>
        /// 判断HelpEdit是否修改过
        /// </summary>
        private void IsEditChanged(DevExpress.XtraEditors.ButtonEdit edit, string EditID_Old)
        {
            // In Browse state nothing is compared. In any other state, a difference between the
            // stored ID and EditID_Old moves the form to Edit.
            if (!OState.Equals(OperateState.Browse))
            {
                // Properties.Tag holds the ID; after Clear_HelpEdit it is "", so this branch
                // compares "" with the old ID. For example, an old ID "A01" against "" marks the
                // form as Edit.
                if (edit.Properties.Tag != null)
                {
                    //如果编辑框的值与它原来的值不同，则表示该窗口上的数据有修改过
                    if (!edit.Properties.Tag.ToString().Equals(EditID_Old))
                    {
                        // Only ever moves the state to Edit; a matching ID does not reset it.
                        OState = OperateState.Edit;
                    }
                }
                else
                {
                    // A null ID counts as a change only when an old ID existed. For example, a
                    // null ID against an old "" or null leaves the state as it is.
                    if (!string.IsNullOrEmpty(EditID_Old))
                    {
                        OState = OperateState.Edit;
                    }
                }
            }
        }
        #endregion

        #region 自定义的一些方法
        /// <summary>
        /// 点击查询按钮时触发的事件
        /// </summary>
        private void DW_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Sets the whole filter each time because the shared CompanyHelp keeps values from any
            // earlier lookup.
            Companyhelp.Tag = UserInfo;
            Companyhelp.IsYWCompany = "0";
            Companyhelp.AreaCode = string.Empty;
            Companyhelp.YWfundscenterID = UserInfo.JGNM;
            Companyhelp.YWState = "2";
            // Limits choices to units whose F_FJNM starts with the F_FJNM of the ZJDWZD row whose
            // F_DYZX equals the user's JGNM. The subquery appends '%' with ||, which turns that
            // value into a LIKE prefix. QuoteSql doubles any single quote in JGNM.
            Companyhelp.StrWhere = "F_FJNM like (select F_FJNM||'%' from ZJDWZD where F_DYZX='" + QuoteSql(base.UserInfo.JGNM) + "')";
            // Casts sender, so this handler works only on ButtonEdit controls. DW_KeyDown calls it
            // with null args, which is fine because e is not read.
            Help_PopCompanyhelp((DevExpress.XtraEditors.ButtonEdit)sender);
        }
        /// <summary>
        /// 失去焦点时验证是否对应数据库中的一条记录
        /// </summary>
        private void DW_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // An empty box clears all five slots and skips any lookup, so deleting the text
                // removes the selected unit.
                if (string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).Text))
                {
                    Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                    return;
                }
                // Looks up only when no code is stored or the text differs from it.
                // string.Equals(object) is true only when Tag is a string with the same content.
                // Because DW_Enter puts the code back into the box, leaving without editing causes
                // no lookup.
                if (((DevExpress.XtraEditors.ButtonEdit)sender).Tag == null || !((DevExpress.XtraEditors.ButtonEdit)sender).Text.Equals(((DevExpress.XtraEditors.ButtonEdit)sender).Tag))
                {
                    Companyhelp.Tag = UserInfo;
                    Companyhelp.IsYWCompany = "0";
                    Companyhelp.AreaCode = string.Empty;
                    Companyhelp.YWfundscenterID = UserInfo.JGNM;
                    Companyhelp.YWState = "2";
                    Companyhelp.StrWhere = "F_FJNM like (select F_FJNM||'%' from ZJDWZD where F_DYZX='" + QuoteSql(base.UserInfo.JGNM) + "')";
                    // The typed text, trimmed, is the code to resolve; the filter set above still
                    // applies.
                    Companyhelp.CompanyCode = ((DevExpress.XtraEditors.ButtonEdit)sender).Text.Trim();
                    //通过检索条件获取机构信息
                    ReturnedCompanyInfo o = Companyhelp.GetBankInfoByCode();
                    // An empty ErrorInformation means the code resolved, and the ID, code and name
                    // are stored together.
                    if (string.IsNullOrEmpty(o.ErrorInformation))
                    {
                        Set_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender, o.CompanyID, o.CompanyCode, o.CompanyName);
                    }
                    else
                    {
                        // The error text chooses the action: "0" clears the edit and reports a bad
                        // unit code, "9" opens the picker dialog, and any other text is shown to
                        // the user before the edit is cleared.
                        switch (o.ErrorInformation)
                        {
                            case "0":
                                // After an earlier clear ToolTipTitle is "" rather than null, so
                                // this check still passes and the edit is cleared again.
                                if (((DevExpress.XtraEditors.ButtonEdit)sender).ToolTipTitle!= null)
                                {
                                    Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                                }
                                MessageBoxEx.Show(new Exception("没有符合条件的数据！[单位编码有误]"), MessageStyle.Error);
                                break;

                            case "9":
                                // Any choice in the dialog goes through Help_PopCompanyhelp. If
                                // the dialog is cancelled, the slots keep their previous values.
                                Help_PopCompanyhelp((DevExpress.XtraEditors.ButtonEdit)sender);
                                break;

                            default:
                                
                                MessageBoxEx.Show(new Exception(o.ErrorInformation), MessageStyle.Error);
                                if (((DevExpress.XtraEditors.ButtonEdit)sender).Properties.Tag!=null)
                                {
                                    Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                                }
                                break;
                        }
                    }
                }
                // Ends by showing the name whenever one is stored, so an unfocused edit displays
                // the name and a focused one displays the code. For example, if the dialog is
                // cancelled after an earlier valid pick, the typed text is replaced by that
                // earlier name.
                if (!string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).ToolTip))
                {
                    ((DevExpress.XtraEditors.ButtonEdit)sender).Text = ((DevExpress.XtraEditors.ButtonEdit)sender).ToolTip;
                }

            }
            catch (Exception E)
            {
                // Exceptions from the lookup are shown to the user and not rethrown, so focus
                // still moves on.
                MessageBoxEx.Show(E);
            }
        }
        /// <summary>
        /// 得到焦点时，将机构编码显示出来
        /// </summary>
        private void DW_Enter(object sender, System.EventArgs e)
        {
            // Swaps the displayed name for the stored code so the user edits the code. After a
            // clear, Tag is "" and the box becomes empty.
            if (((DevExpress.XtraEditors.ButtonEdit)sender).Tag != null)
            {
                ((DevExpress.XtraEditors.ButtonEdit)sender).Text = ((DevExpress.XtraEditors.ButtonEdit)sender).Tag.ToString();
            }


        }
        /// <summary>
        /// 按键处理事件
        /// </summary>
        private void DW_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F7 opens the same picker as the edit's button.
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.F7))
            {
                DW_ButtonClick(sender, null);
            }
        }
        /// <summary>
        /// 显示选择的机构
        /// </summary>
        private void Help_PopCompanyhelp(DevExpress.XtraEditors.ButtonEdit btn)
        {
            // The returned company is read before the result is checked, but it is used only when
            // the dialog ends with OK.
            DialogResult dlg = Companyhelp.ShowDialog();
            ReturnedCompanyInfo retCompany = Companyhelp.retCompany;
            if (dlg.Equals(DialogResult.OK))
            {
                if (string.IsNullOrEmpty(retCompany.ErrorInformation))
                {
                    Set_HelpEdit(btn, retCompany.CompanyID, retCompany.CompanyCode, retCompany.CompanyName);
                }
                else
                {
                    // Clears only when an ID slot exists, then reports the error text. A failed
                    // pick therefore never keeps an earlier unit.
                    if (btn.Properties.Tag!=null)
                    {
                        Clear_HelpEdit(btn);
                    }
                    MessageBoxEx.Show(new Exception(retCompany.ErrorInformation), MessageStyle.Error);
                }
            }
        }

        /// <summary>
        /// 通过账户内码获取账户商信息
        /// </summary>
        private string getZHinf(string zhnm,string flag)
        {
            try
            {
                // Reads the single column named by flag from VW_NBTJ_ZHINF for the row whose
                // ZJZH_ZHNM equals the quoted account key, passing "" as the last argument. On any
                // exception the error is shown and "" is returned.
                return FunctionClient.GetOneValue(flag, "VW_NBTJ_ZHINF", string.Format("ZJZH_ZHNM = '{0}' ", QuoteSql(zhnm)), "");
               
            }
            catch (Exception e)
            {
                MessageBoxEx.Show(e);
                return "";
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string QuoteSql(string value)
        {
            // A null value becomes "", and each single quote is doubled so the value stays inside
            // its SQL string literal. For example, O'Brien becomes O''Brien.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        #endregion
    }
}
