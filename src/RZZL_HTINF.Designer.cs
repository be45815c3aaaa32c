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
    partial class RZZL_HTINF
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

        private void InitializeComponent()
        {
            components = new Container();
            CABC = new XtraTabControl();
            HTPage = new XtraTabPage();
            HTPanel = new PanelControl();
            groupControl1 = new GroupControl();
            labelControl19 = new LabelControl();
            labelControl17 = new LabelControl();
            labelControl2 = new LabelControl();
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
            labelControl11 = new LabelControl();
            labelControl22 = new LabelControl();
            labelContro2001 = new LabelControl();
            labelControl14 = new LabelControl();
            labelControl60 = new LabelControl();
            labelControl18 = new LabelControl();
            labelControl26 = new LabelControl();
            labelControl16 = new LabelControl();
            labelControl25 = new LabelControl();
            labelControl30 = new LabelControl();
            labelContro2005 = new LabelControl();
            labelControl15 = new LabelControl();
            labelContro2003 = new LabelControl();
            labelControl43 = new LabelControl();
            labelControl23 = new LabelControl();
            labelControl61 = new LabelControl();
            labelControl13 = new LabelControl();
            labelControl32 = new LabelControl();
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
            HKTS = new TextEdit();
            cke_sffljx = new CheckEdit();
            memo_bz = new MemoEdit();
            FHKPage = new XtraTabPage();
            gridFHKJH = new GridControl();
            GridVFHKJK = new GridView();
            gridColumn10 = new GridColumn();
            gridColumn11 = new GridColumn();
            gridColumn12 = new GridColumn();
            gridColumn13 = new GridColumn();
            gridColumn14 = new GridColumn();
            gridColumn15 = new GridColumn();
            gridColumn16 = new GridColumn();
            gridColumn17 = new GridColumn();
            gridColumn18 = new GridColumn();
            LP_DBFdd = new RepositoryItemLookUpEdit();
            HTLLPAGE = new XtraTabPage();
            panelControl3 = new PanelControl();
            labelControl79 = new LabelControl();
            labelControl78 = new LabelControl();
            labelControl77 = new LabelControl();
            TE_LL_ZLMC = new TextEdit();
            TE_LL_HTBH = new TextEdit();
            TE_LL_DWMC = new TextEdit();
            GRID_HTLL = new GridControl();
            GRIDV_HELL = new GridView();
            GCLV_LSH = new GridColumn();
            GCLV_SXRQ = new GridColumn();
            GCLV_LVZL = new GridColumn();
            GCLV_LVLX = new GridColumn();
            GCLV_LV = new GridColumn();
            GCLV_BGYY = new GridColumn();
            GCLV_BGR = new GridColumn();
            GCLV_SHR = new GridColumn();
            GCLV_BGRQ = new GridColumn();
            HTZTPAGE = new XtraTabPage();
            panelControl4 = new PanelControl();
            labelControl82 = new LabelControl();
            labelControl81 = new LabelControl();
            labelControl80 = new LabelControl();
            TE_ZT_ZLMC = new TextEdit();
            TE_ZT_HTBH = new TextEdit();
            TE_ZT_DWMC = new TextEdit();
            GRID_HTZT = new GridControl();
            GRIDV_HTZT = new GridView();
            GCHTZT_BGRQ = new GridColumn();
            GCHTZT_QKJE = new GridColumn();
            GCHTZT_OLEZT = new GridColumn();
            GCHTZT_NEWZT = new GridColumn();
            GCHTZT_JZRQ = new GridColumn();
            GCHTZT_OLDLL = new GridColumn();
            GCHTZT_NEWLL = new GridColumn();
            GCHTZT_JBR = new GridColumn();
            GCHTZT_FHR = new GridColumn();
            BAR = new BarManager(components);
            bar2 = new Bar();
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
            ((ISupportInitialize)(txt_yqlv.Properties)).BeginInit();
            ((ISupportInitialize)(lp_jxfs.Properties)).BeginInit();
            ((ISupportInitialize)(lpJXQJ.Properties)).BeginInit();
            ((ISupportInitialize)(HKTS.Properties)).BeginInit();
            ((ISupportInitialize)(cke_sffljx.Properties)).BeginInit();
            ((ISupportInitialize)(memo_bz.Properties)).BeginInit();
            FHKPage.SuspendLayout();
            ((ISupportInitialize)(gridFHKJH)).BeginInit();
            ((ISupportInitialize)(GridVFHKJK)).BeginInit();
            ((ISupportInitialize)(LP_DBFdd)).BeginInit();
            HTLLPAGE.SuspendLayout();
            ((ISupportInitialize)(panelControl3)).BeginInit();
            panelControl3.SuspendLayout();
            ((ISupportInitialize)(TE_LL_ZLMC.Properties)).BeginInit();
            ((ISupportInitialize)(TE_LL_HTBH.Properties)).BeginInit();
            ((ISupportInitialize)(TE_LL_DWMC.Properties)).BeginInit();
            ((ISupportInitialize)(GRID_HTLL)).BeginInit();
            ((ISupportInitialize)(GRIDV_HELL)).BeginInit();
            HTZTPAGE.SuspendLayout();
            ((ISupportInitialize)(panelControl4)).BeginInit();
            panelControl4.SuspendLayout();
            ((ISupportInitialize)(TE_ZT_ZLMC.Properties)).BeginInit();
            ((ISupportInitialize)(TE_ZT_HTBH.Properties)).BeginInit();
            ((ISupportInitialize)(TE_ZT_DWMC.Properties)).BeginInit();
            ((ISupportInitialize)(GRID_HTZT)).BeginInit();
            ((ISupportInitialize)(GRIDV_HTZT)).BeginInit();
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
            HTLLPAGE,
            HTZTPAGE});
            CABC.SelectedPageChanging += new TabPageChangingEventHandler(xtraCABControl1_SelectedPageChanging);
            CABC.SelectedPageChanged += new TabPageChangedEventHandler(CABC_SelectedPageChanged);
            // 
            // HTPage
            // 
            HTPage.Controls.Add(HTPanel);
            HTPage.Name = "HTPage";
            HTPage.Size = new Size(1028, 603);
            HTPage.Text = "合同内容";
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
            groupControl1.Controls.Add(labelControl19);
            groupControl1.Controls.Add(labelControl17);
            groupControl1.Controls.Add(labelControl2);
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
            groupControl1.Controls.Add(labelControl11);
            groupControl1.Controls.Add(labelControl22);
            groupControl1.Controls.Add(labelContro2001);
            groupControl1.Controls.Add(labelControl14);
            groupControl1.Controls.Add(labelControl60);
            groupControl1.Controls.Add(labelControl18);
            groupControl1.Controls.Add(labelControl26);
            groupControl1.Controls.Add(labelControl16);
            groupControl1.Controls.Add(labelControl25);
            groupControl1.Controls.Add(labelControl30);
            groupControl1.Controls.Add(labelContro2005);
            groupControl1.Controls.Add(labelControl15);
            groupControl1.Controls.Add(labelContro2003);
            groupControl1.Controls.Add(labelControl43);
            groupControl1.Controls.Add(labelControl23);
            groupControl1.Controls.Add(labelControl61);
            groupControl1.Controls.Add(labelControl13);
            groupControl1.Controls.Add(labelControl32);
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
            groupControl1.Controls.Add(HKTS);
            groupControl1.Controls.Add(cke_sffljx);
            groupControl1.Controls.Add(memo_bz);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(755, 448);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "融资租赁合同信息";
            // 
            // labelControl19
            // 
            labelControl19.Location = new Point(29, 36);
            labelControl19.Name = "labelControl19";
            labelControl19.TabIndex = 100;
            labelControl19.Text = "业务类型:";
            // 
            // labelControl17
            // 
            labelControl17.Location = new Point(263, 36);
            labelControl17.Name = "labelControl17";
            labelControl17.TabIndex = 101;
            labelControl17.Text = "合同编号:";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(562, 36);
            labelControl2.Name = "labelControl2";
            labelControl2.TabIndex = 102;
            labelControl2.Text = "签订日期:";
            // 
            // labelControl36
            // 
            labelControl36.Location = new Point(41, 68);
            labelControl36.Name = "labelControl36";
            labelControl36.TabIndex = 103;
            labelControl36.Text = "出租人:";
            // 
            // labelControl10
            // 
            labelControl10.Location = new Point(431, 68);
            labelControl10.Name = "labelControl10";
            labelControl10.TabIndex = 104;
            labelControl10.Text = "承租人:";
            // 
            // labelControl38
            // 
            labelControl38.Location = new Point(29, 101);
            labelControl38.Name = "labelControl38";
            labelControl38.TabIndex = 105;
            labelControl38.Text = "租赁期限:";
            // 
            // labelControl46
            // 
            labelControl46.Location = new Point(189, 101);
            labelControl46.Name = "labelControl46";
            labelControl46.TabIndex = 106;
            labelControl46.Text = "月";
            // 
            // labelControl39
            // 
            labelControl39.Location = new Point(263, 101);
            labelControl39.Name = "labelControl39";
            labelControl39.TabIndex = 107;
            labelControl39.Text = "起租日期:";
            // 
            // labelControl40
            // 
            labelControl40.Location = new Point(518, 101);
            labelControl40.Name = "labelControl40";
            labelControl40.TabIndex = 108;
            labelControl40.Text = "到期日期:";
            // 
            // labelControl37
            // 
            labelControl37.Location = new Point(29, 134);
            labelControl37.Name = "labelControl37";
            labelControl37.TabIndex = 109;
            labelControl37.Text = "设备名称:";
            // 
            // labelControl5
            // 
            labelControl5.Location = new Point(371, 134);
            labelControl5.Name = "labelControl5";
            labelControl5.TabIndex = 110;
            labelControl5.Text = "规格型号:";
            // 
            // labelControl57
            // 
            labelControl57.Location = new Point(598, 134);
            labelControl57.Name = "labelControl57";
            labelControl57.TabIndex = 111;
            labelControl57.Text = "设备数量:";
            // 
            // labelControl58
            // 
            labelControl58.Location = new Point(17, 167);
            labelControl58.Name = "labelControl58";
            labelControl58.TabIndex = 112;
            labelControl58.Text = "设备总价款:";
            // 
            // labelControl59
            // 
            labelControl59.Location = new Point(245, 167);
            labelControl59.Name = "labelControl59";
            labelControl59.TabIndex = 113;
            labelControl59.Text = "预付款:";
            // 
            // labelControl11
            // 
            labelControl11.Location = new Point(499, 167);
            labelControl11.Name = "labelControl11";
            labelControl11.TabIndex = 114;
            labelControl11.Text = "贷款金额:";
            // 
            // labelControl22
            // 
            labelControl22.Location = new Point(29, 200);
            labelControl22.Name = "labelControl22";
            labelControl22.TabIndex = 115;
            labelControl22.Text = "手续费率:";
            // 
            // labelContro2001
            // 
            labelContro2001.Location = new Point(217, 200);
            labelContro2001.Name = "labelContro2001";
            labelContro2001.TabIndex = 116;
            labelContro2001.Text = "%";
            // 
            // labelControl14
            // 
            labelControl14.Location = new Point(245, 200);
            labelControl14.Name = "labelControl14";
            labelControl14.TabIndex = 117;
            labelControl14.Text = "手续费:";
            // 
            // labelControl60
            // 
            labelControl60.Location = new Point(511, 200);
            labelControl60.Name = "labelControl60";
            labelControl60.TabIndex = 118;
            labelControl60.Text = "保险费:";
            // 
            // labelControl18
            // 
            labelControl18.Location = new Point(41, 233);
            labelControl18.Name = "labelControl18";
            labelControl18.TabIndex = 119;
            labelControl18.Text = "保证金:";
            // 
            // labelControl26
            // 
            labelControl26.Location = new Point(234, 233);
            labelControl26.Name = "labelControl26";
            labelControl26.TabIndex = 120;
            labelControl26.Text = "投保公司:";
            // 
            // labelControl16
            // 
            labelControl16.Location = new Point(606, 233);
            labelControl16.Name = "labelControl16";
            labelControl16.TabIndex = 121;
            labelControl16.Text = "币种:";
            // 
            // labelControl25
            // 
            labelControl25.Location = new Point(29, 266);
            labelControl25.Name = "labelControl25";
            labelControl25.TabIndex = 122;
            labelControl25.Text = "利率类型:";
            // 
            // labelControl30
            // 
            labelControl30.Location = new Point(294, 266);
            labelControl30.Name = "labelControl30";
            labelControl30.TabIndex = 123;
            labelControl30.Text = "利率:";
            // 
            // labelContro2005
            // 
            labelContro2005.Location = new Point(447, 266);
            labelContro2005.Name = "labelContro2005";
            labelContro2005.TabIndex = 124;
            labelContro2005.Text = "%";
            // 
            // labelControl15
            // 
            labelControl15.Location = new Point(518, 266);
            labelControl15.Name = "labelControl15";
            labelControl15.TabIndex = 125;
            labelControl15.Text = "逾期利率:";
            // 
            // labelContro2003
            // 
            labelContro2003.Location = new Point(728, 266);
            labelContro2003.Name = "labelContro2003";
            labelContro2003.TabIndex = 126;
            labelContro2003.Text = "%";
            // 
            // labelControl43
            // 
            labelControl43.Location = new Point(29, 299);
            labelControl43.Name = "labelControl43";
            labelControl43.TabIndex = 127;
            labelControl43.Text = "计息方式:";
            // 
            // labelControl23
            // 
            labelControl23.Location = new Point(323, 299);
            labelControl23.Name = "labelControl23";
            labelControl23.TabIndex = 128;
            labelControl23.Text = "计息期间:";
            // 
            // labelControl61
            // 
            labelControl61.Location = new Point(506, 299);
            labelControl61.Name = "labelControl61";
            labelControl61.TabIndex = 129;
            labelControl61.Text = "还款日期:";
            // 
            // labelControl13
            // 
            labelControl13.Location = new Point(5, 334);
            labelControl13.Name = "labelControl13";
            labelControl13.TabIndex = 130;
            labelControl13.Text = "是否逾期计息:";
            // 
            // labelControl32
            // 
            labelControl32.Location = new Point(53, 366);
            labelControl32.Name = "labelControl32";
            labelControl32.TabIndex = 131;
            labelControl32.Text = "备注:";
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
            // 
            // de_qsrq
            // 
            de_qsrq.EnterMoveNextControl = true;
            de_qsrq.Location = new Point(323, 97);
            de_qsrq.Name = "de_qsrq";
            de_qsrq.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            de_qsrq.Size = new Size(160, 21);
            de_qsrq.TabIndex = 6;
            // 
            // de_jzrq
            // 
            de_jzrq.EnterMoveNextControl = true;
            de_jzrq.Location = new Point(578, 97);
            de_jzrq.Name = "de_jzrq";
            de_jzrq.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            de_jzrq.Size = new Size(156, 21);
            de_jzrq.TabIndex = 7;
            de_jzrq.EditValueChanged += new EventHandler(de_jzrq_EditValueChanged);
            // 
            // txt_SBMC
            // 
            txt_SBMC.EnterMoveNextControl = true;
            txt_SBMC.Location = new Point(95, 130);
            txt_SBMC.Name = "txt_SBMC";
            txt_SBMC.Properties.MaxLength = 100;
            txt_SBMC.Properties.ReadOnly = true;
            txt_SBMC.Size = new Size(268, 21);
            txt_SBMC.TabIndex = 8;
            // 
            // txtGGXH
            // 
            txtGGXH.EnterMoveNextControl = true;
            txtGGXH.Location = new Point(431, 130);
            txtGGXH.Name = "txtGGXH";
            txtGGXH.Properties.MaxLength = 50;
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
            cae_je.Size = new Size(175, 21);
            cae_je.TabIndex = 13;
            cae_je.EditValueChanged += new EventHandler(cae_je_EditValueChanged);
            // 
            // txt_cslv
            // 
            txt_cslv.EnterMoveNextControl = true;
            txt_cslv.Location = new Point(95, 196);
            txt_cslv.Name = "txt_cslv";
            txt_cslv.Properties.Mask.EditMask = "N6";
            txt_cslv.Properties.Mask.MaskType = MaskType.Numeric;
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
            txtTBGS.Properties.MaxLength = 50;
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
            txt_bzlv.Properties.ReadOnly = true;
            txt_bzlv.Size = new Size(111, 21);
            txt_bzlv.TabIndex = 21;
            txt_bzlv.EditValueChanged += new EventHandler(txt_bzlv_EditValueChanged);
            // 
            // txt_yqlv
            // 
            txt_yqlv.EnterMoveNextControl = true;
            txt_yqlv.Location = new Point(578, 262);
            txt_yqlv.Name = "txt_yqlv";
            txt_yqlv.Properties.Mask.EditMask = "N6";
            txt_yqlv.Properties.Mask.MaskType = MaskType.Numeric;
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
            // HKTS
            // 
            HKTS.EnterMoveNextControl = true;
            HKTS.Location = new Point(578, 295);
            HKTS.Name = "HKTS";
            HKTS.Properties.Mask.EditMask = "N0";
            HKTS.Properties.Mask.MaskType = MaskType.Numeric;
            HKTS.Properties.ReadOnly = true;
            HKTS.Size = new Size(144, 21);
            HKTS.TabIndex = 25;
            // 
            // cke_sffljx
            // 
            cke_sffljx.Location = new Point(93, 331);
            cke_sffljx.Name = "cke_sffljx";
            cke_sffljx.Properties.Caption = "";
            cke_sffljx.Properties.ValueChecked = "1";
            cke_sffljx.Properties.ValueUnchecked = "0";
            cke_sffljx.Size = new Size(21, 19);
            cke_sffljx.TabIndex = 26;
            // 
            // memo_bz
            // 
            memo_bz.Location = new Point(95, 363);
            memo_bz.Name = "memo_bz";
            memo_bz.Properties.MaxLength = 200;
            memo_bz.Size = new Size(639, 47);
            memo_bz.TabIndex = 27;
            // 
            // FHKPage
            // 
            FHKPage.Controls.Add(gridFHKJH);
            FHKPage.Name = "FHKPage";
            FHKPage.Size = new Size(1028, 603);
            FHKPage.Text = "还款计划";
            // 
            // gridFHKJH
            // 
            gridFHKJH.Dock = DockStyle.Fill;
            gridFHKJH.Location = new Point(0, 0);
            gridFHKJH.MainView = GridVFHKJK;
            gridFHKJH.Name = "gridFHKJH";
            gridFHKJH.RepositoryItems.AddRange(new RepositoryItem[] {
            LP_DBFdd});
            gridFHKJH.Size = new Size(1028, 603);
            gridFHKJH.TabIndex = 1;
            gridFHKJH.ViewCollection.AddRange(new BaseView[] {
            GridVFHKJK});
            // 
            // GridVFHKJK
            // 
            GridVFHKJK.Columns.AddRange(new GridColumn[] {
            gridColumn10,
            gridColumn11,
            gridColumn12,
            gridColumn13,
            gridColumn14,
            gridColumn15,
            gridColumn16,
            gridColumn17,
            gridColumn18});
            GridVFHKJK.GridControl = gridFHKJH;
            GridVFHKJK.Name = "GridVFHKJK";
            GridVFHKJK.OptionsView.ShowGroupPanel = false;
            GridVFHKJK.CellValueChanged += new CellValueChangedEventHandler(GridListView_CellValueChanged);
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "期数";
            gridColumn10.FieldName = "ZJRZZLJH_XH";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 0;
            gridColumn10.Width = 50;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "类型";
            gridColumn11.ColumnEdit = LP_DBFdd;
            gridColumn11.FieldName = "ZJRZZLJH_YWFX";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 1;
            gridColumn11.Width = 60;
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "计划还款日";
            gridColumn12.FieldName = "ZJRZZLJH_JHRQ";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 2;
            gridColumn12.Width = 90;
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "计息开始日";
            gridColumn13.FieldName = "ZJRZZLJH_KSRQ";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 3;
            gridColumn13.Width = 90;
            // 
            // gridColumn14
            // 
            gridColumn14.Caption = "计息截止日";
            gridColumn14.FieldName = "ZJRZZLJH_JZRQ";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 4;
            gridColumn14.Width = 90;
            // 
            // gridColumn15
            // 
            gridColumn15.Caption = "计息天数";
            gridColumn15.FieldName = "ZJRZZLJH_JXTS";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 5;
            gridColumn15.Width = 70;
            // 
            // gridColumn16
            // 
            gridColumn16.Caption = "本金";
            gridColumn16.DisplayFormat.FormatString = "N2";
            gridColumn16.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn16.FieldName = "ZJRZZLJH_BJJE";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 6;
            gridColumn16.Width = 130;
            // 
            // gridColumn17
            // 
            gridColumn17.Caption = "利息";
            gridColumn17.DisplayFormat.FormatString = "N2";
            gridColumn17.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn17.FieldName = "ZJRZZLJH_LXJE";
            gridColumn17.Name = "gridColumn17";
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 7;
            gridColumn17.Width = 130;
            // 
            // gridColumn18
            // 
            gridColumn18.Caption = "合计";
            gridColumn18.DisplayFormat.FormatString = "N2";
            gridColumn18.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn18.FieldName = "ZJRZZLJH_JE";
            gridColumn18.Name = "gridColumn18";
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 8;
            gridColumn18.Width = 130;
            // 
            // LP_DBFdd
            // 
            LP_DBFdd.Name = "LP_DBFdd";
            LP_DBFdd.NullText = "";
            // 
            // HTLLPAGE
            // 
            HTLLPAGE.Controls.Add(GRID_HTLL);
            HTLLPAGE.Controls.Add(panelControl3);
            HTLLPAGE.Name = "HTLLPAGE";
            HTLLPAGE.Size = new Size(1028, 603);
            HTLLPAGE.Text = "利率变更";
            // 
            // panelControl3
            // 
            panelControl3.Controls.Add(labelControl79);
            panelControl3.Controls.Add(labelControl78);
            panelControl3.Controls.Add(labelControl77);
            panelControl3.Controls.Add(TE_LL_ZLMC);
            panelControl3.Controls.Add(TE_LL_HTBH);
            panelControl3.Controls.Add(TE_LL_DWMC);
            panelControl3.Dock = DockStyle.Top;
            panelControl3.Location = new Point(0, 0);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new Size(1028, 50);
            panelControl3.TabIndex = 0;
            // 
            // labelControl79
            // 
            labelControl79.Location = new Point(22, 17);
            labelControl79.Name = "labelControl79";
            labelControl79.TabIndex = 0;
            labelControl79.Text = "业务类型:";
            // 
            // labelControl78
            // 
            labelControl78.Location = new Point(236, 17);
            labelControl78.Name = "labelControl78";
            labelControl78.TabIndex = 1;
            labelControl78.Text = "合同编号:";
            // 
            // labelControl77
            // 
            labelControl77.Location = new Point(462, 17);
            labelControl77.Name = "labelControl77";
            labelControl77.TabIndex = 2;
            labelControl77.Text = "承租人:";
            // 
            // TE_LL_ZLMC
            // 
            TE_LL_ZLMC.Enabled = false;
            TE_LL_ZLMC.Location = new Point(84, 14);
            TE_LL_ZLMC.Name = "TE_LL_ZLMC";
            TE_LL_ZLMC.Size = new Size(130, 21);
            TE_LL_ZLMC.TabIndex = 3;
            // 
            // TE_LL_HTBH
            // 
            TE_LL_HTBH.Enabled = false;
            TE_LL_HTBH.Location = new Point(296, 14);
            TE_LL_HTBH.Name = "TE_LL_HTBH";
            TE_LL_HTBH.Size = new Size(150, 21);
            TE_LL_HTBH.TabIndex = 4;
            // 
            // TE_LL_DWMC
            // 
            TE_LL_DWMC.Enabled = false;
            TE_LL_DWMC.Location = new Point(510, 14);
            TE_LL_DWMC.Name = "TE_LL_DWMC";
            TE_LL_DWMC.Size = new Size(260, 21);
            TE_LL_DWMC.TabIndex = 5;
            // 
            // GRID_HTLL
            // 
            GRID_HTLL.Dock = DockStyle.Fill;
            GRID_HTLL.Location = new Point(0, 50);
            GRID_HTLL.MainView = GRIDV_HELL;
            GRID_HTLL.Name = "GRID_HTLL";
            GRID_HTLL.Size = new Size(1028, 553);
            GRID_HTLL.TabIndex = 1;
            GRID_HTLL.ViewCollection.AddRange(new BaseView[] {
            GRIDV_HELL});
            // 
            // GRIDV_HELL
            // 
            GRIDV_HELL.Columns.AddRange(new GridColumn[] {
            GCLV_LSH,
            GCLV_SXRQ,
            GCLV_LVZL,
            GCLV_LVLX,
            GCLV_LV,
            GCLV_BGYY,
            GCLV_BGR,
            GCLV_SHR,
            GCLV_BGRQ});
            GRIDV_HELL.GridControl = GRID_HTLL;
            GRIDV_HELL.Name = "GRIDV_HELL";
            GRIDV_HELL.OptionsBehavior.Editable = false;
            GRIDV_HELL.OptionsView.ShowGroupPanel = false;
            GRIDV_HELL.FocusedRowChanged += new FocusedRowChangedEventHandler(GRIDV_HELL_FocusedRowChanged);
            GRIDV_HELL.CellValueChanged += new CellValueChangedEventHandler(GRIDV_HELL_CellValueChanged);
            // 
            // GCLV_LSH
            // 
            GCLV_LSH.Caption = "序号";
            GCLV_LSH.FieldName = "ZJRZZLLL_XH";
            GCLV_LSH.Name = "GCLV_LSH";
            GCLV_LSH.Visible = true;
            GCLV_LSH.VisibleIndex = 0;
            GCLV_LSH.Width = 50;
            // 
            // GCLV_SXRQ
            // 
            GCLV_SXRQ.Caption = "生效日期";
            GCLV_SXRQ.FieldName = "ZJRZZLLL_SXRQ";
            GCLV_SXRQ.Name = "GCLV_SXRQ";
            GCLV_SXRQ.Visible = true;
            GCLV_SXRQ.VisibleIndex = 1;
            GCLV_SXRQ.Width = 90;
            // 
            // GCLV_LVZL
            // 
            GCLV_LVZL.Caption = "利率种类";
            GCLV_LVZL.FieldName = "LLZL";
            GCLV_LVZL.Name = "GCLV_LVZL";
            GCLV_LVZL.Visible = true;
            GCLV_LVZL.VisibleIndex = 2;
            GCLV_LVZL.Width = 80;
            // 
            // GCLV_LVLX
            // 
            GCLV_LVLX.Caption = "利率类型";
            GCLV_LVLX.FieldName = "LLLX";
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
            // GCLV_BGYY
            // 
            GCLV_BGYY.Caption = "变更原因";
            GCLV_BGYY.FieldName = "ZJRZZLLL_BGYY";
            GCLV_BGYY.Name = "GCLV_BGYY";
            GCLV_BGYY.Visible = true;
            GCLV_BGYY.VisibleIndex = 5;
            GCLV_BGYY.Width = 200;
            // 
            // GCLV_BGR
            // 
            GCLV_BGR.Caption = "变更人";
            GCLV_BGR.FieldName = "ZJRZZLLL_ZDR";
            GCLV_BGR.Name = "GCLV_BGR";
            GCLV_BGR.Visible = true;
            GCLV_BGR.VisibleIndex = 6;
            GCLV_BGR.Width = 80;
            // 
            // GCLV_SHR
            // 
            GCLV_SHR.Caption = "审核人";
            GCLV_SHR.FieldName = "ZJRZZLLL_FHR";
            GCLV_SHR.Name = "GCLV_SHR";
            GCLV_SHR.Visible = true;
            GCLV_SHR.VisibleIndex = 7;
            GCLV_SHR.Width = 80;
            // 
            // GCLV_BGRQ
            // 
            GCLV_BGRQ.Caption = "变更日期";
            GCLV_BGRQ.FieldName = "ZJRZZLLL_BGRQ";
            GCLV_BGRQ.Name = "GCLV_BGRQ";
            GCLV_BGRQ.Visible = true;
            GCLV_BGRQ.VisibleIndex = 8;
            GCLV_BGRQ.Width = 90;
            // 
            // HTZTPAGE
            // 
            HTZTPAGE.Controls.Add(GRID_HTZT);
            HTZTPAGE.Controls.Add(panelControl4);
            HTZTPAGE.Name = "HTZTPAGE";
            HTZTPAGE.Size = new Size(1028, 603);
            HTZTPAGE.Text = "状态变更";
            // 
            // panelControl4
            // 
            panelControl4.Controls.Add(labelControl82);
            panelControl4.Controls.Add(labelControl81);
            panelControl4.Controls.Add(labelControl80);
            panelControl4.Controls.Add(TE_ZT_ZLMC);
            panelControl4.Controls.Add(TE_ZT_HTBH);
            panelControl4.Controls.Add(TE_ZT_DWMC);
            panelControl4.Dock = DockStyle.Top;
            panelControl4.Location = new Point(0, 0);
            panelControl4.Name = "panelControl4";
            panelControl4.Size = new Size(1028, 50);
            panelControl4.TabIndex = 0;
            // 
            // labelControl82
            // 
            labelControl82.Location = new Point(22, 17);
            labelControl82.Name = "labelControl82";
            labelControl82.TabIndex = 0;
            labelControl82.Text = "业务类型:";
            // 
            // labelControl81
            // 
            labelControl81.Location = new Point(236, 17);
            labelControl81.Name = "labelControl81";
            labelControl81.TabIndex = 1;
            labelControl81.Text = "合同编号:";
            // 
            // labelControl80
            // 
            labelControl80.Location = new Point(462, 17);
            labelControl80.Name = "labelControl80";
            labelControl80.TabIndex = 2;
            labelControl80.Text = "承租人:";
            // 
            // TE_ZT_ZLMC
            // 
            TE_ZT_ZLMC.Enabled = false;
            TE_ZT_ZLMC.Location = new Point(84, 14);
            TE_ZT_ZLMC.Name = "TE_ZT_ZLMC";
            TE_ZT_ZLMC.Size = new Size(130, 21);
            TE_ZT_ZLMC.TabIndex = 3;
            // 
            // TE_ZT_HTBH
            // 
            TE_ZT_HTBH.Enabled = false;
            TE_ZT_HTBH.Location = new Point(296, 14);
            TE_ZT_HTBH.Name = "TE_ZT_HTBH";
            TE_ZT_HTBH.Size = new Size(150, 21);
            TE_ZT_HTBH.TabIndex = 4;
            // 
            // TE_ZT_DWMC
            // 
            TE_ZT_DWMC.Enabled = false;
            TE_ZT_DWMC.Location = new Point(510, 14);
            TE_ZT_DWMC.Name = "TE_ZT_DWMC";
            TE_ZT_DWMC.Size = new Size(260, 21);
            TE_ZT_DWMC.TabIndex = 5;
            // 
            // GRID_HTZT
            // 
            GRID_HTZT.Dock = DockStyle.Fill;
            GRID_HTZT.Location = new Point(0, 50);
            GRID_HTZT.MainView = GRIDV_HTZT;
            GRID_HTZT.Name = "GRID_HTZT";
            GRID_HTZT.Size = new Size(1028, 553);
            GRID_HTZT.TabIndex = 1;
            GRID_HTZT.ViewCollection.AddRange(new BaseView[] {
            GRIDV_HTZT});
            // 
            // GRIDV_HTZT
            // 
            GRIDV_HTZT.Columns.AddRange(new GridColumn[] {
            GCHTZT_BGRQ,
            GCHTZT_QKJE,
            GCHTZT_OLEZT,
            GCHTZT_NEWZT,
            GCHTZT_JZRQ,
            GCHTZT_OLDLL,
            GCHTZT_NEWLL,
            GCHTZT_JBR,
            GCHTZT_FHR});
            GRIDV_HTZT.GridControl = GRID_HTZT;
            GRIDV_HTZT.Name = "GRIDV_HTZT";
            GRIDV_HTZT.OptionsBehavior.Editable = false;
            GRIDV_HTZT.OptionsView.ShowGroupPanel = false;
            GRIDV_HTZT.FocusedRowChanged += new FocusedRowChangedEventHandler(GRIDV_HTZT_FocusedRowChanged);
            GRIDV_HTZT.CellValueChanged += new CellValueChangedEventHandler(GRIDV_HTZT_CellValueChanged);
            // 
            // GCHTZT_BGRQ
            // 
            GCHTZT_BGRQ.Caption = "变更日期";
            GCHTZT_BGRQ.FieldName = "ZJRZZLHTBD_DATE";
            GCHTZT_BGRQ.Name = "GCHTZT_BGRQ";
            GCHTZT_BGRQ.Visible = true;
            GCHTZT_BGRQ.VisibleIndex = 0;
            GCHTZT_BGRQ.Width = 90;
            // 
            // GCHTZT_QKJE
            // 
            GCHTZT_QKJE.Caption = "欠款金额";
            GCHTZT_QKJE.DisplayFormat.FormatString = "N2";
            GCHTZT_QKJE.DisplayFormat.FormatType = FormatType.Numeric;
            GCHTZT_QKJE.FieldName = "ZJRZZLHTBD_JE";
            GCHTZT_QKJE.Name = "GCHTZT_QKJE";
            GCHTZT_QKJE.Visible = true;
            GCHTZT_QKJE.VisibleIndex = 1;
            GCHTZT_QKJE.Width = 130;
            // 
            // GCHTZT_OLEZT
            // 
            GCHTZT_OLEZT.Caption = "原状态";
            GCHTZT_OLEZT.FieldName = "YZT";
            GCHTZT_OLEZT.Name = "GCHTZT_OLEZT";
            GCHTZT_OLEZT.Visible = true;
            GCHTZT_OLEZT.VisibleIndex = 2;
            GCHTZT_OLEZT.Width = 80;
            // 
            // GCHTZT_NEWZT
            // 
            GCHTZT_NEWZT.Caption = "新状态";
            GCHTZT_NEWZT.FieldName = "XZT";
            GCHTZT_NEWZT.Name = "GCHTZT_NEWZT";
            GCHTZT_NEWZT.Visible = true;
            GCHTZT_NEWZT.VisibleIndex = 3;
            GCHTZT_NEWZT.Width = 80;
            // 
            // GCHTZT_JZRQ
            // 
            GCHTZT_JZRQ.Caption = "截止日期";
            GCHTZT_JZRQ.FieldName = "ZJRZZLHTBD_JZRQ";
            GCHTZT_JZRQ.Name = "GCHTZT_JZRQ";
            GCHTZT_JZRQ.Visible = true;
            GCHTZT_JZRQ.VisibleIndex = 4;
            GCHTZT_JZRQ.Width = 90;
            // 
            // GCHTZT_OLDLL
            // 
            GCHTZT_OLDLL.Caption = "原展期利率";
            GCHTZT_OLDLL.DisplayFormat.FormatString = "N6";
            GCHTZT_OLDLL.DisplayFormat.FormatType = FormatType.Numeric;
            GCHTZT_OLDLL.FieldName = "ZJRZZLHTBD_YLV";
            GCHTZT_OLDLL.Name = "GCHTZT_OLDLL";
            GCHTZT_OLDLL.Visible = true;
            GCHTZT_OLDLL.VisibleIndex = 5;
            GCHTZT_OLDLL.Width = 110;
            // 
            // GCHTZT_NEWLL
            // 
            GCHTZT_NEWLL.Caption = "新利率";
            GCHTZT_NEWLL.DisplayFormat.FormatString = "N6";
            GCHTZT_NEWLL.DisplayFormat.FormatType = FormatType.Numeric;
            GCHTZT_NEWLL.FieldName = "ZJRZZLHTBD_XLV";
            GCHTZT_NEWLL.Name = "GCHTZT_NEWLL";
            GCHTZT_NEWLL.Visible = true;
            GCHTZT_NEWLL.VisibleIndex = 6;
            GCHTZT_NEWLL.Width = 110;
            // 
            // GCHTZT_JBR
            // 
            GCHTZT_JBR.Caption = "经办人";
            GCHTZT_JBR.FieldName = "ZJRZZLHTBD_JBR";
            GCHTZT_JBR.Name = "GCHTZT_JBR";
            GCHTZT_JBR.Visible = true;
            GCHTZT_JBR.VisibleIndex = 7;
            GCHTZT_JBR.Width = 80;
            // 
            // GCHTZT_FHR
            // 
            GCHTZT_FHR.Caption = "复核人";
            GCHTZT_FHR.FieldName = "ZJRZZLHTBD_FHR";
            GCHTZT_FHR.Name = "GCHTZT_FHR";
            GCHTZT_FHR.Visible = true;
            GCHTZT_FHR.VisibleIndex = 8;
            GCHTZT_FHR.Width = 80;
            // 
            // BAR
            // 
            BAR.Bars.AddRange(new Bar[] {
            bar2});
            BAR.DockControls.Add(barDockControlTop);
            BAR.DockControls.Add(barDockControlBottom);
            BAR.DockControls.Add(barDockControlLeft);
            BAR.DockControls.Add(barDockControlRight);
            BAR.Form = this;
            BAR.Items.AddRange(new BarItem[] {
            btn_exit});
            BAR.MainMenu = bar2;
            BAR.MaxItemId = 1;
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockStyle = BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(btn_exit)});
            bar2.Text = "Main menu";
            // 
            // btn_exit
            // 
            btn_exit.Caption = "退出";
            btn_exit.Id = 0;
            btn_exit.LargeGlyph = Resources._24_退出;
            btn_exit.Name = "btn_exit";
            btn_exit.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_exit.ItemClick += new ItemClickEventHandler(barLargeButtonItem7_ItemClick);
            // 
            // RZZL_HTINF
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(1028, 689);
            Controls.Add(CABC);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            LookAndFeel.UseDefaultLookAndFeel = false;
            Name = "RZZL_HTINF";
            Text = "融资租赁合同信息";
            FormClosing += new FormClosingEventHandler(RZZL_HTINF_FormClosing);
            Load += new EventHandler(RZZL_HTINF_Load);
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
            ((ISupportInitialize)(txt_yqlv.Properties)).EndInit();
            ((ISupportInitialize)(lp_jxfs.Properties)).EndInit();
            ((ISupportInitialize)(lpJXQJ.Properties)).EndInit();
            ((ISupportInitialize)(HKTS.Properties)).EndInit();
            ((ISupportInitialize)(cke_sffljx.Properties)).EndInit();
            ((ISupportInitialize)(memo_bz.Properties)).EndInit();
            FHKPage.ResumeLayout(false);
            ((ISupportInitialize)(gridFHKJH)).EndInit();
            ((ISupportInitialize)(GridVFHKJK)).EndInit();
            ((ISupportInitialize)(LP_DBFdd)).EndInit();
            HTLLPAGE.ResumeLayout(false);
            ((ISupportInitialize)(panelControl3)).EndInit();
            panelControl3.ResumeLayout(false);
            panelControl3.PerformLayout();
            ((ISupportInitialize)(TE_LL_ZLMC.Properties)).EndInit();
            ((ISupportInitialize)(TE_LL_HTBH.Properties)).EndInit();
            ((ISupportInitialize)(TE_LL_DWMC.Properties)).EndInit();
            ((ISupportInitialize)(GRID_HTLL)).EndInit();
            ((ISupportInitialize)(GRIDV_HELL)).EndInit();
            HTZTPAGE.ResumeLayout(false);
            ((ISupportInitialize)(panelControl4)).EndInit();
            panelControl4.ResumeLayout(false);
            panelControl4.PerformLayout();
            ((ISupportInitialize)(TE_ZT_ZLMC.Properties)).EndInit();
            ((ISupportInitialize)(TE_ZT_HTBH.Properties)).EndInit();
            ((ISupportInitialize)(TE_ZT_DWMC.Properties)).EndInit();
            ((ISupportInitialize)(GRID_HTZT)).EndInit();
            ((ISupportInitialize)(GRIDV_HTZT)).EndInit();
            ((ISupportInitialize)(BAR)).EndInit();
            ResumeLayout(false);
        }

    }
}
