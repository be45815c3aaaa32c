/*
 * Builds the contract-query criteria dialog in code and copies what is entered onto Frm when OK is
 * pressed. The constructor lays out every editor on groupControl through Place, adds the drop-down
 * buttons and wires the two picker buttons. The lookup lists are filled from the database on the
 * first Load. Take then reads each editor back through Value and closes the dialog with OK. User,
 * taken from Tag or else the current operator, supplies the organisation code for the queries, the
 * pickers and the criteria, so to take effect Tag has to be set before Load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalsatix.ZJGL.Client.PublicCom;
using Zalsatix.ZJGL.Client.PublicForm;

namespace Zalsatix.Controls.ProjectManagement
{
    /// <summary>
    /// 查询条件 of the contract query: contract number, currency, business type, term class and term, lessee, lessor,
    /// amount range, start-date and due-date ranges. OK writes them onto Frm's criteria (dates yyyyMMdd, "" = any);
    /// Cancel leaves them.
    /// </summary>
    public class RZZL_HTCX_IndexFrm : XtraForm
    {
        public GroupControl groupControl = new GroupControl();
        protected readonly TextEdit htbhText = new TextEdit();
        protected readonly LookUpEdit bzLookUp = new LookUpEdit();
        protected readonly LookUpEdit ywlxLookUp = new LookUpEdit();
        protected readonly LookUpEdit qxlbLookUp = new LookUpEdit();
        protected readonly TextEdit dkqxText = new TextEdit();
        protected readonly ButtonEdit dwButton = new ButtonEdit();
        protected readonly ButtonEdit yhButton = new ButtonEdit();
        protected readonly TextEdit ksjeText = new TextEdit();
        protected readonly TextEdit jzjeText = new TextEdit();
        protected readonly DateEdit sqksDate = new DateEdit();
        protected readonly DateEdit sqjzDate = new DateEdit();
        protected readonly DateEdit dqksDate = new DateEdit();
        protected readonly DateEdit dqjzDate = new DateEdit();
        private readonly CompanyHelp companyHelp = new CompanyHelp();
        private readonly BankHelp bankHelp = new BankHelp();
        private readonly HTGLPublicFunction htgl = new HTGLPublicFunction();
        /// <summary>
        /// The flag is set before the queries run, so the lookups are filled at most once per form
        /// instance and a failed query is not retried.
        /// </summary>
        private bool lookupsFilled;

        /// <summary>
        /// Receives the criteria in Take, so it must be assigned before OK is clicked.
        /// </summary>
        public RZZL_HTCX_Frm Frm;

        public RZZL_HTCX_IndexFrm()
        {
            groupControl.Text = "查询条件";
            groupControl.Size = new Size(560, 320);
            Place("合同编号:", htbhText, "htbhText", 0, 0);
            Place("币种:", bzLookUp, "bzLookUp", 1, 0);
            Place("业务类型:", ywlxLookUp, "ywlxLookUp", 0, 1);
            Place("期限类别:", qxlbLookUp, "qxlbLookUp", 1, 1);
            Place("租赁期限:", dkqxText, "dkqxText", 0, 2);
            Place("承租人:", dwButton, "dwButton", 0, 3);
            Place("出租人:", yhButton, "yhButton", 1, 3);
            Place("合同金额:", ksjeText, "ksjeText", 0, 4);
            Place("至", jzjeText, "jzjeText", 1, 4);
            Place("起租日期:", sqksDate, "sqksDate", 0, 5);
            Place("至", sqjzDate, "sqjzDate", 1, 5);
            Place("到期日期:", dqksDate, "dqksDate", 0, 6);
            Place("至", dqjzDate, "dqjzDate", 1, 6);
            // The lookups and date editors are ButtonEdit subclasses, so this one loop gives each
            // of them its drop-down arrow. The two pickers get a default button instead.
            foreach (ButtonEdit edit in new ButtonEdit[] { bzLookUp, ywlxLookUp, qxlbLookUp, sqksDate, sqjzDate, dqksDate, dqjzDate })
                edit.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            dwButton.Properties.Buttons.Add(new EditorButton());
            yhButton.Properties.Buttons.Add(new EditorButton());
            HookPicker(dwButton, companyHelp);
            HookPicker(yhButton, bankHelp);

            SimpleButton ok = new SimpleButton { Name = "ok", Text = "确定", Location = new Point(370, 250) };
            SimpleButton cancel = new SimpleButton { Name = "cancel", Text = "取消", Location = new Point(460, 250) };
            ok.Click += delegate { Take(); };
            // Cancel only closes the dialog, and Frm keeps whatever criteria it already had.
            cancel.Click += delegate { DialogResult = DialogResult.Cancel; };
            groupControl.Controls.Add(ok);
            groupControl.Controls.Add(cancel);
            Controls.Add(groupControl);
            // The lookups are filled on Load rather than in the constructor, so an operator placed
            // in Tag after construction is the one the queries use.
            Load += delegate { FillLookups(); };
        }

        private OperatorInfo User
        {
            get { return Tag as OperatorInfo ?? OperatorInfo.Current; }
        }

        private void Place(string caption, Control editor, string name, int column, int row)
        {
            // Columns are 275 pixels apart and rows 30 apart. For example, column 1 and row 4 give
            // x = 287 and y = 154, which puts the editor at (357, 154).
            int x = 12 + column * 275, y = 34 + row * 30;
            // Every caption drops 3 pixels to line up with the editor's text. A "至" in the second
            // column also moves 20 pixels left, to 267 in that example.
            groupControl.Controls.Add(new LabelControl { Text = caption, Location = new Point(column == 1 && caption == "至" ? x - 20 : x, y + 3) });
            editor.Name = name;
            editor.Location = new Point(x + 70, y);
            editor.Size = new Size(180, 21);
            groupControl.Controls.Add(editor);
        }

        /// <summary>The lessee / lessor pickers: the code while editing, the name after; the button opens the list.</summary>
        private void HookPicker(ButtonEdit edit, HelpDialog help)
        {
            edit.Enter += delegate { htgl.ButtonEnter(edit.ToolTipTitle, ref edit); };
            edit.Leave += delegate
            {
                // Leaving the field hands the typed, trimmed code to the helpers before
                // ButtonLeave runs.
                Prepare(help, edit.Text.Trim());
                htgl.ButtonLeave("TOOLTIP", ref edit, help);
            };
            edit.ButtonClick += delegate
            {
                // The button opens the list with an empty code rather than the typed text.
                Prepare(help, "");
                htgl.ButtonHelp("TOOLTIP", help, ref edit);
            };
        }

        private void Prepare(HelpDialog help, string code)
        {
            // Both helpers are primed on every call, whichever one is in use, and both get the
            // same code.
            help.Tag = User;
            companyHelp.YWState = "2";
            companyHelp.CompanyCode = code;
            bankHelp.FundCenterID = User.JGNM;
            bankHelp.BankCode = code;
        }

        private void FillLookups()
        {
            if (lookupsFilled)
                return;
            lookupsFilled = true;
            LookUpEdit lookUp = qxlbLookUp;
            // The term-class list is filled by the shared helper, not by Fill.
            htgl.relatingLookupAndData_QXLB(ref lookUp);
            // each list starts with an empty row: no filter
            Fill(bzLookUp, "select F_BZBH, F_BZMC from ZJBZZD where F_TYBZ = '0' order by F_BZBH");
            Fill(ywlxLookUp, "select ZJXDLX_LXBH, ZJXDLX_LXMC from ZJXDLX where ZJXDLX_JGNM = @p0 and ZJXDLX_TYF = '0' and ZJXDLX_LXBH like 'W12%' order by ZJXDLX_LXBH");
        }

        private void Fill(LookUpEdit lookUp, string select)
        {
            DataSet ds = null;
            string errMsg = "";
            // A union puts the empty row first. Its aliases F_BH and F_MC name the result columns,
            // so the binding below works whatever the inner select calls its columns.
            if (!FunctionClient.Query("select '' F_BH, '' F_MC union all (" + select + ")", ref ds, ref errMsg, User.JGNM))
            {
                // On failure the lookup is left unbound and the form stays open.
                MessageBoxEx.Show(errMsg, MessageStyle.Error);
                return;
            }
            FunctionClient.relatingLookupAndData(lookUp, ds.Tables[0], "F_BH", "F_MC", "");
        }

        protected static string Value(BaseEdit edit)
        {
            // A picked date becomes eight digits (year, month, day), and no date gives "". Other
            // editors give their trimmed value, or "" for null, so picking the empty lookup row
            // also reads as no filter.
            return Convert.ToString(edit is DateEdit ? (edit.EditValue is DateTime ? ((DateTime)edit.EditValue).ToString("yyyyMMdd") : "") : edit.EditValue ?? "").Trim();
        }

        protected virtual void Take()
        {
            // Every criterion is overwritten, so a field cleared by the user clears the earlier
            // value rather than keeping it.
            Frm.JSZXNM = User.JGNM;
            // The lessee's code is read from the button's Tag and its name from its ToolTip. An
            // unset Tag gives "".
            Frm.DWNM = Convert.ToString(dwButton.Tag);
            Frm.DWMC = dwButton.ToolTip ?? "";
            Frm.CLUBXJDW = "0";
            Frm.CLUBXJJG = "0";
            Frm.HTBH = htbhText.Text.Trim();
            Frm.BZBH = Value(bzLookUp);
            Frm.YWLX = Value(ywlxLookUp);
            Frm.QXLB = Value(qxlbLookUp);
            Frm.DKQX = dkqxText.Text.Trim();
            // Only the lessor's code is copied; no name is passed on for it.
            Frm.YHNM = Convert.ToString(yhButton.Tag);
            // Amounts are passed on as typed text, without being parsed here.
            Frm.KSHEJE = ksjeText.Text.Trim();
            Frm.JZHEJE = jzjeText.Text.Trim();
            Frm.SQKSRQ = Value(sqksDate);
            Frm.SQJZRQ = Value(sqjzDate);
            Frm.DQKSRQ = Value(dqksDate);
            Frm.DQJZRQ = Value(dqjzDate);
            DialogResult = DialogResult.OK;
        }
    }
}
