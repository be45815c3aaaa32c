/*
 * Drives the contract status change window through the main menu, the real mouse and keyboard, and
 * checks both what its grids show and what reaches the ZJRZZLHT and ZJRZZLHTBD tables. Each test
 * first builds reviewed contracts through ContractReviewTests and may seed change rows with Change
 * or SetInDatabase. It then calls Open, which has to come before every other helper because they
 * all read the form field it sets. Grid, Shown and History read the DataGridView inside a named
 * GridControl, while Stored and Status read the database for comparison.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Xunit;
using Zalsatix.ZJGL.Client.PublicCom;

namespace Zalsatix.Controls.ProjectManagement.Tests
{
    /// <summary>The contract status change (合同状态变更, ContractStatusChangeForm "ZTBG") on contracts registered and reviewed first.</summary>
    public class ContractStatusChangeTests : IDisposable
    {
        /// <summary>
        /// Set by Open and read by every helper; a test whose form disposes itself sets it back to
        /// null so Dispose skips it.
        /// </summary>
        private ContractStatusChangeForm form;

        public void Dispose()
        {
            // Runs even after a failed assertion, so a message box left unanswered is closed
            // before the form is disposed.
            Ui.CloseDialogs();
            if (form != null)
                Ui.Run(() => form.Dispose());
        }

        /// <summary>Opens the form from the main window and answers its criteria dialog with the contract number.</summary>
        private void Open(string htbh)
        {
            // The menu click is posted rather than run, because it leads to the criteria dialog
            // that ContractQueryTests.Criteria answers on the next line.
            Ui.Post(() =>
            {
                ToolStripMenuItem module = (ToolStripMenuItem)Ui.Main.MainMenuStrip.Items[0];
                module.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "合同状态变更").PerformClick();
            });
            ContractQueryTests.Criteria("ok", htbh);
            // the form, once its Load has ended and its toolbar shows
            form = (ContractStatusChangeForm)Ui.WaitForm(f => f is ContractStatusChangeForm
                && Ui.All(f).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Any(i => i.Visible));
        }

        private DataGridView Grid(string name)
        {
            // The first DataGridView among the GridControl's child controls is the one read and
            // clicked by the other helpers.
            return Ui.Run(() => Ui.All(Ui.Get<GridControl>(form, name)).OfType<DataGridView>().First());
        }

        /// <summary>The rows a grid shows: the text of the named fields, joined by spaces.</summary>
        private string[] Shown(string grid, params string[] fields)
        {
            DataGridView view = Grid(grid);
            // Each field is matched on a column's DataPropertyName, so the order of the fields
            // sets the order in the joined text: ZJRZZLHT_HTBH then HTZTMC gives "T-ZT1-A 正常". A
            // field with no column makes First throw.
            return Ui.Run(() => view.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", fields.Select(f =>
                r.Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == f).FormattedValue))).ToArray());
        }

        private string[] History
        {
            // An empty cell leaves two spaces in a row, as in the prefilled row checked in
            // AddPrefillsAChangeThatSaveStores.
            get { return Shown("GRID_HTZT", "BGRQ", "ZJRZZLHTBD_JE", "ZJRZZLHTBD_YZT", "ZJRZZLHTBD_XZT", "ZJRZZLHTBD_YLV", "ZJRZZLHTBD_XLV", "ZJRZZLHTBD_JBR", "ZJRZZLHTBD_FHR"); }
        }

        private string Page
        {
            get { return Ui.Run(() => Ui.Get<XtraTabControl>(form, "CABC").SelectedTabPage.Text); }
        }

        private void Focus(string view, int row)
        {
            // Sets the focus from code instead of by a click; Ui.Idle follows so that whatever the
            // focus change triggers has run before the next read.
            Ui.Run(() => Ui.Get<GridView>(form, view).FocusedRowHandle = row);
            Ui.Idle();
        }

        private string Press(string caption)
        {
            Ui.Click(form, caption);
            return Ui.Answer("OK");
        }

        /// <summary>Clicks a cell of the status grid and types into it with the real keyboard, then Enter.</summary>
        private void TypeInCell(int row, string field, string text)
        {
            ClickCell(row, field);
            // Keys are sent by name, so "7.5" becomes 7, period, 5 and then Return.
            Ui.RealKeys(text.Select(k => k == '-' ? "minus" : k == '.' ? "period" : k.ToString()).Concat(new[] { "Return" }).ToArray());
        }

        /// <summary>The status changes of the contract in the database: number, date, new status, new rate and reviewer of each.</summary>
        private static string Stored(string htnm)
        {
            // string_agg gives null when the contract has no change rows, and ?? turns that into
            // "". Each entry reads XH, date, new status, new rate and reviewer, for example "1
            // 20250301 2 7.500000 " for a change not yet reviewed.
            return Ui.Db("string_agg(ZJRZZLHTBD_XH || ' ' || ZJRZZLHTBD_DATE || ' ' || ZJRZZLHTBD_XZT || ' ' || ZJRZZLHTBD_XLV || ' ' || ZJRZZLHTBD_FHR, ', ' order by ZJRZZLHTBD_XH)",
                "ZJRZZLHTBD", "ZJRZZLHTBD_HTNM = '" + htnm + "'") ?? "";
        }

        private static string Status(string htnm)
        {
            return Ui.Db("ZJRZZLHT_HTZT", "ZJRZZLHT", "ZJRZZLHT_HTNM = '" + htnm + "'");
        }

        /// <summary>Stores a status change (XH, date, old and new status, new rate, reviewer) of 120,000 from 6 %.</summary>
        private static void Change(string htnm, string xh, string date, string yzt, string xzt, string xlv, string fhr)
        {
            // The @p0 to @p6 placeholders take htnm, xh, date, yzt, xzt, xlv and fhr in that
            // order; an empty fhr leaves the change unreviewed.
            SetInDatabase("insert into ZJRZZLHTBD (ZJRZZLHTBD_HTNM, ZJRZZLHTBD_XH, ZJRZZLHTBD_DATE, ZJRZZLHTBD_JE, ZJRZZLHTBD_YZT, ZJRZZLHTBD_XZT, "
                + "ZJRZZLHTBD_YLV, ZJRZZLHTBD_XLV, ZJRZZLHTBD_JBR, ZJRZZLHTBD_FHR) values (@p0, @p1, @p2, 120000, @p3, @p4, 6, @p5, '操作员', @p6)",
                htnm, xh, date, yzt, xzt, xlv, fhr);
        }

        /// <summary>Selects a tab as a click on its header does (the form may ask first).</summary>
        private void ShowPage(string page)
        {
            XtraTabControl tabs = Ui.Run(() => Ui.Get<XtraTabControl>(form, "CABC"));
            XtraTabPage target = Ui.Run(() => Ui.Get<XtraTabPage>(form, page));
            // The tab is set through a posted call, so a save question the form raises on leaving
            // a tab can be answered afterwards with Ui.Answer.
            Ui.Post(() => tabs.SelectedTabPage = target);
            Ui.Idle();
        }

        /// <summary>Clicks a cell of the status grid with the real mouse.</summary>
        private void ClickCell(int row, string field, bool atButton = false)
        {
            DataGridView grid = Grid("GRID_HTZT");
            System.Drawing.Rectangle cell = Ui.Run(() => grid.GetCellDisplayRectangle(
                grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Index, row, false));
            // With atButton the click lands 8 pixels inside the cell's right edge, where its
            // drop-down button is; otherwise it lands 8 pixels in from the left edge. Both are at
            // mid-height.
            Ui.RealClick(grid, atButton ? cell.Right - 8 : cell.X + 8, cell.Y + cell.Height / 2);
        }

        private static void SetInDatabase(string sql, params string[] args)
        {
            string err = "";
            // Execute reports failure through its return value, and err becomes the assertion's
            // message.
            Assert.True(FunctionClient.Execute(sql, ref err, args), err);
        }

        [Fact]
        public void OpeningListsTheReviewedContractsAndShowsEachOnesCardPayoutsAndHistory()
        {
            // A gets one reviewed change to status 2 at 7 %, B gets none, and C is registered
            // without review, so the list is expected to hold only A and B.
            string a = ContractReviewTests.Reviewed("T-ZT1-A");
            ContractReviewTests.Reviewed("T-ZT1-B");
            ContractReviewTests.Register("T-ZT1-C", false);
            Change(a, "1", "20250301", "1", "2", "7", "复核员");
            Open("T-ZT1-");
            Assert.Equal("融资租赁状态变更 合同列表", Ui.Run(() => form.Text) + " " + Page);
            Assert.Equal(new[] { "T-ZT1-A 正常", "T-ZT1-B 正常" }, Shown("GRID_HT", "ZJRZZLHT_HTBH", "HTZTMC"));
            Assert.Equal("T-ZT1-A 甲制造有限公司", Ui.Run(() => Ui.Get<TextEdit>(form, "txt_htbh").Text + " " + Ui.Get<ButtonEdit>(form, "txt_jkdw").Text));
            // The payout rows of the focused contract add up to the contract amount of 120000.
            Assert.Equal(120000m, Ui.Run(() => Ui.Get<DataSet>(form, "UI_FK_DS").Tables[0].Rows.Cast<DataRow>().Sum(r => (decimal)r["ZJRZZLFHK_FKYE"])));
            Assert.Equal(new[] { "2025-03-01 120,000.00 正常 展期 6.000000 7.000000 操作员 复核员" }, History);

            Focus("GRIDV_HT", 1);
            Assert.Equal("T-ZT1-B", Ui.Run(() => Ui.Get<TextEdit>(form, "txt_htbh").Text));
            Assert.Empty(History);

            // Querying again opens the same criteria dialog, and narrowing it to T-ZT1-B leaves
            // one row.
            Ui.Click(form, "查询");
            ContractQueryTests.Criteria("ok", "T-ZT1-B");
            Assert.Equal(new[] { "T-ZT1-B" }, Shown("GRID_HT", "ZJRZZLHT_HTBH"));
        }

        [Fact]
        public void AddPrefillsAChangeThatSaveStores()
        {
            string htnm = ContractReviewTests.Reviewed("T-ZT2");
            Open("T-ZT2");
            Ui.Click(form, "增加");
            Ui.Idle();
            Assert.Equal("状态变更", Page);
            // The added row carries tomorrow's date, 正常 and 6 as the old values, and an empty new
            // status, new rate and reviewer.
            string tomorrow = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
            Assert.Equal(new[] { tomorrow + " 120,000.00 正常  6.000000  操作员 " }, History);
            Ui.Click(form, "增加");
            Assert.Equal("有未保存单据不能新增 ！", Ui.Answer("OK"));

            // The first click selects the new-status cell and the second opens its list at the
            // button; two Downs and Return then pick the entry that shows as 展期 and is stored as
            // 2.
            ClickCell(0, "ZJRZZLHTBD_XZT");
            ClickCell(0, "ZJRZZLHTBD_XZT", true);
            Ui.RealKeys("Down", "Down", "Return");
            TypeInCell(0, "ZJRZZLHTBD_XLV", "7.5");
            TypeInCell(0, "BGRQ", "2025-03-01");
            Assert.Equal("保存成功！", Press("保存"));
            Assert.Equal(new[] { "2025-03-01 120,000.00 正常 展期 6.000000 7.500000 操作员 " }, History);
            Assert.Equal("1 20250301 2 7.500000 ", Stored(htnm));
            // Saving gives the row in UI_HTZT_DS a non-empty ZJRZZLHTBD_NM.
            Assert.NotEqual("", Ui.Run(() => Ui.Get<DataSet>(form, "UI_HTZT_DS").Tables[0].Rows[0]["ZJRZZLHTBD_NM"].ToString()));

            Ui.Click(form, "增加");
            // While the saved change is unreviewed, adding is refused and no row appears.
            Assert.Equal("请先复核 然后再新增单据！", Ui.Answer("OK"));
            Assert.Single(History);
        }

        [Fact]
        public void DeleteRemovesTheUnreviewedChangeOnceConfirmed()
        {
            string htnm = ContractReviewTests.Reviewed("T-ZT3");
            Change(htnm, "1", "20250301", "1", "2", "7", "");
            Open("T-ZT3");
            ShowPage("ContractChangePage");
            Ui.Click(form, "删除");
            // No keeps both the grid row and the stored row; Yes removes both.
            Assert.Equal("确定要删除此记录吗?", Ui.Answer("No"));
            Assert.Single(History);
            Assert.Equal("1 20250301 2 7.000000 ", Stored(htnm));

            Ui.Click(form, "删除");
            Ui.Answer("Yes");
            Assert.Equal("删除成功", Ui.Answer("OK"));
            Assert.Empty(History);
            Assert.Equal("", Stored(htnm));
        }

        [Fact]
        public void ReviewGivesTheContractTheNewStatusAndCancelTakesItBack()
        {
            string htnm = ContractReviewTests.Reviewed("T-ZT4");
            Change(htnm, "1", "20250301", "1", "2", "7.5", "");
            Open("T-ZT4");
            ShowPage("ContractChangePage");
            // Review writes the current user as FHR and gives the contract status 2, which shows
            // as 展期 in the list and in statusMemo.
            Assert.Equal("复核成功", Press("复核"));
            Assert.Equal(new[] { "2025-03-01 120,000.00 正常 展期 6.000000 7.500000 操作员 操作员" }, History);
            Assert.Equal("1 20250301 2 7.500000 操作员", Stored(htnm));
            Assert.Equal("2", Status(htnm));
            Assert.Equal(new[] { "展期" }, Shown("GRID_HT", "HTZTMC"));
            Assert.Equal("展期", Ui.Run(() => Ui.Get<MemoEdit>(form, "statusMemo").Text));

            // 取消复核 clears FHR and puts the contract back to 1; the change row itself stays.
            Assert.Equal("取消复核成功", Press("取消复核"));
            Assert.Equal("1 20250301 2 7.500000 ", Stored(htnm));
            Assert.Equal("1", Status(htnm));
            Assert.Equal(new[] { "正常" }, Shown("GRID_HT", "HTZTMC"));
            Assert.Equal("正常", Ui.Run(() => Ui.Get<MemoEdit>(form, "statusMemo").Text));
        }

        [Fact]
        public void UnsavedEditsAskOnLeavingTheRowTheTabOrTheForm()
        {
            string htnm = ContractReviewTests.Reviewed("T-ZT5");
            // Change 1 is reviewed and change 2 is not, so row 1 can be edited.
            Change(htnm, "1", "20250301", "1", "2", "7", "操作员");
            Change(htnm, "2", "20250302", "2", "3", "8", "");
            Open("T-ZT5");
            ShowPage("ContractChangePage");
            Focus("GRIDV_HTZT", 1);

            // Editing row 1 and then clicking row 0 asks whether to save; Cancel keeps the focus
            // on row 1.
            TypeInCell(1, "ZJRZZLHTBD_XLV", "9");
            ClickCell(0, "BGRQ");
            Assert.Equal("数据已经改变是否保存?", Ui.Answer("Cancel"));
            Assert.Equal(1, Ui.Run(() => Ui.Get<GridView>(form, "GRIDV_HTZT").FocusedRowHandle));
            ClickCell(0, "BGRQ");
            // No moves to row 0 and drops the edit, so the new rate (the sixth field) of row 1
            // stays 8.
            Ui.Answer("No");
            Assert.Equal(0, Ui.Run(() => Ui.Get<GridView>(form, "GRIDV_HTZT").FocusedRowHandle));
            Assert.Equal("8.000000", History[1].Split(' ')[5]);
            ClickCell(1, "BGRQ");
            TypeInCell(1, "ZJRZZLHTBD_XLV", "9");
            ClickCell(0, "BGRQ");
            Ui.Answer("Yes");
            Assert.Equal("保存成功！", Ui.Answer("OK"));
            Assert.Equal("1 20250301 2 7.000000 操作员, 2 20250302 3 9.000000 ", Stored(htnm));

            Focus("GRIDV_HTZT", 1);
            TypeInCell(1, "ZJRZZLHTBD_XLV", "10");
            // Leaving for the list tab asks with a different text, and Cancel keeps the change
            // tab.
            ShowPage("HTLISTPAGE");
            Assert.Equal("数据改变 是否保存！", Ui.Answer("Cancel"));
            Assert.Equal("状态变更", Page);
            ShowPage("HTLISTPAGE");
            Ui.Answer("No");
            Assert.Equal("合同列表", Page);
            Assert.Equal("9.000000", History[1].Split(' ')[5]);
            ShowPage("ContractChangePage");
            Focus("GRIDV_HTZT", 1);
            TypeInCell(1, "ZJRZZLHTBD_XLV", "10");
            ShowPage("HTLISTPAGE");
            // Yes saves and then completes the switch to the list tab.
            Ui.Answer("Yes");
            Assert.Equal("保存成功！", Ui.Answer("OK"));
            Assert.Equal("合同列表", Page);
            Assert.Equal("1 20250301 2 7.000000 操作员, 2 20250302 3 10.000000 ", Stored(htnm));

            ShowPage("ContractChangePage");
            Focus("GRIDV_HTZT", 1);
            TypeInCell(1, "ZJRZZLHTBD_XLV", "11");
            // With an unsaved edit, Cancel on 退出 keeps the form open, and No closes it without
            // saving, so the stored rate stays 10.
            Ui.Click(form, "退出");
            Assert.Equal("数据改变 是否保存！", Ui.Answer("Cancel"));
            Assert.True(Ui.Run(() => form.Visible));
            Ui.Click(form, "退出");
            Ui.Answer("No");
            Assert.True(Ui.Run(() => form.IsDisposed));
            Assert.Equal("1 20250301 2 7.000000 操作员, 2 20250302 3 10.000000 ", Stored(htnm));
            // The form has disposed itself, so Dispose must not touch it.
            form = null;
        }

        [Fact]
        public void ChangesAreSavedReviewedAndCancelledInTheirOrder()
        {
            string htnm = ContractReviewTests.Reviewed("T-ZT6");
            Change(htnm, "1", "20250301", "1", "2", "7", "操作员");
            // The contract is set to status 2 directly, as reviewing change 1 would have left it.
            SetInDatabase("update ZJRZZLHT set ZJRZZLHT_HTZT = '2' where ZJRZZLHT_HTNM = @p0", htnm);
            Open("T-ZT6");
            Ui.Click(form, "增加");
            Ui.Idle();
            // The added row is dated the day after the latest change (2025-03-01 gives
            // 2025-03-02), with 展期 as both its old and its new status.
            Assert.Equal("2025-03-02 120,000.00 展期 展期 6.000000 7.000000 操作员 ", History[1]);
            TypeInCell(1, "BGRQ", "2025-03-01");
            // An effective date that is not after the latest change's date is refused.
            Assert.Equal("合同状态的最大生效日期和当前的设置的生效日期冲突！", Press("保存"));
            TypeInCell(1, "BGRQ", "2025-03-05");
            Assert.Equal("保存成功！", Press("保存"));

            Focus("GRIDV_HTZT", 0);
            Assert.Equal("取消复核成功", Press("取消复核"));
            Focus("GRIDV_HTZT", 1);
            TypeInCell(1, "ZJRZZLHTBD_XLV", "8");
            // While row 0 is unreviewed, saving is refused.
            Assert.Equal("有未复核单据不能保存!", Press("保存"));
            Ui.Click(form, "复核");
            // With an unsaved edit, 复核 first asks whether to save. After No the review is still
            // refused because the earlier row is unreviewed, and row 2 stays stored at 7.
            Assert.Equal("数据已经改变是否保存?", Ui.Answer("No"));
            Assert.Equal("生效日期更早的利率记录未复核，请先复核之！", Ui.Answer("OK"));
            Assert.Equal("1 20250301 2 7.000000 , 2 20250305 2 7.000000 ", Stored(htnm));
            TypeInCell(1, "ZJRZZLHTBD_XLV", "8");
            Ui.Click(form, "复核");
            // After Yes the save is refused, and no MessageBoxEx may stay open afterwards.
            Assert.Equal("数据已经改变是否保存?", Ui.Answer("Yes"));
            Assert.Equal("有未复核单据不能保存!", Ui.Answer("OK"));
            Assert.DoesNotContain(Ui.Run(() => Application.OpenForms.Cast<Form>().ToArray()), f => f.Name == "MessageBoxEx");

            Focus("GRIDV_HTZT", 0);
            Assert.Equal("复核成功", Press("复核"));
            Focus("GRIDV_HTZT", 1);
            Assert.Equal("复核成功", Press("复核"));
            Focus("GRIDV_HTZT", 0);
            // Rows are reviewed in order 0 then 1, and cancelling row 0 while row 1 is reviewed is
            // refused.
            Assert.Equal("只能依次取消复核！", Press("取消复核"));
            Assert.Equal("1 20250301 2 7.000000 操作员, 2 20250305 2 7.000000 操作员", Stored(htnm));
        }
    }
}
