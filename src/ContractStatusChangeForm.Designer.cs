namespace Zalsatix.Controls.ProjectManagement
{
    partial class ContractStatusChangeForm
    {
        /// <summary>
        /// Designer generated code.
        /// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			CABC = new global::DevExpress.XtraTab.XtraTabControl();
			HTLISTPAGE = new global::DevExpress.XtraTab.XtraTabPage();
			GRID_HT = new global::DevExpress.XtraGrid.GridControl();
			GRIDV_HT = new global::DevExpress.XtraGrid.Views.Grid.GridView();
			GCHT_FLAG = new global::DevExpress.XtraGrid.Columns.GridColumn();
			RPC_HTJE = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			GCHT_HTBH = new global::DevExpress.XtraGrid.Columns.GridColumn();
			GCHT_TJZL = new global::DevExpress.XtraGrid.Columns.GridColumn();
			GCHT_YHMC = new global::DevExpress.XtraGrid.Columns.GridColumn();
			GCHT_DWMC = new global::DevExpress.XtraGrid.Columns.GridColumn();
			GCHT_HTJE = new global::DevExpress.XtraGrid.Columns.GridColumn();
			RPC_FLAG = new global::DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			GCHT_SXRQ = new global::DevExpress.XtraGrid.Columns.GridColumn();
			GCHT_JZRQ = new global::DevExpress.XtraGrid.Columns.GridColumn();
			GCHT_QX = new global::DevExpress.XtraGrid.Columns.GridColumn();
			RPC_QX = new global::DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			GCHT_LV = new global::DevExpress.XtraGrid.Columns.GridColumn();
			RPC_LL = new global::DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			GCHT_HTZT = new global::DevExpress.XtraGrid.Columns.GridColumn();
			RPC_TJXZ = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			HTPage = new global::DevExpress.XtraTab.XtraTabPage();
			HT_CARD = new global::System.Windows.Forms.Panel();
			HTPanel = new global::DevExpress.XtraEditors.PanelControl();
			groupControl1 = new global::DevExpress.XtraEditors.GroupControl();
			statusMemo = new global::DevExpress.XtraEditors.MemoEdit();
			repaymentDateMemo = new global::DevExpress.XtraEditors.MemoEdit();
			labelControl33 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl31 = new global::DevExpress.XtraEditors.LabelControl();
			txt_fhr = new global::DevExpress.XtraEditors.MemoEdit();
			labelControl29 = new global::DevExpress.XtraEditors.LabelControl();
			txt_zdr = new global::DevExpress.XtraEditors.MemoEdit();
			btn_jg = new global::DevExpress.XtraEditors.ButtonEdit();
			labelControl20 = new global::DevExpress.XtraEditors.LabelControl();
			interestPeriodLookUp = new global::DevExpress.XtraEditors.LookUpEdit();
			signDateEdit = new global::DevExpress.XtraEditors.DateEdit();
			labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl61 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl23 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl26 = new global::DevExpress.XtraEditors.LabelControl();
			txtTBGS = new global::DevExpress.XtraEditors.TextEdit();
			depositText = new global::DevExpress.XtraEditors.TextEdit();
			labelControl18 = new global::DevExpress.XtraEditors.LabelControl();
			insuranceFeeText = new global::DevExpress.XtraEditors.TextEdit();
			labelControl60 = new global::DevExpress.XtraEditors.LabelControl();
			prepaidText = new global::DevExpress.XtraEditors.TextEdit();
			labelControl59 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl58 = new global::DevExpress.XtraEditors.LabelControl();
			retainedText = new global::DevExpress.XtraEditors.TextEdit();
			labelControl57 = new global::DevExpress.XtraEditors.LabelControl();
			txtSBSL = new global::DevExpress.XtraEditors.TextEdit();
			labelControl5 = new global::DevExpress.XtraEditors.LabelControl();
			specificationText = new global::DevExpress.XtraEditors.TextEdit();
			labelControl28 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl44 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl32 = new global::DevExpress.XtraEditors.LabelControl();
			memo_bz = new global::DevExpress.XtraEditors.MemoEdit();
			standardRateText = new global::DevExpress.XtraEditors.TextEdit();
			labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl30 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl3 = new global::DevExpress.XtraEditors.LabelControl();
			labelContro2003 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl4 = new global::DevExpress.XtraEditors.LabelControl();
			compoundInterestCheck = new global::DevExpress.XtraEditors.CheckEdit();
			btn_dkyh = new global::DevExpress.XtraEditors.ButtonEdit();
			interestMethodLookUp = new global::DevExpress.XtraEditors.LookUpEdit();
			feeText = new global::DevExpress.XtraEditors.TextEdit();
			loanTermText = new global::DevExpress.XtraEditors.TextEdit();
			amountText = new global::DevExpress.XtraEditors.TextEdit();
			labelControl37 = new global::DevExpress.XtraEditors.LabelControl();
			txt_SBMC = new global::DevExpress.XtraEditors.TextEdit();
			currencyLookUp = new global::DevExpress.XtraEditors.LookUpEdit();
			businessTypeLookUp = new global::DevExpress.XtraEditors.LookUpEdit();
			labelControl46 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl43 = new global::DevExpress.XtraEditors.LabelControl();
			endDateEdit = new global::DevExpress.XtraEditors.DateEdit();
			rateTypeLookUp = new global::DevExpress.XtraEditors.LookUpEdit();
			labelControl13 = new global::DevExpress.XtraEditors.LabelControl();
			labelContro2001 = new global::DevExpress.XtraEditors.LabelControl();
			startDateEdit = new global::DevExpress.XtraEditors.DateEdit();
			txt_jkdw = new global::DevExpress.XtraEditors.ButtonEdit();
			txt_htbh = new global::DevExpress.XtraEditors.TextEdit();
			labelControl40 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl38 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl36 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl14 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl10 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl15 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl11 = new global::DevExpress.XtraEditors.LabelControl();
			overdueRateText = new global::DevExpress.XtraEditors.TextEdit();
			labelControl16 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl17 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl19 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl39 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl22 = new global::DevExpress.XtraEditors.LabelControl();
			txt_cslv = new global::DevExpress.XtraEditors.TextEdit();
			labelControl25 = new global::DevExpress.XtraEditors.LabelControl();
			ContractChangePage = new global::DevExpress.XtraTab.XtraTabPage();
			GRID_HTZT = new global::DevExpress.XtraGrid.GridControl();
			GRIDV_HTZT = new global::DevExpress.XtraGrid.Views.Grid.GridView();
			changeDateColumn = new global::DevExpress.XtraGrid.Columns.GridColumn();
			RPC_HTZT_BRQ = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			GCHTZT_QKJE = new global::DevExpress.XtraGrid.Columns.GridColumn();
			RPC_HTZT_QKJE = new global::DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			GCHTZT_OLEZT = new global::DevExpress.XtraGrid.Columns.GridColumn();
			RPC_HTZT_YZT = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			newStatusColumn = new global::DevExpress.XtraGrid.Columns.GridColumn();
			RPC_HTZT_XZT = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			GCHTZT_OLDLL = new global::DevExpress.XtraGrid.Columns.GridColumn();
			RPC_HTZT_YLL = new global::DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			GCHTZT_NEWLL = new global::DevExpress.XtraGrid.Columns.GridColumn();
			RPC_HTZT_XLL = new global::DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			GCHTZT_JBR = new global::DevExpress.XtraGrid.Columns.GridColumn();
			GCHTZT_FHR = new global::DevExpress.XtraGrid.Columns.GridColumn();
			RPC_HTZT_JZRQ = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			panelControl4 = new global::DevExpress.XtraEditors.PanelControl();
			TE_ZT_DWMC = new global::DevExpress.XtraEditors.TextEdit();
			TE_ZT_HTBH = new global::DevExpress.XtraEditors.TextEdit();
			TE_ZT_ZLMC = new global::DevExpress.XtraEditors.TextEdit();
			labelControl80 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl81 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl82 = new global::DevExpress.XtraEditors.LabelControl();
			panel10 = new global::System.Windows.Forms.Panel();
			panel11 = new global::System.Windows.Forms.Panel();
			BAR = new global::DevExpress.XtraBars.BarManager(this.components);
			ToolBar = new global::DevExpress.XtraBars.Bar();
			barLargeButtonItem2 = new global::DevExpress.XtraBars.BarLargeButtonItem();
			btn_add = new global::DevExpress.XtraBars.BarLargeButtonItem();
			btn_del = new global::DevExpress.XtraBars.BarLargeButtonItem();
			btn_plxg = new global::DevExpress.XtraBars.BarLargeButtonItem();
			btn_save = new global::DevExpress.XtraBars.BarLargeButtonItem();
			btn_fh = new global::DevExpress.XtraBars.BarLargeButtonItem();
			cancelReturnButton = new global::DevExpress.XtraBars.BarLargeButtonItem();
			btn_exit = new global::DevExpress.XtraBars.BarLargeButtonItem();
			barDockControlTop = new global::DevExpress.XtraBars.BarDockControl();
			barDockControlBottom = new global::DevExpress.XtraBars.BarDockControl();
			barDockControlLeft = new global::DevExpress.XtraBars.BarDockControl();
			barDockControlRight = new global::DevExpress.XtraBars.BarDockControl();
			barLargeButtonItem1 = new global::DevExpress.XtraBars.BarLargeButtonItem();
			barButtonItem1 = new global::DevExpress.XtraBars.BarButtonItem();
			memoEdit3 = new global::DevExpress.XtraEditors.MemoEdit();
			memoEdit4 = new global::DevExpress.XtraEditors.MemoEdit();
			memoEdit5 = new global::DevExpress.XtraEditors.MemoEdit();
			textEdit28 = new global::DevExpress.XtraEditors.TextEdit();
			textEdit29 = new global::DevExpress.XtraEditors.TextEdit();
			labelControl9 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl12 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl63 = new global::DevExpress.XtraEditors.LabelControl();
			textEdit30 = new global::DevExpress.XtraEditors.TextEdit();
			labelControl64 = new global::DevExpress.XtraEditors.LabelControl();
			comboBoxEdit7 = new global::DevExpress.XtraEditors.ComboBoxEdit();
			labelControl65 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl66 = new global::DevExpress.XtraEditors.LabelControl();
			textEdit31 = new global::DevExpress.XtraEditors.TextEdit();
			labelControl67 = new global::DevExpress.XtraEditors.LabelControl();
			comboBoxEdit8 = new global::DevExpress.XtraEditors.ComboBoxEdit();
			labelControl68 = new global::DevExpress.XtraEditors.LabelControl();
			textEdit39 = new global::DevExpress.XtraEditors.TextEdit();
			textEdit40 = new global::DevExpress.XtraEditors.TextEdit();
			textEdit41 = new global::DevExpress.XtraEditors.TextEdit();
			textEdit42 = new global::DevExpress.XtraEditors.TextEdit();
			labelControl69 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl70 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl71 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl72 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl73 = new global::DevExpress.XtraEditors.LabelControl();
			gridView1 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemDateEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			gridColumn2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemCalcEdit2 = new global::DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			gridColumn3 = new global::DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemLookUpEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			gridColumn4 = new global::DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemLookUpEdit2 = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			gridColumn5 = new global::DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemLookUpEdit3 = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			gridColumn6 = new global::DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemLookUpEdit4 = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			gridColumn7 = new global::DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemMemoEdit3 = new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			gridColumn8 = new global::DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn9 = new global::DevExpress.XtraGrid.Columns.GridColumn();
			textEdit1 = new global::DevExpress.XtraEditors.TextEdit();
			textEdit2 = new global::DevExpress.XtraEditors.TextEdit();
			textEdit3 = new global::DevExpress.XtraEditors.TextEdit();
			labelControl6 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl7 = new global::DevExpress.XtraEditors.LabelControl();
			labelControl8 = new global::DevExpress.XtraEditors.LabelControl();
			((global::System.ComponentModel.ISupportInitialize)(panel)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(CABC)).BeginInit();
			CABC.SuspendLayout();
			HTLISTPAGE.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(GRID_HT)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(GRIDV_HT)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTJE)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_FLAG)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_QX)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_LL)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_TJXZ)).BeginInit();
			HTPage.SuspendLayout();
			HT_CARD.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(HTPanel)).BeginInit();
			HTPanel.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
			groupControl1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(statusMemo.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(repaymentDateMemo.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(txt_fhr.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(txt_zdr.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(btn_jg.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(interestPeriodLookUp.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(signDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(signDateEdit.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(txtTBGS.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(depositText.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(insuranceFeeText.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(prepaidText.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(retainedText.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(txtSBSL.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(specificationText.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(memo_bz.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(standardRateText.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(compoundInterestCheck.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(btn_dkyh.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(interestMethodLookUp.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(feeText.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(loanTermText.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(amountText.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(txt_SBMC.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(currencyLookUp.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(businessTypeLookUp.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(endDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(endDateEdit.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(rateTypeLookUp.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(startDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(startDateEdit.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(txt_jkdw.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(txt_htbh.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(overdueRateText.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(txt_cslv.Properties)).BeginInit();
			ContractChangePage.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(GRID_HTZT)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(GRIDV_HTZT)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_BRQ)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_BRQ.VistaTimeProperties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_QKJE)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_YZT)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_XZT)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_YLL)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_XLL)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_JZRQ)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_JZRQ.VistaTimeProperties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(panelControl4)).BeginInit();
			panelControl4.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(TE_ZT_DWMC.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(TE_ZT_HTBH.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(TE_ZT_ZLMC.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(BAR)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(memoEdit3.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(memoEdit4.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(memoEdit5.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit28.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit29.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit30.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(comboBoxEdit7.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit31.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(comboBoxEdit8.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit39.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit40.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit41.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit42.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit2)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit1)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit2)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit3)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit4)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit3)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit3.Properties)).BeginInit();
			SuspendLayout();
			// 
			// panel
			// 
			panel.Appearance.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(239)))), ((int)(((byte)(239)))));
			panel.Appearance.Options.UseBackColor = true;
			panel.Location = new global::System.Drawing.Point(0, 49);
			panel.LookAndFeel.SkinName = "The Asphalt World";
			panel.LookAndFeel.Style = global::DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			panel.LookAndFeel.UseDefaultLookAndFeel = false;
			panel.LookAndFeel.UseWindowsXPTheme = true;
			panel.Size = new global::System.Drawing.Size(1118, 664);
			// 
			// CABC
			// 
			CABC.Appearance.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160)))));
			CABC.Appearance.Options.UseBackColor = true;
			CABC.Dock = global::System.Windows.Forms.DockStyle.Fill;
			CABC.Location = new global::System.Drawing.Point(0, 49);
			CABC.Name = "CABC";
			CABC.SelectedTabPage = HTLISTPAGE;
			CABC.Size = new global::System.Drawing.Size(1118, 664);
			CABC.TabIndex = 3;
			CABC.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            HTLISTPAGE,
            HTPage,
            ContractChangePage});
			CABC.SelectedPageChanging += new global::DevExpress.XtraTab.TabPageChangingEventHandler(this.CABC_SelectedPageChanging);
			CABC.SelectedPageChanged += new global::DevExpress.XtraTab.TabPageChangedEventHandler(this.CABC_SelectedPageChanged);
			// 
			// HTLISTPAGE
			// 
			HTLISTPAGE.Controls.Add(GRID_HT);
			HTLISTPAGE.Name = "HTLISTPAGE";
			HTLISTPAGE.Size = new global::System.Drawing.Size(1109, 632);
			HTLISTPAGE.Text = "合同列表";
			// 
			// GRID_HT
			// 
			GRID_HT.Dock = global::System.Windows.Forms.DockStyle.Fill;
			GRID_HT.EmbeddedNavigator.Name = "";
			GRID_HT.Location = new global::System.Drawing.Point(0, 0);
			GRID_HT.MainView = GRIDV_HT;
			GRID_HT.Name = "GRID_HT";
			GRID_HT.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            RPC_FLAG,
            RPC_HTJE,
            RPC_LL,
            RPC_QX,
            RPC_TJXZ});
			GRID_HT.Size = new global::System.Drawing.Size(1109, 632);
			GRID_HT.TabIndex = 19;
			GRID_HT.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            GRIDV_HT});
			GRID_HT.Click += new global::System.EventHandler(this.GRID_HT_Click);
			// 
			// GRIDV_HT
			// 
			GRIDV_HT.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            GCHT_FLAG,
            GCHT_HTBH,
            GCHT_TJZL,
            GCHT_YHMC,
            GCHT_DWMC,
            GCHT_HTJE,
            GCHT_SXRQ,
            GCHT_JZRQ,
            GCHT_QX,
            GCHT_LV,
            GCHT_HTZT});
			GRIDV_HT.GridControl = GRID_HT;
			GRIDV_HT.Name = "GRIDV_HT";
			GRIDV_HT.OptionsView.ColumnAutoWidth = false;
			GRIDV_HT.OptionsView.ShowGroupPanel = false;
			GRIDV_HT.FocusedRowChanged += new global::DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GRIDV_HT_FocusedRowChanged);
			// 
			// GCHT_FLAG
			// 
			GCHT_FLAG.AppearanceCell.Options.UseTextOptions = true;
			GCHT_FLAG.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			GCHT_FLAG.AppearanceHeader.Options.UseTextOptions = true;
			GCHT_FLAG.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			GCHT_FLAG.Caption = "选择";
			GCHT_FLAG.ColumnEdit = RPC_HTJE;
			GCHT_FLAG.FieldName = "FLAG";
			GCHT_FLAG.Name = "GCHT_FLAG";
			GCHT_FLAG.OptionsColumn.FixedWidth = true;
			GCHT_FLAG.Visible = true;
			GCHT_FLAG.VisibleIndex = 0;
			GCHT_FLAG.Width = 73;
			// 
			// RPC_HTJE
			// 
			RPC_HTJE.AutoHeight = false;
			RPC_HTJE.Name = "RPC_HTJE";
			RPC_HTJE.ValueChecked = "1";
			RPC_HTJE.ValueGrayed = "0";
			RPC_HTJE.ValueUnchecked = "0";
			// 
			// GCHT_HTBH
			// 
			GCHT_HTBH.Caption = "合同编号";
			GCHT_HTBH.FieldName = "ZJRZZLHT_HTBH";
			GCHT_HTBH.Name = "GCHT_HTBH";
			GCHT_HTBH.OptionsColumn.AllowEdit = false;
			GCHT_HTBH.OptionsColumn.AllowFocus = false;
			GCHT_HTBH.Visible = true;
			GCHT_HTBH.VisibleIndex = 1;
			GCHT_HTBH.Width = 130;
			// 
			// GCHT_TJZL
			// 
			GCHT_TJZL.Caption = "业务类型";
			GCHT_TJZL.FieldName = "XDLXMC";
			GCHT_TJZL.Name = "GCHT_TJZL";
			GCHT_TJZL.OptionsColumn.AllowEdit = false;
			GCHT_TJZL.OptionsColumn.AllowFocus = false;
			GCHT_TJZL.Visible = true;
			GCHT_TJZL.VisibleIndex = 2;
			GCHT_TJZL.Width = 99;
			// 
			// GCHT_YHMC
			// 
			GCHT_YHMC.Caption = "出租人";
			GCHT_YHMC.FieldName = "YHMC";
			GCHT_YHMC.Name = "GCHT_YHMC";
			GCHT_YHMC.Visible = true;
			GCHT_YHMC.VisibleIndex = 3;
			GCHT_YHMC.Width = 100;
			// 
			// GCHT_DWMC
			// 
			GCHT_DWMC.Caption = "承租人";
			GCHT_DWMC.FieldName = "DWMC";
			GCHT_DWMC.Name = "GCHT_DWMC";
			GCHT_DWMC.Visible = true;
			GCHT_DWMC.VisibleIndex = 4;
			GCHT_DWMC.Width = 200;
			// 
			// GCHT_HTJE
			// 
			GCHT_HTJE.Caption = "贷款金额";
			GCHT_HTJE.ColumnEdit = RPC_FLAG;
			GCHT_HTJE.DisplayFormat.FormatString = "n2";
			GCHT_HTJE.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			GCHT_HTJE.FieldName = "ZJRZZLHT_HTJE";
			GCHT_HTJE.Name = "GCHT_HTJE";
			GCHT_HTJE.OptionsColumn.AllowEdit = false;
			GCHT_HTJE.OptionsColumn.AllowFocus = false;
			GCHT_HTJE.Visible = true;
			GCHT_HTJE.VisibleIndex = 5;
			GCHT_HTJE.Width = 100;
			// 
			// RPC_FLAG
			// 
			RPC_FLAG.AutoHeight = false;
			RPC_FLAG.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			RPC_FLAG.DisplayFormat.FormatString = "n2";
			RPC_FLAG.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			RPC_FLAG.EditFormat.FormatString = "N2";
			RPC_FLAG.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			RPC_FLAG.Mask.EditMask = "n2";
			RPC_FLAG.Name = "RPC_FLAG";
			// 
			// GCHT_SXRQ
			// 
			GCHT_SXRQ.Caption = "起始日期";
			GCHT_SXRQ.FieldName = "ZJRZZLHT_KSRQ";
			GCHT_SXRQ.Name = "GCHT_SXRQ";
			GCHT_SXRQ.OptionsColumn.AllowEdit = false;
			GCHT_SXRQ.OptionsColumn.AllowFocus = false;
			GCHT_SXRQ.Visible = true;
			GCHT_SXRQ.VisibleIndex = 6;
			GCHT_SXRQ.Width = 80;
			// 
			// GCHT_JZRQ
			// 
			GCHT_JZRQ.Caption = "到期日期";
			GCHT_JZRQ.FieldName = "ZJRZZLHT_DQRQ";
			GCHT_JZRQ.Name = "GCHT_JZRQ";
			GCHT_JZRQ.Visible = true;
			GCHT_JZRQ.VisibleIndex = 7;
			GCHT_JZRQ.Width = 80;
			// 
			// GCHT_QX
			// 
			GCHT_QX.Caption = "期限";
			GCHT_QX.ColumnEdit = RPC_QX;
			GCHT_QX.DisplayFormat.FormatString = "n0";
			GCHT_QX.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			GCHT_QX.FieldName = "ZJRZZLHT_DKQX";
			GCHT_QX.Name = "GCHT_QX";
			GCHT_QX.OptionsColumn.AllowEdit = false;
			GCHT_QX.OptionsColumn.AllowFocus = false;
			GCHT_QX.Visible = true;
			GCHT_QX.VisibleIndex = 8;
			GCHT_QX.Width = 69;
			// 
			// RPC_QX
			// 
			RPC_QX.AutoHeight = false;
			RPC_QX.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			RPC_QX.DisplayFormat.FormatString = "n0";
			RPC_QX.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			RPC_QX.EditFormat.FormatString = "n0";
			RPC_QX.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			RPC_QX.Mask.EditMask = "n0";
			RPC_QX.Name = "RPC_QX";
			// 
			// GCHT_LV
			// 
			GCHT_LV.Caption = "利率";
			GCHT_LV.ColumnEdit = RPC_LL;
			GCHT_LV.DisplayFormat.FormatString = "n6";
			GCHT_LV.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			GCHT_LV.FieldName = "ZJRZZLHT_LL";
			GCHT_LV.Name = "GCHT_LV";
			GCHT_LV.OptionsColumn.AllowEdit = false;
			GCHT_LV.OptionsColumn.AllowFocus = false;
			GCHT_LV.Visible = true;
			GCHT_LV.VisibleIndex = 9;
			GCHT_LV.Width = 85;
			// 
			// RPC_LL
			// 
			RPC_LL.AutoHeight = false;
			RPC_LL.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			RPC_LL.DisplayFormat.FormatString = "n6";
			RPC_LL.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			RPC_LL.EditFormat.FormatString = "n6";
			RPC_LL.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			RPC_LL.Mask.EditMask = "n6";
			RPC_LL.Name = "RPC_LL";
			// 
			// GCHT_HTZT
			// 
			GCHT_HTZT.Caption = "合同状态";
			GCHT_HTZT.FieldName = "HTZTMC";
			GCHT_HTZT.Name = "GCHT_HTZT";
			GCHT_HTZT.Visible = true;
			GCHT_HTZT.VisibleIndex = 10;
			// 
			// RPC_TJXZ
			// 
			RPC_TJXZ.AutoHeight = false;
			RPC_TJXZ.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			RPC_TJXZ.Name = "RPC_TJXZ";
			// 
			// HTPage
			// 
			HTPage.Controls.Add(HT_CARD);
			HTPage.Name = "HTPage";
			HTPage.Size = new global::System.Drawing.Size(1109, 632);
			HTPage.Text = "合同内容";
			// 
			// HT_CARD
			// 
			HT_CARD.Controls.Add(HTPanel);
			HT_CARD.Dock = global::System.Windows.Forms.DockStyle.Fill;
			HT_CARD.Location = new global::System.Drawing.Point(0, 0);
			HT_CARD.Name = "HT_CARD";
			HT_CARD.Size = new global::System.Drawing.Size(1109, 632);
			HT_CARD.TabIndex = 0;
			// 
			// HTPanel
			// 
			HTPanel.Anchor = global::System.Windows.Forms.AnchorStyles.None;
			HTPanel.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			HTPanel.Controls.Add(groupControl1);
			HTPanel.Location = new global::System.Drawing.Point(116, 45);
			HTPanel.Name = "HTPanel";
			HTPanel.Size = new global::System.Drawing.Size(880, 548);
			HTPanel.TabIndex = 1;
			// 
			// groupControl1
			// 
			groupControl1.Appearance.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
			groupControl1.Appearance.Options.UseBackColor = true;
			groupControl1.AppearanceCaption.Font = new global::System.Drawing.Font("SimSun", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			groupControl1.AppearanceCaption.Options.UseFont = true;
			groupControl1.AppearanceCaption.Options.UseTextOptions = true;
			groupControl1.AppearanceCaption.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			groupControl1.CaptionLocation = global::DevExpress.Utils.Locations.Top;
			groupControl1.Controls.Add(statusMemo);
			groupControl1.Controls.Add(repaymentDateMemo);
			groupControl1.Controls.Add(labelControl33);
			groupControl1.Controls.Add(labelControl31);
			groupControl1.Controls.Add(txt_fhr);
			groupControl1.Controls.Add(labelControl29);
			groupControl1.Controls.Add(txt_zdr);
			groupControl1.Controls.Add(btn_jg);
			groupControl1.Controls.Add(labelControl20);
			groupControl1.Controls.Add(interestPeriodLookUp);
			groupControl1.Controls.Add(signDateEdit);
			groupControl1.Controls.Add(labelControl2);
			groupControl1.Controls.Add(labelControl61);
			groupControl1.Controls.Add(labelControl23);
			groupControl1.Controls.Add(labelControl26);
			groupControl1.Controls.Add(txtTBGS);
			groupControl1.Controls.Add(depositText);
			groupControl1.Controls.Add(labelControl18);
			groupControl1.Controls.Add(insuranceFeeText);
			groupControl1.Controls.Add(labelControl60);
			groupControl1.Controls.Add(prepaidText);
			groupControl1.Controls.Add(labelControl59);
			groupControl1.Controls.Add(labelControl58);
			groupControl1.Controls.Add(retainedText);
			groupControl1.Controls.Add(labelControl57);
			groupControl1.Controls.Add(txtSBSL);
			groupControl1.Controls.Add(labelControl5);
			groupControl1.Controls.Add(specificationText);
			groupControl1.Controls.Add(labelControl28);
			groupControl1.Controls.Add(labelControl44);
			groupControl1.Controls.Add(labelControl32);
			groupControl1.Controls.Add(memo_bz);
			groupControl1.Controls.Add(standardRateText);
			groupControl1.Controls.Add(labelControl1);
			groupControl1.Controls.Add(labelControl30);
			groupControl1.Controls.Add(labelControl3);
			groupControl1.Controls.Add(labelContro2003);
			groupControl1.Controls.Add(labelControl4);
			groupControl1.Controls.Add(compoundInterestCheck);
			groupControl1.Controls.Add(btn_dkyh);
			groupControl1.Controls.Add(interestMethodLookUp);
			groupControl1.Controls.Add(feeText);
			groupControl1.Controls.Add(loanTermText);
			groupControl1.Controls.Add(amountText);
			groupControl1.Controls.Add(labelControl37);
			groupControl1.Controls.Add(txt_SBMC);
			groupControl1.Controls.Add(currencyLookUp);
			groupControl1.Controls.Add(businessTypeLookUp);
			groupControl1.Controls.Add(labelControl46);
			groupControl1.Controls.Add(labelControl43);
			groupControl1.Controls.Add(endDateEdit);
			groupControl1.Controls.Add(rateTypeLookUp);
			groupControl1.Controls.Add(labelControl13);
			groupControl1.Controls.Add(labelContro2001);
			groupControl1.Controls.Add(startDateEdit);
			groupControl1.Controls.Add(txt_jkdw);
			groupControl1.Controls.Add(txt_htbh);
			groupControl1.Controls.Add(labelControl40);
			groupControl1.Controls.Add(labelControl38);
			groupControl1.Controls.Add(labelControl36);
			groupControl1.Controls.Add(labelControl14);
			groupControl1.Controls.Add(labelControl10);
			groupControl1.Controls.Add(labelControl15);
			groupControl1.Controls.Add(labelControl11);
			groupControl1.Controls.Add(overdueRateText);
			groupControl1.Controls.Add(labelControl16);
			groupControl1.Controls.Add(labelControl17);
			groupControl1.Controls.Add(labelControl19);
			groupControl1.Controls.Add(labelControl39);
			groupControl1.Controls.Add(labelControl22);
			groupControl1.Controls.Add(txt_cslv);
			groupControl1.Controls.Add(labelControl25);
			groupControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			groupControl1.Location = new global::System.Drawing.Point(2, 2);
			groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			groupControl1.Name = "groupControl1";
			groupControl1.Size = new global::System.Drawing.Size(876, 544);
			groupControl1.TabIndex = 1003;
			groupControl1.Text = "基本信息";
			// 
			// statusMemo
			// 
			statusMemo.EnterMoveNextControl = true;
			statusMemo.Location = new global::System.Drawing.Point(626, 436);
			statusMemo.Name = "statusMemo";
			statusMemo.Properties.MaxLength = 120;
			statusMemo.Properties.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
			statusMemo.Size = new global::System.Drawing.Size(156, 21);
			statusMemo.TabIndex = 1151;
			// 
			// repaymentDateMemo
			// 
			repaymentDateMemo.EnterMoveNextControl = true;
			repaymentDateMemo.Location = new global::System.Drawing.Point(678, 351);
			repaymentDateMemo.Name = "repaymentDateMemo";
			repaymentDateMemo.Properties.MaxLength = 120;
			repaymentDateMemo.Properties.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
			repaymentDateMemo.Size = new global::System.Drawing.Size(109, 21);
			repaymentDateMemo.TabIndex = 1150;
			// 
			// labelControl33
			// 
			labelControl33.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl33.Appearance.Options.UseFont = true;
			labelControl33.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl33.Location = new global::System.Drawing.Point(566, 441);
			labelControl33.Name = "labelControl33";
			labelControl33.Size = new global::System.Drawing.Size(54, 12);
			labelControl33.TabIndex = 1149;
			labelControl33.Text = "合同状态:";
			// 
			// labelControl31
			// 
			labelControl31.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl31.Appearance.Options.UseFont = true;
			labelControl31.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl31.Location = new global::System.Drawing.Point(313, 441);
			labelControl31.Name = "labelControl31";
			labelControl31.Size = new global::System.Drawing.Size(42, 12);
			labelControl31.TabIndex = 1147;
			labelControl31.Text = "复核人:";
			// 
			// txt_fhr
			// 
			txt_fhr.EnterMoveNextControl = true;
			txt_fhr.Location = new global::System.Drawing.Point(381, 436);
			txt_fhr.Name = "txt_fhr";
			txt_fhr.Properties.MaxLength = 120;
			txt_fhr.Properties.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
			txt_fhr.Size = new global::System.Drawing.Size(163, 21);
			txt_fhr.TabIndex = 1146;
			// 
			// labelControl29
			// 
			labelControl29.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl29.Appearance.Options.UseFont = true;
			labelControl29.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl29.Location = new global::System.Drawing.Point(96, 441);
			labelControl29.Name = "labelControl29";
			labelControl29.Size = new global::System.Drawing.Size(42, 12);
			labelControl29.TabIndex = 1145;
			labelControl29.Text = "制单人:";
			// 
			// txt_zdr
			// 
			txt_zdr.EnterMoveNextControl = true;
			txt_zdr.Location = new global::System.Drawing.Point(143, 436);
			txt_zdr.Name = "txt_zdr";
			txt_zdr.Properties.MaxLength = 120;
			txt_zdr.Properties.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
			txt_zdr.Size = new global::System.Drawing.Size(131, 21);
			txt_zdr.TabIndex = 1144;
			// 
			// btn_jg
			// 
			btn_jg.EditValue = " ";
			btn_jg.EnterMoveNextControl = true;
			btn_jg.Location = new global::System.Drawing.Point(143, 95);
			btn_jg.Name = "btn_jg";
			btn_jg.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
			btn_jg.Properties.MaxLength = 50;
			btn_jg.Size = new global::System.Drawing.Size(301, 21);
			btn_jg.TabIndex = 1136;
			// 
			// labelControl20
			// 
			labelControl20.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl20.Appearance.Options.UseFont = true;
			labelControl20.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl20.Location = new global::System.Drawing.Point(108, 100);
			labelControl20.Name = "labelControl20";
			labelControl20.Size = new global::System.Drawing.Size(30, 12);
			labelControl20.TabIndex = 1137;
			labelControl20.Text = "机构:";
			// 
			// interestPeriodLookUp
			// 
			interestPeriodLookUp.Enabled = false;
			interestPeriodLookUp.EnterMoveNextControl = true;
			interestPeriodLookUp.Location = new global::System.Drawing.Point(544, 352);
			interestPeriodLookUp.Name = "interestPeriodLookUp";
			interestPeriodLookUp.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			interestPeriodLookUp.Properties.NullText = "";
			interestPeriodLookUp.Size = new global::System.Drawing.Size(70, 21);
			interestPeriodLookUp.TabIndex = 1135;
			// 
			// signDateEdit
			// 
			signDateEdit.EditValue = new global::System.DateTime(((long)(0)));
			signDateEdit.EnterMoveNextControl = true;
			signDateEdit.Location = new global::System.Drawing.Point(670, 58);
			signDateEdit.Name = "signDateEdit";
			signDateEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			signDateEdit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
			signDateEdit.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
			signDateEdit.Properties.EditFormat.FormatString = "yyyyMMdd";
			signDateEdit.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
			signDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
			signDateEdit.Size = new global::System.Drawing.Size(117, 21);
			signDateEdit.TabIndex = 1134;
			// 
			// labelControl2
			// 
			labelControl2.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl2.Appearance.Options.UseFont = true;
			labelControl2.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl2.Location = new global::System.Drawing.Point(607, 63);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new global::System.Drawing.Size(54, 12);
			labelControl2.TabIndex = 1133;
			labelControl2.Text = "签订日期:";
			// 
			// labelControl61
			// 
			labelControl61.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl61.Appearance.Options.UseFont = true;
			labelControl61.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl61.Location = new global::System.Drawing.Point(618, 357);
			labelControl61.Name = "labelControl61";
			labelControl61.Size = new global::System.Drawing.Size(54, 12);
			labelControl61.TabIndex = 1131;
			labelControl61.Text = "还款日期:";
			// 
			// labelControl23
			// 
			labelControl23.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl23.Appearance.Options.UseFont = true;
			labelControl23.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl23.Location = new global::System.Drawing.Point(486, 357);
			labelControl23.Name = "labelControl23";
			labelControl23.Size = new global::System.Drawing.Size(54, 12);
			labelControl23.TabIndex = 1130;
			labelControl23.Text = "计息期间:";
			// 
			// labelControl26
			// 
			labelControl26.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl26.Appearance.Options.UseFont = true;
			labelControl26.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl26.Location = new global::System.Drawing.Point(506, 281);
			labelControl26.Name = "labelControl26";
			labelControl26.Size = new global::System.Drawing.Size(54, 12);
			labelControl26.TabIndex = 1128;
			labelControl26.Text = "投保公司:";
			// 
			// txtTBGS
			// 
			txtTBGS.EnterMoveNextControl = true;
			txtTBGS.Location = new global::System.Drawing.Point(563, 278);
			txtTBGS.Name = "txtTBGS";
			txtTBGS.Properties.MaxLength = 50;
			txtTBGS.Size = new global::System.Drawing.Size(224, 21);
			txtTBGS.TabIndex = 1127;
			// 
			// depositText
			// 
			depositText.EditValue = "0.00";
			depositText.EnterMoveNextControl = true;
			depositText.Location = new global::System.Drawing.Point(369, 276);
			depositText.Name = "depositText";
			depositText.Properties.Appearance.Options.UseTextOptions = true;
			depositText.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			depositText.Properties.Mask.EditMask = "n2";
			depositText.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
			depositText.Properties.Mask.UseMaskAsDisplayFormat = true;
			depositText.Size = new global::System.Drawing.Size(128, 21);
			depositText.TabIndex = 1125;
			// 
			// labelControl18
			// 
			labelControl18.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl18.Appearance.Options.UseFont = true;
			labelControl18.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl18.Location = new global::System.Drawing.Point(324, 281);
			labelControl18.Name = "labelControl18";
			labelControl18.Size = new global::System.Drawing.Size(42, 12);
			labelControl18.TabIndex = 1126;
			labelControl18.Text = "保证金:";
			// 
			// insuranceFeeText
			// 
			insuranceFeeText.EditValue = "0.00";
			insuranceFeeText.EnterMoveNextControl = true;
			insuranceFeeText.Location = new global::System.Drawing.Point(143, 276);
			insuranceFeeText.Name = "insuranceFeeText";
			insuranceFeeText.Properties.Appearance.Options.UseTextOptions = true;
			insuranceFeeText.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			insuranceFeeText.Properties.Mask.EditMask = "n2";
			insuranceFeeText.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
			insuranceFeeText.Properties.Mask.UseMaskAsDisplayFormat = true;
			insuranceFeeText.Size = new global::System.Drawing.Size(175, 21);
			insuranceFeeText.TabIndex = 1123;
			// 
			// labelControl60
			// 
			labelControl60.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl60.Appearance.Options.UseFont = true;
			labelControl60.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl60.Location = new global::System.Drawing.Point(96, 281);
			labelControl60.Name = "labelControl60";
			labelControl60.Size = new global::System.Drawing.Size(42, 12);
			labelControl60.TabIndex = 1124;
			labelControl60.Text = "保险费:";
			// 
			// prepaidText
			// 
			prepaidText.EditValue = "0";
			prepaidText.EnterMoveNextControl = true;
			prepaidText.Location = new global::System.Drawing.Point(597, 202);
			prepaidText.Name = "prepaidText";
			prepaidText.Properties.Appearance.Options.UseTextOptions = true;
			prepaidText.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			prepaidText.Properties.Mask.EditMask = "n2";
			prepaidText.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
			prepaidText.Properties.Mask.UseMaskAsDisplayFormat = true;
			prepaidText.Size = new global::System.Drawing.Size(190, 21);
			prepaidText.TabIndex = 1119;
			// 
			// labelControl59
			// 
			labelControl59.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl59.Appearance.Options.UseFont = true;
			labelControl59.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl59.Location = new global::System.Drawing.Point(547, 208);
			labelControl59.Name = "labelControl59";
			labelControl59.Size = new global::System.Drawing.Size(42, 12);
			labelControl59.TabIndex = 1120;
			labelControl59.Text = "预付款:";
			// 
			// labelControl58
			// 
			labelControl58.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl58.Appearance.Options.UseFont = true;
			labelControl58.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl58.Location = new global::System.Drawing.Point(265, 207);
			labelControl58.Name = "labelControl58";
			labelControl58.Size = new global::System.Drawing.Size(66, 12);
			labelControl58.TabIndex = 1118;
			labelControl58.Text = "设备总价款:";
			// 
			// retainedText
			// 
			retainedText.EnterMoveNextControl = true;
			retainedText.Location = new global::System.Drawing.Point(337, 204);
			retainedText.Name = "retainedText";
			retainedText.Properties.MaxLength = 50;
			retainedText.Size = new global::System.Drawing.Size(144, 21);
			retainedText.TabIndex = 1117;
			// 
			// labelControl57
			// 
			labelControl57.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl57.Appearance.Options.UseFont = true;
			labelControl57.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl57.Location = new global::System.Drawing.Point(84, 208);
			labelControl57.Name = "labelControl57";
			labelControl57.Size = new global::System.Drawing.Size(54, 12);
			labelControl57.TabIndex = 1116;
			labelControl57.Text = "设备数量:";
			// 
			// txtSBSL
			// 
			txtSBSL.EnterMoveNextControl = true;
			txtSBSL.Location = new global::System.Drawing.Point(143, 203);
			txtSBSL.Name = "txtSBSL";
			txtSBSL.Properties.MaxLength = 50;
			txtSBSL.Size = new global::System.Drawing.Size(76, 21);
			txtSBSL.TabIndex = 1115;
			// 
			// labelControl5
			// 
			labelControl5.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl5.Appearance.Options.UseFont = true;
			labelControl5.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl5.Location = new global::System.Drawing.Point(610, 173);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new global::System.Drawing.Size(54, 12);
			labelControl5.TabIndex = 1114;
			labelControl5.Text = "规格型号:";
			// 
			// specificationText
			// 
			specificationText.EnterMoveNextControl = true;
			specificationText.Location = new global::System.Drawing.Point(666, 167);
			specificationText.Name = "specificationText";
			specificationText.Properties.MaxLength = 50;
			specificationText.Size = new global::System.Drawing.Size(121, 21);
			specificationText.TabIndex = 1113;
			// 
			// labelControl28
			// 
			labelControl28.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl28.Appearance.Options.UseFont = true;
			labelControl28.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl28.Location = new global::System.Drawing.Point(608, 319);
			labelControl28.Name = "labelControl28";
			labelControl28.Size = new global::System.Drawing.Size(6, 12);
			labelControl28.TabIndex = 177;
			labelControl28.Text = "%";
			// 
			// labelControl44
			// 
			labelControl44.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl44.Appearance.ForeColor = global::System.Drawing.Color.Red;
			labelControl44.Appearance.Options.UseFont = true;
			labelControl44.Appearance.Options.UseForeColor = true;
			labelControl44.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl44.Location = new global::System.Drawing.Point(324, 240);
			labelControl44.Name = "labelControl44";
			labelControl44.Size = new global::System.Drawing.Size(6, 12);
			labelControl44.TabIndex = 1106;
			labelControl44.Text = "*";
			// 
			// labelControl32
			// 
			labelControl32.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl32.Appearance.Options.UseFont = true;
			labelControl32.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl32.Location = new global::System.Drawing.Point(108, 396);
			labelControl32.Name = "labelControl32";
			labelControl32.Size = new global::System.Drawing.Size(30, 12);
			labelControl32.TabIndex = 164;
			labelControl32.Text = "备注:";
			// 
			// memo_bz
			// 
			memo_bz.EnterMoveNextControl = true;
			memo_bz.Location = new global::System.Drawing.Point(143, 391);
			memo_bz.Name = "memo_bz";
			memo_bz.Properties.MaxLength = 120;
			memo_bz.Properties.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
			memo_bz.Size = new global::System.Drawing.Size(643, 21);
			memo_bz.TabIndex = 37;
			// 
			// standardRateText
			// 
			standardRateText.EditValue = "";
			standardRateText.EnterMoveNextControl = true;
			standardRateText.Location = new global::System.Drawing.Point(494, 314);
			standardRateText.Name = "standardRateText";
			standardRateText.Properties.Appearance.Options.UseTextOptions = true;
			standardRateText.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			standardRateText.Properties.DisplayFormat.FormatString = "n6";
			standardRateText.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			standardRateText.Properties.EditFormat.FormatString = "n6";
			standardRateText.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			standardRateText.Properties.Mask.EditMask = "N6";
			standardRateText.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
			standardRateText.Properties.Mask.UseMaskAsDisplayFormat = true;
			standardRateText.Size = new global::System.Drawing.Size(111, 21);
			standardRateText.TabIndex = 16;
			// 
			// labelControl1
			// 
			labelControl1.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl1.Appearance.ForeColor = global::System.Drawing.Color.Red;
			labelControl1.Appearance.Options.UseFont = true;
			labelControl1.Appearance.Options.UseForeColor = true;
			labelControl1.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl1.Location = new global::System.Drawing.Point(271, 63);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new global::System.Drawing.Size(6, 12);
			labelControl1.TabIndex = 1104;
			labelControl1.Text = "*";
			// 
			// labelControl30
			// 
			labelControl30.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl30.Appearance.Options.UseFont = true;
			labelControl30.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl30.Location = new global::System.Drawing.Point(461, 318);
			labelControl30.Name = "labelControl30";
			labelControl30.Size = new global::System.Drawing.Size(30, 12);
			labelControl30.TabIndex = 175;
			labelControl30.Text = "利率:";
			// 
			// labelControl3
			// 
			labelControl3.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl3.Appearance.ForeColor = global::System.Drawing.Color.Red;
			labelControl3.Appearance.Options.UseFont = true;
			labelControl3.Appearance.Options.UseForeColor = true;
			labelControl3.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl3.Location = new global::System.Drawing.Point(792, 98);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new global::System.Drawing.Size(6, 12);
			labelControl3.TabIndex = 1103;
			labelControl3.Text = "*";
			// 
			// labelContro2003
			// 
			labelContro2003.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelContro2003.Appearance.Options.UseFont = true;
			labelContro2003.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelContro2003.Location = new global::System.Drawing.Point(267, 355);
			labelContro2003.Name = "labelContro2003";
			labelContro2003.Size = new global::System.Drawing.Size(6, 12);
			labelContro2003.TabIndex = 162;
			labelContro2003.Text = "%";
			// 
			// labelControl4
			// 
			labelControl4.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl4.Appearance.ForeColor = global::System.Drawing.Color.Red;
			labelControl4.Appearance.Options.UseFont = true;
			labelControl4.Appearance.Options.UseForeColor = true;
			labelControl4.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl4.Location = new global::System.Drawing.Point(759, 64);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new global::System.Drawing.Size(6, 12);
			labelControl4.TabIndex = 1102;
			labelControl4.Text = "*";
			// 
			// compoundInterestCheck
			// 
			compoundInterestCheck.Location = new global::System.Drawing.Point(759, 315);
			compoundInterestCheck.Name = "compoundInterestCheck";
			compoundInterestCheck.Properties.Caption = "";
			compoundInterestCheck.Properties.ValueChecked = "1";
			compoundInterestCheck.Properties.ValueGrayed = "0";
			compoundInterestCheck.Properties.ValueUnchecked = "0";
			compoundInterestCheck.Size = new global::System.Drawing.Size(21, 19);
			compoundInterestCheck.TabIndex = 23;
			// 
			// btn_dkyh
			// 
			btn_dkyh.EditValue = " ";
			btn_dkyh.EnterMoveNextControl = true;
			btn_dkyh.Location = new global::System.Drawing.Point(500, 95);
			btn_dkyh.Name = "btn_dkyh";
			btn_dkyh.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
			btn_dkyh.Properties.MaxLength = 50;
			btn_dkyh.Size = new global::System.Drawing.Size(286, 21);
			btn_dkyh.TabIndex = 3;
			// 
			// interestMethodLookUp
			// 
			interestMethodLookUp.Enabled = false;
			interestMethodLookUp.EnterMoveNextControl = true;
			interestMethodLookUp.Location = new global::System.Drawing.Point(342, 352);
			interestMethodLookUp.Name = "interestMethodLookUp";
			interestMethodLookUp.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			interestMethodLookUp.Properties.NullText = "";
			interestMethodLookUp.Size = new global::System.Drawing.Size(139, 21);
			interestMethodLookUp.TabIndex = 27;
			// 
			// feeText
			// 
			feeText.EditValue = "0.00";
			feeText.EnterMoveNextControl = true;
			feeText.Location = new global::System.Drawing.Point(597, 240);
			feeText.Name = "feeText";
			feeText.Properties.Appearance.Options.UseTextOptions = true;
			feeText.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			feeText.Properties.Mask.EditMask = "n2";
			feeText.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
			feeText.Properties.Mask.UseMaskAsDisplayFormat = true;
			feeText.Size = new global::System.Drawing.Size(190, 21);
			feeText.TabIndex = 6;
			// 
			// loanTermText
			// 
			loanTermText.EditValue = "0";
			loanTermText.EnterMoveNextControl = true;
			loanTermText.Location = new global::System.Drawing.Point(472, 131);
			loanTermText.Name = "loanTermText";
			loanTermText.Properties.Appearance.Options.UseTextOptions = true;
			loanTermText.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			loanTermText.Properties.Mask.EditMask = "N0";
			loanTermText.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
			loanTermText.Properties.Mask.UseMaskAsDisplayFormat = true;
			loanTermText.Size = new global::System.Drawing.Size(72, 21);
			loanTermText.TabIndex = 10;
			// 
			// amountText
			// 
			amountText.EditValue = "0.00";
			amountText.EnterMoveNextControl = true;
			amountText.Location = new global::System.Drawing.Point(143, 240);
			amountText.Name = "amountText";
			amountText.Properties.Appearance.Options.UseTextOptions = true;
			amountText.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			amountText.Properties.Mask.EditMask = "n2";
			amountText.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
			amountText.Properties.Mask.UseMaskAsDisplayFormat = true;
			amountText.Size = new global::System.Drawing.Size(175, 21);
			amountText.TabIndex = 8;
			// 
			// labelControl37
			// 
			labelControl37.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl37.Appearance.Options.UseFont = true;
			labelControl37.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl37.Location = new global::System.Drawing.Point(281, 172);
			labelControl37.Name = "labelControl37";
			labelControl37.Size = new global::System.Drawing.Size(54, 12);
			labelControl37.TabIndex = 149;
			labelControl37.Text = "设备名称:";
			// 
			// txt_SBMC
			// 
			txt_SBMC.EnterMoveNextControl = true;
			txt_SBMC.Location = new global::System.Drawing.Point(337, 167);
			txt_SBMC.Name = "txt_SBMC";
			txt_SBMC.Properties.MaxLength = 50;
			txt_SBMC.Size = new global::System.Drawing.Size(268, 21);
			txt_SBMC.TabIndex = 13;
			// 
			// currencyLookUp
			// 
			currencyLookUp.EditValue = "";
			currencyLookUp.EnterMoveNextControl = true;
			currencyLookUp.Location = new global::System.Drawing.Point(143, 312);
			currencyLookUp.Name = "currencyLookUp";
			currencyLookUp.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			currencyLookUp.Properties.NullText = "";
			currencyLookUp.Size = new global::System.Drawing.Size(116, 21);
			currencyLookUp.TabIndex = 7;
			// 
			// businessTypeLookUp
			// 
			businessTypeLookUp.EditValue = "";
			businessTypeLookUp.EnterMoveNextControl = true;
			businessTypeLookUp.Location = new global::System.Drawing.Point(143, 59);
			businessTypeLookUp.Name = "businessTypeLookUp";
			businessTypeLookUp.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			businessTypeLookUp.Properties.NullText = "";
			businessTypeLookUp.Size = new global::System.Drawing.Size(118, 21);
			businessTypeLookUp.TabIndex = 4;
			// 
			// labelControl46
			// 
			labelControl46.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl46.Appearance.Options.UseFont = true;
			labelControl46.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl46.Location = new global::System.Drawing.Point(551, 136);
			labelControl46.Name = "labelControl46";
			labelControl46.Size = new global::System.Drawing.Size(12, 12);
			labelControl46.TabIndex = 145;
			labelControl46.Text = "月";
			// 
			// labelControl43
			// 
			labelControl43.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl43.Appearance.Options.UseFont = true;
			labelControl43.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl43.Location = new global::System.Drawing.Point(282, 355);
			labelControl43.Name = "labelControl43";
			labelControl43.Size = new global::System.Drawing.Size(54, 12);
			labelControl43.TabIndex = 134;
			labelControl43.Text = "计息方式:";
			// 
			// endDateEdit
			// 
			endDateEdit.EditValue = new global::System.DateTime(((long)(0)));
			endDateEdit.EnterMoveNextControl = true;
			endDateEdit.Location = new global::System.Drawing.Point(143, 167);
			endDateEdit.Name = "endDateEdit";
			endDateEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			endDateEdit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
			endDateEdit.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
			endDateEdit.Properties.EditFormat.FormatString = "yyyyMMdd";
			endDateEdit.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
			endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
			endDateEdit.Size = new global::System.Drawing.Size(135, 21);
			endDateEdit.TabIndex = 1101;
			// 
			// rateTypeLookUp
			// 
			rateTypeLookUp.EditValue = "";
			rateTypeLookUp.EnterMoveNextControl = true;
			rateTypeLookUp.Location = new global::System.Drawing.Point(329, 314);
			rateTypeLookUp.Name = "rateTypeLookUp";
			rateTypeLookUp.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			rateTypeLookUp.Properties.NullText = "利率类型";
			rateTypeLookUp.Size = new global::System.Drawing.Size(126, 21);
			rateTypeLookUp.TabIndex = 15;
			rateTypeLookUp.EditValueChanged += new global::System.EventHandler(this.lp_lvlx_EditValueChanged_1);
			// 
			// labelControl13
			// 
			labelControl13.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl13.Appearance.Options.UseFont = true;
			labelControl13.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl13.Location = new global::System.Drawing.Point(670, 319);
			labelControl13.Name = "labelControl13";
			labelControl13.Size = new global::System.Drawing.Size(78, 12);
			labelControl13.TabIndex = 120;
			labelControl13.Text = "是否逾期计息:";
			// 
			// labelContro2001
			// 
			labelContro2001.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelContro2001.Appearance.Options.UseFont = true;
			labelContro2001.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelContro2001.Location = new global::System.Drawing.Point(524, 245);
			labelContro2001.Name = "labelContro2001";
			labelContro2001.Size = new global::System.Drawing.Size(6, 12);
			labelContro2001.TabIndex = 158;
			labelContro2001.Text = "%";
			// 
			// startDateEdit
			// 
			startDateEdit.EditValue = new global::System.DateTime(((long)(0)));
			startDateEdit.EnterMoveNextControl = true;
			startDateEdit.Location = new global::System.Drawing.Point(632, 131);
			startDateEdit.Name = "startDateEdit";
			startDateEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			startDateEdit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
			startDateEdit.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
			startDateEdit.Properties.EditFormat.FormatString = "yyyyMMdd";
			startDateEdit.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
			startDateEdit.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.None;
			startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
			startDateEdit.Size = new global::System.Drawing.Size(154, 21);
			startDateEdit.TabIndex = 11;
			// 
			// txt_jkdw
			// 
			txt_jkdw.EditValue = " ";
			txt_jkdw.EnterMoveNextControl = true;
			txt_jkdw.Location = new global::System.Drawing.Point(143, 131);
			txt_jkdw.Name = "txt_jkdw";
			txt_jkdw.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
			txt_jkdw.Properties.MaxLength = 50;
			txt_jkdw.Size = new global::System.Drawing.Size(251, 21);
			txt_jkdw.TabIndex = 2;
			// 
			// txt_htbh
			// 
			txt_htbh.EditValue = " ";
			txt_htbh.EnterMoveNextControl = true;
			txt_htbh.Location = new global::System.Drawing.Point(377, 59);
			txt_htbh.Name = "txt_htbh";
			txt_htbh.Size = new global::System.Drawing.Size(224, 21);
			txt_htbh.TabIndex = 0;
			// 
			// labelControl40
			// 
			labelControl40.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl40.Appearance.Options.UseFont = true;
			labelControl40.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl40.Location = new global::System.Drawing.Point(84, 173);
			labelControl40.Name = "labelControl40";
			labelControl40.Size = new global::System.Drawing.Size(54, 12);
			labelControl40.TabIndex = 132;
			labelControl40.Text = "到期日期:";
			// 
			// labelControl38
			// 
			labelControl38.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl38.Appearance.Options.UseFont = true;
			labelControl38.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl38.Location = new global::System.Drawing.Point(412, 136);
			labelControl38.Name = "labelControl38";
			labelControl38.Size = new global::System.Drawing.Size(54, 12);
			labelControl38.TabIndex = 128;
			labelControl38.Text = "租赁期限:";
			// 
			// labelControl36
			// 
			labelControl36.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl36.Appearance.Options.UseFont = true;
			labelControl36.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl36.Location = new global::System.Drawing.Point(453, 100);
			labelControl36.Name = "labelControl36";
			labelControl36.Size = new global::System.Drawing.Size(42, 12);
			labelControl36.TabIndex = 123;
			labelControl36.Text = "出租人:";
			// 
			// labelControl14
			// 
			labelControl14.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl14.Appearance.Options.UseFont = true;
			labelControl14.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl14.Location = new global::System.Drawing.Point(550, 245);
			labelControl14.Name = "labelControl14";
			labelControl14.Size = new global::System.Drawing.Size(42, 12);
			labelControl14.TabIndex = 120;
			labelControl14.Text = "手续费:";
			// 
			// labelControl10
			// 
			labelControl10.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl10.Appearance.Options.UseFont = true;
			labelControl10.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl10.Location = new global::System.Drawing.Point(96, 136);
			labelControl10.Name = "labelControl10";
			labelControl10.Size = new global::System.Drawing.Size(42, 12);
			labelControl10.TabIndex = 119;
			labelControl10.Text = "承租人:";
			// 
			// labelControl15
			// 
			labelControl15.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl15.Appearance.Options.UseFont = true;
			labelControl15.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl15.Location = new global::System.Drawing.Point(84, 356);
			labelControl15.Name = "labelControl15";
			labelControl15.Size = new global::System.Drawing.Size(54, 12);
			labelControl15.TabIndex = 119;
			labelControl15.Text = "逾期利率:";
			// 
			// labelControl11
			// 
			labelControl11.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl11.Appearance.Options.UseFont = true;
			labelControl11.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl11.Location = new global::System.Drawing.Point(84, 245);
			labelControl11.Name = "labelControl11";
			labelControl11.Size = new global::System.Drawing.Size(54, 12);
			labelControl11.TabIndex = 112;
			labelControl11.Text = "贷款金额:";
			// 
			// overdueRateText
			// 
			overdueRateText.EditValue = "";
			overdueRateText.EnterMoveNextControl = true;
			overdueRateText.Location = new global::System.Drawing.Point(143, 350);
			overdueRateText.Name = "overdueRateText";
			overdueRateText.Properties.Appearance.Options.UseTextOptions = true;
			overdueRateText.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			overdueRateText.Properties.DisplayFormat.FormatString = "n6";
			overdueRateText.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			overdueRateText.Properties.EditFormat.FormatString = "n6";
			overdueRateText.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			overdueRateText.Properties.Mask.EditMask = "N6";
			overdueRateText.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
			overdueRateText.Properties.Mask.UseMaskAsDisplayFormat = true;
			overdueRateText.Size = new global::System.Drawing.Size(118, 21);
			overdueRateText.TabIndex = 22;
			// 
			// labelControl16
			// 
			labelControl16.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl16.Appearance.Options.UseFont = true;
			labelControl16.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl16.Location = new global::System.Drawing.Point(108, 317);
			labelControl16.Name = "labelControl16";
			labelControl16.Size = new global::System.Drawing.Size(30, 12);
			labelControl16.TabIndex = 105;
			labelControl16.Text = "币种:";
			// 
			// labelControl17
			// 
			labelControl17.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl17.Appearance.Options.UseFont = true;
			labelControl17.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl17.Location = new global::System.Drawing.Point(317, 64);
			labelControl17.Name = "labelControl17";
			labelControl17.Size = new global::System.Drawing.Size(54, 12);
			labelControl17.TabIndex = 104;
			labelControl17.Text = "合同编号:";
			// 
			// labelControl19
			// 
			labelControl19.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl19.Appearance.Options.UseFont = true;
			labelControl19.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl19.Location = new global::System.Drawing.Point(84, 62);
			labelControl19.Name = "labelControl19";
			labelControl19.Size = new global::System.Drawing.Size(54, 12);
			labelControl19.TabIndex = 103;
			labelControl19.Text = "业务类型:";
			// 
			// labelControl39
			// 
			labelControl39.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl39.Appearance.Options.UseFont = true;
			labelControl39.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl39.Location = new global::System.Drawing.Point(572, 137);
			labelControl39.Name = "labelControl39";
			labelControl39.Size = new global::System.Drawing.Size(54, 12);
			labelControl39.TabIndex = 130;
			labelControl39.Text = "起租日期:";
			// 
			// labelControl22
			// 
			labelControl22.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl22.Appearance.Options.UseFont = true;
			labelControl22.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl22.Location = new global::System.Drawing.Point(333, 245);
			labelControl22.Name = "labelControl22";
			labelControl22.Size = new global::System.Drawing.Size(54, 12);
			labelControl22.TabIndex = 123;
			labelControl22.Text = "手续费率:";
			// 
			// txt_cslv
			// 
			txt_cslv.EditValue = "";
			txt_cslv.EnterMoveNextControl = true;
			txt_cslv.Location = new global::System.Drawing.Point(392, 240);
			txt_cslv.Name = "txt_cslv";
			txt_cslv.Properties.Appearance.Options.UseTextOptions = true;
			txt_cslv.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			txt_cslv.Properties.DisplayFormat.FormatString = "n6";
			txt_cslv.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			txt_cslv.Properties.EditFormat.FormatString = "N6";
			txt_cslv.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			txt_cslv.Properties.Mask.EditMask = "N6";
			txt_cslv.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_cslv.Properties.Mask.UseMaskAsDisplayFormat = true;
			txt_cslv.Size = new global::System.Drawing.Size(126, 21);
			txt_cslv.TabIndex = 18;
			// 
			// labelControl25
			// 
			labelControl25.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl25.Appearance.Options.UseFont = true;
			labelControl25.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl25.Location = new global::System.Drawing.Point(269, 318);
			labelControl25.Name = "labelControl25";
			labelControl25.Size = new global::System.Drawing.Size(54, 12);
			labelControl25.TabIndex = 102;
			labelControl25.Text = "利率类型:";
			// 
			// ContractChangePage
			// 
			ContractChangePage.Controls.Add(GRID_HTZT);
			ContractChangePage.Controls.Add(panelControl4);
			ContractChangePage.Controls.Add(panel10);
			ContractChangePage.Controls.Add(panel11);
			ContractChangePage.Name = "ContractChangePage";
			ContractChangePage.Size = new global::System.Drawing.Size(1109, 627);
			ContractChangePage.Text = "状态变更";
			// 
			// GRID_HTZT
			// 
			GRID_HTZT.Dock = global::System.Windows.Forms.DockStyle.Fill;
			GRID_HTZT.EmbeddedNavigator.Name = "";
			GRID_HTZT.Location = new global::System.Drawing.Point(85, 50);
			GRID_HTZT.MainView = GRIDV_HTZT;
			GRID_HTZT.Name = "GRID_HTZT";
			GRID_HTZT.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            RPC_HTZT_BRQ,
            RPC_HTZT_QKJE,
            RPC_HTZT_YZT,
            RPC_HTZT_XZT,
            RPC_HTZT_JZRQ,
            RPC_HTZT_YLL,
            RPC_HTZT_XLL});
			GRID_HTZT.Size = new global::System.Drawing.Size(939, 577);
			GRID_HTZT.TabIndex = 26;
			GRID_HTZT.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            GRIDV_HTZT});
			// 
			// GRIDV_HTZT
			// 
			GRIDV_HTZT.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            changeDateColumn,
            GCHTZT_QKJE,
            GCHTZT_OLEZT,
            newStatusColumn,
            GCHTZT_OLDLL,
            GCHTZT_NEWLL,
            GCHTZT_JBR,
            GCHTZT_FHR});
			GRIDV_HTZT.GridControl = GRID_HTZT;
			GRIDV_HTZT.Name = "GRIDV_HTZT";
			GRIDV_HTZT.OptionsView.ColumnAutoWidth = false;
			GRIDV_HTZT.OptionsView.ShowGroupPanel = false;
			GRIDV_HTZT.FocusedRowChanged += new global::DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GRIDV_HTZT_FocusedRowChanged);
			GRIDV_HTZT.CellValueChanged += new global::DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GRIDV_HTZT_CellValueChanged);
			GRIDV_HTZT.BeforeLeaveRow += new global::DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.GRIDV_HTZT_BeforeLeaveRow);
			// 
			// changeDateColumn
			// 
			changeDateColumn.AppearanceCell.Options.UseTextOptions = true;
			changeDateColumn.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			changeDateColumn.AppearanceHeader.Options.UseTextOptions = true;
			changeDateColumn.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			changeDateColumn.Caption = "变更日期";
			changeDateColumn.ColumnEdit = RPC_HTZT_BRQ;
			changeDateColumn.FieldName = "BGRQ";
			changeDateColumn.Name = "changeDateColumn";
			changeDateColumn.Visible = true;
			changeDateColumn.VisibleIndex = 0;
			changeDateColumn.Width = 90;
			// 
			// RPC_HTZT_BRQ
			// 
			RPC_HTZT_BRQ.AutoHeight = false;
			RPC_HTZT_BRQ.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			RPC_HTZT_BRQ.Mask.EditMask = "yyyy-MM-dd";
			RPC_HTZT_BRQ.Mask.UseMaskAsDisplayFormat = true;
			RPC_HTZT_BRQ.Name = "RPC_HTZT_BRQ";
			RPC_HTZT_BRQ.VistaTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// GCHTZT_QKJE
			// 
			GCHTZT_QKJE.Caption = "欠款金额";
			GCHTZT_QKJE.ColumnEdit = RPC_HTZT_QKJE;
			GCHTZT_QKJE.DisplayFormat.FormatString = "N2";
			GCHTZT_QKJE.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			GCHTZT_QKJE.FieldName = "ZJRZZLHTBD_JE";
			GCHTZT_QKJE.Name = "GCHTZT_QKJE";
			GCHTZT_QKJE.OptionsColumn.AllowEdit = false;
			GCHTZT_QKJE.Visible = true;
			GCHTZT_QKJE.VisibleIndex = 1;
			GCHTZT_QKJE.Width = 130;
			// 
			// RPC_HTZT_QKJE
			// 
			RPC_HTZT_QKJE.AutoHeight = false;
			RPC_HTZT_QKJE.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			RPC_HTZT_QKJE.DisplayFormat.FormatString = "n2";
			RPC_HTZT_QKJE.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			RPC_HTZT_QKJE.EditFormat.FormatString = "n2";
			RPC_HTZT_QKJE.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			RPC_HTZT_QKJE.Mask.EditMask = "n2";
			RPC_HTZT_QKJE.Mask.UseMaskAsDisplayFormat = true;
			RPC_HTZT_QKJE.Name = "RPC_HTZT_QKJE";
			// 
			// GCHTZT_OLEZT
			// 
			GCHTZT_OLEZT.Caption = "原状态";
			GCHTZT_OLEZT.ColumnEdit = RPC_HTZT_YZT;
			GCHTZT_OLEZT.FieldName = "ZJRZZLHTBD_YZT";
			GCHTZT_OLEZT.Name = "GCHTZT_OLEZT";
			GCHTZT_OLEZT.OptionsColumn.AllowEdit = false;
			GCHTZT_OLEZT.Visible = true;
			GCHTZT_OLEZT.VisibleIndex = 2;
			GCHTZT_OLEZT.Width = 102;
			// 
			// RPC_HTZT_YZT
			// 
			RPC_HTZT_YZT.AutoHeight = false;
			RPC_HTZT_YZT.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			RPC_HTZT_YZT.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("BH", "编号", 20, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.None),
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("MC", "名称", 20, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.None)});
			RPC_HTZT_YZT.Name = "RPC_HTZT_YZT";
			RPC_HTZT_YZT.NullText = "";
			// 
			// newStatusColumn
			// 
			newStatusColumn.Caption = "新状态";
			newStatusColumn.ColumnEdit = RPC_HTZT_XZT;
			newStatusColumn.FieldName = "ZJRZZLHTBD_XZT";
			newStatusColumn.Name = "newStatusColumn";
			newStatusColumn.Visible = true;
			newStatusColumn.VisibleIndex = 3;
			newStatusColumn.Width = 102;
			// 
			// RPC_HTZT_XZT
			// 
			RPC_HTZT_XZT.AutoHeight = false;
			RPC_HTZT_XZT.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			RPC_HTZT_XZT.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("BH", "编号", 20, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.None),
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("MC", "名称", 20, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.None)});
			RPC_HTZT_XZT.Name = "RPC_HTZT_XZT";
			RPC_HTZT_XZT.NullText = "";
			// 
			// GCHTZT_OLDLL
			// 
			GCHTZT_OLDLL.Caption = "原展期利率";
			GCHTZT_OLDLL.ColumnEdit = RPC_HTZT_YLL;
			GCHTZT_OLDLL.DisplayFormat.FormatString = "n6";
			GCHTZT_OLDLL.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			GCHTZT_OLDLL.FieldName = "ZJRZZLHTBD_YLV";
			GCHTZT_OLDLL.Name = "GCHTZT_OLDLL";
			GCHTZT_OLDLL.OptionsColumn.AllowEdit = false;
			GCHTZT_OLDLL.Visible = true;
			GCHTZT_OLDLL.VisibleIndex = 4;
			GCHTZT_OLDLL.Width = 120;
			// 
			// RPC_HTZT_YLL
			// 
			RPC_HTZT_YLL.AutoHeight = false;
			RPC_HTZT_YLL.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			RPC_HTZT_YLL.DisplayFormat.FormatString = "n6";
			RPC_HTZT_YLL.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			RPC_HTZT_YLL.EditFormat.FormatString = "n6";
			RPC_HTZT_YLL.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			RPC_HTZT_YLL.Mask.EditMask = "n6";
			RPC_HTZT_YLL.Mask.UseMaskAsDisplayFormat = true;
			RPC_HTZT_YLL.Name = "RPC_HTZT_YLL";
			// 
			// GCHTZT_NEWLL
			// 
			GCHTZT_NEWLL.Caption = "新利率";
			GCHTZT_NEWLL.ColumnEdit = RPC_HTZT_XLL;
			GCHTZT_NEWLL.DisplayFormat.FormatString = "n6";
			GCHTZT_NEWLL.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			GCHTZT_NEWLL.FieldName = "ZJRZZLHTBD_XLV";
			GCHTZT_NEWLL.Name = "GCHTZT_NEWLL";
			GCHTZT_NEWLL.Visible = true;
			GCHTZT_NEWLL.VisibleIndex = 5;
			GCHTZT_NEWLL.Width = 120;
			// 
			// RPC_HTZT_XLL
			// 
			RPC_HTZT_XLL.AutoHeight = false;
			RPC_HTZT_XLL.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			RPC_HTZT_XLL.DisplayFormat.FormatString = "n6";
			RPC_HTZT_XLL.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			RPC_HTZT_XLL.EditFormat.FormatString = "n6";
			RPC_HTZT_XLL.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			RPC_HTZT_XLL.Mask.EditMask = "n6";
			RPC_HTZT_XLL.Mask.UseMaskAsDisplayFormat = true;
			RPC_HTZT_XLL.Name = "RPC_HTZT_XLL";
			// 
			// GCHTZT_JBR
			// 
			GCHTZT_JBR.Caption = "经办人";
			GCHTZT_JBR.FieldName = "ZJRZZLHTBD_JBR";
			GCHTZT_JBR.Name = "GCHTZT_JBR";
			GCHTZT_JBR.OptionsColumn.AllowEdit = false;
			GCHTZT_JBR.Visible = true;
			GCHTZT_JBR.VisibleIndex = 6;
			GCHTZT_JBR.Width = 100;
			// 
			// GCHTZT_FHR
			// 
			GCHTZT_FHR.Caption = "复核人";
			GCHTZT_FHR.FieldName = "ZJRZZLHTBD_FHR";
			GCHTZT_FHR.Name = "GCHTZT_FHR";
			GCHTZT_FHR.OptionsColumn.AllowEdit = false;
			GCHTZT_FHR.Visible = true;
			GCHTZT_FHR.VisibleIndex = 7;
			GCHTZT_FHR.Width = 100;
			// 
			// RPC_HTZT_JZRQ
			// 
			RPC_HTZT_JZRQ.AutoHeight = false;
			RPC_HTZT_JZRQ.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			RPC_HTZT_JZRQ.DisplayFormat.FormatString = "yyyy-MM-dd";
			RPC_HTZT_JZRQ.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
			RPC_HTZT_JZRQ.Mask.EditMask = "yyyy-MM-dd";
			RPC_HTZT_JZRQ.Mask.UseMaskAsDisplayFormat = true;
			RPC_HTZT_JZRQ.Name = "RPC_HTZT_JZRQ";
			RPC_HTZT_JZRQ.VistaTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// panelControl4
			// 
			panelControl4.Controls.Add(TE_ZT_DWMC);
			panelControl4.Controls.Add(TE_ZT_HTBH);
			panelControl4.Controls.Add(TE_ZT_ZLMC);
			panelControl4.Controls.Add(labelControl80);
			panelControl4.Controls.Add(labelControl81);
			panelControl4.Controls.Add(labelControl82);
			panelControl4.Dock = global::System.Windows.Forms.DockStyle.Top;
			panelControl4.Location = new global::System.Drawing.Point(85, 0);
			panelControl4.Name = "panelControl4";
			panelControl4.Size = new global::System.Drawing.Size(939, 50);
			panelControl4.TabIndex = 27;
			// 
			// TE_ZT_DWMC
			// 
			TE_ZT_DWMC.Enabled = false;
			TE_ZT_DWMC.Location = new global::System.Drawing.Point(476, 14);
			TE_ZT_DWMC.Name = "TE_ZT_DWMC";
			TE_ZT_DWMC.Size = new global::System.Drawing.Size(200, 21);
			TE_ZT_DWMC.TabIndex = 5;
			// 
			// TE_ZT_HTBH
			// 
			TE_ZT_HTBH.Enabled = false;
			TE_ZT_HTBH.Location = new global::System.Drawing.Point(280, 14);
			TE_ZT_HTBH.Name = "TE_ZT_HTBH";
			TE_ZT_HTBH.Size = new global::System.Drawing.Size(122, 21);
			TE_ZT_HTBH.TabIndex = 4;
			// 
			// TE_ZT_ZLMC
			// 
			TE_ZT_ZLMC.Enabled = false;
			TE_ZT_ZLMC.Location = new global::System.Drawing.Point(84, 14);
			TE_ZT_ZLMC.Name = "TE_ZT_ZLMC";
			TE_ZT_ZLMC.Size = new global::System.Drawing.Size(118, 21);
			TE_ZT_ZLMC.TabIndex = 3;
			// 
			// labelControl80
			// 
			labelControl80.Location = new global::System.Drawing.Point(430, 17);
			labelControl80.Name = "labelControl80";
			labelControl80.Size = new global::System.Drawing.Size(40, 14);
			labelControl80.TabIndex = 2;
			labelControl80.Text = "承租人:";
			// 
			// labelControl81
			// 
			labelControl81.Location = new global::System.Drawing.Point(216, 17);
			labelControl81.Name = "labelControl81";
			labelControl81.Size = new global::System.Drawing.Size(52, 14);
			labelControl81.TabIndex = 1;
			labelControl81.Text = "合同编号:";
			// 
			// labelControl82
			// 
			labelControl82.Location = new global::System.Drawing.Point(22, 17);
			labelControl82.Name = "labelControl82";
			labelControl82.Size = new global::System.Drawing.Size(52, 14);
			labelControl82.TabIndex = 0;
			labelControl82.Text = "业务类型:";
			// 
			// panel10
			// 
			panel10.Dock = global::System.Windows.Forms.DockStyle.Left;
			panel10.Location = new global::System.Drawing.Point(0, 0);
			panel10.Name = "panel10";
			panel10.Size = new global::System.Drawing.Size(85, 627);
			panel10.TabIndex = 25;
			// 
			// panel11
			// 
			panel11.Dock = global::System.Windows.Forms.DockStyle.Right;
			panel11.Location = new global::System.Drawing.Point(1024, 0);
			panel11.Name = "panel11";
			panel11.Size = new global::System.Drawing.Size(85, 627);
			panel11.TabIndex = 24;
			// 
			// BAR
			// 
			BAR.Bars.AddRange(new global::DevExpress.XtraBars.Bar[] {
            ToolBar});
			BAR.DockControls.Add(barDockControlTop);
			BAR.DockControls.Add(barDockControlBottom);
			BAR.DockControls.Add(barDockControlLeft);
			BAR.DockControls.Add(barDockControlRight);
			BAR.Form = this;
			BAR.Items.AddRange(new global::DevExpress.XtraBars.BarItem[] {
            btn_plxg,
            btn_add,
            btn_del,
            btn_save,
            btn_exit,
            btn_fh,
            cancelReturnButton,
            barLargeButtonItem1,
            barButtonItem1,
            barLargeButtonItem2});
			BAR.MainMenu = ToolBar;
			BAR.MaxItemId = 15;
			// 
			// ToolBar
			// 
			ToolBar.BarName = "Main menu";
			ToolBar.DockCol = 0;
			ToolBar.DockRow = 0;
			ToolBar.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
			ToolBar.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(barLargeButtonItem2, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(btn_add),
            new global::DevExpress.XtraBars.LinkPersistInfo(btn_del),
            new global::DevExpress.XtraBars.LinkPersistInfo(btn_plxg),
            new global::DevExpress.XtraBars.LinkPersistInfo(btn_save),
            new global::DevExpress.XtraBars.LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btn_fh, global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new global::DevExpress.XtraBars.LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, cancelReturnButton, global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new global::DevExpress.XtraBars.LinkPersistInfo(btn_exit, true)});
			ToolBar.OptionsBar.MultiLine = true;
			ToolBar.OptionsBar.UseWholeRow = true;
			ToolBar.Text = "Main menu";
			// 
			// barLargeButtonItem2
			// 
			barLargeButtonItem2.Caption = "查询";
			barLargeButtonItem2.Glyph = global::Zalsatix.Controls.ProjectManagement.Properties.Resources._24_查找;
			barLargeButtonItem2.Id = 14;
			barLargeButtonItem2.Name = "barLargeButtonItem2";
			barLargeButtonItem2.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			barLargeButtonItem2.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem2_ItemClick);
			// 
			// btn_add
			// 
			btn_add.Caption = "增加";
			btn_add.Id = 1;
			btn_add.LargeGlyph = global::Zalsatix.Controls.ProjectManagement.Properties.Resources._24_新增;
			btn_add.Name = "btn_add";
			btn_add.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			btn_add.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btn_add_ItemClick);
			// 
			// btn_del
			// 
			btn_del.Caption = "删除";
			btn_del.Enabled = false;
			btn_del.Id = 2;
			btn_del.LargeGlyph = global::Zalsatix.Controls.ProjectManagement.Properties.Resources._24_删除;
			btn_del.Name = "btn_del";
			btn_del.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			btn_del.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem3_ItemClick);
			// 
			// btn_plxg
			// 
			btn_plxg.Caption = "批量修改";
			btn_plxg.Enabled = false;
			btn_plxg.Id = 0;
			btn_plxg.LargeGlyph = global::Zalsatix.Controls.ProjectManagement.Properties.Resources._24_查找;
			btn_plxg.Name = "btn_plxg";
			btn_plxg.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			btn_plxg.Visibility = global::DevExpress.XtraBars.BarItemVisibility.Never;
			btn_plxg.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
			// 
			// btn_save
			// 
			btn_save.Caption = "保存";
			btn_save.Enabled = false;
			btn_save.Id = 3;
			btn_save.LargeGlyph = global::Zalsatix.Controls.ProjectManagement.Properties.Resources._24_保存;
			btn_save.Name = "btn_save";
			btn_save.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			btn_save.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btn_save_ItemClick);
			// 
			// btn_fh
			// 
			btn_fh.Caption = "复核";
			btn_fh.Enabled = false;
			btn_fh.Glyph = global::Zalsatix.Controls.ProjectManagement.Properties.Resources._24_复核;
			btn_fh.Id = 8;
			btn_fh.Name = "btn_fh";
			btn_fh.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btn_fh_ItemClick);
			// 
			// cancelReturnButton
			// 
			cancelReturnButton.Caption = "取消复核";
			cancelReturnButton.Enabled = false;
			cancelReturnButton.Glyph = global::Zalsatix.Controls.ProjectManagement.Properties.Resources._24_取消复核;
			cancelReturnButton.Id = 9;
			cancelReturnButton.Name = "cancelReturnButton";
			cancelReturnButton.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btn_qxfh_ItemClick);
			// 
			// btn_exit
			// 
			btn_exit.Caption = "退出";
			btn_exit.Id = 6;
			btn_exit.LargeGlyph = global::Zalsatix.Controls.ProjectManagement.Properties.Resources._24_退出;
			btn_exit.Name = "btn_exit";
			btn_exit.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			btn_exit.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem7_ItemClick);
			// 
			// barLargeButtonItem1
			// 
			barLargeButtonItem1.Caption = "查询";
			barLargeButtonItem1.Id = 11;
			barLargeButtonItem1.Name = "barLargeButtonItem1";
			// 
			// barButtonItem1
			// 
			barButtonItem1.Caption = "查询";
			barButtonItem1.Id = 13;
			barButtonItem1.Name = "barButtonItem1";
			// 
			// memoEdit3
			// 
			memoEdit3.EnterMoveNextControl = true;
			memoEdit3.Location = new global::System.Drawing.Point(181, 253);
			memoEdit3.Name = "memoEdit3";
			memoEdit3.Properties.MaxLength = 60;
			memoEdit3.Properties.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
			memoEdit3.Size = new global::System.Drawing.Size(558, 40);
			memoEdit3.TabIndex = 165;
			// 
			// memoEdit4
			// 
			memoEdit4.EnterMoveNextControl = true;
			memoEdit4.Location = new global::System.Drawing.Point(161, 191);
			memoEdit4.Name = "memoEdit4";
			memoEdit4.Properties.MaxLength = 60;
			memoEdit4.Properties.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
			memoEdit4.Size = new global::System.Drawing.Size(558, 40);
			memoEdit4.TabIndex = 164;
			// 
			// memoEdit5
			// 
			memoEdit5.EnterMoveNextControl = true;
			memoEdit5.Location = new global::System.Drawing.Point(202, 145);
			memoEdit5.Name = "memoEdit5";
			memoEdit5.Properties.MaxLength = 60;
			memoEdit5.Properties.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
			memoEdit5.Size = new global::System.Drawing.Size(558, 40);
			memoEdit5.TabIndex = 163;
			// 
			// textEdit28
			// 
			textEdit28.Enabled = false;
			textEdit28.Location = new global::System.Drawing.Point(102, 42);
			textEdit28.Name = "textEdit28";
			textEdit28.Properties.ReadOnly = true;
			textEdit28.Size = new global::System.Drawing.Size(123, 21);
			textEdit28.TabIndex = 162;
			// 
			// textEdit29
			// 
			textEdit29.Enabled = false;
			textEdit29.EnterMoveNextControl = true;
			textEdit29.Location = new global::System.Drawing.Point(754, 102);
			textEdit29.Name = "textEdit29";
			textEdit29.Properties.DisplayFormat.FormatString = "#,###,###,###,###,###.00";
			textEdit29.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			textEdit29.Properties.Mask.EditMask = "#,###,###,###,###,###.00";
			textEdit29.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
			textEdit29.Properties.ReadOnly = true;
			textEdit29.Size = new global::System.Drawing.Size(126, 21);
			textEdit29.TabIndex = 161;
			// 
			// labelControl9
			// 
			labelControl9.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl9.Appearance.Options.UseFont = true;
			labelControl9.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl9.Location = new global::System.Drawing.Point(690, 106);
			labelControl9.Name = "labelControl9";
			labelControl9.Size = new global::System.Drawing.Size(60, 12);
			labelControl9.TabIndex = 160;
			labelControl9.Text = "主管领导:";
			// 
			// labelControl12
			// 
			labelControl12.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl12.Appearance.Options.UseFont = true;
			labelControl12.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl12.Location = new global::System.Drawing.Point(35, 258);
			labelControl12.Name = "labelControl12";
			labelControl12.Size = new global::System.Drawing.Size(60, 12);
			labelControl12.TabIndex = 158;
			labelControl12.Text = "评估意见:";
			// 
			// labelControl63
			// 
			labelControl63.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl63.Appearance.Options.UseFont = true;
			labelControl63.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl63.Location = new global::System.Drawing.Point(47, 198);
			labelControl63.Name = "labelControl63";
			labelControl63.Size = new global::System.Drawing.Size(84, 12);
			labelControl63.TabIndex = 156;
			labelControl63.Text = "中心主任意见:";
			// 
			// textEdit30
			// 
			textEdit30.Enabled = false;
			textEdit30.Location = new global::System.Drawing.Point(687, 43);
			textEdit30.Name = "textEdit30";
			textEdit30.Properties.ReadOnly = true;
			textEdit30.Size = new global::System.Drawing.Size(123, 21);
			textEdit30.TabIndex = 152;
			// 
			// labelControl64
			// 
			labelControl64.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl64.Appearance.Options.UseFont = true;
			labelControl64.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl64.Location = new global::System.Drawing.Point(573, 47);
			labelControl64.Name = "labelControl64";
			labelControl64.Size = new global::System.Drawing.Size(84, 12);
			labelControl64.TabIndex = 151;
			labelControl64.Text = "申请调剂金额:";
			// 
			// comboBoxEdit7
			// 
			comboBoxEdit7.EnterMoveNextControl = true;
			comboBoxEdit7.Location = new global::System.Drawing.Point(551, 100);
			comboBoxEdit7.Name = "comboBoxEdit7";
			comboBoxEdit7.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			comboBoxEdit7.Properties.MaxLength = 60;
			comboBoxEdit7.Size = new global::System.Drawing.Size(102, 21);
			comboBoxEdit7.TabIndex = 137;
			// 
			// labelControl65
			// 
			labelControl65.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl65.Appearance.Options.UseFont = true;
			labelControl65.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl65.Location = new global::System.Drawing.Point(473, 76);
			labelControl65.Name = "labelControl65";
			labelControl65.Size = new global::System.Drawing.Size(72, 12);
			labelControl65.TabIndex = 150;
			labelControl65.Text = "上级或股东:";
			// 
			// labelControl66
			// 
			labelControl66.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl66.Appearance.Options.UseFont = true;
			labelControl66.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl66.Location = new global::System.Drawing.Point(241, 76);
			labelControl66.Name = "labelControl66";
			labelControl66.Size = new global::System.Drawing.Size(84, 12);
			labelControl66.TabIndex = 149;
			labelControl66.Text = "现有借款金额:";
			// 
			// textEdit31
			// 
			textEdit31.Enabled = false;
			textEdit31.Location = new global::System.Drawing.Point(161, 69);
			textEdit31.Name = "textEdit31";
			textEdit31.Properties.ReadOnly = true;
			textEdit31.Size = new global::System.Drawing.Size(38, 21);
			textEdit31.TabIndex = 148;
			// 
			// labelControl67
			// 
			labelControl67.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl67.Appearance.Options.UseFont = true;
			labelControl67.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl67.Location = new global::System.Drawing.Point(47, 135);
			labelControl67.Name = "labelControl67";
			labelControl67.Size = new global::System.Drawing.Size(108, 12);
			labelControl67.TabIndex = 147;
			labelControl67.Text = "主办单位领导意见:";
			// 
			// comboBoxEdit8
			// 
			comboBoxEdit8.EnterMoveNextControl = true;
			comboBoxEdit8.Location = new global::System.Drawing.Point(361, 100);
			comboBoxEdit8.Name = "comboBoxEdit8";
			comboBoxEdit8.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			comboBoxEdit8.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			comboBoxEdit8.Size = new global::System.Drawing.Size(94, 21);
			comboBoxEdit8.TabIndex = 136;
			// 
			// labelControl68
			// 
			labelControl68.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl68.Appearance.Options.UseFont = true;
			labelControl68.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl68.Location = new global::System.Drawing.Point(235, 107);
			labelControl68.Name = "labelControl68";
			labelControl68.Size = new global::System.Drawing.Size(60, 12);
			labelControl68.TabIndex = 146;
			labelControl68.Text = "担保单位:";
			// 
			// textEdit39
			// 
			textEdit39.Enabled = false;
			textEdit39.Location = new global::System.Drawing.Point(329, 72);
			textEdit39.Name = "textEdit39";
			textEdit39.Properties.ReadOnly = true;
			textEdit39.Size = new global::System.Drawing.Size(136, 21);
			textEdit39.TabIndex = 145;
			// 
			// textEdit40
			// 
			textEdit40.Enabled = false;
			textEdit40.EnterMoveNextControl = true;
			textEdit40.Location = new global::System.Drawing.Point(99, 100);
			textEdit40.Name = "textEdit40";
			textEdit40.Properties.DisplayFormat.FormatString = "#,###,###,###,###,###.00";
			textEdit40.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
			textEdit40.Properties.Mask.EditMask = "#,###,###,###,###,###.00";
			textEdit40.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
			textEdit40.Properties.ReadOnly = true;
			textEdit40.Size = new global::System.Drawing.Size(126, 21);
			textEdit40.TabIndex = 135;
			// 
			// textEdit41
			// 
			textEdit41.Enabled = false;
			textEdit41.Location = new global::System.Drawing.Point(537, 72);
			textEdit41.Name = "textEdit41";
			textEdit41.Properties.ReadOnly = true;
			textEdit41.Size = new global::System.Drawing.Size(120, 21);
			textEdit41.TabIndex = 144;
			// 
			// textEdit42
			// 
			textEdit42.Enabled = false;
			textEdit42.Location = new global::System.Drawing.Point(443, 43);
			textEdit42.Name = "textEdit42";
			textEdit42.Properties.ReadOnly = true;
			textEdit42.Size = new global::System.Drawing.Size(123, 21);
			textEdit42.TabIndex = 143;
			// 
			// labelControl69
			// 
			labelControl69.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl69.Appearance.Options.UseFont = true;
			labelControl69.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl69.Location = new global::System.Drawing.Point(473, 107);
			labelControl69.Name = "labelControl69";
			labelControl69.Size = new global::System.Drawing.Size(72, 12);
			labelControl69.TabIndex = 142;
			labelControl69.Text = "相关协议号:";
			// 
			// labelControl70
			// 
			labelControl70.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl70.Appearance.Options.UseFont = true;
			labelControl70.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl70.Location = new global::System.Drawing.Point(35, 104);
			labelControl70.Name = "labelControl70";
			labelControl70.Size = new global::System.Drawing.Size(60, 12);
			labelControl70.TabIndex = 141;
			labelControl70.Text = "担保方式:";
			// 
			// labelControl71
			// 
			labelControl71.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl71.Appearance.Options.UseFont = true;
			labelControl71.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl71.Location = new global::System.Drawing.Point(35, 47);
			labelControl71.Name = "labelControl71";
			labelControl71.Size = new global::System.Drawing.Size(60, 12);
			labelControl71.TabIndex = 140;
			labelControl71.Text = "合同编号:";
			// 
			// labelControl72
			// 
			labelControl72.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl72.Appearance.Options.UseFont = true;
			labelControl72.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl72.Location = new global::System.Drawing.Point(35, 76);
			labelControl72.Name = "labelControl72";
			labelControl72.Size = new global::System.Drawing.Size(120, 12);
			labelControl72.TabIndex = 139;
			labelControl72.Text = "申请调剂期限（月）:";
			// 
			// labelControl73
			// 
			labelControl73.Appearance.Font = new global::System.Drawing.Font("SimSun", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelControl73.Appearance.Options.UseFont = true;
			labelControl73.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControl73.Location = new global::System.Drawing.Point(329, 47);
			labelControl73.Name = "labelControl73";
			labelControl73.Size = new global::System.Drawing.Size(84, 12);
			labelControl73.TabIndex = 138;
			labelControl73.Text = "申请调剂单位:";
			// 
			// gridView1
			// 
			gridView1.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            gridColumn2,
            gridColumn3,
            gridColumn4,
            gridColumn5,
            gridColumn6,
            gridColumn7,
            gridColumn8,
            gridColumn9});
			gridView1.Name = "gridView1";
			gridView1.OptionsView.ColumnAutoWidth = false;
			gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn1
			// 
			gridColumn1.Caption = "变更日期";
			gridColumn1.ColumnEdit = repositoryItemDateEdit1;
			gridColumn1.FieldName = "BGRQ";
			gridColumn1.Name = "gridColumn1";
			gridColumn1.Visible = true;
			gridColumn1.VisibleIndex = 0;
			gridColumn1.Width = 85;
			// 
			// repositoryItemDateEdit1
			// 
			repositoryItemDateEdit1.AutoHeight = false;
			repositoryItemDateEdit1.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// gridColumn2
			// 
			gridColumn2.Caption = "欠款金额";
			gridColumn2.ColumnEdit = repositoryItemCalcEdit2;
			gridColumn2.FieldName = "ZJHTXTBD_JE";
			gridColumn2.Name = "gridColumn2";
			gridColumn2.OptionsColumn.AllowEdit = false;
			gridColumn2.OptionsColumn.AllowFocus = false;
			gridColumn2.Visible = true;
			gridColumn2.VisibleIndex = 1;
			gridColumn2.Width = 98;
			// 
			// repositoryItemCalcEdit2
			// 
			repositoryItemCalcEdit2.AutoHeight = false;
			repositoryItemCalcEdit2.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
			// 
			// gridColumn3
			// 
			gridColumn3.Caption = "原四级分类";
			gridColumn3.ColumnEdit = repositoryItemLookUpEdit1;
			gridColumn3.FieldName = "ZJHTXTBD_YSJFL";
			gridColumn3.Name = "gridColumn3";
			gridColumn3.OptionsColumn.AllowEdit = false;
			gridColumn3.OptionsColumn.AllowFocus = false;
			gridColumn3.Visible = true;
			gridColumn3.VisibleIndex = 2;
			gridColumn3.Width = 83;
			// 
			// repositoryItemLookUpEdit1
			// 
			repositoryItemLookUpEdit1.AutoHeight = false;
			repositoryItemLookUpEdit1.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemLookUpEdit1.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "编号", 20, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.None),
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "名称", 20, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.None)});
			repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
			// 
			// gridColumn4
			// 
			gridColumn4.Caption = "新四级分类";
			gridColumn4.ColumnEdit = repositoryItemLookUpEdit2;
			gridColumn4.FieldName = "ZJHTXTBD_XSJFL";
			gridColumn4.Name = "gridColumn4";
			gridColumn4.Visible = true;
			gridColumn4.VisibleIndex = 3;
			gridColumn4.Width = 83;
			// 
			// repositoryItemLookUpEdit2
			// 
			repositoryItemLookUpEdit2.AutoHeight = false;
			repositoryItemLookUpEdit2.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemLookUpEdit2.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "编号", 20, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.None),
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "名称", 20, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.None)});
			repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
			// 
			// gridColumn5
			// 
			gridColumn5.Caption = "原五级分类";
			gridColumn5.ColumnEdit = repositoryItemLookUpEdit3;
			gridColumn5.FieldName = "ZJHTXTBD_YWJFL";
			gridColumn5.Name = "gridColumn5";
			gridColumn5.OptionsColumn.AllowEdit = false;
			gridColumn5.OptionsColumn.AllowFocus = false;
			gridColumn5.Visible = true;
			gridColumn5.VisibleIndex = 4;
			gridColumn5.Width = 83;
			// 
			// repositoryItemLookUpEdit3
			// 
			repositoryItemLookUpEdit3.Appearance.Options.UseTextOptions = true;
			repositoryItemLookUpEdit3.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			repositoryItemLookUpEdit3.AutoHeight = false;
			repositoryItemLookUpEdit3.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemLookUpEdit3.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "编号", 20, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.None),
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "名称", 20, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.None)});
			repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
			repositoryItemLookUpEdit3.NullText = "";
			// 
			// gridColumn6
			// 
			gridColumn6.Caption = "新五级分类";
			gridColumn6.ColumnEdit = repositoryItemLookUpEdit4;
			gridColumn6.FieldName = "ZJHTXTBD_XWJFL";
			gridColumn6.Name = "gridColumn6";
			gridColumn6.Visible = true;
			gridColumn6.VisibleIndex = 5;
			gridColumn6.Width = 83;
			// 
			// repositoryItemLookUpEdit4
			// 
			repositoryItemLookUpEdit4.AutoHeight = false;
			repositoryItemLookUpEdit4.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemLookUpEdit4.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "编号", 20, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.None),
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "名称", 20, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.None)});
			repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
			// 
			// gridColumn7
			// 
			gridColumn7.Caption = "备注";
			gridColumn7.ColumnEdit = repositoryItemMemoEdit3;
			gridColumn7.FieldName = "ZJHTXTBD_NOTE";
			gridColumn7.Name = "gridColumn7";
			gridColumn7.Visible = true;
			gridColumn7.VisibleIndex = 6;
			gridColumn7.Width = 200;
			// 
			// repositoryItemMemoEdit3
			// 
			repositoryItemMemoEdit3.MaxLength = 60;
			repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
			// 
			// gridColumn8
			// 
			gridColumn8.Caption = "经办人";
			gridColumn8.FieldName = "ZJHTXTBD_JBR";
			gridColumn8.Name = "gridColumn8";
			gridColumn8.OptionsColumn.AllowEdit = false;
			gridColumn8.OptionsColumn.AllowFocus = false;
			gridColumn8.Visible = true;
			gridColumn8.VisibleIndex = 7;
			gridColumn8.Width = 80;
			// 
			// gridColumn9
			// 
			gridColumn9.Caption = "复核人";
			gridColumn9.FieldName = "ZJHTXTBD_FHR";
			gridColumn9.Name = "gridColumn9";
			gridColumn9.OptionsColumn.AllowEdit = false;
			gridColumn9.OptionsColumn.AllowFocus = false;
			gridColumn9.Visible = true;
			gridColumn9.VisibleIndex = 8;
			gridColumn9.Width = 80;
			// 
			// textEdit1
			// 
			textEdit1.Enabled = false;
			textEdit1.Location = new global::System.Drawing.Point(493, 14);
			textEdit1.Name = "textEdit1";
			textEdit1.Size = new global::System.Drawing.Size(200, 21);
			textEdit1.TabIndex = 5;
			// 
			// textEdit2
			// 
			textEdit2.Enabled = false;
			textEdit2.Location = new global::System.Drawing.Point(273, 14);
			textEdit2.Name = "textEdit2";
			textEdit2.Size = new global::System.Drawing.Size(146, 21);
			textEdit2.TabIndex = 4;
			// 
			// textEdit3
			// 
			textEdit3.Enabled = false;
			textEdit3.Location = new global::System.Drawing.Point(84, 14);
			textEdit3.Name = "textEdit3";
			textEdit3.Size = new global::System.Drawing.Size(110, 21);
			textEdit3.TabIndex = 3;
			// 
			// labelControl6
			// 
			labelControl6.Location = new global::System.Drawing.Point(430, 17);
			labelControl6.Name = "labelControl6";
			labelControl6.Size = new global::System.Drawing.Size(60, 14);
			labelControl6.TabIndex = 2;
			labelControl6.Text = "借款单位:";
			// 
			// labelControl7
			// 
			labelControl7.Location = new global::System.Drawing.Point(209, 17);
			labelControl7.Name = "labelControl7";
			labelControl7.Size = new global::System.Drawing.Size(60, 14);
			labelControl7.TabIndex = 1;
			labelControl7.Text = "合同编号:";
			// 
			// labelControl8
			// 
			labelControl8.Location = new global::System.Drawing.Point(22, 17);
			labelControl8.Name = "labelControl8";
			labelControl8.Size = new global::System.Drawing.Size(60, 14);
			labelControl8.TabIndex = 0;
			labelControl8.Text = "调剂种类:";
			// 
			// ContractStatusChangeForm
			// 
			AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
			ClientSize = new global::System.Drawing.Size(1118, 713);
			Controls.Add(CABC);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			Name = "ContractStatusChangeForm";
			Text = "融资租赁状态变更";
			Load += new global::System.EventHandler(ContractStatusChangeForm_Load);
			FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(ContractStatusChangeForm_FormClosing);
			Controls.SetChildIndex(barDockControlTop, 0);
			Controls.SetChildIndex(barDockControlBottom, 0);
			Controls.SetChildIndex(barDockControlRight, 0);
			Controls.SetChildIndex(barDockControlLeft, 0);
			Controls.SetChildIndex(panel, 0);
			Controls.SetChildIndex(CABC, 0);
			((global::System.ComponentModel.ISupportInitialize)(panel)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(CABC)).EndInit();
			CABC.ResumeLayout(false);
			HTLISTPAGE.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(GRID_HT)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(GRIDV_HT)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTJE)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_FLAG)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_QX)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_LL)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_TJXZ)).EndInit();
			HTPage.ResumeLayout(false);
			HT_CARD.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(HTPanel)).EndInit();
			HTPanel.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
			groupControl1.ResumeLayout(false);
			groupControl1.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(statusMemo.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(repaymentDateMemo.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(txt_fhr.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(txt_zdr.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(btn_jg.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(interestPeriodLookUp.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(signDateEdit.Properties.VistaTimeProperties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(signDateEdit.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(txtTBGS.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(depositText.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(insuranceFeeText.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(prepaidText.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(retainedText.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(txtSBSL.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(specificationText.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(memo_bz.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(standardRateText.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(compoundInterestCheck.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(btn_dkyh.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(interestMethodLookUp.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(feeText.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(loanTermText.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(amountText.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(txt_SBMC.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(currencyLookUp.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(businessTypeLookUp.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(endDateEdit.Properties.VistaTimeProperties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(endDateEdit.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(rateTypeLookUp.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(startDateEdit.Properties.VistaTimeProperties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(startDateEdit.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(txt_jkdw.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(txt_htbh.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(overdueRateText.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(txt_cslv.Properties)).EndInit();
			ContractChangePage.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(GRID_HTZT)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(GRIDV_HTZT)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_BRQ.VistaTimeProperties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_BRQ)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_QKJE)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_YZT)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_XZT)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_YLL)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_XLL)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_JZRQ.VistaTimeProperties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(RPC_HTZT_JZRQ)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(panelControl4)).EndInit();
			panelControl4.ResumeLayout(false);
			panelControl4.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(TE_ZT_DWMC.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(TE_ZT_HTBH.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(TE_ZT_ZLMC.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(BAR)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(memoEdit3.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(memoEdit4.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(memoEdit5.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit28.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit29.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit30.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(comboBoxEdit7.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit31.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(comboBoxEdit8.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit39.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit40.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit41.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit42.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit2)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit1)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit2)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit3)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit4)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit3)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(textEdit3.Properties)).EndInit();
			ResumeLayout(false);

		}
    }
}
