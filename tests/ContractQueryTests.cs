/*
 * Exercises the contract query form. Contracts are first saved through the register; the query is
 * then opened from the main window's first menu, its criteria dialog is filled and dismissed, and
 * the grid is read back. Register, Open, Criteria and DrillDown are internal static so the detail
 * tests reach the same forms in the same way. The form field keeps the query a test opened, so
 * Dispose can close leftover dialogs and dispose it.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Zalsatix.Controls.ProjectManagement.Tests
{
    /// <summary>The contract query (合同查询, RZZL_HTCX_Frm) with its criteria dialog, on contracts saved through the register.</summary>
    public class ContractQueryTests : IDisposable
    {
        private RZZL_HTCX_Frm form;

        public void Dispose()
        {
            Ui.CloseDialogs();
            if (form != null)
                Ui.Run(() => form.Dispose());
        }

        /// <summary>Registers contracts (number, amount) through the contract register.</summary>
        internal static void Register(params string[] contracts)
        {
            ContractEntryForm entry = Ui.Open<ContractEntryForm>("合同登记");
            // Arguments come in pairs, number then amount, so the list needs an even length; for
            // two contracts, i takes 0 and 2.
            for (int i = 0; i < contracts.Length; i += 2)
            {
                // Only cards after the first need 新增, since the register opens on a blank card.
                if (i > 0)
                    Ui.Click(entry, "新增");
                Ui.Idle();
                ContractEntryTests.FillCard(entry, contracts[i], contracts[i + 1], "12");
                Assert.Equal("保存成功！", ContractEntryTests.Save(entry));
            }
            Ui.Run(() => entry.Dispose());
        }

        /// <summary>Opens the query from the main window and answers its criteria dialog; returns the query form.</summary>
        internal static RZZL_HTCX_Frm Open(string htbh, Action<Form> more = null)
        {
            // The menu click is started with Ui.Post, and Criteria answers the dialog it raises;
            // the query is then taken as the main window's active MDI child.
            Ui.Post(() =>
            {
                ToolStripMenuItem module = (ToolStripMenuItem)Ui.Main.MainMenuStrip.Items[0];
                module.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "合同查询").PerformClick();
            });
            Criteria("ok", htbh, more);
            return Ui.Run(() => (RZZL_HTCX_Frm)Ui.Main.ActiveMdiChild);
        }

        /// <summary>In the open criteria dialog: sets the contract number (and more), then presses the button.</summary>
        internal static void Criteria(string button, string htbh, Action<Form> more = null)
        {
            Form dialog = Ui.WaitForm(f => f is RZZL_HTCX_IndexFrm);
            Ui.Run(() =>
            {
                // The number goes in first, and more may set further fields before the named
                // button, ok or cancel, is pressed.
                dialog.Controls.Find("htbhText", true)[0].Text = htbh;
                if (more != null)
                    more(dialog);
                ((Button)dialog.Controls.Find(button, true)[0]).PerformClick();
            });
            Ui.WaitClosed(dialog);
        }

        /// <summary>Presses 联查合同 and returns the contract detail once it has loaded its card.</summary>
        internal static RZZL_HTINF DrillDown(RZZL_HTCX_Frm query)
        {
            Ui.Click(query, "联查合同");
            RZZL_HTINF detail = (RZZL_HTINF)Ui.WaitForm(f => f is RZZL_HTINF);
            // The detail can appear before its card is filled, so txt_htbh is polled every 100 ms,
            // up to 100 times (about ten seconds); the form is returned either way.
            for (int i = 0; i < 100 && Ui.Run(() => Ui.Get<TextEdit>(detail, "txt_htbh").Text) == ""; i++)
                Thread.Sleep(100);
            return detail;
        }

        private void Query(string button, string htbh, Action<Form> more = null)
        {
            Ui.Click(form, "查询");
            Criteria(button, htbh, more);
        }

        /// <summary>The contract numbers listed, with the row numbers the grid shows.</summary>
        private string[] Listed
        {
            get
            {
                // Each entry joins the row header value with the cell bound to ZJRZZLHT_HTBH, for
                // example "1 T-Q1-A".
                return Ui.Run(() => Ui.All(Ui.Get<GridControl>(form, "GRID_HT")).OfType<DataGridView>().First().Rows.Cast<DataGridViewRow>()
                    .Select(r => r.HeaderCell.Value + " " + r.Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == "ZJRZZLHT_HTBH").Value).ToArray());
            }
        }

        [Fact]
        public void OpeningAsksForCriteriaAndListsTheMatchingContractsWithTheirTotal()
        {
            Register("T-Q1-A", "100000", "T-Q1-B", "300000");
            form = Open("T-Q1-");
            Assert.Equal(new[] { "1 T-Q1-A", "2 T-Q1-B" }, Listed);
            // The footer text comes from the grid view's non-public SummaryText for the amount
            // column, called through reflection: 100000 + 300000 gives 合同金额:400,000.00.
            string total = Ui.Run(() => (string)typeof(GridView).GetMethod("SummaryText", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Ui.Get<GridView>(form, "GRIDV_HT"), new object[] { Ui.Get<GridColumn>(form, "GCHT_HTJE") }));
            Assert.Equal("合同金额:400,000.00", total);
            Assert.Equal("融资租赁 甲制造有限公司 示范银行 2025-01-15 正常", Ui.Run(() =>
            {
                DataRow row = Ui.Get<GridView>(form, "GRIDV_HT").GetDataRow(0);
                return string.Join(" ", new[] { "XDLXMC", "DWMC", "YHMC", "KSRQ", "HTZTMC" }.Select(c => row[c]));
            }));

            // A number that matches nothing empties the list, and cancelling the dialog afterwards
            // must leave it empty.
            Query("ok", "T-Q1-NONE");
            Assert.Empty(Listed);
            Query("cancel", "T-Q1-");
            Assert.Empty(Listed);
        }

        [Fact]
        public void CriteriaNarrowTheList()
        {
            Register("T-Q2-C", "100000", "T-Q2-D", "300000");
            // 200000 in ksjeText keeps the 300000 contract and drops the 100000 one; clearing it
            // brings both back, numbered again from 1.
            form = Open("T-Q2-", dialog => dialog.Controls.Find("ksjeText", true)[0].Text = "200000");
            Assert.Equal(new[] { "1 T-Q2-D" }, Listed);
            Query("ok", "T-Q2-", dialog => dialog.Controls.Find("ksjeText", true)[0].Text = "");
            Assert.Equal(new[] { "1 T-Q2-C", "2 T-Q2-D" }, Listed);
        }

        [Fact]
        public void PreviewShowsTheListAndPrintSendsItToThePrinter()
        {
            Register("T-Q3-P", "100000");
            form = Open("T-Q3-P");
            Ui.Click(form, "打印预览");
            Form preview = Ui.WaitForm(f => f is PrintPreviewDialog);
            Ui.Run(() => preview.Close());
            Ui.WaitClosed(preview);

            // Ui.PdfsPrintedBy is handed the 打印 click and must return exactly 1.
            Assert.Equal(1, Ui.PdfsPrintedBy(() => Ui.Click(form, "打印")));
        }

        [Fact]
        public void DrillDownOpensTheFocusedContract()
        {
            Register("T-Q4-E", "100000", "T-Q4-F", "300000");
            form = Open("T-Q4-");
            // Focusing row handle 1, the second listed contract, decides which contract the detail
            // opens.
            Ui.Run(() => Ui.Get<GridView>(form, "GRIDV_HT").FocusedRowHandle = 1);
            RZZL_HTINF detail = DrillDown(form);
            Assert.Equal("联查合同明细 T-Q4-F", Ui.Run(() => detail.Text + " " + Ui.Get<TextEdit>(detail, "txt_htbh").Text));
            Ui.Run(() => detail.Dispose());

            Query("ok", "T-Q4-NONE");
            // With an empty list no row is focused, and drilling down gives a message box instead
            // of a form.
            Ui.Click(form, "联查合同");
            Assert.Equal("没有选择记录，不能联查！", Ui.Answer("OK"));
        }
    }
}
