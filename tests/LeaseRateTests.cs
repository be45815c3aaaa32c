/*
 * Drives the contract-rate maintenance form and its batch dialog through the real UI, and checks
 * both the grids' shown text and the rows stored in ZJRZZLLL. Each test registers and reviews its
 * own contracts, opens the form through Open, acts through clicks, typed cells and message-box
 * answers, then reads the stored changes back with Stored. The server-side checks of the LVBG
 * service back the refusals asserted here. Tests run one at a time on the shared UI thread, and
 * Dispose closes whatever a test leaves open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using Xunit;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.Controls.ProjectManagement.Tests
{
    /// <summary>
    /// The contract-rate maintenance (合同利率维护, LeaseRateMaintenanceForm) with its batch dialog RZZL_HTLVPLWHFrm, on
    /// contracts put in through the contract register and reviewed (each starts with its approved rate 6 % a year from
    /// 2025-01-15).
    /// </summary>
    public class LeaseRateTests : IDisposable
    {
        /// <summary>
        /// The form under test, set by Open; it stays null in a test that never opens one, and
        /// Dispose then skips it.
        /// </summary>
        private LeaseRateMaintenanceForm form;

        /// <summary>
        /// xUnit builds a new instance for each test and calls this after it, so dialogs and the
        /// form from one test do not reach the next.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseDialogs();
            if (form != null)
                Ui.Run(() => form.Dispose());
        }

        /// <summary>Registers contracts of 120000 over 3 months with their plans and reviews them; returns their HTNM.</summary>
        private static string[] Reviewed(params string[] htbhs)
        {
            // Each contract number goes through ContractReviewTests.Reviewed on its own, so the
            // returned HTNMs keep the order of htbhs.
            return htbhs.Select(ContractReviewTests.Reviewed).ToArray();
        }

        /// <summary>Opens 合同利率维护 from the main window and lists the reviewed contracts whose number contains htbh.</summary>
        private void Open(string htbh)
        {
            // The form is reached through its caption in the main window. 查询 must then bring up
            // the contract search form, which Ui.Search fills with htbh.
            form = Ui.Open<LeaseRateMaintenanceForm>("合同利率维护");
            Ui.Click(form, "查询");
            Form search = Ui.WaitForm(f => f is ContractSearchForm);
            Assert.Equal("融资租赁合同查询", Ui.Run(() => search.Text));
            Ui.Search(htbh);
        }

        private DataGridView Grid(string name)
        {
            // The grid is found by name, and its first DataGridView descendant is the view whose
            // rows and cells the tests read.
            return Ui.Run(() => Ui.All(Ui.Get<GridControl>(form, name)).OfType<DataGridView>().First());
        }

        /// <summary>The rows a grid shows, each as its cells' shown text.</summary>
        private string[] Shown(string grid)
        {
            DataGridView view = Grid(grid);
            // Cells are sorted by DisplayIndex so each string follows the on-screen column order.
            // FormattedValue gives dates and rates as they are shown, for example 6.000000 and
            // 2025-01-15.
            return Ui.Run(() => view.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>()
                .OrderBy(c => c.OwningColumn.DisplayIndex).Select(c => Convert.ToString(c.FormattedValue)))).ToArray());
        }

        /// <summary>The stored rate changes of a contract: XH SXRQ LLZL LLLX LL FHR BGFS.</summary>
        private static string Stored(string htnm)
        {
            DataSet ds = null;
            string err = "";
            // PostgreSQL's || yields NULL when any operand is NULL, so FHR and BGFS are coalesced
            // to '' to keep a row with an empty approver or change way as text. The result reads,
            // for example, "2 20250701 1 Y 5.500000  1".
            Assert.True(FunctionClient.GetDataSetByParams("ZJRZZLLL_XH || ' ' || ZJRZZLLL_SXRQ || ' ' || ZJRZZLLL_LLZL || ' ' || ZJRZZLLL_LLLX || ' ' || ZJRZZLLL_LL || ' ' || "
                + "coalesce(ZJRZZLLL_FHR, '') || ' ' || coalesce(ZJRZZLLL_BGFS, '') AS R", "ZJRZZLLL", "ZJRZZLLL_HTNM = '" + htnm + "' ORDER BY ZJRZZLLL_XH", ref ds, ref err), err);
            return string.Join(", ", ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        private string Text(string editor)
        {
            return Ui.Run(() => Ui.Get<Control>(form, editor).Text);
        }

        /// <summary>Clicks a cell of the rate grid with the real mouse and types into it with the real keyboard, then Enter.</summary>
        private void TypeInCell(int row, string field, string text)
        {
            Ui.TypeInCell(Grid("gridLvList"), row, field, text);
        }

        private string Press(string caption)
        {
            Ui.Click(form, caption);
            return Ui.Answer("OK");
        }

        private bool Enabled(string caption)
        {
            // Searches the items of every ToolStrip on the form by caption; First throws when no
            // item has that caption.
            return Ui.Run(() => Ui.All(form).OfType<ToolStrip>().SelectMany(x => x.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).Enabled);
        }

        private Form OpenBatch()
        {
            Ui.Click(form, "批量变更");
            Form dialog = Ui.WaitForm(f => f is RZZL_HTLVPLWHFrm);
            Assert.Equal("合同利率批量修改", Ui.Run(() => dialog.Text));
            return dialog;
        }

        /// <summary>In the batch dialog: the date, the way picked from its list with the real mouse and keys (when given), the value; then 确定.</summary>
        private static string Batch(Form dialog, string date, string value, params string[] wayKeys)
        {
            Ui.Type(dialog, "C_RQ", date);
            if (wayKeys.Length > 0)
            {
                LookUpEdit way = Ui.Run(() => Ui.Get<LookUpEdit>(dialog, "C_BGFS"));
                // Clicks near the top-left corner of the lookup's last child control to open its
                // list; the keys then move through the list and Return picks the item.
                Ui.RealClick(Ui.Run(() => way.Controls.Cast<Control>().Last()), 5, 5);
                Ui.RealKeys(wayKeys.Concat(new[] { "Return" }).ToArray());
            }
            Ui.Type(dialog, "C_XLL", value);
            Ui.Leave(dialog, "C_RQ");
            Button ok = Ui.Run(() => Ui.Get<Button>(dialog, "simpleButton2"));
            // The click is posted rather than run, so the test thread is free to answer the
            // message box it raises.
            Ui.Post(() => ok.PerformClick());
            return Ui.Answer("OK");
        }

        /// <summary>Whether the form is closed once its click has run to the end.</summary>
        private bool Closed()
        {
            // Polls for at most 50 × 100 ms, about five seconds, because the form closes only
            // after the click's own handling ends.
            for (int i = 0; i < 50 && !Ui.Run(() => form.IsDisposed); i++)
                System.Threading.Thread.Sleep(100);
            return Ui.Run(() => form.IsDisposed);
        }

        private static void Close(Form dialog)
        {
            Button exit = Ui.Run(() => Ui.Get<Button>(dialog, "ButtonExit"));
            // Posted so this thread can go on to the wait loop below while the dialog's exit click
            // is handled.
            Ui.Post(() => exit.PerformClick());
            while (Ui.Run(() => dialog.Modal))   // until the caller goes on after the dialog
                System.Threading.Thread.Sleep(20);
        }

        [Fact]
        public void QueryListsTheReviewedContractsAndAFocusedOneShowsItsCardAndRateHistory()
        {
            Reviewed("T-LV1-A", "T-LV1-B");
            // T-LV1-C is registered but left unreviewed, so the query must not list it.
            ContractReviewTests.Register("T-LV1-C", false);
            Open("T-LV1-");
            // The leading True is the tick column, and both reviewed contracts show 6 % and status
            // 正常.
            Assert.Equal(new[] { "True T-LV1-A 融资租赁 示范银行 甲制造有限公司 120,000.00 2025-01-15 2025-04-15 3 6.000000 正常",
                "True T-LV1-B 融资租赁 示范银行 甲制造有限公司 120,000.00 2025-01-15 2025-04-15 3 6.000000 正常" }, Shown("gridList"));
            Assert.Equal("T-LV1-A 甲制造有限公司 示范银行 年利率 % 融资租赁 T-LV1-A 示范银行 甲制造有限公司", string.Join(" ",
                new[] { "txt_htbh", "txt_jkdw", "btn_dkyh", "lp_lvlx", "lblLl", "txtBusinessType", "txtHtbh", "txtLessor", "txtLessee" }.Select(Text)));
            // A freshly reviewed contract has one rate row: XH 1 from 2025-01-15, approved by 操作员
            // and dated today.
            Assert.Equal(new[] { "1 2025-01-15 正常 年利率 6.000000  操作员 操作员 " + DateTime.Today.ToString("yyyy-MM-dd") }, Shown("gridLvList"));

            DataGridView list = Grid("gridList");
            // Column 1 of row 1 holds the second contract's number; a real click on it must move
            // the card and its number fields to T-LV1-B.
            Rectangle cell = Ui.Run(() => list.GetCellDisplayRectangle(1, 1, false));
            Ui.RealClick(list, cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
            Assert.Equal("T-LV1-B", Text("txt_htbh"));
            Assert.Equal("T-LV1-B", Text("txtHtbh"));
        }

        [Fact]
        public void AChangeIsAddedEditedSavedAndDeleted()
        {
            string htnm = Reviewed("T-LV2-A")[0];
            Open("T-LV2-A");
            Ui.Click(form, "增加");
            Ui.Idle();
            Assert.Equal("利率变更", Ui.Run(() => Ui.Get<XtraTabControl>(form, "CABC").SelectedTabPage.Text));
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // The added row takes the next XH and the day after the latest effective date. It
            // copies kind, type and rate, and it has no approver yet.
            Assert.Equal("2 2025-01-16 正常 年利率 6.000000  操作员  " + today, Shown("gridLvList")[1]);

            TypeInCell(1, "ZJRZZLLL_LL", "5.5");
            TypeInCell(1, "ZJRZZLLL_SXRQ", "2025-07-01");
            TypeInCell(1, "ZJRZZLLL_BGYY", "rate cut");
            Assert.Equal("保存成功！", Press("保存"));
            // saveLvbgList inserts the new row with FHR '' and the BGFS the client sent, here '1';
            // the first row keeps its empty BGFS.
            Assert.Equal("1 20250115 1 Y 6.000000 操作员 , 2 20250701 1 Y 5.500000  1", Stored(htnm));
            Assert.Equal("2 2025-07-01 正常 年利率 5.500000 rate cut 操作员  " + today, Shown("gridLvList")[1]);
            // A second save with nothing changed is refused by the form itself.
            Assert.Equal("数据没有改变!不需要保存", Press("保存"));

            Ui.Click(form, "删除");
            Assert.Equal("确定要删除此记录吗?", Ui.Answer("Yes"));
            Assert.Equal("删除成功！", Ui.Answer("OK"));
            Assert.Equal("1 20250115 1 Y 6.000000 操作员 ", Stored(htnm));
            Assert.Single(Shown("gridLvList"));
        }

        [Fact]
        public void TheFormRefusesAChangeItsRulesForbid()
        {
            string htnm = Reviewed("T-LV3-A")[0];
            Open("T-LV3-A");
            Ui.Click(form, "增加");
            // A row equal to the previous rate is refused, then a zero rate, then an effective
            // date before 2025-01-15. Only the fourth try reaches the server.
            Assert.Equal("此合同利率变更记录和前一条合同利率一致，不能保存！", Press("保存"));
            TypeInCell(1, "ZJRZZLLL_LL", "0");
            Assert.Equal("利率必须大于零！", Press("保存"));
            TypeInCell(1, "ZJRZZLLL_LL", "5.5");
            TypeInCell(1, "ZJRZZLLL_SXRQ", "2025-01-10");
            Assert.Equal("合同利率的最大生效日期和当前的设置的生效日期冲突！", Press("保存"));
            TypeInCell(1, "ZJRZZLLL_SXRQ", "2025-07-01");
            Assert.Equal("保存成功！", Press("保存"));

            // While an unapproved row exists, the form refuses a further one.
            Assert.Equal("有未复核的单据！", Press("增加"));
            DataGridView grid = Grid("gridLvList");
            Rectangle first = Ui.Run(() => grid.GetCellDisplayRectangle(0, 0, false));
            Ui.RealClick(grid, first.X + first.Width / 2, first.Y + first.Height / 2);
            Ui.Click(form, "删除");
            Assert.Equal("确定要删除此记录吗?", Ui.Answer("Yes"));
            // The first row is approved, so delLvbgList's Stored check refuses with its own
            // message and nothing is deleted.
            Assert.Equal("已经复核不能删除！", Ui.Answer("OK"));
            Assert.Equal("1 20250115 1 Y 6.000000 操作员 , 2 20250701 1 Y 5.500000  1", Stored(htnm));
        }

        [Fact]
        public void ApprovingANormalRateOpensTheRepaymentPlanAndTheApprovalCanBeWithdrawn()
        {
            string htnm = Reviewed("T-LV4-A")[0];
            Open("T-LV4-A");
            Ui.Click(form, "增加");
            TypeInCell(1, "ZJRZZLLL_LL", "5.5");
            TypeInCell(1, "ZJRZZLLL_SXRQ", "2025-03-01");
            Assert.Equal("保存成功！", Press("保存"));

            // Approving a 正常 change opens the repayment plan of the contract. It must list the
            // three monthly plan rows of a 3-month contract.
            Assert.Equal("复核成功！", Press("复核"));
            Form plan = Ui.WaitForm(f => f is RepaymentPlanForm);
            Assert.Equal("T-LV4-A", Ui.Run(() => Ui.Get<TextEdit>(plan, "txtHtbh").Text));
            Assert.Equal(3, Ui.Run(() => ((DataView)Ui.Get<GridControl>(plan, "gridFHKJH").DataSource).Count));
            Ui.Click(plan, "退出");
            Ui.WaitClosed(plan);
            Assert.Equal("1 20250115 1 Y 6.000000 操作员 , 2 20250301 1 Y 5.500000 操作员 1", Stored(htnm));
            Assert.Equal("2 2025-03-01 正常 年利率 5.500000  操作员 操作员 " + DateTime.Today.ToString("yyyy-MM-dd"), Shown("gridLvList")[1]);
            Assert.False(Enabled("复核"));
            Assert.True(Enabled("取消复核"));

            // fhLvbg with an empty approver writes FHR '', which the stored string then shows as a
            // double space.
            Assert.Equal("取消复核成功！", Press("取消复核"));
            Assert.Equal("1 20250115 1 Y 6.000000 操作员 , 2 20250301 1 Y 5.500000  1", Stored(htnm));
            Assert.True(Enabled("复核"));

            DataGridView grid = Grid("gridLvList");
            // The kind column is found by its data property and not by position; F4 opens its
            // list, and Down moves from 正常 to 逾期.
            Rectangle kind = Ui.Run(() => grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "ZJRZZLLL_LLZL").Index, 1, false));
            Ui.RealClick(grid, kind.X + kind.Width / 2, kind.Y + kind.Height / 2);
            Ui.RealKeys("F4", "Down", "Return");
            Assert.StartsWith("2 2025-03-01 逾期 ", Shown("gridLvList")[1]);
            Assert.Equal("保存成功！", Press("保存"));
            Assert.Equal("复核成功！", Press("复核"));
            Ui.Idle();
            // Once the row's kind is 逾期 (LLZL 2), approving it must not open the repayment plan.
            Assert.DoesNotContain(Ui.Run(() => Application.OpenForms.Cast<Form>().ToArray()), f => f is RepaymentPlanForm);
            Assert.Equal("1 20250115 1 Y 6.000000 操作员 , 2 20250301 2 Y 5.500000 操作员 1", Stored(htnm));
        }

        [Fact]
        public void BatchChangeWritesAnApprovedChangeForEachTickedContractAndReportsTheRefusedOnes()
        {
            string[] htnms = Reviewed("T-LV5-A", "T-LV5-B", "T-LV5-C");
            string err = "";
            // This unapproved change (FHR '') makes plbg's Change refuse T-LV5-C with 有未复核的利率变更.
            Assert.True(FunctionClient.Execute("insert into ZJRZZLLL (ZJRZZLLL_HTNM, ZJRZZLLL_XH, ZJRZZLLL_SXRQ, ZJRZZLLL_LLZL, ZJRZZLLL_LLLX, ZJRZZLLL_LL, ZJRZZLLL_FHR, ZJRZZLLL_BGFS) "
                + "values (@p0, 2, '20250301', '1', 'Y', 5, '', '1')", ref err, htnms[2]), err);
            Open("T-LV5-");
            DataGridView list = Grid("gridList");
            Rectangle tick = Ui.Run(() => list.GetCellDisplayRectangle(0, 1, false)), first = Ui.Run(() => list.GetCellDisplayRectangle(1, 0, false));
            // Clicking the tick cell of row 1 unticks T-LV5-B, so the batch leaves it without a
            // new row. The click on row 0 then focuses T-LV5-A for the history grid.
            Ui.RealClick(list, tick.X + tick.Width / 2, tick.Y + tick.Height / 2);
            Ui.RealClick(list, first.X + first.Width / 2, first.Y + first.Height / 2);

            Form dialog = OpenBatch();
            // Only T-LV5-A gets a row. Change numbers it max(XH) + 1 = 2 and stores FHR as the
            // user, BGFS '3' and BGYY 批量修改.
            Assert.Equal("部分修改成功，以下合同修改失败：T-LV5-C:有未复核的利率变更\r\n\r\n对于成功合同请在还款计划维护功能中修改还款计划！", Batch(dialog, "2025-06-01", "4.5"));
            Close(dialog);
            Assert.Equal("1 20250115 1 Y 6.000000 操作员 , 2 20250601 1 Y 4.500000 操作员 3", Stored(htnms[0]));
            Assert.Equal("1 20250115 1 Y 6.000000 操作员 ", Stored(htnms[1]));
            Assert.Equal("1 20250115 1 Y 6.000000 操作员 , 2 20250301 1 Y 5.000000  1", Stored(htnms[2]));
            Assert.Equal(new[] { "False T-LV5-B" }, Shown("gridList").Where(r => r.StartsWith("False")).Select(r => r.Substring(0, 13)));
            Assert.Equal("2 2025-06-01 正常 年利率 4.500000 批量修改 操作员 操作员 " + DateTime.Today.ToString("yyyy-MM-dd"), Shown("gridLvList")[1]);
        }

        [Fact]
        public void BatchChangeSetsTheTargetOrMovesTheRateByAnAmountOrARatio()
        {
            string htnm = Reviewed("T-LV6-A")[0];
            Open("T-LV6-A");
            Form dialog = OpenBatch();
            // The reply lacks the 全部合同修改失败 framing that server refusals get below, so the dialog
            // itself refuses the zero rate before any call.
            Assert.Equal("新利率必须大于零! ", Batch(dialog, "2025-03-01", "0"));
            // One Down picks an addition (02): 6 + 0.5 = 6.5. The next Down picks a ratio (03):
            // 6.5 × (1 − 10 / 100) = 5.85. Up, Up goes back to a set rate (01): 4.
            Assert.Equal("批量修改成功！\r\n请在还款计划维护功能中修改还款计划！", Batch(dialog, "2025-03-01", "0.5", "Down"));
            Assert.Equal("批量修改成功！\r\n请在还款计划维护功能中修改还款计划！", Batch(dialog, "2025-04-01", "-10", "Down"));
            Assert.Equal("批量修改成功！\r\n请在还款计划维护功能中修改还款计划！", Batch(dialog, "2025-05-01", "4", "Up", "Up"));
            Assert.Equal("1 20250115 1 Y 6.000000 操作员 , 2 20250301 1 Y 6.500000 操作员 3, 3 20250401 1 Y 5.850000 操作员 3, 4 20250501 1 Y 4.000000 操作员 3", Stored(htnm));

            // The date equals the latest effective date 20250501, so the ordinal compare gives 0
            // and Change refuses, naming that date in yyyy-MM-dd.
            Assert.Equal("全部合同修改失败：T-LV6-A:生效日期必须晚于2025-05-01\r\n", Batch(dialog, "2025-05-01", "3"));
            // Rate type M differs from the contract's Y. The dialog's unit label switches to ‰,
            // and Change refuses the contract.
            Ui.Choose(dialog, "C_LLLX", "M");
            Assert.Equal("‰", Ui.Run(() => Ui.Get<Control>(dialog, "lblLlHz").Text));
            Assert.Equal("全部合同修改失败：T-LV6-A:利率类型与合同不一致\r\n", Batch(dialog, "2025-06-01", "3"));
            Close(dialog);
            Assert.Equal(4, Shown("gridLvList").Length);
        }

        [Fact]
        public void LeavingWithUnsavedEditsAsksFirst()
        {
            string htnm = Reviewed("T-LV7-A")[0];
            Open("T-LV7-A");
            Ui.Click(form, "增加");
            TypeInCell(1, "ZJRZZLLL_LL", "5.5");
            Ui.Click(form, "退出");
            // Cancel keeps the form open with the unsaved row still in the grid.
            Assert.Equal("融资租赁合同利率数据改变 \r\n 是否保存！", Ui.Answer("Cancel"));
            Assert.False(Ui.Run(() => form.IsDisposed));
            Assert.Equal(2, Shown("gridLvList").Length);

            TypeInCell(1, "ZJRZZLLL_SXRQ", "2025-08-01");
            Ui.Click(form, "退出");
            // Yes saves first and then closes; the stored row shows the date typed just before.
            Assert.Equal("融资租赁合同利率数据改变 \r\n 是否保存！", Ui.Answer("Yes"));
            Assert.Equal("保存成功！", Ui.Answer("OK"));
            Assert.True(Closed());
            Assert.Equal("1 20250115 1 Y 6.000000 操作员 , 2 20250801 1 Y 5.500000  1", Stored(htnm));

            Open("T-LV7-A");
            // The rate tab is selected by hand; editing the saved, unapproved row and answering No
            // must close without storing the 5.
            Ui.Run(() => Ui.Get<XtraTabControl>(form, "CABC").SelectedTabPage = Ui.Get<XtraTabPage>(form, "HTLLPAGE"));
            TypeInCell(1, "ZJRZZLLL_LL", "5");
            Ui.Click(form, "退出");
            Assert.Equal("融资租赁合同利率数据改变 \r\n 是否保存！", Ui.Answer("No"));
            Assert.True(Closed());
            Assert.Equal("1 20250115 1 Y 6.000000 操作员 , 2 20250801 1 Y 5.500000  1", Stored(htnm));
        }

        [Fact]
        public void WithdrawingAnotherRowsApprovalLeavesANewChangeUnsaved()
        {
            string htnm = Reviewed("T-LV8-A")[0];
            string err = "";
            // A second, already approved change is seeded, so the added row is the third (index
            // 2).
            Assert.True(FunctionClient.Execute("insert into ZJRZZLLL (ZJRZZLLL_HTNM, ZJRZZLLL_XH, ZJRZZLLL_SXRQ, ZJRZZLLL_LLZL, ZJRZZLLL_LLLX, ZJRZZLLL_LL, ZJRZZLLL_FHR, ZJRZZLLL_BGFS) "
                + "values (@p0, 2, '20250301', '1', 'Y', 5, '操作员', '1')", ref err, htnm), err);
            Open("T-LV8-A");
            Ui.Click(form, "增加");
            TypeInCell(2, "ZJRZZLLL_LL", "5.5");
            DataGridView grid = Grid("gridLvList");
            Rectangle second = Ui.Run(() => grid.GetCellDisplayRectangle(0, 1, false));
            Ui.RealClick(grid, second.X + second.Width / 2, second.Y + second.Height / 2);
            // Withdrawing the seeded row's approval is a server call on that row alone; the added
            // row stays unsaved, so leaving still asks.
            Assert.Equal("取消复核成功！", Press("取消复核"));
            Ui.Click(form, "退出");
            Assert.Equal("融资租赁合同利率数据改变 \r\n 是否保存！", Ui.Answer("No"));
            Assert.True(Closed());
        }

        [Fact]
        public void AFirstChangeIsAddedToAContractWithoutRateHistory()
        {
            string htnm = Reviewed("T-LV9-A")[0];
            string err = "";
            // With no rate history left, 增加 has no row to copy, and the new row starts with XH 1
            // and no date, kind or rate.
            Assert.True(FunctionClient.Execute("delete from ZJRZZLLL where ZJRZZLLL_HTNM = @p0", ref err, htnm), err);
            Open("T-LV9-A");
            Ui.Click(form, "增加");
            Ui.Idle();
            Assert.Equal("1   年利率   操作员  " + DateTime.Today.ToString("yyyy-MM-dd"), Shown("gridLvList").Single());
            DataGridView grid = Grid("gridLvList");
            Rectangle kind = Ui.Run(() => grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "ZJRZZLLL_LLZL").Index, 0, false));
            Ui.RealClick(grid, kind.X + kind.Width / 2, kind.Y + kind.Height / 2);
            // From an empty kind, Down lands on the first item; the stored LLZL is 1.
            Ui.RealKeys("F4", "Down", "Return");
            TypeInCell(0, "ZJRZZLLL_LL", "5.5");
            TypeInCell(0, "ZJRZZLLL_SXRQ", "2025-02-01");
            Assert.Equal("保存成功！", Press("保存"));
            Assert.Equal("1 20250201 1 Y 5.500000  1", Stored(htnm));
        }

        [Fact]
        public void ALookupWhoseQueryFailsShowsTheServersError()
        {
            HTGLPublicFunction lookups = new HTGLPublicFunction();
            LookUpEdit editor = Ui.Run(() => new LookUpEdit());
            RepositoryItemLookUpEdit item = Ui.Run(() => new RepositoryItemLookUpEdit());
            // The three overloads of CSLookUpEditData are run on a table that does not exist, so
            // each query fails on the server.
            Action[] overloads = {
                () => lookups.CSLookUpEditData("F_BH, F_MC", "NO_SUCH_TABLE", "", "F_MC", "F_BH", ref editor),
                () => lookups.CSLookUpEditData("F_BH, F_MC", "NO_SUCH_TABLE", "", "F_MC", "F_BH", "F_BH,F_MC", "编号,名称", ref editor),
                () => lookups.CSLookUpEditData("F_BH, F_MC", "NO_SUCH_TABLE", "", "F_MC", "F_BH", ref item) };
            foreach (Action lookup in overloads)
            {
                Exception thrown = null;
                // Run on the UI thread by posting; any exception is caught into thrown, so the
                // assertion can show that none escaped.
                Ui.Post(() => { try { lookup(); } catch (Exception e) { thrown = e; } });
                // PostgreSQL folds unquoted identifiers to lower case, so the shown server error
                // names no_such_table.
                Assert.Contains("no_such_table", Ui.Answer("OK"));
                Assert.Null(thrown);
            }
        }
    }
}
