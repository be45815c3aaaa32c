/*
 * Binds DevExpress lookup editors to data from three sources: queries run through FunctionClient,
 * comma-separated name/value lists, and fixed code tables. It drives ButtonEdit fields through
 * company, account and bank help objects, storing the resolved ID, name and code in Tag, ToolTip
 * and ToolTipTitle, and then copying whichever of them EnterText names into Text. It also moves a
 * yyyyMMdd string forward by a number of months, keeping the day inside the target month. It
 * round-trips objects through BinaryFormatter. It prints or previews the checked rows of a
 * DataSet, then writes the print result and a log entry back for each printed row. No state is
 * shared between calls: every method works only on the editor, DataSet or values it is handed.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Zalsatix.ZJGL.Client.PublicCom;
using Zalsatix.ZJGL.Client.PublicCom.Help;
using Zalsatix.ZJGL.Client.PublicForm;

namespace Zalsatix.Controls.ProjectManagement
{
    /// <summary>
    /// The class declares no fields, so any instance behaves the same; the serialization pair and
    /// SqlQuote are static and need no instance at all.
    /// </summary>
    public class HTGLPublicFunction
    {

        /// <summary>
        /// Fills a LookUpEdit from a query run through FunctionClient.GetDataSetByParams, puts a
        /// blank choice at the top and keys the table on the value column. The editor is changed
        /// only when every check passes; on any early return its current data source, display
        /// member and value member stay as they were.
        /// </summary>
        public void CSLookUpEditData(string psFieldNames, string psTables, string psWhere, string psDisplayMember, string psValueMember, ref DevExpress.XtraEditors.LookUpEdit sender)
        {
            // The four checks run in order and stop at the first empty argument, showing a single
            // prompt; psWhere is passed through unchecked, so an empty filter is allowed.
            if (string.IsNullOrEmpty(psFieldNames))
            {
                MessageBoxEx.Show("�字段列参数不能为空", MessageStyle.Prompt);
                return;
            }
            if (string.IsNullOrEmpty(psTables))
            {
                MessageBoxEx.Show("��表参数不能为空", MessageStyle.Prompt);
                return;
            }
            if (string.IsNullOrEmpty(psDisplayMember))
            {
                MessageBoxEx.Show("�显示字段列不能为空", MessageStyle.Prompt);
                return;
            }
            if (string.IsNullOrEmpty(psValueMember))
            {
                MessageBoxEx.Show("�值字段列不能为空", MessageStyle.Prompt);
                return;
            }
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            // On a false result the error text placed into strErr is shown and the method returns
            // with the editor untouched.
            if (!FunctionClient.GetDataSetByParams(psFieldNames, psTables, psWhere, ref poDataSet, ref strErr))
            {
                MessageBoxEx.Show(strErr, MessageStyle.Prompt);
                return;
            }
            // The blank row sets only columns 0 and 1 to "", so the query's first two columns must
            // accept a string; any further column in this row stays DBNull.
            DataRow null_row = poDataSet.Tables[0].NewRow();
            null_row[0] = "";
            null_row[1] = "";
            poDataSet.Tables[0].Rows.InsertAt(null_row, 0);

            // Setting the primary key throws if the value column holds duplicates or nulls. The
            // blank row therefore needs the value column to be column 0 or 1, and its "" must not
            // equal a value already returned by the query.
            poDataSet.Tables[0].PrimaryKey = new DataColumn[] { poDataSet.Tables[0].Columns[psValueMember] };
            sender.Properties.DataSource = poDataSet.Tables[0];
            sender.Properties.DisplayMember = psDisplayMember;
            sender.Properties.ValueMember = psValueMember;
        }

        /// <summary>
        /// Runs the same fetch as the first overload, but also replaces the drop-down columns with
        /// those named in CNAMELIST1, each captioned by the matching entry of CNAMELIST2, and sizes
        /// the list to show every row. No primary key is set here, so duplicate values are
        /// accepted.
        /// </summary>
        public void CSLookUpEditData(string psFieldNames, string psTables, string psWhere, string psDisplayMember, string psValueMember, string CNAMELIST1, string CNAMELIST2, ref DevExpress.XtraEditors.LookUpEdit sender)
        {
            if (string.IsNullOrEmpty(psFieldNames))
            {
                MessageBoxEx.Show("�字段列参数不能为空", MessageStyle.Prompt);
                return;
            }
            if (string.IsNullOrEmpty(psTables))
            {
                MessageBoxEx.Show("��表参数不能为空", MessageStyle.Prompt);
                return;
            }
            if (string.IsNullOrEmpty(psDisplayMember))
            {
                MessageBoxEx.Show("�显示字段列不能为空", MessageStyle.Prompt);
                return;
            }
            if (string.IsNullOrEmpty(psValueMember))
            {
                MessageBoxEx.Show("�值字段列不能为空", MessageStyle.Prompt);
                return;
            }

            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            if (!FunctionClient.GetDataSetByParams(psFieldNames, psTables, psWhere, ref poDataSet, ref strErr))
            {
                MessageBoxEx.Show(strErr, MessageStyle.Prompt);
                return;
            }
            // Here every column of the blank row gets "", so no column is left DBNull, but each
            // one must accept a string value.
            DataRow null_row = poDataSet.Tables[0].NewRow();
            for (int i = 0; i < poDataSet.Tables[0].Columns.Count; i++)
            {
                null_row[i] = "";
            }
            poDataSet.Tables[0].Rows.InsertAt(null_row, 0);

            // The two lists pair by position: "F_BH,F_MC" with "Code,Name" gives column F_BH
            // captioned Code and F_MC captioned Name. Split keeps empty pieces, so "a,,b" counts
            // as three entries.
            string[] fieldsName = CNAMELIST1.Split(',');
            string[] fieldsValue = CNAMELIST2.Split(',');
            // A count mismatch returns before the columns are cleared, so the editor keeps its
            // existing columns and data source.
            if (fieldsName.Length != fieldsValue.Length)
            {
                MessageBoxEx.Show("�参数不正确 ！", MessageStyle.Prompt);
                return;
            }
            // Clearing first means the call replaces, rather than appends to, any columns set
            // earlier in the designer or by a previous call.
            sender.Properties.Columns.Clear();
            for (int i = 0; i < fieldsName.Length; i++)
            {
                DevExpress.XtraEditors.Controls.LookUpColumnInfo poColumnInfo = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
                poColumnInfo.Caption = fieldsValue[i];
                poColumnInfo.FieldName = fieldsName[i];
                sender.Properties.Columns.Add(poColumnInfo);
            }
            // NullText "" makes an unset value display as empty text.
            sender.Properties.NullText = "";
            // Rows.Count already includes the blank row, so five fetched rows become six rows and
            // DropDownRows is set to seven.
            sender.Properties.DropDownRows = poDataSet.Tables[0].Rows.Count + 1;
            sender.Properties.DataSource = poDataSet.Tables[0];
            sender.Properties.DisplayMember = psDisplayMember;
            sender.Properties.ValueMember = psValueMember;
        }

        /// <summary>
        /// Repository-item form of the first overload: it uses the same checks, blank row and
        /// primary key, but writes the settings directly onto the RepositoryItemLookUpEdit rather
        /// than through Properties.
        /// </summary>
        public void CSLookUpEditData(string psFieldNames, string psTables, string psWhere, string psDisplayMember, string psValueMember, ref DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit sender)
        {
            if (string.IsNullOrEmpty(psFieldNames))
            {
                MessageBoxEx.Show("字段列参数不能为空", MessageStyle.Prompt);
                return;
            }
            if (string.IsNullOrEmpty(psTables))
            {
                MessageBoxEx.Show("��表参数不能为空", MessageStyle.Prompt);
                return;
            }
            if (string.IsNullOrEmpty(psDisplayMember))
            {
                MessageBoxEx.Show("�显示字段列不能为空", MessageStyle.Prompt);
                return;
            }
            if (string.IsNullOrEmpty(psValueMember))
            {
                MessageBoxEx.Show("�值字段列不能为空", MessageStyle.Prompt);
                return;
            }
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            if (!FunctionClient.GetDataSetByParams(psFieldNames, psTables, psWhere, ref poDataSet, ref strErr))
            {
                MessageBoxEx.Show(strErr, MessageStyle.Prompt);
                return;
            }
            // The same two-column rule as the first overload applies: columns 0 and 1 must take
            // "", and the value column must be one of them for the key below to succeed.
            DataRow null_row = poDataSet.Tables[0].NewRow();
            null_row[0] = "";
            null_row[1] = "";
            poDataSet.Tables[0].Rows.InsertAt(null_row, 0);

            poDataSet.Tables[0].PrimaryKey = new DataColumn[] { poDataSet.Tables[0].Columns[psValueMember] };
            sender.DataSource = poDataSet.Tables[0];
            sender.DisplayMember = psDisplayMember;
            sender.ValueMember = psValueMember;
        }

        /// <summary>
        /// Builds the lookup list from two comma lists instead of a query: psNames supplies the
        /// display texts and psValues the stored values, paired by position. All cells, the blank
        /// row included, are strings.
        /// </summary>
        public void CSLookUpEditDataByString(string psNames, string psValues, string psDisplayMember, string psValueMember, ref DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit sender)
        {
            if (string.IsNullOrEmpty(psNames))
            {
                MessageBoxEx.Show("名字参数不能为空", MessageStyle.Prompt);
                return;
            }
            if (string.IsNullOrEmpty(psValues))
            {
                MessageBoxEx.Show("值参数不能为空", MessageStyle.Prompt);
                return;
            }
            if (string.IsNullOrEmpty(psDisplayMember))
            {
                MessageBoxEx.Show("��显示字段列不能为空", MessageStyle.Prompt);
                return;
            }
            if (string.IsNullOrEmpty(psValueMember))
            {
                MessageBoxEx.Show("�值字段列不能为空", MessageStyle.Prompt);
                return;
            }

            // The value column is added first and the display column second, so the blank row's
            // writes to indexes 0 and 1 cover both. Equal psValueMember and psDisplayMember would
            // make the second Add throw a duplicate-name exception.
            DataTable poDataTable = new DataTable();
            poDataTable.Columns.Add(psValueMember, typeof(string));
            poDataTable.Columns.Add(psDisplayMember, typeof(string));
            string[] psNamesArray = psNames.Split(',');
            string[] psValuesArray = psValues.Split(',');
            // This is checked after the columns exist but before any rows go in; a mismatch leaves
            // the editor unchanged.
            if (psNamesArray.Length != psValuesArray.Length)
            {
                MessageBoxEx.Show("显示值和对应值不相等", MessageStyle.Prompt);
                return;
            }
            DataRow NewRow = null;
            // Example: psNames "A,B" and psValues "1,2" give rows ("1","A") and ("2","B"); once
            // the blank row is inserted, the table reads blank, 1/A, 2/B.
            for (int i = 0; i < psValuesArray.Length; i++)
            {
                NewRow = poDataTable.NewRow();
                NewRow[psDisplayMember] = psNamesArray[i];
                NewRow[psValueMember] = psValuesArray[i];
                poDataTable.Rows.Add(NewRow);
            }
            // AcceptChanges marks the list rows as unchanged; the blank row is inserted
            // afterwards, so it alone keeps the Added state.
            poDataTable.AcceptChanges();
            DataRow null_row = poDataTable.NewRow();
            null_row[0] = "";
            null_row[1] = "";
            poDataTable.Rows.InsertAt(null_row, 0);
            // Duplicate values make this key assignment throw. So does an empty entry, such as the
            // middle piece of "1,,2", because it collides with the blank row's "".
            poDataTable.PrimaryKey = new DataColumn[] { poDataTable.Columns[psValueMember] };
            sender.DataSource = poDataTable;
            sender.DisplayMember = psDisplayMember;
            sender.ValueMember = psValueMember;
        }

        /// <summary>
        /// LookUpEdit form of the overload above. The local array names are swapped relative to
        /// their contents, yet the result is the same: display texts still come from psNames and
        /// stored values from psValues.
        /// </summary>
        public void CSLookUpEditDataByString(string psNames, string psValues, string psDisplayMember, string psValueMember, ref DevExpress.XtraEditors.LookUpEdit sender)
        {
            if (string.IsNullOrEmpty(psNames))
            {
                MessageBoxEx.Show("名字参数不能为空", MessageStyle.Prompt);
                return;
            }
            if (string.IsNullOrEmpty(psValues))
            {
                MessageBoxEx.Show("值参数不能为空", MessageStyle.Prompt);
                return;
            }
            if (string.IsNullOrEmpty(psDisplayMember))
            {
                MessageBoxEx.Show("��显示字段列不能为空", MessageStyle.Prompt);
                return;
            }
            if (string.IsNullOrEmpty(psValueMember))
            {
                MessageBoxEx.Show("�值字段列不能为空", MessageStyle.Prompt);
                return;
            }

            DataTable poDataTable = new DataTable();
            poDataTable.Columns.Add(psValueMember, typeof(string));
            poDataTable.Columns.Add(psDisplayMember, typeof(string));
            // psNamesArray holds the split psValues and psValuesArray holds the split psNames; the
            // loop below writes each back into the matching column, so the swap cancels out.
            string[] psNamesArray = psValues.Split(',');
            string[] psValuesArray = psNames.Split(',');
            if (psValuesArray.Length != psNamesArray.Length)
            {
                MessageBoxEx.Show("显示值和对应值不相等", MessageStyle.Prompt);
                return;
            }
            DataRow NewRow = null;
            for (int i = 0; i < psNamesArray.Length; i++)
            {
                NewRow = poDataTable.NewRow();
                NewRow[psDisplayMember] = psValuesArray[i];
                NewRow[psValueMember] = psNamesArray[i];
                poDataTable.Rows.Add(NewRow);
            }
            poDataTable.AcceptChanges();
            DataRow null_row = poDataTable.NewRow();
            null_row[0] = "";
            null_row[1] = "";
            poDataTable.Rows.InsertAt(null_row, 0);
            poDataTable.PrimaryKey = new DataColumn[] { poDataTable.Columns[psValueMember] };
            sender.Properties.DataSource = poDataTable;
            sender.Properties.DisplayMember = psDisplayMember;
            sender.Properties.ValueMember = psValueMember;
        }

        #region ButtonEdit EnterText
        /// <summary>
        /// Copies any object into the editor's text; Convert.ToString turns null into an empty
        /// string.
        /// </summary>
        public void ButtonEnter(object EnterText, ref DevExpress.XtraEditors.ButtonEdit buttonEdit)
        {
            buttonEdit.Text = Convert.ToString(EnterText);
        }
        #endregion

        #region ButtonEdit ButtonLeave
        /// <summary>
        /// Runs when the user leaves a ButtonEdit. It resolves the typed code through the help
        /// object, stores the result in Tag, ToolTip and ToolTipTitle, then shows the property
        /// chosen by EnterText. EnterText matches "TAG", "TOOLTIP" or "TOOLTIPTITLE" in any letter
        /// case; any other value leaves the typed text as it is.
        /// </summary>
        public void ButtonLeave(object EnterText, ref DevExpress.XtraEditors.ButtonEdit buttonEdit, object buttonHelp)
        {
            // An empty field wipes all three stored values and returns before any lookup, so
            // clearing the text also clears the selection.
            if (string.IsNullOrEmpty(buttonEdit.Text))
            {
                buttonEdit.Tag = null;
                buttonEdit.ToolTip = null;
                buttonEdit.Text = null;
                buttonEdit.ToolTipTitle = null;
                return;
            }
            // The help object is matched on the full name of its runtime type. A derived type, or
            // a type in another namespace, falls into default and nothing is resolved, though the
            // EnterText step below still runs.
            switch (buttonHelp.GetType().ToString())
            {
                case "Zalsatix.ZJGL.Client.PublicForm.CompanyHelp":
                    // An empty ErrorInformation means the code resolved; for a company, Tag gets
                    // the ID, ToolTip the name and ToolTipTitle the code.
                    ReturnedCompanyInfo poCompanyInfo = ((CompanyHelp)buttonHelp).GetBankInfoByCode();
                    if (string.IsNullOrEmpty(poCompanyInfo.ErrorInformation))
                    {
                        buttonEdit.Tag = poCompanyInfo.CompanyID;
                        buttonEdit.ToolTip = poCompanyInfo.CompanyName;
                        buttonEdit.ToolTipTitle = poCompanyInfo.CompanyCode;
                    }
                    else
                    {
                        // Only error "9" opens the picker dialog; any other error leaves the
                        // stored values untouched and shows no message.
                        if (poCompanyInfo.ErrorInformation == "9")
                        {
                            DialogResult dr = ((CompanyHelp)buttonHelp).ShowDialog();
                            // The result is read even when the dialog is cancelled, but it is
                            // applied only on OK, so a cancel keeps the previous values.
                            poCompanyInfo = ((CompanyHelp)buttonHelp).retCompany;
                            if (dr.Equals(DialogResult.OK))
                            {
                                if (string.IsNullOrEmpty(poCompanyInfo.ErrorInformation))
                                {
                                    buttonEdit.Tag = poCompanyInfo.CompanyID;
                                    buttonEdit.ToolTip = poCompanyInfo.CompanyName;
                                    buttonEdit.ToolTipTitle = poCompanyInfo.CompanyCode;
                                    // Focus is put back on the editor after the modal dialog
                                    // closes.
                                    buttonEdit.Focus();
                                }
                                else
                                {
                                    // Stored values are wiped only if a code had been set before.
                                    // An editor that never held a selection keeps its typed text
                                    // while the warning shows.
                                    if (!string.IsNullOrEmpty(buttonEdit.ToolTipTitle))
                                    {
                                        buttonEdit.Tag = string.Empty;
                                        buttonEdit.ToolTip = string.Empty;
                                        buttonEdit.Text = string.Empty;
                                        buttonEdit.ToolTipTitle = string.Empty;
                                    }
                                    // The error text is wrapped in an Exception, so it is shown
                                    // through the exception overload of MessageBoxEx.Show.
                                    MessageBoxEx.Show(new Exception(poCompanyInfo.ErrorInformation), MessageStyle.Warning);
                                }
                            }
                        }
                    }
                    break;
                case "Zalsatix.ZJGL.Client.PublicCom.Help.AccountHelp":
                    // Accounts use the reverse mapping of company and bank: Tag gets the account
                    // code and ToolTipTitle the ID, so "TAG" shows a code here but an ID for the
                    // other two. Any account error is ignored, with no dialog and no message.
                    ReturnedAccountInfo poAccountInfo = ((AccountHelp)buttonHelp).GetAccountInfoByCode();
                    if (string.IsNullOrEmpty(poAccountInfo.ErrorInformation))
                    {
                        buttonEdit.Tag = poAccountInfo.AccountCode;
                        buttonEdit.ToolTip = poAccountInfo.AccountName;
                        buttonEdit.ToolTipTitle = poAccountInfo.AccountID;
                    }
                    break;
                case "Zalsatix.ZJGL.Client.PublicForm.BankHelp":
                    // Bank handling mirrors the company branch: success fills ID, name and code,
                    // error "9" opens the picker, and other errors are ignored. The same method
                    // name, GetBankInfoByCode, is called on both CompanyHelp and BankHelp.
                    ReturnedBankInfo poBankInfo = ((BankHelp)buttonHelp).GetBankInfoByCode();
                    if (string.IsNullOrEmpty(poBankInfo.ErrorInformation))
                    {
                        buttonEdit.Tag = poBankInfo.BankID;
                        buttonEdit.ToolTip = poBankInfo.BankName;
                        buttonEdit.ToolTipTitle = poBankInfo.BankCode;
                    }
                    else
                    {
                        if (poBankInfo.ErrorInformation == "9")
                        {
                            DialogResult drBank = ((BankHelp)buttonHelp).ShowDialog();
                            poBankInfo = ((BankHelp)buttonHelp).retBank;
                            if (drBank.Equals(DialogResult.OK))
                            {
                                if (string.IsNullOrEmpty(poBankInfo.ErrorInformation))
                                {
                                    buttonEdit.Tag = poBankInfo.BankID;
                                    buttonEdit.ToolTip = poBankInfo.BankName;
                                    buttonEdit.ToolTipTitle = poBankInfo.BankCode;
                                    buttonEdit.Focus();
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(buttonEdit.ToolTipTitle))
                                    {
                                        buttonEdit.Tag = string.Empty;
                                        buttonEdit.ToolTip = string.Empty;
                                        buttonEdit.Text = string.Empty;
                                        buttonEdit.ToolTipTitle = string.Empty;
                                    }
                                    MessageBoxEx.Show(new Exception(poBankInfo.ErrorInformation), MessageStyle.Warning);
                                }
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
            // Convert.ToString turns a null EnterText into "", which matches no case. Because this
            // step runs after the lookup, "TOOLTIP" replaces the typed code with the resolved
            // name.
            switch (Convert.ToString(EnterText).ToUpper())
            {
                case "TAG":
                    buttonEdit.Text = Convert.ToString(buttonEdit.Tag);
                    break;
                case "TOOLTIP":
                    buttonEdit.Text = buttonEdit.ToolTip;
                    break;
                case "TOOLTIPTITLE":
                    buttonEdit.Text = buttonEdit.ToolTipTitle;
                    break;
            }
        }
        #endregion

        #region ButtonEdit ButtonHelp
        /// <summary>
        /// Runs when the editor's button is pressed. For a recognised help type it opens the dialog
        /// straight away, without a lookup first, and stores the chosen record the same way
        /// ButtonLeave does before applying EnterText.
        /// </summary>
        public void ButtonHelp(object EnterText, object buttonHelp, ref DevExpress.XtraEditors.ButtonEdit buttonEdit)
        {
            switch (buttonHelp.GetType().ToString())
            {
                case "Zalsatix.ZJGL.Client.PublicForm.CompanyHelp":
                    ((CompanyHelp)buttonHelp).AreaCode = string.Empty;
                    // AreaCode is blanked just before this, so no AreaCode left from an earlier
                    // use of the same help object carries into the dialog.
                    DialogResult drRet = ((CompanyHelp)buttonHelp).ShowDialog();
                    ReturnedCompanyInfo poCompanyInfo = ((CompanyHelp)buttonHelp).retCompany;
                    // A cancelled dialog changes nothing. On OK, an error wipes any earlier
                    // selection (when one existed) and shows a warning.
                    if (drRet.Equals(DialogResult.OK))
                    {
                        if (string.IsNullOrEmpty(poCompanyInfo.ErrorInformation))
                        {
                            buttonEdit.Tag = poCompanyInfo.CompanyID;
                            buttonEdit.ToolTip = poCompanyInfo.CompanyName;
                            buttonEdit.ToolTipTitle = poCompanyInfo.CompanyCode;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(buttonEdit.ToolTipTitle))
                            {
                                buttonEdit.Tag = string.Empty;
                                buttonEdit.ToolTip = string.Empty;
                                buttonEdit.Text = string.Empty;
                                buttonEdit.ToolTipTitle = string.Empty;
                            }
                            MessageBoxEx.Show(new Exception(poCompanyInfo.ErrorInformation), MessageStyle.Warning);
                        }
                    }
                    break;
                case "Zalsatix.ZJGL.Client.PublicCom.Help.AccountHelp":
                    // Account results come from returnAccountHelp and keep the reversed mapping:
                    // Tag holds the code and ToolTipTitle the ID.
                    DialogResult drAccountInfoRet = ((AccountHelp)buttonHelp).ShowDialog();
                    ReturnedAccountInfo returnAccountHelp = ((AccountHelp)buttonHelp).returnAccountHelp;
                    if (drAccountInfoRet.Equals(DialogResult.OK))
                    {
                        if (string.IsNullOrEmpty(returnAccountHelp.ErrorInformation))
                        {
                            buttonEdit.Tag = returnAccountHelp.AccountCode;
                            buttonEdit.ToolTip = returnAccountHelp.AccountName;
                            buttonEdit.ToolTipTitle = returnAccountHelp.AccountID;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(buttonEdit.ToolTipTitle))
                            {
                                buttonEdit.Tag = string.Empty;
                                buttonEdit.ToolTip = string.Empty;
                                buttonEdit.Text = string.Empty;
                                buttonEdit.ToolTipTitle = string.Empty;
                            }
                            // Unlike the company and bank branches, the account error is shown as
                            // plain text rather than wrapped in an Exception.
                            MessageBoxEx.Show(returnAccountHelp.ErrorInformation, MessageStyle.Warning);
                        }
                    }
                    break;
                case "Zalsatix.ZJGL.Client.PublicForm.BankHelp":
                    ((BankHelp)buttonHelp).BankCode = string.Empty;
                    // BankCode is blanked just before this, so the dialog does not start from a
                    // code left by an earlier lookup.
                    DialogResult drBankRet = ((BankHelp)buttonHelp).ShowDialog();
                    ReturnedBankInfo poBankInfo = ((BankHelp)buttonHelp).retBank;
                    if (drBankRet.Equals(DialogResult.OK))
                    {
                        if (string.IsNullOrEmpty(poBankInfo.ErrorInformation))
                        {
                            buttonEdit.Tag = poBankInfo.BankID;
                            buttonEdit.ToolTip = poBankInfo.BankName;
                            buttonEdit.ToolTipTitle = poBankInfo.BankCode;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(buttonEdit.ToolTipTitle))
                            {
                                buttonEdit.Tag = string.Empty;
                                buttonEdit.ToolTip = string.Empty;
                                buttonEdit.Text = string.Empty;
                                buttonEdit.ToolTipTitle = string.Empty;
                            }
                            MessageBoxEx.Show(new Exception(poBankInfo.ErrorInformation), MessageStyle.Warning);
                        }
                    }
                    break;
                default:
                    break;
            }
            // This is the same EnterText mapping as in ButtonLeave. It runs even when the dialog
            // was cancelled, so Text is reset from the stored property, or to "" when that
            // property is null.
            switch (Convert.ToString(EnterText).ToUpper())
            {
                case "TAG":
                    buttonEdit.Text = Convert.ToString(buttonEdit.Tag);
                    break;
                case "TOOLTIP":
                    buttonEdit.Text = buttonEdit.ToolTip;
                    break;
                case "TOOLTIPTITLE":
                    buttonEdit.Text = buttonEdit.ToolTipTitle;
                    break;
            }
        }
        #endregion

        #region Maturity date
        /// <summary>
        /// Adds DKQX months to a yyyyMMdd string and returns year, month and day joined by vsFGF. A
        /// day that would overflow the target month is pulled back to that month's last day.
        /// </summary>
        public string GetJZRQ(string ksrq, int DKQX, string vsFGF)
        {
            // Only the length is checked. A wrong length shows a prompt and returns today's date
            // as yyyyMMdd without vsFGF, while non-digit text of the right length makes
            // Convert.ToInt32 throw.
            if (ksrq.Length != 8)
            {
                MessageBoxEx.Show("日期格式不正空", MessageStyle.Prompt);
                return DateTime.Now.ToString("yyyyMMdd");
            }

            string DKNX = string.Empty;
            string DKQS = string.Empty;
            string DKDQ = string.Empty;
            int iTemp = 1;
            int iSize;

            DKNX = ksrq.Substring(0, 4);
            DKQS = ksrq.Substring(4, 2);
            DKDQ = ksrq.Substring(6, 2);

            // Past month 12 the year rolls over. Example: month 11 plus 14 gives 25; 25 % 12 = 1
            // and 25 / 12 = 2, so the year rises by 2 and the month becomes 01.
            if ((Convert.ToInt32(DKQS) + DKQX) > 12)
            {
                // A remainder of 0 means the sum lands on a December. Example: month 10 plus 14
                // gives 24, so the year rises by 24 / 12 - 1 = 1 and the month is set to 12.
                iTemp = (Convert.ToInt32(DKQS) + DKQX) % 12;
                if (iTemp == 0)
                {
                    DKNX = Convert.ToString(Convert.ToInt32(DKNX) + Math.Floor(Convert.ToDouble((Convert.ToInt32(DKQS) + DKQX) / 12)) - 1);
                    iTemp = 12;
                }
                else
                {
                    DKNX = Convert.ToString(Convert.ToInt32(DKNX) + Math.Floor(Convert.ToDouble((Convert.ToInt32(DKQS) + DKQX) / 12)));
                }

                DKQS = Convert.ToString(iTemp).PadLeft(2, '0');
            }
            else
            {
                // A sum of 12 or less stays in the same year. A negative DKQX that brings the
                // month to 0 or below makes DaysInMonth throw below.
                DKQS = Convert.ToString(Convert.ToInt32(DKQS) + DKQX).PadLeft(2, '0');
            }

            // Day clamp: day 31 moved into a 30-day month becomes 30, and a February target
            // becomes 28 or 29 depending on the computed year.
            iSize = System.DateTime.DaysInMonth(Convert.ToInt32(DKNX), Convert.ToInt32(DKQS));
            if (Convert.ToInt32(DKDQ) > iSize)
                DKDQ = iSize.ToString().PadLeft(2, '0');

            // With vsFGF "-" the result reads yyyy-MM-dd; with "" it keeps the input's compact
            // form.
            return DKNX + vsFGF + DKQS + vsFGF + DKDQ;
        }
        #endregion

        #region Serialization
        /// <summary>
        /// Writes the object graph into memory with BinaryFormatter and returns the bytes. Every
        /// type in the graph must be marked serializable, or Serialize throws.
        /// </summary>
        public static byte[] Serialize(object o)
        {
            MemoryStream memoryStream = new MemoryStream();
            IFormatter formatter = new BinaryFormatter();
            formatter.Serialize(memoryStream, o);
            memoryStream.Position = 0;
            return memoryStream.ToArray();
        }

        /// <summary>
        /// Reverses Serialize by reading one object graph from the bytes; callers cast the result
        /// back to the type they wrote.
        /// </summary>
        public static object Deserialize(byte[] buffer)
        {
            MemoryStream memoryStream = new MemoryStream(buffer);
            IFormatter formatter = new BinaryFormatter();
            return formatter.Deserialize(memoryStream);
        }
        #endregion

        #region Lookup data binding
        /// <summary>
        /// Query-backed binding that hands the work to FunctionClient.relatingLookupAndData,
        /// passing the value member before the display member and an empty last argument. Unlike
        /// CSLookUpEditData, it checks no argument and adds no blank row or key here.
        /// </summary>
        public void relatingLookupAndData(string psFieldNames, string psTables, string psWhere, string psDisplayMember, string psValueMember, ref DevExpress.XtraEditors.LookUpEdit sender)
        {
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            try
            {
                // If no table comes back, reading Tables[0] on the next line throws and the catch
                // below shows that exception.
                FunctionClient.GetDataSetByParams(psFieldNames, psTables, psWhere, ref poDataSet, ref strErr);
                // Copy gives the control a table owned by a separate DataSet, so the binding does
                // not hold poDataSet itself.
                FunctionClient.relatingLookupAndData(sender, poDataSet.Copy().Tables[0], psValueMember, psDisplayMember, "");
            }
            catch (Exception exc)
            {
                // Any exception is shown with MessageStyle.Ask and not rethrown, so the caller
                // gets no signal that the binding failed.
                MessageBoxEx.Show(exc, MessageStyle.Ask);
            }
        }

        /// <summary>
        /// Same as the LookUpEdit overload above, but for a RepositoryItemLookUpEdit.
        /// </summary>
        public void relatingLookupAndData(string psFieldNames, string psTables, string psWhere, string psDisplayMember, string psValueMember, ref DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit sender)
        {
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            try
            {
                FunctionClient.GetDataSetByParams(psFieldNames, psTables, psWhere, ref poDataSet, ref strErr);
                FunctionClient.relatingLookupAndData(sender, poDataSet.Copy().Tables[0], psValueMember, psDisplayMember, "");
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc, MessageStyle.Ask);
            }
        }
        #endregion

        #region Code lists
        /// <summary>
        /// Binds a fixed two-column list to the editor, with code F_BH and label F_MC: a blank row,
        /// then codes 01, 02 and 03. The code-list methods that follow use the same pattern with
        /// their own entries.
        /// </summary>
        public void relatingLookupAndData_QXLB(ref DevExpress.XtraEditors.LookUpEdit sender)
        {
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            try
            {
                DataTable poDataTable = new DataTable("ZHXZ");
                poDataTable.Columns.Clear();
                poDataTable.Columns.Add("F_BH");
                poDataTable.Columns.Add("F_MC");
                string[] dRow = new string[] { "", "" };
                // Rows.Add copies the array's values into a new row, so overwriting dRow for the
                // next entry leaves earlier rows unchanged. This first Add creates the blank
                // choice.
                poDataTable.Rows.Add(dRow);
                dRow[0] = "01";
                dRow[1] = "短期";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "02";
                dRow[1] = "中期";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "03";
                dRow[1] = "长期";
                poDataTable.Rows.Add(dRow);
                // AcceptChanges marks every row, the blank one included, as unchanged before
                // binding.
                poDataTable.AcceptChanges();
                poDataSet.Tables.Add(poDataTable);
                // F_BH is passed as the value member and F_MC as the display member, so the editor
                // stores the code and shows the label.
                FunctionClient.relatingLookupAndData(sender, poDataSet.Copy().Tables[0], "F_BH", "F_MC", "");
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc, MessageStyle.Ask);
            }
        }

        /// <summary>
        /// Same pattern as above with a blank row followed by codes 1 and 2.
        /// </summary>
        public void relatingLookupAndData_LVFS(ref DevExpress.XtraEditors.LookUpEdit sender)
        {
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            try
            {
                DataTable poDataTable = new DataTable("ZHXZ");
                poDataTable.Columns.Clear();
                poDataTable.Columns.Add("F_BH");
                poDataTable.Columns.Add("F_MC");
                string[] dRow = new string[] { "", "" };
                poDataTable.Rows.Add(dRow);
                dRow[0] = "1";
                dRow[1] = "固定利率";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "2";
                dRow[1] = "变动利率";
                poDataTable.Rows.Add(dRow);
                poDataTable.AcceptChanges();
                poDataSet.Tables.Add(poDataTable);
                FunctionClient.relatingLookupAndData(sender, poDataSet.Copy().Tables[0], "F_BH", "F_MC", "");
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc, MessageStyle.Ask);
            }
        }

        /// <summary>
        /// Same pattern with a blank row followed by letter codes M and Y.
        /// </summary>
        public void relatingLookupAndData_LVLX(ref DevExpress.XtraEditors.LookUpEdit sender)
        {
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            try
            {
                DataTable poDataTable = new DataTable("ZHXZ");
                poDataTable.Columns.Clear();
                poDataTable.Columns.Add("F_BH");
                poDataTable.Columns.Add("F_MC");
                string[] dRow = new string[] { "", "" };
                poDataTable.Rows.Add(dRow);
                dRow[0] = "M";
                dRow[1] = "月利率";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "Y";
                dRow[1] = "年利率";
                poDataTable.Rows.Add(dRow);
                poDataTable.AcceptChanges();
                poDataSet.Tables.Add(poDataTable);
                FunctionClient.relatingLookupAndData(sender, poDataSet.Copy().Tables[0], "F_BH", "F_MC", "");
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc, MessageStyle.Ask);
            }
        }

        /// <summary>
        /// Same pattern with a blank row followed by codes 0 to 3.
        /// </summary>
        public void relatingLookupAndData_SJFL(ref DevExpress.XtraEditors.LookUpEdit sender)
        {
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            try
            {
                DataTable poDataTable = new DataTable("ZHXZ");
                poDataTable.Columns.Clear();
                poDataTable.Columns.Add("F_BH");
                poDataTable.Columns.Add("F_MC");
                string[] dRow = new string[] { "", "" };
                poDataTable.Rows.Add(dRow);
                dRow[0] = "0";
                dRow[1] = "正常";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "1";
                dRow[1] = "逾期";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "2";
                dRow[1] = "呆滞";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "3";
                dRow[1] = "呆帐";
                poDataTable.Rows.Add(dRow);
                poDataTable.AcceptChanges();
                poDataSet.Tables.Add(poDataTable);
                FunctionClient.relatingLookupAndData(sender, poDataSet.Copy().Tables[0], "F_BH", "F_MC", "");
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc, MessageStyle.Ask);
            }
        }

        /// <summary>
        /// Same pattern with a blank row followed by codes 0 to 4.
        /// </summary>
        public void relatingLookupAndData_WJFL(ref DevExpress.XtraEditors.LookUpEdit sender)
        {
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            try
            {
                DataTable poDataTable = new DataTable("ZHXZ");
                poDataTable.Columns.Clear();
                poDataTable.Columns.Add("F_BH");
                poDataTable.Columns.Add("F_MC");
                string[] dRow = new string[] { "", "" };
                poDataTable.Rows.Add(dRow);
                dRow[0] = "0";
                dRow[1] = "正常";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "1";
                dRow[1] = "次级";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "2";
                dRow[1] = "关注";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "3";
                dRow[1] = "可疑";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "4";
                dRow[1] = "损失";
                poDataTable.Rows.Add(dRow);
                poDataTable.AcceptChanges();
                poDataSet.Tables.Add(poDataTable);
                FunctionClient.relatingLookupAndData(sender, poDataSet.Copy().Tables[0], "F_BH", "F_MC", "");
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc, MessageStyle.Ask);
            }
        }

        /// <summary>
        /// Same pattern with a blank row followed by letter codes N and W.
        /// </summary>
        public void relatingLookupAndData_FHKFS(ref DevExpress.XtraEditors.LookUpEdit sender)
        {
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            try
            {
                DataTable poDataTable = new DataTable("ZHXZ");
                poDataTable.Columns.Clear();
                poDataTable.Columns.Add("F_BH");
                poDataTable.Columns.Add("F_MC");
                string[] dRow = new string[] { "", "" };
                poDataTable.Rows.Add(dRow);
                dRow[0] = "N";
                dRow[1] = "内部";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "W";
                dRow[1] = "银行";
                poDataTable.Rows.Add(dRow);
                poDataTable.AcceptChanges();
                poDataSet.Tables.Add(poDataTable);
                FunctionClient.relatingLookupAndData(sender, poDataSet.Copy().Tables[0], "F_BH", "F_MC", "");
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc, MessageStyle.Ask);
            }
        }

        /// <summary>
        /// Same pattern with a blank row followed by codes 1 to 4.
        /// </summary>
        public void relatingLookupAndData_DBFS(ref DevExpress.XtraEditors.LookUpEdit sender)
        {
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            try
            {
                DataTable poDataTable = new DataTable("ZHXZ");
                poDataTable.Columns.Clear();
                poDataTable.Columns.Add("F_BH");
                poDataTable.Columns.Add("F_MC");
                string[] dRow = new string[] { "", "" };
                poDataTable.Rows.Add(dRow);
                dRow[0] = "1";
                dRow[1] = "信用";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "2";
                dRow[1] = "抵押";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "3";
                dRow[1] = "质押";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "4";
                dRow[1] = "保证";
                poDataTable.Rows.Add(dRow);
                poDataTable.AcceptChanges();
                poDataSet.Tables.Add(poDataTable);
                FunctionClient.relatingLookupAndData(sender, poDataSet.Copy().Tables[0], "F_BH", "F_MC", "");
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc, MessageStyle.Ask);
            }
        }

        /// <summary>
        /// Builds the F_BH/F_MC table with a blank row and codes 1 and 2 inside the try; any error
        /// raised while building it is shown by the catch.
        /// </summary>
        public void relatingLookupAndData_FKORHK(ref DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit sender)
        {
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            try
            {
                DataTable poDataTable = new DataTable("ZHXZ");
                poDataTable.Columns.Clear();
                poDataTable.Columns.Add("F_BH");
                poDataTable.Columns.Add("F_MC");
                string[] dRow = new string[] { "", "" };
                poDataTable.Rows.Add(dRow);
                dRow[0] = "1";
                dRow[1] = "放款";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "2";
                dRow[1] = "还款";
                poDataTable.Rows.Add(dRow);
                poDataTable.AcceptChanges();
                poDataSet.Tables.Add(poDataTable);
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc, MessageStyle.Ask);
            }
        }

        /// <summary>
        /// Same pattern with a blank row followed by codes 0 and 1.
        /// </summary>
        public void relatingLookupAndData_JXFS(ref DevExpress.XtraEditors.LookUpEdit sender)
        {
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            try
            {
                DataTable poDataTable = new DataTable("ZHXZ");
                poDataTable.Columns.Clear();
                poDataTable.Columns.Add("F_BH");
                poDataTable.Columns.Add("F_MC");
                string[] dRow = new string[] { "", "" };
                poDataTable.Rows.Add(dRow);
                dRow[0] = "0";
                dRow[1] = "按期结息";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "1";
                dRow[1] = "息随本清";
                poDataTable.Rows.Add(dRow);

                poDataTable.AcceptChanges();
                poDataSet.Tables.Add(poDataTable);
                FunctionClient.relatingLookupAndData(sender, poDataSet.Copy().Tables[0], "F_BH", "F_MC", "");
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc, MessageStyle.Ask);
            }
        }

        /// <summary>
        /// Grid-lookup form of the list with a blank row and codes 1 and 2, built inside the try in
        /// the same way as the list above.
        /// </summary>
        public void relatingLookupAndData_LVFS(ref DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit sender)
        {
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            try
            {
                DataTable poDataTable = new DataTable("ZHXZ");
                poDataTable.Columns.Clear();
                poDataTable.Columns.Add("F_BH");
                poDataTable.Columns.Add("F_MC");
                string[] dRow = new string[] { "", "" };
                poDataTable.Rows.Add(dRow);
                dRow[0] = "1";
                dRow[1] = "固定利率";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "2";
                dRow[1] = "变动利率";
                poDataTable.Rows.Add(dRow);
                poDataTable.AcceptChanges();
                poDataSet.Tables.Add(poDataTable);
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc, MessageStyle.Ask);
            }
        }

        /// <summary>
        /// Same pattern with a blank row followed by letter codes M, J and Y.
        /// </summary>
        public void relatingLookupAndData_HXFS(ref DevExpress.XtraEditors.LookUpEdit sender)
        {
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            try
            {
                DataTable poDataTable = new DataTable("ZHXZ");
                poDataTable.Columns.Clear();
                poDataTable.Columns.Add("F_BH");
                poDataTable.Columns.Add("F_MC");
                string[] dRow = new string[] { "", "" };
                poDataTable.Rows.Add(dRow);
                dRow[0] = "M";
                dRow[1] = "月";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "J";
                dRow[1] = "季";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "Y";
                dRow[1] = "年";
                poDataTable.Rows.Add(dRow);
                poDataTable.AcceptChanges();
                poDataSet.Tables.Add(poDataTable);
                FunctionClient.relatingLookupAndData(sender, poDataSet.Copy().Tables[0], "F_BH", "F_MC", "");
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc, MessageStyle.Ask);
            }
        }

        /// <summary>
        /// The same M, J, Y list, passed to the FunctionClient overload that takes a
        /// RepositoryItemGridLookUpEdit.
        /// </summary>
        public void relatingLookupAndData_HXFS(ref DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit sender)
        {
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            try
            {
                DataTable poDataTable = new DataTable("ZHXZ");
                poDataTable.Columns.Clear();
                poDataTable.Columns.Add("F_BH");
                poDataTable.Columns.Add("F_MC");
                string[] dRow = new string[] { "", "" };
                poDataTable.Rows.Add(dRow);
                dRow[0] = "M";
                dRow[1] = "月";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "J";
                dRow[1] = "季";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "Y";
                dRow[1] = "年";
                poDataTable.Rows.Add(dRow);
                poDataTable.AcceptChanges();
                poDataSet.Tables.Add(poDataTable);
                FunctionClient.relatingLookupAndData(sender, poDataSet.Copy().Tables[0], "F_BH", "F_MC", "");
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc, MessageStyle.Ask);
            }
        }

        /// <summary>
        /// Grid-lookup list with a blank row followed by codes 1 and 2.
        /// </summary>
        public void relatingLookupAndData_ZYSXFS(ref DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit sender)
        {
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            try
            {
                DataTable poDataTable = new DataTable("ZHXZ");
                poDataTable.Columns.Clear();
                poDataTable.Columns.Add("F_BH");
                poDataTable.Columns.Add("F_MC");
                string[] dRow = new string[] { "", "" };
                poDataTable.Rows.Add(dRow);
                dRow[0] = "1";
                dRow[1] = "综合";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "2";
                dRow[1] = "专项";
                poDataTable.Rows.Add(dRow);
                poDataTable.AcceptChanges();
                poDataSet.Tables.Add(poDataTable);
                FunctionClient.relatingLookupAndData(sender, poDataSet.Copy().Tables[0], "F_BH", "F_MC", "");
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc, MessageStyle.Ask);
            }
        }

        /// <summary>
        /// LookUpEdit form of the list above, with the same blank row and codes 1 and 2.
        /// </summary>
        public void relatingLookupAndData_ZYSXFS(ref DevExpress.XtraEditors.LookUpEdit sender)
        {
            string strErr = string.Empty;
            DataSet poDataSet = new DataSet();
            try
            {
                DataTable poDataTable = new DataTable("ZHXZ");
                poDataTable.Columns.Clear();
                poDataTable.Columns.Add("F_BH");
                poDataTable.Columns.Add("F_MC");
                string[] dRow = new string[] { "", "" };
                poDataTable.Rows.Add(dRow);
                dRow[0] = "1";
                dRow[1] = "综合";
                poDataTable.Rows.Add(dRow);
                dRow[0] = "2";
                dRow[1] = "专项";
                poDataTable.Rows.Add(dRow);
                poDataTable.AcceptChanges();
                poDataSet.Tables.Add(poDataTable);
                FunctionClient.relatingLookupAndData(sender, poDataSet.Copy().Tables[0], "F_BH", "F_MC", "");
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc, MessageStyle.Ask);
            }
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value stays inside one quoted SQL literal: a'b becomes
        /// a''b. Convert.ToString turns null or DBNull into "".
        /// </summary>
        private static string SqlQuote(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Prints or previews, one bill per row through PrinterManager, each row of pdsPrint's
        /// first table whose XZ column is true. Returns -1 when nothing is selected and 1
        /// otherwise, whatever each print returned.
        /// </summary>
        public int PrintOrPreview(DataSet pdsPrint, bool IsPreview, string psGN, OperatorInfo poUserInFo, string psDDOrHB)
        {
            string strErr = string.Empty;

            DataSet poDataSet = new DataSet();
            // Select needs an XZ column that compares with true. Merge copies the matching rows
            // into a table of poDataSet, so the loop below does not touch pdsPrint.
            poDataSet.Merge(pdsPrint.Tables[0].Select("XZ=true"));
            // With no matching rows, poDataSet ends up with either no table or an empty one; both
            // cases stop here with a prompt.
            if (poDataSet == null || poDataSet.Tables.Count == 0 || poDataSet.Tables[0].Rows.Count == 0)
            {
                MessageBoxEx.Show("未选择数据", MessageStyle.Prompt);
                return (-1);
            }
            PrinterManager poPrinterManager = new PrinterManager(poUserInFo);
            // Runs once before the loop and only for a real print, never for a preview.
            if (!IsPreview)
            {
                RegisterManager.SetRegVal("0");
            }
            foreach (DataRow pDataRow in poDataSet.Tables[0].Rows)
            {
                // PrintBill receives one pair of filter strings, both keyed on the current row:
                // [0] groups and orders, [1] only orders.
                string[][] poWhere = new string[1][];
                poWhere[0] = new string[2];
                // psDDOrHB "1" keys the filter on both ZJYHHTLX_HTNM and ZJYHHTLX_LXZL. Any other
                // value keys on ZJYHHTLX_HTNM alone, so rows sharing an HTNM produce the same
                // bill.
                if (psDDOrHB.Equals("1"))
                {
                    poWhere[0][0] = string.Format(" where ZJYHHTLX_HTNM='{0}' and ZJYHHTLX_LXZL='{1}' group by ZJYHHTLX_HTNM,ZJYHHTLX_LXZL order by ZJYHHTLX_HTNM,ZJYHHTLX_LXZL", SqlQuote(pDataRow["ZJYHHTLX_HTNM"]), SqlQuote(pDataRow["ZJYHHTLX_LXZL"]));
                    poWhere[0][1] = string.Format(" where ZJYHHTLX_HTNM='{0}' and ZJYHHTLX_LXZL='{1}' order by ZJYHHTLX_HTNM,ZJYHHTLX_LXZL", SqlQuote(pDataRow["ZJYHHTLX_HTNM"]), SqlQuote(pDataRow["ZJYHHTLX_LXZL"]));
                }
                else
                {
                    poWhere[0][0] = string.Format(" where ZJYHHTLX_HTNM='{0}'  group by ZJYHHTLX_HTNM order by ZJYHHTLX_HTNM", SqlQuote(pDataRow["ZJYHHTLX_HTNM"]));
                    poWhere[0][1] = string.Format(" where ZJYHHTLX_HTNM='{0}'  order by ZJYHHTLX_HTNM", SqlQuote(pDataRow["ZJYHHTLX_HTNM"]));
                }
                int iRet = 0;
                // psGN picks the view, ignoring letter case. Any other value prints nothing and
                // leaves iRet at 0, which skips the update and the log below.
                switch (psGN.ToUpper())
                {
                    case "CSH":
                        iRet = poPrinterManager.PrintBill("CSHPRINT_ZYF_VW", "", poWhere, IsPreview);
                        break;
                    case "QD":
                        iRet = poPrinterManager.PrintBill("QDPRINT_ZYF_VW", "", poWhere, IsPreview);
                        break;
                    default:
                        break;
                }
                // A preview stops after the first selected row, so only one bill is previewed
                // however many rows are checked.
                if (IsPreview)
                {
                    break;
                }
                else
                {
                    // A zero result skips both the update and the log for this row. Any other
                    // result is written as text into ZJYHHTLX_DYCS, for the rows matched by the
                    // same key rule as the filter.
                    if (iRet != 0)
                    {
                        string sKey = string.Empty;
                        if (psDDOrHB.Equals("1"))
                        {
                            sKey = string.Format("ZJYHHTLX_HTNM  =  '{0}' and ZJYHHTLX_LXZL='{1}'", SqlQuote(pDataRow["ZJYHHTLX_HTNM"]), SqlQuote(pDataRow["ZJYHHTLX_LXZL"]));
                        }
                        else
                        {
                            sKey = string.Format("ZJYHHTLX_HTNM  =  '{0}'", SqlQuote(pDataRow["ZJYHHTLX_HTNM"]));
                        }
                        // A failed update only shows a prompt; the log entry is still written and
                        // the loop goes on to the next row.
                        if (!FunctionClient.UpdateBill("ZJYHHTLX", "ZJYHHTLX_DYCS", iRet.ToString(), sKey, ref strErr))
                        {
                            MessageBoxEx.Show("更新打印次数失败\r\n" + strErr, MessageStyle.Prompt);
                        }

                        // The shared log writer is handed this user again for each row before it
                        // writes.
                        SingleTonLogWrite poLogWrite = SingleTonLogWrite.GetInastance();
                        poLogWrite.UserInfo = poUserInFo;
                        string LogRet = string.Empty;

                        // This point is reached only after a CSH or QD print, because iRet changes
                        // only in those cases, so LogRet is never empty here.
                        switch (psGN.ToUpper())
                        {
                            case "CSH":
                                LogRet = string.Format("{0} :执行了 欠费打印操作！", poUserInFo.UserName);
                                break;
                            case "QD":
                                LogRet = string.Format("{0} :执行了 利息查询打印操作！", poUserInFo.UserName);
                                break;
                            default:
                                break;
                        }
                        if (!poLogWrite.WriteLogMxInf(LogRet, ref strErr))
                        {
                            MessageBoxEx.Show("写日志失败！", MessageStyle.Prompt);
                        }
                    }
                }
            }
            return 1;
        }
    }
}
