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
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Zalsatix.ZJGL.Client.PublicForm;
using Zalsatix.Controls.ProjectManagement.Properties;

namespace Zalsatix.Controls.ProjectManagement
{
    public partial class RepaymentPlanQueryForm : BaseForm_Simple
    {
        private void InitializeComponent()
        {
            components = new Container();
            CABC = new XtraTabControl();
            HTPage = new XtraTabPage();
            HT_CARD = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            HTPanel = new PanelControl();
            groupControl1 = new GroupControl();
            repaymentDaysText = new TextEdit();
            repayPeriodLookUp = new LookUpEdit();
            signDateEdit = new DateEdit();
            labelControl2 = new LabelControl();
            labelControl61 = new LabelControl();
            labelControl23 = new LabelControl();
            labelControl26 = new LabelControl();
            txtTBGS = new TextEdit();
            guaranteeDepositText = new TextEdit();
            labelControl18 = new LabelControl();
            insuranceFeeText = new TextEdit();
            labelControl60 = new LabelControl();
            prepaidDateText = new TextEdit();
            labelControl59 = new LabelControl();
            labelControl58 = new LabelControl();
            depositText = new TextEdit();
            labelControl57 = new LabelControl();
            txtSBSL = new TextEdit();
            labelControl5 = new LabelControl();
            specModelText = new TextEdit();
            labelContro2005 = new LabelControl();
            labelControl44 = new LabelControl();
            labelControl32 = new LabelControl();
            memo_bz = new MemoEdit();
            marginRateText = new TextEdit();
            labelControl8 = new LabelControl();
            labelControl30 = new LabelControl();
            labelControl7 = new LabelControl();
            labelContro2003 = new LabelControl();
            labelControl6 = new LabelControl();
            interestRebateCheck = new CheckEdit();
            btn_dkyh = new ButtonEdit();
            repayModeLookUp = new LookUpEdit();
            feeText = new TextEdit();
            loanTermText = new TextEdit();
            loanAmountText = new TextEdit();
            labelControl37 = new LabelControl();
            txt_SBMC = new TextEdit();
            currencyLookUp = new LookUpEdit();
            businessTypeLookUp = new LookUpEdit();
            labelControl46 = new LabelControl();
            labelControl43 = new LabelControl();
            endDateEdit = new DateEdit();
            rateTypeLookUp = new LookUpEdit();
            labelControl13 = new LabelControl();
            labelContro2001 = new LabelControl();
            startDateEdit = new DateEdit();
            txt_jkdw = new ButtonEdit();
            txt_htbh = new TextEdit();
            labelControl40 = new LabelControl();
            labelControl38 = new LabelControl();
            labelControl36 = new LabelControl();
            labelControl14 = new LabelControl();
            labelControl1 = new LabelControl();
            labelControl15 = new LabelControl();
            labelControl3 = new LabelControl();
            overdueRateText = new TextEdit();
            labelControl16 = new LabelControl();
            labelControl4 = new LabelControl();
            labelControl10 = new LabelControl();
            labelControl39 = new LabelControl();
            labelControl22 = new LabelControl();
            txt_cslv = new TextEdit();
            labelControl25 = new LabelControl();
            FHKPage = new XtraTabPage();
            FHK_CARD = new Panel();
            planGridControl = new GridControl();
            planGridView = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn10 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn6 = new GridColumn();
            principalColumn = new GridColumn();
            interestColumn = new GridColumn();
            gridColumn9 = new GridColumn();
            gridColumn7 = new GridColumn();
            repositoryDbfLookUp = new RepositoryItemLookUpEdit();
            repositoryItemCalcEdit1 = new RepositoryItemCalcEdit();
            repositoryPlanDateEdit = new RepositoryItemDateEdit();
            BAR = new BarManager(components);
            secondaryBar = new Bar();
            btn_cx = new BarLargeButtonItem();
            btn_pro = new BarLargeButtonItem();
            btn_next = new BarLargeButtonItem();
            barLargeButtonItem2 = new BarLargeButtonItem();
            barLargeButtonItem3 = new BarLargeButtonItem();
            btn_exit = new BarLargeButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            barLargeButtonItem1 = new BarLargeButtonItem();
            memoEdit3 = new MemoEdit();
            memoEdit4 = new MemoEdit();
            memoEdit5 = new MemoEdit();
            textEdit28 = new TextEdit();
            textEdit29 = new TextEdit();
            labelControl9 = new LabelControl();
            labelControl12 = new LabelControl();
            labelControl63 = new LabelControl();
            textEdit30 = new TextEdit();
            labelControl64 = new LabelControl();
            comboBoxEdit7 = new ComboBoxEdit();
            labelControl65 = new LabelControl();
            labelControl66 = new LabelControl();
            textEdit31 = new TextEdit();
            labelControl67 = new LabelControl();
            comboBoxEdit8 = new ComboBoxEdit();
            labelControl68 = new LabelControl();
            textEdit39 = new TextEdit();
            textEdit40 = new TextEdit();
            textEdit41 = new TextEdit();
            textEdit42 = new TextEdit();
            labelControl69 = new LabelControl();
            labelControl70 = new LabelControl();
            labelControl71 = new LabelControl();
            labelControl72 = new LabelControl();
            labelControl73 = new LabelControl();

            ((ISupportInitialize)(panel)).BeginInit();
            ((ISupportInitialize)(CABC)).BeginInit();
            CABC.SuspendLayout();
            HTPage.SuspendLayout();
            HT_CARD.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(HTPanel)).BeginInit();
            HTPanel.SuspendLayout();
            ((ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)(repaymentDaysText.Properties)).BeginInit();
            ((ISupportInitialize)(repayPeriodLookUp.Properties)).BeginInit();
            ((ISupportInitialize)(signDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(signDateEdit.Properties)).BeginInit();
            ((ISupportInitialize)(txtTBGS.Properties)).BeginInit();
            ((ISupportInitialize)(guaranteeDepositText.Properties)).BeginInit();
            ((ISupportInitialize)(insuranceFeeText.Properties)).BeginInit();
            ((ISupportInitialize)(prepaidDateText.Properties)).BeginInit();
            ((ISupportInitialize)(depositText.Properties)).BeginInit();
            ((ISupportInitialize)(txtSBSL.Properties)).BeginInit();
            ((ISupportInitialize)(specModelText.Properties)).BeginInit();
            ((ISupportInitialize)(memo_bz.Properties)).BeginInit();
            ((ISupportInitialize)(marginRateText.Properties)).BeginInit();
            ((ISupportInitialize)(interestRebateCheck.Properties)).BeginInit();
            ((ISupportInitialize)(btn_dkyh.Properties)).BeginInit();
            ((ISupportInitialize)(repayModeLookUp.Properties)).BeginInit();
            ((ISupportInitialize)(feeText.Properties)).BeginInit();
            ((ISupportInitialize)(loanTermText.Properties)).BeginInit();
            ((ISupportInitialize)(loanAmountText.Properties)).BeginInit();
            ((ISupportInitialize)(txt_SBMC.Properties)).BeginInit();
            ((ISupportInitialize)(currencyLookUp.Properties)).BeginInit();
            ((ISupportInitialize)(businessTypeLookUp.Properties)).BeginInit();
            ((ISupportInitialize)(endDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(endDateEdit.Properties)).BeginInit();
            ((ISupportInitialize)(rateTypeLookUp.Properties)).BeginInit();
            ((ISupportInitialize)(startDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(startDateEdit.Properties)).BeginInit();
            ((ISupportInitialize)(txt_jkdw.Properties)).BeginInit();
            ((ISupportInitialize)(txt_htbh.Properties)).BeginInit();
            ((ISupportInitialize)(overdueRateText.Properties)).BeginInit();
            ((ISupportInitialize)(txt_cslv.Properties)).BeginInit();
            FHKPage.SuspendLayout();
            FHK_CARD.SuspendLayout();
            ((ISupportInitialize)(planGridControl)).BeginInit();
            ((ISupportInitialize)(planGridView)).BeginInit();
            ((ISupportInitialize)(repositoryDbfLookUp)).BeginInit();
            ((ISupportInitialize)(repositoryItemCalcEdit1)).BeginInit();
            ((ISupportInitialize)(repositoryPlanDateEdit)).BeginInit();
            ((ISupportInitialize)(repositoryPlanDateEdit.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(BAR)).BeginInit();
            ((ISupportInitialize)(memoEdit3.Properties)).BeginInit();
            ((ISupportInitialize)(memoEdit4.Properties)).BeginInit();
            ((ISupportInitialize)(memoEdit5.Properties)).BeginInit();
            ((ISupportInitialize)(textEdit28.Properties)).BeginInit();
            ((ISupportInitialize)(textEdit29.Properties)).BeginInit();
            ((ISupportInitialize)(textEdit30.Properties)).BeginInit();
            ((ISupportInitialize)(comboBoxEdit7.Properties)).BeginInit();
            ((ISupportInitialize)(textEdit31.Properties)).BeginInit();
            ((ISupportInitialize)(comboBoxEdit8.Properties)).BeginInit();
            ((ISupportInitialize)(textEdit39.Properties)).BeginInit();
            ((ISupportInitialize)(textEdit40.Properties)).BeginInit();
            ((ISupportInitialize)(textEdit41.Properties)).BeginInit();
            ((ISupportInitialize)(textEdit42.Properties)).BeginInit();
            SuspendLayout();
            // 
            // panel
            // 
            panel.Appearance.BackColor = Color.FromArgb(239, 239, 239);
            panel.Appearance.Options.UseBackColor = true;
            panel.Location = new Point(0, 54);
            panel.LookAndFeel.SkinName = "The Asphalt World";
            panel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            panel.LookAndFeel.UseDefaultLookAndFeel = false;
            panel.LookAndFeel.UseWindowsXPTheme = true;
            panel.Size = new Size(1028, 635);
            // 
            // CABC
            // 
            CABC.Appearance.BackColor = Color.FromArgb(0, 0, 0, 160);
            CABC.Appearance.Options.UseBackColor = true;
            CABC.Dock = DockStyle.Fill;
            CABC.Location = new Point(0, 54);
            CABC.Name = "CABC";
            CABC.SelectedTabPage = HTPage;
            CABC.Size = new Size(1028, 635);
            CABC.TabIndex = 3;
            CABC.TabPages.AddRange(new XtraTabPage[] {
            HTPage,
            FHKPage});
            CABC.SelectedPageChanging += new TabPageChangingEventHandler(xtraTabControl1_SelectedPageChanging);
            CABC.SelectedPageChanged += new TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
            // 
            // HTPage
            // 
            HTPage.Controls.Add(HT_CARD);
            HTPage.Name = "HTPage";
            HTPage.Size = new Size(1019, 603);
            HTPage.Text = "合同内容";
            // 
            // HT_CARD
            // 
            HT_CARD.Controls.Add(tableLayoutPanel1);
            HT_CARD.Dock = DockStyle.Fill;
            HT_CARD.Location = new Point(0, 0);
            HT_CARD.Name = "HT_CARD";
            HT_CARD.Size = new Size(1019, 603);
            HT_CARD.TabIndex = 1000;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(HTPanel, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new Size(1019, 603);
            tableLayoutPanel1.TabIndex = 1002;
            // 
            // HTPanel
            // 
            HTPanel.Anchor = AnchorStyles.None;
            HTPanel.BorderStyle = BorderStyles.Simple;
            HTPanel.Controls.Add(groupControl1);
            HTPanel.Location = new Point(132, 98);
            HTPanel.Name = "HTPanel";
            HTPanel.Size = new Size(755, 407);
            HTPanel.TabIndex = 1001;
            // 
            // groupControl1
            // 
            groupControl1.Appearance.BackColor = Color.FromArgb(247, 245, 241);
            groupControl1.Appearance.Options.UseBackColor = true;
            groupControl1.AppearanceCaption.Font = new Font("SimSun", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            groupControl1.CaptionLocation = DevExpress.Utils.Locations.Right;
            groupControl1.Controls.Add(repaymentDaysText);
            groupControl1.Controls.Add(repayPeriodLookUp);
            groupControl1.Controls.Add(signDateEdit);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(labelControl61);
            groupControl1.Controls.Add(labelControl23);
            groupControl1.Controls.Add(labelControl26);
            groupControl1.Controls.Add(txtTBGS);
            groupControl1.Controls.Add(guaranteeDepositText);
            groupControl1.Controls.Add(labelControl18);
            groupControl1.Controls.Add(insuranceFeeText);
            groupControl1.Controls.Add(labelControl60);
            groupControl1.Controls.Add(prepaidDateText);
            groupControl1.Controls.Add(labelControl59);
            groupControl1.Controls.Add(labelControl58);
            groupControl1.Controls.Add(depositText);
            groupControl1.Controls.Add(labelControl57);
            groupControl1.Controls.Add(txtSBSL);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(specModelText);
            groupControl1.Controls.Add(labelContro2005);
            groupControl1.Controls.Add(labelControl44);
            groupControl1.Controls.Add(labelControl32);
            groupControl1.Controls.Add(memo_bz);
            groupControl1.Controls.Add(marginRateText);
            groupControl1.Controls.Add(labelControl8);
            groupControl1.Controls.Add(labelControl30);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(labelContro2003);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Controls.Add(interestRebateCheck);
            groupControl1.Controls.Add(btn_dkyh);
            groupControl1.Controls.Add(repayModeLookUp);
            groupControl1.Controls.Add(feeText);
            groupControl1.Controls.Add(loanTermText);
            groupControl1.Controls.Add(loanAmountText);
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
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(labelControl15);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(overdueRateText);
            groupControl1.Controls.Add(labelControl16);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(labelControl10);
            groupControl1.Controls.Add(labelControl39);
            groupControl1.Controls.Add(labelControl22);
            groupControl1.Controls.Add(txt_cslv);
            groupControl1.Controls.Add(labelControl25);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new Point(2, 2);
            groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(751, 403);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "基本信息";
            // 
            // repaymentDaysText
            // 
            repaymentDaysText.EditValue = "";
            repaymentDaysText.EnterMoveNextControl = true;
            repaymentDaysText.Location = new Point(578, 294);
            repaymentDaysText.Name = "repaymentDaysText";
            repaymentDaysText.Properties.Appearance.Options.UseTextOptions = true;
            repaymentDaysText.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            repaymentDaysText.Properties.Mask.EditMask = "n2";
            repaymentDaysText.Properties.Mask.UseMaskAsDisplayFormat = true;
            repaymentDaysText.Size = new Size(144, 21);
            repaymentDaysText.TabIndex = 1136;
            // 
            // repayPeriodLookUp
            // 
            repayPeriodLookUp.EnterMoveNextControl = true;
            repayPeriodLookUp.Location = new Point(383, 294);
            repayPeriodLookUp.Name = "repayPeriodLookUp";
            repayPeriodLookUp.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            repayPeriodLookUp.Properties.NullText = "";
            repayPeriodLookUp.Size = new Size(70, 21);
            repayPeriodLookUp.TabIndex = 1135;
            // 
            // signDateEdit
            // 
            signDateEdit.EditValue = new DateTime(0L);
            signDateEdit.EnterMoveNextControl = true;
            signDateEdit.Location = new Point(622, 30);
            signDateEdit.Name = "signDateEdit";
            signDateEdit.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            signDateEdit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            signDateEdit.Properties.DisplayFormat.FormatType = FormatType.Custom;
            signDateEdit.Properties.EditFormat.FormatString = "yyyyMMdd";
            signDateEdit.Properties.EditFormat.FormatType = FormatType.Custom;
            signDateEdit.Properties.ReadOnly = true;
            signDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new[] { new EditorButton() });
            signDateEdit.Size = new Size(112, 21);
            signDateEdit.TabIndex = 2;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl2.Location = new Point(567, 35);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(54, 12);
            labelControl2.TabIndex = 1133;
            labelControl2.Text = "签订日期:";
            // 
            // labelControl61
            // 
            labelControl61.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl61.Appearance.Options.UseFont = true;
            labelControl61.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl61.Location = new Point(518, 302);
            labelControl61.Name = "labelControl61";
            labelControl61.Size = new Size(54, 12);
            labelControl61.TabIndex = 1131;
            labelControl61.Text = "还款日期:";
            // 
            // labelControl23
            // 
            labelControl23.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl23.Appearance.Options.UseFont = true;
            labelControl23.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl23.Location = new Point(323, 298);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new Size(54, 12);
            labelControl23.TabIndex = 23;
            labelControl23.Text = "计息期间:";
            // 
            // labelControl26
            // 
            labelControl26.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl26.Appearance.Options.UseFont = true;
            labelControl26.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl26.Location = new Point(234, 233);
            labelControl26.Name = "labelControl26";
            labelControl26.Size = new Size(54, 12);
            labelControl26.TabIndex = 1128;
            labelControl26.Text = "投保公司:";
            // 
            // txtTBGS
            // 
            txtTBGS.EnterMoveNextControl = true;
            txtTBGS.Location = new Point(294, 228);
            txtTBGS.Name = "txtTBGS";
            txtTBGS.Properties.MaxLength = 50;
            txtTBGS.Properties.ReadOnly = true;
            txtTBGS.Size = new Size(306, 21);
            txtTBGS.TabIndex = 17;
            // 
            // guaranteeDepositText
            // 
            guaranteeDepositText.EditValue = "0.00";
            guaranteeDepositText.EnterMoveNextControl = true;
            guaranteeDepositText.Location = new Point(95, 228);
            guaranteeDepositText.Name = "guaranteeDepositText";
            guaranteeDepositText.Properties.Appearance.Options.UseTextOptions = true;
            guaranteeDepositText.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            guaranteeDepositText.Properties.Mask.EditMask = "n2";
            guaranteeDepositText.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            guaranteeDepositText.Properties.Mask.UseMaskAsDisplayFormat = true;
            guaranteeDepositText.Properties.ReadOnly = true;
            guaranteeDepositText.Size = new Size(128, 21);
            guaranteeDepositText.TabIndex = 16;
            // 
            // labelControl18
            // 
            labelControl18.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl18.Appearance.Options.UseFont = true;
            labelControl18.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl18.Location = new Point(41, 233);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new Size(42, 12);
            labelControl18.TabIndex = 1126;
            labelControl18.Text = "保证金:";
            // 
            // insuranceFeeText
            // 
            insuranceFeeText.EditValue = "0.00";
            insuranceFeeText.EnterMoveNextControl = true;
            insuranceFeeText.Location = new Point(559, 195);
            insuranceFeeText.Name = "insuranceFeeText";
            insuranceFeeText.Properties.Appearance.Options.UseTextOptions = true;
            insuranceFeeText.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            insuranceFeeText.Properties.Mask.EditMask = "n2";
            insuranceFeeText.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            insuranceFeeText.Properties.Mask.UseMaskAsDisplayFormat = true;
            insuranceFeeText.Properties.ReadOnly = true;
            insuranceFeeText.Size = new Size(175, 21);
            insuranceFeeText.TabIndex = 1123;
            // 
            // labelControl60
            // 
            labelControl60.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl60.Appearance.Options.UseFont = true;
            labelControl60.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl60.Location = new Point(511, 200);
            labelControl60.Name = "labelControl60";
            labelControl60.Size = new Size(42, 12);
            labelControl60.TabIndex = 1124;
            labelControl60.Text = "保险费:";
            // 
            // prepaidDateText
            // 
            prepaidDateText.EditValue = "0";
            prepaidDateText.EnterMoveNextControl = true;
            prepaidDateText.Location = new Point(293, 162);
            prepaidDateText.Name = "prepaidDateText";
            prepaidDateText.Properties.Appearance.Options.UseTextOptions = true;
            prepaidDateText.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            prepaidDateText.Properties.Mask.EditMask = "n2";
            prepaidDateText.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            prepaidDateText.Properties.Mask.UseMaskAsDisplayFormat = true;
            prepaidDateText.Size = new Size(190, 21);
            prepaidDateText.TabIndex = 12;
            // 
            // labelControl59
            // 
            labelControl59.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl59.Appearance.Options.UseFont = true;
            labelControl59.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl59.Location = new Point(245, 167);
            labelControl59.Name = "labelControl59";
            labelControl59.Size = new Size(42, 12);
            labelControl59.TabIndex = 1120;
            labelControl59.Text = "预付款:";
            // 
            // labelControl58
            // 
            labelControl58.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl58.Appearance.Options.UseFont = true;
            labelControl58.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl58.Location = new Point(17, 167);
            labelControl58.Name = "labelControl58";
            labelControl58.Size = new Size(66, 12);
            labelControl58.TabIndex = 1118;
            labelControl58.Text = "设备总价款:";
            // 
            // depositText
            // 
            depositText.EnterMoveNextControl = true;
            depositText.Location = new Point(95, 162);
            depositText.Name = "depositText";
            depositText.Properties.Appearance.Options.UseTextOptions = true;
            depositText.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            depositText.Properties.DisplayFormat.FormatString = "#,###,###,###.00";
            depositText.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            depositText.Properties.MaxLength = 50;
            depositText.Properties.ReadOnly = true;
            depositText.Size = new Size(144, 21);
            depositText.TabIndex = 11;
            // 
            // labelControl57
            // 
            labelControl57.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl57.Appearance.Options.UseFont = true;
            labelControl57.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl57.Location = new Point(598, 134);
            labelControl57.Name = "labelControl57";
            labelControl57.Size = new Size(54, 12);
            labelControl57.TabIndex = 10;
            labelControl57.Text = "设备数量:";
            // 
            // txtSBSL
            // 
            txtSBSL.EnterMoveNextControl = true;
            txtSBSL.Location = new Point(658, 129);
            txtSBSL.Name = "txtSBSL";
            txtSBSL.Properties.DisplayFormat.FormatString = "N2";
            txtSBSL.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txtSBSL.Properties.MaxLength = 50;
            txtSBSL.Properties.ReadOnly = true;
            txtSBSL.Size = new Size(76, 21);
            txtSBSL.TabIndex = 1115;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl5.Location = new Point(371, 134);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(54, 12);
            labelControl5.TabIndex = 1114;
            labelControl5.Text = "规格型号:";
            // 
            // specModelText
            // 
            specModelText.EnterMoveNextControl = true;
            specModelText.Location = new Point(429, 129);
            specModelText.Name = "specModelText";
            specModelText.Properties.MaxLength = 50;
            specModelText.Properties.ReadOnly = true;
            specModelText.Size = new Size(161, 21);
            specModelText.TabIndex = 9;
            // 
            // labelContro2005
            // 
            labelContro2005.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelContro2005.Appearance.Options.UseFont = true;
            labelContro2005.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelContro2005.Location = new Point(447, 268);
            labelContro2005.Name = "labelContro2005";
            labelContro2005.Size = new Size(6, 12);
            labelContro2005.TabIndex = 177;
            labelContro2005.Text = "%";
            // 
            // labelControl44
            // 
            labelControl44.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl44.Appearance.ForeColor = Color.Red;
            labelControl44.Appearance.Options.UseFont = true;
            labelControl44.Appearance.Options.UseForeColor = true;
            labelControl44.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl44.Location = new Point(741, 160);
            labelControl44.Name = "labelControl44";
            labelControl44.Size = new Size(6, 12);
            labelControl44.TabIndex = 1106;
            labelControl44.Text = "*";
            // 
            // labelControl32
            // 
            labelControl32.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl32.Appearance.Options.UseFont = true;
            labelControl32.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl32.Location = new Point(168, 340);
            labelControl32.Name = "labelControl32";
            labelControl32.Size = new Size(30, 12);
            labelControl32.TabIndex = 164;
            labelControl32.Text = "备注:";
            // 
            // memo_bz
            // 
            memo_bz.EnterMoveNextControl = true;
            memo_bz.Location = new Point(207, 335);
            memo_bz.Name = "memo_bz";
            memo_bz.Properties.MaxLength = 120;
            memo_bz.Properties.ScrollBars = ScrollBars.None;
            memo_bz.Size = new Size(527, 47);
            memo_bz.TabIndex = 26;
            memo_bz.KeyDown += new KeyEventHandler(memo_bz_KeyDown);
            // 
            // marginRateText
            // 
            marginRateText.EditValue = "";
            marginRateText.EnterMoveNextControl = true;
            marginRateText.Location = new Point(330, 263);
            marginRateText.Name = "marginRateText";
            marginRateText.Properties.Appearance.Options.UseTextOptions = true;
            marginRateText.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            marginRateText.Properties.DisplayFormat.FormatString = "n6";
            marginRateText.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            marginRateText.Properties.EditFormat.FormatString = "n6";
            marginRateText.Properties.EditFormat.FormatType = FormatType.Numeric;
            marginRateText.Properties.Mask.EditMask = "N6";
            marginRateText.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            marginRateText.Properties.Mask.UseMaskAsDisplayFormat = true;
            marginRateText.Size = new Size(111, 21);
            marginRateText.TabIndex = 20;
            marginRateText.Enter += new EventHandler(txt_sxf_Click);
            marginRateText.Click += new EventHandler(txt_sxf_Click);
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl8.Appearance.ForeColor = Color.Red;
            labelControl8.Appearance.Options.UseFont = true;
            labelControl8.Appearance.Options.UseForeColor = true;
            labelControl8.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl8.Location = new Point(217, 36);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(6, 12);
            labelControl8.TabIndex = 1104;
            labelControl8.Text = "*";
            // 
            // labelControl30
            // 
            labelControl30.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl30.Appearance.Options.UseFont = true;
            labelControl30.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl30.Location = new Point(294, 266);
            labelControl30.Name = "labelControl30";
            labelControl30.Size = new Size(30, 12);
            labelControl30.TabIndex = 175;
            labelControl30.Text = "利率:";
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl7.Appearance.ForeColor = Color.Red;
            labelControl7.Appearance.Options.UseFont = true;
            labelControl7.Appearance.Options.UseForeColor = true;
            labelControl7.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl7.Location = new Point(413, 66);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(6, 12);
            labelControl7.TabIndex = 1103;
            labelControl7.Text = "*";
            // 
            // labelContro2003
            // 
            labelContro2003.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelContro2003.Appearance.Options.UseFont = true;
            labelContro2003.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelContro2003.Location = new Point(728, 268);
            labelContro2003.Name = "labelContro2003";
            labelContro2003.Size = new Size(6, 12);
            labelContro2003.TabIndex = 162;
            labelContro2003.Text = "%";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl6.Appearance.ForeColor = Color.Red;
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Appearance.Options.UseForeColor = true;
            labelControl6.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl6.Location = new Point(759, 62);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(6, 12);
            labelControl6.TabIndex = 1102;
            labelControl6.Text = "*";
            // 
            // interestRebateCheck
            // 
            interestRebateCheck.Location = new Point(94, 333);
            interestRebateCheck.Name = "interestRebateCheck";
            interestRebateCheck.Properties.Caption = "";
            interestRebateCheck.Properties.ValueChecked = "1";
            interestRebateCheck.Properties.ValueGrayed = "0";
            interestRebateCheck.Properties.ValueUnchecked = "0";
            interestRebateCheck.Size = new Size(21, 19);
            interestRebateCheck.TabIndex = 25;
            // 
            // btn_dkyh
            // 
            btn_dkyh.EditValue = " ";
            btn_dkyh.EnterMoveNextControl = true;
            btn_dkyh.Location = new Point(96, 63);
            btn_dkyh.Name = "btn_dkyh";
            btn_dkyh.Properties.Buttons.AddRange(new[] { new EditorButton() });
            btn_dkyh.Properties.MaxLength = 50;
            btn_dkyh.Size = new Size(311, 21);
            btn_dkyh.TabIndex = 3;
            btn_dkyh.ButtonClick += new ButtonPressedEventHandler(YH_ButtonClick);
            btn_dkyh.Leave += new EventHandler(YH_Leave);
            btn_dkyh.Enter += new EventHandler(YH_Enter);
            btn_dkyh.KeyDown += new KeyEventHandler(YH_KeyDown);
            // 
            // repayModeLookUp
            // 
            repayModeLookUp.Enabled = false;
            repayModeLookUp.EnterMoveNextControl = true;
            repayModeLookUp.Location = new Point(95, 296);
            repayModeLookUp.Name = "repayModeLookUp";
            repayModeLookUp.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            repayModeLookUp.Properties.NullText = "";
            repayModeLookUp.Size = new Size(208, 21);
            repayModeLookUp.TabIndex = 22;
            // 
            // feeText
            // 
            feeText.EditValue = "0.00";
            feeText.EnterMoveNextControl = true;
            feeText.Location = new Point(293, 195);
            feeText.Name = "feeText";
            feeText.Properties.Appearance.Options.UseTextOptions = true;
            feeText.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            feeText.Properties.Mask.EditMask = "n2";
            feeText.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            feeText.Properties.Mask.UseMaskAsDisplayFormat = true;
            feeText.Size = new Size(190, 21);
            feeText.TabIndex = 15;
            feeText.Enter += new EventHandler(txt_sxf_Click);
            feeText.Click += new EventHandler(txt_sxf_Click);
            // 
            // loanTermText
            // 
            loanTermText.EditValue = "0";
            loanTermText.EnterMoveNextControl = true;
            loanTermText.Location = new Point(96, 96);
            loanTermText.Name = "loanTermText";
            loanTermText.Properties.Appearance.Options.UseTextOptions = true;
            loanTermText.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            loanTermText.Properties.Mask.EditMask = "N0";
            loanTermText.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            loanTermText.Properties.Mask.UseMaskAsDisplayFormat = true;
            loanTermText.Size = new Size(88, 21);
            loanTermText.TabIndex = 10;
            loanTermText.EditValueChanged += new EventHandler(txt_dkqx_EditValueChanged);
            loanTermText.Leave += new EventHandler(de_jzrq_Leave);
            loanTermText.Click += new EventHandler(txt_sxf_Click);
            // 
            // loanAmountText
            // 
            loanAmountText.EditValue = "0.00";
            loanAmountText.EnterMoveNextControl = true;
            loanAmountText.Location = new Point(559, 162);
            loanAmountText.Name = "loanAmountText";
            loanAmountText.Properties.Appearance.Options.UseTextOptions = true;
            loanAmountText.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            loanAmountText.Properties.Mask.EditMask = "n2";
            loanAmountText.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            loanAmountText.Properties.Mask.UseMaskAsDisplayFormat = true;
            loanAmountText.Size = new Size(175, 21);
            loanAmountText.TabIndex = 13;
            loanAmountText.EditValueChanged += new EventHandler(cae_je_EditValueChanged);
            loanAmountText.Enter += new EventHandler(txt_sxf_Click);
            loanAmountText.Click += new EventHandler(txt_sxf_Click);
            // 
            // labelControl37
            // 
            labelControl37.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl37.Appearance.Options.UseFont = true;
            labelControl37.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl37.Location = new Point(29, 134);
            labelControl37.Name = "labelControl37";
            labelControl37.Size = new Size(54, 12);
            labelControl37.TabIndex = 149;
            labelControl37.Text = "设备名称:";
            // 
            // txt_SBMC
            // 
            txt_SBMC.EnterMoveNextControl = true;
            txt_SBMC.Location = new Point(95, 129);
            txt_SBMC.Name = "txt_SBMC";
            txt_SBMC.Properties.MaxLength = 50;
            txt_SBMC.Properties.ReadOnly = true;
            txt_SBMC.Size = new Size(268, 21);
            txt_SBMC.TabIndex = 8;
            // 
            // currencyLookUp
            // 
            currencyLookUp.EditValue = "";
            currencyLookUp.EnterMoveNextControl = true;
            currencyLookUp.Location = new Point(642, 228);
            currencyLookUp.Name = "currencyLookUp";
            currencyLookUp.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            currencyLookUp.Properties.NullText = "";
            currencyLookUp.Size = new Size(92, 21);
            currencyLookUp.TabIndex = 18;
            // 
            // businessTypeLookUp
            // 
            businessTypeLookUp.EditValue = "";
            businessTypeLookUp.EnterMoveNextControl = true;
            businessTypeLookUp.Location = new Point(96, 32);
            businessTypeLookUp.Name = "businessTypeLookUp";
            businessTypeLookUp.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            businessTypeLookUp.Properties.NullText = "";
            businessTypeLookUp.Size = new Size(118, 21);
            businessTypeLookUp.TabIndex = 0;
            businessTypeLookUp.EditValueChanged += new EventHandler(lp_ywLX_EditValueChanged);
            // 
            // labelControl46
            // 
            labelControl46.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl46.Appearance.Options.UseFont = true;
            labelControl46.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl46.Location = new Point(190, 100);
            labelControl46.Name = "labelControl46";
            labelControl46.Size = new Size(12, 12);
            labelControl46.TabIndex = 145;
            labelControl46.Text = "月";
            // 
            // labelControl43
            // 
            labelControl43.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl43.Appearance.Options.UseFont = true;
            labelControl43.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl43.Location = new Point(29, 299);
            labelControl43.Name = "labelControl43";
            labelControl43.Size = new Size(54, 12);
            labelControl43.TabIndex = 134;
            labelControl43.Text = "计息方式:";
            // 
            // endDateEdit
            // 
            endDateEdit.EditValue = new DateTime(0L);
            endDateEdit.EnterMoveNextControl = true;
            endDateEdit.Location = new Point(583, 95);
            endDateEdit.Name = "endDateEdit";
            endDateEdit.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            endDateEdit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            endDateEdit.Properties.DisplayFormat.FormatType = FormatType.Custom;
            endDateEdit.Properties.EditFormat.FormatString = "yyyyMMdd";
            endDateEdit.Properties.EditFormat.FormatType = FormatType.Custom;
            endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new[] { new EditorButton() });
            endDateEdit.Size = new Size(151, 21);
            endDateEdit.TabIndex = 7;
            endDateEdit.Leave += new EventHandler(de_jzrq_Leave);
            endDateEdit.Enter += new EventHandler(txt_sxf_Click);
            // 
            // rateTypeLookUp
            // 
            rateTypeLookUp.EditValue = "";
            rateTypeLookUp.EnterMoveNextControl = true;
            rateTypeLookUp.Location = new Point(97, 263);
            rateTypeLookUp.Name = "rateTypeLookUp";
            rateTypeLookUp.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            rateTypeLookUp.Properties.NullText = "利率类型";
            rateTypeLookUp.Size = new Size(126, 21);
            rateTypeLookUp.TabIndex = 19;
            rateTypeLookUp.EditValueChanged += new EventHandler(lp_lvlx_EditValueChanged);
            // 
            // labelControl13
            // 
            labelControl13.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl13.Appearance.Options.UseFont = true;
            labelControl13.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl13.Location = new Point(5, 337);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new Size(78, 12);
            labelControl13.TabIndex = 120;
            labelControl13.Text = "是否复利计息:";
            // 
            // labelContro2001
            // 
            labelContro2001.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelContro2001.Appearance.Options.UseFont = true;
            labelContro2001.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelContro2001.Location = new Point(227, 200);
            labelContro2001.Name = "labelContro2001";
            labelContro2001.Size = new Size(6, 12);
            labelContro2001.TabIndex = 158;
            labelContro2001.Text = "%";
            // 
            // startDateEdit
            // 
            startDateEdit.EditValue = new DateTime(0L);
            startDateEdit.EnterMoveNextControl = true;
            startDateEdit.Location = new Point(330, 96);
            startDateEdit.Name = "startDateEdit";
            startDateEdit.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            startDateEdit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            startDateEdit.Properties.DisplayFormat.FormatType = FormatType.Custom;
            startDateEdit.Properties.EditFormat.FormatString = "yyyyMMdd";
            startDateEdit.Properties.EditFormat.FormatType = FormatType.Custom;
            startDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new[] { new EditorButton() });
            startDateEdit.Size = new Size(166, 21);
            startDateEdit.TabIndex = 6;
            startDateEdit.Leave += new EventHandler(de_jzrq_Leave);
            startDateEdit.Enter += new EventHandler(txt_sxf_Click);
            // 
            // txt_jkdw
            // 
            txt_jkdw.EditValue = " ";
            txt_jkdw.EnterMoveNextControl = true;
            txt_jkdw.Location = new Point(483, 63);
            txt_jkdw.Name = "txt_jkdw";
            txt_jkdw.Properties.Buttons.AddRange(new[] { new EditorButton() });
            txt_jkdw.Properties.MaxLength = 50;
            txt_jkdw.Size = new Size(251, 21);
            txt_jkdw.TabIndex = 4;
            txt_jkdw.ButtonClick += new ButtonPressedEventHandler(DW_ButtonClick);
            txt_jkdw.Leave += new EventHandler(DW_Leave);
            txt_jkdw.Enter += new EventHandler(DW_Enter);
            txt_jkdw.KeyDown += new KeyEventHandler(DW_KeyDown);
            // 
            // txt_htbh
            // 
            txt_htbh.EditValue = " ";
            txt_htbh.EnterMoveNextControl = true;
            txt_htbh.Location = new Point(323, 32);
            txt_htbh.Name = "txt_htbh";
            txt_htbh.Size = new Size(230, 21);
            txt_htbh.TabIndex = 1;
            txt_htbh.EditValueChanged += new EventHandler(txt_htbh_EditValueChanged);
            // 
            // labelControl40
            // 
            labelControl40.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl40.Appearance.Options.UseFont = true;
            labelControl40.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl40.Location = new Point(518, 101);
            labelControl40.Name = "labelControl40";
            labelControl40.Size = new Size(54, 12);
            labelControl40.TabIndex = 132;
            labelControl40.Text = "到期日期:";
            // 
            // labelControl38
            // 
            labelControl38.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl38.Appearance.Options.UseFont = true;
            labelControl38.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl38.Location = new Point(29, 101);
            labelControl38.Name = "labelControl38";
            labelControl38.Size = new Size(54, 12);
            labelControl38.TabIndex = 5;
            labelControl38.Text = "租赁期限:";
            // 
            // labelControl36
            // 
            labelControl36.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl36.Appearance.Options.UseFont = true;
            labelControl36.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl36.Location = new Point(41, 68);
            labelControl36.Name = "labelControl36";
            labelControl36.Size = new Size(42, 12);
            labelControl36.TabIndex = 123;
            labelControl36.Text = "出租人:";
            // 
            // labelControl14
            // 
            labelControl14.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl14.Appearance.Options.UseFont = true;
            labelControl14.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl14.Location = new Point(246, 200);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new Size(42, 12);
            labelControl14.TabIndex = 120;
            labelControl14.Text = "手续费:";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl1.Location = new Point(431, 68);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(42, 12);
            labelControl1.TabIndex = 119;
            labelControl1.Text = "承租人:";
            // 
            // labelControl15
            // 
            labelControl15.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl15.Appearance.Options.UseFont = true;
            labelControl15.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl15.Location = new Point(518, 268);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new Size(54, 12);
            labelControl15.TabIndex = 119;
            labelControl15.Text = "逾期利率:";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl3.Location = new Point(499, 167);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(54, 12);
            labelControl3.TabIndex = 112;
            labelControl3.Text = "贷款金额:";
            // 
            // overdueRateText
            // 
            overdueRateText.EditValue = "";
            overdueRateText.EnterMoveNextControl = true;
            overdueRateText.Location = new Point(578, 265);
            overdueRateText.Name = "overdueRateText";
            overdueRateText.Properties.Appearance.Options.UseTextOptions = true;
            overdueRateText.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            overdueRateText.Properties.DisplayFormat.FormatString = "n6";
            overdueRateText.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            overdueRateText.Properties.EditFormat.FormatString = "n6";
            overdueRateText.Properties.EditFormat.FormatType = FormatType.Numeric;
            overdueRateText.Properties.Mask.EditMask = "N6";
            overdueRateText.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            overdueRateText.Properties.Mask.UseMaskAsDisplayFormat = true;
            overdueRateText.Size = new Size(144, 21);
            overdueRateText.TabIndex = 21;
            overdueRateText.Enter += new EventHandler(txt_sxf_Click);
            overdueRateText.Click += new EventHandler(txt_sxf_Click);
            // 
            // labelControl16
            // 
            labelControl16.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl16.Appearance.Options.UseFont = true;
            labelControl16.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl16.Location = new Point(606, 233);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new Size(30, 12);
            labelControl16.TabIndex = 105;
            labelControl16.Text = "币种:";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl4.Location = new Point(263, 37);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(54, 12);
            labelControl4.TabIndex = 104;
            labelControl4.Text = "合同编号:";
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl10.Appearance.Options.UseFont = true;
            labelControl10.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl10.Location = new Point(29, 35);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new Size(54, 12);
            labelControl10.TabIndex = 103;
            labelControl10.Text = "业务类型:";
            // 
            // labelControl39
            // 
            labelControl39.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl39.Appearance.Options.UseFont = true;
            labelControl39.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl39.Location = new Point(270, 99);
            labelControl39.Name = "labelControl39";
            labelControl39.Size = new Size(54, 12);
            labelControl39.TabIndex = 130;
            labelControl39.Text = "起租日期:";
            // 
            // labelControl22
            // 
            labelControl22.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl22.Appearance.Options.UseFont = true;
            labelControl22.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl22.Location = new Point(29, 200);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new Size(54, 12);
            labelControl22.TabIndex = 123;
            labelControl22.Text = "手续费率:";
            // 
            // txt_cslv
            // 
            txt_cslv.EditValue = "";
            txt_cslv.EnterMoveNextControl = true;
            txt_cslv.Location = new Point(95, 195);
            txt_cslv.Name = "txt_cslv";
            txt_cslv.Properties.Appearance.Options.UseTextOptions = true;
            txt_cslv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_cslv.Properties.DisplayFormat.FormatString = "n6";
            txt_cslv.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_cslv.Properties.EditFormat.FormatString = "N6";
            txt_cslv.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_cslv.Properties.Mask.EditMask = "N6";
            txt_cslv.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_cslv.Properties.Mask.UseMaskAsDisplayFormat = true;
            txt_cslv.Size = new Size(126, 21);
            txt_cslv.TabIndex = 14;
            txt_cslv.Leave += new EventHandler(txt_cslv_Leave);
            txt_cslv.Enter += new EventHandler(txt_sxf_Click);
            txt_cslv.Click += new EventHandler(txt_sxf_Click);
            // 
            // labelControl25
            // 
            labelControl25.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl25.Appearance.Options.UseFont = true;
            labelControl25.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl25.Location = new Point(29, 266);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new Size(54, 12);
            labelControl25.TabIndex = 102;
            labelControl25.Text = "利率类型:";
            // 
            // FHKPage
            // 
            FHKPage.Controls.Add(FHK_CARD);
            FHKPage.Name = "FHKPage";
            FHKPage.Size = new Size(1019, 603);
            FHKPage.Text = "还款计划";
            // 
            // FHK_CARD
            // 
            FHK_CARD.Controls.Add(planGridControl);
            FHK_CARD.Dock = DockStyle.Fill;
            FHK_CARD.Location = new Point(0, 0);
            FHK_CARD.Name = "FHK_CARD";
            FHK_CARD.Size = new Size(1019, 603);
            FHK_CARD.TabIndex = 0;
            // 
            // planGridControl
            // 
            planGridControl.Dock = DockStyle.Fill;
            planGridControl.EmbeddedNavigator.Name = "";
            planGridControl.Location = new Point(0, 0);
            planGridControl.MainView = planGridView;
            planGridControl.Name = "planGridControl";
            planGridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            repositoryDbfLookUp,
            repositoryItemCalcEdit1,
            repositoryPlanDateEdit});
            planGridControl.Size = new Size(1019, 603);
            planGridControl.TabIndex = 13;
            planGridControl.ViewCollection.AddRange(new BaseView[] {
            planGridView});
            // 
            // planGridView
            // 
            planGridView.Columns.AddRange(new GridColumn[] {
            gridColumn1,
            gridColumn10,
            gridColumn2,
            gridColumn3,
            gridColumn4,
            gridColumn5,
            gridColumn6,
            principalColumn,
            interestColumn,
            gridColumn9,
            gridColumn7});
            planGridView.GridControl = planGridControl;
            planGridView.Name = "planGridView";
            planGridView.OptionsBehavior.AllowIncrementalSearch = true;
            planGridView.OptionsView.ColumnAutoWidth = false;
            planGridView.OptionsView.ShowGroupPanel = false;
            planGridView.CellValueChanged += new CellValueChangedEventHandler(GridListView_CellValueChanged);
            planGridView.BeforeLeaveRow += new RowAllowEventHandler(GridListView_BeforeLeaveRow);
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
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "合同编号";
            gridColumn10.FieldName = "ZJRZZLHT_HTBH";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.AllowEdit = false;
            gridColumn10.OptionsColumn.ReadOnly = true;
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "计划还款日";
            gridColumn2.DisplayFormat.FormatString = "d";
            gridColumn2.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn2.FieldName = "ZJRZZLJH_JHRQ";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.ReadOnly = true;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 2;
            gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "计息开始日期";
            gridColumn3.DisplayFormat.FormatString = "yyyy-MM-dd";
            gridColumn3.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn3.FieldName = "ZJRZZLJH_KSRQ";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.OptionsColumn.ReadOnly = true;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 3;
            gridColumn3.Width = 95;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "计息截止日期";
            gridColumn4.DisplayFormat.FormatString = "d";
            gridColumn4.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn4.FieldName = "ZJRZZLJH_JZRQ";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.OptionsColumn.ReadOnly = true;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 4;
            gridColumn4.Width = 95;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "计息天数";
            gridColumn5.FieldName = "ZJRZZLJH_JXTS";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.OptionsColumn.ReadOnly = true;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 5;
            gridColumn5.Width = 80;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "利率";
            gridColumn6.DisplayFormat.FormatString = "N6";
            gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn6.FieldName = "ZJRZZLJH_LL";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.OptionsColumn.ReadOnly = true;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 6;
            // 
            // principalColumn
            // 
            principalColumn.Caption = "本金";
            principalColumn.DisplayFormat.FormatString = "N2";
            principalColumn.DisplayFormat.FormatType = FormatType.Numeric;
            principalColumn.FieldName = "ZJRZZLJH_BJJE";
            principalColumn.Name = "principalColumn";
            principalColumn.OptionsColumn.AllowEdit = false;
            principalColumn.OptionsColumn.ReadOnly = true;
            principalColumn.Visible = true;
            principalColumn.VisibleIndex = 7;
            principalColumn.Width = 200;
            // 
            // interestColumn
            // 
            interestColumn.Caption = "利息";
            interestColumn.DisplayFormat.FormatString = "N2";
            interestColumn.DisplayFormat.FormatType = FormatType.Numeric;
            interestColumn.FieldName = "ZJRZZLJH_LXJE";
            interestColumn.Name = "interestColumn";
            interestColumn.OptionsColumn.AllowEdit = false;
            interestColumn.OptionsColumn.ReadOnly = true;
            interestColumn.Visible = true;
            interestColumn.VisibleIndex = 8;
            interestColumn.Width = 200;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "合计";
            gridColumn9.DisplayFormat.FormatString = "N2";
            gridColumn9.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn9.FieldName = "ZJRZZLJH_JE";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.AllowEdit = false;
            gridColumn9.OptionsColumn.ReadOnly = true;
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 9;
            gridColumn9.Width = 120;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "是否还款";
            gridColumn7.FieldName = "IFHK";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowEdit = false;
            gridColumn7.OptionsColumn.ReadOnly = true;
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 10;
            // 
            // repositoryDbfLookUp
            // 
            repositoryDbfLookUp.Appearance.Options.UseTextOptions = true;
            repositoryDbfLookUp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryDbfLookUp.AutoHeight = false;
            repositoryDbfLookUp.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryDbfLookUp.Columns.AddRange(new[] { new LookUpColumnInfo("MC", "名称", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None) });
            repositoryDbfLookUp.Name = "repositoryDbfLookUp";
            // 
            // repositoryItemCalcEdit1
            // 
            repositoryItemCalcEdit1.AutoHeight = false;
            repositoryItemCalcEdit1.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemCalcEdit1.DisplayFormat.FormatString = "n2";
            repositoryItemCalcEdit1.DisplayFormat.FormatType = FormatType.Numeric;
            repositoryItemCalcEdit1.EditFormat.FormatString = "N2";
            repositoryItemCalcEdit1.EditFormat.FormatType = FormatType.Numeric;
            repositoryItemCalcEdit1.Mask.EditMask = "n2";
            repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            repositoryItemCalcEdit1.Enter += new EventHandler(txt_sxf_Click);
            // 
            // repositoryPlanDateEdit
            // 
            repositoryPlanDateEdit.AutoHeight = false;
            repositoryPlanDateEdit.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryPlanDateEdit.DisplayFormat.FormatString = "yyyy-MM-dd";
            repositoryPlanDateEdit.DisplayFormat.FormatType = FormatType.Custom;
            repositoryPlanDateEdit.EditFormat.FormatString = "yyyy-MM-dd";
            repositoryPlanDateEdit.EditFormat.FormatType = FormatType.Custom;
            repositoryPlanDateEdit.Mask.EditMask = "yyyy-MM-dd";
            repositoryPlanDateEdit.Mask.UseMaskAsDisplayFormat = true;
            repositoryPlanDateEdit.Name = "repositoryPlanDateEdit";
            repositoryPlanDateEdit.VistaTimeProperties.Buttons.AddRange(new[] { new EditorButton() });
            // 
            // BAR
            // 
            BAR.Bars.AddRange(new Bar[] {
            secondaryBar});
            BAR.DockControls.Add(barDockControlTop);
            BAR.DockControls.Add(barDockControlBottom);
            BAR.DockControls.Add(barDockControlLeft);
            BAR.DockControls.Add(barDockControlRight);
            BAR.Form = this;
            BAR.Items.AddRange(new BarItem[] {
            btn_cx,
            btn_pro,
            btn_next,
            btn_exit,
            barLargeButtonItem1,
            barLargeButtonItem2,
            barLargeButtonItem3});
            BAR.MainMenu = secondaryBar;
            BAR.MaxItemId = 16;
            // 
            // secondaryBar
            // 
            secondaryBar.BarName = "Main menu";
            secondaryBar.DockCol = 0;
            secondaryBar.DockRow = 0;
            secondaryBar.DockStyle = BarDockStyle.Top;
            secondaryBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(btn_cx, true),
            new LinkPersistInfo(btn_pro),
            new LinkPersistInfo(btn_next),
            new LinkPersistInfo(barLargeButtonItem2),
            new LinkPersistInfo(barLargeButtonItem3),
            new LinkPersistInfo(btn_exit, true)});
            secondaryBar.OptionsBar.MultiLine = true;
            secondaryBar.OptionsBar.UseWholeRow = true;
            secondaryBar.Text = "Main menu";
            // 
            // btn_cx
            // 
            btn_cx.Caption = "查询";
            btn_cx.Id = 0;
            btn_cx.LargeGlyph = (Image)(Resources._24_查找);
            btn_cx.Name = "btn_cx";
            btn_cx.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_cx.ItemClick += new ItemClickEventHandler(barLargeButtonItem1_ItemClick);
            // 
            // btn_pro
            // 
            btn_pro.Caption = "上一条";
            btn_pro.Id = 4;
            btn_pro.LargeGlyph = (Image)(Resources._24_上一张);
            btn_pro.Name = "btn_pro";
            btn_pro.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_pro.ItemClick += new ItemClickEventHandler(barLargeButtonItem5_ItemClick);
            // 
            // btn_next
            // 
            btn_next.Caption = "下一条";
            btn_next.Id = 5;
            btn_next.LargeGlyph = (Image)(Resources._24_下一张);
            btn_next.Name = "btn_next";
            btn_next.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_next.ItemClick += new ItemClickEventHandler(barLargeButtonItem6_ItemClick);
            // 
            // barLargeButtonItem2
            // 
            barLargeButtonItem2.Caption = "打印预览";
            barLargeButtonItem2.Glyph = (Image)(Resources._24_预览);
            barLargeButtonItem2.Id = 14;
            barLargeButtonItem2.Name = "barLargeButtonItem2";
            barLargeButtonItem2.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barLargeButtonItem2.ItemClick += new ItemClickEventHandler(barLargeButtonItem2_ItemClick);
            // 
            // barLargeButtonItem3
            // 
            barLargeButtonItem3.Caption = "打印";
            barLargeButtonItem3.Glyph = (Image)(Resources._24_打印);
            barLargeButtonItem3.Id = 15;
            barLargeButtonItem3.Name = "barLargeButtonItem3";
            barLargeButtonItem3.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barLargeButtonItem3.ItemClick += new ItemClickEventHandler(barLargeButtonItem3_ItemClick);
            // 
            // btn_exit
            // 
            btn_exit.Caption = "退出";
            btn_exit.Id = 6;
            btn_exit.LargeGlyph = (Image)(Resources._24_退出);
            btn_exit.Name = "btn_exit";
            btn_exit.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btn_exit.ItemClick += new ItemClickEventHandler(barLargeButtonItem7_ItemClick);
            // 
            // barLargeButtonItem1
            // 
            barLargeButtonItem1.Caption = "申请单引入";
            barLargeButtonItem1.Glyph = (Image)(Resources._24_复核);
            barLargeButtonItem1.Id = 11;
            barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // memoEdit3
            // 
            memoEdit3.EnterMoveNextControl = true;
            memoEdit3.Location = new Point(181, 253);
            memoEdit3.Name = "memoEdit3";
            memoEdit3.Properties.MaxLength = 60;
            memoEdit3.Properties.ScrollBars = ScrollBars.None;
            memoEdit3.Size = new Size(558, 40);
            memoEdit3.TabIndex = 165;
            // 
            // memoEdit4
            // 
            memoEdit4.EnterMoveNextControl = true;
            memoEdit4.Location = new Point(161, 191);
            memoEdit4.Name = "memoEdit4";
            memoEdit4.Properties.MaxLength = 60;
            memoEdit4.Properties.ScrollBars = ScrollBars.None;
            memoEdit4.Size = new Size(558, 40);
            memoEdit4.TabIndex = 164;
            // 
            // memoEdit5
            // 
            memoEdit5.EnterMoveNextControl = true;
            memoEdit5.Location = new Point(202, 145);
            memoEdit5.Name = "memoEdit5";
            memoEdit5.Properties.MaxLength = 60;
            memoEdit5.Properties.ScrollBars = ScrollBars.None;
            memoEdit5.Size = new Size(558, 40);
            memoEdit5.TabIndex = 163;
            // 
            // textEdit28
            // 
            textEdit28.Enabled = false;
            textEdit28.Location = new Point(102, 42);
            textEdit28.Name = "textEdit28";
            textEdit28.Properties.ReadOnly = true;
            textEdit28.Size = new Size(123, 21);
            textEdit28.TabIndex = 162;
            // 
            // textEdit29
            // 
            textEdit29.Enabled = false;
            textEdit29.EnterMoveNextControl = true;
            textEdit29.Location = new Point(754, 102);
            textEdit29.Name = "textEdit29";
            textEdit29.Properties.DisplayFormat.FormatString = "#,###,###,###,###,###.00";
            textEdit29.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            textEdit29.Properties.Mask.EditMask = "#,###,###,###,###,###.00";
            textEdit29.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit29.Properties.ReadOnly = true;
            textEdit29.Size = new Size(126, 21);
            textEdit29.TabIndex = 161;
            // 
            // labelControl9
            // 
            labelControl9.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl9.Appearance.Options.UseFont = true;
            labelControl9.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl9.Location = new Point(690, 106);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new Size(60, 12);
            labelControl9.TabIndex = 160;
            labelControl9.Text = "主管领导:";
            // 
            // labelControl12
            // 
            labelControl12.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl12.Appearance.Options.UseFont = true;
            labelControl12.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl12.Location = new Point(35, 258);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new Size(60, 12);
            labelControl12.TabIndex = 158;
            labelControl12.Text = "评估意见:";
            // 
            // labelControl63
            // 
            labelControl63.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl63.Appearance.Options.UseFont = true;
            labelControl63.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl63.Location = new Point(47, 198);
            labelControl63.Name = "labelControl63";
            labelControl63.Size = new Size(84, 12);
            labelControl63.TabIndex = 156;
            labelControl63.Text = "中心主任意见:";
            // 
            // textEdit30
            // 
            textEdit30.Enabled = false;
            textEdit30.Location = new Point(687, 43);
            textEdit30.Name = "textEdit30";
            textEdit30.Properties.ReadOnly = true;
            textEdit30.Size = new Size(123, 21);
            textEdit30.TabIndex = 152;
            // 
            // labelControl64
            // 
            labelControl64.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl64.Appearance.Options.UseFont = true;
            labelControl64.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl64.Location = new Point(573, 47);
            labelControl64.Name = "labelControl64";
            labelControl64.Size = new Size(84, 12);
            labelControl64.TabIndex = 151;
            labelControl64.Text = "申请调剂金额:";
            // 
            // comboBoxEdit7
            // 
            comboBoxEdit7.EnterMoveNextControl = true;
            comboBoxEdit7.Location = new Point(551, 100);
            comboBoxEdit7.Name = "comboBoxEdit7";
            comboBoxEdit7.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            comboBoxEdit7.Properties.MaxLength = 60;
            comboBoxEdit7.Size = new Size(102, 21);
            comboBoxEdit7.TabIndex = 137;
            // 
            // labelControl65
            // 
            labelControl65.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl65.Appearance.Options.UseFont = true;
            labelControl65.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl65.Location = new Point(473, 76);
            labelControl65.Name = "labelControl65";
            labelControl65.Size = new Size(72, 12);
            labelControl65.TabIndex = 150;
            labelControl65.Text = "上级或股东:";
            // 
            // labelControl66
            // 
            labelControl66.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl66.Appearance.Options.UseFont = true;
            labelControl66.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl66.Location = new Point(241, 76);
            labelControl66.Name = "labelControl66";
            labelControl66.Size = new Size(84, 12);
            labelControl66.TabIndex = 149;
            labelControl66.Text = "现有借款金额:";
            // 
            // textEdit31
            // 
            textEdit31.Enabled = false;
            textEdit31.Location = new Point(161, 69);
            textEdit31.Name = "textEdit31";
            textEdit31.Properties.ReadOnly = true;
            textEdit31.Size = new Size(38, 21);
            textEdit31.TabIndex = 148;
            // 
            // labelControl67
            // 
            labelControl67.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl67.Appearance.Options.UseFont = true;
            labelControl67.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl67.Location = new Point(47, 135);
            labelControl67.Name = "labelControl67";
            labelControl67.Size = new Size(108, 12);
            labelControl67.TabIndex = 147;
            labelControl67.Text = "主办单位领导意见:";
            // 
            // comboBoxEdit8
            // 
            comboBoxEdit8.EnterMoveNextControl = true;
            comboBoxEdit8.Location = new Point(361, 100);
            comboBoxEdit8.Name = "comboBoxEdit8";
            comboBoxEdit8.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            comboBoxEdit8.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            comboBoxEdit8.Size = new Size(94, 21);
            comboBoxEdit8.TabIndex = 136;
            // 
            // labelControl68
            // 
            labelControl68.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl68.Appearance.Options.UseFont = true;
            labelControl68.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl68.Location = new Point(235, 107);
            labelControl68.Name = "labelControl68";
            labelControl68.Size = new Size(60, 12);
            labelControl68.TabIndex = 146;
            labelControl68.Text = "担保单位:";
            // 
            // textEdit39
            // 
            textEdit39.Enabled = false;
            textEdit39.Location = new Point(329, 72);
            textEdit39.Name = "textEdit39";
            textEdit39.Properties.ReadOnly = true;
            textEdit39.Size = new Size(136, 21);
            textEdit39.TabIndex = 145;
            // 
            // textEdit40
            // 
            textEdit40.Enabled = false;
            textEdit40.EnterMoveNextControl = true;
            textEdit40.Location = new Point(99, 100);
            textEdit40.Name = "textEdit40";
            textEdit40.Properties.DisplayFormat.FormatString = "#,###,###,###,###,###.00";
            textEdit40.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            textEdit40.Properties.Mask.EditMask = "#,###,###,###,###,###.00";
            textEdit40.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit40.Properties.ReadOnly = true;
            textEdit40.Size = new Size(126, 21);
            textEdit40.TabIndex = 135;
            // 
            // textEdit41
            // 
            textEdit41.Enabled = false;
            textEdit41.Location = new Point(537, 72);
            textEdit41.Name = "textEdit41";
            textEdit41.Properties.ReadOnly = true;
            textEdit41.Size = new Size(120, 21);
            textEdit41.TabIndex = 144;
            // 
            // textEdit42
            // 
            textEdit42.Enabled = false;
            textEdit42.Location = new Point(443, 43);
            textEdit42.Name = "textEdit42";
            textEdit42.Properties.ReadOnly = true;
            textEdit42.Size = new Size(123, 21);
            textEdit42.TabIndex = 143;
            // 
            // labelControl69
            // 
            labelControl69.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl69.Appearance.Options.UseFont = true;
            labelControl69.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl69.Location = new Point(473, 107);
            labelControl69.Name = "labelControl69";
            labelControl69.Size = new Size(72, 12);
            labelControl69.TabIndex = 142;
            labelControl69.Text = "相关协议号:";
            // 
            // labelControl70
            // 
            labelControl70.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl70.Appearance.Options.UseFont = true;
            labelControl70.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl70.Location = new Point(35, 104);
            labelControl70.Name = "labelControl70";
            labelControl70.Size = new Size(60, 12);
            labelControl70.TabIndex = 141;
            labelControl70.Text = "担保方式:";
            // 
            // labelControl71
            // 
            labelControl71.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl71.Appearance.Options.UseFont = true;
            labelControl71.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl71.Location = new Point(35, 47);
            labelControl71.Name = "labelControl71";
            labelControl71.Size = new Size(60, 12);
            labelControl71.TabIndex = 140;
            labelControl71.Text = "合同编号:";
            // 
            // labelControl72
            // 
            labelControl72.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl72.Appearance.Options.UseFont = true;
            labelControl72.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl72.Location = new Point(35, 76);
            labelControl72.Name = "labelControl72";
            labelControl72.Size = new Size(120, 12);
            labelControl72.TabIndex = 139;
            labelControl72.Text = "申请调剂期限（月）:";
            // 
            // labelControl73
            // 
            labelControl73.Appearance.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl73.Appearance.Options.UseFont = true;
            labelControl73.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl73.Location = new Point(329, 47);
            labelControl73.Name = "labelControl73";
            labelControl73.Size = new Size(84, 12);
            labelControl73.TabIndex = 138;
            labelControl73.Text = "申请调剂单位:";
            // 
            // RepaymentPlanQueryForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            ClientSize = new Size(1028, 689);
            Controls.Add(CABC);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            LookAndFeel.UseDefaultLookAndFeel = false;
            Name = "RepaymentPlanQueryForm";
            Text = "融资租赁合同登记";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(RepaymentPlanQueryForm_FormClosing);
            Load += new System.EventHandler(RepaymentPlanQueryForm_Load);
            Shown += new System.EventHandler(RepaymentPlanQueryForm_Shown);
            Controls.SetChildIndex(this.barDockControlTop, 0);
            Controls.SetChildIndex(this.barDockControlBottom, 0);
            Controls.SetChildIndex(this.barDockControlRight, 0);
            Controls.SetChildIndex(this.barDockControlLeft, 0);
            Controls.SetChildIndex(this.panel, 0);
            Controls.SetChildIndex(this.CABC, 0);
            ((ISupportInitialize)(panel)).EndInit();
            ((ISupportInitialize)(CABC)).EndInit();
            CABC.ResumeLayout(false);
            HTPage.ResumeLayout(false);
            HT_CARD.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(HTPanel)).EndInit();
            HTPanel.ResumeLayout(false);
            ((ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((ISupportInitialize)(repaymentDaysText.Properties)).EndInit();
            ((ISupportInitialize)(repayPeriodLookUp.Properties)).EndInit();
            ((ISupportInitialize)(signDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(signDateEdit.Properties)).EndInit();
            ((ISupportInitialize)(txtTBGS.Properties)).EndInit();
            ((ISupportInitialize)(guaranteeDepositText.Properties)).EndInit();
            ((ISupportInitialize)(insuranceFeeText.Properties)).EndInit();
            ((ISupportInitialize)(prepaidDateText.Properties)).EndInit();
            ((ISupportInitialize)(depositText.Properties)).EndInit();
            ((ISupportInitialize)(txtSBSL.Properties)).EndInit();
            ((ISupportInitialize)(specModelText.Properties)).EndInit();
            ((ISupportInitialize)(memo_bz.Properties)).EndInit();
            ((ISupportInitialize)(marginRateText.Properties)).EndInit();
            ((ISupportInitialize)(interestRebateCheck.Properties)).EndInit();
            ((ISupportInitialize)(btn_dkyh.Properties)).EndInit();
            ((ISupportInitialize)(repayModeLookUp.Properties)).EndInit();
            ((ISupportInitialize)(feeText.Properties)).EndInit();
            ((ISupportInitialize)(loanTermText.Properties)).EndInit();
            ((ISupportInitialize)(loanAmountText.Properties)).EndInit();
            ((ISupportInitialize)(txt_SBMC.Properties)).EndInit();
            ((ISupportInitialize)(currencyLookUp.Properties)).EndInit();
            ((ISupportInitialize)(businessTypeLookUp.Properties)).EndInit();
            ((ISupportInitialize)(endDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(endDateEdit.Properties)).EndInit();
            ((ISupportInitialize)(rateTypeLookUp.Properties)).EndInit();
            ((ISupportInitialize)(startDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(startDateEdit.Properties)).EndInit();
            ((ISupportInitialize)(txt_jkdw.Properties)).EndInit();
            ((ISupportInitialize)(txt_htbh.Properties)).EndInit();
            ((ISupportInitialize)(overdueRateText.Properties)).EndInit();
            ((ISupportInitialize)(txt_cslv.Properties)).EndInit();
            FHKPage.ResumeLayout(false);
            FHK_CARD.ResumeLayout(false);
            ((ISupportInitialize)(planGridControl)).EndInit();
            ((ISupportInitialize)(planGridView)).EndInit();
            ((ISupportInitialize)(repositoryDbfLookUp)).EndInit();
            ((ISupportInitialize)(repositoryItemCalcEdit1)).EndInit();
            ((ISupportInitialize)(repositoryPlanDateEdit.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(repositoryPlanDateEdit)).EndInit();
            ((ISupportInitialize)(BAR)).EndInit();
            ((ISupportInitialize)(memoEdit3.Properties)).EndInit();
            ((ISupportInitialize)(memoEdit4.Properties)).EndInit();
            ((ISupportInitialize)(memoEdit5.Properties)).EndInit();
            ((ISupportInitialize)(textEdit28.Properties)).EndInit();
            ((ISupportInitialize)(textEdit29.Properties)).EndInit();
            ((ISupportInitialize)(textEdit30.Properties)).EndInit();
            ((ISupportInitialize)(comboBoxEdit7.Properties)).EndInit();
            ((ISupportInitialize)(textEdit31.Properties)).EndInit();
            ((ISupportInitialize)(comboBoxEdit8.Properties)).EndInit();
            ((ISupportInitialize)(textEdit39.Properties)).EndInit();
            ((ISupportInitialize)(textEdit40.Properties)).EndInit();
            ((ISupportInitialize)(textEdit41.Properties)).EndInit();
            ((ISupportInitialize)(textEdit42.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
