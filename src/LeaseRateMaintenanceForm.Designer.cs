using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Zalsatix.Controls.ProjectManagement.Properties;

namespace Zalsatix.Controls.ProjectManagement
{
    partial class LeaseRateMaintenanceForm
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            CABC = new XtraTabControl();
            HTLISTPAGE = new XtraTabPage();
            gridList = new GridControl();
            gvList = new GridView();
            GCHT_CHECK = new GridColumn();
            GCHT_HTBH = new GridColumn();
            GCHT_TJZL = new GridColumn();
            GCHT_YHMC = new GridColumn();
            GCHT_DWMC = new GridColumn();
            GCHT_HTJE = new GridColumn();
            GCHT_SXRQ = new GridColumn();
            GCHT_JZRQ = new GridColumn();
            GCHT_QX = new GridColumn();
            GCHT_LV = new GridColumn();
            GCHT_HTZT = new GridColumn();
            RPC_CHECK = new RepositoryItemCheckEdit();
            HTPage = new XtraTabPage();
            HTPanel = new PanelControl();
            groupControl1 = new GroupControl();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl4 = new LabelControl();
            labelControl5 = new LabelControl();
            labelControl6 = new LabelControl();
            labelControl7 = new LabelControl();
            labelControl8 = new LabelControl();
            labelControl9 = new LabelControl();
            labelControl10 = new LabelControl();
            labelControl11 = new LabelControl();
            labelControl12 = new LabelControl();
            labelControl13 = new LabelControl();
            labelControl14 = new LabelControl();
            labelControl15 = new LabelControl();
            labelControl16 = new LabelControl();
            labelControl17 = new LabelControl();
            labelControl18 = new LabelControl();
            labelControl19 = new LabelControl();
            labelControl20 = new LabelControl();
            labelControl21 = new LabelControl();
            labelControl22 = new LabelControl();
            labelControl23 = new LabelControl();
            labelControl24 = new LabelControl();
            lblLl = new LabelControl();
            labelControl25 = new LabelControl();
            lblYqLl = new LabelControl();
            labelControl26 = new LabelControl();
            labelControl27 = new LabelControl();
            labelControl28 = new LabelControl();
            labelControl29 = new LabelControl();
            labelControl30 = new LabelControl();
            lp_ywLX = new LookUpEdit();
            txt_htbh = new TextEdit();
            dtQDRQ = new DateEdit();
            btn_dkyh = new ButtonEdit();
            txt_jkdw = new ButtonEdit();
            txt_dkqx = new TextEdit();
            de_qsrq = new DateEdit();
            de_jzrq = new DateEdit();
            txt_SBMC = new TextEdit();
            txtGGXH = new TextEdit();
            txtSBSL = new TextEdit();
            txtZJK = new TextEdit();
            dtYFK = new TextEdit();
            cae_je = new TextEdit();
            txt_cslv = new TextEdit();
            txt_sxf = new TextEdit();
            txtBXF = new TextEdit();
            txtBZJ = new TextEdit();
            txtTBGS = new TextEdit();
            lp_bz = new LookUpEdit();
            lp_lvlx = new LookUpEdit();
            txt_bzlv = new TextEdit();
            txt_yqlv = new TextEdit();
            lp_jxfs = new LookUpEdit();
            lpJXQJ = new LookUpEdit();
            dtHKRQ = new TextEdit();
            cke_sffljx = new CheckEdit();
            memo_bz = new MemoEdit();
            HTLLPAGE = new XtraTabPage();
            panelControl3 = new PanelControl();
            labelControl31 = new LabelControl();
            labelControl32 = new LabelControl();
            labelControl33 = new LabelControl();
            labelControl34 = new LabelControl();
            txtBusinessType = new TextEdit();
            txtHtbh = new TextEdit();
            txtLessor = new TextEdit();
            txtLessee = new TextEdit();
            gridLvList = new GridControl();
            gvListLl = new GridView();
            colRateSerial = new GridColumn();
            GCLV_SXRQ = new GridColumn();
            GCLV_LVZL = new GridColumn();
            GCLV_LVLX = new GridColumn();
            GCLV_LV = new GridColumn();
            colChangeReason = new GridColumn();
            GCLV_BGR = new GridColumn();
            GCLV_SHR = new GridColumn();
            GCLV_BGRQ = new GridColumn();
            RPC_SXRQ = new RepositoryItemDateEdit();
            RPC_LLZL = new RepositoryItemLookUpEdit();
            RPC_LLLX = new RepositoryItemLookUpEdit();
            BAR = new BarManager(components);
            toolBar = new Bar();
            btn_Query = new BarLargeButtonItem();
            btn_add = new BarLargeButtonItem();
            btn_del = new BarLargeButtonItem();
            btn_save = new BarLargeButtonItem();
            btn_fh = new BarLargeButtonItem();
            btn_qxfh = new BarLargeButtonItem();
            btn_plxg = new BarLargeButtonItem();
            btn_exit = new BarLargeButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();

