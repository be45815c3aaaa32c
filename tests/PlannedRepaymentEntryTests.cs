/*
 * Drives repayment entry and repayment review in PlannedRepaymentEntryForm through the main menu,
 * its contract picker and the real mouse and keyboard. Register builds each contract in
 * ContractEntryForm, generates its plan there, reviews it through SaveYDHTInf and returns its
 * HTNM. Open then picks a contract by number and row and returns the window, which tests keep in
 * form for Dispose. Plan rows are ticked and appended to the repayment list with button1, and
 * nothing is written to ZJRZZLFHK until 保存; Db and Paid read back the stored repayment rows and a
 * plan row's paid date and flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using Xunit;

namespace Zalsatix.Controls.ProjectManagement.Tests
{
    /// <summary>
    /// Repayment entry (还款录入, GNFLAG "LR") and review (还款复核, "FH") of PlannedRepaymentEntryForm, on contracts
    /// registered through the contract register, their plans generated there and reviewed through its server call.
    /// </summary>
    public class PlannedRepaymentEntryTests : IDisposable
    {
        private PlannedRepaymentEntryForm form;

        public void Dispose()
        {
            Ui.CloseDialogs();
            if (form != null)
                Ui.Run(() => form.Dispose());
        }

        /// <summary>
        /// Registers a reviewed contract of 300000 from 2025-01-15 over term months at 6% a year (100000 principal a
        /// month, the first instalment due 2025-02-15 with 1550.00 interest), with that overdue rate if one is given.
        /// </summary>
        private static string Register(string htbh, string term, string overdueRate, bool monthly = false)
        {
            // The card is filled with an amount of 300000 and the given term.
            ContractEntryForm entry = Ui.Open<ContractEntryForm>("合同登记");
            ContractEntryTests.FillCard(entry, htbh, "300000", term);
            if (monthly)
                Ui.Choose(entry, "lp_lvlx", "M");
            if (overdueRate != null)
            {
                // Ticks overdueRateCheck by tapping its inner control and types the rate, then
                // focus moves on to memo_bz.
                Ui.Tap(Ui.Run(() => Ui.Get<CheckEdit>(entry, "overdueRateCheck").Controls[0]));
                Ui.Type(entry, "overdueRateEdit", overdueRate);
                Ui.Leave(entry, "memo_bz");
            }
            Assert.Equal("保存成功！", ContractEntryTests.Save(entry));
            // The plan is generated from the FHKPage tab through btnSCJH; the click is posted and
            // followed by Ui.Idle before the key is read.
            Ui.Run(() => Ui.Get<XtraTabControl>(entry, "CABC").SelectedTabPage = Ui.Get<XtraTabPage>(entry, "FHKPage"));
            SimpleButton generate = Ui.Run(() => Ui.Get<SimpleButton>(entry, "btnSCJH"));
            Ui.Post(() => generate.PerformClick());
            Ui.Idle();
            // The key is read before the entry form is disposed.
            string htnm = Ui.Run(() => Ui.Get<DataSet>(entry, "contractDataSet").Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString());
            Ui.Run(() => entry.Dispose());

            // The server call takes a PARAM table of KEY/VALUE rows: FLAG, the contract's HTNM and
            // the reviewing user.
            DataSet param = new DataSet();
            DataTable keys = param.Tables.Add("PARAM");
            keys.Columns.Add("KEY");
            keys.Columns.Add("VALUE");
            keys.Rows.Add("FLAG", "YDHTFH_FH");
            keys.Rows.Add("HTNM", htnm);
            keys.Rows.Add("USERMC", "复核员");
            DataSet reply = new DataSet();
            string err;
            using (var server = new global::Zalsatix.RZZL.Controls.ZJGL_RZZL.ZJGL_RZZL_HTWebSer.ZJGL_RZZL_HTWebSer())
                Assert.True(server.SaveYDHTInf(param, ref reply, out err), err);
            // One plan row per month of the term is expected.
            Assert.Equal(term, Ui.Db("count(*)", "ZJRZZLJH", "ZJRZZLJH_HTNM = '" + htnm + "'"));
            return htnm;
        }

        /// <summary>Opens the menu entry; in its contract picker finds the numbers containing htbh, clicks the row and presses 确定.</summary>
        private static PlannedRepaymentEntryForm Open(string entry, string htbh, int row)
        {
            // Posted, because the picker that the click opens is driven on the following lines.
            Ui.Post(() =>
            {
                ToolStripMenuItem module = (ToolStripMenuItem)Ui.Main.MainMenuStrip.Items[0];
                module.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == entry).PerformClick();
            });
            Form picker = Ui.WaitForm(f => f is HKLR_Index);
            // Sets the number filter and runs find; a real click on column 0 of the given row then
            // selects the contract before ok is pressed.
            Ui.Run(() =>
            {
                picker.Controls.Find("htbhText", true)[0].Text = htbh;
                ((Button)picker.Controls.Find("find", true)[0]).PerformClick();
            });
            DataGridView list = List(picker.Controls.Find("grid", true)[0]);
            Rectangle cell = Ui.Run(() => list.GetCellDisplayRectangle(0, row, false));
            Ui.RealClick(list, cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
            Ui.Run(() => ((Button)picker.Controls.Find("ok", true)[0]).PerformClick());
            // After the picker has closed, the new window is the main window's active MDI child.
            Ui.WaitClosed(picker);
            // the window is moved to the main window's top left, as a user does, so that all of it can be clicked
            return Ui.Run(() =>
            {
                Form form = Ui.Main.ActiveMdiChild;
                form.Location = Point.Empty;
                return (PlannedRepaymentEntryForm)form;
            });
        }

        private static DataGridView List(Control grid)
        {
            return Ui.Run(() => Ui.All(grid).OfType<DataGridView>().First());
        }

        private DataGridView Grid(string name)
        {
            return List(Ui.Run(() => Ui.Get<GridControl>(form, name)));
        }

        /// <summary>The rows of a grid as the user sees them: each row's shown cells, separated by spaces.</summary>
        private string[] Rows(string grid)
        {
            DataGridView list = Grid(grid);
            // Hidden cells are dropped and the rest ordered by DisplayIndex, so each string is the
            // row as seen.
            return Ui.Run(() => list.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>()
                .Where(c => c.Visible).OrderBy(c => c.OwningColumn.DisplayIndex).Select(c => Convert.ToString(c.FormattedValue)))).ToArray());
        }

        /// <summary>The plan rows shown (未还款计划): 期数 and 计划还款日.</summary>
        private string[] Plan
        {
            // Drops the first shown cell and keeps the next two, for example "1 2025-02-15".
            get { return Rows("gridFHKJH").Select(r => string.Join(" ", r.Split(' ').Skip(1).Take(2))).ToArray(); }
        }

        /// <summary>The repayments shown (已还款列表).</summary>
        private string[] Repayments
        {
            get { return Rows("gC_HKList"); }
        }

        /// <summary>Clicks a cell of a grid with the real mouse.</summary>
        private void ClickCell(string grid, int row, string field)
        {
            DataGridView list = Grid(grid);
            Rectangle cell = Ui.Run(() => list.GetCellDisplayRectangle(
                list.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Index, row, false));
            Ui.RealClick(list, cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
        }

        /// <summary>Ticks (or unticks) the 选择 box of a plan row with the real mouse.</summary>
        private void Tick(int row)
        {
            // Each call flips the box, so a second Tick on the same row unticks it.
            ClickCell("gridFHKJH", row, "CHK");
        }

        /// <summary>Clicks a button of the form (追加到已还款列表, 清空过滤条件) with the real mouse.</summary>
        private void Press(string button)
        {
            Button b = Ui.Run(() => Ui.Get<Button>(form, button));
            Ui.RealClick(b, 10, 10);
        }

        /// <summary>Types a date into the 实际还款日 cell of a repayment with the real keyboard, then Enter.</summary>
        private void TypeDate(int row, string date)
        {
            ClickCell("gC_HKList", row, "YWRQ");
            // Digits go as they are and '-' as minus, so "2025-02-25" ends with 2, 5 and then
            // Return.
            Ui.RealKeys(date.Select(c => c == '-' ? "minus" : c.ToString()).Concat(new[] { "Return" }).ToArray());
        }

        private bool Enabled(string caption)
        {
            return Ui.Run(() => Ui.All(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption && i.Visible).Enabled);
        }

        private static string Today
        {
            get { return DateTime.Today.ToString("yyyy-MM-dd"); }
        }

        /// <summary>A repayment row as shown, paid today on a contract without overdue interest: 期数 计划还款日 … 本金 利息 逾期利息 合计.</summary>
        private static string PaidToday(string xh, string planned, string principal, string interest, string total)
        {
            // The empty field after today is the status cell, blank on a contract without an
            // overdue rate; 否, 0.000000 and 0.00 are the overdue flag, rate and interest.
            return xh + " " + planned + " " + Today + "  6.000000 否 0.000000 " + principal + " " + interest + " 0.00 " + total;
        }

        [Fact]
        public void OpeningShowsTheChosenContractWithItsUnpaidPlanStepsAndFilters()
        {
            // Row 1 of the picker opens B, whose three plan rows are all unpaid.
            Register("T-PR1-A", "3", null);
            Register("T-PR1-B", "3", null);
            form = Open("还款录入", "T-PR1-", 1);
            Assert.Equal("T-PR1-B 融资租赁 正常 甲制造有限公司 示范银行 3 人民币 300000.00 2025-01-15 2025-04-15 操作员", Ui.Run(() => string.Join(" ",
                new[] { "txtHtbh", "txtYulx", "txtZt", "txtChzr", "txtCzr", "txtDkqx", "txtBz", "txtHtje", "txtSxrq", "txtJzrq", "txtDjr" }.Select(n => Ui.Get<TextEdit>(form, n).Text))));
            Assert.Empty(Repayments);
            Assert.Equal(new[] { "1 2025-02-15", "2 2025-03-15", "3 2025-04-15" }, Plan);

            // B is the last and A the first contract picked, and stepping past either end only
            // shows a message.
            Ui.Click(form, "下一条");
            Assert.Equal("已经是最后一个合同", Ui.Answer("OK"));
            Ui.Click(form, "上一条");
            Ui.Idle();
            Assert.Equal("T-PR1-A", Ui.Run(() => Ui.Get<TextEdit>(form, "txtHtbh").Text));
            Ui.Click(form, "上一条");
            Assert.Equal("已经是第一个合同", Ui.Answer("OK"));

            TextEdit date = Ui.Run(() => Ui.Get<TextEdit>(form, "dtHkrq"));
            Ui.RealClick(date, 10, 10);
            // Typing 2025-03-15 into dtHkrq filters the plan to the row due that day, and btnClear
            // restores all three.
            Ui.RealKeys("2", "0", "2", "5", "minus", "0", "3", "minus", "1", "5");
            Assert.Equal(new[] { "2 2025-03-15" }, Plan);
            Press("btnClear");
            Assert.Equal(new[] { "1 2025-02-15", "2 2025-03-15", "3 2025-04-15" }, Plan);
        }

        private string Db(string field, string htnm)
        {
            // YWFX '2' selects the rows this form writes, in XH order.
            return Ui.Db(field, "ZJRZZLFHK", "ZJRZZLFHK_HTNM = '" + htnm + "' and ZJRZZLFHK_YWFX = '2' order by ZJRZZLFHK_XH");
        }

        private string Paid(string htnm, int xh)
        {
            // An unpaid plan row has no HKRQ, shown as '-', so with flag 0 it reads "- 0".
            return Ui.Db("coalesce(ZJRZZLJH_HKRQ, '-') || ' ' || ZJRZZLJH_IFHK", "ZJRZZLJH", "ZJRZZLJH_HTNM = '" + htnm + "' and ZJRZZLJH_XH = " + xh);
        }

        [Fact]
        public void EntryAppendsTheTickedInstalmentSavesItAndDeletesTheLastOne()
        {
            string htnm = Register("T-PR2", "3", null);
            string today = DateTime.Today.ToString("yyyyMMdd");
            form = Open("还款录入", "T-PR2", 0);
            Tick(0);
            Press("button1");
            // Interest 1,550.00 is 300,000 × 6 % × 31 days / 360, from 2025-01-15 to 2025-02-15.
            Assert.Equal(new[] { PaidToday("1", "2025-02-15", "100,000.00", "1,550.00", "101,550.00") }, Repayments);
            // Appending writes nothing; the row reaches ZJRZZLFHK only on 保存.
            Assert.Equal("0", Ui.Db("count(*)", "ZJRZZLFHK", "ZJRZZLFHK_HTNM = '" + htnm + "' and ZJRZZLFHK_YWFX = '2'"));
            Ui.Click(form, "保存");
            Assert.Equal("保存成功", Ui.Answer("OK"));
            // Stored with today's date, a total of 101550.00 and no reviewer, and plan row 1 is
            // marked paid today.
            Assert.Equal("1 " + today + " 101550.00 ", Db("ZJRZZLFHK_XH || ' ' || ZJRZZLFHK_YWRQ || ' ' || ZJRZZLFHK_JE || ' ' || ZJRZZLFHK_FHR", htnm));
            Assert.Equal(today + " 1", Paid(htnm, 1));
            Assert.Equal(new[] { "2 2025-03-15", "3 2025-04-15" }, Plan);
            Assert.Equal(new[] { PaidToday("1", "2025-02-15", "100,000.00", "1,550.00", "101,550.00") }, Repayments);

            Tick(0);
            Press("button1");
            Ui.Click(form, "保存");
            Assert.Equal("保存成功", Ui.Answer("OK"));
            Assert.Equal(today + " 1", Paid(htnm, 2));
            Assert.Equal(new[] { "3 2025-04-15" }, Plan);
            // 933.33 is 200,000 × 6 % × 28 / 360, on the principal left after the first
            // instalment.
            Assert.Equal(PaidToday("2", "2025-03-15", "100,000.00", "933.33", "100,933.33"), Repayments[1]);

            // Deleting a repayment that is not the last row is refused; deleting the last one
            // clears plan row 2's payment and brings it back to the plan grid.
            ClickCell("gC_HKList", 0, "ZJRZZLFHK_XH");
            Ui.Click(form, "删除");
            Assert.Equal("不是最后一行，不能删除！", Ui.Answer("OK"));
            ClickCell("gC_HKList", 1, "ZJRZZLFHK_XH");
            Ui.Click(form, "删除");
            Assert.Equal("是否删除此还款, 还款日期:" + Today + "; 还款本金:100000.00; 还款利息:933.33", Ui.Answer("Yes"));
            Assert.Equal("删除成功！", Ui.Answer("OK"));
            Assert.Equal("1", Ui.Db("count(*)", "ZJRZZLFHK", "ZJRZZLFHK_HTNM = '" + htnm + "' and ZJRZZLFHK_YWFX = '2'"));
            Assert.Equal("- 0", Paid(htnm, 2));
            Assert.Equal(new[] { "2 2025-03-15", "3 2025-04-15" }, Plan);
            Assert.Single(Repayments);
        }

        [Fact]
        public void OnlyTickedRowsFromTheFirstUnpaidOneWithoutGapsAreAppendedOneAClick()
        {
            Register("T-PR3", "3", null);
            form = Open("还款录入", "T-PR3", 0);
            // Nothing ticked, a first tick on row 1, and ticks on rows 0 and 2 with a gap are each
            // refused, and nothing is appended.
            Press("button1");
            Assert.Equal("没有选中行！", Ui.Answer("OK"));
            Tick(1);
            Press("button1");
            Assert.Equal("必须从第一条开始选择！", Ui.Answer("OK"));
            Tick(1);
            Tick(0);
            Tick(2);
            Press("button1");
            Assert.Equal("必须连续选择！", Ui.Answer("OK"));
            Assert.Empty(Repayments);

            // Ticking row 1 again makes rows 0 to 2 a run, and one click appends one instalment.
            Tick(1);
            Press("button1");
            Assert.Equal(new[] { PaidToday("1", "2025-02-15", "100,000.00", "1,550.00", "101,550.00") }, Repayments);
            // The second click reports instalment 1 as already listed and still appends instalment
            // 2.
            Press("button1");
            Assert.Equal("该条计划(序号:1)已经在还款记录中，请检查！", Ui.Answer("OK"));
            Assert.Equal(new[] { PaidToday("1", "2025-02-15", "100,000.00", "1,550.00", "101,550.00"),
                PaidToday("2", "2025-03-15", "100,000.00", "933.33", "100,933.33") }, Repayments);
        }

        [Fact]
        public void OverdueInterestIsDaysLateTimesTheDailyOverdueRateAndTheDateMayNotBeBeforeThePlannedOne()
        {
            // Y has an 18 % yearly overdue rate, and M has 9 with a monthly rate type; picker row
            // 1 is Y.
            string htnm = Register("T-PR4-Y", "3", "18");
            Register("T-PR4-M", "3", "9", true);
            form = Open("还款录入", "T-PR4-", 1);
            Tick(0);
            Press("button1");
            // Paid today, well past its due date, the row shows 逾期.
            Assert.Equal(Today + " 逾期", string.Join(" ", Repayments[0].Split(' ').Skip(2).Take(2)));

            // A date before the planned one is refused and the previous date is kept.
            TypeDate(0, "2025-02-10");
            Assert.Equal("不能早于计划还款日期！", Ui.Answer("OK"));
            Assert.Equal(Today + " 逾期", string.Join(" ", Repayments[0].Split(' ').Skip(2).Take(2)));
            TypeDate(0, "2025-02-15");
            Assert.Equal(new[] { "1 2025-02-15 2025-02-15 正常 6.000000 是 18.000000 100,000.00 1,550.00 0.00 101,550.00" }, Repayments);
            TypeDate(0, "2025-02-25");
            // Ten days late: 101,550 × 18 % / 360 × 10 = 507.75 of overdue interest, for a total
            // of 102,057.75.
            Assert.Equal(new[] { "1 2025-02-15 2025-02-25 逾期 6.000000 是 18.000000 100,000.00 1,550.00 507.75 102,057.75" }, Repayments);
            Ui.Click(form, "保存");
            Assert.Equal("保存成功", Ui.Answer("OK"));
            // Stored with status 1, the overdue interest in FKYE and the total in JE.
            Assert.Equal("20250225 1 507.75 102057.75", Db("ZJRZZLFHK_YWRQ || ' ' || ZJRZZLFHK_ZT || ' ' || ZJRZZLFHK_FKYE || ' ' || ZJRZZLFHK_JE", htnm));
            Assert.Equal("20250225 1", Paid(htnm, 1));

            Ui.Click(form, "上一条");
            Ui.Idle();
            Tick(0);
            Press("button1");
            TypeDate(0, "2025-02-25");
            // For M, interest is 300,000 × 6 ‰ / 30 × 31 = 1,860, and overdue interest is 101,860
            // × 9 ‰ / 30 × 10 = 305.58.
            Assert.Equal(new[] { "1 2025-02-15 2025-02-25 逾期 6.000000 是 9.000000 100,000.00 1,860.00 305.58 102,165.58" }, Repayments);
        }

        [Fact]
        public void ReviewAndTakeBackARepaymentAndAfterTheLastOneTerminateTheContract()
        {
            // A one-month term, so the single instalment repays all 300,000.
            string htnm = Register("T-PR5", "1", null);
            form = Open("还款录入", "T-PR5", 0);
            Tick(0);
            Press("button1");
            Ui.Click(form, "保存");
            Assert.Equal("保存成功", Ui.Answer("OK"));
            // Disposed here and then reopened from the review menu entry.
            Ui.Run(() => form.Dispose());

            form = Open("还款复核", "T-PR5", 0);
            Assert.Equal(new[] { PaidToday("1", "2025-02-15", "300,000.00", "1,550.00", "301,550.00") }, Repayments);
            // With its one instalment paid, the plan grid is empty.
            Assert.Empty(Plan);
            Assert.True(Enabled("复核"));
            Assert.False(Enabled("取消复核"));
            Ui.Click(form, "复核");
            Assert.Equal("复核成功！", Ui.Answer("OK"));
            // Reviewing the last repayment asks whether to terminate the contract, and No leaves
            // status 1.
            Assert.Equal("合同(编号:T-PR5)还款完毕是否终止合同", Ui.Answer("No"));
            Assert.Equal("操作员", Db("ZJRZZLFHK_FHR", htnm));
            Assert.Equal("1", Ui.Db("ZJRZZLHT_HTZT", "ZJRZZLHT", "ZJRZZLHT_HTNM = '" + htnm + "'"));
            Assert.False(Enabled("复核"));
            Assert.True(Enabled("取消复核"));

            Ui.Click(form, "取消复核");
            Assert.Equal("取消复核成功！", Ui.Answer("OK"));
            // Cancelling the review clears FHR.
            Assert.Equal("", Db("ZJRZZLFHK_FHR", htnm));
            Assert.True(Enabled("复核"));

            Ui.Click(form, "复核");
            Assert.Equal("复核成功！", Ui.Answer("OK"));
            // Yes sets the contract status to 4.
            Assert.Equal("合同(编号:T-PR5)还款完毕是否终止合同", Ui.Answer("Yes"));
            Ui.Idle();
            Assert.Equal("4", Ui.Db("ZJRZZLHT_HTZT", "ZJRZZLHT", "ZJRZZLHT_HTNM = '" + htnm + "'"));
            Assert.Equal("操作员", Db("ZJRZZLFHK_FHR", htnm));
        }

        [Fact]
        public void LeavingWithUnsavedRepaymentsAsksFirst()
        {
            string a = Register("T-PR6-A", "3", null), b = Register("T-PR6-B", "3", null);
            form = Open("还款录入", "T-PR6-", 0);
            Tick(0);
            Press("button1");
            // Cancel on 退出 keeps the form and the appended row.
            Ui.Click(form, "退出");
            Assert.Equal("数据已改变，确认保存吗？", Ui.Answer("Cancel"));
            Assert.Single(Repayments);

            Ui.Click(form, "下一条");
            // Moving to the next contract asks too, and Yes saves A's repayment before B is shown.
            Assert.Equal("数据已改变，确认保存吗？", Ui.Answer("Yes"));
            Ui.Idle();
            Assert.Equal("1", Ui.Db("count(*)", "ZJRZZLFHK", "ZJRZZLFHK_HTNM = '" + a + "' and ZJRZZLFHK_YWFX = '2'"));
            Assert.Equal("T-PR6-B", Ui.Run(() => Ui.Get<TextEdit>(form, "txtHtbh").Text));
            Assert.Empty(Repayments);

            // Two instalments are appended, and the duplicate report shows on the second click.
            Tick(0);
            Tick(1);
            Press("button1");
            Press("button1");
            Assert.Equal("该条计划(序号:1)已经在还款记录中，请检查！", Ui.Answer("OK"));
            ClickCell("gC_HKList", 1, "ZJRZZLFHK_XH");
            Ui.Click(form, "删除");
            Ui.Answer("Yes");
            Assert.Equal("删除成功！", Ui.Answer("OK"));
            // Even after the unsaved second row is deleted, 退出 asks; No closes the form without
            // writing B's repayment.
            Ui.Click(form, "退出");
            Assert.Equal("数据已改变，确认保存吗？", Ui.Answer("No"));
            Assert.True(Ui.Run(() => form.IsDisposed));
            Assert.Equal("0", Ui.Db("count(*)", "ZJRZZLFHK", "ZJRZZLFHK_HTNM = '" + b + "' and ZJRZZLFHK_YWFX = '2'"));
        }
    }
}
