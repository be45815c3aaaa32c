/*
 * Tests the repayment-plan tab of the contract register. Each test saves a contract through the
 * card, then works on its plan in three ways: typing into the grid, pressing the tab's buttons, or
 * writing plan rows straight into ZJRZZLJH. Results are checked against the grid's rows, its
 * footer and the database. A test needs a saved contract, since SavedContract returns the HTNM key
 * that the database checks filter on. Most button presses are posted, so that a message box they
 * raise can be read and answered afterwards with Ui.Answer.
 */
using System;
using System.Data;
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
    /// <summary>The repayment-plan tab (还款计划) of the contract register, on contracts saved through the form.</summary>
    public class RepaymentPlanTabTests : IDisposable
    {
        /// <summary>
        /// A new form is opened for each test, because xUnit builds one instance per test; Dispose
        /// closes any dialogs left open before it disposes the form.
        /// </summary>
        private readonly ContractEntryForm form = Ui.Open<ContractEntryForm>("合同登记");

        public void Dispose()
        {
            Ui.CloseDialogs();
            Ui.Run(() => form.Dispose());
        }

        /// <summary>Saves a contract (start 2025-01-15, 6 % a year unless changed) and opens its plan tab.</summary>
        private string SavedContract(string htbh, string amount, string term, Action more = null)
        {
            // Any extra card settings from more are applied after the standard fields are filled
            // and before the save, so they change the contract that gets stored.
            ContractEntryTests.FillCard(form, htbh, amount, term);
            if (more != null)
                more();
            Assert.Equal("保存成功！", ContractEntryTests.Save(form));
            ShowTab("FHKPage");
            // The contract's HTNM key is read back from the form's data set after the save; tests
            // use it to query and seed ZJRZZLJH rows.
            return Ui.Run(() => Ui.Get<DataSet>(form, "contractDataSet").Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString());
        }

        private void ShowTab(string page)
        {
            Ui.Run(() => Ui.Get<XtraTabControl>(form, "CABC").SelectedTabPage = Ui.Get<XtraTabPage>(form, page));
        }

        private void Press(string button)
        {
            SimpleButton simpleButton = Ui.Run(() => Ui.Get<SimpleButton>(form, button));
            // The control is looked up on the UI thread, but the click is only posted, so a
            // message box it opens does not block the test and can be answered next.
            Ui.Post(() => simpleButton.PerformClick());
        }

        /// <summary>The plan rows the grid shows.</summary>
        private DataRow[] Plan
        {
            get
            {
                // The plan is read through the grid's DataView, so rows come back in the order the
                // grid's source exposes them, not in table order.
                return Ui.Run(() => ((DataView)Ui.Get<GridControl>(form, "repaymentGrid").DataSource).Cast<DataRowView>().Select(r => r.Row).ToArray());
            }
        }

        private static decimal Sum(DataRow[] rows, string column)
        {
            return rows.Sum(r => Convert.ToDecimal(r[column]));
        }

        /// <summary>Clicks a cell of the plan grid and types into it with the real keyboard, then Enter.</summary>
        private void TypeInCell(int row, string field, params string[] keys)
        {
            // The editable grid is found as the first DataGridView among the GridControl's child
            // controls; the column is then matched by its DataPropertyName.
            DataGridView grid = Ui.Run(() => Ui.All(Ui.Get<GridControl>(form, "repaymentGrid")).OfType<DataGridView>().First());
            System.Drawing.Rectangle cell = Ui.Run(() => grid.GetCellDisplayRectangle(
                grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Index, row, false));
            // The click lands in the middle of the cell's display rectangle, so the cell is
            // focused and edited as a user would do it; Return then commits the typed value.
            Ui.RealClick(grid, cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
            Ui.RealKeys(keys.Concat(new[] { "Return" }).ToArray());
        }

        private void Generate()
        {
            Press("btnSCJH");
            // Waiting for idle lets generation finish before Plan is read.
            Ui.Idle();
        }

        private static void SetInDatabase(string sql, params string[] args)
        {
            string err = "";
            // The error text returned by Execute becomes the assertion message when the statement
            // fails.
            Assert.True(FunctionClient.Execute(sql, ref err, args), err);
        }

        [Fact]
        public void TabNeedsASavedContractAndShowsItsPlanWithSums()
        {
            ShowTab("FHKPage");
            // Before any save the tab switch is refused, and the contract page stays selected.
            Assert.Equal("HTPage", Ui.Run(() => Ui.Get<XtraTabControl>(form, "CABC").SelectedTabPage.Name));

            string htnm = SavedContract("T-PLAN-SHOW", "1000", "12");
            Assert.Empty(Plan);
            // Two plan rows are seeded directly with principal 600 and 400 and interest 10 and 5;
            // the total amount column simply repeats the principal.
            foreach (string[] row in new[] { new[] { "1", "600", "10" }, new[] { "2", "400", "5" } })
                SetInDatabase("insert into ZJRZZLJH (ZJRZZLJH_HTNM, ZJRZZLJH_XH, ZJRZZLJH_BJJE, ZJRZZLJH_LXJE, ZJRZZLJH_JE) values (@p0, @p1, @p2, @p3, @p2)",
                    htnm, row[0], row[1], row[2]);
            // Leaving the tab and coming back reloads the plan, so the rows inserted behind the
            // form's back appear.
            ShowTab("HTPage");
            ShowTab("FHKPage");
            Assert.Equal(new[] { 600m, 400m }, Plan.Select(r => Convert.ToDecimal(r["ZJRZZLJH_BJJE"])));
            string footer = Ui.Run(() =>
            {
                GridView view = Ui.Get<GridView>(form, "GridVFHKJK");
                // SummaryText is a non-public GridView method, reached by reflection, that gives
                // the footer text as it is drawn for a column.
                MethodInfo summary = typeof(GridView).GetMethod("SummaryText", BindingFlags.Instance | BindingFlags.NonPublic);
                return summary.Invoke(view, new object[] { Ui.Get<GridColumn>(form, "gCBJ") }) + " " + summary.Invoke(view, new object[] { Ui.Get<GridColumn>(form, "gCLX") });
            });
            // Footer sums traced from the seeded rows: principal 600 + 400 = 1,000.00 and interest
            // 10 + 5 = 15.00.
            Assert.Equal("本金合计:1,000.00 利息合计:15.00", footer);
        }

        [Fact]
        public void RowsAreAddedDeletedEditedAndSavedAsAWholePlan()
        {
            string htnm = SavedContract("T-PLAN-EDIT", "1000", "12");
            Press("BTN_ADD");
            Press("BTN_ADD");
            Ui.Idle();
            Assert.Equal(new[] { 1, 2 }, Plan.Select(r => Convert.ToInt32(r["ZJRZZLJH_XH"])));
            // A newly added row takes today's date as its plan date, in yyyyMMdd form.
            Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), Plan[1]["ZJRZZLJH_JHRQ"]);

            Press("BTN_SAVE");
            // The first save is refused, because the two new rows still have zero amounts.
            Assert.Equal("金额必须大于零，请修改", Ui.Answer("OK"));
            DataRow[] rows = Plan;
            Ui.Run(() =>
            {
                foreach (DataRow row in rows)
                {
                    row["ZJRZZLJH_KSRQ"] = "20250115";
                    row["ZJRZZLJH_JZRQ"] = "20250215";
                    row["ZJRZZLJH_JXTS"] = 31;
                }
            });
            // Amounts are typed through the grid; the total column follows, so row 0 gets 600 and
            // row 1 gets 600 + 5 = 605.
            TypeInCell(0, "ZJRZZLJH_BJJE", "6", "0", "0");
            TypeInCell(1, "ZJRZZLJH_BJJE", "6", "0", "0");
            TypeInCell(1, "ZJRZZLJH_LXJE", "5");
            Assert.Equal(new[] { 600m, 605m }, Plan.Select(r => Convert.ToDecimal(r["ZJRZZLJH_JE"])));
            Press("BTN_SAVE");
            // Principal 600 + 600 = 1200 exceeds the contract amount of 1000, so the save is
            // refused.
            Assert.Equal("还款本金金额的和不能大于合同的金额", Ui.Answer("OK"));

            Ui.Run(() => Ui.Get<GridView>(form, "GridVFHKJK").FocusedRowHandle = 0);
            Press("BTN_DEL");
            Assert.Equal("确定要删除此记录", Ui.Answer("Yes"));
            Press("BTN_SAVE");
            // With row 0 deleted, the remaining 600 fits within 1000 and the plan is saved as a
            // whole.
            Assert.Equal("保存成功", Ui.Answer("OK"));
            Assert.Equal("1", Ui.Db("count(*)", "ZJRZZLJH", "ZJRZZLJH_HTNM = '" + htnm + "'"));
            // The surviving row had sequence 2 in the grid, but it is stored with sequence 1, so
            // the save renumbers the rows.
            Assert.Equal("1", Ui.Db("ZJRZZLJH_XH", "ZJRZZLJH", "ZJRZZLJH_HTNM = '" + htnm + "'"));
            Assert.Equal("605.00", Ui.Db("ZJRZZLJH_JE", "ZJRZZLJH", "ZJRZZLJH_HTNM = '" + htnm + "'"));
            // After the save the grid row carries its NM key, so the grid holds the stored plan
            // and not only the rows typed in.
            Assert.NotEqual("", Plan.Single()["ZJRZZLJH_NM"].ToString());
        }

        [Fact]
        public void GeneratedPlanIsStoredAndShown()
        {
            string htnm = SavedContract("T-PLAN-GEN", "1200000", "12");
            Generate();
            DataRow[] plan = Plan;
            Assert.Equal(12, plan.Length);
            Assert.Equal(1200000m, Sum(plan, "ZJRZZLJH_BJJE"));
            // Twelve monthly periods from the 2025-01-15 start end one year later, on 20260115.
            Assert.Equal("20260115", plan.Last()["ZJRZZLJH_JZRQ"]);
            Assert.Equal("12", Ui.Db("count(*)", "ZJRZZLJH", "ZJRZZLJH_HTNM = '" + htnm + "'"));
        }

        [Fact]
        public void EqualPrincipalTakesTheRemainderInTheLastRow()
        {
            SavedContract("T-PLAN-EP", "100000", "3");
            Generate();
            DataRow[] plan = Plan;
            // 100000 / 3 rounds to 33333.33; two such periods make 66666.66, so the last row takes
            // 33333.34 to close the total exactly.
            Assert.Equal(new[] { 33333.33m, 33333.33m, 33333.34m }, plan.Select(r => Convert.ToDecimal(r["ZJRZZLJH_BJJE"])));
            // interest on the balance for the actual days: 100000 × 31 days × 6 % / 360
            Assert.Equal(new[] { 516.67m, 311.11m, 172.22m }, plan.Select(r => Convert.ToDecimal(r["ZJRZZLJH_LXJE"])));
            Assert.Equal(new[] { 31, 28, 31 }, plan.Select(r => Convert.ToInt32(r["ZJRZZLJH_JXTS"])));
        }

        [Fact]
        public void EqualInstalmentPaysTheSameEachPeriodButTheLast()
        {
            // Choosing "2" in lp_jxfs switches the contract to equal instalments before it is
            // saved.
            SavedContract("T-PLAN-EI", "100000", "6", () => Ui.Choose(form, "lp_jxfs", "2"));
            Generate();
            DataRow[] plan = Plan;
            Assert.Equal(100000m, Sum(plan, "ZJRZZLJH_BJJE"));
            // The first five periods have one total between them; only the sixth may differ, since
            // it absorbs the rounding.
            Assert.Single(plan.Take(5).Select(r => Convert.ToDecimal(r["ZJRZZLJH_JE"])).Distinct());
            // With a fixed instalment and a shrinking balance, the interest share falls, so period
            // 5 repays more principal than period 1.
            Assert.True(Convert.ToDecimal(plan[0]["ZJRZZLJH_BJJE"]) < Convert.ToDecimal(plan[4]["ZJRZZLJH_BJJE"]));
        }

        [Fact]
        public void MonthlyPerMilleRateEqualsItsYearlyPercent()
        {
            SavedContract("T-PLAN-M", "100000", "3", () =>
            {
                // Rate type M with a rate of 5 is stored as 5 on each row; 5 per mille a month ×
                // 12 = 6 % a year. That is why the interest equals the default 6 % case below.
                Ui.Choose(form, "lp_lvlx", "M");
                Ui.Type(form, "txt_bzlv", "5");
                // Leaving for memo_bz commits the typed rate before the save.
                Ui.Leave(form, "memo_bz");
            });
            Generate();
            DataRow[] plan = Plan;
            Assert.Equal(5m, Convert.ToDecimal(plan[0]["ZJRZZLJH_LL"]));
            Assert.Equal(new[] { 516.67m, 311.11m, 172.22m }, plan.Select(r => Convert.ToDecimal(r["ZJRZZLJH_LXJE"])));
        }

        [Fact]
        public void GenerationIsRefusedOnceARepaymentIsMade()
        {
            string htnm = SavedContract("T-PLAN-PAID", "100000", "3");
            Generate();
            // Marking period 1 as repaid directly in the database gives the contract a repayment
            // record.
            SetInDatabase("update ZJRZZLJH set ZJRZZLJH_HKRQ = '20250215', ZJRZZLJH_IFHK = '1' where ZJRZZLJH_HTNM = @p0 and ZJRZZLJH_XH = 1", htnm);
            Press("btnSCJH");
            // Regeneration is refused with a message naming the contract. The plan keeps its three
            // rows, and the repayment date is left untouched.
            Assert.Equal("生成计划出错：合同 T-PLAN-PAID 已有还款记录，不能重新生成", Ui.Answer("OK"));
            Assert.Equal(3, Plan.Length);
            Assert.Equal("20250215", Ui.Db("ZJRZZLJH_HKRQ", "ZJRZZLJH", "ZJRZZLJH_HTNM = '" + htnm + "' and ZJRZZLJH_XH = 1"));
        }

        [Fact]
        public void PreviewPrintsThePlan()
        {
            SavedContract("T-PLAN-PRINT", "100000", "3");
            Generate();
            // The preview must print exactly one PDF.
            Assert.Equal(1, Ui.PdfsPrintedBy(() => Press("btnPreview")));
        }
    }
}
