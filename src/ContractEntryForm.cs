/*
 * Drives a contract entry form: lookup editors for the receiving company, project and bank, plus
 * toolbar buttons to save, browse, add and delete records. Each lookup editor (ButtonEdit) keeps
 * the record ID in Properties.Tag and ToolTipTitle, the code in Tag and the name in ToolTip. On
 * Enter the editor shows the code so the user can edit it. On Leave a changed code is resolved
 * through the matching help object, and the editor then shows the name. Save, previous, next and
 * new depend on GNFLAG ("LR" or "XG") and on ifAllowNextOpration, which is asked with the current
 * tab code from CARDGN. Save and the change record compare contractDataSet against the UI_DS_OLD
 * snapshot.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Zalsatix.ZJGL.Client.PublicCom;
using DevExpress.XtraGrid.Columns;
using Zalsatix.ZJGL.Client.PublicForm;
using DevExpress.XtraEditors.Repository;
using Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HTWebSer;
using DevExpress.XtraEditors;

namespace Zalsatix.Controls.ProjectManagement
{
    public partial class ContractEntryForm : BaseForm_Simple
    {
        private DataSet UI_DS_ALL = new DataSet(); //ALL 全部
        /// <summary>
        /// vCARDGN starts as "HT" and is rewritten by the CARDGN getter. The save handler acts only
        /// on GNFLAG values "LR" and "XG", so with the initial "11" neither INSERT nor ALTER is
        /// chosen and SaveNewRecord gets an empty flag.
        /// </summary>
        private string vCARDGN = "HT", vGNFLAG = "11", vNWGLAG = string.Empty;
        private HTGLPublicFunction HTGLFUNCOBJ = new HTGLPublicFunction();
        private FunctionClient Client = new FunctionClient();

        /// <summary>
        /// Save checks this data set against UI_DS_OLD to decide whether anything changed, and both
        /// go to SaveBGJL when altering.
        /// </summary>
        private DataSet contractDataSet = new DataSet();  //用于当前数据集 HT 或 FHK
        private DataSet UI_DS_OLD = new DataSet();  //旧 
        private DataSet UI_DS_NEW = new DataSet();  //新

        private DataSet repaymentPlanData = new DataSet();  //用于FHK附属还款计划
        private DataSet dsHKJH_OLD = new DataSet();  //用于FHK附属还款计划
        private DataSet dsHKJH_NEW = new DataSet();  //用于FHK附属还款计划
        private DataSet UI_TEMP_DS = new DataSet(); //保存修改时的历史数据，作为后续动态数据验证的依据

        #region 定义帮助类

        /// <summary>
        /// One company help instance is shared by the button, F7 and Leave paths, so each path
        /// resets its filter properties before use.
        /// </summary>
        private CompanyHelp Companyhelp = new CompanyHelp();        //收款单位
        private Zalsatix.ZJGL.Client.PublicCom.Help.AccountHelp accountHelp = new Zalsatix.ZJGL.Client.PublicCom.Help.AccountHelp();  //账号帮助
        private BankHelp bankhelp = new BankHelp();
        /// <summary>
        /// Each project button click replaces this with a new instance. The Leave handler disposes
        /// the previous instance, creates its own, and disposes that one after its lookup.
        /// </summary>
        private ProjectHelp projct;
        #endregion

        public ContractEntryForm()
        {
            // GroupAutoFit must run after InitializeComponent, because HTPanel exists only once
            // the designer code has created it.
            InitializeComponent();
            GroupAutoFit();
        }
        private void GroupAutoFit()
        {
            // With no anchors, WinForms moves the panel to keep its relative position when the
            // form resizes, instead of stretching it against an edge.
            HTPanel.Anchor = AnchorStyles.None;
        }
        #region 属性
        /// <summary>
        /// Web服务对象
        /// </summary>
        private global::Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer _server;
        public global::Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer webObj
        {
            get
            {
                // The service proxy is created lazily on first access. Its Url is replaced through
                // ClientURLReset.ResetService before it is first returned, and later calls reuse
                // the same instance.
                if (_server == null)
                {
                    _server =
                        new global::Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer();
                    _server.Url = ClientURLReset.ResetService(_server);
                }
                return _server;
            }
        }
        public string CARDGN
        {
            get
            {
                // The getter updates vCARDGN from the selected tab: "HT" for HTPage, "FHK" for
                // FHKPage. If neither tab is selected it returns the last value, which is
                // initially "HT".
                if (this.CABC.SelectedTabPage == (this.HTPage))
                {
                    vCARDGN = "HT";
                }
                else if (this.CABC.SelectedTabPage == (this.FHKPage))
                {
                    vCARDGN = "FHK";
                }
                return vCARDGN;
            }
        }
        public string GNFLAG
        {
            get { return vGNFLAG; }
            set { vGNFLAG = value; }
        }
        public string NWGLAG
        {
            get { return vNWGLAG; }
            set { vNWGLAG = value; }
        }

        #endregion
        #region 帮助界面

        #region 公共方法

        /// <summary>
        /// 设置ButtonEdit值
        /// </summary>
        /// <param name="edit"></param>
        /// <param name="retID"></param>
        /// <param name="retCode"></param>
        /// <param name="retName"></param>
        private void Set_HelpEditEx(ButtonEdit edit, string retID, string retCode, string retName)
        {
            // Fills the same five slots as Set_HelpEdit, but shows the name as Text instead of the
            // code.
            edit.Properties.Tag = retID;
            edit.Tag = retCode;
            edit.ToolTip = retName;
            edit.Text = retName;
            edit.ToolTipTitle = retID;
        }

        private void Clear_HelpEdit(ButtonEdit edit)
        {
            // Every slot is reset to an empty string, not null. Afterwards, checks such as "Tag !=
            // null" are still true, and a Leave with empty text lands in the clearing branch.
            edit.Properties.Tag = string.Empty;
            edit.Tag = string.Empty;
            edit.ToolTip = string.Empty;
            edit.Text = string.Empty;
            edit.ToolTipTitle = string.Empty;
        }

        // 设置数据
        private void Set_HelpEdit(ButtonEdit edit, string retID, string retCode, string retName)
        {
            edit.Properties.Tag = retID;
            edit.Tag = retCode;
            edit.ToolTip = retName;
            // Text shows the code right after a pick. The Leave handlers later swap it for the
            // name held in ToolTip, and Enter swaps it back to the code held in Tag.
            edit.Text = retCode;
            edit.ToolTipTitle = retID;
        }
        #endregion


        /// <summary>
        /// 判断单据是否已修改
        /// </summary>
        /// <param name="edit"></param>
        /// <param name="EditID_Old"></param>
        private void IsEditChanged(ButtonEdit edit, string EditID_Old)
        {
            // Only a record not in Insert state can be flagged. The editor's current ID
            // (Properties.Tag) is compared with EditID_Old. For example, an old ID "A1" against a
            // current "B2" sets Edit, while "A1" against "A1" leaves the state alone. Nothing here
            // resets the state from Edit.
            if (!OState.Equals(OperateState.Insert))
            {
                if (edit.Properties.Tag != null)
                {
                    if (!edit.Properties.Tag.ToString().Equals(EditID_Old))
                    {
                        OState = OperateState.Edit;
                    }
                }
                else
                {
                    // A null current ID counts as a change only if there was a non-empty old ID.
                    if (!string.IsNullOrEmpty(EditID_Old))
                        OState = OperateState.Edit;
                }
            }
        }
        #region 资金中心
        /// <summary>
        /// 收款单位[按钮事件]
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void DW_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The dialog filter is rebuilt on every click. CompanyCode is cleared so that a code
            // left by a DW_Leave lookup does not carry over into the dialog.
            Companyhelp.Tag = UserInfo;
            Companyhelp.IsYWCompany = "0";
            Companyhelp.AreaCode = string.Empty;
            Companyhelp.YWfundscenterID = UserInfo.JGNM;
            Companyhelp.YWState = "2";
            // Single quotes in JGNM are doubled before it goes inside the SQL literal, and a null
            // JGNM becomes empty. For example, A'B is embedded as 'A''B'.
            Companyhelp.StrWhere = "F_FJNM like (select F_FJNM||'%' from ZJDWZD where F_DYZX='" + (UserInfo.JGNM ?? string.Empty).Replace("'", "''") + "')";
            Companyhelp.CompanyCode = string.Empty;

            Help_PopCompanyhelp((ButtonEdit)sender);
        }

        /// <summary>
        /// 收款单位[离开事件]
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void DW_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Empty text wipes all five slots, so no stale ID remains behind a blank field.
                if (string.IsNullOrEmpty(((ButtonEdit)sender).Text))
                {
                    Clear_HelpEdit((ButtonEdit)sender);
                }
                else
                {
                    // A lookup runs only when the text differs from the stored code. Tag is an
                    // object, so string.Equals(object) matches only a string with the same
                    // characters. Re-leaving an untouched field shows the name again without a
                    // server call.
                    if (((ButtonEdit)sender).Tag == null || !((ButtonEdit)sender).Text.Equals(((ButtonEdit)sender).Tag))
                    {
                        Companyhelp.Tag = UserInfo;
                        Companyhelp.IsYWCompany = "0";
                        Companyhelp.AreaCode = string.Empty;
                        Companyhelp.YWfundscenterID = UserInfo.JGNM;
                        Companyhelp.YWState = "2";
                        Companyhelp.StrWhere = "F_FJNM like (select F_FJNM||'%' from ZJDWZD where F_DYZX='" + (UserInfo.JGNM ?? string.Empty).Replace("'", "''") + "')";
                        // The typed code is trimmed before the lookup. The bank Leave handler, by
                        // contrast, passes its text untrimmed.
                        Companyhelp.CompanyCode = ((ButtonEdit)sender).Text.Trim();
                        ReturnedCompanyInfo retCompany = Companyhelp.GetBankInfoByCode();
                        // The lookup result decides the branch. Empty ErrorInformation fills the
                        // editor. "0" clears it and warns that no data matched. "9" opens the
                        // company dialog so the user can choose. Any other text is shown as a
                        // warning and the editor is cleared.
                        if (string.IsNullOrEmpty(retCompany.ErrorInformation))
                        {
                            Set_HelpEdit((ButtonEdit)sender, retCompany.CompanyID, retCompany.CompanyCode, retCompany.CompanyName);
                        }
                        else if (retCompany.ErrorInformation.Equals("0"))
                        {
                            if (((ButtonEdit)sender).ToolTipTitle != null)
                            {
                                Clear_HelpEdit((ButtonEdit)sender);
                            }
                            MessageBoxEx.Show(new System.Exception("没有符合条件的数据！[单位编码有误]"), MessageStyle.Warning);
                        }
                        else if (retCompany.ErrorInformation.Equals("9"))
                        {
                            Help_PopCompanyhelp((ButtonEdit)sender);
                        }
                        else
                        {
                            MessageBoxEx.Show(new System.Exception(retCompany.ErrorInformation), MessageStyle.Warning);
                            if (((ButtonEdit)sender).Properties.Tag != null)
                            {
                                Clear_HelpEdit((ButtonEdit)sender);
                            }
                        }
                    }
                    // Whether or not a lookup ran, a non-empty ToolTip (the name) replaces the
                    // code in Text. After a failed lookup that cleared the editor, ToolTip is
                    // empty and nothing is swapped.
                    if (!string.IsNullOrEmpty(((ButtonEdit)sender).ToolTip)) {
                        ((ButtonEdit)sender).Text = ((ButtonEdit)sender).ToolTip;
                    }
                }
            }
            catch (System.Exception x)
            {
                // Exceptions from the casts or the lookup are shown to the user instead of
                // escaping the Leave event.
                MessageBoxEx.Show(x);
            }
        }

        /// <summary>
        /// 收款单位[获取焦点事件]
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void DW_Enter(object sender, System.EventArgs e)
        {
            // Showing the stored code on entry pairs with DW_Leave, which compares the text
            // against that same code.
            if (((ButtonEdit)sender).Tag != null)
            {
                ((ButtonEdit)sender).Text = ((ButtonEdit)sender).Tag.ToString();
            }
        }

        /// <summary>
        /// 收款单位[keyDown事件]
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void DW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F7))
            {
                // F7 reuses the button handler with null event args. DW_ButtonClick never reads
                // its e argument.
                this.DW_ButtonClick(sender, null);
            }
        }

        /// <summary>
        /// 调用单位帮助界面
        /// </summary>
        /// <param name="btn"></param>
        private void Help_PopCompanyhelp(ButtonEdit btn)
        {
            // retCompany is read before the result is checked, but it is only applied on OK.
            // Cancelling leaves the editor unchanged.
            DialogResult result = Companyhelp.ShowDialog();
            ReturnedCompanyInfo retC = Companyhelp.retCompany;
            if (result.Equals(DialogResult.OK))
            {
                if (string.IsNullOrEmpty(retC.ErrorInformation))
                {
                    Set_HelpEdit(btn, retC.CompanyID, retC.CompanyCode, retC.CompanyName);
                }
                else
                {
                    if (btn.Properties.Tag != null)
                    {
                        Clear_HelpEdit(btn);
                    }
                    MessageBoxEx.Show(new System.Exception(retC.ErrorInformation), MessageStyle.Warning);
                }
            }
        }        
        #endregion
        //项目帮助
        #region 项目帮助
        /// <summary>
        /// 按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProject_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // FundsCenterID is set only on this dialog path. The by-code lookup in
            // btnProject_Leave does not set it.
            projct = new ProjectHelp();
            projct.FundsCenterID = UserInfo.JGNM;
            projct.Tag = UserInfo;
            DialogResult Result = projct.ShowDialog();
            if (Result.Equals(DialogResult.OK))
            {
                ReturnedProjectInfo retProject = projct.retProject;
                if (string.IsNullOrEmpty(retProject.ErrorInformation))
                {
                    // The project code fills both the ID and the code slots, so Properties.Tag
                    // holds the code for project editors.
                    Set_HelpEdit((ButtonEdit)sender, retProject.ProjectCode, retProject.ProjectCode, retProject.ProjectName);
                }
                else
                {
                    MessageBoxEx.Show(new System.Exception(retProject.ErrorInformation));
                }
            }
        }

        /// <summary>
        /// 获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProject_Enter(object sender, System.EventArgs e)
        {
            try
            {
                if (((ButtonEdit)sender).Tag != null)
                {
                    ((ButtonEdit)sender).Text = ((ButtonEdit)sender).Tag.ToString();
                }
            }
            catch (System.Exception x)
            {
                MessageBoxEx.Show(x);
            }
        }

        /// <summary>
        /// 设置焦点离开的事件触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProject_Leave(object sender, System.EventArgs e)
        {
            // Both tests must pass, so only truly empty text is cleared here. Whitespace-only text
            // falls through to the lookup with an empty trimmed code.
            if (string.IsNullOrEmpty(((ButtonEdit)sender).Text.ToString()) &&
              string.IsNullOrEmpty(((ButtonEdit)sender).Text.Trim()))
            {
                Clear_HelpEdit((ButtonEdit)sender);
            }
            else
            {
                if (((ButtonEdit)sender).Tag == null || !((ButtonEdit)sender).Text.Equals(((ButtonEdit)sender).Tag))
                {
                    if (projct != null)
                    {
                        // Any instance left by a button click or an earlier Leave is disposed
                        // before being replaced.
                        projct.Dispose();
                    }
                    projct = new ProjectHelp();
                    projct.Tag = UserInfo;
                    projct.ProjectCode = ((ButtonEdit)sender).Text.Trim();// 把项目编码赋值到帮助界面的编码
                    ReturnedProjectInfo retProject = projct.GetProjectInfoByCode();
                    if (string.IsNullOrEmpty(retProject.ErrorInformation))
                    {
                        Set_HelpEdit((ButtonEdit)sender, retProject.ProjectCode, retProject.ProjectCode, retProject.ProjectName);
                    }
                    else
                    {
                        // Unlike the company and bank lookups, project errors are not split by
                        // code: every error clears the editor and shows the message.
                        if (((ButtonEdit)sender).Properties.Tag != null)
                        {
                            Clear_HelpEdit((ButtonEdit)sender);
                        }
                        MessageBoxEx.Show(new System.Exception(retProject.ErrorInformation), MessageStyle.Warning);
                    }
                    projct.Dispose();
                }
                // 赋值到按钮
                if (!string.IsNullOrEmpty(((ButtonEdit)sender).ToolTip)) {
                    ((ButtonEdit)sender).Text = ((ButtonEdit)sender).ToolTip;
                }
            }
            
        }

        /// <summary>
        /// 页面元素keydown事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProject_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 is ignored on a read-only editor. The company and bank F7 handlers do not check
            // ReadOnly.
            if (e.KeyCode.Equals(Keys.F7) && !((ButtonEdit)sender).Properties.ReadOnly)
            {
                this.btnProject_ButtonClick(sender, null);
            }
        }
        #endregion

        #region 银行帮助
        /// <summary>
        /// 按钮点击[银行]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YH_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            bankhelp.Tag = UserInfo;
            // For user ID "9999" FundCenterID is not assigned here. bankhelp therefore keeps
            // whatever FundCenterID it already holds, which YH_Leave sets to JGNM.
            if (!UserInfo.UserID.Equals("9999"))
            {
                bankhelp.FundCenterID = UserInfo.JGNM;
            }
            // BankCode is cleared because YH_Leave leaves the typed code in it.
            bankhelp.BankCode = string.Empty;
            Help_PopBankHelp((ButtonEdit)sender);
        }

        /// <summary>
        /// 失去焦点事件[银行]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YH_Leave(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(((ButtonEdit)sender).Text))
            {
                Clear_HelpEdit((ButtonEdit)sender);
            }
            else
            {
                // Same change test as the company editor: a lookup runs only when the text no
                // longer equals the stored code.
                if (((ButtonEdit)sender).Tag == null || !((ButtonEdit)sender).Text.Equals(((ButtonEdit)sender).Tag))
                {
                    bankhelp.Tag = UserInfo;
                    bankhelp.FundCenterID = UserInfo.JGNM;
                    bankhelp.BankCode = ((ButtonEdit)sender).Text;
                    ReturnedBankInfo retBank = bankhelp.GetBankInfoByCode();
                    if (string.IsNullOrEmpty(retBank.ErrorInformation))
                    {
                        Set_HelpEdit((ButtonEdit)sender, retBank.BankID, retBank.BankCode, retBank.BankName);
                    }
                    else if (retBank.ErrorInformation.Equals("0"))
                    {
                        // For the "0" result the warning is shown before clearing, whereas the
                        // company handler clears first. The end state is the same.
                        MessageBoxEx.Show(new System.Exception("没有符合条件的数据！[编码有误]"), MessageStyle.Warning);
                        if (((ButtonEdit)sender).Properties.Tag != null)
                        {
                            Clear_HelpEdit((ButtonEdit)sender);
                        }
                    }
                    else if (retBank.ErrorInformation.Equals("9"))
                    {
                        // A "9" result hands off to the bank dialog, and its OK result then fills
                        // the editor.
                        Help_PopBankHelp((ButtonEdit)sender);
                    }
                    else
                    {
                        MessageBoxEx.Show(new System.Exception(retBank.ErrorInformation), MessageStyle.Warning);
                        if (((ButtonEdit)sender).Properties.Tag != null)
                        {
                            Clear_HelpEdit((ButtonEdit)sender);
                        }
                    }
                }
                // The name from ToolTip replaces the code once the field is left, mirroring
                // DW_Leave.
                if (!string.IsNullOrEmpty(((ButtonEdit)sender).ToolTip)) {
                    ((ButtonEdit)sender).Text = ((ButtonEdit)sender).ToolTip;
                }
            }
        }

        /// <summary>
        /// 获取焦点事件[银行]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YH_Enter(object sender, System.EventArgs e)
        {
            if (((ButtonEdit)sender).Tag != null)
            {
                ((ButtonEdit)sender).Text = ((ButtonEdit)sender).Tag.ToString();
            }
        }

        /// <summary>
        /// keytDown事件[银行]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YH_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 opens the dialog directly instead of going through YH_ButtonClick. BankCode is
            // not reset here, so it keeps the value from the last YH_Leave lookup.
            if (e.KeyCode.Equals(Keys.F7))
            {
                bankhelp.Tag = UserInfo;
                if (!(UserInfo.UserID.Equals("9999")))
                {
                    bankhelp.FundCenterID = UserInfo.JGNM;
                }
                Help_PopBankHelp((ButtonEdit)sender);
            }
        }

        /// <summary>
        /// 调用银行对象
        /// </summary>
        /// <param name="btn"></param>
        private void Help_PopBankHelp(ButtonEdit btn)
        {
            // On Cancel nothing changes. On OK, an empty ErrorInformation fills the editor, and
            // otherwise the editor is cleared and the message shown.
            DialogResult result = bankhelp.ShowDialog();
            ReturnedBankInfo retB = bankhelp.retBank;
            if (result.Equals(DialogResult.OK))
            {
                if (string.IsNullOrEmpty(retB.ErrorInformation))
                {
                    Set_HelpEdit(btn, retB.BankID, retB.BankCode, retB.BankName);
                }
                else
                {
                    if (btn.Properties.Tag != null)
                    {
                        Clear_HelpEdit(btn);
                    }
                    MessageBoxEx.Show(new System.Exception(retB.ErrorInformation), MessageStyle.Warning);
                }
            }
        }
        #endregion
        #endregion
        #region  工具栏控制

        #region "<---- 关闭------>"
        private void barLargeButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A full collection is forced before the form closes.
            GC.Collect(); //强制垃圾回收，防止内存的过度占用
            this.Close();
        }
        #endregion

        #region "<---- 保存------>"
        private void barLargeButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string returnStr = "";
            try
            {
                // Moving focus to memo_bz and then txt_SBMC makes the editor being typed in lose
                // focus, so its Leave handler runs before the change check reads the data.
                memo_bz.Focus();
                this.txt_SBMC.Focus();
                // Save stops with a prompt when DataHandle reports no difference between
                // contractDataSet and the UI_DS_OLD snapshot.
                if ((!DataHandle.DataSetHasChanges(contractDataSet, UI_DS_OLD))) //此处做保存验证，数据集是否被改变
                {
                    MessageBoxEx.Show("数据没有改变!不需要保存", MessageStyle.Prompt);
                    return;
                }
                // flag 判断插入和修改
                string vHTSAVEFlag = "";
                // "LR" saves as INSERT and "XG" as ALTER. Other GNFLAG values leave the flag
                // empty.
                if (GNFLAG == "LR")
                {
                    vHTSAVEFlag = "INSERT";
                }
                else if (GNFLAG == "XG")
                {
                    vHTSAVEFlag = "ALTER";
                    // In ALTER mode a change record is written before the save itself. It uses the
                    // contract ID from the first row of the first table (so at least one row is
                    // required), the user name, the login time and today's date as yyyyMMdd. The
                    // returnStr it fills is overwritten by SaveNewRecord.
                    FunctionClient.SaveBGJL(contractDataSet, UI_DS_OLD, "ZJRZZLHT", contractDataSet.Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString(),
                     UserInfo.UserName, UserInfo.LoginTimeServer, System.DateTime.Now.Date.ToString("yyyyMMdd"), ref returnStr);
                }

                // On failure the message is shown unless the trimmed text equals "CANCLE", the
                // marker for a save the user called off.
                if (!SaveNewRecord(vHTSAVEFlag, out returnStr))
                {
                    if (returnStr.Trim() != "CANCLE")
                    {
                        MessageBoxEx.Show(returnStr, MessageStyle.Prompt);
                    }
                }
                else
                {
                    MessageBoxEx.Show("保存成功！", MessageStyle.Prompt);
                }
                // In "XG" mode the fee, SBMC and remark fields are re-enabled after every save
                // attempt, successful or not.
                if (GNFLAG == "XG")
                {
                    // 委贷保存成功后进入修改状态,对可编辑字段进行控制
                    txt_sxf.Enabled = true;
                    txt_sxf.Properties.ReadOnly = false;

                    txt_SBMC.Enabled = true;
                    txt_SBMC.Properties.ReadOnly = false;

                    memo_bz.Enabled = true;
                    memo_bz.Properties.ReadOnly = false;

                }
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }
        #endregion

        #region "<---- 上一笔------>"
        private void barLargeButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string returnStr = "";
                // Browsing is refused when ifAllowNextOpration says no for the current tab code. A
                // reason equal to "CANCEL" in any letter case suppresses the prompt.
                if (!(ifAllowNextOpration(CARDGN, out returnStr)))
                {
                    if (returnStr.ToUpper() != "CANCEL")
                    {
                        MessageBoxEx.Show(returnStr, MessageStyle.Prompt);
                    }
                    return;
                }
                // A failed load of the previous record shows its message but still runs the field
                // enabling below.
                if (!getData("PRO", out returnStr))
                {
                    MessageBoxEx.Show(returnStr, MessageStyle.Prompt);
                }
                 if (GNFLAG == "XG")
                {
                    // 委贷保存成功后进入修改状态,对可编辑字段进行控制
                    txt_sxf.Enabled = true;
                    txt_sxf.Properties.ReadOnly = false;

                    txt_SBMC.Enabled = true;
                    txt_SBMC.Properties.ReadOnly = false;

                    memo_bz.Enabled = true;
                    memo_bz.Properties.ReadOnly = false;                    
                }
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }
        #endregion

        #region "<---- 下一笔------>"
        private void barLargeButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string returnStr = "";
                if (!(ifAllowNextOpration(CARDGN, out returnStr)))
                {
                    if (returnStr.ToUpper() != "CANCEL")
                    {
                        MessageBoxEx.Show(returnStr, MessageStyle.Prompt);
                    }
                    return;
                }
                // Same sequence as the previous button, but getData is asked for "NEXT".
                if (!getData("NEXT", out returnStr))
                {
                    MessageBoxEx.Show(returnStr, MessageStyle.Prompt);
                }
                if (GNFLAG == "XG")
                {
                    // 委贷保存成功后进入修改状态,对可编辑字段进行控制
                    txt_sxf.Enabled = true;
                    txt_sxf.Properties.ReadOnly = false;

                    txt_SBMC.Enabled = true;
                    txt_SBMC.Properties.ReadOnly = false;

                    memo_bz.Enabled = true;
                    memo_bz.Properties.ReadOnly = false;

                }
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }
        #endregion

        #region "<---- 新增------>"
        private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string returnStr = "";
            try
            {
                if (!(ifAllowNextOpration(CARDGN, out returnStr)))
                {
                    if (returnStr.ToUpper() != "CANCEL")
                    {
                        MessageBoxEx.Show(returnStr, MessageStyle.Prompt);
                    }
                    return;
                }
                // The new record is always created as "HT", whichever tab is selected.
                if (!AddNewRecord("HT", out returnStr))
                {
                    MessageBoxEx.Show(returnStr, MessageStyle.Prompt);
                }
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }
        #endregion


        #region "<---- 删除------>"
        private void barLargeButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string returnStr = "";
                // Only a Yes answer deletes. Unlike new and browse, delete does not consult
                // ifAllowNextOpration.
                DialogResult res = MessageBoxEx.ShowQuery2("确定要删除此记录");
                if (res == DialogResult.Yes)
                {
                    // Deletion goes through SaveNewRecord with the "YDHTLR_HTDEL" flag. On
                    // success, AddNewRecord("HT") runs just as the new-record button does.
                    if (!SaveNewRecord("YDHTLR_HTDEL", out returnStr))
                    {
                        MessageBoxEx.Show(returnStr, MessageStyle.Prompt);
                    }
                    else
                    {
                        MessageBoxEx.Show("删除成功！", MessageStyle.Prompt);
                        if (!AddNewRecord("HT", out returnStr)) 
                        {
                            MessageBoxEx.Show(returnStr, MessageStyle.Prompt);
                        }
                    }
                }
                else
                {
                    return;
                }
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }
        #endregion

        #endregion
    }
}
