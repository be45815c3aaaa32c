/*
 * A contract form that lists contracts in a grid and exposes the focused rows of its grids as
 * properties, picked by the selected tab. It holds filter parameters as plain string properties
 * and creates its web service client lazily on first use. The company, project and bank picker
 * editors share one pattern: on Enter the code kept in Tag is shown, and on Leave a typed code is
 * looked up, the editor is filled, and the name from ToolTip is displayed. The button or F7 opens
 * a selection dialog instead. Load checks a per-organisation config value, fetches the list
 * through getData, then builds the UI. Tab switches and closing are blocked while IsFHKChange
 * reports pending changes.
 */
using Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HTWebSer;
using Zalsatix.ZJGL.Client.PublicCom;
using Zalsatix.ZJGL.Client.PublicCom.Help;
using Zalsatix.ZJGL.Client.PublicForm;
using System;
using System.Data;
using System.Windows.Forms;

namespace Zalsatix.Controls.ProjectManagement
{
    public partial class RZZL_HTCS : BaseForm_Simple
    {
        public RZZL_HTCS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当前操作标志
        /// </summary>
        public string CUR_CZBZ
        {
            // Built on every read from GNFLAG, trimmed and upper-cased, plus "PAGE"; with the
            // default GNFLAG "11" this gives "11PAGE".
            get { _CUR_CZBZ = this.GNFLAG.Trim().ToUpper() + "PAGE"; return _CUR_CZBZ; }
        }

        /// <summary>
        /// Dataset取活动的行
        /// </summary>
        public DataRow SELECTDR
        {
            // Reads the focused row of the grid for the selected tab; the list page and HTPage
            // both read GRIDV_HT, and RepaymentRecordPage reads gridView1.
            get
            {
                if (this.TABC.SelectedTabPage == this.HTList)
                {
                    _SELECTDR = this.GRIDV_HT.GetDataRow(this.GRIDV_HT.FocusedRowHandle);
                }
                else if (this.TABC.SelectedTabPage == this.HTPage)
                {
                    _SELECTDR = this.GRIDV_HT.GetDataRow(this.GRIDV_HT.FocusedRowHandle);
                }
                else if (this.TABC.SelectedTabPage == this.RepaymentRecordPage)
                {
                    _SELECTDR = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
                }
                // If some other tab is selected, nothing is reassigned and the row cached by the
                // last matching read is returned.
                return _SELECTDR;
            }
        }
        /// <summary>
        /// 协议任务打开时记住改动前的DR，
        /// </summary>
        public DataRow SELECTDR_OLD
        {
            get { return _SELECTDR_OLD; }
            set { _SELECTDR_OLD = value; }
        }

        /// <summary>
        /// 放款管理方式
        /// </summary>
        public string IFFKGL
        {
            // With a focused contract the value is the row's ZJYDHT_FKGL column as text; with no
            // contract row (HTDR null) the fixed value "3" is returned.
            get
            {
                if (this.HTDR != null)
                {
                    _IFFKGL = this.HTDR["ZJYDHT_FKGL"].ToString();
                }
                else
                {
                    _IFFKGL = "3";
                }
                return _IFFKGL;
            }
        }

        
        /// <summary>
        /// Dataset取当前合同的行
        /// </summary>
        public DataRow HTDR
        {
            // Always reads GRIDV_HT, whatever tab is selected, so it is null only when that grid
            // has no focused data row.
            get
            {
                _HTDR = this.GRIDV_HT.GetDataRow(this.GRIDV_HT.FocusedRowHandle);
                return _HTDR;
            }
        }

        /// <summary>
        /// Dataset取 放款计划合同行
        /// </summary>
        public DataRow HTFKDR
        {
            get
            {
                // Focused row of the GRIDV_FKLIST grid, fetched again on every read.
                _HTFKDR = this.GRIDV_FKLIST.GetDataRow(this.GRIDV_FKLIST.FocusedRowHandle);
                return _HTFKDR;
            }
        }

        /// <summary>
        /// Dataset取 划款计划合同行
        /// </summary>
        public DataRow HTHKDR
        {
            get
            {
                // Focused row of gridView1, the same grid SELECTDR uses on RepaymentRecordPage.
                _HTHKDR = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
                return _HTHKDR;
            }
        }