            ((ISupportInitialize)(panel)).BeginInit();
            ((ISupportInitialize)(CABC)).BeginInit();
            CABC.SuspendLayout();
            HTLISTPAGE.SuspendLayout();
            ((ISupportInitialize)(gridList)).BeginInit();
            ((ISupportInitialize)(gvList)).BeginInit();
            ((ISupportInitialize)(RPC_CHECK)).BeginInit();
            HTPage.SuspendLayout();
            ((ISupportInitialize)(HTPanel)).BeginInit();
            HTPanel.SuspendLayout();
            ((ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)(lp_ywLX.Properties)).BeginInit();
            ((ISupportInitialize)(txt_htbh.Properties)).BeginInit();
            ((ISupportInitialize)(dtQDRQ.Properties)).BeginInit();
            ((ISupportInitialize)(btn_dkyh.Properties)).BeginInit();
            ((ISupportInitialize)(txt_jkdw.Properties)).BeginInit();
            ((ISupportInitialize)(txt_dkqx.Properties)).BeginInit();
            ((ISupportInitialize)(de_qsrq.Properties)).BeginInit();
            ((ISupportInitialize)(de_jzrq.Properties)).BeginInit();
            ((ISupportInitialize)(txt_SBMC.Properties)).BeginInit();
            ((ISupportInitialize)(txtGGXH.Properties)).BeginInit();
            ((ISupportInitialize)(txtSBSL.Properties)).BeginInit();
            ((ISupportInitialize)(txtZJK.Properties)).BeginInit();
            ((ISupportInitialize)(dtYFK.Properties)).BeginInit();
            ((ISupportInitialize)(cae_je.Properties)).BeginInit();
            ((ISupportInitialize)(txt_cslv.Properties)).BeginInit();
            ((ISupportInitialize)(txt_sxf.Properties)).BeginInit();
            ((ISupportInitialize)(txtBXF.Properties)).BeginInit();
            ((ISupportInitialize)(txtBZJ.Properties)).BeginInit();
            ((ISupportInitialize)(txtTBGS.Properties)).BeginInit();
            ((ISupportInitialize)(lp_bz.Properties)).BeginInit();
            ((ISupportInitialize)(lp_lvlx.Properties)).BeginInit();
            ((ISupportInitialize)(txt_bzlv.Properties)).BeginInit();
            ((ISupportInitialize)(txt_yqlv.Properties)).BeginInit();
            ((ISupportInitialize)(lp_jxfs.Properties)).BeginInit();
            ((ISupportInitialize)(lpJXQJ.Properties)).BeginInit();
            ((ISupportInitialize)(dtHKRQ.Properties)).BeginInit();
            ((ISupportInitialize)(cke_sffljx.Properties)).BeginInit();
            ((ISupportInitialize)(memo_bz.Properties)).BeginInit();
            HTLLPAGE.SuspendLayout();
            ((ISupportInitialize)(panelControl3)).BeginInit();
            panelControl3.SuspendLayout();
            ((ISupportInitialize)(txtBusinessType.Properties)).BeginInit();
            ((ISupportInitialize)(txtHtbh.Properties)).BeginInit();
            ((ISupportInitialize)(txtLessor.Properties)).BeginInit();
            ((ISupportInitialize)(txtLessee.Properties)).BeginInit();
            ((ISupportInitialize)(gridLvList)).BeginInit();
            ((ISupportInitialize)(gvListLl)).BeginInit();
            ((ISupportInitialize)(RPC_SXRQ)).BeginInit();
            ((ISupportInitialize)(RPC_LLZL)).BeginInit();
            ((ISupportInitialize)(RPC_LLLX)).BeginInit();
            ((ISupportInitialize)(BAR)).BeginInit();
            SuspendLayout();
            // 
            // panel
            // 
            panel.Location = new Point(0, 62);
            panel.Size = new Size(1028, 627);
            // 
            // CABC
            // 
            CABC.Dock = DockStyle.Fill;
            CABC.Location = new Point(0, 62);
            CABC.Name = "CABC";
            CABC.SelectedTabPage = HTLISTPAGE;
            CABC.Size = new Size(1028, 627);
            CABC.TabIndex = 0;
            CABC.TabPages.AddRange(new XtraTabPage[] {
            HTLISTPAGE,
            HTPage,
            HTLLPAGE});
            CABC.SelectedPageChanged += new TabPageChangedEventHandler(CABC_SelectedPageChanged);
            // 
            // HTLISTPAGE
            // 
            HTLISTPAGE.Controls.Add(gridList);
            HTLISTPAGE.Name = "HTLISTPAGE";
            HTLISTPAGE.Size = new Size(1028, 603);
            HTLISTPAGE.Text = "合同列表";
            // 
            // gridList
            // 
            gridList.Dock = DockStyle.Fill;
            gridList.Location = new Point(0, 0);
            gridList.MainView = gvList;
            gridList.Name = "gridList";
            gridList.RepositoryItems.AddRange(new RepositoryItem[] {
            RPC_CHECK});
            gridList.Size = new Size(1028, 603);
            gridList.TabIndex = 0;
            gridList.ViewCollection.AddRange(new BaseView[] {
            gvList});
            // 
            // gvList
            // 
            gvList.Columns.AddRange(new GridColumn[] {
            GCHT_CHECK,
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
            gvList.GridControl = gridList;
            gvList.Name = "gvList";
            gvList.OptionsView.ColumnAutoWidth = false;
            gvList.OptionsView.ShowGroupPanel = false;
            gvList.FocusedRowChanged += new FocusedRowChangedEventHandler(gvList_FocusedRowChanged);
            // 
            // GCHT_CHECK
            // 
            GCHT_CHECK.Caption = "选择";
            GCHT_CHECK.ColumnEdit = RPC_CHECK;
            GCHT_CHECK.FieldName = "CHECK";
            GCHT_CHECK.Name = "GCHT_CHECK";
            GCHT_CHECK.Visible = true;
            GCHT_CHECK.VisibleIndex = 0;
            GCHT_CHECK.Width = 40;
            // 
            // GCHT_HTBH
            // 
            GCHT_HTBH.Caption = "合同编号";
            GCHT_HTBH.FieldName = "ZJRZZLHT_HTBH";
            GCHT_HTBH.Name = "GCHT_HTBH";
            GCHT_HTBH.OptionsColumn.AllowEdit = false;
            GCHT_HTBH.Visible = true;
            GCHT_HTBH.VisibleIndex = 1;
            GCHT_HTBH.Width = 120;
            // 
            // GCHT_TJZL
            // 
            GCHT_TJZL.Caption = "业务类型";
            GCHT_TJZL.FieldName = "XDLXMC";
            GCHT_TJZL.Name = "GCHT_TJZL";
            GCHT_TJZL.OptionsColumn.AllowEdit = false;
            GCHT_TJZL.Visible = true;
            GCHT_TJZL.VisibleIndex = 2;
            GCHT_TJZL.Width = 90;
            // 
            // GCHT_YHMC
            // 
            GCHT_YHMC.Caption = "出租人";
            GCHT_YHMC.FieldName = "YHMC";
            GCHT_YHMC.Name = "GCHT_YHMC";
            GCHT_YHMC.OptionsColumn.AllowEdit = false;
            GCHT_YHMC.Visible = true;
            GCHT_YHMC.VisibleIndex = 3;
            GCHT_YHMC.Width = 150;
            // 
            // GCHT_DWMC
            // 
            GCHT_DWMC.Caption = "承租人";
            GCHT_DWMC.FieldName = "DWMC";
            GCHT_DWMC.Name = "GCHT_DWMC";
            GCHT_DWMC.OptionsColumn.AllowEdit = false;
            GCHT_DWMC.Visible = true;
            GCHT_DWMC.VisibleIndex = 4;
            GCHT_DWMC.Width = 150;
            // 
            // GCHT_HTJE
            // 
            GCHT_HTJE.Caption = "贷款金额";
            GCHT_HTJE.DisplayFormat.FormatString = "N2";
            GCHT_HTJE.DisplayFormat.FormatType = FormatType.Numeric;
            GCHT_HTJE.FieldName = "ZJRZZLHT_HTJE";
            GCHT_HTJE.Name = "GCHT_HTJE";
            GCHT_HTJE.OptionsColumn.AllowEdit = false;
            GCHT_HTJE.Visible = true;
            GCHT_HTJE.VisibleIndex = 5;
            GCHT_HTJE.Width = 110;
            // 
            // GCHT_SXRQ
            // 
            GCHT_SXRQ.Caption = "起始日期";
            GCHT_SXRQ.FieldName = "KSRQ";
            GCHT_SXRQ.Name = "GCHT_SXRQ";
            GCHT_SXRQ.OptionsColumn.AllowEdit = false;
            GCHT_SXRQ.Visible = true;
            GCHT_SXRQ.VisibleIndex = 6;
            GCHT_SXRQ.Width = 80;
            // 
            // GCHT_JZRQ
            // 
            GCHT_JZRQ.Caption = "到期日期";
            GCHT_JZRQ.FieldName = "DQRQ";
            GCHT_JZRQ.Name = "GCHT_JZRQ";
            GCHT_JZRQ.OptionsColumn.AllowEdit = false;
            GCHT_JZRQ.Visible = true;
            GCHT_JZRQ.VisibleIndex = 7;
            GCHT_JZRQ.Width = 80;
            // 
            // GCHT_QX
            // 
            GCHT_QX.Caption = "期限";
            GCHT_QX.FieldName = "ZJRZZLHT_DKQX";
            GCHT_QX.Name = "GCHT_QX";
            GCHT_QX.OptionsColumn.AllowEdit = false;
            GCHT_QX.Visible = true;
            GCHT_QX.VisibleIndex = 8;
            GCHT_QX.Width = 50;
            // 
            // GCHT_LV
            // 
            GCHT_LV.Caption = "利率";
            GCHT_LV.DisplayFormat.FormatString = "N6";
            GCHT_LV.DisplayFormat.FormatType = FormatType.Numeric;
            GCHT_LV.FieldName = "ZJRZZLHT_LL";
            GCHT_LV.Name = "GCHT_LV";
            GCHT_LV.OptionsColumn.AllowEdit = false;
            GCHT_LV.Visible = true;
            GCHT_LV.VisibleIndex = 9;
            GCHT_LV.Width = 90;
            // 
            // GCHT_HTZT
            // 
            GCHT_HTZT.Caption = "合同状态";
            GCHT_HTZT.FieldName = "HTZTMC";
            GCHT_HTZT.Name = "GCHT_HTZT";
            GCHT_HTZT.OptionsColumn.AllowEdit = false;
            GCHT_HTZT.Visible = true;
            GCHT_HTZT.VisibleIndex = 10;
            GCHT_HTZT.Width = 70;
            // 
            // RPC_CHECK
            // 
            RPC_CHECK.AutoHeight = false;
            RPC_CHECK.Name = "RPC_CHECK";
            RPC_CHECK.ValueChecked = "1";
            RPC_CHECK.ValueUnchecked = "0";
            // 
            // HTPage
            // 
            HTPage.Controls.Add(HTPanel);
            HTPage.Name = "HTPage";
            HTPage.Size = new Size(1028, 603);
            HTPage.Text = "合同信息";
            // 
            // HTPanel
            // 
            HTPanel.Anchor = AnchorStyles.None;
            HTPanel.Controls.Add(groupControl1);
            HTPanel.Location = new Point(135, 76);
            HTPanel.Name = "HTPanel";
            HTPanel.Size = new Size(757, 450);
            HTPanel.TabIndex = 0;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(labelControl8);
            groupControl1.Controls.Add(labelControl9);
            groupControl1.Controls.Add(labelControl10);
            groupControl1.Controls.Add(labelControl11);
            groupControl1.Controls.Add(labelControl12);
            groupControl1.Controls.Add(labelControl13);
            groupControl1.Controls.Add(labelControl14);
            groupControl1.Controls.Add(labelControl15);
            groupControl1.Controls.Add(labelControl16);
            groupControl1.Controls.Add(labelControl17);
            groupControl1.Controls.Add(labelControl18);
            groupControl1.Controls.Add(labelControl19);
            groupControl1.Controls.Add(labelControl20);
            groupControl1.Controls.Add(labelControl21);
            groupControl1.Controls.Add(labelControl22);
            groupControl1.Controls.Add(labelControl23);
            groupControl1.Controls.Add(labelControl24);
            groupControl1.Controls.Add(lblLl);
            groupControl1.Controls.Add(labelControl25);
            groupControl1.Controls.Add(lblYqLl);
            groupControl1.Controls.Add(labelControl26);
            groupControl1.Controls.Add(labelControl27);
            groupControl1.Controls.Add(labelControl28);
            groupControl1.Controls.Add(labelControl29);
            groupControl1.Controls.Add(labelControl30);
            groupControl1.Controls.Add(lp_ywLX);
            groupControl1.Controls.Add(txt_htbh);
            groupControl1.Controls.Add(dtQDRQ);
            groupControl1.Controls.Add(btn_dkyh);
            groupControl1.Controls.Add(txt_jkdw);
            groupControl1.Controls.Add(txt_dkqx);
            groupControl1.Controls.Add(de_qsrq);
            groupControl1.Controls.Add(de_jzrq);
            groupControl1.Controls.Add(txt_SBMC);
            groupControl1.Controls.Add(txtGGXH);
            groupControl1.Controls.Add(txtSBSL);
            groupControl1.Controls.Add(txtZJK);
            groupControl1.Controls.Add(dtYFK);
            groupControl1.Controls.Add(cae_je);
            groupControl1.Controls.Add(txt_cslv);
            groupControl1.Controls.Add(txt_sxf);
            groupControl1.Controls.Add(txtBXF);
            groupControl1.Controls.Add(txtBZJ);
            groupControl1.Controls.Add(txtTBGS);
            groupControl1.Controls.Add(lp_bz);
            groupControl1.Controls.Add(lp_lvlx);
            groupControl1.Controls.Add(txt_bzlv);
            groupControl1.Controls.Add(txt_yqlv);
            groupControl1.Controls.Add(lp_jxfs);
            groupControl1.Controls.Add(lpJXQJ);
            groupControl1.Controls.Add(dtHKRQ);
            groupControl1.Controls.Add(cke_sffljx);
            groupControl1.Controls.Add(memo_bz);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(755, 448);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "融资租赁合同信息";
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(29, 36);
            labelControl1.Name = "labelControl1";
            labelControl1.TabIndex = 100;
            labelControl1.Text = "业务类型:";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(263, 36);
            labelControl2.Name = "labelControl2";
            labelControl2.TabIndex = 101;
            labelControl2.Text = "合同编号:";
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(562, 36);
            labelControl3.Name = "labelControl3";
            labelControl3.TabIndex = 102;
            labelControl3.Text = "签订日期:";
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(41, 68);
            labelControl4.Name = "labelControl4";
            labelControl4.TabIndex = 103;
            labelControl4.Text = "出租人:";
            // 
            // labelControl5
            // 
            labelControl5.Location = new Point(431, 68);
            labelControl5.Name = "labelControl5";
            labelControl5.TabIndex = 104;
            labelControl5.Text = "承租人:";
            // 
            // labelControl6
            // 
            labelControl6.Location = new Point(29, 101);
            labelControl6.Name = "labelControl6";
            labelControl6.TabIndex = 105;
            labelControl6.Text = "租赁期限:";
            // 
            // labelControl7
            // 
            labelControl7.Location = new Point(189, 101);
            labelControl7.Name = "labelControl7";
            labelControl7.TabIndex = 106;
            labelControl7.Text = "月";
            // 
            // labelControl8
            // 
            labelControl8.Location = new Point(263, 101);
            labelControl8.Name = "labelControl8";
            labelControl8.TabIndex = 107;
            labelControl8.Text = "起租日期:";
            // 
            // labelControl9
            // 
            labelControl9.Location = new Point(518, 101);
            labelControl9.Name = "labelControl9";
            labelControl9.TabIndex = 108;
            labelControl9.Text = "到期日期:";
            // 
            // labelControl10
            // 
            labelControl10.Location = new Point(29, 134);
            labelControl10.Name = "labelControl10";
            labelControl10.TabIndex = 109;
            labelControl10.Text = "设备名称:";
            // 
            // labelControl11
            // 
            labelControl11.Location = new Point(371, 134);
            labelControl11.Name = "labelControl11";
            labelControl11.TabIndex = 110;
            labelControl11.Text = "规格型号:";
            // 
            // labelControl12
            // 
            labelControl12.Location = new Point(598, 134);
            labelControl12.Name = "labelControl12";
            labelControl12.TabIndex = 111;
            labelControl12.Text = "设备数量:";
            // 
            // labelControl13
            // 
            labelControl13.Location = new Point(17, 167);
            labelControl13.Name = "labelControl13";
            labelControl13.TabIndex = 112;
            labelControl13.Text = "设备总价款:";
            // 
            // labelControl14
            // 
            labelControl14.Location = new Point(245, 167);
            labelControl14.Name = "labelControl14";
            labelControl14.TabIndex = 113;
            labelControl14.Text = "预付款:";
            // 
            // labelControl15
            // 
            labelControl15.Location = new Point(499, 167);
            labelControl15.Name = "labelControl15";
            labelControl15.TabIndex = 114;
            labelControl15.Text = "贷款金额:";
            // 
            // labelControl16
            // 
            labelControl16.Location = new Point(29, 200);
            labelControl16.Name = "labelControl16";
            labelControl16.TabIndex = 115;
            labelControl16.Text = "手续费率:";
            // 
            // labelControl17
            // 
            labelControl17.Location = new Point(217, 200);
            labelControl17.Name = "labelControl17";
            labelControl17.TabIndex = 116;
            labelControl17.Text = "%";
            // 
            // labelControl18
            // 
            labelControl18.Location = new Point(245, 200);
            labelControl18.Name = "labelControl18";
            labelControl18.TabIndex = 117;
            labelControl18.Text = "手续费:";
            // 
            // labelControl19
            // 
            labelControl19.Location = new Point(511, 200);
            labelControl19.Name = "labelControl19";
            labelControl19.TabIndex = 118;
            labelControl19.Text = "保险费:";
            // 
            // labelControl20
            // 
            labelControl20.Location = new Point(41, 233);
            labelControl20.Name = "labelControl20";
            labelControl20.TabIndex = 119;
            labelControl20.Text = "保证金:";
            // 
            // labelControl21
            // 
            labelControl21.Location = new Point(234, 233);
            labelControl21.Name = "labelControl21";
            labelControl21.TabIndex = 120;
            labelControl21.Text = "投保公司:";
            // 
            // labelControl22
            // 
            labelControl22.Location = new Point(606, 233);
            labelControl22.Name = "labelControl22";
            labelControl22.TabIndex = 121;
            labelControl22.Text = "币种:";
            // 
            // labelControl23
            // 
            labelControl23.Location = new Point(29, 266);
            labelControl23.Name = "labelControl23";
            labelControl23.TabIndex = 122;
            labelControl23.Text = "利率类型:";
            // 
            // labelControl24
            // 
            labelControl24.Location = new Point(294, 266);
            labelControl24.Name = "labelControl24";
            labelControl24.TabIndex = 123;
            labelControl24.Text = "利率:";
            // 
            // lblLl
            // 
            lblLl.Location = new Point(447, 266);
            lblLl.Name = "lblLl";
            lblLl.TabIndex = 124;
            lblLl.Text = "%";
            // 
            // labelControl25
            // 
            labelControl25.Location = new Point(518, 266);
            labelControl25.Name = "labelControl25";
            labelControl25.TabIndex = 125;
            labelControl25.Text = "逾期利率:";
            // 
            // lblYqLl
            // 
            lblYqLl.Location = new Point(728, 266);
            lblYqLl.Name = "lblYqLl";
            lblYqLl.TabIndex = 126;
            lblYqLl.Text = "%";
            // 
            // labelControl26
            // 
            labelControl26.Location = new Point(29, 299);
            labelControl26.Name = "labelControl26";
            labelControl26.TabIndex = 127;
            labelControl26.Text = "计息方式:";
            // 
            // labelControl27
            // 
            labelControl27.Location = new Point(323, 299);
            labelControl27.Name = "labelControl27";
            labelControl27.TabIndex = 128;
            labelControl27.Text = "计息期间:";
            // 
            // labelControl28
            // 
            labelControl28.Location = new Point(506, 299);
            labelControl28.Name = "labelControl28";
            labelControl28.TabIndex = 129;
            labelControl28.Text = "还款日期:";
            // 
            // labelControl29
            // 
            labelControl29.Location = new Point(5, 334);
            labelControl29.Name = "labelControl29";
            labelControl29.TabIndex = 130;
            labelControl29.Text = "是否逾期计息:";
            // 
            // labelControl30
            // 
            labelControl30.Location = new Point(53, 366);
            labelControl30.Name = "labelControl30";
            labelControl30.TabIndex = 131;
            labelControl30.Text = "备注:";
            // 
            // lp_ywLX
            // 
            lp_ywLX.EnterMoveNextControl = true;
            lp_ywLX.Location = new Point(95, 32);
            lp_ywLX.Name = "lp_ywLX";
            lp_ywLX.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lp_ywLX.Properties.NullText = "";
            lp_ywLX.Properties.ReadOnly = true;
            lp_ywLX.Size = new Size(130, 21);
            lp_ywLX.TabIndex = 0;
            // 
            // txt_htbh
            // 
            txt_htbh.EnterMoveNextControl = true;
            txt_htbh.Location = new Point(323, 32);
            txt_htbh.Name = "txt_htbh";
            txt_htbh.Properties.ReadOnly = true;
            txt_htbh.Size = new Size(200, 21);
            txt_htbh.TabIndex = 1;
            // 
            // dtQDRQ
            // 
            dtQDRQ.EnterMoveNextControl = true;
            dtQDRQ.Location = new Point(622, 32);
            dtQDRQ.Name = "dtQDRQ";
            dtQDRQ.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dtQDRQ.Properties.ReadOnly = true;
            dtQDRQ.Size = new Size(112, 21);
            dtQDRQ.TabIndex = 2;
            // 
            // btn_dkyh
            // 
            btn_dkyh.EnterMoveNextControl = true;
            btn_dkyh.Location = new Point(95, 64);
            btn_dkyh.Name = "btn_dkyh";
            btn_dkyh.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            btn_dkyh.Properties.ReadOnly = true;
            btn_dkyh.Size = new Size(311, 21);
            btn_dkyh.TabIndex = 3;
            // 
            // txt_jkdw
            // 
            txt_jkdw.EnterMoveNextControl = true;
            txt_jkdw.Location = new Point(483, 64);
            txt_jkdw.Name = "txt_jkdw";
            txt_jkdw.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            txt_jkdw.Properties.ReadOnly = true;
            txt_jkdw.Size = new Size(251, 21);
            txt_jkdw.TabIndex = 4;
            // 
            // txt_dkqx
            // 
            txt_dkqx.EnterMoveNextControl = true;
            txt_dkqx.Location = new Point(95, 97);
            txt_dkqx.Name = "txt_dkqx";
            txt_dkqx.Properties.Mask.EditMask = "N0";
            txt_dkqx.Properties.Mask.MaskType = MaskType.Numeric;
            txt_dkqx.Properties.ReadOnly = true;
            txt_dkqx.Size = new Size(88, 21);
            txt_dkqx.TabIndex = 5;
            // 
            // de_qsrq
            // 
            de_qsrq.EnterMoveNextControl = true;
            de_qsrq.Location = new Point(323, 97);
            de_qsrq.Name = "de_qsrq";
            de_qsrq.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            de_qsrq.Properties.ReadOnly = true;
            de_qsrq.Size = new Size(160, 21);
            de_qsrq.TabIndex = 6;
            // 
            // de_jzrq
            // 
            de_jzrq.EnterMoveNextControl = true;
            de_jzrq.Location = new Point(578, 97);
            de_jzrq.Name = "de_jzrq";
            de_jzrq.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            de_jzrq.Properties.ReadOnly = true;
            de_jzrq.Size = new Size(156, 21);
            de_jzrq.TabIndex = 7;
            // 
            // txt_SBMC
            // 
            txt_SBMC.EnterMoveNextControl = true;
            txt_SBMC.Location = new Point(95, 130);
            txt_SBMC.Name = "txt_SBMC";
            txt_SBMC.Properties.ReadOnly = true;
            txt_SBMC.Size = new Size(268, 21);
            txt_SBMC.TabIndex = 8;
            // 
            // txtGGXH
            // 
            txtGGXH.EnterMoveNextControl = true;
            txtGGXH.Location = new Point(431, 130);
            txtGGXH.Name = "txtGGXH";
            txtGGXH.Properties.ReadOnly = true;
            txtGGXH.Size = new Size(161, 21);
            txtGGXH.TabIndex = 9;
            // 
            // txtSBSL
            // 
            txtSBSL.EnterMoveNextControl = true;
            txtSBSL.Location = new Point(658, 130);
            txtSBSL.Name = "txtSBSL";
            txtSBSL.Properties.Mask.EditMask = "n2";
            txtSBSL.Properties.Mask.MaskType = MaskType.Numeric;
            txtSBSL.Properties.ReadOnly = true;
            txtSBSL.Size = new Size(76, 21);
            txtSBSL.TabIndex = 10;
            // 
            // txtZJK
            // 
            txtZJK.EnterMoveNextControl = true;
            txtZJK.Location = new Point(95, 163);
            txtZJK.Name = "txtZJK";
            txtZJK.Properties.Mask.EditMask = "n2";
            txtZJK.Properties.Mask.MaskType = MaskType.Numeric;
            txtZJK.Properties.ReadOnly = true;
            txtZJK.Size = new Size(144, 21);
            txtZJK.TabIndex = 11;
            // 
            // dtYFK
            // 
            dtYFK.EnterMoveNextControl = true;
            dtYFK.Location = new Point(293, 163);
            dtYFK.Name = "dtYFK";
            dtYFK.Properties.Mask.EditMask = "n2";
            dtYFK.Properties.Mask.MaskType = MaskType.Numeric;
            dtYFK.Properties.ReadOnly = true;
            dtYFK.Size = new Size(190, 21);
            dtYFK.TabIndex = 12;
            // 
            // cae_je
            // 
            cae_je.EnterMoveNextControl = true;
            cae_je.Location = new Point(559, 163);
            cae_je.Name = "cae_je";
            cae_je.Properties.Mask.EditMask = "n2";
            cae_je.Properties.Mask.MaskType = MaskType.Numeric;
            cae_je.Properties.ReadOnly = true;
            cae_je.Size = new Size(175, 21);
            cae_je.TabIndex = 13;
            // 
            // txt_cslv
            // 
            txt_cslv.EnterMoveNextControl = true;
            txt_cslv.Location = new Point(95, 196);
            txt_cslv.Name = "txt_cslv";
            txt_cslv.Properties.Mask.EditMask = "N6";
            txt_cslv.Properties.Mask.MaskType = MaskType.Numeric;
            txt_cslv.Properties.ReadOnly = true;
            txt_cslv.Size = new Size(116, 21);
            txt_cslv.TabIndex = 14;
            // 
            // txt_sxf
            // 
            txt_sxf.EnterMoveNextControl = true;
            txt_sxf.Location = new Point(293, 196);
            txt_sxf.Name = "txt_sxf";
            txt_sxf.Properties.Mask.EditMask = "n2";
            txt_sxf.Properties.Mask.MaskType = MaskType.Numeric;
            txt_sxf.Properties.ReadOnly = true;
            txt_sxf.Size = new Size(190, 21);
            txt_sxf.TabIndex = 15;
            // 
            // txtBXF
            // 
            txtBXF.EnterMoveNextControl = true;
            txtBXF.Location = new Point(559, 196);
            txtBXF.Name = "txtBXF";
            txtBXF.Properties.Mask.EditMask = "n2";
            txtBXF.Properties.Mask.MaskType = MaskType.Numeric;
            txtBXF.Properties.ReadOnly = true;
            txtBXF.Size = new Size(175, 21);
            txtBXF.TabIndex = 16;
            // 
            // txtBZJ
            // 
            txtBZJ.EnterMoveNextControl = true;
            txtBZJ.Location = new Point(95, 229);
            txtBZJ.Name = "txtBZJ";
            txtBZJ.Properties.Mask.EditMask = "n2";
            txtBZJ.Properties.Mask.MaskType = MaskType.Numeric;
            txtBZJ.Properties.ReadOnly = true;
            txtBZJ.Size = new Size(128, 21);
            txtBZJ.TabIndex = 17;
            // 
            // txtTBGS
            // 
            txtTBGS.EnterMoveNextControl = true;
            txtTBGS.Location = new Point(294, 229);
            txtTBGS.Name = "txtTBGS";
            txtTBGS.Properties.ReadOnly = true;
            txtTBGS.Size = new Size(294, 21);
            txtTBGS.TabIndex = 18;
            // 
            // lp_bz
            // 
            lp_bz.EnterMoveNextControl = true;
            lp_bz.Location = new Point(642, 229);
            lp_bz.Name = "lp_bz";
            lp_bz.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lp_bz.Properties.NullText = "";
            lp_bz.Properties.ReadOnly = true;
            lp_bz.Size = new Size(92, 21);
            lp_bz.TabIndex = 19;
            // 
            // lp_lvlx
            // 
            lp_lvlx.EnterMoveNextControl = true;
            lp_lvlx.Location = new Point(95, 262);
            lp_lvlx.Name = "lp_lvlx";
            lp_lvlx.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lp_lvlx.Properties.NullText = "";
            lp_lvlx.Properties.ReadOnly = true;
            lp_lvlx.Size = new Size(128, 21);
            lp_lvlx.TabIndex = 20;
            // 
            // txt_bzlv
            // 
            txt_bzlv.EnterMoveNextControl = true;
            txt_bzlv.Location = new Point(330, 262);
            txt_bzlv.Name = "txt_bzlv";
            txt_bzlv.Properties.Mask.EditMask = "N6";
            txt_bzlv.Properties.Mask.MaskType = MaskType.Numeric;
            txt_bzlv.Properties.ReadOnly = true;
            txt_bzlv.Size = new Size(111, 21);
            txt_bzlv.TabIndex = 21;
            // 
            // txt_yqlv
            // 
            txt_yqlv.EnterMoveNextControl = true;
            txt_yqlv.Location = new Point(578, 262);
            txt_yqlv.Name = "txt_yqlv";
            txt_yqlv.Properties.Mask.EditMask = "N6";
            txt_yqlv.Properties.Mask.MaskType = MaskType.Numeric;
            txt_yqlv.Properties.ReadOnly = true;
            txt_yqlv.Size = new Size(144, 21);
            txt_yqlv.TabIndex = 22;
            // 
            // lp_jxfs
            // 
            lp_jxfs.EnterMoveNextControl = true;
            lp_jxfs.Location = new Point(95, 295);
            lp_jxfs.Name = "lp_jxfs";
            lp_jxfs.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lp_jxfs.Properties.NullText = "";
            lp_jxfs.Properties.ReadOnly = true;
            lp_jxfs.Size = new Size(208, 21);
            lp_jxfs.TabIndex = 23;
            // 
            // lpJXQJ
            // 
            lpJXQJ.EnterMoveNextControl = true;
            lpJXQJ.Location = new Point(383, 295);
            lpJXQJ.Name = "lpJXQJ";
            lpJXQJ.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lpJXQJ.Properties.NullText = "";
            lpJXQJ.Properties.ReadOnly = true;
            lpJXQJ.Size = new Size(100, 21);
            lpJXQJ.TabIndex = 24;
            // 
            // dtHKRQ
            // 
            dtHKRQ.EnterMoveNextControl = true;
            dtHKRQ.Location = new Point(578, 295);
            dtHKRQ.Name = "dtHKRQ";
            dtHKRQ.Properties.Mask.EditMask = "N0";
            dtHKRQ.Properties.Mask.MaskType = MaskType.Numeric;
            dtHKRQ.Properties.ReadOnly = true;
            dtHKRQ.Size = new Size(144, 21);
            dtHKRQ.TabIndex = 25;
            // 
            // cke_sffljx
            // 
            cke_sffljx.Location = new Point(93, 331);
            cke_sffljx.Name = "cke_sffljx";
            cke_sffljx.Properties.Caption = "";
            cke_sffljx.Properties.ValueChecked = "1";
            cke_sffljx.Properties.ValueUnchecked = "0";
            cke_sffljx.Properties.ReadOnly = true;
            cke_sffljx.Size = new Size(21, 19);
            cke_sffljx.TabIndex = 26;
            // 
            // memo_bz
            // 
            memo_bz.Location = new Point(95, 363);
            memo_bz.Name = "memo_bz";
            memo_bz.Properties.ReadOnly = true;
            memo_bz.Size = new Size(639, 47);
            memo_bz.TabIndex = 27;
            // 
            // HTLLPAGE
            // 
            HTLLPAGE.Controls.Add(gridLvList);
            HTLLPAGE.Controls.Add(panelControl3);
            HTLLPAGE.Name = "HTLLPAGE";
            HTLLPAGE.Size = new Size(1028, 603);
            HTLLPAGE.Text = "利率变更";
            // 
            // panelControl3
            // 
            panelControl3.Controls.Add(labelControl31);
            panelControl3.Controls.Add(labelControl32);
            panelControl3.Controls.Add(labelControl33);
            panelControl3.Controls.Add(labelControl34);
            panelControl3.Controls.Add(txtBusinessType);
            panelControl3.Controls.Add(txtHtbh);
            panelControl3.Controls.Add(txtLessor);
            panelControl3.Controls.Add(txtLessee);
            panelControl3.Dock = DockStyle.Top;
            panelControl3.Location = new Point(0, 0);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new Size(1028, 50);
            panelControl3.TabIndex = 0;
            // 
            // labelControl31
            // 
            labelControl31.Location = new Point(22, 17);
            labelControl31.Name = "labelControl31";
            labelControl31.TabIndex = 0;
            labelControl31.Text = "业务类型:";
            // 
            // labelControl32
            // 
            labelControl32.Location = new Point(236, 17);
            labelControl32.Name = "labelControl32";
            labelControl32.TabIndex = 1;
            labelControl32.Text = "合同编号:";
            // 
            // labelControl33
            // 
            labelControl33.Location = new Point(462, 17);
            labelControl33.Name = "labelControl33";
            labelControl33.TabIndex = 2;
            labelControl33.Text = "出租人:";
            // 
            // labelControl34
            // 
            labelControl34.Location = new Point(728, 17);
            labelControl34.Name = "labelControl34";
            labelControl34.TabIndex = 3;
            labelControl34.Text = "承租人:";
            // 
            // txtBusinessType
            // 
            txtBusinessType.Location = new Point(84, 14);
            txtBusinessType.Name = "txtBusinessType";
            txtBusinessType.Properties.ReadOnly = true;
            txtBusinessType.Size = new Size(130, 21);
            txtBusinessType.TabIndex = 4;
            // 
            // txtHtbh
            // 
            txtHtbh.Location = new Point(296, 14);
            txtHtbh.Name = "txtHtbh";
            txtHtbh.Properties.ReadOnly = true;
            txtHtbh.Size = new Size(150, 21);
            txtHtbh.TabIndex = 5;
            // 
            // txtLessor
            // 
            txtLessor.Location = new Point(510, 14);
            txtLessor.Name = "txtLessor";
            txtLessor.Properties.ReadOnly = true;
            txtLessor.Size = new Size(200, 21);
            txtLessor.TabIndex = 6;
            // 
            // txtLessee
            // 
            txtLessee.Location = new Point(776, 14);
            txtLessee.Name = "txtLessee";
            txtLessee.Properties.ReadOnly = true;
            txtLessee.Size = new Size(230, 21);
            txtLessee.TabIndex = 7;
            // 
            // gridLvList
            // 
            gridLvList.Dock = DockStyle.Fill;
            gridLvList.Location = new Point(0, 50);
            gridLvList.MainView = gvListLl;
            gridLvList.Name = "gridLvList";
            gridLvList.RepositoryItems.AddRange(new RepositoryItem[] {
            RPC_SXRQ,
            RPC_LLZL,
            RPC_LLLX});
            gridLvList.Size = new Size(1028, 553);
            gridLvList.TabIndex = 1;
            gridLvList.ViewCollection.AddRange(new BaseView[] {
            gvListLl});
            // 
            // gvListLl
            // 
            gvListLl.Columns.AddRange(new GridColumn[] {
            colRateSerial,
            GCLV_SXRQ,
            GCLV_LVZL,
            GCLV_LVLX,
            GCLV_LV,
            colChangeReason,
            GCLV_BGR,
            GCLV_SHR,
            GCLV_BGRQ});
            gvListLl.GridControl = gridLvList;
            gvListLl.Name = "gvListLl";
            gvListLl.OptionsView.ColumnAutoWidth = false;
            gvListLl.OptionsView.ShowGroupPanel = false;
            gvListLl.FocusedRowChanged += new FocusedRowChangedEventHandler(gvListLl_FocusedRowChanged);
            gvListLl.CellValueChanged += new CellValueChangedEventHandler(gvListLl_CellValueChanged);
            // 
            // colRateSerial
            // 
            colRateSerial.Caption = "序号";
            colRateSerial.FieldName = "ZJRZZLLL_XH";
            colRateSerial.Name = "colRateSerial";
            colRateSerial.OptionsColumn.AllowEdit = false;
            colRateSerial.Visible = true;
            colRateSerial.VisibleIndex = 0;
            colRateSerial.Width = 50;
            // 
            // GCLV_SXRQ
            // 
            GCLV_SXRQ.Caption = "生效日期";
            GCLV_SXRQ.ColumnEdit = RPC_SXRQ;
            GCLV_SXRQ.FieldName = "ZJRZZLLL_SXRQ";
            GCLV_SXRQ.Name = "GCLV_SXRQ";
            GCLV_SXRQ.Visible = true;
            GCLV_SXRQ.VisibleIndex = 1;
            GCLV_SXRQ.Width = 90;
            // 
            // GCLV_LVZL
            // 
            GCLV_LVZL.Caption = "利率种类";
            GCLV_LVZL.ColumnEdit = RPC_LLZL;
            GCLV_LVZL.FieldName = "ZJRZZLLL_LLZL";
            GCLV_LVZL.Name = "GCLV_LVZL";
            GCLV_LVZL.Visible = true;
            GCLV_LVZL.VisibleIndex = 2;
            GCLV_LVZL.Width = 80;
            // 
            // GCLV_LVLX
            // 
            GCLV_LVLX.Caption = "利率类型";
            GCLV_LVLX.ColumnEdit = RPC_LLLX;
            GCLV_LVLX.FieldName = "ZJRZZLLL_LLLX";
            GCLV_LVLX.Name = "GCLV_LVLX";
            GCLV_LVLX.Visible = true;
            GCLV_LVLX.VisibleIndex = 3;
            GCLV_LVLX.Width = 80;
            // 
            // GCLV_LV
            // 
            GCLV_LV.Caption = "利率";
            GCLV_LV.DisplayFormat.FormatString = "N6";
            GCLV_LV.DisplayFormat.FormatType = FormatType.Numeric;
            GCLV_LV.FieldName = "ZJRZZLLL_LL";
            GCLV_LV.Name = "GCLV_LV";
            GCLV_LV.Visible = true;
            GCLV_LV.VisibleIndex = 4;
            GCLV_LV.Width = 100;
            // 
            // colChangeReason
            // 
            colChangeReason.Caption = "变更原因";
            colChangeReason.FieldName = "ZJRZZLLL_BGYY";
            colChangeReason.Name = "colChangeReason";
            colChangeReason.Visible = true;
            colChangeReason.VisibleIndex = 5;
            colChangeReason.Width = 240;
            // 
            // GCLV_BGR
            // 
            GCLV_BGR.Caption = "变更人";
            GCLV_BGR.FieldName = "ZJRZZLLL_ZDR";
            GCLV_BGR.Name = "GCLV_BGR";
            GCLV_BGR.OptionsColumn.AllowEdit = false;
            GCLV_BGR.Visible = true;
            GCLV_BGR.VisibleIndex = 6;
            GCLV_BGR.Width = 80;
            // 
            // GCLV_SHR
            // 
            GCLV_SHR.Caption = "复核人";
            GCLV_SHR.FieldName = "ZJRZZLLL_FHR";
            GCLV_SHR.Name = "GCLV_SHR";
            GCLV_SHR.OptionsColumn.AllowEdit = false;
            GCLV_SHR.Visible = true;
            GCLV_SHR.VisibleIndex = 7;
            GCLV_SHR.Width = 80;
            // 
            // GCLV_BGRQ
            // 
            GCLV_BGRQ.Caption = "变更日期";
            GCLV_BGRQ.FieldName = "ZJRZZLLL_BGRQ";
            GCLV_BGRQ.Name = "GCLV_BGRQ";
            GCLV_BGRQ.OptionsColumn.AllowEdit = false;
            GCLV_BGRQ.Visible = true;
            GCLV_BGRQ.VisibleIndex = 8;
            GCLV_BGRQ.Width = 90;
            // 
            // RPC_SXRQ
            // 
            RPC_SXRQ.AutoHeight = false;
            RPC_SXRQ.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            RPC_SXRQ.Name = "RPC_SXRQ";
            // 
            // RPC_LLZL
            // 
            RPC_LLZL.AutoHeight = false;
            RPC_LLZL.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            RPC_LLZL.Name = "RPC_LLZL";
            RPC_LLZL.NullText = "";
            // 
            // RPC_LLLX
            // 
            RPC_LLLX.AutoHeight = false;
            RPC_LLLX.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            RPC_LLLX.Name = "RPC_LLLX";
            RPC_LLLX.NullText = "";
            // 
            // BAR
            // 
            BAR.Bars.AddRange(new Bar[] {
            toolBar});
            BAR.DockControls.Add(barDockControlTop);
            BAR.DockControls.Add(barDockControlBottom);
            BAR.DockControls.Add(barDockControlLeft);
            BAR.DockControls.Add(barDockControlRight);
            BAR.Form = this;
            BAR.Items.AddRange(new BarItem[] {
            btn_Query,
            btn_add,
            btn_del,
            btn_save,
            btn_fh,
            btn_qxfh,
            btn_plxg,
            btn_exit});
            BAR.MainMenu = toolBar;
            BAR.MaxItemId = 8;
            // 
            // toolBar
            // 
            toolBar.BarName = "Main menu";
            toolBar.DockStyle = BarDockStyle.Top;
            toolBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(btn_Query),
            new LinkPersistInfo(btn_add),
            new LinkPersistInfo(btn_del),
            new LinkPersistInfo(btn_save),
            new LinkPersistInfo(btn_fh),
            new LinkPersistInfo(btn_qxfh),
            new LinkPersistInfo(btn_plxg, true),
            new LinkPersistInfo(btn_exit, true)});
            toolBar.OptionsBar.MultiLine = true;
            toolBar.OptionsBar.UseWholeRow = true;
            toolBar.Text = "Main menu";
            // 
            // btn_Query
            // 
            btn_Query.Caption = "查询";
            btn_Query.Id = 0;
            btn_Query.LargeGlyph = Resources._24_查找;
            btn_Query.Name = "btn_Query";
            btn_Query.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_Query.ItemClick += new ItemClickEventHandler(btn_Query_ItemClick);
            // 
            // btn_add
            // 
            btn_add.Caption = "增加";
            btn_add.Id = 1;
            btn_add.LargeGlyph = Resources._24_新增;
            btn_add.Name = "btn_add";
            btn_add.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_add.ItemClick += new ItemClickEventHandler(btn_add_ItemClick);
            // 
            // btn_del
            // 
            btn_del.Caption = "删除";
            btn_del.Enabled = false;
            btn_del.Id = 2;
            btn_del.LargeGlyph = Resources._24_删除;
            btn_del.Name = "btn_del";
            btn_del.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_del.ItemClick += new ItemClickEventHandler(btn_del_ItemClick);
            // 
            // btn_save
            // 
            btn_save.Caption = "保存";
            btn_save.Enabled = false;
            btn_save.Id = 3;
            btn_save.LargeGlyph = Resources._24_保存;
            btn_save.Name = "btn_save";
            btn_save.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_save.ItemClick += new ItemClickEventHandler(btn_save_ItemClick);
            // 
            // btn_fh
            // 
            btn_fh.Caption = "复核";
            btn_fh.Enabled = false;
            btn_fh.Id = 4;
            btn_fh.LargeGlyph = Resources._24_复核;
            btn_fh.Name = "btn_fh";
            btn_fh.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_fh.ItemClick += new ItemClickEventHandler(btn_fh_ItemClick);
            // 
            // btn_qxfh
            // 
            btn_qxfh.Caption = "取消复核";
            btn_qxfh.Enabled = false;
            btn_qxfh.Id = 5;
            btn_qxfh.LargeGlyph = Resources._24_取消复核;
            btn_qxfh.Name = "btn_qxfh";
            btn_qxfh.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_qxfh.ItemClick += new ItemClickEventHandler(btn_qxfh_ItemClick);
            // 
            // btn_plxg
            // 
            btn_plxg.Caption = "批量变更";
            btn_plxg.Id = 6;
            btn_plxg.LargeGlyph = Resources._24_更换类型;
            btn_plxg.Name = "btn_plxg";
            btn_plxg.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_plxg.ItemClick += new ItemClickEventHandler(btn_plxg_ItemClick);
            // 
            // btn_exit
            // 
            btn_exit.Caption = "退出";
            btn_exit.Id = 7;
            btn_exit.LargeGlyph = Resources._24_退出;
            btn_exit.Name = "btn_exit";
            btn_exit.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_exit.ItemClick += new ItemClickEventHandler(btn_exit_ItemClick);
            // 
            // LeaseRateMaintenanceForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(1028, 689);
            Controls.Add(CABC);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "LeaseRateMaintenanceForm";
            Text = "合同利率维护";
            Load += new EventHandler(LeaseRateMaintenanceForm_Load);
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(panel, 0);
            Controls.SetChildIndex(CABC, 0);
            ((ISupportInitialize)(panel)).EndInit();
            ((ISupportInitialize)(CABC)).EndInit();
            CABC.ResumeLayout(false);
            HTLISTPAGE.ResumeLayout(false);
            ((ISupportInitialize)(gridList)).EndInit();
            ((ISupportInitialize)(gvList)).EndInit();
            ((ISupportInitialize)(RPC_CHECK)).EndInit();
            HTPage.ResumeLayout(false);
            ((ISupportInitialize)(HTPanel)).EndInit();
            HTPanel.ResumeLayout(false);
            ((ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((ISupportInitialize)(lp_ywLX.Properties)).EndInit();
            ((ISupportInitialize)(txt_htbh.Properties)).EndInit();
            ((ISupportInitialize)(dtQDRQ.Properties)).EndInit();
            ((ISupportInitialize)(btn_dkyh.Properties)).EndInit();
            ((ISupportInitialize)(txt_jkdw.Properties)).EndInit();
            ((ISupportInitialize)(txt_dkqx.Properties)).EndInit();
            ((ISupportInitialize)(de_qsrq.Properties)).EndInit();
            ((ISupportInitialize)(de_jzrq.Properties)).EndInit();
            ((ISupportInitialize)(txt_SBMC.Properties)).EndInit();
            ((ISupportInitialize)(txtGGXH.Properties)).EndInit();
            ((ISupportInitialize)(txtSBSL.Properties)).EndInit();
            ((ISupportInitialize)(txtZJK.Properties)).EndInit();
            ((ISupportInitialize)(dtYFK.Properties)).EndInit();
            ((ISupportInitialize)(cae_je.Properties)).EndInit();
            ((ISupportInitialize)(txt_cslv.Properties)).EndInit();
            ((ISupportInitialize)(txt_sxf.Properties)).EndInit();
            ((ISupportInitialize)(txtBXF.Properties)).EndInit();
            ((ISupportInitialize)(txtBZJ.Properties)).EndInit();
            ((ISupportInitialize)(txtTBGS.Properties)).EndInit();
            ((ISupportInitialize)(lp_bz.Properties)).EndInit();
            ((ISupportInitialize)(lp_lvlx.Properties)).EndInit();
            ((ISupportInitialize)(txt_bzlv.Properties)).EndInit();
            ((ISupportInitialize)(txt_yqlv.Properties)).EndInit();
            ((ISupportInitialize)(lp_jxfs.Properties)).EndInit();
            ((ISupportInitialize)(lpJXQJ.Properties)).EndInit();
            ((ISupportInitialize)(dtHKRQ.Properties)).EndInit();
            ((ISupportInitialize)(cke_sffljx.Properties)).EndInit();
            ((ISupportInitialize)(memo_bz.Properties)).EndInit();
            HTLLPAGE.ResumeLayout(false);
            ((ISupportInitialize)(panelControl3)).EndInit();
            panelControl3.ResumeLayout(false);
            panelControl3.PerformLayout();
            ((ISupportInitialize)(txtBusinessType.Properties)).EndInit();
            ((ISupportInitialize)(txtHtbh.Properties)).EndInit();
            ((ISupportInitialize)(txtLessor.Properties)).EndInit();
            ((ISupportInitialize)(txtLessee.Properties)).EndInit();
            ((ISupportInitialize)(gridLvList)).EndInit();
            ((ISupportInitialize)(gvListLl)).EndInit();
            ((ISupportInitialize)(RPC_SXRQ)).EndInit();
            ((ISupportInitialize)(RPC_LLZL)).EndInit();
            ((ISupportInitialize)(RPC_LLLX)).EndInit();
            ((ISupportInitialize)(BAR)).EndInit();
            ResumeLayout(false);
        }

        private ZJGL_RZZL_LVBGWebSer.ZJGL_RZZL_LVBGWebSer _server;
        private DataTable rateTableBackup;
        private XtraTabControl CABC;
        private XtraTabPage HTLISTPAGE;
        private XtraTabPage HTPage;
        private XtraTabPage HTLLPAGE;
        private GridControl gridList;
        private GridView gvList;
        private GridColumn GCHT_CHECK;
        private GridColumn GCHT_HTBH;
        private GridColumn GCHT_TJZL;
        private GridColumn GCHT_YHMC;
        private GridColumn GCHT_DWMC;
        private GridColumn GCHT_HTJE;
        private GridColumn GCHT_SXRQ;
        private GridColumn GCHT_JZRQ;
        private GridColumn GCHT_QX;
        private GridColumn GCHT_LV;
        private GridColumn GCHT_HTZT;
        private RepositoryItemCheckEdit RPC_CHECK;
        private PanelControl HTPanel;
        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private LabelControl lblLl;
        private LabelControl labelControl25;
        private LabelControl lblYqLl;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private LookUpEdit lp_ywLX;
        private TextEdit txt_htbh;
        private DateEdit dtQDRQ;
        private ButtonEdit btn_dkyh;
        private ButtonEdit txt_jkdw;
        private TextEdit txt_dkqx;
        private DateEdit de_qsrq;
        private DateEdit de_jzrq;
        private TextEdit txt_SBMC;
        private TextEdit txtGGXH;
        private TextEdit txtSBSL;
        private TextEdit txtZJK;
        private TextEdit dtYFK;
        private TextEdit cae_je;
        private TextEdit txt_cslv;
        private TextEdit txt_sxf;
        private TextEdit txtBXF;
        private TextEdit txtBZJ;
        private TextEdit txtTBGS;
        private LookUpEdit lp_bz;
        private LookUpEdit lp_lvlx;
        private TextEdit txt_bzlv;
        private TextEdit txt_yqlv;
        private LookUpEdit lp_jxfs;
        private LookUpEdit lpJXQJ;
        private TextEdit dtHKRQ;
        private CheckEdit cke_sffljx;
        private MemoEdit memo_bz;
        private PanelControl panelControl3;
        private LabelControl labelControl31;
        private LabelControl labelControl32;
        private LabelControl labelControl33;
        private LabelControl labelControl34;
        private TextEdit txtBusinessType;
        private TextEdit txtHtbh;
        private TextEdit txtLessor;
        private TextEdit txtLessee;
        private GridControl gridLvList;
        private GridView gvListLl;
        private GridColumn colRateSerial;
        private GridColumn GCLV_SXRQ;
        private GridColumn GCLV_LVZL;
        private GridColumn GCLV_LVLX;
        private GridColumn GCLV_LV;
        private GridColumn colChangeReason;
        private GridColumn GCLV_BGR;
        private GridColumn GCLV_SHR;
        private GridColumn GCLV_BGRQ;
        private RepositoryItemDateEdit RPC_SXRQ;
        private RepositoryItemLookUpEdit RPC_LLZL;
        private RepositoryItemLookUpEdit RPC_LLLX;
        private BarManager BAR;
        private Bar toolBar;
        private BarLargeButtonItem btn_Query;
        private BarLargeButtonItem btn_add;
        private BarLargeButtonItem btn_del;
        private BarLargeButtonItem btn_save;
        private BarLargeButtonItem btn_fh;
        private BarLargeButtonItem btn_qxfh;
        private BarLargeButtonItem btn_plxg;
        private BarLargeButtonItem btn_exit;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
    }
}
