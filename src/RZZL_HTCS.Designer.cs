using System;
using System.ComponentModel;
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
    partial class RZZL_HTCS
    {
        private void InitializeComponent()
        {
            components = new Container();
            TABC = new XtraTabControl();
            HTList = new XtraTabPage();
            GRID_HT = new GridControl();
            GRIDV_HT = new GridView();
            GCHT_HTBH = new GridColumn();
            GCHT_TJZL = new GridColumn();
            GCHT_DRR = new GridColumn();
            GCHT_HTJE = new GridColumn();
            GCHT_QX = new GridColumn();
            GCHT_LV = new GridColumn();
            GCHT_SXRQ = new GridColumn();
            GCHT_JZRQ = new GridColumn();
            HTPage = new XtraTabPage();
            pC_HTKP = new PanelControl();
            groupControl1 = new GroupControl();
            labelControl4 = new LabelControl();
            labelControl6 = new LabelControl();
            labelControl36 = new LabelControl();
            labelControl10 = new LabelControl();
            labelControl38 = new LabelControl();
            labelControl46 = new LabelControl();
            labelControl39 = new LabelControl();
            labelControl40 = new LabelControl();
            labelControl37 = new LabelControl();
            labelControl5 = new LabelControl();
            labelControl57 = new LabelControl();
            labelControl58 = new LabelControl();
            labelControl59 = new LabelControl();
            labelControl7 = new LabelControl();
            labelControl14 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl16 = new LabelControl();
            labelControl25 = new LabelControl();
            labelControl22 = new LabelControl();
            labelContro2001 = new LabelControl();
            labelControl15 = new LabelControl();
            labelContro2003 = new LabelControl();
            labelControl43 = new LabelControl();
            labelControl13 = new LabelControl();
            labelControl31 = new LabelControl();
            labelControl33 = new LabelControl();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl32 = new LabelControl();
            labelControl45 = new LabelControl();
            lb_djr = new LabelControl();
            labelControl48 = new LabelControl();
            lb_djrq = new LabelControl();
            lp_ywLX = new LookUpEdit();
            txt_htbh = new TextEdit();
            btn_dkyh = new ButtonEdit();
            txt_jkdw = new ButtonEdit();
            txt_dkqx = new TextEdit();
            de_qsrq = new DateEdit();
            de_jzrq = new DateEdit();
            txt_SBMC = new TextEdit();
            txtGGXH = new TextEdit();
            txtSBSL = new TextEdit();
            txtZJK = new TextEdit();
            PaidAmountEdit = new TextEdit();
            AmountEdit = new TextEdit();
            txt_sxf = new TextEdit();
            txt_wtdw = new TextEdit();
            lp_bz = new LookUpEdit();
            lp_lvlx = new LookUpEdit();
            txt_cslv = new TextEdit();
            txt_yqlv = new TextEdit();
            lp_jxfs = new LookUpEdit();
            cke_sffljx = new CheckEdit();
            LP_ZYSXFS = new LookUpEdit();
            LP_SXLB = new LookUpEdit();
            txt_zysxed = new TextEdit();
            txt_tjyy = new TextEdit();
            memo_bz = new MemoEdit();
            RepaymentRecordPage = new XtraTabPage();
            groupControl6 = new GroupControl();
            gridFHKJH = new GridControl();
            gridView1 = new GridView();
            GC_FHKJH_XH = new GridColumn();
            GC_FHKJH_YWFX = new GridColumn();
            GC_FHKJH_YWRQ = new GridColumn();
            GC_FHKJH_JE = new GridColumn();
            GC_FHKJH_IFHK = new GridColumn();
            GC_FHKJH_NOTE = new GridColumn();
            LP_IFHK = new RepositoryItemLookUpEdit();
            groupControl5 = new GroupControl();
            GRID_FKLIST = new GridControl();
            GRIDV_FKLIST = new GridView();
            GCFHK_XH = new GridColumn();
            GCFHK_FKDH = new GridColumn();
            GCFHK_Type = new GridColumn();
            GCFHK_FKRQ = new GridColumn();
            GCFHK_DQRQ = new GridColumn();
            GCFHK_QX = new GridColumn();
            GCFHK_FHKJE = new GridColumn();
            GCFHK_HKJE = new GridColumn();
            GCFHK_HKZYFJE = new GridColumn();
            BAR = new BarManager(components);
            SecondaryBar = new Bar();
            barLargeButtonItem1 = new BarLargeButtonItem();
            btn_Save = new BarLargeButtonItem();
            barLargeButtonItem7 = new BarLargeButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();

            ((ISupportInitialize)(panel)).BeginInit();
            ((ISupportInitialize)(TABC)).BeginInit();
            TABC.SuspendLayout();
            HTList.SuspendLayout();
            ((ISupportInitialize)(GRID_HT)).BeginInit();
            ((ISupportInitialize)(GRIDV_HT)).BeginInit();
            HTPage.SuspendLayout();
            ((ISupportInitialize)(pC_HTKP)).BeginInit();
            pC_HTKP.SuspendLayout();
            ((ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)(lp_ywLX.Properties)).BeginInit();
            ((ISupportInitialize)(txt_htbh.Properties)).BeginInit();
            ((ISupportInitialize)(btn_dkyh.Properties)).BeginInit();
            ((ISupportInitialize)(txt_jkdw.Properties)).BeginInit();
            ((ISupportInitialize)(txt_dkqx.Properties)).BeginInit();
            ((ISupportInitialize)(de_qsrq.Properties)).BeginInit();
            ((ISupportInitialize)(de_jzrq.Properties)).BeginInit();
            ((ISupportInitialize)(txt_SBMC.Properties)).BeginInit();
            ((ISupportInitialize)(txtGGXH.Properties)).BeginInit();
            ((ISupportInitialize)(txtSBSL.Properties)).BeginInit();
            ((ISupportInitialize)(txtZJK.Properties)).BeginInit();
            ((ISupportInitialize)(PaidAmountEdit.Properties)).BeginInit();
            ((ISupportInitialize)(AmountEdit.Properties)).BeginInit();
            ((ISupportInitialize)(txt_sxf.Properties)).BeginInit();
            ((ISupportInitialize)(txt_wtdw.Properties)).BeginInit();
            ((ISupportInitialize)(lp_bz.Properties)).BeginInit();
            ((ISupportInitialize)(lp_lvlx.Properties)).BeginInit();
            ((ISupportInitialize)(txt_cslv.Properties)).BeginInit();
            ((ISupportInitialize)(txt_yqlv.Properties)).BeginInit();
            ((ISupportInitialize)(lp_jxfs.Properties)).BeginInit();
            ((ISupportInitialize)(cke_sffljx.Properties)).BeginInit();
            ((ISupportInitialize)(LP_ZYSXFS.Properties)).BeginInit();
            ((ISupportInitialize)(LP_SXLB.Properties)).BeginInit();
            ((ISupportInitialize)(txt_zysxed.Properties)).BeginInit();
            ((ISupportInitialize)(txt_tjyy.Properties)).BeginInit();
            ((ISupportInitialize)(memo_bz.Properties)).BeginInit();
            RepaymentRecordPage.SuspendLayout();
            ((ISupportInitialize)(groupControl6)).BeginInit();
            groupControl6.SuspendLayout();
            ((ISupportInitialize)(gridFHKJH)).BeginInit();
            ((ISupportInitialize)(gridView1)).BeginInit();
            ((ISupportInitialize)(LP_IFHK)).BeginInit();
            ((ISupportInitialize)(groupControl5)).BeginInit();
            groupControl5.SuspendLayout();
            ((ISupportInitialize)(GRID_FKLIST)).BeginInit();
            ((ISupportInitialize)(GRIDV_FKLIST)).BeginInit();
            ((ISupportInitialize)(BAR)).BeginInit();
            SuspendLayout();
            // 
            // panel
            // 
            panel.Location = new Point(0, 62);
            panel.Size = new Size(1028, 627);
            // 
            // TABC
            // 
            TABC.Dock = DockStyle.Fill;
            TABC.Location = new Point(0, 62);
            TABC.Name = "TABC";
            TABC.SelectedTabPage = HTList;
            TABC.Size = new Size(1028, 627);
            TABC.TabIndex = 0;
            TABC.TabPages.AddRange(new XtraTabPage[] {
            HTList,
            HTPage,
            RepaymentRecordPage});
            TABC.SelectedPageChanging += new TabPageChangingEventHandler(xtraTabControl1_SelectedPageChanging);
            // 
            // HTList
            // 
            HTList.Controls.Add(GRID_HT);
            HTList.Name = "HTList";
            HTList.Size = new Size(1028, 603);
            HTList.Text = "合同列表";
            // 
            // GRID_HT
            // 
            GRID_HT.Dock = DockStyle.Fill;
            GRID_HT.Location = new Point(0, 0);
            GRID_HT.MainView = GRIDV_HT;
            GRID_HT.Name = "GRID_HT";
            GRID_HT.Size = new Size(1028, 603);
            GRID_HT.TabIndex = 0;
            GRID_HT.ViewCollection.AddRange(new BaseView[] {
            GRIDV_HT});
            // 
            // GRIDV_HT
            // 
            GRIDV_HT.Columns.AddRange(new GridColumn[] {
            GCHT_HTBH,
            GCHT_TJZL,
            GCHT_DRR,
            GCHT_HTJE,
            GCHT_QX,
            GCHT_LV,
            GCHT_SXRQ,
            GCHT_JZRQ});
            GRIDV_HT.GridControl = GRID_HT;
            GRIDV_HT.Name = "GRIDV_HT";
            GRIDV_HT.OptionsBehavior.Editable = false;
            GRIDV_HT.OptionsView.ShowGroupPanel = false;
            GRIDV_HT.FocusedRowChanged += new FocusedRowChangedEventHandler(GRIDV_HT_FocusedRowChanged);
            // 
            // GCHT_HTBH
            // 
            GCHT_HTBH.Caption = "合同编号";
            GCHT_HTBH.FieldName = "ZJRZZLHT_HTBH";
            GCHT_HTBH.Name = "GCHT_HTBH";
            GCHT_HTBH.Visible = true;
            GCHT_HTBH.VisibleIndex = 0;
            GCHT_HTBH.Width = 130;
            // 
            // GCHT_TJZL
            // 
            GCHT_TJZL.Caption = "业务类型";
            GCHT_TJZL.FieldName = "XDLXMC";
            GCHT_TJZL.Name = "GCHT_TJZL";
            GCHT_TJZL.Visible = true;
            GCHT_TJZL.VisibleIndex = 1;
            GCHT_TJZL.Width = 100;
            // 
            // GCHT_DRR
            // 
            GCHT_DRR.Caption = "承租人";
            GCHT_DRR.FieldName = "DWMC";
            GCHT_DRR.Name = "GCHT_DRR";
            GCHT_DRR.Visible = true;
            GCHT_DRR.VisibleIndex = 2;
            GCHT_DRR.Width = 200;
            // 
            // GCHT_HTJE
            // 
            GCHT_HTJE.Caption = "合同金额";
            GCHT_HTJE.DisplayFormat.FormatString = "N2";
            GCHT_HTJE.DisplayFormat.FormatType = FormatType.Numeric;
            GCHT_HTJE.FieldName = "ZJRZZLHT_HTJE";
            GCHT_HTJE.Name = "GCHT_HTJE";
            GCHT_HTJE.Visible = true;
            GCHT_HTJE.VisibleIndex = 3;
            GCHT_HTJE.Width = 120;
            // 
            // GCHT_QX
            // 
            GCHT_QX.Caption = "期限";
            GCHT_QX.FieldName = "ZJRZZLHT_DKQX";
            GCHT_QX.Name = "GCHT_QX";
            GCHT_QX.Visible = true;
            GCHT_QX.VisibleIndex = 4;
            GCHT_QX.Width = 60;
            // 
            // GCHT_LV
            // 
            GCHT_LV.Caption = "利率";
            GCHT_LV.DisplayFormat.FormatString = "N6";
            GCHT_LV.DisplayFormat.FormatType = FormatType.Numeric;
            GCHT_LV.FieldName = "ZJRZZLHT_LL";
            GCHT_LV.Name = "GCHT_LV";
            GCHT_LV.Visible = true;
            GCHT_LV.VisibleIndex = 5;
            GCHT_LV.Width = 90;
            // 
            // GCHT_SXRQ
            // 
            GCHT_SXRQ.Caption = "起租日期";
            GCHT_SXRQ.FieldName = "KSRQ";
            GCHT_SXRQ.Name = "GCHT_SXRQ";
            GCHT_SXRQ.Visible = true;
            GCHT_SXRQ.VisibleIndex = 6;
            GCHT_SXRQ.Width = 90;
            // 
            // GCHT_JZRQ
            // 
            GCHT_JZRQ.Caption = "到期日期";
            GCHT_JZRQ.FieldName = "DQRQ";
            GCHT_JZRQ.Name = "GCHT_JZRQ";
            GCHT_JZRQ.Visible = true;
            GCHT_JZRQ.VisibleIndex = 7;
            GCHT_JZRQ.Width = 90;
            // 
            // HTPage
            // 
            HTPage.Controls.Add(pC_HTKP);
            HTPage.Name = "HTPage";
            HTPage.Size = new Size(1028, 603);
            HTPage.Text = "合同内容";
            // 
            // pC_HTKP
            // 
            pC_HTKP.Anchor = AnchorStyles.None;
            pC_HTKP.Controls.Add(groupControl1);
            pC_HTKP.Location = new Point(135, 60);
            pC_HTKP.Name = "pC_HTKP";
            pC_HTKP.Size = new Size(757, 482);
            pC_HTKP.TabIndex = 0;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Controls.Add(labelControl36);
            groupControl1.Controls.Add(labelControl10);
            groupControl1.Controls.Add(labelControl38);
            groupControl1.Controls.Add(labelControl46);
            groupControl1.Controls.Add(labelControl39);
            groupControl1.Controls.Add(labelControl40);
            groupControl1.Controls.Add(labelControl37);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(labelControl57);
            groupControl1.Controls.Add(labelControl58);
            groupControl1.Controls.Add(labelControl59);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(labelControl14);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(labelControl16);
            groupControl1.Controls.Add(labelControl25);
            groupControl1.Controls.Add(labelControl22);
            groupControl1.Controls.Add(labelContro2001);
            groupControl1.Controls.Add(labelControl15);
            groupControl1.Controls.Add(labelContro2003);
            groupControl1.Controls.Add(labelControl43);
            groupControl1.Controls.Add(labelControl13);
            groupControl1.Controls.Add(labelControl31);
            groupControl1.Controls.Add(labelControl33);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(labelControl32);
            groupControl1.Controls.Add(labelControl45);
            groupControl1.Controls.Add(lb_djr);
            groupControl1.Controls.Add(labelControl48);
            groupControl1.Controls.Add(lb_djrq);
            groupControl1.Controls.Add(lp_ywLX);
            groupControl1.Controls.Add(txt_htbh);
            groupControl1.Controls.Add(btn_dkyh);
            groupControl1.Controls.Add(txt_jkdw);
            groupControl1.Controls.Add(txt_dkqx);
            groupControl1.Controls.Add(de_qsrq);
            groupControl1.Controls.Add(de_jzrq);
            groupControl1.Controls.Add(txt_SBMC);
            groupControl1.Controls.Add(txtGGXH);
            groupControl1.Controls.Add(txtSBSL);
            groupControl1.Controls.Add(txtZJK);
            groupControl1.Controls.Add(PaidAmountEdit);
            groupControl1.Controls.Add(AmountEdit);
            groupControl1.Controls.Add(txt_sxf);
            groupControl1.Controls.Add(txt_wtdw);
            groupControl1.Controls.Add(lp_bz);
            groupControl1.Controls.Add(lp_lvlx);
            groupControl1.Controls.Add(txt_cslv);
            groupControl1.Controls.Add(txt_yqlv);
            groupControl1.Controls.Add(lp_jxfs);
            groupControl1.Controls.Add(cke_sffljx);
            groupControl1.Controls.Add(LP_ZYSXFS);
            groupControl1.Controls.Add(LP_SXLB);
            groupControl1.Controls.Add(txt_zysxed);
            groupControl1.Controls.Add(txt_tjyy);
            groupControl1.Controls.Add(memo_bz);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(755, 480);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "融资租赁合同信息";
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(29, 36);
            labelControl4.Name = "labelControl4";
            labelControl4.TabIndex = 100;
            labelControl4.Text = "业务类型:";
            // 
            // labelControl6
            // 
            labelControl6.Location = new Point(263, 36);
            labelControl6.Name = "labelControl6";
            labelControl6.TabIndex = 101;
            labelControl6.Text = "合同编号:";
            // 
            // labelControl36
            // 
            labelControl36.Location = new Point(41, 68);
            labelControl36.Name = "labelControl36";
            labelControl36.TabIndex = 102;
            labelControl36.Text = "出租人:";
            // 
            // labelControl10
            // 
            labelControl10.Location = new Point(431, 68);
            labelControl10.Name = "labelControl10";
            labelControl10.TabIndex = 103;
            labelControl10.Text = "承租人:";
            // 
            // labelControl38
            // 
            labelControl38.Location = new Point(29, 101);
            labelControl38.Name = "labelControl38";
            labelControl38.TabIndex = 104;
            labelControl38.Text = "租赁期限:";
            // 
            // labelControl46
            // 
            labelControl46.Location = new Point(189, 101);
            labelControl46.Name = "labelControl46";
            labelControl46.TabIndex = 105;
            labelControl46.Text = "月";
            // 
            // labelControl39
            // 
            labelControl39.Location = new Point(263, 101);
            labelControl39.Name = "labelControl39";
            labelControl39.TabIndex = 106;
            labelControl39.Text = "起租日期:";
            // 
            // labelControl40
            // 
            labelControl40.Location = new Point(518, 101);
            labelControl40.Name = "labelControl40";
            labelControl40.TabIndex = 107;
            labelControl40.Text = "到期日期:";
            // 
            // labelControl37
            // 
            labelControl37.Location = new Point(29, 134);
            labelControl37.Name = "labelControl37";
            labelControl37.TabIndex = 108;
            labelControl37.Text = "设备名称:";
            // 
            // labelControl5
            // 
            labelControl5.Location = new Point(371, 134);
            labelControl5.Name = "labelControl5";
            labelControl5.TabIndex = 109;
            labelControl5.Text = "规格型号:";
            // 
            // labelControl57
            // 
            labelControl57.Location = new Point(598, 134);
            labelControl57.Name = "labelControl57";
            labelControl57.TabIndex = 110;
            labelControl57.Text = "设备数量:";
            // 
            // labelControl58
            // 
            labelControl58.Location = new Point(17, 167);
            labelControl58.Name = "labelControl58";
            labelControl58.TabIndex = 111;
            labelControl58.Text = "设备总价款:";
            // 
            // labelControl59
            // 
            labelControl59.Location = new Point(245, 167);
            labelControl59.Name = "labelControl59";
            labelControl59.TabIndex = 112;
            labelControl59.Text = "预付款:";
            // 
            // labelControl7
            // 
            labelControl7.Location = new Point(499, 167);
            labelControl7.Name = "labelControl7";
            labelControl7.TabIndex = 113;
            labelControl7.Text = "合同金额:";
            // 
            // labelControl14
            // 
            labelControl14.Location = new Point(41, 200);
            labelControl14.Name = "labelControl14";
            labelControl14.TabIndex = 114;
            labelControl14.Text = "手续费:";
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(234, 200);
            labelControl3.Name = "labelControl3";
            labelControl3.TabIndex = 115;
            labelControl3.Text = "投保公司:";
            // 
            // labelControl16
            // 
            labelControl16.Location = new Point(606, 200);
            labelControl16.Name = "labelControl16";
            labelControl16.TabIndex = 116;
            labelControl16.Text = "币种:";
            // 
            // labelControl25
            // 
            labelControl25.Location = new Point(29, 233);
            labelControl25.Name = "labelControl25";
            labelControl25.TabIndex = 117;
            labelControl25.Text = "利率类型:";
            // 
            // labelControl22
            // 
            labelControl22.Location = new Point(294, 233);
            labelControl22.Name = "labelControl22";
            labelControl22.TabIndex = 118;
            labelControl22.Text = "利率:";
            // 
            // labelContro2001
            // 
            labelContro2001.Location = new Point(447, 233);
            labelContro2001.Name = "labelContro2001";
            labelContro2001.TabIndex = 119;
            labelContro2001.Text = "%";
            // 
            // labelControl15
            // 
            labelControl15.Location = new Point(518, 233);
            labelControl15.Name = "labelControl15";
            labelControl15.TabIndex = 120;
            labelControl15.Text = "逾期利率:";
            // 
            // labelContro2003
            // 
            labelContro2003.Location = new Point(728, 233);
            labelContro2003.Name = "labelContro2003";
            labelContro2003.TabIndex = 121;
            labelContro2003.Text = "%";
            // 
            // labelControl43
            // 
            labelControl43.Location = new Point(29, 266);
            labelControl43.Name = "labelControl43";
            labelControl43.TabIndex = 122;
            labelControl43.Text = "计息方式:";
            // 
            // labelControl13
            // 
            labelControl13.Location = new Point(488, 266);
            labelControl13.Name = "labelControl13";
            labelControl13.TabIndex = 123;
            labelControl13.Text = "是否复利计息:";
            // 
            // labelControl31
            // 
            labelControl31.Location = new Point(5, 299);
            labelControl31.Name = "labelControl31";
            labelControl31.TabIndex = 124;
            labelControl31.Text = "展期授信方式:";
            // 
            // labelControl33
            // 
            labelControl33.Location = new Point(263, 299);
            labelControl33.Name = "labelControl33";
            labelControl33.TabIndex = 125;
            labelControl33.Text = "授信类别:";
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(488, 299);
            labelControl1.Name = "labelControl1";
            labelControl1.TabIndex = 126;
            labelControl1.Text = "展期授信金额:";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(53, 332);
            labelControl2.Name = "labelControl2";
            labelControl2.TabIndex = 127;
            labelControl2.Text = "用途:";
            // 
            // labelControl32
            // 
            labelControl32.Location = new Point(53, 365);
            labelControl32.Name = "labelControl32";
            labelControl32.TabIndex = 128;
            labelControl32.Text = "备注:";
            // 
            // labelControl45
            // 
            labelControl45.Location = new Point(41, 430);
            labelControl45.Name = "labelControl45";
            labelControl45.TabIndex = 129;
            labelControl45.Text = "登记人:";
            // 
            // lb_djr
            // 
            lb_djr.Location = new Point(95, 430);
            lb_djr.Name = "lb_djr";
            lb_djr.TabIndex = 130;
            // 
            // labelControl48
            // 
            labelControl48.Location = new Point(263, 430);
            labelControl48.Name = "labelControl48";
            labelControl48.TabIndex = 131;
            labelControl48.Text = "登记日期:";
            // 
            // lb_djrq
            // 
            lb_djrq.Location = new Point(323, 430);
            lb_djrq.Name = "lb_djrq";
            lb_djrq.TabIndex = 132;
            // 
            // lp_ywLX
            // 
            lp_ywLX.EnterMoveNextControl = true;
            lp_ywLX.Location = new Point(95, 32);
            lp_ywLX.Name = "lp_ywLX";
            lp_ywLX.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lp_ywLX.Properties.NullText = "";
            lp_ywLX.Size = new Size(130, 21);
            lp_ywLX.TabIndex = 0;
            // 
            // txt_htbh
            // 
            txt_htbh.EnterMoveNextControl = true;
            txt_htbh.Location = new Point(323, 32);
            txt_htbh.Name = "txt_htbh";
            txt_htbh.Properties.MaxLength = 50;
            txt_htbh.Size = new Size(200, 21);
            txt_htbh.TabIndex = 1;
            // 
            // btn_dkyh
            // 
            btn_dkyh.EnterMoveNextControl = true;
            btn_dkyh.Location = new Point(95, 64);
            btn_dkyh.Name = "btn_dkyh";
            btn_dkyh.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            btn_dkyh.Properties.MaxLength = 50;
            btn_dkyh.Size = new Size(311, 21);
            btn_dkyh.TabIndex = 2;
            btn_dkyh.ButtonClick += new ButtonPressedEventHandler(YH_ButtonClick);
            btn_dkyh.Leave += new EventHandler(YH_Leave);
            btn_dkyh.Enter += new EventHandler(YH_Enter);
            btn_dkyh.KeyDown += new KeyEventHandler(YH_KeyDown);
            // 
            // txt_jkdw
            // 
            txt_jkdw.EnterMoveNextControl = true;
            txt_jkdw.Location = new Point(483, 64);
            txt_jkdw.Name = "txt_jkdw";
            txt_jkdw.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            txt_jkdw.Properties.MaxLength = 50;
            txt_jkdw.Size = new Size(251, 21);
            txt_jkdw.TabIndex = 3;
            txt_jkdw.ButtonClick += new ButtonPressedEventHandler(DW_ButtonClick);
            txt_jkdw.Leave += new EventHandler(DW_Leave);
            txt_jkdw.Enter += new EventHandler(DW_Enter);
            txt_jkdw.KeyDown += new KeyEventHandler(DW_KeyDown);
            // 
            // txt_dkqx
            // 
            txt_dkqx.EnterMoveNextControl = true;
            txt_dkqx.Location = new Point(95, 97);
            txt_dkqx.Name = "txt_dkqx";
            txt_dkqx.Properties.Mask.EditMask = "N0";
            txt_dkqx.Properties.Mask.MaskType = MaskType.Numeric;
            txt_dkqx.Size = new Size(88, 21);
            txt_dkqx.TabIndex = 4;
            // 
            // de_qsrq
            // 
            de_qsrq.EnterMoveNextControl = true;
            de_qsrq.Location = new Point(323, 97);
            de_qsrq.Name = "de_qsrq";
            de_qsrq.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            de_qsrq.Size = new Size(160, 21);
            de_qsrq.TabIndex = 5;
            // 
            // de_jzrq
            // 
            de_jzrq.EnterMoveNextControl = true;
            de_jzrq.Location = new Point(578, 97);
            de_jzrq.Name = "de_jzrq";
            de_jzrq.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            de_jzrq.Size = new Size(156, 21);
            de_jzrq.TabIndex = 6;
            // 
            // txt_SBMC
            // 
            txt_SBMC.EnterMoveNextControl = true;
            txt_SBMC.Location = new Point(95, 130);
            txt_SBMC.Name = "txt_SBMC";
            txt_SBMC.Properties.MaxLength = 100;
            txt_SBMC.Size = new Size(268, 21);
            txt_SBMC.TabIndex = 7;
            // 
            // txtGGXH
            // 
            txtGGXH.EnterMoveNextControl = true;
            txtGGXH.Location = new Point(431, 130);
            txtGGXH.Name = "txtGGXH";
            txtGGXH.Properties.MaxLength = 50;
            txtGGXH.Size = new Size(161, 21);
            txtGGXH.TabIndex = 8;
            // 
            // txtSBSL
            // 
            txtSBSL.EnterMoveNextControl = true;
            txtSBSL.Location = new Point(658, 130);
            txtSBSL.Name = "txtSBSL";
            txtSBSL.Properties.Mask.EditMask = "n2";
            txtSBSL.Properties.Mask.MaskType = MaskType.Numeric;
            txtSBSL.Size = new Size(76, 21);
            txtSBSL.TabIndex = 9;
            // 
            // txtZJK
            // 
            txtZJK.EnterMoveNextControl = true;
            txtZJK.Location = new Point(95, 163);
            txtZJK.Name = "txtZJK";
            txtZJK.Properties.Mask.EditMask = "n2";
            txtZJK.Properties.Mask.MaskType = MaskType.Numeric;
            txtZJK.Size = new Size(144, 21);
            txtZJK.TabIndex = 10;
            // 
            // PaidAmountEdit
            // 
            PaidAmountEdit.EnterMoveNextControl = true;
            PaidAmountEdit.Location = new Point(293, 163);
            PaidAmountEdit.Name = "PaidAmountEdit";
            PaidAmountEdit.Properties.Mask.EditMask = "n2";
            PaidAmountEdit.Properties.Mask.MaskType = MaskType.Numeric;
            PaidAmountEdit.Size = new Size(190, 21);
            PaidAmountEdit.TabIndex = 11;
            // 
            // AmountEdit
            // 
            AmountEdit.EnterMoveNextControl = true;
            AmountEdit.Location = new Point(559, 163);
            AmountEdit.Name = "AmountEdit";
            AmountEdit.Properties.Mask.EditMask = "n2";
            AmountEdit.Properties.Mask.MaskType = MaskType.Numeric;
            AmountEdit.Size = new Size(175, 21);
            AmountEdit.TabIndex = 12;
            // 
            // txt_sxf
            // 
            txt_sxf.EnterMoveNextControl = true;
            txt_sxf.Location = new Point(95, 196);
            txt_sxf.Name = "txt_sxf";
            txt_sxf.Properties.Mask.EditMask = "n2";
            txt_sxf.Properties.Mask.MaskType = MaskType.Numeric;
            txt_sxf.Size = new Size(128, 21);
            txt_sxf.TabIndex = 13;
            // 
            // txt_wtdw
            // 
            txt_wtdw.EnterMoveNextControl = true;
            txt_wtdw.Location = new Point(294, 196);
            txt_wtdw.Name = "txt_wtdw";
            txt_wtdw.Properties.MaxLength = 100;
            txt_wtdw.Size = new Size(294, 21);
            txt_wtdw.TabIndex = 14;
            // 
            // lp_bz
            // 
            lp_bz.EnterMoveNextControl = true;
            lp_bz.Location = new Point(642, 196);
            lp_bz.Name = "lp_bz";
            lp_bz.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lp_bz.Properties.NullText = "";
            lp_bz.Size = new Size(92, 21);
            lp_bz.TabIndex = 15;
            // 
            // lp_lvlx
            // 
            lp_lvlx.EnterMoveNextControl = true;
            lp_lvlx.Location = new Point(95, 229);
            lp_lvlx.Name = "lp_lvlx";
            lp_lvlx.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lp_lvlx.Properties.NullText = "";
            lp_lvlx.Size = new Size(128, 21);
            lp_lvlx.TabIndex = 16;
            // 
            // txt_cslv
            // 
            txt_cslv.EnterMoveNextControl = true;
            txt_cslv.Location = new Point(330, 229);
            txt_cslv.Name = "txt_cslv";
            txt_cslv.Properties.Mask.EditMask = "N6";
            txt_cslv.Properties.Mask.MaskType = MaskType.Numeric;
            txt_cslv.Size = new Size(111, 21);
            txt_cslv.TabIndex = 17;
            // 
            // txt_yqlv
            // 
            txt_yqlv.EnterMoveNextControl = true;
            txt_yqlv.Location = new Point(578, 229);
            txt_yqlv.Name = "txt_yqlv";
            txt_yqlv.Properties.Mask.EditMask = "N6";
            txt_yqlv.Properties.Mask.MaskType = MaskType.Numeric;
            txt_yqlv.Size = new Size(144, 21);
            txt_yqlv.TabIndex = 18;
            // 
            // lp_jxfs
            // 
            lp_jxfs.EnterMoveNextControl = true;
            lp_jxfs.Location = new Point(95, 262);
            lp_jxfs.Name = "lp_jxfs";
            lp_jxfs.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lp_jxfs.Properties.NullText = "";
            lp_jxfs.Size = new Size(208, 21);
            lp_jxfs.TabIndex = 19;
            // 
            // cke_sffljx
            // 
            cke_sffljx.Location = new Point(576, 264);
            cke_sffljx.Name = "cke_sffljx";
            cke_sffljx.Properties.Caption = "";
            cke_sffljx.Properties.ValueChecked = "1";
            cke_sffljx.Properties.ValueUnchecked = "0";
            cke_sffljx.Size = new Size(21, 19);
            cke_sffljx.TabIndex = 20;
            // 
            // LP_ZYSXFS
            // 
            LP_ZYSXFS.EnterMoveNextControl = true;
            LP_ZYSXFS.Location = new Point(95, 295);
            LP_ZYSXFS.Name = "LP_ZYSXFS";
            LP_ZYSXFS.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            LP_ZYSXFS.Properties.NullText = "";
            LP_ZYSXFS.Size = new Size(128, 21);
            LP_ZYSXFS.TabIndex = 21;
            // 
            // LP_SXLB
            // 
            LP_SXLB.EnterMoveNextControl = true;
            LP_SXLB.Location = new Point(323, 295);
            LP_SXLB.Name = "LP_SXLB";
            LP_SXLB.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            LP_SXLB.Properties.NullText = "";
            LP_SXLB.Size = new Size(160, 21);
            LP_SXLB.TabIndex = 22;
            // 
            // txt_zysxed
            // 
            txt_zysxed.EnterMoveNextControl = true;
            txt_zysxed.Location = new Point(578, 295);
            txt_zysxed.Name = "txt_zysxed";
            txt_zysxed.Properties.Mask.EditMask = "n2";
            txt_zysxed.Properties.Mask.MaskType = MaskType.Numeric;
            txt_zysxed.Size = new Size(156, 21);
            txt_zysxed.TabIndex = 23;
            // 
            // txt_tjyy
            // 
            txt_tjyy.EnterMoveNextControl = true;
            txt_tjyy.Location = new Point(95, 328);
            txt_tjyy.Name = "txt_tjyy";
            txt_tjyy.Properties.MaxLength = 200;
            txt_tjyy.Size = new Size(639, 21);
            txt_tjyy.TabIndex = 24;
            // 
            // memo_bz
            // 
            memo_bz.Location = new Point(95, 361);
            memo_bz.Name = "memo_bz";
            memo_bz.Properties.MaxLength = 200;
            memo_bz.Size = new Size(639, 47);
            memo_bz.TabIndex = 25;
            // 
            // RepaymentRecordPage
            // 
            RepaymentRecordPage.Controls.Add(groupControl6);
            RepaymentRecordPage.Controls.Add(groupControl5);
            RepaymentRecordPage.Name = "HTFHKJLPage";
            RepaymentRecordPage.Size = new Size(1028, 603);
            RepaymentRecordPage.Text = "还款记录";
            // 
            // groupControl5
            // 
            groupControl5.Controls.Add(GRID_FKLIST);
            groupControl5.Dock = DockStyle.Top;
            groupControl5.Location = new Point(0, 0);
            groupControl5.Name = "groupControl5";
            groupControl5.Size = new Size(1028, 170);
            groupControl5.TabIndex = 0;
            groupControl5.Text = "放款记录";
            // 
            // GRID_FKLIST
            // 
            GRID_FKLIST.Dock = DockStyle.Fill;
            GRID_FKLIST.MainView = GRIDV_FKLIST;
            GRID_FKLIST.Name = "GRID_FKLIST";
            GRID_FKLIST.TabIndex = 0;
            GRID_FKLIST.ViewCollection.AddRange(new BaseView[] {
            GRIDV_FKLIST});
            // 
            // GRIDV_FKLIST
            // 
            GRIDV_FKLIST.Columns.AddRange(new GridColumn[] {
            GCFHK_XH,
            GCFHK_FKDH,
            GCFHK_Type,
            GCFHK_FKRQ,
            GCFHK_DQRQ,
            GCFHK_QX,
            GCFHK_FHKJE,
            GCFHK_HKJE,
            GCFHK_HKZYFJE});
            GRIDV_FKLIST.GridControl = GRID_FKLIST;
            GRIDV_FKLIST.Name = "GRIDV_FKLIST";
            GRIDV_FKLIST.OptionsBehavior.Editable = false;
            GRIDV_FKLIST.OptionsView.ShowGroupPanel = false;
            // 
            // GCFHK_XH
            // 
            GCFHK_XH.Caption = "序号";
            GCFHK_XH.FieldName = "ZJRZZLFHK_XH";
            GCFHK_XH.Name = "GCFHK_XH";
            GCFHK_XH.Visible = true;
            GCFHK_XH.VisibleIndex = 0;
            GCFHK_XH.Width = 50;
            // 
            // GCFHK_FKDH
            // 
            GCFHK_FKDH.Caption = "单据号";
            GCFHK_FKDH.FieldName = "ZJRZZLFHK_DJH";
            GCFHK_FKDH.Name = "GCFHK_FKDH";
            GCFHK_FKDH.Visible = true;
            GCFHK_FKDH.VisibleIndex = 1;
            GCFHK_FKDH.Width = 110;
            // 
            // GCFHK_Type
            // 
            GCFHK_Type.Caption = "类型";
            GCFHK_Type.FieldName = "YWLX";
            GCFHK_Type.Name = "GCFHK_Type";
            GCFHK_Type.Visible = true;
            GCFHK_Type.VisibleIndex = 2;
            GCFHK_Type.Width = 60;
            // 
            // GCFHK_FKRQ
            // 
            GCFHK_FKRQ.Caption = "放款日期";
            GCFHK_FKRQ.FieldName = "YWRQ";
            GCFHK_FKRQ.Name = "GCFHK_FKRQ";
            GCFHK_FKRQ.Visible = true;
            GCFHK_FKRQ.VisibleIndex = 3;
            GCFHK_FKRQ.Width = 90;
            // 
            // GCFHK_DQRQ
            // 
            GCFHK_DQRQ.Caption = "到期日期";
            GCFHK_DQRQ.FieldName = "DQRQ";
            GCFHK_DQRQ.Name = "GCFHK_DQRQ";
            GCFHK_DQRQ.Visible = true;
            GCFHK_DQRQ.VisibleIndex = 4;
            GCFHK_DQRQ.Width = 90;
            // 
            // GCFHK_QX
            // 
            GCFHK_QX.Caption = "期限";
            GCFHK_QX.FieldName = "ZJRZZLFHK_QX";
            GCFHK_QX.Name = "GCFHK_QX";
            GCFHK_QX.Visible = true;
            GCFHK_QX.VisibleIndex = 5;
            GCFHK_QX.Width = 50;
            // 
            // GCFHK_FHKJE
            // 
            GCFHK_FHKJE.Caption = "放款金额";
            GCFHK_FHKJE.DisplayFormat.FormatString = "N2";
            GCFHK_FHKJE.DisplayFormat.FormatType = FormatType.Numeric;
            GCFHK_FHKJE.FieldName = "ZJRZZLFHK_JE";
            GCFHK_FHKJE.Name = "GCFHK_FHKJE";
            GCFHK_FHKJE.Visible = true;
            GCFHK_FHKJE.VisibleIndex = 6;
            GCFHK_FHKJE.Width = 120;
            // 
            // GCFHK_HKJE
            // 
            GCFHK_HKJE.Caption = "还本金额";
            GCFHK_HKJE.DisplayFormat.FormatString = "N2";
            GCFHK_HKJE.DisplayFormat.FormatType = FormatType.Numeric;
            GCFHK_HKJE.FieldName = "ZJRZZLFHK_HBJE";
            GCFHK_HKJE.Name = "GCFHK_HKJE";
            GCFHK_HKJE.Visible = true;
            GCFHK_HKJE.VisibleIndex = 7;
            GCFHK_HKJE.Width = 120;
            // 
            // GCFHK_HKZYFJE
            // 
            GCFHK_HKZYFJE.Caption = "还息金额";
            GCFHK_HKZYFJE.DisplayFormat.FormatString = "N2";
            GCFHK_HKZYFJE.DisplayFormat.FormatType = FormatType.Numeric;
            GCFHK_HKZYFJE.FieldName = "ZJRZZLFHK_HXJE";
            GCFHK_HKZYFJE.Name = "GCFHK_HKZYFJE";
            GCFHK_HKZYFJE.Visible = true;
            GCFHK_HKZYFJE.VisibleIndex = 8;
            GCFHK_HKZYFJE.Width = 120;
            // 
            // groupControl6
            // 
            groupControl6.Controls.Add(gridFHKJH);
            groupControl6.Dock = DockStyle.Fill;
            groupControl6.Location = new Point(0, 170);
            groupControl6.Name = "groupControl6";
            groupControl6.Size = new Size(1028, 433);
            groupControl6.TabIndex = 1;
            groupControl6.Text = "还款计划";
            // 
            // gridFHKJH
            // 
            gridFHKJH.Dock = DockStyle.Fill;
            gridFHKJH.MainView = gridView1;
            gridFHKJH.Name = "gridFHKJH";
            gridFHKJH.RepositoryItems.AddRange(new RepositoryItem[] {
            LP_IFHK});
            gridFHKJH.TabIndex = 0;
            gridFHKJH.ViewCollection.AddRange(new BaseView[] {
            gridView1});
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] {
            GC_FHKJH_XH,
            GC_FHKJH_YWFX,
            GC_FHKJH_YWRQ,
            GC_FHKJH_JE,
            GC_FHKJH_IFHK,
            GC_FHKJH_NOTE});
            gridView1.GridControl = gridFHKJH;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // GC_FHKJH_XH
            // 
            GC_FHKJH_XH.Caption = "期数";
            GC_FHKJH_XH.FieldName = "ZJRZZLJH_XH";
            GC_FHKJH_XH.Name = "GC_FHKJH_XH";
            GC_FHKJH_XH.OptionsColumn.AllowEdit = false;
            GC_FHKJH_XH.Visible = true;
            GC_FHKJH_XH.VisibleIndex = 0;
            GC_FHKJH_XH.Width = 50;
            // 
            // GC_FHKJH_YWFX
            // 
            GC_FHKJH_YWFX.Caption = "类型";
            GC_FHKJH_YWFX.FieldName = "YWLX";
            GC_FHKJH_YWFX.Name = "GC_FHKJH_YWFX";
            GC_FHKJH_YWFX.OptionsColumn.AllowEdit = false;
            GC_FHKJH_YWFX.Visible = true;
            GC_FHKJH_YWFX.VisibleIndex = 1;
            GC_FHKJH_YWFX.Width = 60;
            // 
            // GC_FHKJH_YWRQ
            // 
            GC_FHKJH_YWRQ.Caption = "计划还款日";
            GC_FHKJH_YWRQ.FieldName = "JHRQ";
            GC_FHKJH_YWRQ.Name = "GC_FHKJH_YWRQ";
            GC_FHKJH_YWRQ.OptionsColumn.AllowEdit = false;
            GC_FHKJH_YWRQ.Visible = true;
            GC_FHKJH_YWRQ.VisibleIndex = 2;
            GC_FHKJH_YWRQ.Width = 100;
            // 
            // GC_FHKJH_JE
            // 
            GC_FHKJH_JE.Caption = "金额";
            GC_FHKJH_JE.DisplayFormat.FormatString = "N2";
            GC_FHKJH_JE.DisplayFormat.FormatType = FormatType.Numeric;
            GC_FHKJH_JE.FieldName = "ZJRZZLJH_JE";
            GC_FHKJH_JE.Name = "GC_FHKJH_JE";
            GC_FHKJH_JE.OptionsColumn.AllowEdit = false;
            GC_FHKJH_JE.Visible = true;
            GC_FHKJH_JE.VisibleIndex = 3;
            GC_FHKJH_JE.Width = 130;
            // 
            // GC_FHKJH_IFHK
            // 
            GC_FHKJH_IFHK.Caption = "是否还款";
            GC_FHKJH_IFHK.ColumnEdit = LP_IFHK;
            GC_FHKJH_IFHK.FieldName = "ZJRZZLJH_IFHK";
            GC_FHKJH_IFHK.Name = "GC_FHKJH_IFHK";
            GC_FHKJH_IFHK.Visible = true;
            GC_FHKJH_IFHK.VisibleIndex = 4;
            GC_FHKJH_IFHK.Width = 90;
            // 
            // GC_FHKJH_NOTE
            // 
            GC_FHKJH_NOTE.Caption = "备注";
            GC_FHKJH_NOTE.FieldName = "ZJRZZLJH_NOTE";
            GC_FHKJH_NOTE.Name = "GC_FHKJH_NOTE";
            GC_FHKJH_NOTE.Visible = true;
            GC_FHKJH_NOTE.VisibleIndex = 5;
            GC_FHKJH_NOTE.Width = 300;
            // 
            // LP_IFHK
            // 
            LP_IFHK.Name = "LP_IFHK";
            LP_IFHK.NullText = "";
            // 
            // BAR
            // 
            BAR.Bars.AddRange(new Bar[] {
            SecondaryBar});
            BAR.DockControls.Add(barDockControlTop);
            BAR.DockControls.Add(barDockControlBottom);
            BAR.DockControls.Add(barDockControlLeft);
            BAR.DockControls.Add(barDockControlRight);
            BAR.Form = this;
            BAR.Items.AddRange(new BarItem[] {
            barLargeButtonItem1,
            btn_Save,
            barLargeButtonItem7});
            BAR.MainMenu = SecondaryBar;
            BAR.MaxItemId = 3;
            // 
            // SecondaryBar
            // 
            SecondaryBar.BarName = "Main menu";
            SecondaryBar.DockStyle = BarDockStyle.Top;
            SecondaryBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(barLargeButtonItem1),
            new LinkPersistInfo(btn_Save),
            new LinkPersistInfo(barLargeButtonItem7, true)});
            SecondaryBar.Text = "Main menu";
            // 
            // barLargeButtonItem1
            // 
            barLargeButtonItem1.Caption = "编辑";
            barLargeButtonItem1.Id = 0;
            barLargeButtonItem1.LargeGlyph = Resources.修改;
            barLargeButtonItem1.Name = "barLargeButtonItem1";
            barLargeButtonItem1.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barLargeButtonItem1.ItemClick += new ItemClickEventHandler(barLargeButtonItem1_ItemClick);
            // 
            // btn_Save
            // 
            btn_Save.Caption = "保存";
            btn_Save.Id = 1;
            btn_Save.LargeGlyph = Resources._24_保存;
            btn_Save.Name = "btn_Save";
            btn_Save.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_Save.ItemClick += new ItemClickEventHandler(btn_Save_ItemClick);
            // 
            // barLargeButtonItem7
            // 
            barLargeButtonItem7.Caption = "退出";
            barLargeButtonItem7.Id = 2;
            barLargeButtonItem7.LargeGlyph = Resources._24_退出;
            barLargeButtonItem7.Name = "barLargeButtonItem7";
            barLargeButtonItem7.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barLargeButtonItem7.ItemClick += new ItemClickEventHandler(barLargeButtonItem7_ItemClick);
            // 
            // RZZL_HTCS
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(1028, 689);
            Controls.Add(TABC);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            LookAndFeel.UseDefaultLookAndFeel = false;
            Name = "RZZL_HTCS";
            Text = "合同还款记录";
            FormClosing += new FormClosingEventHandler(RZZL_HTCS_FormClosing);
            Load += new EventHandler(RZZL_HTCS_Load);
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(panel, 0);
            Controls.SetChildIndex(TABC, 0);
            ((ISupportInitialize)(panel)).EndInit();
            ((ISupportInitialize)(TABC)).EndInit();
            TABC.ResumeLayout(false);
            HTList.ResumeLayout(false);
            ((ISupportInitialize)(GRID_HT)).EndInit();
            ((ISupportInitialize)(GRIDV_HT)).EndInit();
            HTPage.ResumeLayout(false);
            ((ISupportInitialize)(pC_HTKP)).EndInit();
            pC_HTKP.ResumeLayout(false);
            ((ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((ISupportInitialize)(lp_ywLX.Properties)).EndInit();
            ((ISupportInitialize)(txt_htbh.Properties)).EndInit();
            ((ISupportInitialize)(btn_dkyh.Properties)).EndInit();
            ((ISupportInitialize)(txt_jkdw.Properties)).EndInit();
            ((ISupportInitialize)(txt_dkqx.Properties)).EndInit();
            ((ISupportInitialize)(de_qsrq.Properties)).EndInit();
            ((ISupportInitialize)(de_jzrq.Properties)).EndInit();
            ((ISupportInitialize)(txt_SBMC.Properties)).EndInit();
            ((ISupportInitialize)(txtGGXH.Properties)).EndInit();
            ((ISupportInitialize)(txtSBSL.Properties)).EndInit();
            ((ISupportInitialize)(txtZJK.Properties)).EndInit();
            ((ISupportInitialize)(PaidAmountEdit.Properties)).EndInit();
            ((ISupportInitialize)(AmountEdit.Properties)).EndInit();
            ((ISupportInitialize)(txt_sxf.Properties)).EndInit();
            ((ISupportInitialize)(txt_wtdw.Properties)).EndInit();
            ((ISupportInitialize)(lp_bz.Properties)).EndInit();
            ((ISupportInitialize)(lp_lvlx.Properties)).EndInit();
            ((ISupportInitialize)(txt_cslv.Properties)).EndInit();
            ((ISupportInitialize)(txt_yqlv.Properties)).EndInit();
            ((ISupportInitialize)(lp_jxfs.Properties)).EndInit();
            ((ISupportInitialize)(cke_sffljx.Properties)).EndInit();
            ((ISupportInitialize)(LP_ZYSXFS.Properties)).EndInit();
            ((ISupportInitialize)(LP_SXLB.Properties)).EndInit();
            ((ISupportInitialize)(txt_zysxed.Properties)).EndInit();
            ((ISupportInitialize)(txt_tjyy.Properties)).EndInit();
            ((ISupportInitialize)(memo_bz.Properties)).EndInit();
            RepaymentRecordPage.ResumeLayout(false);
            ((ISupportInitialize)(groupControl6)).EndInit();
            groupControl6.ResumeLayout(false);
            ((ISupportInitialize)(gridFHKJH)).EndInit();
            ((ISupportInitialize)(gridView1)).EndInit();
            ((ISupportInitialize)(LP_IFHK)).EndInit();
            ((ISupportInitialize)(groupControl5)).EndInit();
            groupControl5.ResumeLayout(false);
            ((ISupportInitialize)(GRID_FKLIST)).EndInit();
            ((ISupportInitialize)(GRIDV_FKLIST)).EndInit();
            ((ISupportInitialize)(BAR)).EndInit();
            ResumeLayout(false);
        }
    }
}