        /// <summary>
        /// webservice处理过程定义
        /// </summary>
        public global::Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer webObj
        {
            get
            {
                // The client is created once and its Url is rewritten by
                // ClientURLReset.ResetService before first use; later reads reuse the same
                // instance.
                if (_server == null)
                {
                    _server = new global::Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer();
                    _server.Url = ClientURLReset.ResetService(_server);
                }
                return _server;
            }
        }


        #region 页面参数
        private string vCARDGN = "HT";
        public string CARDGN
        {
            get
            {
                // Sets "HT" only when HTPage is selected; on any other tab the last stored value
                // is returned unchanged.
                if (TABC.SelectedTabPage == this.HTPage)
                {
                    vCARDGN = "HT";
                }
                return vCARDGN;
            }
        }
        private HTGLPublicFunction HTGLFUNCOBJ = new HTGLPublicFunction();
        /// <summary>
        /// 页面功能标识GNLX：HT/BG
        /// </summary>
        private string vGNFLAG = "11";
        /// <summary>
        /// Feeds CUR_CZBZ, so changing it changes the operation flag derived from it.
        /// </summary>
        public string GNFLAG
        {
            get { return vGNFLAG; }
            set { vGNFLAG = value; }
        }


        /// <summary>
        ///列表数据集
        /// </summary>
        private DataSet UI_LIST_DS = new DataSet();
        /// <summary>
        /// 合同数据集
        /// </summary>
        private DataSet UI_DS = new DataSet();
        /// <summary>
        /// 合同明细数据集
        /// </summary>
        private DataSet UI_HTYE_DS = new DataSet();
        /// <summary>
        /// 放款计划数据
        /// </summary>
        private DataSet UI_FKJH_DS = new DataSet();
        /// <summary>
        /// 放款计划数据备份
        /// </summary>
        private DataSet UI_FKJH_DSIni = new DataSet();
        /// <summary>
        /// 临时数据数据集
        /// </summary>
        private DataSet UI_TEMP_DS = new DataSet();
        /// <summary>
        /// 合同编号
        /// </summary>
        private string vHTBH = "";
        public string HTBH
        {
            get { return vHTBH; }
            set { vHTBH = value; }
        }
        /// <summary>
        /// 变更编号
        /// </summary>
        private string vBZBH = "";
        public string BZBH
        {
            get { return vBZBH; }
            set { vBZBH = value; }
        }
        /// <summary>
        /// 企业类别
        /// </summary>
        private string vQXLB = "";
        public string QXLB
        {
            get { return vQXLB; }
            set { vQXLB = value; }
        }
        /// <summary>
        /// 授信银行
        /// </summary>
        private string vDKQX = "";
        public string DKQX
        {
            get { return vDKQX; }
            set { vDKQX = value; }
        }
        /// <summary>
        /// 签约单位
        /// </summary>
        private string vDWNM = "";
        public string DWNM
        {
            get { return vDWNM; }
            set { vDWNM = value; }
        }
        /// <summary>
        /// 签约银行
        /// </summary>
        private string vYHNM = "";
        public string YHNM
        {
            get { return vYHNM; }
            set { vYHNM = value; }
        }
        /// <summary>
        /// 开始额度
        /// </summary>
        private string vKSHEJE = "";
        public string KSHEJE
        {
            get { return vKSHEJE; }
            set { vKSHEJE = value; }
        }
        /// <summary>
        /// 结束额度
        /// </summary>
        private string vJZHEJE = "";
        public string JZHEJE
        {
            get { return vJZHEJE; }
            set { vJZHEJE = value; }
        }
        /// <summary>
        /// 授信开始日期
        /// </summary>
        private string vSQKSRQ = "";
        public string SQKSRQ
        {
            get { return vSQKSRQ; }
            set { vSQKSRQ = value; }
        }
        /// <summary>
        /// 授信结束日期
        /// </summary>
        private string vSQJZRQ = "";
        public string SQJZRQ
        {
            get { return vSQJZRQ; }
            set { vSQJZRQ = value; }
        }
        /// <summary>
        /// 到期开始日期
        /// </summary>
        private string vDQKSRQ = "";
        public string DQKSRQ
        {
            get { return vDQKSRQ; }
            set { vDQKSRQ = value; }
        }
        /// <summary>
        /// 到期结束日期
        /// </summary>
        private string vDQJZRQ = "";
        public string DQJZRQ
        {
            get { return vDQJZRQ; }
            set { vDQJZRQ = value; }
        }
        /// <summary>
        /// 业务类型
        /// </summary>
        private string vYWLX = "";
        public string YWLX
        {
            get { return vYWLX; }
            set { vYWLX = value; }
        }
        /// <summary>
        /// 参数dataset， 多个参数传递 _||_ 符号传递
        /// </summary>
        DataSet ParamDS = new DataSet();


