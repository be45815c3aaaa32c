/*
 * Backs a repayment-plan query form whose toolbar, lookup pickers and start-up routine share one
 * set of DataSet fields. Three kinds of lookup picker (company, project, bank) sit on DevExpress
 * ButtonEdit controls and follow one convention: Properties.Tag holds the ID, Tag holds the code,
 * ToolTip holds the name, and Text shows the code while focused and the name after leaving. Each
 * picker resolves a typed code on Leave or opens a helper dialog on the button or F7. The toolbar
 * moves between records through getData, prints the plan grid, and opens a contract query dialog
 * whose chosen rows are copied into UI_DS, UI_DS_OLD and UI_DS_ALL. setUI runs loading, binding
 * and enable-state steps in order and stops at the first that fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

using Zalsatix.ZJGL.Client.PublicForm;
using Zalsatix.ZJGL.Client.PublicCom;

using Zalsatix.Controls.ProjectManagement.ZJGL_RZZL_HTWebSer;
using Zalsatix.ZJGL.Client.PublicCom.Help;

namespace Zalsatix.Controls.ProjectManagement
{
    public partial class RepaymentPlanQueryForm : BaseForm_Simple
    {
        #region 基本变量
        /// <summary>
        /// Replaced with a copy of the query dialog's RETURN_UI_DS_ALL whenever that dialog closes
        /// with OK.
        /// </summary>
        DataSet UI_DS_ALL = new DataSet();
        #endregion
        #region 私有变量
        private DataSet UI_TEMP_DS = new DataSet();
        #endregion
        #region 构造函数
        /// <summary>
        /// InitializeComponent must run first, because GroupAutoFit touches HTPanel, which the
        /// designer code creates.
        /// </summary>
        public RepaymentPlanQueryForm()
        {
            InitializeComponent();
            this.GroupAutoFit();
        }
        #endregion

        /// <summary>
        /// With Anchor set to None, HTPanel is neither stretched nor pinned to an edge; WinForms
        /// instead shifts it to keep its relative place in the parent when the form resizes.
        /// </summary>
        private void GroupAutoFit()
        {
            HTPanel.Anchor = AnchorStyles.None;
        }

        #region 公用变量
        /// <summary>
        /// Default for CARDGN; it is kept whenever neither the HT nor the FHK tab is selected.
        /// </summary>
        private string vCARDGN = @"HT";
        HTGLPublicFunction HTGLFUNCOBJ = new HTGLPublicFunction();
        private FunctionClient Client = new FunctionClient();
        private BaseForm_QueryGrid bQueryGrid = new BaseForm_QueryGrid();
        /// <summary>
        /// Compared by SHOWHTCXFrm against "CX", which closes this form when the query dialog is
        /// cancelled, and "XG", which makes the fee and memo fields read-only. It is also passed to
        /// that dialog as its OperationCode.
        /// </summary>
        private string vGNFLAG = "11";
        private string vNWGLAG = string.Empty;
        /// <summary>
        /// SHOWHTCXFrm clears and refills the first table of UI_DS, so that table must exist, with
        /// columns matching the dialog's result, before the query runs.
        /// </summary>
        private DataSet UI_DS = new DataSet();
        private DataSet UI_DS_OLD = new DataSet();
        private DataSet UI_DS_NEW = new DataSet();
        private DataSet dsHKJH = new DataSet();
        private DataSet dsHKJH_OLD = new DataSet();
        private DataSet dsHKJH_NEW = new DataSet();

        private CompanyHelp Companyhelp = new CompanyHelp();
        private AccountHelp accountHelp = new AccountHelp();    //账号助手
        private BankHelp bankhelp = new BankHelp();
        #endregion

        #region 公用属性
        /// <summary>
        /// Created lazily on first access and then reused; its Url is set once through
        /// ClientURLReset.ResetService when it is created.
        /// </summary>
        public ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer webObj
        {
            get
            {
                if (_server == null)
                {
                    _server = new ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer();
                    _server.Url = ClientURLReset.ResetService(_server);
                }
                return _server;
            }
        }
        /// <summary>
        /// Reading this property also updates vCARDGN from the selected tab: HTPage gives "HT" and
        /// FHKPage gives "FHK". Any other page returns the last stored value.
        /// </summary>
        public string CARDGN
        {
            get
            {
                if (CABC.SelectedTabPage == HTPage)
                {
                    vCARDGN = @"HT";
                }
                else if (CABC.SelectedTabPage == FHKPage)
                {
                    vCARDGN = @"FHK";
                }
                return vCARDGN;
            }
        }
        public string GNFLAG
        {
            get { return vGNFLAG; }
            set
            {
                vGNFLAG = value;
            }
        }
        public string NWGLAG
        {
            get { return vNWGLAG; }
            set
            {
                vNWGLAG = value;
            }
        }
        #endregion
        #region 密度设定
        /// <summary>
        /// 设置对应的项目名称文本框内容
        /// </summary>
        /// <param name="edit">对应的助手控件</param>
        /// <param name="retID">ID内容</param>
        /// <param name="retCode">编码内容</param>
        /// <param name="retName">内容项</param>
        private void Set_HelpEditEx(DevExpress.XtraEditors.ButtonEdit edit, string retID, string retCode, string retName)
        {
            // Shows the name in Text at once, unlike Set_HelpEdit, which shows the code; the ID
            // goes in Properties.Tag and ToolTipTitle, and the code in Tag.
            edit.Properties.Tag = retID;
            edit.Tag = retCode;
            edit.ToolTip = retName;
            edit.Text = retName;
            edit.ToolTipTitle = retID;
        }
        /// <summary>
        /// 清空对应助手的所有文本框内容
        /// </summary>
        /// <param name="edit">对应的助手控件</param>
        private void Clear_HelpEdit(DevExpress.XtraEditors.ButtonEdit edit)
        {
            // Resets all five slots, so the Leave handlers treat the control as unresolved: Tag is
            // no longer the code that Text is compared against.
            edit.Properties.Tag = string.Empty;
            edit.Tag = string.Empty;
            edit.ToolTip = string.Empty;
            edit.Text = string.Empty;
            edit.ToolTipTitle = string.Empty;
        }
        /// <summary>
        /// 设置对应项目名称
        /// </summary>
        /// <param name="edit">对应的助手控件</param>
        /// <param name="retID">ID内容</param>
        /// <param name="retCode">编码内容</param>
        /// <param name="retName">内容项</param>
        private void Set_HelpEdit(DevExpress.XtraEditors.ButtonEdit edit, string retID, string retCode, string retName)
        {
            edit.Properties.Tag = retID;
            edit.Tag = retCode;
            edit.ToolTip = retName;
            // Text gets the code here. The Leave handlers then copy ToolTip (the name) into Text,
            // so the user sees the name once focus moves away.
            edit.Text = retCode;
            edit.ToolTipTitle = retID;
        }
        /// <summary>
        /// 判断助手控件的内容是否改变
        /// </summary>
        /// <param name="edit">对应的助手控件</param>
        /// <param name="EditID_Old">原ID内容</param>
        private void IsEditChanged(DevExpress.XtraEditors.ButtonEdit edit, string EditID_Old)
        {
            // In Add state nothing is flagged. Otherwise, with old ID "A1", a Properties.Tag of
            // "B2" sets Change, a null Tag sets Change because "A1" is non-empty, and a Tag equal
            // to "A1" leaves the state alone.
            if (!base.OState.Equals(OperateState.Add))
            {
                if (edit.Properties.Tag != null)
                {
                    if (!edit.Properties.Tag.ToString().Equals(EditID_Old))
                    {
                        base.OState = OperateState.Change;
                    }
                }
                else if (!string.IsNullOrEmpty(EditID_Old))
                {
                    base.OState = OperateState.Change;
                }
            }
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; for
            // example O'Neil becomes O''Neil. Null is passed through as null.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 单位选择按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DW_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Companyhelp.Tag = this.UserInfo;
            Companyhelp.IsYWCompany = "0";
            Companyhelp.AreaCode = string.Empty;
            Companyhelp.YWfundscenterID = this.UserInfo.JGNM;
            Companyhelp.YWState = "2";
            // Limits the list to units whose F_FJNM starts with the F_FJNM of the ZJDWZD row whose
            // F_DYZX equals the user's JGNM. The prefix comes from appending '%' with the ||
            // operator.
            Companyhelp.StrWhere = "F_FJNM like (select F_FJNM||'%' from ZJDWZD where F_DYZX='" + EscapeSqlValue(this.UserInfo.JGNM) + "')";
            // An empty CompanyCode means the dialog opens with no code preset.
            Companyhelp.CompanyCode = string.Empty;
            Help_PopCompanyhelp((DevExpress.XtraEditors.ButtonEdit)sender);
        }  
        /// <summary>
        /// 单位助手事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DW_Leave(object sender, EventArgs e)
        {
            try
            {
                // An emptied field wipes the whole selection instead of keeping a stale ID behind
                // blank text.
                if (string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).Text))
                {
                    Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                    return;
                }
                // A lookup runs only when the typed text differs from the stored code. Re-entering
                // a resolved field shows its code (DW_Enter), so leaving it unchanged does not
                // query again.
                if (((DevExpress.XtraEditors.ButtonEdit)sender).Tag == null || !((DevExpress.XtraEditors.ButtonEdit)sender).Text.Equals(((DevExpress.XtraEditors.ButtonEdit)sender).Tag))
                {
                    Companyhelp.Tag = this.UserInfo;
                    Companyhelp.IsYWCompany = "0";
                    Companyhelp.AreaCode = string.Empty;
                    Companyhelp.YWfundscenterID = this.UserInfo.JGNM;
                    Companyhelp.YWState = "2";
                    Companyhelp.StrWhere = "F_FJNM like (select F_FJNM||'%' from ZJDWZD where F_DYZX='" + EscapeSqlValue(this.UserInfo.JGNM) + "')";
                    Companyhelp.CompanyCode = ((DevExpress.XtraEditors.ButtonEdit)sender).Text.Trim();
                    // Looks the company up by the trimmed code, with the same scope filter the
                    // button uses.
                    ReturnedCompanyInfo retCompany = Companyhelp.GetBankInfoByCode();
                    if (string.IsNullOrEmpty(retCompany.ErrorInformation))
                    {
                        Set_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender, retCompany.CompanyID, retCompany.CompanyCode, retCompany.CompanyName);
                    }
                    else
                    {
                        // "9" opens the picker dialog so the user can choose, and "0" means no
                        // match; any other text is shown to the user as the error. In the "0" case
                        // the field is cleared when ToolTipTitle is set, and in the default case
                        // when Properties.Tag is set.
                        switch (retCompany.ErrorInformation)
                        {
                            case "9":
                                Help_PopCompanyhelp((DevExpress.XtraEditors.ButtonEdit)sender);
                                break;
                            case "0":
                                if (((DevExpress.XtraEditors.ButtonEdit)sender).ToolTipTitle != null)
                                {
                                    Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                                }
                                MessageBoxEx.Show(new Exception(@"没有符合条件的数据！[单位编码有误]"), MessageStyle.Warning);
                                break;
                            default:
                                MessageBoxEx.Show(new Exception(retCompany.ErrorInformation), MessageStyle.Warning);
                                if (((DevExpress.XtraEditors.ButtonEdit)sender).Properties.Tag != null)
                                {
                                    Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                                }
                                break;
                        }
                    }
                }

                // Swaps the displayed code for the name kept in ToolTip; a cleared or unresolved
                // field keeps whatever text it has.
                if (!string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).ToolTip))
                {
                    ((DevExpress.XtraEditors.ButtonEdit)sender).Text = ((DevExpress.XtraEditors.ButtonEdit)sender).ToolTip;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.None);
            }
        }
        /// <summary>
        /// 进入该助手控件时
        /// 显示编码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DW_Enter(object sender, EventArgs e)
        {
            // Shows the stored code while the field has focus, so the user edits the code and not
            // the name.
            if (((DevExpress.XtraEditors.ButtonEdit)sender).Tag != null)
            {
                ((DevExpress.XtraEditors.ButtonEdit)sender).Text = ((DevExpress.XtraEditors.ButtonEdit)sender).Tag.ToString();
            }
        }
        private void DW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F7))
            {
                DW_ButtonClick(sender, null);
            }
        }
        /// <summary>
        /// 弹出本功能view选择公司(单位范围)
        /// </summary>
        /// <param name="btn"></param>
        private void Help_PopCompanyhelp(DevExpress.XtraEditors.ButtonEdit btn)
        {
            // The result object is read right after the dialog closes but is used only on OK;
            // Cancel leaves the field as it was.
            DialogResult retResult = Companyhelp.ShowDialog();
            ReturnedCompanyInfo retCompany = Companyhelp.retCompany;
            if (retResult.Equals(DialogResult.OK))
            {
                if (string.IsNullOrEmpty(retCompany.ErrorInformation))
                {
                    Set_HelpEdit(btn, retCompany.CompanyID, retCompany.CompanyCode, retCompany.CompanyName);
                }
                else
                {
                    if (btn.Properties.Tag != null)
                    {
                        Clear_HelpEdit(btn);
                    }
                    MessageBoxEx.Show(new Exception(retCompany.ErrorInformation), MessageStyle.Warning);
                }
            }
        }
        private void btnProject_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A new ProjectHelp is created for each button press. Its scope is the user's JGNM,
            // passed as FundsCenterID.
            projct = new ProjectHelp();
            projct.FundsCenterID = this.UserInfo.JGNM;
            projct.Tag = this.UserInfo;
            DialogResult retResult = projct.ShowDialog();
            if (retResult.Equals(DialogResult.OK))
            {
                ReturnedProjectInfo retProject = projct.retProject;
                if (string.IsNullOrEmpty(retProject.ErrorInformation))
                {
                    // For projects the code is stored as both ID and code, so Properties.Tag and
                    // Tag both hold the project code.
                    Set_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender, retProject.ProjectCode, retProject.ProjectCode, retProject.ProjectName);
                }
                else
                {
                    MessageBoxEx.Show(new Exception(retProject.ErrorInformation), MessageStyle.None);
                }
            }
        }        
        private void btnProject_Enter(object sender, EventArgs e)
        {
            try
            {
                if (((DevExpress.XtraEditors.ButtonEdit)sender).Tag != null)
                {
                    ((DevExpress.XtraEditors.ButtonEdit)sender).Text = ((DevExpress.XtraEditors.ButtonEdit)sender).Tag.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.None);
            }
        }
        private void btnProject_Leave(object sender, EventArgs e)
        {
            // Both tests are true only when Text is empty, so whitespace-only text is not cleared
            // here and goes on to a lookup with an empty trimmed code.
            if (string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).Text.ToString()) && string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).Text.Trim()))
            {
                Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                return;
            }
            if (((DevExpress.XtraEditors.ButtonEdit)sender).Tag == null || !((DevExpress.XtraEditors.ButtonEdit)sender).Text.Equals(((DevExpress.XtraEditors.ButtonEdit)sender).Tag))
            {
                // The previous helper is disposed before a fresh one is built for this lookup; the
                // fresh one is disposed again once the lookup is done.
                if (projct != null)
                {
                    projct.Dispose();
                }
                projct = new ProjectHelp();
                projct.Tag = this.UserInfo;
                projct.ProjectCode = ((DevExpress.XtraEditors.ButtonEdit)sender).Text.Trim();
                // The project code comes from the trimmed text. No FundsCenterID is set here,
                // unlike the button path.
                ReturnedProjectInfo retProject = projct.GetProjectInfoByCode();
                if (string.IsNullOrEmpty(retProject.ErrorInformation))
                {
                    Set_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender, retProject.ProjectCode, retProject.ProjectCode, retProject.ProjectName);
                }
                else
                {
                    if (((DevExpress.XtraEditors.ButtonEdit)sender).Properties.Tag != null)
                    {
                        Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                    }
                    MessageBoxEx.Show(new Exception(retProject.ErrorInformation), MessageStyle.Warning);
                }
                projct.Dispose();
            }
            // Same code-to-name swap as the other pickers: after a successful lookup ToolTip holds
            // the project name.
            if (!string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).ToolTip))
            {
                ((DevExpress.XtraEditors.ButtonEdit)sender).Text = ((DevExpress.XtraEditors.ButtonEdit)sender).ToolTip;
            }
        }
        private void btnProject_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 opens the project dialog only when the editor is not read-only. The company and
            // bank F7 handlers do not check this.
            if (e.KeyCode.Equals(Keys.F7) && !((DevExpress.XtraEditors.ButtonEdit)sender).Properties.ReadOnly)
            {
                this.btnProject_ButtonClick(sender, null);
            }
        }
        private void YH_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            bankhelp.Tag = this.UserInfo;
            // For user ID "9999" FundCenterID is left unchanged, so it keeps whatever the shared
            // bankhelp last held, for example the value YH_Leave sets for every user.
            if (!this.UserInfo.UserID.Equals("9999"))
            {
                bankhelp.FundCenterID = this.UserInfo.JGNM;
            }
            // BankCode is cleared so the dialog opens without the last typed code preset.
            bankhelp.BankCode = string.Empty;
            Help_PopBankHelp((DevExpress.XtraEditors.ButtonEdit)sender);
        }
        private void YH_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).Text))
            {
                Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                return;
            }

            if (((DevExpress.XtraEditors.ButtonEdit)sender).Tag == null || !((DevExpress.XtraEditors.ButtonEdit)sender).Text.Equals(((DevExpress.XtraEditors.ButtonEdit)sender).Tag))
            {
                bankhelp.Tag = this.UserInfo;
                bankhelp.FundCenterID = this.UserInfo.JGNM;
                // Unlike the company picker, the bank code is passed untrimmed.
                bankhelp.BankCode = ((DevExpress.XtraEditors.ButtonEdit)sender).Text;
                ReturnedBankInfo retBank = bankhelp.GetBankInfoByCode();
                if (string.IsNullOrEmpty(retBank.ErrorInformation))
                {
                    Set_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender, retBank.BankID, retBank.BankCode, retBank.BankName);
                }
                else
                {
                    // "0" reports no match, shows the message, then clears a field that has an ID.
                    // "9" opens the bank dialog to choose, and any other text is shown as the
                    // error before clearing.
                    switch (retBank.ErrorInformation)
                    {
                        case "0":
                            MessageBoxEx.Show(new Exception(@"没有符合条件的数据！[编码有误]"), MessageStyle.Warning);
                            if (((DevExpress.XtraEditors.ButtonEdit)sender).Properties.Tag != null)
                            {
                                Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                            }
                            break;
                        case "9":
                            Help_PopBankHelp((DevExpress.XtraEditors.ButtonEdit)sender);
                            break;
                        default:
                            MessageBoxEx.Show(new Exception(retBank.ErrorInformation), MessageStyle.Warning);
                            if (((DevExpress.XtraEditors.ButtonEdit)sender).Properties.Tag != null)
                            {
                                Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                            }
                            break;
                    }
                }
            }
            // Replaces the code in Text with the bank name held in ToolTip.
            if (!string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).ToolTip))
            {
                ((DevExpress.XtraEditors.ButtonEdit)sender).Text = ((DevExpress.XtraEditors.ButtonEdit)sender).ToolTip;
            }
        }
        private void YH_Enter(object sender, EventArgs e)
        {
            if (((DevExpress.XtraEditors.ButtonEdit)sender).Tag != null)
            {
                ((DevExpress.XtraEditors.ButtonEdit)sender).Text = ((DevExpress.XtraEditors.ButtonEdit)sender).Tag.ToString();
            }
        }
        private void YH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F7))
            {
                // Matches YH_ButtonClick except that BankCode is not reset, so the dialog gets the
                // code set by the last YH_Leave lookup.
                bankhelp.Tag = this.UserInfo;
                if (!this.UserInfo.UserID.Equals("9999"))
                {
                    bankhelp.FundCenterID = this.UserInfo.JGNM;
                }
                Help_PopBankHelp((DevExpress.XtraEditors.ButtonEdit)sender);
            }
        }
        /// <summary>
        /// 弹出本功能view选择银行(单位范围)
        /// </summary>
        /// <param name="btn"></param>
        private void Help_PopBankHelp(DevExpress.XtraEditors.ButtonEdit btn)
        {
            // On OK with no error the ID, code and name are stored; on OK with an error the field
            // is cleared and the message shown; any other result changes nothing.
            DialogResult retResult = bankhelp.ShowDialog();
            ReturnedBankInfo retBank = bankhelp.retBank;
            if (retResult.Equals(DialogResult.OK))
            {
                if (string.IsNullOrEmpty(retBank.ErrorInformation))
                {
                    Set_HelpEdit(btn, retBank.BankID, retBank.BankCode, retBank.BankName);
                }
                else
                {
                    if (btn.Properties.Tag != null)
                    {
                        Clear_HelpEdit(btn);
                    }
                    MessageBoxEx.Show(new Exception(retBank.ErrorInformation), MessageStyle.Warning);
                }
            }
        }
        #endregion
        #region 程序功能代码区
        #region 关闭窗口
        private void barLargeButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 释放掉内存的垃圾
            GC.Collect();
            // GC.Collect forces a full garbage collection before the form closes.
            this.Close();
        }
        #endregion
        #region 上一条
        private void barLargeButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string retInfo = "";
                // "PRO" moves to the previous record; getData reports failure through retInfo,
                // which is shown to the user.
                if (!this.getData("PRO", out retInfo))
                {
                    MessageBoxEx.Show(retInfo, MessageStyle.Ok);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.None);
            }
        }
        #endregion
        #region 下一条
        private void barLargeButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string retInfo = "";
                // Same as the previous-record button, with "NEXT" selecting the following record.
                if (!this.getData("NEXT", out retInfo))
                {
                    MessageBoxEx.Show(retInfo, MessageStyle.Ok);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.None);
            }
        }
        #endregion
        #region 打印预览
        private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Preview and printing both go through the shared BaseForm_QueryGrid helper on
                // planGridControl; an error shows only its message.
                bQueryGrid.Print_Preview(planGridControl);
            }
            catch (Exception err)
            {
                MessageBoxEx.Show(err.Message, MessageStyle.None);
            }
        }
        #endregion
        #region 打印
        private void barLargeButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                bQueryGrid.Print_Print(planGridControl);
            }
            catch (Exception err)
            {
                MessageBoxEx.Show(err.Message, MessageStyle.None);
            }
        }
        #endregion

        #region 显示查询界面（合同查询公共界面）
        /// <summary>
        /// Returns false only when an exception is thrown; a cancelled dialog still returns true.
        /// On failure the message is shown here and errMsg gets the same text, which the caller
        /// shows again.
        /// </summary>
        private bool SHOWHTCXFrm(out string errMsg)
        {
            errMsg = "";
            RZZL_HKJHCX_IndexFrm HTCXCompleFrm = new RZZL_HKJHCX_IndexFrm();
            try
            {
                HTCXCompleFrm.Text = @"合同查询";
                HTCXCompleFrm.StartPosition = FormStartPosition.CenterScreen;
                // Sizes the dialog from its group control plus fixed margins: a 600 by 400 group
                // gives a 620 by 500 window.
                HTCXCompleFrm.Width = HTCXCompleFrm.groupControl.Width + 20;
                HTCXCompleFrm.Height = HTCXCompleFrm.groupControl.Height + 100;
                HTCXCompleFrm.FormBorderStyle = FormBorderStyle.Fixed3D;
                HTCXCompleFrm.MaximizeBox = false;
                HTCXCompleFrm.MinimizeBox = false;
                HTCXCompleFrm.ShowInTaskbar = false;
                HTCXCompleFrm.MdiParent = null;
                if (this.UserInfo != null)
                {
                    HTCXCompleFrm.Tag = this.UserInfo;
                }
                HTCXCompleFrm.OperationCode = GNFLAG;
                HTCXCompleFrm.ShowInTaskbar = false;
                HTCXCompleFrm.ShowDialog();
                if (HTCXCompleFrm.DialogResult == DialogResult.OK)
                {
                    // Copy() is taken before the finally block disposes the dialog, so the data
                    // stays usable afterwards. Only the first returned row is loaded into UI_DS;
                    // if none comes back, the indexer throws and the catch returns false.
                    UI_DS_OLD = HTCXCompleFrm.RETURN_UI_DS.Copy();
                    UI_DS.Tables[0].Rows.Clear();
                    UI_DS.Tables[0].Rows.Add(UI_DS_OLD.Tables[0].Rows[0].ItemArray);
                    UI_DS_ALL = HTCXCompleFrm.RETURN_UI_DS_ALL.Copy();
                }
                else
                {
                    // In "CX" mode a cancelled query closes this form as well, since there is
                    // nothing to show. The trim allows padded flags.
                    if (GNFLAG.Trim() == "CX")
                    {
                        GC.Collect();
                        this.Close();
                    }
                }

                // In "XG" mode the fee and memo editors stay enabled, so they look active, but
                // they are read-only. This runs whether or not the dialog returned OK.
                if (GNFLAG == "XG") //修改
                {
                    feeText.Enabled = true;
                    feeText.Properties.ReadOnly = true;

                    memo_bz.Enabled = true;
                    memo_bz.Properties.ReadOnly = true;
                    
                }
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                MessageBoxEx.Show(ex, MessageStyle.None);
                return false;
            }
            finally
            {
                // Runs on both success and failure, so the dialog is always closed and disposed
                // after its data has been copied.
                HTCXCompleFrm.Close();
                HTCXCompleFrm.Dispose();
            }
        }
        #endregion

        #region barLargeButtonItem1_ItemClick方法
        /// <summary>
        /// Opens the contract query; its errors are shown through errMsg.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string errMsg = "";
                if (!SHOWHTCXFrm(out errMsg))
                {
                    MessageBoxEx.Show(errMsg, MessageStyle.Ok);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.None);
            }
        }
        #endregion
        #endregion
        #region setUI 界面初始化

        /// <summary>
        /// 界面初始化
        /// </summary>
        public bool setUI()
        {
            string errorMsg = "";
            try
            {
                // Read-only but enabled keeps the end date in normal colours while blocking edits.
                endDateEdit.Properties.ReadOnly = true;
                endDateEdit.Enabled = true;

                // Loads data first, then binds it to the card, then sets which controls are
                // enabled. Each step needs the one before it, and the first failure shows its
                // message and returns false.
                if (!getData_lp("", out errorMsg))
                {
                    MessageBoxEx.Show(errorMsg, MessageStyle.None); return false;
                }
                //界面数据绑定
                if (!setUI_DataBindings_HTCARD("", out errorMsg))
                { MessageBoxEx.Show(errorMsg, MessageStyle.None); return false; }
                if (!setUI_enble("", out errorMsg))
                { MessageBoxEx.Show(errorMsg, MessageStyle.None); return false; }

                return true;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.None); return false;
            }
        }
        #endregion

    }
}
