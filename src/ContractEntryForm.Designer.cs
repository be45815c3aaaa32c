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
    partial class ContractEntryForm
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
            labelContro2005 = new LabelControl();
            labelControl25 = new LabelControl();
            labelContro2003 = new LabelControl();
            labelControl26 = new LabelControl();
            labelControl27 = new LabelControl();
            labelControl28 = new LabelControl();
            labelControl29 = new LabelControl();
            labelControl30 = new LabelControl();
            labelControl31 = new LabelControl();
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
            overdueRateEdit = new TextEdit();
            lp_jxfs = new LookUpEdit();
            lpJXQJ = new LookUpEdit();
            HKTS = new TextEdit();
            overdueRateCheck = new CheckEdit();
            btnSYR = new ButtonEdit();
            memo_bz = new MemoEdit();
            FHKPage = new XtraTabPage();
            BTN_P_FHKJH = new PanelControl();
            BTN_ADD = new SimpleButton();
            BTN_DEL = new SimpleButton();
            BTN_SAVE = new SimpleButton();
            btnSCJH = new SimpleButton();
            btnPreview = new SimpleButton();
            simpleButton6 = new SimpleButton();
            repaymentGrid = new GridControl();
            GridVFHKJK = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn7 = new GridColumn();
            gridColumn6 = new GridColumn();
            gCBJ = new GridColumn();
            gCLX = new GridColumn();
            gridColumn8 = new GridColumn();
            gridColumn9 = new GridColumn();
            gCBGZD = new GridColumn();
            gCBGYZ = new GridColumn();
            gCBGXZ = new GridColumn();
            gCBGR = new GridColumn();
            gCBGRQ = new GridColumn();
            LP_DBFdd = new RepositoryItemLookUpEdit();
            BGJLTP = new XtraTabPage();
            gC_BGXX = new GridControl();
            gV_BGJL = new GridView();
            BAR = new BarManager(components);
            toolBar = new Bar();
            btn_cx = new BarLargeButtonItem();
            btn_add = new BarLargeButtonItem();
            btn_xg = new BarLargeButtonItem();
            btn_del = new BarLargeButtonItem();
            btn_save = new BarLargeButtonItem();
            btn_fh = new BarLargeButtonItem();
            btn_qxfh = new BarLargeButtonItem();
            btn_pro = new BarLargeButtonItem();
            btn_next = new BarLargeButtonItem();
            btnDoc = new BarLargeButtonItem();
            btn_exit = new BarLargeButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();

            ((ISupportInitialize)(panel)).BeginInit();
            ((ISupportInitialize)(CABC)).BeginInit();
            CABC.SuspendLayout();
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
            ((ISupportInitialize)(overdueRateEdit.Properties)).BeginInit();
            ((ISupportInitialize)(lp_jxfs.Properties)).BeginInit();
            ((ISupportInitialize)(lpJXQJ.Properties)).BeginInit();
            ((ISupportInitialize)(HKTS.Properties)).BeginInit();
            ((ISupportInitialize)(overdueRateCheck.Properties)).BeginInit();
            ((ISupportInitialize)(btnSYR.Properties)).BeginInit();
            ((ISupportInitialize)(memo_bz.Properties)).BeginInit();
            FHKPage.SuspendLayout();
            ((ISupportInitialize)(BTN_P_FHKJH)).BeginInit();
            BTN_P_FHKJH.SuspendLayout();
            ((ISupportInitialize)(repaymentGrid)).BeginInit();
            ((ISupportInitialize)(GridVFHKJK)).BeginInit();
            ((ISupportInitialize)(LP_DBFdd)).BeginInit();
            BGJLTP.SuspendLayout();
            ((ISupportInitialize)(gC_BGXX)).BeginInit();
            ((ISupportInitialize)(gV_BGJL)).BeginInit();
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
            CABC.SelectedTabPage = HTPage;
            CABC.Size = new Size(1028, 627);
            CABC.TabIndex = 0;
            CABC.TabPages.AddRange(new XtraTabPage[] {
            HTPage,
            FHKPage,
            BGJLTP});
            CABC.SelectedPageChanging += new TabPageChangingEventHandler(xtraTabControl1_SelectedPageChanging);
            CABC.SelectedPageChanged += new TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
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
            groupControl1.Controls.Add(labelContro2005);
            groupControl1.Controls.Add(labelControl25);
            groupControl1.Controls.Add(labelContro2003);
            groupControl1.Controls.Add(labelControl26);
            groupControl1.Controls.Add(labelControl27);
            groupControl1.Controls.Add(labelControl28);
            groupControl1.Controls.Add(labelControl29);
            groupControl1.Controls.Add(labelControl30);
            groupControl1.Controls.Add(labelControl31);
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
            groupControl1.Controls.Add(overdueRateEdit);
            groupControl1.Controls.Add(lp_jxfs);
            groupControl1.Controls.Add(lpJXQJ);
            groupControl1.Controls.Add(HKTS);
            groupControl1.Controls.Add(overdueRateCheck);
            groupControl1.Controls.Add(btnSYR);
            groupControl1.Controls.Add(memo_bz);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(755, 448);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "融资租赁合同";
            groupControl1.Paint += new PaintEventHandler(groupControl1_Paint);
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
            labelControl3.Text = "登记日期:";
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
            labelControl15.Text = "合同金额:";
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
            labelControl17.Location = new Point(227, 200);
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
            // labelContro2005
            // 
            labelContro2005.Location = new Point(447, 266);
            labelContro2005.Name = "labelContro2005";
            labelContro2005.TabIndex = 124;
            labelContro2005.Text = "%";
            // 
            // labelControl25
            // 
            labelControl25.Location = new Point(518, 266);
            labelControl25.Name = "labelControl25";
            labelControl25.TabIndex = 125;
            labelControl25.Text = "逾期利率:";
            // 
            // labelContro2003
            // 
            labelContro2003.Location = new Point(728, 266);
            labelContro2003.Name = "labelContro2003";
            labelContro2003.TabIndex = 126;
            labelContro2003.Text = "%";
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
            labelControl28.Location = new Point(518, 299);
            labelControl28.Name = "labelControl28";
            labelControl28.TabIndex = 129;
            labelControl28.Text = "还款日:";
            // 
            // labelControl29
            // 
            labelControl29.Location = new Point(5, 334);
            labelControl29.Name = "labelControl29";
            labelControl29.TabIndex = 130;
            labelControl29.Text = "是否复利计息:";
            // 
            // labelControl30
            // 
            labelControl30.Location = new Point(251, 334);
            labelControl30.Name = "labelControl30";
            labelControl30.TabIndex = 131;
            labelControl30.Text = "受益人:";
            // 
            // labelControl31
            // 
            labelControl31.Location = new Point(53, 366);
            labelControl31.Name = "labelControl31";
            labelControl31.TabIndex = 132;
            labelControl31.Text = "备注:";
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
            lp_ywLX.EditValueChanged += new EventHandler(lp_ywLX_EditValueChanged);
            // 
            // txt_htbh
            // 
            txt_htbh.EnterMoveNextControl = true;
            txt_htbh.Location = new Point(323, 32);
            txt_htbh.Name = "txt_htbh";
            txt_htbh.Properties.MaxLength = 50;
            txt_htbh.Size = new Size(200, 21);
            txt_htbh.TabIndex = 1;
            txt_htbh.EditValueChanged += new EventHandler(txt_htbh_EditValueChanged);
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
            btn_dkyh.Properties.MaxLength = 50;
            btn_dkyh.Size = new Size(311, 21);
            btn_dkyh.TabIndex = 3;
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
            txt_jkdw.TabIndex = 4;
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
            txt_dkqx.TabIndex = 5;
            txt_dkqx.EditValueChanged += new EventHandler(txt_dkqx_EditValueChanged);
            txt_dkqx.Leave += new EventHandler(txt_dkqx_Leave);
            txt_dkqx.Click += new EventHandler(txt_sxf_Click);
            // 
            // de_qsrq
            // 
            de_qsrq.EnterMoveNextControl = true;
            de_qsrq.Location = new Point(323, 97);
            de_qsrq.Name = "de_qsrq";
            de_qsrq.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            de_qsrq.Size = new Size(160, 21);
            de_qsrq.TabIndex = 6;
            de_qsrq.Leave += new EventHandler(de_qsrq_Leave);
            de_qsrq.Enter += new EventHandler(de_jzrq_Enter);
            // 
            // de_jzrq
            // 
            de_jzrq.EnterMoveNextControl = true;
            de_jzrq.Location = new Point(578, 97);
            de_jzrq.Name = "de_jzrq";
            de_jzrq.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            de_jzrq.Size = new Size(156, 21);
            de_jzrq.TabIndex = 7;
            de_jzrq.Leave += new EventHandler(de_jzrq_Leave);
            de_jzrq.Enter += new EventHandler(de_jzrq_Enter);
            // 
            // txt_SBMC
            // 
            txt_SBMC.EnterMoveNextControl = true;
            txt_SBMC.Location = new Point(95, 130);
            txt_SBMC.Name = "txt_SBMC";
            txt_SBMC.Properties.MaxLength = 100;
            txt_SBMC.Size = new Size(268, 21);
            txt_SBMC.TabIndex = 8;
            // 
            // txtGGXH
            // 
            txtGGXH.EnterMoveNextControl = true;
            txtGGXH.Location = new Point(431, 130);
            txtGGXH.Name = "txtGGXH";
            txtGGXH.Properties.MaxLength = 50;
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
            cae_je.Size = new Size(175, 21);
            cae_je.TabIndex = 13;
            cae_je.EditValueChanged += new EventHandler(cae_je_EditValueChanged);
            cae_je.Enter += new EventHandler(txt_fllx_Enter);
            cae_je.Click += new EventHandler(txt_sxf_Click);
            // 
            // txt_cslv
            // 
            txt_cslv.EnterMoveNextControl = true;
            txt_cslv.Location = new Point(95, 196);
            txt_cslv.Name = "txt_cslv";
            txt_cslv.Properties.Mask.EditMask = "N6";
            txt_cslv.Properties.Mask.MaskType = MaskType.Numeric;
            txt_cslv.Size = new Size(126, 21);
            txt_cslv.TabIndex = 14;
            txt_cslv.Leave += new EventHandler(txt_cslv_Leave);
            txt_cslv.Enter += new EventHandler(txt_fllx_Enter);
            txt_cslv.Click += new EventHandler(txt_sxf_Click);
            // 
            // txt_sxf
            // 
            txt_sxf.EnterMoveNextControl = true;
            txt_sxf.Location = new Point(293, 196);
            txt_sxf.Name = "txt_sxf";
            txt_sxf.Properties.Mask.EditMask = "n2";
            txt_sxf.Properties.Mask.MaskType = MaskType.Numeric;
            txt_sxf.Size = new Size(190, 21);
            txt_sxf.TabIndex = 15;
            txt_sxf.Enter += new EventHandler(txt_fllx_Enter);
            txt_sxf.Click += new EventHandler(txt_sxf_Click);
            // 
            // txtBXF
            // 
            txtBXF.EnterMoveNextControl = true;
            txtBXF.Location = new Point(559, 196);
            txtBXF.Name = "txtBXF";
            txtBXF.Properties.Mask.EditMask = "n2";
            txtBXF.Properties.Mask.MaskType = MaskType.Numeric;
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
            txtBZJ.Size = new Size(128, 21);
            txtBZJ.TabIndex = 17;
            // 
            // txtTBGS
            // 
            txtTBGS.EnterMoveNextControl = true;
            txtTBGS.Location = new Point(294, 229);
            txtTBGS.Name = "txtTBGS";
            txtTBGS.Properties.MaxLength = 50;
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
            lp_lvlx.Size = new Size(128, 21);
            lp_lvlx.TabIndex = 20;
            lp_lvlx.EditValueChanged += new EventHandler(lp_lvlx_EditValueChanged);
            // 
            // txt_bzlv
            // 
            txt_bzlv.EnterMoveNextControl = true;
            txt_bzlv.Location = new Point(330, 262);
            txt_bzlv.Name = "txt_bzlv";
            txt_bzlv.Properties.Mask.EditMask = "N6";
            txt_bzlv.Properties.Mask.MaskType = MaskType.Numeric;
            txt_bzlv.Size = new Size(111, 21);
            txt_bzlv.TabIndex = 21;
            txt_bzlv.Enter += new EventHandler(txt_fllx_Enter);
            txt_bzlv.Click += new EventHandler(txt_sxf_Click);
            // 
            // overdueRateEdit
            // 
            overdueRateEdit.EnterMoveNextControl = true;
            overdueRateEdit.Location = new Point(578, 262);
            overdueRateEdit.Name = "overdueRateEdit";
            overdueRateEdit.Properties.Mask.EditMask = "N6";
            overdueRateEdit.Properties.Mask.MaskType = MaskType.Numeric;
            overdueRateEdit.Size = new Size(144, 21);
            overdueRateEdit.TabIndex = 22;
            overdueRateEdit.Enter += new EventHandler(txt_fllx_Enter);
            overdueRateEdit.Click += new EventHandler(txt_sxf_Click);
            // 
            // lp_jxfs
            // 
            lp_jxfs.EnterMoveNextControl = true;
            lp_jxfs.Location = new Point(95, 295);
            lp_jxfs.Name = "lp_jxfs";
            lp_jxfs.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lp_jxfs.Properties.NullText = "";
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
            lpJXQJ.Size = new Size(100, 21);
            lpJXQJ.TabIndex = 24;
            // 
            // HKTS
            // 
            HKTS.EnterMoveNextControl = true;
            HKTS.Location = new Point(578, 295);
            HKTS.Name = "HKTS";
            HKTS.Properties.Mask.EditMask = "N0";
            HKTS.Properties.Mask.MaskType = MaskType.Numeric;
            HKTS.Size = new Size(144, 21);
            HKTS.TabIndex = 25;
            // 
            // overdueRateCheck
            // 
            overdueRateCheck.Location = new Point(93, 331);
            overdueRateCheck.Name = "overdueRateCheck";
            overdueRateCheck.Properties.Caption = "";
            overdueRateCheck.Properties.ValueChecked = "1";
            overdueRateCheck.Properties.ValueUnchecked = "0";
            overdueRateCheck.Size = new Size(21, 19);
            overdueRateCheck.TabIndex = 26;
            overdueRateCheck.CheckedChanged += new EventHandler(cke_sffljx_CheckedChanged);
            // 
            // btnSYR
            // 
            btnSYR.EnterMoveNextControl = true;
            btnSYR.Location = new Point(303, 330);
            btnSYR.Name = "btnSYR";
            btnSYR.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            btnSYR.Properties.MaxLength = 50;
            btnSYR.Size = new Size(311, 21);
            btnSYR.TabIndex = 27;
            // 
            // memo_bz
            // 
            memo_bz.Location = new Point(95, 363);
            memo_bz.Name = "memo_bz";
            memo_bz.Properties.MaxLength = 198;
            memo_bz.Size = new Size(639, 47);
            memo_bz.TabIndex = 28;
            memo_bz.KeyDown += new KeyEventHandler(memo_bz_KeyDown);
            // 
            // FHKPage
            // 
            FHKPage.Controls.Add(repaymentGrid);
            FHKPage.Controls.Add(BTN_P_FHKJH);
            FHKPage.Name = "FHKPage";
            FHKPage.Size = new Size(1028, 603);
            FHKPage.Text = "还款计划";
            // 
            // BTN_P_FHKJH
            // 
            BTN_P_FHKJH.Controls.Add(BTN_ADD);
            BTN_P_FHKJH.Controls.Add(BTN_DEL);
            BTN_P_FHKJH.Controls.Add(BTN_SAVE);
            BTN_P_FHKJH.Controls.Add(btnSCJH);
            BTN_P_FHKJH.Controls.Add(btnPreview);
            BTN_P_FHKJH.Controls.Add(simpleButton6);
            BTN_P_FHKJH.Dock = DockStyle.Top;
            BTN_P_FHKJH.Location = new Point(0, 0);
            BTN_P_FHKJH.Name = "BTN_P_FHKJH";
            BTN_P_FHKJH.Size = new Size(1028, 38);
            BTN_P_FHKJH.TabIndex = 0;
            // 
            // BTN_ADD
            // 
            BTN_ADD.Location = new Point(8, 6);
            BTN_ADD.Name = "BTN_ADD";
            BTN_ADD.Size = new Size(80, 25);
            BTN_ADD.TabIndex = 0;
            BTN_ADD.Text = "增加";
            BTN_ADD.Click += new EventHandler(BTN_ADD_Click);
            // 
            // BTN_DEL
            // 
            BTN_DEL.Location = new Point(96, 6);
            BTN_DEL.Name = "BTN_DEL";
            BTN_DEL.Size = new Size(80, 25);
            BTN_DEL.TabIndex = 1;
            BTN_DEL.Text = "删除";
            BTN_DEL.Click += new EventHandler(BTN_DEL_Click);
            // 
            // BTN_SAVE
            // 
            BTN_SAVE.Location = new Point(184, 6);
            BTN_SAVE.Name = "BTN_SAVE";
            BTN_SAVE.Size = new Size(80, 25);
            BTN_SAVE.TabIndex = 2;
            BTN_SAVE.Text = "保存";
            BTN_SAVE.Click += new EventHandler(BTN_SAVE_Click);
            // 
            // btnSCJH
            // 
            btnSCJH.Location = new Point(272, 6);
            btnSCJH.Name = "btnSCJH";
            btnSCJH.Size = new Size(80, 25);
            btnSCJH.TabIndex = 3;
            btnSCJH.Text = "生成计划";
            btnSCJH.Click += new EventHandler(btnSCJH_Click);
            // 
            // btnPreview
            // 
            btnPreview.Location = new Point(360, 6);
            btnPreview.Name = "btnPreview";
            btnPreview.Size = new Size(80, 25);
            btnPreview.TabIndex = 4;
            btnPreview.Text = "打印预览";
            btnPreview.Click += new EventHandler(btnPreview_Click);
            // 
            // simpleButton6
            // 
            simpleButton6.Location = new Point(448, 6);
            simpleButton6.Name = "simpleButton6";
            simpleButton6.Size = new Size(80, 25);
            simpleButton6.TabIndex = 5;
            simpleButton6.Text = "担保";
            simpleButton6.Visible = false;
            simpleButton6.Click += new EventHandler(simpleButton6_Click);
            // 
            // repaymentGrid
            // 
            repaymentGrid.Dock = DockStyle.Fill;
            repaymentGrid.Location = new Point(0, 38);
            repaymentGrid.MainView = GridVFHKJK;
            repaymentGrid.Name = "repaymentGrid";
            repaymentGrid.RepositoryItems.AddRange(new RepositoryItem[] {
            LP_DBFdd});
            repaymentGrid.Size = new Size(1028, 565);
            repaymentGrid.TabIndex = 1;
            repaymentGrid.ViewCollection.AddRange(new BaseView[] {
            GridVFHKJK});
            // 
            // GridVFHKJK
            // 
            GridVFHKJK.Columns.AddRange(new GridColumn[] {
            gridColumn1,
            gridColumn2,
            gridColumn3,
            gridColumn4,
            gridColumn5,
            gridColumn7,
            gridColumn6,
            gCBJ,
            gCLX,
            gridColumn8,
            gridColumn9});
            GridVFHKJK.GridControl = repaymentGrid;
            GridVFHKJK.Name = "GridVFHKJK";
            GridVFHKJK.OptionsView.ShowGroupPanel = false;
            GridVFHKJK.CellValueChanged += new CellValueChangedEventHandler(GridListView_CellValueChanged);
            GridVFHKJK.BeforeLeaveRow += new RowAllowEventHandler(GridListView_BeforeLeaveRow);
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "期数";
            gridColumn1.FieldName = "ZJRZZLJH_XH";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.ReadOnly = true;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 50;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "合同编号";
            gridColumn2.FieldName = "ZJRZZLHT_HTBH";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.ReadOnly = true;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 120;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "计划还款日";
            gridColumn3.FieldName = "ZJRZZLJH_JHRQ";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 90;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "计息开始日";
            gridColumn4.FieldName = "ZJRZZLJH_KSRQ";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            gridColumn4.Width = 90;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "计息截止日";
            gridColumn5.FieldName = "ZJRZZLJH_JZRQ";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 90;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "计息天数";
            gridColumn7.FieldName = "ZJRZZLJH_JXTS";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 5;
            gridColumn7.Width = 70;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "利率";
            gridColumn6.DisplayFormat.FormatString = "N6";
            gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn6.FieldName = "ZJRZZLJH_LL";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 6;
            gridColumn6.Width = 90;
            // 
            // gCBJ
            // 
            gCBJ.Caption = "本金";
            gCBJ.DisplayFormat.FormatString = "N2";
            gCBJ.DisplayFormat.FormatType = FormatType.Numeric;
            gCBJ.FieldName = "ZJRZZLJH_BJJE";
            gCBJ.Name = "gCBJ";
            gCBJ.Visible = true;
            gCBJ.VisibleIndex = 7;
            gCBJ.Width = 130;
            // 
            // gCLX
            // 
            gCLX.Caption = "利息";
            gCLX.DisplayFormat.FormatString = "N2";
            gCLX.DisplayFormat.FormatType = FormatType.Numeric;
            gCLX.FieldName = "ZJRZZLJH_LXJE";
            gCLX.Name = "gCLX";
            gCLX.Visible = true;
            gCLX.VisibleIndex = 8;
            gCLX.Width = 130;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "合计";
            gridColumn8.DisplayFormat.FormatString = "N2";
            gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn8.FieldName = "ZJRZZLJH_JE";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.AllowEdit = false;
            gridColumn8.OptionsColumn.ReadOnly = true;
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 9;
            gridColumn8.Width = 130;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "备注";
            gridColumn9.FieldName = "ZJRZZLJH_NOTE";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 10;
            gridColumn9.Width = 200;
            // 
            // LP_DBFdd
            // 
            LP_DBFdd.Name = "LP_DBFdd";
            LP_DBFdd.NullText = "";
            // 
            // BGJLTP
            // 
            BGJLTP.Controls.Add(gC_BGXX);
            BGJLTP.Name = "BGJLTP";
            BGJLTP.Size = new Size(1028, 603);
            BGJLTP.Text = "变更记录";
            // 
            // gC_BGXX
            // 
            gC_BGXX.Dock = DockStyle.Fill;
            gC_BGXX.Location = new Point(0, 0);
            gC_BGXX.MainView = gV_BGJL;
            gC_BGXX.Name = "gC_BGXX";
            gC_BGXX.Size = new Size(1028, 603);
            gC_BGXX.TabIndex = 0;
            gC_BGXX.ViewCollection.AddRange(new BaseView[] {
            gV_BGJL});
            // 
            // gV_BGJL
            // 
            gV_BGJL.Columns.AddRange(new GridColumn[] {
            gCBGZD,
            gCBGYZ,
            gCBGXZ,
            gCBGR,
            gCBGRQ});
            gV_BGJL.GridControl = gC_BGXX;
            gV_BGJL.Name = "gV_BGJL";
            gV_BGJL.OptionsBehavior.Editable = false;
            gV_BGJL.OptionsView.ShowGroupPanel = false;
            // 
            // gCBGZD
            // 
            gCBGZD.Caption = "变更项目";
            gCBGZD.FieldName = "ZJZQZWBGDZ_DZBZ";
            gCBGZD.Name = "gCBGZD";
            gCBGZD.Visible = true;
            gCBGZD.VisibleIndex = 0;
            gCBGZD.Width = 120;
            // 
            // gCBGYZ
            // 
            gCBGYZ.Caption = "原值";
            gCBGYZ.FieldName = "ZJBGRZ_YZ";
            gCBGYZ.Name = "gCBGYZ";
            gCBGYZ.Visible = true;
            gCBGYZ.VisibleIndex = 1;
            gCBGYZ.Width = 200;
            // 
            // gCBGXZ
            // 
            gCBGXZ.Caption = "新值";
            gCBGXZ.FieldName = "ZJBGRZ_XZ";
            gCBGXZ.Name = "gCBGXZ";
            gCBGXZ.Visible = true;
            gCBGXZ.VisibleIndex = 2;
            gCBGXZ.Width = 200;
            // 
            // gCBGR
            // 
            gCBGR.Caption = "变更人";
            gCBGR.FieldName = "ZJBGRZ_BGR";
            gCBGR.Name = "gCBGR";
            gCBGR.Visible = true;
            gCBGR.VisibleIndex = 3;
            gCBGR.Width = 100;
            // 
            // gCBGRQ
            // 
            gCBGRQ.Caption = "变更日期";
            gCBGRQ.FieldName = "ZJBGRZ_RQ";
            gCBGRQ.Name = "gCBGRQ";
            gCBGRQ.Visible = true;
            gCBGRQ.VisibleIndex = 4;
            gCBGRQ.Width = 90;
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
            btn_cx,
            btn_add,
            btn_xg,
            btn_del,
            btn_save,
            btn_fh,
            btn_qxfh,
            btn_pro,
            btn_next,
            btnDoc,
            btn_exit});
            BAR.MainMenu = toolBar;
            BAR.MaxItemId = 11;
            // 
            // toolBar
            // 
            toolBar.BarName = "Main menu";
            toolBar.DockStyle = BarDockStyle.Top;
            toolBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(btn_cx),
            new LinkPersistInfo(btn_add),
            new LinkPersistInfo(btn_xg),
            new LinkPersistInfo(btn_del),
            new LinkPersistInfo(btn_save),
            new LinkPersistInfo(btn_fh, true),
            new LinkPersistInfo(btn_qxfh),
            new LinkPersistInfo(btn_pro, true),
            new LinkPersistInfo(btn_next),
            new LinkPersistInfo(btnDoc, true),
            new LinkPersistInfo(btn_exit, true)});
            toolBar.Text = "Main menu";
            // 
            // btn_cx
            // 
            btn_cx.Caption = "查询";
            btn_cx.Id = 0;
            btn_cx.LargeGlyph = Resources._24_查找;
            btn_cx.Name = "btn_cx";
            btn_cx.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_cx.ItemClick += new ItemClickEventHandler(barLargeButtonItem1_ItemClick);
            // 
            // btn_add
            // 
            btn_add.Caption = "新增";
            btn_add.Id = 1;
            btn_add.LargeGlyph = Resources._24_新增;
            btn_add.Name = "btn_add";
            btn_add.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_add.ItemClick += new ItemClickEventHandler(barLargeButtonItem2_ItemClick);
            // 
            // btn_xg
            // 
            btn_xg.Caption = "修改";
            btn_xg.Id = 2;
            btn_xg.LargeGlyph = Resources._24_更换类型;
            btn_xg.Name = "btn_xg";
            btn_xg.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_xg.ItemClick += new ItemClickEventHandler(btn_xg_ItemClick);
            // 
            // btn_del
            // 
            btn_del.Caption = "删除";
            btn_del.Id = 3;
            btn_del.LargeGlyph = Resources._24_删除;
            btn_del.Name = "btn_del";
            btn_del.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_del.ItemClick += new ItemClickEventHandler(barLargeButtonItem3_ItemClick);
            // 
            // btn_save
            // 
            btn_save.Caption = "保存";
            btn_save.Id = 4;
            btn_save.LargeGlyph = Resources._24_保存;
            btn_save.Name = "btn_save";
            btn_save.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_save.ItemClick += new ItemClickEventHandler(barLargeButtonItem4_ItemClick);
            // 
            // btn_fh
            // 
            btn_fh.Caption = "复核";
            btn_fh.Id = 5;
            btn_fh.LargeGlyph = Resources._24_复核;
            btn_fh.Name = "btn_fh";
            btn_fh.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_fh.ItemClick += new ItemClickEventHandler(btn_fh_ItemClick);
            // 
            // btn_qxfh
            // 
            btn_qxfh.Caption = "取消复核";
            btn_qxfh.Id = 6;
            btn_qxfh.LargeGlyph = Resources._24_取消复核;
            btn_qxfh.Name = "btn_qxfh";
            btn_qxfh.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_qxfh.ItemClick += new ItemClickEventHandler(btn_qxfh_ItemClick);
            // 
            // btn_pro
            // 
            btn_pro.Caption = "上一笔";
            btn_pro.Id = 7;
            btn_pro.LargeGlyph = Resources._24_上一张;
            btn_pro.Name = "btn_pro";
            btn_pro.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_pro.ItemClick += new ItemClickEventHandler(barLargeButtonItem5_ItemClick);
            // 
            // btn_next
            // 
            btn_next.Caption = "下一笔";
            btn_next.Id = 8;
            btn_next.LargeGlyph = Resources._24_下一张;
            btn_next.Name = "btn_next";
            btn_next.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_next.ItemClick += new ItemClickEventHandler(barLargeButtonItem6_ItemClick);
            // 
            // btnDoc
            // 
            btnDoc.Caption = "单据";
            btnDoc.Id = 9;
            btnDoc.Name = "btnDoc";
            btnDoc.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btnDoc.ItemClick += new ItemClickEventHandler(btnDoc_ItemClick);
            // 
            // btn_exit
            // 
            btn_exit.Caption = "关闭";
            btn_exit.Id = 10;
            btn_exit.LargeGlyph = Resources._24_退出;
            btn_exit.Name = "btn_exit";
            btn_exit.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_exit.ItemClick += new ItemClickEventHandler(barLargeButtonItem7_ItemClick);
            // 
            // ContractEntryForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(1028, 689);
            Controls.Add(CABC);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            LookAndFeel.UseDefaultLookAndFeel = false;
            Name = "ContractEntryForm";
            Text = "融资租赁合同登记";
            FormClosing += new FormClosingEventHandler(ContractEntryForm_FormClosing);
            Load += new EventHandler(ContractEntryForm_Load);
            Shown += new EventHandler(ContractEntryForm_Shown);
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(panel, 0);
            Controls.SetChildIndex(CABC, 0);
            ((ISupportInitialize)(panel)).EndInit();
            ((ISupportInitialize)(CABC)).EndInit();
            CABC.ResumeLayout(false);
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
            ((ISupportInitialize)(overdueRateEdit.Properties)).EndInit();
            ((ISupportInitialize)(lp_jxfs.Properties)).EndInit();
            ((ISupportInitialize)(lpJXQJ.Properties)).EndInit();
            ((ISupportInitialize)(HKTS.Properties)).EndInit();
            ((ISupportInitialize)(overdueRateCheck.Properties)).EndInit();
            ((ISupportInitialize)(btnSYR.Properties)).EndInit();
            ((ISupportInitialize)(memo_bz.Properties)).EndInit();
            FHKPage.ResumeLayout(false);
            ((ISupportInitialize)(BTN_P_FHKJH)).EndInit();
            BTN_P_FHKJH.ResumeLayout(false);
            ((ISupportInitialize)(repaymentGrid)).EndInit();
            ((ISupportInitialize)(GridVFHKJK)).EndInit();
            ((ISupportInitialize)(LP_DBFdd)).EndInit();
            BGJLTP.ResumeLayout(false);
            ((ISupportInitialize)(gC_BGXX)).EndInit();
            ((ISupportInitialize)(gV_BGJL)).EndInit();
            ((ISupportInitialize)(BAR)).EndInit();
            ResumeLayout(false);
        }

        private XtraTabControl CABC;
        private XtraTabPage HTPage;
        private XtraTabPage FHKPage;
        private XtraTabPage BGJLTP;
        private PanelControl HTPanel;
        private GroupControl groupControl1;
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
        private TextEdit overdueRateEdit;
        private LookUpEdit lp_jxfs;
        private LookUpEdit lpJXQJ;
        private TextEdit HKTS;
        private CheckEdit overdueRateCheck;
        private ButtonEdit btnSYR;
        private MemoEdit memo_bz;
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
        private LabelControl labelContro2005;
        private LabelControl labelControl25;
        private LabelControl labelContro2003;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private LabelControl labelControl31;
        private PanelControl BTN_P_FHKJH;
        private SimpleButton BTN_ADD;
        private SimpleButton BTN_DEL;
        private SimpleButton BTN_SAVE;
        private SimpleButton btnSCJH;
        private SimpleButton btnPreview;
        private SimpleButton simpleButton6;
        private GridControl repaymentGrid;
        private GridView GridVFHKJK;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn7;
        private GridColumn gridColumn6;
        private GridColumn gCBJ;
        private GridColumn gCLX;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gCBGZD;
        private GridColumn gCBGYZ;
        private GridColumn gCBGXZ;
        private GridColumn gCBGR;
        private GridColumn gCBGRQ;
        private RepositoryItemLookUpEdit LP_DBFdd;
        private GridControl gC_BGXX;
        private GridView gV_BGJL;
        private BarManager BAR;
        private Bar toolBar;
        private BarLargeButtonItem btn_cx;
        private BarLargeButtonItem btn_add;
        private BarLargeButtonItem btn_xg;
        private BarLargeButtonItem btn_del;
        private BarLargeButtonItem btn_save;
        private BarLargeButtonItem btn_fh;
        private BarLargeButtonItem btn_qxfh;
        private BarLargeButtonItem btn_pro;
        private BarLargeButtonItem btn_next;
        private BarLargeButtonItem btnDoc;
        private BarLargeButtonItem btn_exit;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
    }
}
