/*
 * Runs the lookup editors and toolbar actions of the contract status change form. Account, project
 * and bank editors all follow the same pattern. Enter copies the editor's Tag back into Text.
 * Leave looks up the typed code only when Text differs from Tag, then shows the ToolTip as Text.
 * The button (and F7 for accounts and banks) opens a picker dialog, and results go to Set_HelpEdit
 * while failures go to Clear_HelpEdit. The account and bank pickers are shared fields whose
 * properties are rewritten before each use, while the project picker is recreated each time.
 * Toolbar actions join CUR_CZBZ with a suffix into an operation name for SaveNewRecord, and review
 * and cancel-review first settle unsaved edits on SELECTDR.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevEditors = DevExpress.XtraEditors;
using DevGrid = DevExpress.XtraGrid;
using DevGridCol = DevExpress.XtraGrid.Columns;
using DevGridView = DevExpress.XtraGrid.Views.Grid;
using Zalsatix.ZJGL.Client.PublicCom;
using Zalsatix.ZJGL.Client.PublicCom.Help;
using Zalsatix.ZJGL.Client.PublicForm;
namespace Zalsatix.Controls.ProjectManagement
{
    public partial class ContractStatusChangeForm : BaseForm_Simple
    {
        #region 控件事件
        /// <summary>
        /// 账户帮助
        /// </summary>
        private void Account_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Fills the shared accountHelp with filters chosen by the Name of the editor that
            // raised the event, then opens the picker through Help_PopAccounthelp; if anything
            // throws, the editor is cleared and the error is shown.
            try
            {

                // Passes the current UserInfo to the picker through its Tag; every handler that
                // uses a picker does this before anything else.
                accountHelp.Tag = base.UserInfo;

                // This flag picks the branch below and is also passed on as NWBZ, so both uses see
                // the same value.
                string bankaccountflag = "B";

                // Editors are told apart only by their control Name; an editor with any other name
                // skips all three branches and keeps whatever DWNM, ZHXZ and WhereSql the previous
                // use of accountHelp left behind.
                if (((DevExpress.XtraEditors.ButtonEdit)sender).Name.Trim() == "btn_yfzh")
                {
                    if (bankaccountflag == "N")
                    {
                        accountHelp.DWNM = txt_jkdw.ToolTipTitle.Trim();
                        accountHelp.ZHXZ = "04";
                        accountHelp.WhereSql = "";
                    }
                    else
                    {
                        // For btn_yfzh under flag B no unit or account nature is set; the filter
                        // is the WhereSql clause on SRGJH_JG built from the user's JGNM.
                        accountHelp.DWNM = "";
                        accountHelp.ZHXZ = "";
                        accountHelp.WhereSql = string.Format("  ( SRGJH_JG  <> '{0}' OR  SRGJH_JG  <> '{1}' )  ", base.UserInfo.JGNM, base.UserInfo.JGNM);
                    }
                }
                else if (((DevExpress.XtraEditors.ButtonEdit)sender).Name.Trim() == "btn_jfzh")
                {
                    if (bankaccountflag == "N")
                    {
                        accountHelp.DWNM = txt_jkdw.ToolTipTitle.Trim();
                        accountHelp.ZHXZ = "01";
                        accountHelp.WhereSql = "";
                    }
                    else
                    {
                        // For btn_jfzh the unit comes from the ToolTipTitle of txt_jkdw under
                        // either flag, with no account nature and no extra SQL.
                        accountHelp.DWNM = txt_jkdw.ToolTipTitle.Trim();
                        accountHelp.ZHXZ = "";
                        accountHelp.WhereSql = "";
                    }
                }

                else if (((DevExpress.XtraEditors.ButtonEdit)sender).Name.Trim() == "btn_kjzyfzh")
                {
                    if (bankaccountflag == "N")
                    {
                        accountHelp.DWNM = txt_jkdw.ToolTipTitle.ToString().Trim();
                        accountHelp.ZHXZ = "";
                        accountHelp.WhereSql = "";
                    }
                    else
                    {
                        // btn_kjzyfzh uses the same unit filter as btn_jfzh; the two differ only
                        // later, in Help_PopAccounthelp, where just this editor receives the
                        // account name.
                        accountHelp.DWNM = txt_jkdw.ToolTipTitle.ToString().Trim();
                        accountHelp.ZHXZ = "";
                        accountHelp.WhereSql = "";
                    }
                }

                // These settings come after the branch and apply to every account editor. They are
                // written onto the shared accountHelp instance each time, so none of them carries
                // over from the editor that used it last; the branch has set WhereSql.
                accountHelp.ZHZ = "";
                accountHelp.ZHZGLF = "0";
                accountHelp.Oprater = base.UserInfo.UserID;
                accountHelp.NWBZ = bankaccountflag;
                accountHelp.DYKM = "";
                accountHelp.ZHBH = "";
                accountHelp.ZHFL = "";
                accountHelp.ZHGLDWF = "0";
                accountHelp.ZHState = "2";
                accountHelp.JGNM = base.UserInfo.JGNM;
                accountHelp.ClubXjjg = "0";
                accountHelp.ClubXjdw = "0";
                accountHelp.BZ = "";//保证可以联动上收银行
                // Help_PopAccounthelp overwrites BZ with the chosen currency, so the empty BZ
                // above remains only when no currency is selected and the dialog is never opened.
                Help_PopAccounthelp((DevExpress.XtraEditors.ButtonEdit)sender);
            }
            catch (Exception ex)
            {
                // Clearing the editor keeps a half-finished pick from staying in it before the
                // error is reported.
                Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }

        }

        /// <summary>
        /// 账户离开事件
        /// </summary>
        private void Account_Leave(object sender, EventArgs e)
        {
            // Resolves a typed account code when focus leaves. Empty text clears the editor, and
            // text equal to the Tag needs no lookup. Any other text is looked up by code with the
            // same filters Account_ButtonClick uses.
            try
            {

                //如果为空直接清空
                if (string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).Text))
                {

                    Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);

                    return;
                }

                // Account_Enter puts the Tag into Text, so a difference here means the user typed
                // something new. Example: Tag "1001" and Text "1002" leads to a lookup, while Text
                // "1001" skips it and only the display text is restored below.
                if (((DevExpress.XtraEditors.ButtonEdit)sender).Tag == null
                    || (!((DevExpress.XtraEditors.ButtonEdit)sender).Text.Equals(((DevExpress.XtraEditors.ButtonEdit)sender).Tag)))
                {

                    accountHelp.Tag = base.UserInfo;

                    string bankaccountflag = "B";

                    if (((DevExpress.XtraEditors.ButtonEdit)sender).Name.Trim() == "btn_yfzh")
                    {
                        if (bankaccountflag == "N")
                        {
                            accountHelp.DWNM = txt_jkdw.ToolTipTitle.Trim();
                            accountHelp.ZHXZ = "04";
                            accountHelp.WhereSql = "";
                        }
                        else
                        {
                            accountHelp.DWNM = "";
                            accountHelp.ZHXZ = "";
                            accountHelp.WhereSql = string.Format("  ( SRGJH_JG  <> '{0}' OR  SRGJH_JG  <> '{1}' )  ", base.UserInfo.JGNM, base.UserInfo.JGNM);
                        }

                    }
                    else if (((DevExpress.XtraEditors.ButtonEdit)sender).Name.Trim() == "btn_jfzh")
                    {
                        if (bankaccountflag == "N")
                        {
                            accountHelp.DWNM = txt_jkdw.ToolTipTitle.Trim();
                            accountHelp.ZHXZ = "01";
                            accountHelp.WhereSql = "";
                        }
                        else
                        {
                            accountHelp.DWNM = txt_jkdw.ToolTipTitle.Trim();
                            accountHelp.ZHXZ = "";
                            accountHelp.WhereSql = "";
                        }

                    }
                    else if (((DevExpress.XtraEditors.ButtonEdit)sender).Name.Trim() == "btn_kjzyfzh")
                    {
                        if (bankaccountflag == "N")
                        {
                            accountHelp.DWNM = txt_jkdw.ToolTipTitle.ToString().Trim();
                            accountHelp.ZHXZ = "";
                            accountHelp.WhereSql = "";
                        }
                        else
                        {
                            accountHelp.DWNM = txt_jkdw.ToolTipTitle.ToString().Trim();
                            accountHelp.ZHXZ = "";
                            accountHelp.WhereSql = "";
                        }
                    }

                    // These are the same fixed settings as in Account_ButtonClick; ZHBH is cleared
                    // here and then set to the typed code on the next assignment.
                    accountHelp.ZHZ = "";
                    accountHelp.ZHZGLF = "0";
                    accountHelp.Oprater = base.UserInfo.UserID;
                    accountHelp.NWBZ = bankaccountflag;
                    accountHelp.DYKM = "";
                    accountHelp.ZHBH = "";
                    accountHelp.ZHFL = "";
                    accountHelp.ZHGLDWF = "0";
                    accountHelp.ZHState = "2";
                    accountHelp.JGNM = base.UserInfo.JGNM;
                    accountHelp.ClubXjjg = "0";
                    accountHelp.ClubXjdw = "0";
                    accountHelp.BZ = "";//保证可以联动上收银行
                    //账户编码赋值
                    accountHelp.ZHBH = ((DevExpress.XtraEditors.ButtonEdit)sender).Text;

                    // Looks the code up without opening the dialog; an empty ErrorInformation
                    // counts as success.
                    ReturnedAccountInfo accountInfo = accountHelp.GetAccountInfoByCode();

                    if (string.IsNullOrEmpty(accountInfo.ErrorInformation))
                    {
                        Set_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender,
                                              accountInfo.AccountCode,
                                              accountInfo.AccountID,
                                              accountInfo.AccountName);
                    }
                    else
                    {
                        // ErrorInformation also serves as a status. "0" shows a fixed no-data
                        // message, "9" falls back to the picker dialog with the settings already
                        // made, and any other text is shown as the message itself.
                        switch (accountInfo.ErrorInformation)
                        {
                            case "0":
                                MessageBoxEx.Show(new Exception("没有符合条件的数据！[编码有误]"), MessageStyle.Warning);
                                // The editor is cleared only when Properties.Tag is not null;
                                // otherwise the typed text stays in it.
                                if (((DevExpress.XtraEditors.ButtonEdit)sender).Properties.Tag != null)
                                {
                                    Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                                }
                                break;
                            case "9":
                                Help_PopAccounthelp((DevExpress.XtraEditors.ButtonEdit)sender);
                                break;
                            default:
                                MessageBoxEx.Show(new Exception(accountInfo.ErrorInformation), MessageStyle.Warning);
                                if (((DevExpress.XtraEditors.ButtonEdit)sender).Properties.Tag != null)
                                {
                                    Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                                }
                                break;
                        }
                    }

                }

                // This runs whether or not a lookup happened. A non-empty ToolTip replaces the
                // text, so after leaving, the editor shows its ToolTip instead of the code that
                // Account_Enter put there.
                if (! string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).ToolTip))
                {

                    ((DevExpress.XtraEditors.ButtonEdit)sender).Text = ((DevExpress.XtraEditors.ButtonEdit)sender).ToolTip;
                }
                
            }
            catch (Exception ex)
            {
                // Any failure in the lookup clears the editor, so it never keeps text that was not
                // resolved.
                Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        /// <summary>
        /// 账户回车事件
        /// </summary>

        private void Account_Enter(object sender, EventArgs e)
        {
            try
            {

                // Puts the code held in Tag into Text so the user edits the code rather than the
                // display text; Account_Leave then compares Text against this same Tag.
                if (((DevExpress.XtraEditors.ButtonEdit)sender).Tag != null)
                {
                    ((DevExpress.XtraEditors.ButtonEdit)sender).Text = ((DevExpress.XtraEditors.ButtonEdit)sender).Tag.ToString();
                }

            }
            catch (Exception ex)
            {
                Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        /// <summary>
        /// 账户F7事件
        /// </summary>
        private void Account_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F7 acts like the editor button and opens the picker.
                if (e.KeyCode.Equals(Keys.F7))
                {

                    // e is passed as null; Account_ButtonClick never reads it.
                    Account_ButtonClick(sender, null);
                }
            }
            catch (Exception ex)
            {
                Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }
        /// <summary>
        /// 账户帮助
        /// </summary>
        private void Help_PopAccounthelp(DevExpress.XtraEditors.ButtonEdit btn)
        {
            // Opens the account picker with the settings already placed on accountHelp and writes
            // the pick into btn. A currency must be chosen first, because its EditValue becomes
            // the BZ filter.
            try
            {

                if (currencyLookUp.Text.Trim() == "")
                {
                    MessageBoxEx.Show("请选择币种!", MessageStyle.Error);
                    Clear_HelpEdit(btn);
                    return;
                }
                accountHelp.BZ = currencyLookUp.EditValue.ToString();
                DialogResult prompt = accountHelp.ShowDialog();
                // The result is fetched before the dialog result is checked, but it is used only
                // after OK; Cancel leaves the editor untouched.
                ReturnedAccountInfo accountInfo = accountHelp.returnAccountHelp;

                if (prompt.Equals(DialogResult.OK))
                {
                    if (string.IsNullOrEmpty(accountInfo.ErrorInformation))
                    {

                        // Only btn_kjzyfzh passes AccountName as the last argument to
                        // Set_HelpEdit; the other account editors pass AccountID there as well.
                        if (btn.Name == "btn_kjzyfzh")
                        {
                            Set_HelpEdit(btn,
                                accountInfo.AccountCode,
                                accountInfo.AccountID,
                                accountInfo.AccountName);
                        }
                        else
                        {
                            Set_HelpEdit(btn,
                                accountInfo.AccountCode,
                                accountInfo.AccountID,
                                accountInfo.AccountID);
                        }
                    }
                    else
                    {
                        // The editor is cleared if any of Properties.Tag, Tag or ToolTip is set,
                        // so a failed pick does not leave an earlier value behind.
                        if (btn.Properties.Tag != null || btn.Tag != null || btn.ToolTip != null)
                        {
                            Clear_HelpEdit(btn);
                        }
                        MessageBoxEx.Show(new Exception(accountInfo.ErrorInformation), MessageStyle.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                Clear_HelpEdit(btn);
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }

        }
        private void btnProject_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A new ProjectHelp is made for each click and limited to the user's JGNM as fund
            // center.
            projct = new ProjectHelp();
            projct.FundsCenterID = base.UserInfo.JGNM;

            projct.Tag = base.UserInfo;

            DialogResult prompt = projct.ShowDialog();
            if (prompt.Equals(DialogResult.OK))
            {
                ReturnedProjectInfo projectInfo = projct.retProject;

                if (string.IsNullOrEmpty(projectInfo.ErrorInformation))
                {
                    // ProjectCode fills both the code and the ID argument of Set_HelpEdit.
                    Set_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender,
                        projectInfo.ProjectCode,
                        projectInfo.ProjectCode,
                        projectInfo.ProjectName);
                    return;
                }
                // An error after OK is shown but leaves the editor as it was; a non-OK result does
                // nothing.
                MessageBoxEx.Show(new Exception(projectInfo.ErrorInformation), MessageStyle.Error);
            }
        }

        private void btnProject_Enter(object sender, EventArgs e)
        {
            try
            {

                // Same swap as Account_Enter: the code from Tag goes back into Text for editing.
                if (((DevExpress.XtraEditors.ButtonEdit)sender).Tag != null)
                {
                    ((DevExpress.XtraEditors.ButtonEdit)sender).Text = ((DevExpress.XtraEditors.ButtonEdit)sender).Tag.ToString();
                }

            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        private void btnProject_Leave(object sender, EventArgs e)
        {
            // Only truly empty text is cleared. Text made only of spaces passes this test and is
            // looked up further down as an empty trimmed code.
            if (string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).Text.ToString()) && string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).Text.Trim()))
            {


                Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);

                return;
            }
            // As with accounts, a lookup runs only when the text no longer matches the Tag.
            if (((DevExpress.XtraEditors.ButtonEdit)sender).Tag == null
                    || (!((DevExpress.XtraEditors.ButtonEdit)sender).Text.Equals(((DevExpress.XtraEditors.ButtonEdit)sender).Tag)))
            {

                // Each lookup disposes the previous picker and builds a new one, so no project
                // state carries over. Unlike the button handler, no FundsCenterID is set here.
                if (projct != null) { projct.Dispose(); }
                projct = new ProjectHelp();

                projct.Tag = base.UserInfo;

                projct.ProjectCode = (((DevExpress.XtraEditors.ButtonEdit)sender).Text.Trim()).ToString();



                // Resolves the trimmed code directly, without a dialog.
                ReturnedProjectInfo projectInfo = projct.GetProjectInfoByCode();
                if (string.IsNullOrEmpty(projectInfo.ErrorInformation))
                {
                    Set_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender,
                                          projectInfo.ProjectCode,
                                          projectInfo.ProjectCode,
                                          projectInfo.ProjectName);
                }
                else
                {
                    // On error the editor is cleared only if Properties.Tag is set, and the
                    // message is shown either way.
                    if (((DevExpress.XtraEditors.ButtonEdit)sender).Properties.Tag != null)
                    {
                        Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                    }
                    MessageBoxEx.Show(new Exception(projectInfo.ErrorInformation), MessageStyle.Warning);
                }
                projct.Dispose();
            }
            // Shows the ToolTip instead of the code after leaving, as the account editors do.
            if (!string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).ToolTip))
            {
                ((DevExpress.XtraEditors.ButtonEdit)sender).Text = ((DevExpress.XtraEditors.ButtonEdit)sender).ToolTip;
            }
        }

        private void btnProject_KeyDown(object sender, KeyEventArgs e)
        {
            // Unlike the account and bank editors, F7 here runs the same by-code lookup as
            // btnProject_Leave on the trimmed text instead of opening the picker. It resolves even
            // when Text already equals Tag.
            if (e.KeyCode.Equals(Keys.F7))
            {
                if (projct != null) { projct.Dispose(); }
                projct = new ProjectHelp();

                projct.Tag = base.UserInfo;

                projct.ProjectCode = ((DevExpress.XtraEditors.ButtonEdit)sender).Text.Trim();


                ReturnedProjectInfo projectInfo = projct.GetProjectInfoByCode();
                if (string.IsNullOrEmpty(projectInfo.ErrorInformation))
                {
                    Set_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender,
                        projectInfo.ProjectCode,
                        projectInfo.ProjectCode,
                        projectInfo.ProjectName);
                }
                else
                {
                    if (((DevExpress.XtraEditors.ButtonEdit)sender).Properties.Tag != null)
                    {
                        Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                    }
                    MessageBoxEx.Show(new Exception(projectInfo.ErrorInformation), MessageStyle.Warning);
                }
                projct.Dispose();
            }
        }

        private void YH_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Prepares the shared bankhelp and opens the bank picker.
            bankhelp.Tag = base.UserInfo;

            // For every user ID other than "9999", FundCenterID is set to the user's JGNM. For
            // "9999" it keeps whatever the previous use left, which may be the JGNM written by
            // YH_Leave.
            if (!base.UserInfo.UserID.Equals("9999"))
            {
                bankhelp.FundCenterID = base.UserInfo.JGNM;
            }

            Help_PopBankHelp((DevExpress.XtraEditors.ButtonEdit)sender);
        }
        /// <summary>
        /// Resolves a typed bank code on leaving, following the same steps as Account_Leave. Here
        /// FundCenterID is always set to the user's JGNM, whatever the user ID.
        /// </summary>
        private void YH_Leave(object sender, EventArgs e)
        {
            //如果为空则清空赋值
            if (string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).Text))
            {
                Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);

                return;
            }

            if (((DevExpress.XtraEditors.ButtonEdit)sender).Tag == null
                || (!((DevExpress.XtraEditors.ButtonEdit)sender).Text.Equals(((DevExpress.XtraEditors.ButtonEdit)sender).Tag)))
            {

                bankhelp.Tag = base.UserInfo;
                bankhelp.FundCenterID = base.UserInfo.JGNM;
                bankhelp.BankCode = ((DevExpress.XtraEditors.ButtonEdit)sender).Text;

                ReturnedBankInfo bankInfo = bankhelp.GetBankInfoByCode();
                if (string.IsNullOrEmpty(bankInfo.ErrorInformation))
                {
                    // Passes BankID first and BankCode second, the same order Help_PopBankHelp
                    // uses.
                    Set_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender,
                                          bankInfo.BankID,
                                          bankInfo.BankCode,
                                          bankInfo.BankName);
                }
                else
                {
                    // Uses the same status handling as the account lookup: "0" means no data, "9"
                    // opens the bank picker, and any other text is shown as is.
                    switch (bankInfo.ErrorInformation)
                    {
                        case "0":
                            MessageBoxEx.Show(new Exception("没有符合条件的数据！[编码有误]"), MessageStyle.Warning);
                            if (((DevExpress.XtraEditors.ButtonEdit)sender).Properties.Tag != null)
                            {
                                Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                            }
                            break;
                        case "9":
                            Help_PopBankHelp((DevExpress.XtraEditors.ButtonEdit)sender);
                            break;
                        default:
                            MessageBoxEx.Show(new Exception(bankInfo.ErrorInformation), MessageStyle.Warning);
                            if (((DevExpress.XtraEditors.ButtonEdit)sender).Properties.Tag != null)
                            {
                                Clear_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender);
                            }
                            break;
                    }
                }

            }
            // Shows the ToolTip instead of the code once focus has left.
            if (!string.IsNullOrEmpty(((DevExpress.XtraEditors.ButtonEdit)sender).ToolTip))
            {
                ((DevExpress.XtraEditors.ButtonEdit)sender).Text = ((DevExpress.XtraEditors.ButtonEdit)sender).ToolTip;
            }
        }


        private void YH_Enter(object sender, EventArgs e)
        {
            // Puts the stored code back into Text so the user edits the code, as in the other
            // Enter handlers.
            if (((DevExpress.XtraEditors.ButtonEdit)sender).Tag != null)
            {
                ((DevExpress.XtraEditors.ButtonEdit)sender).Text = ((DevExpress.XtraEditors.ButtonEdit)sender).Tag.ToString();
            }
        }

        private void YH_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 repeats what YH_ButtonClick does, including the "9999" rule for FundCenterID.
            if (e.KeyCode.Equals(Keys.F7))
            {
                bankhelp.Tag = base.UserInfo;

                if (!base.UserInfo.UserID.Equals("9999"))
                {
                    bankhelp.FundCenterID = base.UserInfo.JGNM;
                }

                Help_PopBankHelp((DevExpress.XtraEditors.ButtonEdit)sender);
            }
        }

        private void Help_PopBankHelp(DevExpress.XtraEditors.ButtonEdit btn)
        {
            // Shows the picker with whatever settings the caller left on bankhelp; there is no
            // currency check here, unlike the account picker.
            DialogResult prompt = bankhelp.ShowDialog();
            ReturnedBankInfo bankInfo = bankhelp.retBank;
            if (prompt.Equals(DialogResult.OK))
            {
                if (string.IsNullOrEmpty(bankInfo.ErrorInformation))
                {
                    Set_HelpEdit(btn, bankInfo.BankID, bankInfo.BankCode, bankInfo.BankName);
                    return;
                }
                // After an error, the editor is cleared only when Properties.Tag is set, and then
                // the message is shown.
                if (btn.Properties.Tag != null)
                {
                    Clear_HelpEdit(btn);
                }
                MessageBoxEx.Show(new Exception(bankInfo.ErrorInformation), MessageStyle.Warning);
            }
        }


        private void barLargeButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GC.Collect();
            this.Close();
        }

        #endregion 控件事件
        #region 操作区


        private void btn_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string WarningInfo = "";

            try
            {
                // Save, review, cancel review and delete all call SaveNewRecord; only the suffix
                // added to CUR_CZBZ tells them apart.
                string strfunc = CUR_CZBZ + "_SAVE";

                // Moving the focused column twice makes the grid finish the cell being edited. Its
                // value then reaches UI_HTZT_DS before the change check, and without this step a
                // value just typed could be missed.
                GRIDV_HTZT.FocusedColumn = GCHTZT_JBR;
                GRIDV_HTZT.FocusedColumn = changeDateColumn;
                // The current data is compared with the UI_HTZT_DS_OLD snapshot; if they still
                // match, nothing is sent.
                if (!DataHandle.DataSetHasChanges(UI_HTZT_DS, UI_HTZT_DS_OLD))
                {
                    MessageBoxEx.Show("数据没有改变!不需要保存", MessageStyle.Information);
                    return;
                }


                // On failure, SaveNewRecord returns false and puts the reason in WarningInfo,
                // which is shown as information.
                if (!SaveNewRecord(strfunc, out WarningInfo))
                {
                    MessageBoxEx.Show(WarningInfo, MessageStyle.Information);
                }
                else
                {
                    MessageBoxEx.Show("保存成功！", MessageStyle.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        private void btn_fh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            string WarningInfo = "";
            string strFuncName = "";
            try
            {
                strFuncName = CUR_CZBZ + "_FH";

                // Nothing happens without a selected row, or while HTLISTPAGE or HTPage is the
                // active tab.
                if (SELECTDR == null) { return; }
                if ((CABC.SelectedTabPage == HTLISTPAGE) || (CABC.SelectedTabPage == HTPage)) { return; }
                // Pending edits are settled first. EndEdit commits the row's open edit; then Yes
                // saves, Cancel stops, and No discards the edits with RejectChanges before the
                // review goes ahead.
                if (SELECTDR.RowState != DataRowState.Unchanged)
                {
                    SELECTDR.EndEdit();

                    DialogResult RESULT = MessageBoxEx.ShowQuery("数据已经改变是否保存?");
                    if (RESULT == DialogResult.Yes)
                    {
                        SELECTDR.AcceptChanges();
                        // btn_save_ItemClick reports its own outcome, and the review stops when
                        // the changes are still unsaved after it.
                        btn_save_ItemClick(null, null);
                        if (DataHandle.DataSetHasChanges(UI_HTZT_DS, UI_HTZT_DS_OLD)) { return; }
                    }
                    else if (RESULT == DialogResult.Cancel)
                    {

                        return;
                    }
                    else
                    {
                        SELECTDR.RejectChanges();
                    }
                }

                // The review is sent whether or not the save step above ran, as long as nothing
                // returned early.
                if (!SaveNewRecord(strFuncName, out WarningInfo))
                {
                    MessageBoxEx.Show(WarningInfo, MessageStyle.Information);
                }
                else
                {
                    MessageBoxEx.Show("复核成功", MessageStyle.Information);
                }

                // Calls GRIDV_HTZT_FocusedRowChanged directly, with null sender and args, after
                // every review attempt, successful or not.
                GRIDV_HTZT_FocusedRowChanged(null, null);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }

        }

        private void btn_qxfh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            string WarningInfo = "";
            string strFuncName = "";

            try
            {
                // Cancel review repeats the steps of btn_fh with the _QXFH suffix; only the grid
                // handler called afterwards differs.
                strFuncName = CUR_CZBZ + "_QXFH";

                if (SELECTDR == null) { return; }
                if ((CABC.SelectedTabPage == HTLISTPAGE) || (CABC.SelectedTabPage == HTPage)) { return; }
                if (SELECTDR.RowState != DataRowState.Unchanged)
                {
                    SELECTDR.EndEdit();

                    DialogResult RESULT = MessageBoxEx.ShowQuery("数据已经改变是否保存?");
                    if (RESULT == DialogResult.Yes)
                    {
                        SELECTDR.AcceptChanges();
                        btn_save_ItemClick(null, null);
                        if (DataHandle.DataSetHasChanges(UI_HTZT_DS, UI_HTZT_DS_OLD)) { return; }
                    }
                    else if (RESULT == DialogResult.Cancel)
                    {

                        return;
                    }
                    else
                    {
                        SELECTDR.RejectChanges();
                    }
                }

                if (!SaveNewRecord(strFuncName, out WarningInfo))
                {
                    MessageBoxEx.Show(WarningInfo, MessageStyle.Information);
                }
                else
                {
                    MessageBoxEx.Show("取消复核成功", MessageStyle.Information);
                }

                // GNFLAG picks what to refresh. "LLWH" calls the GRIDV_HELL handler, "ZTBG" calls
                // the GRIDV_HTZT handler, and any other value refreshes neither.
                if (GNFLAG == "LLWH")
                {
                    GRIDV_HELL_FocusedRowChanged(null, null);
                }
                else if (GNFLAG == "ZTBG")
                {
                    GRIDV_HTZT_FocusedRowChanged(null, null);
                }

            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }

        }

        private void btn_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string WarningInfo = "";
            string strFuncName = "";

            try
            {
                // New records go through AddNewRecord instead of SaveNewRecord.
                strFuncName = CUR_CZBZ + "_NEW";


                if (!AddNewRecord(strFuncName, out WarningInfo))
                {
                    // A WarningInfo of exactly "CANCLE" ends the action without a message; any
                    // other failure text is shown as an error.
                    if (WarningInfo != "CANCLE")
                    {
                        MessageBoxEx.Show(WarningInfo, MessageStyle.Error);
                    }
                }

                // The grid handler runs after every add attempt, whether it succeeded or not.
                GRIDV_HTZT_FocusedRowChanged(null, null);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }


        private void barLargeButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string WarningInfo = "";
            string strFuncName = "";
            try
            {
                // Only an explicit Yes goes on to the delete. Unlike the review handlers, this one
                // does not check SELECTDR or the active tab.
                DialogResult RESULT = MessageBoxEx.ShowQuery2("确定要删除此记录吗?");

                if (RESULT != DialogResult.Yes)
                {
                    return;
                }
                strFuncName = CUR_CZBZ + "_DEL";

                if (!SaveNewRecord(strFuncName, out WarningInfo))
                {
                    MessageBoxEx.Show(WarningInfo, MessageStyle.Information);
                }
                else
                {
                    MessageBoxEx.Show("删除成功", MessageStyle.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string WarningInfo = "";
                // SHOWHTCXFrm reports failure by returning false, with the reason in WarningInfo.
                if (!SHOWHTCXFrm(out WarningInfo))
                {
                    MessageBoxEx.Show(WarningInfo, MessageStyle.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex, MessageStyle.Error);
            }
        }

        #endregion 操作区
    }
}
