/*
 * Drives the repayment-plan adjustment form through its real UI. Each test first registers fresh
 * contracts with Register, which saves them through the contract entry form and generates their
 * three-row plans. The test then opens the form from the main menu and the HKLR_Index picker. Open
 * picks a row with a real mouse click and confirms it, and the form under test is taken as the
 * main window's active MDI child and kept in form so Dispose can close it. Shown reads the card
 * and the grid's bound DataView, while Plan reads the stored ZJRZZLJH row, so each test can set
 * what is displayed against what was saved.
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
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.Controls.ProjectManagement.Tests
{
    /// <summary>
    /// The repayment-plan adjustment (还款计划维护, RepaymentPlanForm) with its contract picker HKLR_Index, on
    /// contracts and plans made through the contract register.
    /// </summary>
    public class RepaymentPlanFormTests : IDisposable
    {
        /// <summary>
        /// Set only by tests that open the form; it stays null in the test that cancels the picker,
        /// so Dispose skips it there.
        /// </summary>
        private RepaymentPlanForm form;

        public void Dispose()
        {
            // Dialogs are closed before the form is disposed, so a message box left open by a
            // failed assertion does not sit in front of the disposal.
            Ui.CloseDialogs();
            if (form != null)
                Ui.Run(() => form.Dispose());
        }

        /// <summary>Registers contracts of 300000 over 3 months and generates their plans (100000 principal a month); returns their HTNM.</summary>
        private static string[] Register(params string[] htbhs)
        {
            string[] htnms = new string[htbhs.Length];
            for (int i = 0; i < htbhs.Length; i++)
            {
                ContractEntryForm entry = Ui.Open<ContractEntryForm>("合同登记");
                ContractEntryTests.FillCard(entry, htbhs[i], "300000", "3");
                Assert.Equal("保存成功！", ContractEntryTests.Save(entry));
                // The generate button is looked up and clicked only after FHKPage has been made
                // the selected tab.
                Ui.Run(() => Ui.Get<XtraTabControl>(entry, "CABC").SelectedTabPage = Ui.Get<XtraTabPage>(entry, "FHKPage"));
                SimpleButton generate = Ui.Run(() => Ui.Get<SimpleButton>(entry, "btnSCJH"));
                // Posted so the test thread is not held inside the click handler; Idle then waits
                // until the UI has handled it.
                Ui.Post(() => generate.PerformClick());
                Ui.Idle();
                // The HTNM is read from the first row of the entry form's data set after saving,
                // and it keys this contract's rows in ZJRZZLJH.
                htnms[i] = Ui.Run(() => Ui.Get<DataSet>(entry, "contractDataSet").Tables[0].Rows[0]["ZJRZZLHT_HTNM"].ToString());
                // A term of 3 months gives three plan rows, one for each month.
                Assert.Equal("3", Ui.Db("count(*)", "ZJRZZLJH", "ZJRZZLJH_HTNM = '" + htnms[i] + "'"));
                Ui.Run(() => entry.Dispose());
            }
            return htnms;
        }

        /// <summary>Opens 还款计划维护 from the main window; returns its contract picker, listing the contracts whose number contains htbh.</summary>
        private static Form OpenPicker(string htbh)
        {
            // Posted so the test thread can go on to WaitForm while the menu click opens the
            // picker.
            Ui.Post(() =>
            {
                // Takes the module's menu to be the first item of the main menu strip.
                ToolStripMenuItem module = (ToolStripMenuItem)Ui.Main.MainMenuStrip.Items[0];
                module.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "还款计划维护").PerformClick();
            });
            Form picker = Ui.WaitForm(f => f is HKLR_Index);
            Ui.Run(() =>
            {
                // The search lists every contract whose number contains htbh, so a prefix such as
                // T-RP1- lists all contracts registered by one test.
                picker.Controls.Find("htbhText", true)[0].Text = htbh;
                ((Button)picker.Controls.Find("find", true)[0]).PerformClick();
            });
            return picker;
        }

        private static DataGridView List(Control grid)
        {
            // The GridControl hosts a DataGridView among its descendants, and the first one found
            // is taken as the list of rows.
            return Ui.Run(() => Ui.All(grid).OfType<DataGridView>().First());
        }

        /// <summary>The contract numbers the picker lists.</summary>
        private static string[] Listed(Form picker)
        {
            DataGridView list = List(picker.Controls.Find("grid", true)[0]);
            // The HTBH cell is found by DataPropertyName rather than by position, so the order of
            // the columns does not matter.
            return Ui.Run(() => list.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == "ZJRZZLHT_HTBH").Value.ToString()).ToArray());
        }

        /// <summary>Picks the contracts whose number contains htbh, clicks the row with the mouse and presses 确定.</summary>
        private static RepaymentPlanForm Open(string htbh, int row)
        {
            Form picker = OpenPicker(htbh);
            DataGridView list = List(picker.Controls.Find("grid", true)[0]);
            // The click lands in the centre of column 0 of the given row, so the real mouse
            // selects that row before 确定 is pressed.
            Rectangle cell = Ui.Run(() => list.GetCellDisplayRectangle(0, row, false));
            Ui.RealClick(list, cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
            Ui.Run(() => ((Button)picker.Controls.Find("ok", true)[0]).PerformClick());
            Ui.WaitClosed(picker);
            // Once the picker closes, the chosen contract is expected as the active MDI child; the
            // cast throws if another form is active.
            return Ui.Run(() => (RepaymentPlanForm)Ui.Main.ActiveMdiChild);
        }

        /// <summary>The card's contract number and the plan rows the grid shows (XH principal interest total).</summary>
        private string Shown
        {
            get
            {
                // Decimals are converted, so stored values print with their scale (100000.00)
                // while values just typed keep the typed form (90000).
                return Ui.Run(() => Ui.Get<TextEdit>(form, "txtHtbh").Text + ": " + string.Join(", ",
                    ((DataView)Ui.Get<GridControl>(form, "gridFHKJH").DataSource).Cast<DataRowView>()
                    .Select(r => r["ZJRZZLJH_XH"] + " " + Convert.ToDecimal(r["ZJRZZLJH_BJJE"]) + " " + Convert.ToDecimal(r["ZJRZZLJH_LXJE"]) + " " + Convert.ToDecimal(r["ZJRZZLJH_JE"]))));
            }
        }

        private string Plan(string htnm, int xh)
        {
            string where = "ZJRZZLJH_HTNM = '" + htnm + "' and ZJRZZLJH_XH = " + xh;
            // Three separate queries read the principal, interest and total of the same plan row.
            return Ui.Db("ZJRZZLJH_BJJE", "ZJRZZLJH", where) + " " + Ui.Db("ZJRZZLJH_LXJE", "ZJRZZLJH", where) + " " + Ui.Db("ZJRZZLJH_JE", "ZJRZZLJH", where);
        }

        /// <summary>Clicks a cell of the plan grid with the real mouse and types into it with the real keyboard, then Enter.</summary>
        private void TypeInCell(int row, string field, string text)
        {
            // The real clicks and keystrokes go to the DataGridView found inside gridFHKJH.
            Ui.TypeInCell(List(Ui.Run(() => Ui.Get<GridControl>(form, "gridFHKJH"))), row, field, text);
        }

        [Fact]
        public void OpeningListsTheContractsAndCancelClosesTheForm()
        {
            Register("T-RP1-A", "T-RP1-B");
            Form picker = OpenPicker("T-RP1-");
            Assert.Equal(new[] { "T-RP1-A", "T-RP1-B" }, Listed(picker));
            Ui.Run(() => ((Button)picker.Controls.Find("cancel", true)[0]).PerformClick());
            Ui.WaitClosed(picker);
            Ui.Idle();
            // After cancel, no undisposed RepaymentPlanForm may remain among the MDI children;
            // disposed ones are ignored.
            Assert.DoesNotContain(Ui.Run(() => Ui.Main.MdiChildren), f => f is RepaymentPlanForm && !f.IsDisposed);
        }

        [Fact]
        public void TheChosenContractShowsWithItsPlanAndPrevNextStepThroughTheList()
        {
            Register("T-RP2-A", "T-RP2-B", "T-RP2-C");
            // Row 1 picks the middle contract, T-RP2-B, so stepping can be tried in both
            // directions.
            form = Open("T-RP2-", 1);
            Assert.Equal("T-RP2-B 融资租赁 正常 甲制造有限公司 示范银行 3 人民币 300000.00 2025-01-15 2025-04-15 操作员", Ui.Run(() => string.Join(" ",
                new[] { "txtHtbh", "txtYulx", "txtZt", "txtChzr", "txtCzr", "txtDkqx", "txtBz", "txtHtje", "txtSxrq", "txtJzrq", "txtDjr" }.Select(n => Ui.Get<TextEdit>(form, n).Text))));
            Assert.Equal("T-RP2-B: 1 100000.00 1550.00 101550.00, 2 100000.00 933.33 100933.33, 3 100000.00 516.67 100516.67", Shown);

            // 下一条 moves to the next contract in the picker's list; at either end a message appears
            // and the contract does not change.
            Ui.Click(form, "下一条");
            Ui.Idle();
            Assert.StartsWith("T-RP2-C: 1 100000.00", Shown);
            Ui.Click(form, "下一条");
            Assert.Equal("已经是最后一个合同", Ui.Answer("OK"));
            Ui.Click(form, "上一条");
            // Two steps back lead from T-RP2-C to T-RP2-A.
            Ui.Click(form, "上一条");
            Ui.Idle();
            Assert.StartsWith("T-RP2-A: 1 100000.00", Shown);
            Ui.Click(form, "上一条");
            Assert.Equal("已经是第一个合同", Ui.Answer("OK"));
        }

        [Fact]
        public void EditedAmountsOfUnpaidRowsAreSaved()
        {
            string htnm = Register("T-RP3-A")[0];
            string err = "";
            // Marks row 1 as paid; the asserts below show that an edit typed into that row is not
            // kept.
            Assert.True(FunctionClient.Execute("update ZJRZZLJH set ZJRZZLJH_HKRQ = '20250215', ZJRZZLJH_IFHK = '1' where ZJRZZLJH_HTNM = @p0 and ZJRZZLJH_XH = 1", ref err, htnm), err);
            form = Open("T-RP3-A", 0);
            Assert.Equal("2025-02-15", Ui.Run(() => ((DataView)Ui.Get<GridControl>(form, "gridFHKJH").DataSource)[0]["HKRQ"]));

            // Typed into the paid row 0, yet Shown still gives 100000.00 for that row.
            TypeInCell(0, "ZJRZZLJH_BJJE", "1");
            TypeInCell(1, "ZJRZZLJH_BJJE", "90000");
            TypeInCell(1, "ZJRZZLJH_LXJE", "1000.5");
            // The total of row 2 follows its edited parts: 90000 + 1000.5 = 91000.5.
            Assert.Equal("T-RP3-A: 1 100000.00 1550.00 101550.00, 2 90000 1000.5 91000.5, 3 100000.00 516.67 100516.67", Shown);
            Ui.Click(form, "保存");
            Assert.Equal("保存成功", Ui.Answer("OK"));
            // After saving, the grid shows the stored values with two decimals.
            Assert.Equal("T-RP3-A: 1 100000.00 1550.00 101550.00, 2 90000.00 1000.50 91000.50, 3 100000.00 516.67 100516.67", Shown);
            Assert.Equal("100000.00 1550.00 101550.00", Plan(htnm, 1));
            Assert.Equal("90000.00 1000.50 91000.50", Plan(htnm, 2));

            Ui.Click(form, "保存");
            // A second save with no edits is refused with a message.
            Assert.Equal("数据没有改变!不需要保存", Ui.Answer("OK"));
        }

        [Fact]
        public void LeavingWithUnsavedEditsAsksFirst()
        {
            string[] htnms = Register("T-RP4-A", "T-RP4-B");
            form = Open("T-RP4-", 0);

            TypeInCell(0, "ZJRZZLJH_LXJE", "2000");
            Ui.Click(form, "退出");
            // Cancel keeps the form open and keeps the unsaved edit, so the total reads 100000 +
            // 2000 = 102000.
            Assert.Equal("数据已改变，确认保存吗？", Ui.Answer("Cancel"));
            Assert.StartsWith("T-RP4-A: 1 100000.00 2000 102000", Shown);

            Ui.Click(form, "下一条");
            // Yes saves before stepping, so row 1 of contract A is stored with the new interest.
            Assert.Equal("数据已改变，确认保存吗？", Ui.Answer("Yes"));
            Ui.Idle();
            Assert.Equal("100000.00 2000.00 102000.00", Plan(htnms[0], 1));
            Assert.StartsWith("T-RP4-B: 1 100000.00 1550.00", Shown);

            TypeInCell(0, "ZJRZZLJH_LXJE", "3000");
            Ui.Click(form, "退出");
            // No closes the form without saving, so row 1 of contract B keeps its generated
            // values.
            Assert.Equal("数据已改变，确认保存吗？", Ui.Answer("No"));
            Assert.True(Ui.Run(() => form.IsDisposed));
            Assert.Equal("100000.00 1550.00 101550.00", Plan(htnms[1], 1));
        }

        [Fact]
        public void AFailingStatementOfTheSaveBlockReportsTheErrorAndChangesNothing()
        {
            string htnm = Register("T-RP5-A")[0];
            form = Open("T-RP5-A", 0);
            TypeInCell(0, "ZJRZZLJH_BJJE", "90000");
            // This value overflows the stored column, so the save fails, yet row 1 must also stay
            // unchanged: the whole save counts as one unit.
            TypeInCell(1, "ZJRZZLJH_BJJE", "99999999999999999");
            Ui.Click(form, "保存");
            Assert.Contains("numeric field overflow", Ui.Answer("OK"));
            Assert.Equal("100000.00 1550.00 101550.00", Plan(htnm, 1));
            Assert.Equal("100000.00 933.33 100933.33", Plan(htnm, 2));
            // After the failure the grid still holds the unsaved edit to row 1.
            Assert.StartsWith("T-RP5-A: 1 90000 1550.00 91550", Shown);
        }
    }
}
