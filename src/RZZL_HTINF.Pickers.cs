/*
 * Connects the form's account, project and bank lookup editors to picker dialogs and code lookups,
 * and binds its grids during setup. Every lookup editor follows the same cycle: Enter puts the Tag
 * value into the editor, and Leave compares the typed text with Tag. When they differ, Leave
 * resolves the code through a helper and writes the result with Set_HelpEdit, or clears the editor
 * with Clear_HelpEdit. Afterwards a non-empty ToolTip replaces the visible text. A button click or
 * F7 opens the picker instead, and account picking needs a currency chosen in lp_bz first. setUI
 * runs the loading and binding steps in order and stops at the first failure.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using System.Xml.XPath;
using DevExpress.Utils;
using DevExpress.Data.Helpers;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

using Zalsatix.ZJGL.Client.PublicCom;

using Zalsatix.ZJGL.Client.PublicForm;
using Zalsatix.ZJGL.Client.PublicCom.Help;
using DevExpress.XtraGrid.Views.Layout;



namespace Zalsatix.Controls.ProjectManagement
{
    public partial class RZZL_HTINF : BaseForm_Simple
    {
        #region 账户弹出窗选择帮助

        /// <summary>
        /// Account_弹出窗
        /// </summary>
        private void Account_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Fills the shared accountHelp with filter settings chosen by which editor raised the
            // event, then opens the picker. The field keeps its values between calls, so each
            // property the picker uses is reassigned here.
            try
            {
                accountHelp.Tag = base.UserInfo;
                // NWBZ picks one of the two filter branches below and is also handed to the helper
                // as accountHelp.NWBZ. With the value "B", the else branches apply.
                string NWBZ = "B";
                // The sender is matched by control name. An editor with any other name skips all
                // three branches and keeps the DWNM, ZHXZ and WhereSql left by the previous call.
                if ((sender as DevExpress.XtraEditors.ButtonEdit).Name.Trim() == "btn_yfzh")
                {
                    if (NWBZ == "N")
                    {
                        accountHelp.DWNM = txt_jkdw.ToolTipTitle.Trim();
                        accountHelp.ZHXZ = "04";
                        accountHelp.WhereSql = "";
                    }
                    else
                    {
                        accountHelp.DWNM = "";
                        accountHelp.ZHXZ = "";
                        accountHelp.WhereSql=string.Format("  ( SRGJH_JG  <> '{0}' OR  SRGJH_JG  <> '{1}' )  ",base.UserInfo.JGNM,base.UserInfo.JGNM);
                    }
                }
                else if ((sender as DevExpress.XtraEditors.ButtonEdit).Name.Trim() == "btn_jfzh")
                {
                    if (NWBZ == "N")
                    {
                        accountHelp.DWNM = txt_jkdw.ToolTipTitle.Trim();
                        accountHelp.ZHXZ = "01";
                        accountHelp.WhereSql = "";
                    }
                    else
                    {
                        // DWNM is read from txt_jkdw's ToolTipTitle at the moment of the click, so
                        // whatever that control holds then decides the unit passed to the picker.
                        accountHelp.DWNM = txt_jkdw.ToolTipTitle.Trim();
                        accountHelp.ZHXZ = "";
                        accountHelp.WhereSql = "";
                    }
                }
                else if ((sender as DevExpress.XtraEditors.ButtonEdit).Name.Trim() == "btn_kjzyfzh")
                {
                    if (NWBZ == "N")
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
                // These settings apply to every editor, whichever branch ran above.
                accountHelp.ZHZ = "";
                accountHelp.ZHZGLF = "0";
                accountHelp.Oprater = base.UserInfo.UserID;
                accountHelp.NWBZ = NWBZ;
                accountHelp.DYKM = "";
                accountHelp.ZHBH = "";
                accountHelp.ZHFL = "";
                accountHelp.ZHGLDWF = "0";    //是否过滤账户所属单位 为0表示是过滤 为1表示不过滤
                accountHelp.ZHState = "2";	 	//账户状态(用于过滤账户状态) 不为0前提下：1:未启用 2:已启用 3:已注销
                accountHelp.JGNM = base.UserInfo.JGNM;

                accountHelp.ClubXjjg = "0";
                accountHelp.ClubXjdw = "0";
                // BZ is cleared here and refilled from lp_bz inside Help_PopAccounthelp, just
                // before the dialog opens.
                accountHelp.BZ = "";
                Help_PopAccounthelp(sender as DevExpress.XtraEditors.ButtonEdit);
            }
            catch (Exception ex)
            {
                // On any failure the editor is cleared so it keeps no partial selection, and the
                // exception is then shown.
                Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                MessageBoxEx.Show(ex, MessageStyle.Default);
            }
        }

        /// <summary>
        /// 账户_光标跳离事件
        /// </summary>
        private void Account_Leave(object sender, EventArgs e)
        {
            // Resolves a typed account code when focus leaves the editor.
            try
            {

                // An empty editor is cleared and no lookup is made.
                if (string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).Text))
                {
                    Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                    return;
                }

                // A lookup runs only when Tag is null or differs from the text.
                // string.Equals(object) is true only when Tag is a string with the same
                // characters, so leaving an unchanged editor again skips the lookup.
                if ((sender as DevExpress.XtraEditors.ButtonEdit).Tag == null || !(sender as DevExpress.XtraEditors.ButtonEdit).Text.Equals((sender as DevExpress.XtraEditors.ButtonEdit).Tag))
                {
                    // The filter setup repeats Account_ButtonClick, so the code lookup and any
                    // picker it opens see the same settings.
                    accountHelp.Tag = base.UserInfo;
                    string NWBZ = "B";
                    if ((sender as DevExpress.XtraEditors.ButtonEdit).Name.Trim() == "btn_yfzh")
                    {
                        if (NWBZ == "N")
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
                    else if ((sender as DevExpress.XtraEditors.ButtonEdit).Name.Trim() == "btn_jfzh")
                    {
                        if (NWBZ == "N")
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
                    else if ((sender as DevExpress.XtraEditors.ButtonEdit).Name.Trim() == "btn_kjzyfzh")
                    {
                        if (NWBZ == "N")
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
                    accountHelp.ZHZ = "";
                    accountHelp.ZHZGLF = "0";
                    accountHelp.Oprater = base.UserInfo.UserID;
                    accountHelp.NWBZ = NWBZ;
                    accountHelp.DYKM = "";
                    accountHelp.ZHBH = "";
                    accountHelp.ZHFL = "";
                    accountHelp.ZHGLDWF = "0";    //是否过滤账户所属单位 为0表示是过滤 为1表示不过滤
                    accountHelp.ZHState = "2";	 	//账户状态(用于过滤账户状态) 不为0前提下：1:未启用 2:已启用 3:已注销
                    accountHelp.JGNM = base.UserInfo.JGNM;

                    accountHelp.ClubXjjg = "0";
                    accountHelp.ClubXjdw = "0";
                    accountHelp.BZ = "";

                    // ZHBH is cleared with the other settings above and then set to the typed
                    // text. That text is the code GetAccountInfoByCode resolves.
                    accountHelp.ZHBH = (sender as DevExpress.XtraEditors.ButtonEdit).Text;
                    ReturnedAccountInfo returnAccountHelp = accountHelp.GetAccountInfoByCode();
                    // An empty ErrorInformation means the code resolved, and the account's code,
                    // ID and name go to the editor.
                    if (string.IsNullOrEmpty(returnAccountHelp.ErrorInformation))
                    {
                        Set_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit, returnAccountHelp.AccountCode, returnAccountHelp.AccountID, returnAccountHelp.AccountName);
                    }
                    else
                    {
                        // Error "0" shows a fixed not-found message, "9" opens the picker so the
                        // user can choose, and any other text is shown as the message itself. In
                        // the message cases the editor is cleared only if its Properties.Tag is
                        // already set.
                        switch (returnAccountHelp.ErrorInformation)
                        {
                            case "0":
                                MessageBoxEx.Show(new Exception("没有符合条件的数据！[编码有误]"), MessageStyle.Delay);

                                if ((sender as DevExpress.XtraEditors.ButtonEdit).Properties.Tag != null)
                                    Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);

                                break;

                            case "9":
                                Help_PopAccounthelp(sender as DevExpress.XtraEditors.ButtonEdit);
                                break;
                            default:
                                MessageBoxEx.Show(new Exception(returnAccountHelp.ErrorInformation), MessageStyle.Delay);

                                if ((sender as DevExpress.XtraEditors.ButtonEdit).Properties.Tag != null)
                                {
                                    Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                                }
                                break;
                        }
                    }
                }

                // Whether or not a lookup ran, a non-empty ToolTip replaces the edit text, so the
                // editor shows that value once focus has left. Account_Enter puts the Tag value
                // back on the next entry.
                if (!string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).ToolTip))
                {
                    (sender as DevExpress.XtraEditors.ButtonEdit).Text = (sender as DevExpress.XtraEditors.ButtonEdit).ToolTip;
                }
            }
            catch (Exception ex)
            {
                Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                MessageBoxEx.Show(ex, MessageStyle.Default);
            }
        }

        /// <summary>
        /// 账户_光标进入事件
        /// </summary>
        private void Account_Enter(object sender, EventArgs e)
        {
            // Puts the Tag value back into the editor on entry, so the user edits the same value
            // Account_Leave compares against.
            try
            {
                if ((sender as DevExpress.XtraEditors.ButtonEdit).Tag != null)
                {
                    (sender as DevExpress.XtraEditors.ButtonEdit).Text = (sender as DevExpress.XtraEditors.ButtonEdit).Tag.ToString();
                }
            }
            catch (System.Exception ex)
            {
                Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                MessageBoxEx.Show(ex, MessageStyle.Default);
            }
        }


        /// <summary>
        /// Account_F7弹出窗
        /// </summary>
        private void Account_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // F7 reuses the button-click path. Passing null event args works because
                // Account_ButtonClick never reads them.
                if (e.KeyCode.Equals(Keys.F7))
                {
                    Account_ButtonClick(sender, null);
                }
            }
            catch (Exception ex)
            {
                Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                MessageBoxEx.Show(ex, MessageStyle.Default);
            }
        }


        /// <summary>
        /// 账户帮助
        /// </summary>
        private void Help_PopAccounthelp(DevExpress.XtraEditors.ButtonEdit btn)
        {
            try
            {
                // A currency must be chosen in lp_bz first. Without one, the editor is cleared and
                // no dialog opens.
                if (lp_bz.Text.Trim() == "")
                {
                    MessageBoxEx.Show("请选择币种!", MessageStyle.Default);
                    Clear_HelpEdit(btn);
                    return;
                }
                // The currency filter uses lp_bz.EditValue rather than its display text.
                accountHelp.BZ = lp_bz.EditValue.ToString();
                if (accountHelp.ShowDialog().Equals(DialogResult.OK))
                {
                    // The result is read only when the dialog returned OK. Any other result leaves
                    // the editor as it was.
                    ReturnedAccountInfo tag = accountHelp.returnAccountHelp;
                    if (string.IsNullOrEmpty(tag.ErrorInformation))
                    {
                        // Only btn_kjzyfzh receives AccountName as the last Set_HelpEdit argument.
                        // The other editors receive AccountID there as well as in the third
                        // position.
                        if (btn.Name == "btn_kjzyfzh")
                        {
                            Set_HelpEdit(btn, tag.AccountCode, tag.AccountID, tag.AccountName);

                        }
                        else
                        {
                            Set_HelpEdit(btn, tag.AccountCode, tag.AccountID, tag.AccountID);
                        }

                    }
                    else
                    {
                        // The editor is cleared when any of Properties.Tag, Tag or ToolTip is set.
                        // This is a broader test than the Leave handlers use.
                        if (btn.Properties.Tag != null || btn.Tag != null || btn.ToolTip != null)
                        {
                            Clear_HelpEdit(btn);
                        }
                        MessageBoxEx.Show(new Exception(tag.ErrorInformation), MessageStyle.Delay);
                    }
                }
            }
            catch (Exception ex)
            {
                Clear_HelpEdit(btn);
                MessageBoxEx.Show(ex, MessageStyle.Default);
            }
        }
        #endregion

        #region 项目帮助
        /// <summary>
        /// 项目弹出窗
        /// </summary>
        private void btnProject_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // A new ProjectHelp is built on each click and limited to the user's JGNM through
            // FundsCenterID. The code lookups in btnProject_Leave and btnProject_KeyDown do not
            // set FundsCenterID.
            projct = new ProjectHelp();
            projct.FundsCenterID = base.UserInfo.JGNM;
            projct.Tag = base.UserInfo; ;
            if (projct.ShowDialog().Equals(DialogResult.OK))
            {
                ReturnedProjectInfo retProject = projct.retProject;
                if (string.IsNullOrEmpty(retProject.ErrorInformation))
                {
                    // Projects pass ProjectCode in both the second and third Set_HelpEdit
                    // positions, with ProjectName last.
                    Set_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender, retProject.ProjectCode, retProject.ProjectCode, retProject.ProjectName);
                }
                else
                    MessageBoxEx.Show(new Exception(retProject.ErrorInformation), MessageStyle.Default);
            }
        }

        /// <summary>
        /// 项目_光标进入事件
        /// </summary>
        private void btnProject_Enter(object sender, EventArgs e)
        {
            try
            {
                // As with accounts, the Tag value goes back into the editor on entry.
                if ((sender as DevExpress.XtraEditors.ButtonEdit).Tag != null)
                {
                    (sender as DevExpress.XtraEditors.ButtonEdit).Text = (sender as DevExpress.XtraEditors.ButtonEdit).Tag.ToString();
                }
            }
            catch (System.Exception ex)
            {

                MessageBoxEx.Show(ex, MessageStyle.Default);
            }
        }


        /// <summary>
        /// 项目_光标跳离事件
        /// </summary>
        private void btnProject_Leave(object sender, EventArgs e)
        {

            // Only a truly empty Text clears the editor. Whitespace-only text fails the first test
            // and goes on to the lookup with a trimmed, empty ProjectCode.
            if (string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).Text.ToString()) && string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).Text.Trim()))
            {
                Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                return;
            }

            // Same rule as the account editors: the lookup runs only when Tag is null or differs
            // from the typed text.
            if ((sender as DevExpress.XtraEditors.ButtonEdit).Tag == null || !(sender as DevExpress.XtraEditors.ButtonEdit).Text.Equals((sender as DevExpress.XtraEditors.ButtonEdit).Tag))
            {
                // Any earlier helper held in projct is disposed before a fresh one is built for
                // this lookup.
                if (projct != null)
                {
                    projct.Dispose();
                }
                projct = new ProjectHelp();
                projct.Tag = base.UserInfo; ;
                projct.ProjectCode = (sender as DevExpress.XtraEditors.ButtonEdit).Text.Trim();

                // GetProjectInfoByCode resolves the code without showing a dialog. Unlike the
                // account and bank lookups, no error code falls back to the picker here.
                ReturnedProjectInfo retProject = projct.GetProjectInfoByCode();

                if (string.IsNullOrEmpty(retProject.ErrorInformation))
                {
                    Set_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit, retProject.ProjectCode, retProject.ProjectCode, retProject.ProjectName);
                }
                else
                {
                    if ((sender as DevExpress.XtraEditors.ButtonEdit).Properties.Tag != null)
                    {
                        Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                    }

                    MessageBoxEx.Show(new Exception(retProject.ErrorInformation), MessageStyle.Delay);
                }

                // The helper is disposed once its result is used. projct still holds the reference
                // until the next lookup or click replaces it.
                projct.Dispose();
            }

            // A non-empty ToolTip replaces the text after leaving, matching the account and bank
            // editors.
            if (!string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).ToolTip))
            {
                (sender as DevExpress.XtraEditors.ButtonEdit).Text = (sender as DevExpress.XtraEditors.ButtonEdit).ToolTip;
            }
        }

        /// <summary>
        /// 项目_F7弹出窗
        /// </summary>
        private void btnProject_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 here runs the same direct code lookup as leaving the editor rather than opening
            // the ProjectHelp dialog. It does so even when the text already matches Tag.
            if (e.KeyCode.Equals(Keys.F7))
            {
                if (projct != null)
                {
                    projct.Dispose();
                }
                projct = new ProjectHelp();
                projct.Tag = base.UserInfo; ;
                projct.ProjectCode = (sender as DevExpress.XtraEditors.ButtonEdit).Text.Trim();

                ReturnedProjectInfo retProject = projct.GetProjectInfoByCode();
                if (string.IsNullOrEmpty(retProject.ErrorInformation))
                {
                    Set_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit, retProject.ProjectCode, retProject.ProjectCode, retProject.ProjectName);
                }
                else
                {
                    if ((sender as DevExpress.XtraEditors.ButtonEdit).Properties.Tag != null)
                    {
                        Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                    }
                    MessageBoxEx.Show(new Exception(retProject.ErrorInformation), MessageStyle.Delay);

                }
                projct.Dispose();
            }
        }
        #endregion

        #region 银行帮助
        /// <summary>
        /// 银行弹出窗
        /// </summary>
        private void YH_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // bankhelp is a shared field. User ID "9999" skips setting FundCenterID, so for that
            // user the picker keeps the value the field already holds, which YH_Leave sets to
            // JGNM.
            bankhelp.Tag = base.UserInfo;;
            if (base.UserInfo.UserID == "9999" || base.UserInfo.UserID.Equals("9999"))
            {
            }
            else
            {
                bankhelp.FundCenterID = base.UserInfo.JGNM;
            }
            Help_PopBankHelp(sender as DevExpress.XtraEditors.ButtonEdit);
        }

        /// <summary>
        /// 银行_光标跳离事件
        /// </summary>
        private void YH_Leave(object sender, EventArgs e)
        {
            // Empty text clears the editor and skips the lookup.
            if (string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).Text))
            {
                Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                return;
            }


            // The lookup runs only when Tag is null or differs from the typed text.
            if ((sender as DevExpress.XtraEditors.ButtonEdit).Tag == null || !(sender as DevExpress.XtraEditors.ButtonEdit).Text.Equals((sender as DevExpress.XtraEditors.ButtonEdit).Tag))
            {
                bankhelp.Tag = base.UserInfo; ;
                // The code lookup always filters by the user's JGNM, including for user "9999".
                bankhelp.FundCenterID = base.UserInfo.JGNM;
                bankhelp.BankCode = (sender as DevExpress.XtraEditors.ButtonEdit).Text;

                ReturnedBankInfo retBank = bankhelp.GetBankInfoByCode();

                if (string.IsNullOrEmpty(retBank.ErrorInformation))
                {
                    // Bank editors receive BankID, then BankCode, then BankName. This order
                    // differs from the account and project editors.
                    Set_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit, retBank.BankID, retBank.BankCode, retBank.BankName);
                }
                else
                {
                    // The error codes follow the account lookup: "0" shows a not-found message,
                    // "9" opens the picker, and other text is shown as the message.
                    switch (retBank.ErrorInformation)
                    {
                        case "0":
                            MessageBoxEx.Show(new Exception("没有符合条件的数据！[编码有误]"), MessageStyle.Delay);

                            if ((sender as DevExpress.XtraEditors.ButtonEdit).Properties.Tag != null)
                                Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);

                            break;

                        case "9":
                            Help_PopBankHelp(sender as DevExpress.XtraEditors.ButtonEdit);
                            break;
                        default:
                            MessageBoxEx.Show(new Exception(retBank.ErrorInformation), MessageStyle.Delay);

                            if ((sender as DevExpress.XtraEditors.ButtonEdit).Properties.Tag != null)
                            {
                                Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                            }
                            break;
                    }
                }


            }

            // A non-empty ToolTip replaces the text once focus has left.
            if (!string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).ToolTip))
            {
                (sender as DevExpress.XtraEditors.ButtonEdit).Text = (sender as DevExpress.XtraEditors.ButtonEdit).ToolTip;
            }
        }

        /// <summary>
        /// 银行_光标进入事件
        /// </summary>
        private void YH_Enter(object sender, EventArgs e)
        {
            // Puts the Tag value back into the editor on entry so the user edits what YH_Leave
            // compares against.
            if ((sender as DevExpress.XtraEditors.ButtonEdit).Tag != null)
            {
                (sender as DevExpress.XtraEditors.ButtonEdit).Text = (sender as DevExpress.XtraEditors.ButtonEdit).Tag.ToString();
            }
        }


        /// <summary>
        /// 银行_F7弹出窗
        /// </summary>
        private void YH_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F7 follows the same steps as YH_ButtonClick, including the "9999" exception for
            // FundCenterID.
            if (e.KeyCode.Equals(Keys.F7))
            {
                bankhelp.Tag = base.UserInfo; ;
                if (base.UserInfo.UserID.Equals("9999"))
                {
                }
                else
                {
                    bankhelp.FundCenterID = base.UserInfo.JGNM;
                }
                Help_PopBankHelp(sender as DevExpress.XtraEditors.ButtonEdit);
            }
        }

        /// <summary>
        /// 银行帮助
        /// </summary>
        private void Help_PopBankHelp(DevExpress.XtraEditors.ButtonEdit btn)
        {
            // bankhelp keeps its settings between calls, so the dialog uses the FundCenterID,
            // BankCode and Tag last assigned by any of the handlers above.
            if (bankhelp.ShowDialog().Equals(DialogResult.OK))
            {
                ReturnedBankInfo retBank = bankhelp.retBank;
                if (string.IsNullOrEmpty(retBank.ErrorInformation))
                {
                    Set_HelpEdit(btn, retBank.BankID, retBank.BankCode, retBank.BankName);
                }
                else
                {
                    // The editor is cleared only when its Properties.Tag is set, and the error
                    // text is shown either way.
                    if (btn.Properties.Tag != null)
                    {
                        Clear_HelpEdit(btn);
                    }

                    MessageBoxEx.Show(new Exception(retBank.ErrorInformation), MessageStyle.Delay);
                }
            }
        }
        #endregion


       

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void barLargeButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Forces a garbage collection before closing the form.
            System.GC.Collect();
            this.Close();
        }


        /// <summary>
        /// 界面初始化方法集
        /// </summary>
        public bool setUI()
        {
            // Runs the setup steps in order and stops at the first one that fails, showing its
            // errMsg. A false return means later steps did not run.
            string errMsg = "";
            try
            {

                // The date editor de_jzrq is made read-only before any data loads.
                de_jzrq.Properties.ReadOnly = true;

                // getData_lp and setUI_DataBindings_HTCARD receive an empty first argument. Grid
                // binding runs last, after both succeed.
                if (!getData_lp("", out errMsg))
                {
                    MessageBoxEx.Show(errMsg, MessageStyle.Default);
                    return false;
                }

                if (!setUI_DataBindings_HTCARD("", out errMsg))
                {
                    MessageBoxEx.Show(errMsg, MessageStyle.Default);
                    return false;
                }

                if (!setUI_DataBindings_GRID( out errMsg))
                {
                    MessageBoxEx.Show(errMsg, MessageStyle.Default);
                    return false;
                }


                return true;
            }
            catch (Exception ex)
            {
                // Exceptions that escape the step methods are shown here and also yield false.
                MessageBoxEx.Show(ex, MessageStyle.Default);
                return false;
            }

        }

        /// <summary>
        /// 界面初始化GRID,HTML方法集
        /// </summary>
        public bool setUI_DataBindings_GRID(out string errMsg)
        {
            // errMsg starts empty so a successful call reports no message. The three grids are
            // bound to the DefaultView of table 0 of their datasets, one after another.
            errMsg = "";
            try
            {
                //初始化付款计划
                this.gridFHKJH.DataSource = this.UI_FKJH_DS.Tables[0].DefaultView;


                //初始化合同历程
                this.GRID_HTLL.DataSource = this.UI_HTLL_DS.Tables[0].DefaultView;

                //初始化合同状态
                this.GRID_HTZT.DataSource = this.UI_HTZT_DS.Tables[0].DefaultView;
               

                return true;
            }
            catch (Exception ex)
            {
                // A null dataset or one with no tables throws while binding. Grids bound before
                // that point stay bound, and the exception message goes back to setUI for display.
                errMsg = ex.Message;
                return false;
            }
        }
    }





}
