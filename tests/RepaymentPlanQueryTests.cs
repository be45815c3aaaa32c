/*
 * Checks the repayment-plan query form, opened in its query mode. Each test registers contracts
 * through the helpers of other test classes, and OpenAndSearch then opens the form and searches by
 * a contract-number prefix. Text reads what an editor displays, Plan selects the plan tab and
 * reads the grid cells as they are formatted, and Footer reads the summary text under two columns,
 * so the asserts compare only what a user would see.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Xunit;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.Controls.ProjectManagement.Tests
{
    /// <summary>The repayment-plan query (还款计划及还款情况查询, GNFLAG "CX"), on contracts saved through the register.</summary>
    public class RepaymentPlanQueryTests : IDisposable
    {
        /// <summary>
        /// Null until OpenAndSearch sets it, and Dispose disposes it only when it has been set.
        /// </summary>
        private RepaymentPlanQueryForm form;

        public void Dispose()
        {
            Ui.CloseDialogs();
            if (form != null)
                Ui.Run(() => form.Dispose());
        }

        private string Text(string editor)
        {
            return Ui.Run(() => Ui.Get<Control>(form, editor).Text);
        }

        /// <summary>Clicks a toolbar button and waits until the form has handled it.</summary>
        private void Press(string caption)
        {
            Ui.Click(form, caption);
            // Idle waits so the handler's effects, or its message box, are in place before the
            // next assert.
            Ui.Idle();
        }

        /// <summary>Shows the plan tab and returns its rows as the cells show them.</summary>
        private string[] Plan()
        {
            return Ui.Run(() =>
            {
                Ui.Get<XtraTabControl>(form, "CABC").SelectedTabPage = Ui.Get<XtraTabPage>(form, "FHKPage");
                // The cells are read from the DataGridView found inside planGridControl, not from
                // the GridView's data.
                DataGridView cells = Ui.All(Ui.Get<GridControl>(form, "planGridControl")).OfType<DataGridView>().First();
                // Each row becomes its formatted cell values joined by spaces, so callers split on
                // spaces to pick out fields.
                return cells.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)))).ToArray();
            });
        }

        /// <summary>The footer under the principal and the interest columns.</summary>
        private string Footer()
        {
            return Ui.Run(() =>
            {
                // SummaryText is a non-public GridView method reached by reflection; it gives the
                // footer text a column shows.
                MethodInfo summary = typeof(GridView).GetMethod("SummaryText", BindingFlags.Instance | BindingFlags.NonPublic);
                GridView view = Ui.Get<GridView>(form, "planGridView");
                return summary.Invoke(view, new object[] { Ui.Get<GridColumn>(form, "principalColumn") }) + " " + summary.Invoke(view, new object[] { Ui.Get<GridColumn>(form, "interestColumn") });
            });
        }

        [Fact]
        public void OpeningAsksForAContractAndStepsThroughTheFoundOnes()
        {
            // The two contracts have different amounts, so a step shows up in loanAmountText.
            ContractQueryTests.Register("T-HK1-A", "100000", "T-HK1-B", "300000");
            form = Ui.OpenAndSearch<RepaymentPlanQueryForm>("还款计划及还款情况查询", "T-HK1-");
            Assert.Equal("还款计划及还款情况查询", Ui.Run(() => form.Text));
            Assert.Equal(new[] { "T-HK1-A", "甲制造有限公司", "示范银行", "100000.00", "12", "2025-01-15", "2026-01-15", "6.000000" },
                new[] { "txt_htbh", "txt_jkdw", "btn_dkyh", "loanAmountText", "loanTermText", "startDateEdit", "endDateEdit", "marginRateText" }.Select(Text));

            Press("上一条");
            Assert.Equal("已经为第一条", Ui.Answer("OK"));
            Press("下一条");
            Assert.Equal("T-HK1-B", Text("txt_htbh"));
            Assert.Equal("300000.00", Text("loanAmountText"));
            Press("下一条");
            Assert.Equal("已经为最后一条", Ui.Answer("OK"));
            Press("上一条");
            Assert.Equal("T-HK1-A", Text("txt_htbh"));

            // leaving the read-only boxes keeps what is stored
            Ui.Leave(form, "loanTermText");
            Ui.Leave(form, "startDateEdit");
            Ui.Leave(form, "txt_htbh");
            Assert.Equal(new[] { "6.000000", "2026-01-15" }, new[] { "marginRateText", "endDateEdit" }.Select(Text));

            // in the query mode, cancelling the search closes the form
            Ui.Click(form, "查询");
            // 查询 opens RZZL_HKJHCX_IndexFrm, and its cancel button is pressed directly.
            Form search = Ui.WaitForm(f => f is RZZL_HKJHCX_IndexFrm);
            Ui.Run(() => ((Button)search.Controls.Find("cancel", true)[0]).PerformClick());
            Ui.WaitClosed(search);
            Assert.True(Ui.Run(() => form.IsDisposed));
        }

        [Fact]
        public void PlanTabListsPaidAndUnpaidRowsWithTheTotals()
        {
            // The asserts below expect three plan rows for T-HK2-A and none for T-HK2-B.
            string htnm = ContractReviewTests.Register("T-HK2-A", true);
            ContractReviewTests.Register("T-HK2-B", false);
            string err = "";
            // Row 1 is marked paid so that the status column shows both states.
            Assert.True(FunctionClient.Execute("update ZJRZZLJH set ZJRZZLJH_HKRQ = '20250215', ZJRZZLJH_IFHK = '1' where ZJRZZLJH_HTNM = @p0 and ZJRZZLJH_XH = 1", ref err, htnm), err);
            form = Ui.OpenAndSearch<RepaymentPlanQueryForm>("还款计划及还款情况查询", "T-HK2-");

            string[] plan = Plan();
            // Only the first three fields of each row are compared: XH, contract number and date.
            Assert.Equal(new[] { "1 T-HK2-A 20250215", "2 T-HK2-A 20250315", "3 T-HK2-A 20250415" }, plan.Select(r => string.Join(" ", r.Split(' ').Take(3))));
            Assert.Equal(new[] { "已还款", "未还款", "未还款" }, plan.Select(r => r.Split(' ').Last()));
            // Principal is a fixed 120,000.00, while interest is compared with the stored sum
            // formatted N2, so the test does not depend on how interest is worked out.
            Assert.Equal("本金合计:120,000.00 利息合计:" + decimal.Parse(Ui.Db("sum(ZJRZZLJH_LXJE)", "ZJRZZLJH", "ZJRZZLJH_HTNM = '" + htnm + "'")).ToString("N2"), Footer());

            // stepping on the plan tab shows the next contract's plan: none yet
            Press("下一条");
            Assert.Equal("T-HK2-B", Text("txt_htbh"));
            Assert.Empty(Plan());
            // With no plan rows, both footers show zero.
            Assert.Equal("本金合计:0.00 利息合计:0.00", Footer());
        }

        [Fact]
        public void PreviewShowsThePlanAndPrintSendsItToThePrinter()
        {
            ContractReviewTests.Register("T-HK3-P", true);
            form = Ui.OpenAndSearch<RepaymentPlanQueryForm>("还款计划及还款情况查询", "T-HK3-P");
            Assert.Equal(3, Plan().Length);

            Ui.Click(form, "打印预览");
            // The test checks only that a PrintPreviewDialog opens, and closes it directly.
            Form preview = Ui.WaitForm(f => f is PrintPreviewDialog);
            Ui.Run(() => preview.Close());
            Ui.WaitClosed(preview);

            // PdfsPrintedBy counts the documents printed while the action runs; one click of 打印
            // must print exactly one.
            Assert.Equal(1, Ui.PdfsPrintedBy(() => Ui.Click(form, "打印")));
        }

        [Fact]
        public void F7OpensTheLesseeAndLessorPickers()
        {
            ContractQueryTests.Register("T-HK4-F", "100000");
            form = Ui.OpenAndSearch<RepaymentPlanQueryForm>("还款计划及还款情况查询", "T-HK4-F");

            // A real click at 5,5 focuses the button edit, so the real F7 key goes to it.
            Ui.RealClick(Ui.Run(() => Ui.Get<ButtonEdit>(form, "txt_jkdw")), 5, 5);
            Ui.RealKeys("F7");
            // Picks the entry with code C002 in the picker that F7 opened.
            ContractEntryTests.Pick("C002");
            Ui.RealClick(Ui.Run(() => Ui.Get<ButtonEdit>(form, "btn_dkyh")), 5, 5);
            Ui.RealKeys("F7");
            ContractEntryTests.Pick("B002");
            // Focus leaves the editors before their text is read.
            Ui.Leave(form, "txt_htbh");
            Assert.Equal(new[] { "乙物流有限公司", "示范租赁有限公司" }, new[] { "txt_jkdw", "btn_dkyh" }.Select(Text));
        }
    }
}
