namespace Zalsatix.Controls.ProjectManagement
{
    partial class RZZL_HTCX_Frm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GRID_HT = new DevExpress.XtraGrid.GridControl();
            this.GRIDV_HT = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GC_YWLX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GCHT_HTBH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GC_BZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GCHT_JGMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GCHT_DRR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GC_YHMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GCHT_KSRQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GCHT_JZRQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GCHT_HTJE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GCHT_YT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GCHT_HTZT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GCHT_ZDR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GCHT_FHR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RPC_TJXZ = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.RPC_HTZT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem5 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem4 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).BeginInit();
            this.panelFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_HT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDV_HT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPC_TJXZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPC_HTZT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFill
            // 
            this.panelFill.Controls.Add(this.GRID_HT);
            this.panelFill.Size = new System.Drawing.Size(1018, 438);
            // 
            // panelTop
            // 
            this.panelTop.Appearance.BackColor = System.Drawing.Color.White;
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelTop.Size = new System.Drawing.Size(1018, 70);
            // 
            // GRID_HT
            // 
            this.GRID_HT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_HT.EmbeddedNavigator.Name = "";
            this.GRID_HT.Location = new System.Drawing.Point(2, 2);
            this.GRID_HT.MainView = this.GRIDV_HT;
            this.GRID_HT.Name = "GRID_HT";
            this.GRID_HT.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RPC_TJXZ,
            this.RPC_HTZT});
            this.GRID_HT.Size = new System.Drawing.Size(1014, 434);
            this.GRID_HT.TabIndex = 199;
            this.GRID_HT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GRIDV_HT});
            // 
            // GRIDV_HT
            // 
            this.GRIDV_HT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GC_YWLX,
            this.GCHT_HTBH,
            this.GC_BZ,
            this.GCHT_JGMC,
            this.GCHT_DRR,
            this.GC_YHMC,
            this.GCHT_KSRQ,
            this.GCHT_JZRQ,
            this.GCHT_HTJE,
            this.GCHT_YT,
            this.GCHT_HTZT,
            this.GCHT_ZDR,
            this.GCHT_FHR});
            this.GRIDV_HT.GridControl = this.GRID_HT;
            this.GRIDV_HT.IndicatorWidth = 30;
            this.GRIDV_HT.Name = "GRIDV_HT";
            this.GRIDV_HT.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.GRIDV_HT.OptionsView.ColumnAutoWidth = false;
            this.GRIDV_HT.OptionsView.ShowGroupPanel = false;
            this.GRIDV_HT.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GRIDV_HT_CustomDrawRowIndicator);
            // 
            // GC_YWLX
            // 
            this.GC_YWLX.Caption = "业务类型";
            this.GC_YWLX.FieldName = "XDLXMC";
            this.GC_YWLX.Name = "GC_YWLX";
            this.GC_YWLX.OptionsColumn.AllowEdit = false;
            this.GC_YWLX.OptionsColumn.AllowFocus = false;
            this.GC_YWLX.Visible = true;
            this.GC_YWLX.VisibleIndex = 0;
            this.GC_YWLX.Width = 90;
            // 
            // GCHT_HTBH
            // 
            this.GCHT_HTBH.Caption = "合同编号";
            this.GCHT_HTBH.FieldName = "ZJRZZLHT_HTBH";
            this.GCHT_HTBH.Name = "GCHT_HTBH";
            this.GCHT_HTBH.OptionsColumn.AllowEdit = false;
            this.GCHT_HTBH.OptionsColumn.AllowFocus = false;
            this.GCHT_HTBH.Visible = true;
            this.GCHT_HTBH.VisibleIndex = 1;
            this.GCHT_HTBH.Width = 130;
            // 
            // GC_BZ
            // 
            this.GC_BZ.Caption = "币种";
            this.GC_BZ.FieldName = "BZMC";
            this.GC_BZ.Name = "GC_BZ";
            this.GC_BZ.OptionsColumn.AllowEdit = false;
            this.GC_BZ.OptionsColumn.AllowFocus = false;
            this.GC_BZ.Visible = true;
            this.GC_BZ.VisibleIndex = 2;
            // 
            // GCHT_JGMC
            // 
            this.GCHT_JGMC.Caption = "机构名称";
            this.GCHT_JGMC.FieldName = "JGMC";
            this.GCHT_JGMC.Name = "GCHT_JGMC";
            this.GCHT_JGMC.OptionsColumn.AllowEdit = false;
            this.GCHT_JGMC.OptionsColumn.AllowFocus = false;
            this.GCHT_JGMC.Visible = true;
            this.GCHT_JGMC.VisibleIndex = 3;
            this.GCHT_JGMC.Width = 200;
            // 
            // GCHT_DRR
            // 
            this.GCHT_DRR.Caption = "承租人";
            this.GCHT_DRR.FieldName = "DWMC";
            this.GCHT_DRR.Name = "GCHT_DRR";
            this.GCHT_DRR.OptionsColumn.AllowEdit = false;
            this.GCHT_DRR.OptionsColumn.AllowFocus = false;
            this.GCHT_DRR.Visible = true;
            this.GCHT_DRR.VisibleIndex = 4;
            this.GCHT_DRR.Width = 200;
            // 
            // GC_YHMC
            // 
            this.GC_YHMC.Caption = "出租人";
            this.GC_YHMC.FieldName = "YHMC";
            this.GC_YHMC.Name = "GC_YHMC";
            this.GC_YHMC.OptionsColumn.AllowEdit = false;
            this.GC_YHMC.OptionsColumn.AllowFocus = false;
            this.GC_YHMC.Visible = true;
            this.GC_YHMC.VisibleIndex = 5;
            this.GC_YHMC.Width = 200;
            // 
            // GCHT_KSRQ
            // 
            this.GCHT_KSRQ.Caption = "生效日期";
            this.GCHT_KSRQ.FieldName = "KSRQ";
            this.GCHT_KSRQ.Name = "GCHT_KSRQ";
            this.GCHT_KSRQ.OptionsColumn.AllowEdit = false;
            this.GCHT_KSRQ.OptionsColumn.AllowFocus = false;
            this.GCHT_KSRQ.Visible = true;
            this.GCHT_KSRQ.VisibleIndex = 6;
            this.GCHT_KSRQ.Width = 80;
            // 
            // GCHT_JZRQ
            // 
            this.GCHT_JZRQ.Caption = "截止日期";
            this.GCHT_JZRQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.GCHT_JZRQ.FieldName = "DQRQ";
            this.GCHT_JZRQ.Name = "GCHT_JZRQ";
            this.GCHT_JZRQ.OptionsColumn.AllowEdit = false;
            this.GCHT_JZRQ.OptionsColumn.AllowFocus = false;
            this.GCHT_JZRQ.Visible = true;
            this.GCHT_JZRQ.VisibleIndex = 7;
            this.GCHT_JZRQ.Width = 80;
            // 
            // GCHT_HTJE
            // 
            this.GCHT_HTJE.Caption = "合同金额";
            this.GCHT_HTJE.DisplayFormat.FormatString = "N2";
            this.GCHT_HTJE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GCHT_HTJE.FieldName = "ZJRZZLHT_HTJE";
            this.GCHT_HTJE.Name = "GCHT_HTJE";
            this.GCHT_HTJE.OptionsColumn.AllowEdit = false;
            this.GCHT_HTJE.OptionsColumn.AllowFocus = false;
            this.GCHT_HTJE.Visible = true;
            this.GCHT_HTJE.VisibleIndex = 9;
            this.GCHT_HTJE.Width = 130;
            // 
            // GCHT_YT
            // 
            this.GCHT_YT.Caption = "用途";
            this.GCHT_YT.FieldName = "ZJRZZLHT_YT";
            this.GCHT_YT.Name = "GCHT_YT";
            this.GCHT_YT.OptionsColumn.AllowEdit = false;
            this.GCHT_YT.OptionsColumn.AllowFocus = false;
            this.GCHT_YT.Visible = true;
            this.GCHT_YT.VisibleIndex = 8;
            // 
            // GCHT_HTZT
            // 
            this.GCHT_HTZT.Caption = "合同状态";
            this.GCHT_HTZT.FieldName = "HTZTMC";
            this.GCHT_HTZT.Name = "GCHT_HTZT";
            this.GCHT_HTZT.OptionsColumn.AllowEdit = false;
            this.GCHT_HTZT.OptionsColumn.AllowFocus = false;
            this.GCHT_HTZT.Visible = true;
            this.GCHT_HTZT.VisibleIndex = 12;
            // 
            // GCHT_ZDR
            // 
            this.GCHT_ZDR.Caption = "制单人";
            this.GCHT_ZDR.FieldName = "ZJRZZLHT_ZDR";
            this.GCHT_ZDR.Name = "GCHT_ZDR";
            this.GCHT_ZDR.OptionsColumn.AllowEdit = false;
            this.GCHT_ZDR.OptionsColumn.AllowFocus = false;
            this.GCHT_ZDR.Visible = true;
            this.GCHT_ZDR.VisibleIndex = 10;
            // 
            // GCHT_FHR
            // 
            this.GCHT_FHR.Caption = "复核人";
            this.GCHT_FHR.FieldName = "ZJRZZLHT_FHR";
            this.GCHT_FHR.Name = "GCHT_FHR";
            this.GCHT_FHR.OptionsColumn.AllowEdit = false;
            this.GCHT_FHR.OptionsColumn.AllowFocus = false;
            this.GCHT_FHR.Visible = true;
            this.GCHT_FHR.VisibleIndex = 11;
            // 
            // RPC_TJXZ
            // 
            this.RPC_TJXZ.AutoHeight = false;
            this.RPC_TJXZ.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RPC_TJXZ.Name = "RPC_TJXZ";
            // 
            // RPC_HTZT
            // 
            this.RPC_HTZT.AutoHeight = false;
            this.RPC_HTZT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RPC_HTZT.Name = "RPC_HTZT";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem1,
            this.barLargeButtonItem2,
            this.barLargeButtonItem3,
            this.barLargeButtonItem4,
            this.barLargeButtonItem5});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 5;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem4, true)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "查询";
            this.barLargeButtonItem1.Id = 0;
            this.barLargeButtonItem1.LargeGlyph = global::Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties.Resources._24_查找;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "打印预览";
            this.barLargeButtonItem2.Id = 1;
            this.barLargeButtonItem2.LargeGlyph = global::Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties.Resources._24_预览;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem2_ItemClick);
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Caption = "打印";
            this.barLargeButtonItem3.Id = 2;
            this.barLargeButtonItem3.LargeGlyph = global::Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties.Resources._24_打印;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            this.barLargeButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem3_ItemClick);
            // 
            // barLargeButtonItem5
            // 
            this.barLargeButtonItem5.Caption = "联查合同";
            this.barLargeButtonItem5.Id = 4;
            this.barLargeButtonItem5.LargeGlyph = global::Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties.Resources.详细信息;
            this.barLargeButtonItem5.Name = "barLargeButtonItem5";
            this.barLargeButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem5_ItemClick);
            // 
            // barLargeButtonItem4
            // 
            this.barLargeButtonItem4.Caption = "退出";
            this.barLargeButtonItem4.Id = 3;
            this.barLargeButtonItem4.LargeGlyph = global::Zalsatix.RZZL.Controls.ZJGL_RZZL.Properties.Resources._24_退出;
            this.barLargeButtonItem4.Name = "barLargeButtonItem4";
            this.barLargeButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem4_ItemClick);
            // 
            // RZZL_HTCX_Frm
            // 
            this.Appearance.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 561);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "RZZL_HTCX_Frm";
            this.Text = "合同查询";
            this.Load += new System.EventHandler(this.RZZL_HTCXFrm_Load);
            this.Activated += new System.EventHandler(this.RZZL_HTCX_Frm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RZZL_HTCX_Frm_FormClosing);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).EndInit();
            this.panelFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_HT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDV_HT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPC_TJXZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RPC_HTZT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GRID_HT;
        private DevExpress.XtraGrid.Views.Grid.GridView GRIDV_HT;
        private DevExpress.XtraGrid.Columns.GridColumn GC_YWLX;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RPC_TJXZ;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_DRR;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_HTBH;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_HTJE;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_KSRQ;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_JZRQ;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_HTZT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RPC_HTZT;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem4;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem5;
        private DevExpress.XtraGrid.Columns.GridColumn GC_BZ;
        private DevExpress.XtraGrid.Columns.GridColumn GC_YHMC;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_JGMC;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_YT;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_ZDR;
        private DevExpress.XtraGrid.Columns.GridColumn GCHT_FHR;
    }
}
