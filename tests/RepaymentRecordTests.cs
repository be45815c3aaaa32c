/*
 * Tests the contract list form RZZL_HTCS, which shows a contract's card, its payout and its
 * repayment plan. Contracts are first set up as reviewed, or only registered, by helpers from
 * other test classes. The form is then opened from the main menu, and each test drives it with
 * real clicks and keys: focus a contract row, switch tabs, then edit the plan's paid flag and
 * note. Results are read from the grids' formatted cells, the card editors and the ZJRZZLJH table.
 * Tab switches and button clicks are posted, so the save questions they raise can be answered with
 * Ui.Answer.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Xunit;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.Controls.ProjectManagement.Tests
{
    /// <summary>The contract list with payouts and repayment records (合同还款记录, RZZL_HTCS), on contracts registered and reviewed through the register.</summary>
    public class RepaymentRecordTests : IDisposable
    {
        /// <summary>
        /// The form stays null until a test opens it, and the first test opens it only after
        /// checking the refusal; Dispose skips the form when it was never opened.
        /// </summary>
        private RZZL_HTCS form;

        public void Dispose()
        {
            Ui.CloseDialogs();
            if (form != null)
                Ui.Run(() => form.Dispose());
        }

        private static string Plan(string htnm, int xh)
        {
            // Returns the paid flag and note of one plan period as "flag|note", with a missing
            // note shown as empty; for example "0|" or "1|".
            return Ui.Db("ZJRZZLJH_IFHK || '|' || coalesce(ZJRZZLJH_NOTE, '')", "ZJRZZLJH", "ZJRZZLJH_HTNM = '" + htnm + "' and ZJRZZLJH_XH = " + xh);
        }

        private string Text(string editor)
        {
            return Ui.Run(() => Ui.Get<Control>(form, editor).Text);
        }

        private DataGridView Cells(string grid)
        {
            return Ui.Run(() => Ui.All(Ui.Get<GridControl>(form, grid)).OfType<DataGridView>().First());
        }

        /// <summary>The rows of a grid as its cells show them, one line per row.</summary>
        private string[] Rows(string grid)
        {
            DataGridView cells = Cells(grid);
            // Cells are joined with single spaces by their formatted values, so an empty cell
            // shows up as a double space in the expected strings.
            return Ui.Run(() => cells.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))).ToArray());
        }

        /// <summary>The contract numbers listed that start with prefix.</summary>
        private string[] Listed(string prefix)
        {
            DataGridView cells = Cells("GRID_HT");
            return Ui.Run(() =>
            {
                GridView view = Ui.Get<GridView>(form, "GRIDV_HT");
                // Rows are read through GridView.GetDataRow by visible index. Filtering by prefix
                // ignores contracts left by other tests, and the result keeps the list order.
                return Enumerable.Range(0, cells.Rows.Count).Select(i => view.GetDataRow(i)["ZJRZZLHT_HTBH"].ToString()).Where(h => h.StartsWith(prefix)).ToArray();
            });
        }

        /// <summary>Clicks the contract's row in the list.</summary>
        private void Focus(string htbh)
        {
            DataGridView cells = Cells("GRID_HT");
            System.Drawing.Rectangle cell = Ui.Run(() =>
            {
                GridView view = Ui.Get<GridView>(form, "GRIDV_HT");
                int row = Enumerable.Range(0, cells.Rows.Count).First(i => view.GetDataRow(i)["ZJRZZLHT_HTBH"].ToString() == htbh);
                // The row is scrolled into view first, since GetCellDisplayRectangle returns an
                // empty rectangle for rows that are not displayed.
                cells.FirstDisplayedScrollingRowIndex = row;
                return cells.GetCellDisplayRectangle(0, row, false);
            });
            Ui.RealClick(cells, cell.X + 5, cell.Y + 5);
        }

        /// <summary>Selects a tab as a click on it does; a question it raises stays open.</summary>
        private void Tab(string page)
        {
            // The tab change is posted, so a save question it raises can be answered afterwards;
            // answering Cancel leaves the previous tab selected.
            Ui.Post(() => Ui.Get<XtraTabControl>(form, "TABC").SelectedTabPage = Ui.Get<XtraTabPage>(form, page));
        }

        private string Shown()
        {
            return Ui.Run(() => Ui.Get<XtraTabControl>(form, "TABC").SelectedTabPage.Text);
        }

        /// <summary>Clicks a cell of the plan (column by field) and types the keys (X key names).</summary>
        private void InPlan(int row, string field, params string[] keys)
        {
            DataGridView cells = Cells("gridFHKJH");
            System.Drawing.Rectangle cell = Ui.Run(() => cells.GetCellDisplayRectangle(cells.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Index, row, false));
            Ui.RealClick(cells, cell.X + 5, cell.Y + 5);
            // No Enter is added here, so callers pass Return themselves where a choice must be
            // committed.
            Ui.RealKeys(keys);
        }

        [Fact]
        public void OpeningNeedsTheCreditSettingThenListsTheReviewedContractsWithTheFocusedCard()
        {
            ContractReviewTests.Reviewed("T-RR1-A");
            ContractReviewTests.Reviewed("T-RR1-B");
            ContractQueryTests.Register("T-RR1-C", "50000");
            string err = "";
            // Removing the WBXDQYRQ setting for JG0001 makes opening the form refuse; the finally
            // block puts a value back so later tests can open it.
            Assert.True(FunctionClient.Execute("delete from ZJXTPZ where F_JGNM = @p0 and F_KEY = 'WBXDQYRQ'", ref err, "JG0001"), err);
            try
            {
                // The form is opened through its main-menu item so the setting check runs. The
                // click is posted because a message box follows it.
                Ui.Post(() => ((ToolStripMenuItem)Ui.Main.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "合同还款记录").PerformClick());
                Assert.Equal("银行信贷未启用", Ui.Answer("OK"));
                // Polls up to 50 × 100 ms, about five seconds, for the refused form to close.
                for (int i = 0; i < 50 && Ui.Run(() => Ui.Main.MdiChildren.OfType<RZZL_HTCS>().Any()); i++)
                    Thread.Sleep(100);
                Assert.False(Ui.Run(() => Ui.Main.MdiChildren.OfType<RZZL_HTCS>().Any()));
            }
            finally
            {
                Assert.True(FunctionClient.Execute("insert into ZJXTPZ values (@p0, 'WBXDQYRQ', '20000101')", ref err, "JG0001"), err);
            }

            form = Ui.Open<RZZL_HTCS>("合同还款记录");
            Assert.Equal("合同还款记录", Ui.Run(() => form.Text));
            // T-RR1-C was registered but not reviewed, so only the two reviewed contracts are
            // listed.
            Assert.Equal(new[] { "T-RR1-A", "T-RR1-B" }, Listed("T-RR1-"));
            Focus("T-RR1-B");
            Tab("HTPage");
            Ui.Idle();
            Assert.Equal("合同内容", Shown());
            // The card editors show the focused contract. Each editor's text is compared in the
            // order given, including amount, term, start and end dates, rate type and method.
            Assert.Equal(new[] { "T-RR1-B", "甲制造有限公司", "示范银行", "融资租赁", "120000.00", "人民币", "3", "2025-01-15", "2025-04-15", "年利率", "等额本金法", "操作员" },
                new[] { "txt_htbh", "txt_jkdw", "btn_dkyh", "lp_ywLX", "AmountEdit", "lp_bz", "txt_dkqx", "de_qsrq", "de_jzrq", "lp_lvlx", "lp_jxfs", "lb_djr" }.Select(Text));
            Tab("HTList");
            Focus("T-RR1-A");
            // Returning to the list and focusing another row refreshes the card to that contract.
            Assert.Equal("T-RR1-A", Text("txt_htbh"));
        }

        [Fact]
        public void RepaymentRecordTabShowsThePayoutAndThePlanOfTheFocusedContract()
        {
            ContractReviewTests.Reviewed("T-RR2");
            form = Ui.Open<RZZL_HTCS>("合同还款记录");
            Focus("T-RR2");
            Tab("RepaymentRecordPage");
            Ui.Idle();
            Assert.Equal("还款记录", Shown());
            // The payout row covers the whole 120,000.00 from start to end date.
            Assert.Equal(new[] { "1  放款 2025-01-15 2025-04-15  120,000.00 0.00 0.00" }, Rows("GRID_FKLIST"));
            // Each total is principal 40,000 plus interest on the balance: 120000 × 31 × 0.06 /
            // 360 = 620, then 80000 × 28 × 0.06 / 360 = 373.33, then 40000 × 31 × 0.06 / 360 =
            // 206.67.
            Assert.Equal(new[] { "1 还款 2025-02-15 40,620.00 未还款 ", "2 还款 2025-03-15 40,373.33 未还款 ", "3 还款 2025-04-15 40,206.67 未还款 " }, Rows("gridFHKJH"));
            Assert.True(Ui.Run(() => Ui.Get<DevExpress.XtraBars.BarLargeButtonItem>(form, "btn_Save").Enabled));
            Tab("HTList");
            Ui.Idle();
            // Save is enabled only while the repayment-record tab is shown.
            Assert.False(Ui.Run(() => Ui.Get<DevExpress.XtraBars.BarLargeButtonItem>(form, "btn_Save").Enabled));
        }

        [Fact]
        public void EditUnlocksThePaidFlagAndTheNoteAndSaveStoresTheChangedRows()
        {
            string htnm = ContractReviewTests.Reviewed("T-RR3");
            form = Ui.Open<RZZL_HTCS>("合同还款记录");
            Focus("T-RR3");
            Tab("RepaymentRecordPage");
            Ui.Idle();
            DataGridView plan = Cells("gridFHKJH");
            // The editable columns are those not marked read-only, listed by header text; before
            // Edit none are, afterwards only the paid flag and the note.
            Func<string[]> editable = () => Ui.Run(() => plan.Columns.Cast<DataGridViewColumn>().Where(c => !c.ReadOnly).Select(c => c.HeaderText).ToArray());
            Assert.Empty(editable());
            Ui.Click(form, "编辑");
            Ui.Idle();
            Assert.Equal(new[] { "是否还款", "备注" }, editable());

            // F4 opens the paid-flag dropdown, Down moves to the next choice and Return commits
            // it, which marks period 1 as paid.
            InPlan(0, "ZJRZZLJH_IFHK", "F4", "Down", "Return");
            InPlan(1, "ZJRZZLJH_NOTE", "w", "i", "r", "e", "d");
            Ui.Click(form, "保存");
            Assert.Equal("保存成功", Ui.Answer("OK"));
            // Period 1 is stored as paid and period 2 gets the note, while period 3 is left as it
            // was.
            Assert.Equal(new[] { "1|", "0|wired", "0|" }, new[] { 1, 2, 3 }.Select(xh => Plan(htnm, xh)));
            Assert.Equal("1 还款 2025-02-15 40,620.00 已还款 ", Rows("gridFHKJH")[0]);
        }

        [Fact]
        public void LeavingTheTabOrClosingWithUnsavedChangesAsksFirst()
        {
            string htnm = ContractReviewTests.Reviewed("T-RR4");
            form = Ui.Open<RZZL_HTCS>("合同还款记录");
            Focus("T-RR4");
            Tab("RepaymentRecordPage");
            Ui.Click(form, "编辑");
            Ui.Idle();

            InPlan(0, "ZJRZZLJH_NOTE", "a");
            Tab("HTList");
            // Cancel keeps the user on the repayment-record tab with the edit still pending.
            Assert.Equal("还款记录已改变，是否保存？", Ui.Answer("Cancel"));
            Assert.Equal("还款记录", Shown());
            Tab("HTList");
            // Answering No discards the edit: the database keeps "0|", and returning to the tab
            // reloads the unpaid row.
            Ui.Answer("No");
            Assert.Equal("合同列表", Shown());
            Assert.Equal("0|", Plan(htnm, 1));
            Tab("RepaymentRecordPage");
            Ui.Idle();
            Assert.Equal("1 还款 2025-02-15 40,620.00 未还款 ", Rows("gridFHKJH")[0]);

            InPlan(2, "ZJRZZLJH_NOTE", "b");
            Ui.Click(form, "退出");
            // On exit, Yes saves the pending note before the form closes, so only period 3 changes
            // in the database.
            Assert.Equal("还款记录已改变，是否保存？", Ui.Answer("Yes"));
            Ui.Idle();
            Assert.True(Ui.Run(() => form.IsDisposed));
            Assert.Equal(new[] { "0|", "0|", "0|b" }, new[] { 1, 2, 3 }.Select(xh => Plan(htnm, xh)));
        }

        [Fact]
        public void LesseeAndLessorPickersFillTheCard()
        {
            ContractReviewTests.Reviewed("T-RR5");
            form = Ui.Open<RZZL_HTCS>("合同还款记录");
            Focus("T-RR5");
            Tab("HTPage");
            Ui.Idle();
            Func<string, string> card = column => Ui.Run(() => Ui.Get<DataSet>(form, "UI_DS").Tables[0].Rows[0][column].ToString());

            // Typing a lessee code and leaving the field replaces the code with the unit's name.
            Ui.Type(form, "txt_jkdw", "C002");
            Ui.Leave(form, "txt_htbh");
            Assert.Equal("乙物流有限公司", Text("txt_jkdw"));

            ButtonEdit lessor = Ui.Run(() => Ui.Get<ButtonEdit>(form, "btn_dkyh"));
            // The lessor editor's last child control is clicked to open the picker dialog that
            // Pick then handles.
            Ui.RealClick(Ui.Run(() => lessor.Controls.Cast<Control>().Last()), 5, 5);
            Pick("B002");
            Ui.Leave(form, "txt_htbh");
            Assert.Equal("示范租赁有限公司", Text("btn_dkyh"));

            Ui.RealClick(Ui.Run(() => Ui.Get<Control>(form, "txt_jkdw")), 5, 5);
            // F7 in the lessee field also opens the picker.
            Ui.RealKeys("F7");
            Pick("C001");
            Ui.Leave(form, "txt_htbh");
            Assert.Equal("甲制造有限公司", Text("txt_jkdw"));
            // The card's data row stores the internal keys of the picked lessee and lessor, not
            // their names.
            Assert.Equal("DW0001 YH0002", card("ZJRZZLHT_CHZR") + " " + card("ZJRZZLHT_CZR"));

            Ui.Type(form, "txt_jkdw", "X999");
            Ui.Post(() => Ui.Get<Control>(form, "txt_htbh").Focus());
            // An unknown code raises an error message once focus moves away.
            Assert.Equal("没有符合条件的数据！[单位编码有误]", Ui.Answer("OK"));
        }

        /// <summary>Picks the dictionary row with that code in the open picker dialog.</summary>
        private static void Pick(string code)
        {
            // Waits for a HelpDialog to open, filters it by the code, runs the search and confirms
            // the chosen row. It then waits until the dialog has closed, so the card has been
            // filled before the caller goes on.
            Form dialog = Ui.WaitForm(f => f is HelpDialog);
            Ui.Run(() =>
            {
                dialog.Controls.Find("filterText", true)[0].Text = code;
                ((Button)dialog.Controls.Find("find", true)[0]).PerformClick();
                ((Button)dialog.Controls.Find("ok", true)[0]).PerformClick();
            });
            Ui.WaitClosed(dialog);
        }
    }
}