        /// <summary>
        /// 放款计划数据集
        /// </summary>
        DataSet ds_FHK = new DataSet();
        /// <summary>
        /// 放款计划备份数据集
        /// </summary>
        DataSet ds_FHKIni = new DataSet();
        /// <summary>
        /// 还款计划数据集
        /// </summary>
        DataSet ds_ZYF = new DataSet();
        /// <summary>
        /// 还款计划备份数据集
        /// </summary>
        DataSet ds_ZYFIni = new DataSet();

        /// <summary>
        /// 操作员
        /// </summary>
        private string vsOperator = string.Empty;
        #endregion
        /// <summary>
        /// 同步银行授信数据起始日期
        /// </summary>
        string vsNBTJQYRQ = string.Empty;
        /// <summary>
        /// These lookup helpers are fields, so the settings written to them by one handler remain
        /// on the object for the next call.
        /// </summary>
        CompanyHelp Companyhelp = new CompanyHelp();
        AccountHelp accountHelp = new AccountHelp();
        BankHelp bankhelp = new BankHelp();
        /// <summary>
        /// Same as Set_HelpEdit except that the visible Text is set to the name rather than the
        /// code.
        /// </summary>
        private void Set_HelpEditEx(DevExpress.XtraEditors.ButtonEdit edit, string retID, string retCode, string retName)
        {
            edit.Properties.Tag = retID;
            edit.Tag = retCode;
            edit.ToolTip = retName;
            edit.Text = retName;
            edit.ToolTipTitle = retID;
        }


        /// <summary>
        /// Sets all five slots to empty strings, not null, so later "Tag != null" checks still see
        /// a value.
        /// </summary>
        private void Clear_HelpEdit(DevExpress.XtraEditors.ButtonEdit edit)
        {
            edit.Properties.Tag = string.Empty;
            edit.Tag = string.Empty;
            edit.ToolTip = string.Empty;
            edit.Text = string.Empty;
            edit.ToolTipTitle = string.Empty;
        }

        /// <summary>
        /// An editor carries the record in five slots: Properties.Tag and ToolTipTitle hold the ID,
        /// Tag holds the code, and ToolTip holds the name. Text is set to the code here, and the
        /// Leave handlers then swap in the name from ToolTip.
        /// </summary>
        private void Set_HelpEdit(DevExpress.XtraEditors.ButtonEdit edit, string retID, string retCode, string retName)
        {
            edit.Properties.Tag = retID;
            edit.Tag = retCode;
            edit.ToolTip = retName;
            edit.Text = retCode;
            edit.ToolTipTitle = retID;
        }

        /// <summary>
        /// Outside Add state, a changed ID moves the form to Revise. For example, an old ID "A1"
        /// and a current Properties.Tag of "B2" switch to Revise, and so does a null Tag with a
        /// non-empty old ID; an equal ID leaves the state as it is.
        /// </summary>
        private void IsEditChanged(DevExpress.XtraEditors.ButtonEdit edit, string EditID_Old)
        {
            if (!this.OState.Equals(OperateState.Add))
            {
                if (edit.Properties.Tag != null)
                {
                    if (!edit.Properties.Tag.ToString().Equals(EditID_Old))
                    {
                        this.OState = OperateState.Revise;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(EditID_Old))
                        this.OState = Zalsatix.ZJGL.Client.PublicCom.OperateState.Revise;
                }
            }
        }

        /// <summary>
        /// Prepares the shared company helper with the user's organisation and fixed flags, then
        /// opens the selection dialog for this editor.
        /// </summary>
        private void DW_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Companyhelp.Tag = this.UserInfo;
            Companyhelp.IsYWCompany = "0";
            Companyhelp.AreaCode = string.Empty;
            Companyhelp.YWfundscenterID = this.UserInfo.JGNM;
            Companyhelp.YWState = "2";
            // Limits the choice to company rows whose F_FJNM starts with the F_FJNM of the row
            // where F_DYZX equals the user's JGNM. Single quotes in JGNM are doubled so the value
            // stays inside the SQL string literal.
            Companyhelp.StrWhere = "F_FJNM like (select F_FJNM||'%' from ZJDWZD where F_DYZX='" + (this.UserInfo.JGNM ?? string.Empty).Replace("'", "''") + "')";
            Help_PopCompanyhelp((DevExpress.XtraEditors.ButtonEdit)sender);
        }

        /// <summary>
        /// Resolves a typed company code when focus leaves the editor; exceptions from the lookup
        /// are shown rather than thrown.
        /// </summary>
        private void DW_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty editor is fully cleared, so no stale ID stays behind after the user
                // deletes the text.
                if (string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).Text))
                {
                    Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                    return;
                }
                // A lookup runs only when no code is stored yet or the text differs from the
                // stored code. Because Enter puts the code back into Text, leaving without editing
                // skips the lookup.
                if ((sender as DevExpress.XtraEditors.ButtonEdit).Tag == null || !(sender as DevExpress.XtraEditors.ButtonEdit).Text.Equals((sender as DevExpress.XtraEditors.ButtonEdit).Tag))
                {
                    Companyhelp.Tag = this.UserInfo;
                    Companyhelp.IsYWCompany = "0";
                    Companyhelp.AreaCode = string.Empty;
                    Companyhelp.YWfundscenterID = this.UserInfo.JGNM;
                    Companyhelp.YWState = "2";
                    Companyhelp.StrWhere = "F_FJNM like (select F_FJNM||'%' from ZJDWZD where F_DYZX='" + (this.UserInfo.JGNM ?? string.Empty).Replace("'", "''") + "')";
                    // The typed code is trimmed before the lookup; every other filter setting is
                    // rewritten because the helper is shared with the button handler.
                    Companyhelp.CompanyCode = (sender as DevExpress.XtraEditors.ButtonEdit).Text.Trim();
                    ReturnedCompanyInfo rt1 = Companyhelp.GetBankInfoByCode();
                    if (string.IsNullOrEmpty(rt1.ErrorInformation))//正常返回信息
                    {
                        Set_HelpEdit((sender as DevExpress.XtraEditors.ButtonEdit), rt1.CompanyID, rt1.CompanyCode, rt1.CompanyName);
                    }
                    else//错误信息
                    {
                        // An empty ErrorInformation means success; "0" means no matching data; "9"
                        // hands over to the dialog; any other text is shown as the error.
                        switch (rt1.ErrorInformation)
                        {
                            case "0":
                                // ToolTipTitle is tested here, while the default branch tests
                                // Properties.Tag; Clear_HelpEdit leaves both as empty strings
                                // rather than null.
                                if ((sender as DevExpress.XtraEditors.ButtonEdit).ToolTipTitle != null)
                                {
                                    Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                                }
                                MessageBoxEx.Show(new Exception("没有符合条件的数据！[单位编码有误]"), MessageStyle.Error);
                                break;
                            case "9":
                                // The lookup could not settle on one record, so the user picks
                                // from the dialog, which fills the editor only on OK.
                                Help_PopCompanyhelp((DevExpress.XtraEditors.ButtonEdit)sender);
                                break;
                            default:
                                MessageBoxEx.Show(new Exception(rt1.ErrorInformation), MessageStyle.Error);
                                if ((sender as DevExpress.XtraEditors.ButtonEdit).Properties.Tag != null)
                                {
                                    Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                                }
                                break;
                        }
                    }
                }
                // After a successful fill ToolTip holds the name, so the editor displays the name
                // while Tag keeps the code for the next Enter.
                if (!string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).ToolTip))
                {
                    (sender as DevExpress.XtraEditors.ButtonEdit).Text = (sender as DevExpress.XtraEditors.ButtonEdit).ToolTip;
                }
            }
            catch (Exception err)
            {
                MessageBoxEx.Show(err);
            }
        }

        /// <summary>
        /// Shows the stored code instead of the name while the editor has focus, so the user edits
        /// codes and Leave can compare Text with Tag.
        /// </summary>
        private void DW_Enter(object sender, EventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.ButtonEdit).Tag != null)
            {
                (sender as DevExpress.XtraEditors.ButtonEdit).Text = (sender as DevExpress.XtraEditors.ButtonEdit).Tag.ToString();
            }
        }

        /// <summary>
        /// F7 acts like the editor button; the event args are not read, so null is passed.
        /// </summary>
        private void DW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F7))
            {
                DW_ButtonClick(sender, null);
            }
        }

        /// <summary>
        /// Shows the company dialog modally. Only an OK result changes the editor: a returned error
        /// clears any existing selection and is shown to the user.
        /// </summary>
        private void Help_PopCompanyhelp(DevExpress.XtraEditors.ButtonEdit btn)
        {
            DialogResult rus1 = Companyhelp.ShowDialog();
            // The result is read before the dialog outcome is checked, but it is used only on OK.
            var rt = Companyhelp.retCompany;
            if (rus1.Equals(DialogResult.OK))
            {
                if (string.IsNullOrEmpty(rt.ErrorInformation))
                {
                    Set_HelpEdit(btn, rt.CompanyID, rt.CompanyCode, rt.CompanyName);
                }
                else
                {
                    if (btn.Properties.Tag != null)
                    {
                        Clear_HelpEdit(btn);
                    }
                    MessageBoxEx.Show(new Exception(rt.ErrorInformation), MessageStyle.Error);
                }
            }
        }

        /// <summary>
        /// Makes a new project helper for each dialog and keeps it in projct, which the Leave and
        /// F7 handlers dispose before replacing it.
        /// </summary>
        private void btnProject_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            projct = new ProjectHelp();
            projct.FundsCenterID = this.UserInfo.JGNM;
            projct.Tag = this.UserInfo;
            DialogResult rus1 = projct.ShowDialog();
            if (rus1.Equals(DialogResult.OK))
            {
                ReturnedProjectInfo rt1 = projct.retProject;
                if (string.IsNullOrEmpty(rt1.ErrorInformation))
                {
                    // Projects carry no separate ID here, so the project code fills both the ID
                    // and the code slots.
                    Set_HelpEdit((DevExpress.XtraEditors.ButtonEdit)sender, rt1.ProjectCode, rt1.ProjectCode, rt1.ProjectName);
                }
                else
                {
                    MessageBoxEx.Show(new Exception(rt1.ErrorInformation));
                    return;
                }
            }
        }

        /// <summary>
        /// Like DW_Enter, restores the code into Text on focus, with exceptions shown as messages.
        /// </summary>
        private void btnProject_Enter(object sender, EventArgs e)
        {
            try
            {
                if ((sender as DevExpress.XtraEditors.ButtonEdit).Tag != null)
                {
                    (sender as DevExpress.XtraEditors.ButtonEdit).Text = (sender as DevExpress.XtraEditors.ButtonEdit).Tag.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }

        /// <summary>
        /// Resolves a typed project code on leaving, the same way as DW_Leave, but without the
        /// "0"/"9" cases: any error clears the editor and is shown.
        /// </summary>
        private void btnProject_Leave(object sender, EventArgs e)
        {
            // Both tests must pass, so only a truly empty Text clears the editor. Whitespace-only
            // text goes on to the lookup with an empty trimmed code.
            if (string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).Text.ToString()) && string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).Text.Trim()))
            {
                Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                return;
            }
            if ((sender as DevExpress.XtraEditors.ButtonEdit).Tag == null || !(sender as DevExpress.XtraEditors.ButtonEdit).Text.Equals((sender as DevExpress.XtraEditors.ButtonEdit).Tag))
            {
                // Any helper left from an earlier dialog or lookup is disposed before a fresh one
                // is made for this lookup.
                if (projct != null)
                    projct.Dispose();
                projct = new ProjectHelp();
                projct.Tag = this.UserInfo;
                projct.ProjectCode = (sender as DevExpress.XtraEditors.ButtonEdit).Text.Trim();
                ReturnedProjectInfo rt1 = projct.GetProjectInfoByCode();
                if (string.IsNullOrEmpty(rt1.ErrorInformation))
                {
                    Set_HelpEdit((sender as DevExpress.XtraEditors.ButtonEdit), rt1.ProjectCode, rt1.ProjectCode, rt1.ProjectName);
                }
                else
                {
                    if ((sender as DevExpress.XtraEditors.ButtonEdit).Properties.Tag != null)
                    {
                        Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                    }
                    MessageBoxEx.Show(new Exception(rt1.ErrorInformation), MessageStyle.Error);
                }
                // The helper is disposed right after the lookup, but projct still refers to it
                // until the next handler replaces it.
                projct.Dispose();
            }
            if (!string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).ToolTip))
            {
                (sender as DevExpress.XtraEditors.ButtonEdit).Text = (sender as DevExpress.XtraEditors.ButtonEdit).ToolTip;
            }
        }

        /// <summary>
        /// Unlike the company and bank editors, F7 here looks up the typed code directly instead of
        /// opening the dialog.
        /// </summary>
        private void btnProject_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F7))
            {
                if (projct != null)
                    projct.Dispose();
                projct = new ProjectHelp();
                projct.Tag = this.UserInfo;
                projct.ProjectCode = (sender as DevExpress.XtraEditors.ButtonEdit).Text.Trim();
                ReturnedProjectInfo rt1 = projct.GetProjectInfoByCode();
                if (string.IsNullOrEmpty(rt1.ErrorInformation))
                {
                    Set_HelpEdit((sender as DevExpress.XtraEditors.ButtonEdit), rt1.ProjectCode, rt1.ProjectCode, rt1.ProjectName);
                }
                else
                {
                    if ((sender as DevExpress.XtraEditors.ButtonEdit).Properties.Tag != null)
                    {
                        Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                    }
                    MessageBoxEx.Show(new Exception(rt1.ErrorInformation), MessageStyle.Error);
                }
                projct.Dispose();
            }
        }

        /// <summary>
        /// The fund-centre filter is set for every user except UserID "9999". The helper is shared,
        /// so for that user a value set by an earlier Leave remains on it.
        /// </summary>
        private void YH_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            bankhelp.Tag = this.UserInfo;
            // For the "9999" user the assignment is skipped rather than cleared.
            if (!this.UserInfo.UserID.Equals("9999"))
            {
                bankhelp.FundCenterID = this.UserInfo.JGNM;
            }
            Help_PopBankHelp((DevExpress.XtraEditors.ButtonEdit)sender);
        }

        /// <summary>
        /// Resolves a typed bank code on leaving, using the same compare, fill, clear and dialog
        /// steps as DW_Leave.
        /// </summary>
        private void YH_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).Text))
            {
                Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                return;
            }
            if ((sender as DevExpress.XtraEditors.ButtonEdit).Tag == null || !(sender as DevExpress.XtraEditors.ButtonEdit).Text.Equals((sender as DevExpress.XtraEditors.ButtonEdit).Tag))
            {
                bankhelp.Tag = this.UserInfo;
                // Unlike the button and F7 handlers, the fund-centre filter is set here for every
                // user, including "9999".
                bankhelp.FundCenterID = this.UserInfo.JGNM;
                // The bank code is passed untrimmed, while the company and project lookups trim
                // it.
                bankhelp.BankCode = (sender as DevExpress.XtraEditors.ButtonEdit).Text;
                ReturnedBankInfo rt1 = bankhelp.GetBankInfoByCode();
                if (string.IsNullOrEmpty(rt1.ErrorInformation))
                {
                    Set_HelpEdit((sender as DevExpress.XtraEditors.ButtonEdit), rt1.BankID, rt1.BankCode, rt1.BankName);
                }
                else
                {
                    switch (rt1.ErrorInformation)
                    {
                        case "0":
                            MessageBoxEx.Show(new Exception("没有符合条件的数据！[编码有误]"), MessageStyle.Error);
                            if ((sender as DevExpress.XtraEditors.ButtonEdit).Properties.Tag != null)
                            {
                                Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                            }
                            break;
                        case "9":
                            Help_PopBankHelp((DevExpress.XtraEditors.ButtonEdit)sender);
                            break;
                        default:
                            MessageBoxEx.Show(new Exception(rt1.ErrorInformation), MessageStyle.Error);
                            if ((sender as DevExpress.XtraEditors.ButtonEdit).Properties.Tag != null)
                            {
                                Clear_HelpEdit(sender as DevExpress.XtraEditors.ButtonEdit);
                            }
                            break;
                    }
                }
            }
            if (!string.IsNullOrEmpty((sender as DevExpress.XtraEditors.ButtonEdit).ToolTip))
            {
                (sender as DevExpress.XtraEditors.ButtonEdit).Text = (sender as DevExpress.XtraEditors.ButtonEdit).ToolTip;
            }
        }

        /// <summary>
        /// Restores the bank code from Tag into Text on focus, so the user edits codes.
        /// </summary>
        private void YH_Enter(object sender, EventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.ButtonEdit).Tag != null)
            {
                (sender as DevExpress.XtraEditors.ButtonEdit).Text = (sender as DevExpress.XtraEditors.ButtonEdit).Tag.ToString();
            }
        }

        /// <summary>
        /// F7 repeats the editor-button steps: the same fund-centre rule, then the bank dialog.
        /// </summary>
        private void YH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F7))
            {
                bankhelp.Tag = this.UserInfo;
                if (!this.UserInfo.UserID.Equals("9999"))
                {
                    bankhelp.FundCenterID = this.UserInfo.JGNM;
                }
                Help_PopBankHelp((DevExpress.XtraEditors.ButtonEdit)sender);
            }
        }

        /// <summary>
        /// Shows the bank dialog modally. On OK it fills the editor from the result, or clears any
        /// existing selection and shows the returned error.
        /// </summary>
        private void Help_PopBankHelp(DevExpress.XtraEditors.ButtonEdit btn)
        {
            DialogResult rus1 = bankhelp.ShowDialog();
            ReturnedBankInfo rt = bankhelp.retBank;
            if (rus1.Equals(DialogResult.OK))
            {
                if (string.IsNullOrEmpty(rt.ErrorInformation))
                {
                    Set_HelpEdit(btn, rt.BankID, rt.BankCode, rt.BankName);
                }
                else
                {
                    if (btn.Properties.Tag != null)
                    {
                        Clear_HelpEdit(btn);
                    }
                    MessageBoxEx.Show(new Exception(rt.ErrorInformation), MessageStyle.Error);
                }
            }
        }
        /// <summary>
        /// Runs the startup checks in order. A failed or empty "WBXDQYRQ" config value closes the
        /// form, the contract list is fetched, and then setUI must succeed or the form closes.
        /// </summary>
        private void RZZL_HTCS_Load(object sender, EventArgs e)
        {
            // Processes pending window messages before the service calls below block the UI
            // thread.
            Application.DoEvents();

            #region 初始化页面数据集

            string errMsg = string.Empty;
            // Reads the organisation's "WBXDQYRQ" setting into vsNBTJQYRQ; a false return means
            // the read failed and errMsg explains why.
            if (!FunctionClient.GetConfig(this.UserInfo.JGNM, "WBXDQYRQ", ref vsNBTJQYRQ, ref errMsg))
            {
                MessageBoxEx.Show(errMsg, MessageStyle.Message);
                // Close is posted with BeginInvoke, so it runs after Load returns instead of
                // closing the form from inside its own Load handler.
                this.BeginInvoke(new MethodInvoker(Close));
                return;
            }
            // A successful read with an empty value is also fatal: the form closes after telling
            // the user.
            if (string.IsNullOrEmpty(vsNBTJQYRQ))
            {
                MessageBoxEx.Show("银行信贷未启用", MessageStyle.Message);
                this.BeginInvoke(new MethodInvoker(Close));
                return;
            }

            string ErrMsg = "";
            try
            {

                //取列表
                if (!this.getData("HTLIST", out ErrMsg))
                {
                    // A failed list fetch is only reported; loading continues to setUI, so the
                    // form can open with an empty list.
                    MessageBoxEx.Show(ErrMsg, MessageStyle.Message);
                }

                //界面初始化数据
                if (!this.setUI())
                {
                    // Unlike a failed fetch, a failed setUI closes the form.
                    MessageBoxEx.Show("setUI error !", MessageStyle.Message);
                    this.BeginInvoke(new MethodInvoker(Close));
                    return;
                }

                // Save starts disabled and is enabled only while the HTFHKJLPAGE tab is selected,
                // as the tab-change handler sets it; the two plan columns start read-only.
                btn_Save.Enabled = false;
                this.GC_FHKJH_IFHK.OptionsColumn.AllowEdit = false;
                this.GC_FHKJH_NOTE.OptionsColumn.AllowEdit = false;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
            #endregion

        }
        /// <summary>
        /// Closing is cancelled whenever IsFHKChange("EXIT") returns true, so pending plan edits
        /// keep the form open.
        /// </summary>
        private void RZZL_HTCS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.IsFHKChange("EXIT"))
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Only the HTFHKJLPAGE tab reloads data, through GetFHKData and then GetHKData; their
        /// error texts are not checked, and false comes back only when an exception is thrown.
        /// </summary>
        private bool pageChanged(string Flag)
        {
            string ErrMsg = "";
            try
            {
                if (Flag == "HTFHKJLPAGE")
                {
                    // Both calls write to the same ErrMsg, so the second overwrites whatever the
                    // first left there.
                    GetFHKData(out ErrMsg);
                    GetHKData(out ErrMsg);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
                return false;
            }
        }

        /// <summary>
        /// Guards tab switches. Leaving the plan page with pending changes, or having no focused
        /// contract, cancels the switch; otherwise the target page's data is loaded.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            try
            {
                // IsFHKChange("QUERY") returning true keeps the user on the plan page.
                if (e.PrevPage.Name.ToUpper() == "HTFHKJLPAGE")
                {
                    if (IsFHKChange("QUERY"))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                // Save is enabled only on the plan page, matching the disabled state set at Load.
                if (e.Page.Name.Trim().ToUpper() == "HTFHKJLPAGE")
                {
                    btn_Save.Enabled = true;
                }
                else
                {
                    btn_Save.Enabled = false;
                }
                // Every tab depends on the focused contract in GRIDV_HT, so a switch with no data
                // row focused is cancelled.
                DataRow dr = this.GRIDV_HT.GetDataRow(this.GRIDV_HT.FocusedRowHandle);
                if (dr == null)
                {
                    e.Cancel = true;
                    MessageBoxEx.Show("没有选择合同不能切换页面！", MessageStyle.Message);
                    return;
                }
                // A false result means pageChanged has already shown the exception, so the switch
                // itself is not cancelled.
                if (!pageChanged(e.Page.Name.Trim().ToUpper()))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }

        /// <summary>
        /// Fetches data for FLAG in three steps: build the parameter DataSet, call getYDHTInf on
        /// the service into UI_TEMP_DS, then hand the result to setDataset. The first failing
        /// step's message is returned through ErrMsg.
        /// </summary>
        private bool getData(string FLAG, out string ErrMsg)
        {
            ErrMsg = "";

            DataSet ds = null;
            try
            {

                //1、制作输入参数
                if (!this.getParamDs(FLAG, out ds, out ErrMsg))
                {
                    // A parameter-building failure stops here, before any service call, with its
                    // message already in ErrMsg.
                    return false;
                }

                //2、取数据(合同数据集、合同费率数据集、合同还款数据集)
                if (!webObj.getYDHTInf(ds, out this.UI_TEMP_DS, out ErrMsg))
                {
                    // UI_TEMP_DS is the out target of the service call, so it is replaced on every
                    // fetch, including a failed one.
                    return false;
                }

                //3、将取得数据设置UI上显示数据集
                if (!this.setDataset(FLAG, this.UI_TEMP_DS, out ErrMsg))
                {
                    // setDataset decides, by FLAG, which display DataSets receive the fetched
                    // data.
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message.Trim();
                return false;
            }
        }
    }
}
